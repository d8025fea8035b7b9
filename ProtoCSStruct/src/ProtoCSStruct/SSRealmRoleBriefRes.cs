/*
 * Extends the role-brief request with a repeated list of role briefs, encoding AccountType,
 * AccountID, RoleList and FromClient as protobuf fields 1 to 4 (tags 8, 18, 26 and 32). The list
 * sizes, writes and reads itself when given its tag, and the struct decides only whether it is
 * present. FromClient is field 3 in the request but field 4 here, so each message must be read
 * with its own type.
 */
using System;

namespace ProtoCSStruct{ 
	public struct SSRealmRoleBriefRes : IStructMessage<SSRealmRoleBriefRes>
	{
		public const int SizeOf = 5528;

		#region Members
		public int AccountType;
		public FixedStructString64 AccountID;
		public RepeatedCSRoleBrief_32 RoleList;
		public int FromClient;
		#endregion
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSRealmRoleBriefRes";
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
			if (RoleList.GetCount() != 0)
			{
				// An empty RoleList costs nothing here and is also skipped in WriteTo, which keeps
				// the two in step.
				tSize += RoleList.CalculateSize(26u);
			}
			if(FromClient != 0)
			{
				tSize += 1 + WireFormat.ComputeInt32Size(FromClient);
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
			// The list resets through its own Clear; the guards on the scalars only skip redundant
			// stores.
			RoleList.Clear();
			
			if(FromClient != 0 )
			{
				FromClient = 0;
			}
		}
		public void CopyFrom(ref SSRealmRoleBriefRes other)
		{
			AccountType = other.AccountType;
			AccountID.CopyFrom(ref other.AccountID);
			RoleList.CopyFrom(ref other.RoleList);

			FromClient = other.FromClient;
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
			if ( RoleList.GetCount() != 0)
			{
				RoleList.WriteTo(output, 26u);
			}

			if(FromClient != 0)
			{
				output.WriteTag(32u);
				output.WriteInt32(FromClient);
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
							throw new InvalidProtocolBufferException("proto message string field [SSRealmRoleBriefRes.AccountID] parse error, " + e.Message);
						}
						break;
					}
					case 26:
					{
						// Each occurrence of tag 26 is passed to RoleList.ReadFrom with the tag.
						// The list is not emptied before reading, so clear the struct when reusing
						// it.
						RoleList.ReadFrom(input, 26u);
						break;
					}
					case 32:
					{
						FromClient = input.ReadInt32();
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
			// The list renders through its own ToString, without quotes.
			stream.WriteLine("RoleList : " + RoleList.ToString() + ",");
			stream.WriteLine("FromClient : " + FromClient.ToString() + " }");
			stream.Outdent();
			return stream.ToString();
		}

		#endregion

		public static StructMessageParser<SSRealmRoleBriefRes> Parser = new StructMessageParser<SSRealmRoleBriefRes>();
	}
}
