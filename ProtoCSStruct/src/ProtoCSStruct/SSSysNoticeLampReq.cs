/*
 * Defines one protobuf message struct with three int32 values in fields 1, 3 and 4, a
 * FixedStructString32 in field 2 and a FixedStructString256 in field 5. CalculateSize and WriteTo
 * skip zero integers and texts whose Length is 0, and add a one-byte tag to every field that is
 * present. ReadFrom accepts fields in any order and skips unknown tags. A failure inside either
 * text field is rethrown with that field's name.
 */
#pragma warning disable 1591, 0612, 3021
namespace ProtoCSStruct {
#region Messages
public struct SSSysNoticeLampReq : IStructMessage<SSSysNoticeLampReq>, IStructMessage {
	public const int SizeOf = 608;
	public int CycleTimeType;
	public FixedStructString32 TriggerTime;
	public int ShowInterval;
	public int ShowCount;
	public FixedStructString256 Content;

	public int StructSizeof() { return 608; }
	public string GetName() { return "SSSysNoticeLampReq"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (CycleTimeType != 0) {
			// Each int32 is a plain varint. ShowInterval 60 costs 1 + 1 = 2 bytes, 200 costs 1 + 2
			// = 3, and any negative value costs 1 + 10 = 11.
			sizeOfStructMessage += 1 + WireFormat.ComputeInt32Size(CycleTimeType);
		}
		if (TriggerTime.Length != 0) {
			int __pb__SSSysNoticeLampReq_TriggerTimesize = TriggerTime.CalculateSize();
			sizeOfStructMessage += 1 + __pb__SSSysNoticeLampReq_TriggerTimesize + WireFormat.ComputeLengthSize(__pb__SSSysNoticeLampReq_TriggerTimesize);
		}
		if (ShowInterval != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeInt32Size(ShowInterval);
		}
		if (ShowCount != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeInt32Size(ShowCount);
		}
		// A text field counts only when its Length is non-zero, so an empty Content adds nothing
		// to the size and is not written.
		if (Content.Length != 0) {
			int __pb__SSSysNoticeLampReq_Contentsize = Content.CalculateSize();
			sizeOfStructMessage += 1 + __pb__SSSysNoticeLampReq_Contentsize + WireFormat.ComputeLengthSize(__pb__SSSysNoticeLampReq_Contentsize);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		if (CycleTimeType != 0) {
			CycleTimeType = 0;
		}
		// The text fields are reset through their own Clear; the integers are simply zeroed.
		TriggerTime.Clear();
		if (ShowInterval != 0) {
			ShowInterval = 0;
		}
		if (ShowCount != 0) {
			ShowCount = 0;
		}
		Content.Clear();
	}

	public void CopyFrom(ref SSSysNoticeLampReq other) {
		CycleTimeType = other.CycleTimeType;
		TriggerTime.CopyFrom(ref other.TriggerTime);
		ShowInterval = other.ShowInterval;
		ShowCount = other.ShowCount;
		Content.CopyFrom(ref other.Content);
	}

	public void WriteTo(CodedOutputStream output) {
		if (CycleTimeType != 0) {
			// Tags encode field number and wire type: 8, 24 and 32 are fields 1, 3 and 4 as
			// varints, while 18 and 42 are fields 2 and 5 as length-delimited.
			output.WriteTag(8);
			output.WriteInt32(CycleTimeType);
		}
		if (TriggerTime.Length != 0) {
			output.WriteTag(18);
			TriggerTime.WriteTo(output);
		}
		if (ShowInterval != 0) {
			output.WriteTag(24);
			output.WriteInt32(ShowInterval);
		}
		if (ShowCount != 0) {
			output.WriteTag(32);
			output.WriteInt32(ShowCount);
		}
		if (Content.Length != 0) {
			output.WriteTag(42);
			Content.WriteTo(output);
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
			case 8: {
				CycleTimeType = input.ReadInt32();
				break;
			}
			case 18: {
				// Each text field has its own try block so the rethrown error names the field that
				// failed. Fields read before the failure remain set in the struct.
				try{
					TriggerTime.ReadFrom(input);
				}catch(global::System.Exception e) {
					throw new InvalidProtocolBufferException("proto message string field [SSSysNoticeLampReq.TriggerTime] parse error, " + e.Message);
				}
				break;
			}
			case 24: {
				ShowInterval = input.ReadInt32();
				break;
			}
			case 32: {
				ShowCount = input.ReadInt32();
				break;
			}
			case 42: {
				try{
					Content.ReadFrom(input);
				}catch(global::System.Exception e) {
					throw new InvalidProtocolBufferException("proto message string field [SSSysNoticeLampReq.Content] parse error, " + e.Message);
				}
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("CycleTimeType : " + CycleTimeType.ToString() + ",");
		sw.WriteLine("TriggerTime : \"" + TriggerTime.ToString() + "\",");
		sw.WriteLine("ShowInterval : " + ShowInterval.ToString() + ",");
		sw.WriteLine("ShowCount : " + ShowCount.ToString() + ",");
		// Content is the last line and closes the brace on that line.
		sw.WriteLine("Content : \"" + Content.ToString() + "\" }");
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSSysNoticeLampReq> Parser = new StructMessageParser<SSSysNoticeLampReq>();
}
#endregion
}
