/*
 * Combines an ArenaDefenceBaseData under field 1, a repeated lineup list under field 2 and a
 * TreasurePropData message under field 3, with protobuf sizing, writing and reading. Each part
 * delegates to its own CalculateSize, WriteTo and ReadFrom, so a full write walks down through the
 * nested records. Nested parts are framed here as tag, length and body; the repeated part frames
 * itself from tag 18.
 */
using pbc = global::Google.Protobuf.Collections;
namespace ProtoCSStruct
{
	public struct DBArenaDefenceData : IStructMessage<DBArenaDefenceData>
	{
		public const int SizeOf = 18632;
		
		public ArenaDefenceBaseData Base;
		public RepeatedArenaDefenceLineupData_4 Lineups;
		public TreasurePropData TreasurePropData;
		public int StructSizeof() {
			return SizeOf;
		}
		
		public string GetName() { return "DBArenaDefenceData"; }
		public int CalculateSize() {
			var size = 0;
		    // Base is left out when it sizes to 0, which happens when all its scalars are default
		    // and both of its strings are empty. For example, a Base with only Uid = 7 has size 2
		    // and adds 1 + 1 + 2 = 4.
		    if (Base.CalculateSize() != 0) {
				var Basesize = Base.CalculateSize();
				size += 1 + Basesize + WireFormat.ComputeLengthSize(Basesize);
			}
			if (Lineups.GetCount() != 0) {
				size += Lineups.CalculateSize(18);
			}
		    if (TreasurePropData.CalculateSize() != 0) {
				var TreasurePropDatasize = TreasurePropData.CalculateSize();
				size += 1 + TreasurePropDatasize + WireFormat.ComputeLengthSize(TreasurePropDatasize);
			}
			return size;
		}
		/// <summary>
		/// Clears each part through its own Clear; no values are held directly in this struct.
		/// </summary>
		public void Clear() {
			Base.Clear();
			Lineups.Clear();
			TreasurePropData.Clear();
		}
		public void CopyFrom(ref DBArenaDefenceData other) {
			Base.CopyFrom(ref other.Base);
			Lineups.CopyFrom(ref other.Lineups);
			TreasurePropData.CopyFrom(ref other.TreasurePropData);
		}
		public void WriteTo(CodedOutputStream output) {
		    if (Base.CalculateSize() != 0) {
				output.WriteTag(10);
				var Basesize = Base.CalculateSize();
				output.WriteLength(Basesize);
				Base.WriteTo(output);
			}
			if (Lineups.GetCount() != 0) {
				Lineups.WriteTo(output, 18);
			}
		    if (TreasurePropData.CalculateSize() != 0) {
				output.WriteTag(26);
				var TreasurePropDatasize = TreasurePropData.CalculateSize();
				output.WriteLength(TreasurePropDatasize);
				TreasurePropData.WriteTo(output);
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
	            // Base is read within a limit of its declared length, and TruncatedMessage is
	            // thrown if the nested read ends before that limit is reached. PopLimit then
	            // restores the outer limit for the Lineups and TreasurePropData tags that follow.
	            case 10: {
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
	            	Base.ReadFrom(input);
		            input.CheckReadEndOfStreamTag();
		            if (!input.ReachedLimit) {
		                throw InvalidProtocolBufferException.TruncatedMessage();
		            }
	        		input.PopLimit(oldLimit);
	            	
	            	break;
	            }
	            case 18: {
	            	Lineups.ReadFrom(input, 18);
	            	break;
	            }
	            case 26: {
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
	            	TreasurePropData.ReadFrom(input);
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
			format.WriteLine("Base : " + Base);
			format.WriteLine("Lineups : " + Lineups + ",");
			format.WriteLine("TreasurePropData : " + TreasurePropData);
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<DBArenaDefenceData> Parser = new StructMessageParser<DBArenaDefenceData>();
	}
}
