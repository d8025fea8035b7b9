/*
 * Holds a compact lineup made of a power value, a repeated hero list under field 2 and a nested
 * commander message under field 3, and converts it to and from protobuf wire format. Power uses
 * tag 8 (field 1 varint), while HeroInfos uses tag 18 and CommanderInfo tag 26, both
 * length-delimited. Values equal to their defaults are left out, and so is a commander whose size
 * is 0.
 */
using pbc = global::Google.Protobuf.Collections;
namespace ProtoCSStruct
{
	public struct ArenaSimpleLineupInfo : IStructMessage<ArenaSimpleLineupInfo>
	{
		public const int SizeOf = 328;
		
		public long Power;
		public RepeatedSimpleHeroInfo_8 HeroInfos;
		public SimpleCommanderInfo CommanderInfo;
		public int StructSizeof() {
			return SizeOf;
		}
		
		public string GetName() { return "ArenaSimpleLineupInfo"; }
		/// <summary>
		/// Example: Power = 1000 takes two varint bytes and adds 3, while an empty hero list and a
		/// zero-size commander add nothing.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
		    if (Power != default(long)) {
				size += 1 + WireFormat.ComputeInt64Size(Power);
			}
			if (HeroInfos.GetCount() != 0) {
				size += HeroInfos.CalculateSize(18);
			}
		    if (CommanderInfo.CalculateSize() != 0) {
				var CommanderInfosize = CommanderInfo.CalculateSize();
				size += 1 + CommanderInfosize + WireFormat.ComputeLengthSize(CommanderInfosize);
			}
			return size;
		}
		public void Clear() {
		    if (Power != default(long)) {
				Power = default(long);
			}
			HeroInfos.Clear();
			CommanderInfo.Clear();
		}
		public void CopyFrom(ref ArenaSimpleLineupInfo other) {
			Power = other.Power;
			HeroInfos.CopyFrom(ref other.HeroInfos);
			CommanderInfo.CopyFrom(ref other.CommanderInfo);
		}
		public void WriteTo(CodedOutputStream output) {
		    if (Power != default(long)) {
				output.WriteTag(8);
				output.WriteInt64(Power);
			}
			if (HeroInfos.GetCount() != 0) {
				HeroInfos.WriteTo(output, 18);
			}
		    // CommanderInfo.CalculateSize is evaluated once for the test and again for the length
		    // prefix, and both results must match what CommanderInfo.WriteTo emits.
		    if (CommanderInfo.CalculateSize() != 0) {
				output.WriteTag(26);
				var CommanderInfosize = CommanderInfo.CalculateSize();
				output.WriteLength(CommanderInfosize);
				CommanderInfo.WriteTo(output);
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
	            case 18: {
	            	HeroInfos.ReadFrom(input, 18);
	            	break;
	            }
	            // The declared length bounds CommanderInfo.ReadFrom. If the nested read ends
	            // before that limit, the message is reported truncated; otherwise PopLimit returns
	            // to the outer bound.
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
				}
			}
		}
		
		public override string ToString() {
		    MessageFormat format = new MessageFormat();
		    format.WriteLine("{");
		    format.Indent();
			format.WriteLine("Power : " + Power + ",");
			format.WriteLine("HeroInfos : " + HeroInfos + ",");
			format.WriteLine("CommanderInfo : " + CommanderInfo);
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<ArenaSimpleLineupInfo> Parser = new StructMessageParser<ArenaSimpleLineupInfo>();
	}
}
