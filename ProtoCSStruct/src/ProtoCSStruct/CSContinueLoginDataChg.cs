/*
 * Carries three int counters and one long value, encoded as protocol buffer varints under tags 8,
 * 16, 24 and 32 (fields 1 to 4, wire type 0). CalculateSize and WriteTo both omit any field equal
 * to 0, so an all-zero value encodes to no bytes. ReadFrom sets only the fields whose tags it
 * meets. Clear or CopyFrom should therefore come before reuse, or stale values survive a parse.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSContinueLoginDataChg : IStructMessage<CSContinueLoginDataChg>, IStructMessage {
		public const int SizeOf = 24;
		public int ShareCountYestoday;
		public int ContinueLoginDays;
		public long LastLoginDayTime;
		public int AccumulativeSignCount;

		public int StructSizeof() {
            return CSContinueLoginDataChg.SizeOf;
        }

        public string GetName() {
            return "CSContinueLoginDataChg";
        }

		/// <summary>
		/// Each non-zero field adds one tag byte plus its varint length. ContinueLoginDays = 7 adds
		/// 1 + 1 = 2. AccumulativeSignCount = 300 needs a two-byte varint and adds 3.
		/// LastLoginDayTime is sized with the 64-bit routine, so larger magnitudes take more bytes.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.ShareCountYestoday != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.ShareCountYestoday);
			}
			if (this.ContinueLoginDays != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.ContinueLoginDays);
			}
			if (this.LastLoginDayTime != 0) {
				size += 1 + WireFormat.ComputeInt64Size(this.LastLoginDayTime);
			}
			if (this.AccumulativeSignCount != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.AccumulativeSignCount);
			}
			return size;
		}

		public void Clear() {
			if (this.ShareCountYestoday != 0) {
				this.ShareCountYestoday = 0;
			}
			if (this.ContinueLoginDays != 0) {
				this.ContinueLoginDays = 0;
			}
			if (this.LastLoginDayTime != 0) {
				this.LastLoginDayTime = 0;
			}
			if (this.AccumulativeSignCount != 0) {
				this.AccumulativeSignCount = 0;
			}
		}

		/// <summary>
		/// Copies all four values field by field. The ref parameter passes the source struct by
		/// reference instead of copying it into the call.
		/// </summary>
		public void CopyFrom(ref CSContinueLoginDataChg other) {
			this.ShareCountYestoday = other.ShareCountYestoday;
			this.ContinueLoginDays = other.ContinueLoginDays;
			this.LastLoginDayTime = other.LastLoginDayTime;
			this.AccumulativeSignCount = other.AccumulativeSignCount;
		}

        public static StructMessageParser<CSContinueLoginDataChg> Parser = new StructMessageParser<CSContinueLoginDataChg>();
		/// <summary>
		/// The write order and tags here must stay in step with CalculateSize and with the cases in
		/// ReadFrom.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (this.ShareCountYestoday != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.ShareCountYestoday);
			}
			if (this.ContinueLoginDays != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.ContinueLoginDays);
			}
			if (this.LastLoginDayTime != 0) {
				output.WriteTag(24);
				output.WriteInt64(this.LastLoginDayTime);
			}
			if (this.AccumulativeSignCount != 0) {
				output.WriteTag(32);
				output.WriteInt32(this.AccumulativeSignCount);
			}
		}

		/// <summary>
		/// A field whose tag never appears keeps its earlier value. A tag outside 8, 16, 24 and 32
		/// is skipped with SkipLastField rather than rejected, so a sender that adds fields still
		/// parses.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
					this.ShareCountYestoday = input.ReadInt32();
					break;
				}
				case 16: {
					this.ContinueLoginDays = input.ReadInt32();
					break;
				}
				case 24: {
					this.LastLoginDayTime = input.ReadInt64();
					break;
				}
				case 32: {
					this.AccumulativeSignCount = input.ReadInt32();
					break;
				}

				}
			}
		}

		/// <summary>
		/// Builds an indented, brace-wrapped listing of the fields for display. The text is not an
		/// input to ReadFrom.
		/// </summary>
		public override string ToString() {
			var output = new MessageFormat();
			output.WriteLine("{");
			output.Indent();
			output.WriteLine("ShareCountYestoday : " + this.ShareCountYestoday + ",");
			output.WriteLine("ContinueLoginDays : " + this.ContinueLoginDays + ",");
			output.WriteLine("LastLoginDayTime : " + this.LastLoginDayTime + ",");
			output.WriteLine("AccumulativeSignCount : " + this.AccumulativeSignCount + " }");
			output.Outdent();
			return output.ToString();
		}
	}

}
