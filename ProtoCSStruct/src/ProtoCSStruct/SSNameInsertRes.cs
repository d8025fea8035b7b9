/*
 * Carries the same three string fields as the insert request plus an integer Ret, and converts
 * them to and from the protobuf wire format. CalculateSize and WriteTo skip the same empty or zero
 * fields in the same order, so the computed size matches the bytes written. ReadFrom maps tags 10,
 * 18, 26 and 32 back onto the fields. A Ret of zero is never written, so on reading it cannot be
 * told apart from an absent Ret.
 */
using System;

namespace ProtoCSStruct{ 
	public struct SSNameInsertRes : IStructMessage<SSNameInsertRes>
	{
		public const int SizeOf = 416;

		#region Members
		public FixedStructString64 HashName;
		public FixedStructString64 StrName;
		public FixedStructString64 AccountID;
		public int Ret;
		#endregion
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSNameInsertRes";
		}

		#region Methods
		public int CalculateSize()
		{
			var tSize = 0;
			if (HashName.Length != 0)
			{
				var msgSize = HashName.CalculateSize();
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
			if(Ret != 0)
			{
				// Ret is a varint after a one-byte tag, so its cost grows with the value; the tag
				// stays at one byte because every field number here is below 16.
				tSize += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			return tSize;
		}
		public void Clear()
		{
			HashName.Clear();
			
			StrName.Clear();
			
			AccountID.Clear();
			
			// The guard only skips a redundant store; after Clear, Ret is zero either way.
			if(Ret != 0 )
			{
				Ret = 0;
			}
		}
		public void CopyFrom(ref SSNameInsertRes other)
		{
			HashName.CopyFrom(ref other.HashName);

			StrName.CopyFrom(ref other.StrName);

			AccountID.CopyFrom(ref other.AccountID);

			Ret = other.Ret;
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
			if(Ret != 0)
			{
				// Tag 32 is field 4 with wire type 0 (varint).
				output.WriteTag(32u);
				output.WriteInt32(Ret);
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
						// Unknown tags are skipped, so extra fields from the sender do not stop
						// this reader.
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
							// The thrown exception names the failing field and keeps only the
							// inner exception's message.
							throw new InvalidProtocolBufferException("proto message string field [SSNameInsertRes.HashName] parse error, " + e.Message);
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
							throw new InvalidProtocolBufferException("proto message string field [SSNameInsertRes.StrName] parse error, " + e.Message);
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
							throw new InvalidProtocolBufferException("proto message string field [SSNameInsertRes.AccountID] parse error, " + e.Message);
						}
						break;
					}
					case 32:
					{
						// If tag 32 occurs more than once, the last value read wins.
						Ret = input.ReadInt32();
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
			stream.WriteLine("Ret : " + Ret.ToString() + " }");
			stream.Outdent();
			return stream.ToString();
		}

		#endregion
		public static StructMessageParser<SSNameInsertRes> Parser = new StructMessageParser<SSNameInsertRes>();
	}
}
