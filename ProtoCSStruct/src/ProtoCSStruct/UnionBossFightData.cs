
/*
 * Holds one fight record of three 64-bit numbers and an embedded BriefStats message, encoded in
 * protobuf wire format. Zero numbers are left out, and BriefStats is left out when its encoded
 * size is 0, so stats with all default fields come back as absent. WriteTo frames the embedded
 * message with tag 34 (field 4, wire type 2) and its length, and ReadFrom uses that length as a
 * read limit so BriefStats.ReadFrom stops at the end of its body.
 */
namespace ProtoCSStruct {
	public struct UnionBossFightData:IStructMessage<UnionBossFightData>{
	        public const int SizeOf = 1184;
		public long Uid;
		public long FightTime;
		public long TotalDamage;
		public BattleBriefStatistics BriefStats;
		public int StructSizeof() { return SizeOf; }

		public string GetName() {
			return "UnionBossFightData";
		}
		public int CalculateSize(){
			int size = 0;
			if (this.Uid!=0) {
				size += 1 + WireFormat.ComputeInt64Size(this.Uid);
			}
			if (this.FightTime!=0) {
				size += 1 + WireFormat.ComputeInt64Size(this.FightTime);
			}
			if (this.TotalDamage!=0) {
				size += 1 + WireFormat.ComputeInt64Size(this.TotalDamage);
			}
			// An embedded message costs 1 tag byte, a varint length and the body; e.g. a 200-byte
			// body needs a 2-byte length, giving 203.
			if (this.BriefStats.CalculateSize() != 0) {
				int size1 = this.BriefStats.CalculateSize();
				size += 1 + size1 + WireFormat.ComputeLengthSize(size1);;
			}
			return size;
		}

		public void Clear() {
			if (this.Uid!=0) {
				this.Uid=0;
			}
			if (this.FightTime!=0) {
				this.FightTime=0;
			}
			if (this.TotalDamage!=0) {
				this.TotalDamage=0;
			}
			BriefStats.Clear();
		}

		public void CopyFrom(ref UnionBossFightData other){
			this.Uid = other.Uid;
			this.FightTime = other.FightTime;
			this.TotalDamage = other.TotalDamage;
			this.BriefStats.CopyFrom(ref other.BriefStats);
		}

		public void WriteTo(CodedOutputStream output){
			if (this.Uid!=0) {
				output.WriteTag(8);
				output.WriteInt64(this.Uid);
			}
			if (this.FightTime!=0) {
				output.WriteTag(16);
				output.WriteInt64(this.FightTime);
			}
			if (this.TotalDamage!=0) {
				output.WriteTag(24);
				output.WriteInt64(this.TotalDamage);
			}
			if (this.BriefStats.CalculateSize() != 0){
				output.WriteTag(34);
				// The length written must equal what BriefStats.WriteTo emits, because ReadFrom
				// treats exactly that many bytes as the nested body.
				int size = this.BriefStats.CalculateSize();
				output.WriteLength(size);
				this.BriefStats.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag) {
				case 8:
					{ Uid = input.ReadInt64();
					}
					break;
				case 16:
					{ FightTime = input.ReadInt64();
					}
					break;
				case 24:
					{ TotalDamage = input.ReadInt64();
					}
					break;
				case 34:
					{ int length = input.ReadLength();
						// PushLimit makes ReadTag return 0 at the nested body's end, so
						// BriefStats.ReadFrom's loop stops there; oldLimit is kept so the outer
						// limit can be restored.
						int oldLimit = input.PushLimit(length);
						BriefStats.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Without PopLimit the outer loop would keep stopping at the nested body's
						// end instead of reading the remaining fields.
						input.PopLimit(oldLimit);
					}
					break;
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
			tf.WriteLine("Uid : "+this.Uid.ToString()+",");
			tf.WriteLine("FightTime : "+this.FightTime.ToString()+",");
			tf.WriteLine("TotalDamage : "+this.TotalDamage.ToString()+",");
			tf.WriteLine("BriefStats : "+this.BriefStats.ToString());

			tf.Outdent();
			return tf.ToString();
		}

		public static StructMessageParser<UnionBossFightData> Parser = new StructMessageParser<UnionBossFightData>();
	}
}
