/*
 * Carries an account type, an account id string and a FromClient integer, and converts them to and
 * from the protobuf wire format as fields 1, 2 and 3 (tags 8, 18 and 24). Zero ints and an empty
 * id are left out on write, and CalculateSize predicts exactly those bytes. ReadFrom restores the
 * fields that are present and skips any other tag.
 */
using System;

namespace ProtoCSStruct{ 
	public struct SSRealmRoleBriefReq : IStructMessage<SSRealmRoleBriefReq>
	{
		public const int SizeOf = 144;

		#region Members
		public int AccountType;
		public FixedStructString64 AccountID;
		public int FromClient;
		#endregion
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSRealmRoleBriefReq";
		}

		#region Methods
		public int CalculateSize()
		{
			var tSize = 0;
			// Each integer costs a tag byte plus a varint. The string costs a tag byte, a length
			// prefix and its body, for example 1 + 10 + 1 = 12 for a string whose CalculateSize is
			// 10.
			if(AccountType != 0)
			{
				tSize += 1 + WireFormat.ComputeInt32Size(AccountType);
			}
			if (AccountID.Length != 0)
			{
				var msgSize = AccountID.CalculateSize();
				tSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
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
			
			if(FromClient != 0 )
			{
				FromClient = 0;
			}
		}
		public void CopyFrom(ref SSRealmRoleBriefReq other)
		{
			AccountType = other.AccountType;
			AccountID.CopyFrom(ref other.AccountID);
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
			if(FromClient != 0)
			{
				output.WriteTag(24u);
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
						// A failure inside the string read is rethrown as
						// InvalidProtocolBufferException naming this field, keeping only the
						// original message.
						try
						{
							AccountID.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSRealmRoleBriefReq.AccountID] parse error, " + e.Message);
						}
						break;
					}
					case 24:
					{
						// Fields missing from the input keep their earlier values; the loop ends
						// when ReadTag returns 0.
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
			stream.WriteLine("FromClient : " + FromClient.ToString() + " }");
			stream.Outdent();
			return stream.ToString();
		}

		#endregion

		public static StructMessageParser<SSRealmRoleBriefReq> Parser = new StructMessageParser<SSRealmRoleBriefReq>();
	}
}
