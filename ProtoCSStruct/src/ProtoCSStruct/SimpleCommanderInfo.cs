/*
 * Holds a small commander record of three int fields and a repeated int list, with protobuf
 * sizing, writing and reading under field numbers 1 to 4. The three ints use the one-byte varint
 * tags 8, 16 and 24. Slots uses tag 34, which is field 4 with the length-delimited wire type, the
 * packed form for repeated integers, and the repeated type is given that tag for sizing, writing
 * and reading.
 */
using pbc = global::Google.Protobuf.Collections;
namespace ProtoCSStruct
{
	public struct SimpleCommanderInfo : IStructMessage<SimpleCommanderInfo>
	{
		public const int SizeOf = 56;
		
		public int SerialNum;
		public int DescId;
		public int Level;
		public RepeatedInt_8 Slots;
		public int StructSizeof() {
			return SizeOf;
		}
		
		public string GetName() { return "SimpleCommanderInfo"; }
		/// <summary>
		/// Example: SerialNum = 1, DescId = 150 and Level = 0 give (1 + 1) + (1 + 2) = 5 before
		/// Slots, since 150 needs two varint bytes and Level is skipped.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
		    if (SerialNum != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(SerialNum);
			}
		    if (DescId != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(DescId);
			}
		    if (Level != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(Level);
			}
			if (Slots.GetCount() != 0) {
				size += Slots.CalculateSize(34);
			}
			return size;
		}
		public void Clear() {
		    if (SerialNum != default(int)) {
				SerialNum = default(int);
			}
		    if (DescId != default(int)) {
				DescId = default(int);
			}
		    if (Level != default(int)) {
				Level = default(int);
			}
			Slots.Clear();
		}
		public void CopyFrom(ref SimpleCommanderInfo other) {
			SerialNum = other.SerialNum;
			DescId = other.DescId;
			Level = other.Level;
			Slots.CopyFrom(ref other.Slots);
		}
		public void WriteTo(CodedOutputStream output) {
		    if (SerialNum != default(int)) {
				output.WriteTag(8);
				output.WriteInt32(SerialNum);
			}
		    if (DescId != default(int)) {
				output.WriteTag(16);
				output.WriteInt32(DescId);
			}
		    if (Level != default(int)) {
				output.WriteTag(24);
				output.WriteInt32(Level);
			}
			if (Slots.GetCount() != 0) {
				Slots.WriteTo(output, 34);
			}
		}
		
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
	            default: {
	            	input.SkipLastField();
	            	break;
	            }
	            case 8: {
	            	SerialNum = input.ReadInt32();
	            	break;
	            }
	            case 16: {
	            	DescId = input.ReadInt32();
	            	break;
	            }
	            case 24: {
	            	Level = input.ReadInt32();
	            	break;
	            }
	            // Slots data arriving under tag 34 goes to the repeated type's ReadFrom; any other
	            // tag for field 4 falls to the default branch and is skipped.
	            case 34: {
	            	Slots.ReadFrom(input, 34);
	            	break;
	            }
				}
			}
		}
		
		public override string ToString() {
		    MessageFormat format = new MessageFormat();
		    format.WriteLine("{");
		    format.Indent();
			format.WriteLine("SerialNum : " + SerialNum + ",");
			format.WriteLine("DescId : " + DescId + ",");
			format.WriteLine("Level : " + Level + ",");
			format.WriteLine("Slots : " + Slots + " }");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<SimpleCommanderInfo> Parser = new StructMessageParser<SimpleCommanderInfo>();
	}
}
