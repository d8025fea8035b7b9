/*
 * Holds one hero entry: a nested hero record, a repeated equipment list, a lineup position, a
 * power value and a nested artifact, with protobuf sizing, writing and reading. Field numbers are
 * 1, 2, 3, 5 and 6; number 4 is not used, so its tag falls to the default branch and is skipped on
 * read. Nested messages are framed here as tag, length and body, the repeated field handles its
 * own framing from tag 18, and all-default parts are left out of the output.
 */
using pbc = global::Google.Protobuf.Collections;
namespace ProtoCSStruct
{
	public struct ArenaHeroInfo : IStructMessage<ArenaHeroInfo>
	{
		public const int SizeOf = 728;
		
		public DBHero Dbhero;
		public RepeatedDBEquipment_6 Equipment;
		public int LineupPos;
		public long Power;
		public BattleArtifact Artifact;
		public int StructSizeof() {
			return SizeOf;
		}
		
		public string GetName() { return "ArenaHeroInfo"; }
		public int CalculateSize() {
			var size = 0;
		    // Dbhero is sized only when its own size is non-zero, and the same test gates it in
		    // WriteTo, which keeps the two in step.
		    if (Dbhero.CalculateSize() != 0) {
				var Dbherosize = Dbhero.CalculateSize();
				size += 1 + Dbherosize + WireFormat.ComputeLengthSize(Dbherosize);
			}
			if (Equipment.GetCount() != 0) {
				size += Equipment.CalculateSize(18);
			}
		    if (LineupPos != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(LineupPos);
			}
		    if (Power != default(long)) {
				size += 1 + WireFormat.ComputeInt64Size(Power);
			}
		    if (Artifact.CalculateSize() != 0) {
				var Artifactsize = Artifact.CalculateSize();
				size += 1 + Artifactsize + WireFormat.ComputeLengthSize(Artifactsize);
			}
			return size;
		}
		public void Clear() {
			Dbhero.Clear();
			Equipment.Clear();
		    if (LineupPos != default(int)) {
				LineupPos = default(int);
			}
		    if (Power != default(long)) {
				Power = default(long);
			}
			Artifact.Clear();
		}
		public void CopyFrom(ref ArenaHeroInfo other) {
			Dbhero.CopyFrom(ref other.Dbhero);
			Equipment.CopyFrom(ref other.Equipment);
			LineupPos = other.LineupPos;
			Power = other.Power;
			Artifact.CopyFrom(ref other.Artifact);
		}
		public void WriteTo(CodedOutputStream output) {
		    if (Dbhero.CalculateSize() != 0) {
				output.WriteTag(10);
				var Dbherosize = Dbhero.CalculateSize();
				output.WriteLength(Dbherosize);
				Dbhero.WriteTo(output);
			}
			if (Equipment.GetCount() != 0) {
				Equipment.WriteTo(output, 18);
			}
		    if (LineupPos != default(int)) {
				output.WriteTag(24);
				output.WriteInt32(LineupPos);
			}
		    // Tag 40 is field 5 varint (5 << 3 | 0); tag 50 below is field 6 length-delimited (6
		    // << 3 | 2).
		    if (Power != default(long)) {
				output.WriteTag(40);
				output.WriteInt64(Power);
			}
		    if (Artifact.CalculateSize() != 0) {
				output.WriteTag(50);
				var Artifactsize = Artifact.CalculateSize();
				output.WriteLength(Artifactsize);
				Artifact.WriteTo(output);
			}
		}
		
		/// <summary>
		/// Reads until tag 0, skips unknown tags, and leaves fields absent from the input at their
		/// earlier values.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
	            default: {
	            	input.SkipLastField();
	            	break;
	            }
	            // Each nested message is parsed inside a pushed limit of its declared length and
	            // must consume it exactly, otherwise TruncatedMessage is thrown; PopLimit then
	            // restores the enclosing limit.
	            case 10: {
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
	            	Dbhero.ReadFrom(input);
		            input.CheckReadEndOfStreamTag();
		            if (!input.ReachedLimit) {
		                throw InvalidProtocolBufferException.TruncatedMessage();
		            }
	        		input.PopLimit(oldLimit);
	            	
	            	break;
	            }
	            case 18: {
	            	Equipment.ReadFrom(input, 18);
	            	break;
	            }
	            case 24: {
	            	LineupPos = input.ReadInt32();
	            	break;
	            }
	            case 40: {
	            	Power = input.ReadInt64();
	            	break;
	            }
	            case 50: {
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
	            	Artifact.ReadFrom(input);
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
			format.WriteLine("Dbhero : " + Dbhero);
			format.WriteLine("Equipment : " + Equipment + ",");
			format.WriteLine("LineupPos : " + LineupPos + ",");
			format.WriteLine("Power : " + Power + ",");
			format.WriteLine("Artifact : " + Artifact);
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<ArenaHeroInfo> Parser = new StructMessageParser<ArenaHeroInfo>();
	}
}
