/*
 * Holds one lineup as a power value, a repeated hero list and two nested messages, and serializes
 * it in protobuf wire format. The repeated field is handled by its own type, which is given tag 18
 * (field 2, length-delimited). The two nested messages are written here as tag, length and body,
 * and are read back inside a pushed length limit. A nested message whose CalculateSize is 0 is
 * left out entirely.
 */
using pbc = global::Google.Protobuf.Collections;
namespace ProtoCSStruct
{
	public struct ArenaDefenceLineupData : IStructMessage<ArenaDefenceLineupData>
	{
		public const int SizeOf = 4584;
		
		public long Power;
		public RepeatedArenaHeroInfo_6 HeorInfos;
		public CommanderInfo CommanderInfo;
		public TreasureLineUpData LineupTreasure;
		public int StructSizeof() {
			return SizeOf;
		}
		
		public string GetName() { return "ArenaDefenceLineupData"; }
		/// <summary>
		/// A nested message costs one tag byte, its length prefix and its body; for example a
		/// 200-byte CommanderInfo adds 1 + 2 + 200 = 203. The repeated field sizes its own tags and
		/// lengths from the tag passed in.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
		    if (Power != default(long)) {
				size += 1 + WireFormat.ComputeInt64Size(Power);
			}
			if (HeorInfos.GetCount() != 0) {
				size += HeorInfos.CalculateSize(18);
			}
		    if (CommanderInfo.CalculateSize() != 0) {
				var CommanderInfosize = CommanderInfo.CalculateSize();
				size += 1 + CommanderInfosize + WireFormat.ComputeLengthSize(CommanderInfosize);
			}
		    if (LineupTreasure.CalculateSize() != 0) {
				var LineupTreasuresize = LineupTreasure.CalculateSize();
				size += 1 + LineupTreasuresize + WireFormat.ComputeLengthSize(LineupTreasuresize);
			}
			return size;
		}
		public void Clear() {
		    if (Power != default(long)) {
				Power = default(long);
			}
			HeorInfos.Clear();
			CommanderInfo.Clear();
			LineupTreasure.Clear();
		}
		public void CopyFrom(ref ArenaDefenceLineupData other) {
			Power = other.Power;
			HeorInfos.CopyFrom(ref other.HeorInfos);
			CommanderInfo.CopyFrom(ref other.CommanderInfo);
			LineupTreasure.CopyFrom(ref other.LineupTreasure);
		}
		public void WriteTo(CodedOutputStream output) {
		    if (Power != default(long)) {
				output.WriteTag(8);
				output.WriteInt64(Power);
			}
			if (HeorInfos.GetCount() != 0) {
				HeorInfos.WriteTo(output, 18);
			}
		    // The length written here must equal the bytes CommanderInfo.WriteTo then emits,
		    // because the reader bounds the nested parse by it.
		    if (CommanderInfo.CalculateSize() != 0) {
				output.WriteTag(26);
				var CommanderInfosize = CommanderInfo.CalculateSize();
				output.WriteLength(CommanderInfosize);
				CommanderInfo.WriteTo(output);
			}
		    if (LineupTreasure.CalculateSize() != 0) {
				output.WriteTag(34);
				var LineupTreasuresize = LineupTreasure.CalculateSize();
				output.WriteLength(LineupTreasuresize);
				LineupTreasure.WriteTo(output);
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
	            	Power = input.ReadInt64();
	            	break;
	            }
	            // Each tag-18 entry is handed to the repeated field's own ReadFrom, which is given
	            // the tag as well.
	            case 18: {
	            	HeorInfos.ReadFrom(input, 18);
	            	break;
	            }
	            // Reads the length and limits the stream to it, so the nested ReadFrom stops at
	            // tag 0 at the limit. The limit must then be exactly reached, otherwise
	            // TruncatedMessage is thrown. PopLimit restores the outer limit; without it, the
	            // rest of this message would read as ended.
	            case 26: {
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
	            	CommanderInfo.ReadFrom(input);
		            input.CheckReadEndOfStreamTag();
		            if (!input.ReachedLimit) {
		                throw InvalidProtocolBufferException.TruncatedMessage();
		            }
	        		input.PopLimit(oldLimit);
	            	
	            	break;
	            }
	            case 34: {
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
	            	LineupTreasure.ReadFrom(input);
		            input.CheckReadEndOfStreamTag();
		            if (!input.ReachedLimit) {
		                throw InvalidProtocolBufferException.TruncatedMessage();
		            }
	        		input.PopLimit(oldLimit);
	            	
	            	break;
	            }
				}
			}
		}
		
		public override string ToString() {
		    MessageFormat format = new MessageFormat();
		    format.WriteLine("{");
		    format.Indent();
			format.WriteLine("Power : " + Power + ",");
			format.WriteLine("HeorInfos : " + HeorInfos + ",");
			format.WriteLine("CommanderInfo : " + CommanderInfo);
			format.WriteLine("LineupTreasure : " + LineupTreasure);
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<ArenaDefenceLineupData> Parser = new StructMessageParser<ArenaDefenceLineupData>();
	}
}
