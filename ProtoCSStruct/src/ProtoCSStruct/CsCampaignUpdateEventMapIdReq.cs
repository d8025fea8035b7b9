
/*
 * Holds two repeated integer lists and converts them to and from the protobuf wire format.
 * CalculateSize and WriteTo both skip an empty list and pass the same tags, 10 for MainMap and 18
 * for SubMap, so the computed size matches the bytes written. ReadFrom dispatches on those tags
 * and skips any other field.
 */
namespace ProtoCSStruct {
	public struct CsCampaignUpdateEventMapIdReq:IStructMessage<CsCampaignUpdateEventMapIdReq>{
	        public const int SizeOf = 80;
		public RepeatedInt_8 MainMap;
		public RepeatedInt_8 SubMap;
		public int StructSizeof() { return SizeOf; }

		public string GetName() {
			return "CsCampaignUpdateEventMapIdReq";
		}
		public int CalculateSize(){
			int size = 0;
			// Tag 10 is field 1 with the length-delimited wire type, 1 << 3 | 2 = 10, and 18 is 2
			// << 3 | 2; the struct adds no bytes itself, so the list's CalculateSize counts
			// everything.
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

		public void CopyFrom(ref CsCampaignUpdateEventMapIdReq other){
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
			// ReadTag returns 0 at end of input, which ends the loop.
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
				// Unknown tags are skipped, so input carrying extra fields still parses.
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

		public static StructMessageParser<CsCampaignUpdateEventMapIdReq> Parser = new StructMessageParser<CsCampaignUpdateEventMapIdReq>();
	}
}
