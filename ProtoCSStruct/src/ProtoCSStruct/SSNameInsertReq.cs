/*
 * Holds a message of three fixed-size string fields and converts it to and from the protobuf wire
 * format. CalculateSize and WriteTo walk the fields in the same order and skip the same empty
 * ones, so the byte count from CalculateSize matches what WriteTo emits. ReadFrom dispatches on
 * tags 10, 18 and 26 to fill the same fields back in, while Clear, CopyFrom and ToString act on
 * all three in place.
 */
using System;

namespace ProtoCSStruct{ 
	public struct SSNameInsertReq : IStructMessage<SSNameInsertReq>
	{
		/// <summary>
		/// StructSizeof returns this fixed figure whatever the contents hold, unlike CalculateSize,
		/// which depends on the data.
		/// </summary>
		public const int SizeOf = 408;

		#region Members
		public FixedStructString64 HashName;
		public FixedStructString64 StrName;
		public FixedStructString64 AccountID;
		#endregion
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSNameInsertReq";
		}

		#region Methods
		/// <summary>
		/// Each non-empty string costs one tag byte, a varint length prefix and its body; a string
		/// whose CalculateSize is 10 adds 1 + 10 + 1 = 12.
		/// </summary>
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
			return tSize;
		}
		public void Clear()
		{
			HashName.Clear();
			
			StrName.Clear();
			
			AccountID.Clear();
			
		}
		public void CopyFrom(ref SSNameInsertReq other)
		{
			HashName.CopyFrom(ref other.HashName);

			StrName.CopyFrom(ref other.StrName);

			AccountID.CopyFrom(ref other.AccountID);

		}
		public void WriteTo(CodedOutputStream output)
		{
			if (HashName.Length != 0)
			{
				// Tag 10 is field 1 with wire type 2 (length-delimited); 18 and 26 below are
				// fields 2 and 3 of the same type.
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
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// The match is on the whole tag, so an unknown field, or a known field number
					// sent with another wire type, is skipped rather than read. Fields absent from
					// the input keep their previous values because nothing here resets them.
					default:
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
							throw new InvalidProtocolBufferException("proto message string field [SSNameInsertReq.HashName] parse error, " + e.Message);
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
							throw new InvalidProtocolBufferException("proto message string field [SSNameInsertReq.StrName] parse error, " + e.Message);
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
							throw new InvalidProtocolBufferException("proto message string field [SSNameInsertReq.AccountID] parse error, " + e.Message);
						}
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
			stream.WriteLine("AccountID : \"" + AccountID.ToString() + "\" }");
			stream.Outdent();
			return stream.ToString();
		}

		#endregion
		public static StructMessageParser<SSNameInsertReq> Parser = new StructMessageParser<SSNameInsertReq>();
	}
}
