/*
 * Represents a query over the same three string fields plus a CreateIfNotExist flag and a 64-bit
 * PlayerSessionID, serialized in the protobuf wire format as fields 1 to 5. All the methods share
 * one field list. CalculateSize and WriteTo must agree on which fields are present, ReadFrom must
 * recognise the same tags, and Clear, CopyFrom and ToString must cover the same members, so adding
 * a field means touching all six. Defaults (empty strings, false, zero) are left off the wire.
 */
using System;

namespace ProtoCSStruct{ 
	public struct SSNameQueryReq : IStructMessage<SSNameQueryReq>
	{
		public const int SizeOf = 424;

		#region Members
		public FixedStructString64 HashName;
		public FixedStructString64 StrName;
		public FixedStructString64 AccountID;
		public bool CreateIfNotExist;
		public long PlayerSessionID;
		#endregion
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSNameQueryReq";
		}

		#region Methods
		public int CalculateSize()
		{
			var tSize = 0;
			if (HashName.Length != 0)
			{
				var msgSize = HashName.CalculateSize();
				// For example, a string whose CalculateSize is 10 adds one tag byte, one length
				// byte and 10 body bytes, 12 in all.
				tSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if (StrName.Length != 0)
			{
				var msgSize = StrName.CalculateSize();
				tSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if (AccountID.Length != 0)
			{
				var msgSize = AccountID.CalculateSize();
				tSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if(CreateIfNotExist != false)
			{
				// Only true reaches this branch, so the flag adds one tag byte plus its encoded
				// value; false adds nothing.
				tSize += 1 + WireFormat.ComputeBoolSize(CreateIfNotExist);
			}
			if(PlayerSessionID != 0L)
			{
				// A PlayerSessionID of 0 never gets here; any other value adds one tag byte plus
				// its varint size.
				tSize += 1 + WireFormat.ComputeInt64Size(PlayerSessionID);
			}
			return tSize;
		}
		public void Clear()
		{
			HashName.Clear();
			
			StrName.Clear();
			
			AccountID.Clear();
			
			// Every scalar ends at its default so WriteTo will skip it; the guards only avoid
			// redundant stores.
			if(CreateIfNotExist != false )
			{
				CreateIfNotExist = false;
			}
			if(PlayerSessionID != 0L )
			{
				PlayerSessionID = 0L;
			}
		}
		public void CopyFrom(ref SSNameQueryReq other)
		{
			HashName.CopyFrom(ref other.HashName);

			StrName.CopyFrom(ref other.StrName);

			AccountID.CopyFrom(ref other.AccountID);

			CreateIfNotExist = other.CreateIfNotExist;
			PlayerSessionID = other.PlayerSessionID;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (HashName.Length != 0)
			{
				output.WriteTag(10u);
				HashName.WriteTo(output);
			}
			if (StrName.Length != 0)
			{
				output.WriteTag(18u);
				StrName.WriteTo(output);
			}
			if (AccountID.Length != 0)
			{
				output.WriteTag(26u);
				AccountID.WriteTo(output);
			}
			if(CreateIfNotExist != false)
			{
				// Tag 32 is field 4 and tag 40 is field 5, both with wire type 0 (varint).
				output.WriteTag(32u);
				output.WriteBool(CreateIfNotExist);
			}
			if(PlayerSessionID != 0L)
			{
				output.WriteTag(40u);
				output.WriteInt64(PlayerSessionID);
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
						// Any other tag, including a known field number with an unexpected wire
						// type, is skipped.
						input.SkipLastField();
						break;
					case 10:
					{
						try
						{
							HashName.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSNameQueryReq.HashName] parse error, " + e.Message);
						}
						break;
					}
					case 18:
					{
						try
						{
							StrName.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSNameQueryReq.StrName] parse error, " + e.Message);
						}
						break;
					}
					case 26:
					{
						try
						{
							AccountID.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSNameQueryReq.AccountID] parse error, " + e.Message);
						}
						break;
					}
					case 32:
					{
						// A repeated scalar tag overwrites, so the last occurrence in the input
						// wins.
						CreateIfNotExist = input.ReadBool();
						break;
					}
					case 40:
					{
						PlayerSessionID = input.ReadInt64();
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
			stream.WriteLine("HashName : \"" + HashName.ToString() + "\",");
			stream.WriteLine("StrName : \"" + StrName.ToString() + "\",");
			stream.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
			// Bool and long values print unquoted and strings in double quotes; only the final
			// field closes the brace.
			stream.WriteLine("CreateIfNotExist : " + CreateIfNotExist.ToString() + ",");
			stream.WriteLine("PlayerSessionID : " + PlayerSessionID.ToString() + " }");
			stream.Outdent();
			return stream.ToString();
		}

		#endregion
		public static StructMessageParser<SSNameQueryReq> Parser = new StructMessageParser<SSNameQueryReq>();
	}
}
