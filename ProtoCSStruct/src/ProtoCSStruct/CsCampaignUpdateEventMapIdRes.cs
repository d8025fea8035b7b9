
/*
 * Holds two repeated integer lists with the same tags and layout as CsCampaignUpdateEventMapIdReq,
 * converting them to and from the protobuf wire format. An empty list is left out of both
 * CalculateSize and WriteTo, which keeps the two in agreement. ReadFrom fills MainMap from tag 10
 * and SubMap from tag 18 and skips anything else.
 */
namespace ProtoCSStruct {
	public struct CsCampaignUpdateEventMapIdRes:IStructMessage<CsCampaignUpdateEventMapIdRes>{
	        public const int SizeOf = 80;
		public RepeatedInt_8 MainMap;
		public RepeatedInt_8 SubMap;
		public int StructSizeof() { return SizeOf; }

		public string GetName() {
			return "CsCampaignUpdateEventMapIdRes";
		}
		public int CalculateSize(){
			int size = 0;
			// Both lists pass their tag, 10 = field 1 and 18 = field 2, each with wire type 2, and
			// all bytes come from the list's own CalculateSize.
			if (this.MainMap.GetCount()!=0) {
				size += this.MainMap.CalculateSize(10);
			}
			if (this.SubMap.GetCount()!=0) {
				size += this.SubMap.CalculateSize(18);
			}
			return size;
		}

		public void Clear() {
			this.MainMap.Clear();
			this.SubMap.Clear();
		}

		public void CopyFrom(ref CsCampaignUpdateEventMapIdRes other){
			this.MainMap.CopyFrom(ref other.MainMap);
			this.SubMap.CopyFrom(ref other.SubMap);
		}

		public void WriteTo(CodedOutputStream output){
			if (this.MainMap.GetCount()!=0) {
				this.MainMap.WriteTo(output, 10);
			}
			if (this.SubMap.GetCount()!=0) {
				this.SubMap.WriteTo(output, 18);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			// The loop ends when ReadTag yields 0 at end of input.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag) {
				case 10:
					{ MainMap.ReadFrom(input, 10);
					}
					break;
				case 18:
					{ SubMap.ReadFrom(input, 18);
					}
					break;
				// Tags other than 10 and 18 are skipped rather than rejected.
				default:
					{  input.SkipLastField();
					}
					break;
				}
			}
		}

		public override string ToString() {
			MessageFormat tf = new MessageFormat();                        
			tf.WriteLine("{");
			tf.Indent();
			tf.WriteLine("MainMap : "+this.MainMap.ToString()+",");
			tf.WriteLine("SubMap : "+this.SubMap.ToString()+" }");

			tf.Outdent();
			return tf.ToString();
		}

		public static StructMessageParser<CsCampaignUpdateEventMapIdRes> Parser = new StructMessageParser<CsCampaignUpdateEventMapIdRes>();
	}
}
