/*
 * Defines one protobuf message struct: a FixedStructString32 text in field 1 and two signed 64-bit
 * counts in fields 2 and 3. It has the same size, write, read, clear, copy and text-dump members
 * as the other message structs. An empty text and zero counts are omitted when writing and keep
 * their prior values when absent on read.
 */
#pragma warning disable 1591, 0612, 3021
namespace ProtoCSStruct {
#region Messages
public struct SSGmLinkClickCount : IStructMessage<SSGmLinkClickCount>, IStructMessage {
	public const int SizeOf = 88;
	public FixedStructString32 Clicktime;
	public long Uid;
	public long Clickcount;

	public int StructSizeof() { return 88; }
	public string GetName() { return "SSGmLinkClickCount"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		// Presence of the text is judged by Length, not by CalculateSize. Clicktime.CalculateSize
		// supplies the payload size, and the tag byte and length prefix are added here.
		if (Clicktime.Length != 0) {
			int __pb__SSGmLinkClickCount_Clicktimesize = Clicktime.CalculateSize();
			sizeOfStructMessage += 1 + __pb__SSGmLinkClickCount_Clicktimesize + WireFormat.ComputeLengthSize(__pb__SSGmLinkClickCount_Clicktimesize);
		}
		if (Uid != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeInt64Size(Uid);
		}
		if (Clickcount != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeInt64Size(Clickcount);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		Clicktime.Clear();
		if (Uid != 0) {
			Uid = 0;
		}
		if (Clickcount != 0) {
			Clickcount = 0;
		}
	}

	public void CopyFrom(ref SSGmLinkClickCount other) {
		Clicktime.CopyFrom(ref other.Clicktime);
		Uid = other.Uid;
		Clickcount = other.Clickcount;
	}

	public void WriteTo(CodedOutputStream output) {
		if (Clicktime.Length != 0) {
			output.WriteTag(10);
			// Unlike nested messages, no WriteLength call precedes this; Clicktime.WriteTo is
			// called directly after tag 10.
			Clicktime.WriteTo(output);
		}
		if (Uid != 0) {
			output.WriteTag(16);
			output.WriteInt64(Uid);
		}
		if (Clickcount != 0) {
			output.WriteTag(24);
			output.WriteInt64(Clickcount);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 10: {
				// Any failure while reading the text is rethrown as InvalidProtocolBufferException
				// naming this field. Only the inner exception's message text is carried over, not
				// the exception itself.
				try{
					Clicktime.ReadFrom(input);
				}catch(global::System.Exception e) {
					throw new InvalidProtocolBufferException("proto message string field [SSGmLinkClickCount.Clicktime] parse error, " + e.Message);
				}
				break;
			}
			case 16: {
				Uid = input.ReadInt64();
				break;
			}
			// Tag 24 is field 3 as a varint. A negative Clickcount is accepted and costs 10 value
			// bytes.
			case 24: {
				Clickcount = input.ReadInt64();
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		// The text value is wrapped in double quotes in the dump; the numeric fields are not.
		sw.WriteLine("Clicktime : \"" + Clicktime.ToString() + "\",");
		sw.WriteLine("Uid : " + Uid.ToString() + ",");
		sw.WriteLine("Clickcount : " + Clickcount.ToString() + " }");
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSGmLinkClickCount> Parser = new StructMessageParser<SSGmLinkClickCount>();
}
#endregion
}
