/*
 * Carries an account type, an account id and one nested CSRoleBrief message, encoded as protobuf
 * fields 1 to 3 (tags 8, 18 and 26). The nested brief is framed here rather than by the field
 * itself: WriteTo writes its length before its body, and ReadFrom bounds its parse with a pushed
 * limit. The brief counts as present only when its encoded size is nonzero, so a brief whose
 * fields are all defaults is left off the wire.
 */
using System;

namespace ProtoCSStruct{ 
	public struct SSUpdateRealmRoleBrief : IStructMessage<SSUpdateRealmRoleBrief>
	{
		public const int SizeOf = 312;

		#region Members
		public int AccountType;
		public FixedStructString64 AccountID;
		public CSRoleBrief RoleBrief;
		#endregion
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSUpdateRealmRoleBrief";
		}

		#region Methods
		public int CalculateSize()
		{
			var tSize = 0;
			if(AccountType != 0)
			{
				tSize += 1 + WireFormat.ComputeInt32Size(AccountType);
			}
			if (AccountID.Length != 0)
			{
				var msgSize = AccountID.CalculateSize();
				tSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if (RoleBrief.CalculateSize() != 0)
			{
				// RoleBrief.CalculateSize runs once for the test and again here; the added cost is
				// one tag byte, a length prefix and the body.
				var msgSize = RoleBrief.CalculateSize();
				tSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			return tSize;
		}
		public void Clear()
		{
			if(AccountType != 0 )
			{
				AccountType = 0;
			}
			AccountID.Clear();
			RoleBrief.Clear();
		}
		public void CopyFrom(ref SSUpdateRealmRoleBrief other)
		{
			AccountType = other.AccountType;
			AccountID.CopyFrom(ref other.AccountID);
			RoleBrief.CopyFrom(ref other.RoleBrief);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(AccountType != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(AccountType);
			}
			if (AccountID.Length != 0)
			{
				output.WriteTag(18u);
				AccountID.WriteTo(output);
			}
			if (RoleBrief.CalculateSize() != 0)
			{
				output.WriteTag(26u);
				// The length must come before the body so that a reader can push a limit of
				// exactly that many bytes.
				var msgSize = RoleBrief.CalculateSize();
				output.WriteLength(msgSize);
				RoleBrief.WriteTo(output);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
					{
						AccountType = input.ReadInt32();
						break;
					}
					case 18:
					{
						try
						{
							AccountID.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSUpdateRealmRoleBrief.AccountID] parse error, " + e.Message);
						}
						break;
					}
					case 26:
					{
						var msgSize = input.ReadLength();
						// PushLimit makes ReadTag return 0 at the end of the nested bytes, so
						// RoleBrief.ReadFrom stops there instead of consuming the outer fields. If
						// it stops before the limit, the message is treated as truncated. PopLimit
						// then restores the outer bound before the loop continues.
						var limit = input.PushLimit(msgSize);
						RoleBrief.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage();
						input.PopLimit(limit);
						break;
					}
				}
			}
		}
		public override String ToString()
		{
			var stream = new MessageFormat();
			stream.WriteLine("{");
			stream.Indent();
			stream.WriteLine("AccountType : " + AccountType.ToString() + ",");
			stream.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
			stream.WriteLine("RoleBrief : " + RoleBrief.ToString());
			stream.Outdent();
			return stream.ToString();
		}

		#endregion

		public static StructMessageParser<SSUpdateRealmRoleBrief> Parser = new StructMessageParser<SSUpdateRealmRoleBrief>();
	}
}
