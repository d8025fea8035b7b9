/*
 * Holds a flat hero summary of five int fields and one long field, and converts it to and from
 * protobuf wire format with field numbers 1 to 6. CalculateSize, WriteTo and ReadFrom all skip
 * zero values and use the same one-byte tags, each being the field number shifted left three bits
 * with wire type 0. The struct has no nested parts, so CopyFrom is a plain field-by-field
 * assignment.
 */
using pbc = global::Google.Protobuf.Collections;
namespace ProtoCSStruct
{
	public struct SimpleHeroInfo : IStructMessage<SimpleHeroInfo>
	{
		public const int SizeOf = 32;
		
		public int SerialNum;
		public int DescId;
		public int Level;
		public int Star;
		public int LineupPos;
		public long Power;
		public int StructSizeof() {
			return SizeOf;
		}
		
		public string GetName() { return "SimpleHeroInfo"; }
		/// <summary>
		/// Each non-zero field adds one tag byte plus its varint length. For example, Level = 60
		/// adds 2, and Power = 20000 adds 1 + 3 = 4, since 20000 needs 15 bits, which is three
		/// 7-bit groups.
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
		    if (Star != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(Star);
			}
		    if (LineupPos != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(LineupPos);
			}
		    if (Power != default(long)) {
				size += 1 + WireFormat.ComputeInt64Size(Power);
			}
			return size;
		}
		/// <summary>
		/// Sets all six fields to zero, after which CalculateSize returns 0 and WriteTo writes
		/// nothing.
		/// </summary>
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
		    if (Star != default(int)) {
				Star = default(int);
			}
		    if (LineupPos != default(int)) {
				LineupPos = default(int);
			}
		    if (Power != default(long)) {
				Power = default(long);
			}
		}
		public void CopyFrom(ref SimpleHeroInfo other) {
			SerialNum = other.SerialNum;
			DescId = other.DescId;
			Level = other.Level;
			Star = other.Star;
			LineupPos = other.LineupPos;
			Power = other.Power;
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
		    if (Star != default(int)) {
				output.WriteTag(32);
				output.WriteInt32(Star);
			}
		    if (LineupPos != default(int)) {
				output.WriteTag(40);
				output.WriteInt32(LineupPos);
			}
		    if (Power != default(long)) {
				// Tag 48 is field 6 varint (6 << 3 | 0).
				output.WriteTag(48);
				output.WriteInt64(Power);
			}
		}
		
		/// <summary>
		/// Reads until ReadTag returns 0. Unknown tags are skipped, fields absent from the input
		/// keep their prior values, and a repeated tag overwrites its field with the last value
		/// read.
		/// </summary>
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
	            case 32: {
	            	Star = input.ReadInt32();
	            	break;
	            }
	            case 40: {
	            	LineupPos = input.ReadInt32();
	            	break;
	            }
	            case 48: {
	            	Power = input.ReadInt64();
	            	break;
	            }
				}
			}
		}
		
		/// <summary>
		/// Produces one line per field inside braces, with the last field's line also closing the
		/// brace.
		/// </summary>
		public override string ToString() {
		    MessageFormat format = new MessageFormat();
		    format.WriteLine("{");
		    format.Indent();
			format.WriteLine("SerialNum : " + SerialNum + ",");
			format.WriteLine("DescId : " + DescId + ",");
			format.WriteLine("Level : " + Level + ",");
			format.WriteLine("Star : " + Star + ",");
			format.WriteLine("LineupPos : " + LineupPos + ",");
			format.WriteLine("Power : " + Power + " }");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<SimpleHeroInfo> Parser = new StructMessageParser<SimpleHeroInfo>();
	}
}
