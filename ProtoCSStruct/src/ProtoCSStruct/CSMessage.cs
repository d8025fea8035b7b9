/*
 * Each struct holds one game message in a fixed-size, tightly packed layout and converts it to and
 * from the protobuf wire format through CodedOutputStream and CodedInputStream. For every type,
 * CalculateSize predicts exactly the bytes that WriteTo then emits, so both must test the same
 * fields under the same conditions and in the same order. ReadFrom is the inverse: it dispatches
 * on each incoming tag and assigns only the fields whose tags appear, so a reused value should be
 * cleared first for absent fields to read as zero. CSBattleCDChangeNotify nests a DBIDValue as a
 * length-delimited sub-message. Three types hold repeated containers that are given their tag and
 * write it themselves. Each type also offers a diagnostic ToString and a static parser instance.
 */
using System;
using System.Runtime.InteropServices;


namespace ProtoCSStruct {
	/// <summary>
	/// Pack = 1 removes padding between fields, and Size fixes the total at SizeOf bytes; the two
	/// fields fill 12 bytes and the remaining 4 are trailing padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = CSBattleStageEndNotify.SizeOf)]
	public struct CSBattleStageEndNotify :
		IStructMessage<CSBattleStageEndNotify> {

		/// <summary>
		/// SizeOf is the in-memory size returned by StructSizeof and named in the layout attribute;
		/// the serialized length is a separate value computed by CalculateSize.
		/// </summary>
		public const int SizeOf = 16;
		public System.UInt64 BattleId;
		public System.Int32 NowStage;

		public int StructSizeof() {
			return SizeOf;
		}


		public string GetName() {
			return "CSBattleStageEndNotify";
		}

		/// <summary>
		/// Each non-zero field costs one tag byte plus the varint length of its value; one byte is
		/// enough because every tag in these messages is below 128. For BattleId = 300 and NowStage
		/// = 0 the result is 1 + 2 = 3, since 300 needs two varint bytes and a zero NowStage is
		/// left off the wire.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (BattleId != 0UL) {
				size += 1 + WireFormat.ComputeUInt64Size(BattleId);
			}
			if (NowStage != 0) {
				size += 1 + WireFormat.ComputeInt32Size(NowStage);
			}
			return size;
		}

		/// <summary>
		/// Each field ends at zero whether or not its guard is taken; the guard only skips a store
		/// that would change nothing.
		/// </summary>
		public void Clear() {
			if (BattleId != 0UL) {
				BattleId = 0UL;
			}
			if (NowStage != 0) {
				NowStage = 0;
			}
		}

		/// <summary>
		/// Plain field assignments; other is taken by ref, so the caller's struct is read in place
		/// and not passed as a copy.
		/// </summary>
		public void CopyFrom(ref CSBattleStageEndNotify other) {
			BattleId = other.BattleId;
			NowStage = other.NowStage;
		}

		/// <summary>
		/// A tag combines field number and wire type as (field &lt;&lt; 3) | type: 8 is field 1 and
		/// 16 is field 2, both varint (type 0). The zero checks and order match CalculateSize, so
		/// the bytes written equal its result, and an all-zero message writes nothing.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (BattleId != 0UL) {
				output.WriteTag(8);
				output.WriteUInt64(BattleId);
			}
			if (NowStage != 0) {
				output.WriteTag(16);
				output.WriteInt32(NowStage);
			}
		}

		/// <summary>
		/// The loop ends when ReadTag returns 0, at the end of input or of a limit pushed by an
		/// enclosing reader. Tags not listed fall to default and are skipped with SkipLastField, so
		/// unexpected fields are tolerated. A tag that appears twice overwrites the earlier value,
		/// so the last one wins.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default: {
						input.SkipLastField();
						break;
					}
				case 8: {
						BattleId = input.ReadUInt64();
						break;
					}
				case 16: {
						NowStage = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Lists every field, zeros included, as indented "Name : value" lines inside braces; the
		/// last field line carries the closing brace.
		/// </summary>
		public override string ToString() {
			var bt = new MessageFormat();
			bt.WriteLine("{");
			bt.Indent();
			bt.WriteLine("BattleId : " + this.BattleId.ToString() + ",");
			bt.WriteLine("NowStage : " + this.NowStage.ToString() + " }");
			bt.Outdent();
			return bt.ToString();
		}

		/// <summary>
		/// One parser instance per message type, held in a static field that every value of the
		/// struct shares.
		/// </summary>
		public static StructMessageParser<CSBattleStageEndNotify> Parser = 
			new StructMessageParser<CSBattleStageEndNotify>();

	}

	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = CSBattleCDChangeNotify.SizeOf)]
	public struct CSBattleCDChangeNotify :
		IStructMessage<CSBattleCDChangeNotify> {

		public const int SizeOf = 32;
		public System.UInt64 BattleId;
		public System.UInt64 DescId;
		public DBIDValue SpellCD;

		public int StructSizeof() {
			return SizeOf;
		}


		public string GetName() {
			return "CSBattleCDChangeNotify";
		}

		public int CalculateSize() {
			int size = 0;
			if (BattleId != 0UL) {
				size += 1 + WireFormat.ComputeUInt64Size(BattleId);
			}
			if (DescId != 0UL) {
				size += 1 + WireFormat.ComputeUInt64Size(DescId);
			}
			// A SpellCD whose encoded size is 0 is omitted entirely, matching the same test in
			// WriteTo.
			if (SpellCD.CalculateSize() != 0) {
				int tt_size = SpellCD.CalculateSize();
				// A nested message costs its tag byte, a varint length prefix and its body. For a
				// 5-byte SpellCD body this adds 1 + 5 + 1 = 7 bytes.
				size += 1 + tt_size + WireFormat.ComputeLengthSize(tt_size);
			}
			return size;
		}

		/// <summary>
		/// SpellCD has no single scalar to compare with zero, so it is always reset through its own
		/// Clear.
		/// </summary>
		public void Clear() {
			if (BattleId != 0UL) {
				BattleId = 0UL;
			}
			if (DescId != 0UL) {
				DescId = 0UL;
			}
			SpellCD.Clear();
		}

		/// <summary>
		/// The ids are plain assignments, while SpellCD is copied through its own CopyFrom by ref.
		/// </summary>
		public void CopyFrom(ref CSBattleCDChangeNotify other) {
			BattleId = other.BattleId;
			DescId = other.DescId;
			SpellCD.CopyFrom(ref other.SpellCD);
		}

		public void WriteTo(CodedOutputStream output) {
			if (BattleId != 0UL) {
				output.WriteTag(8);
				output.WriteUInt64(BattleId);
			}
			if (DescId != 0UL) {
				output.WriteTag(16);
				output.WriteUInt64(DescId);
			}
			if (SpellCD.CalculateSize() != 0) {
				// 26 is field 3 with wire type 2, length-delimited: (3 << 3) | 2. The length
				// written next must equal the bytes SpellCD.WriteTo then emits. SpellCD's
				// CalculateSize and WriteTo therefore have to agree, or every field after this one
				// is framed at the wrong offset.
				output.WriteTag(26);
				int tt_size = SpellCD.CalculateSize();
				output.WriteLength(tt_size);
				SpellCD.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default: {
						input.SkipLastField();
						break;
					}
				case 8: {
						BattleId = input.ReadUInt64();
						break;
					}
				case 16: {
						DescId = input.ReadUInt64();
						break;
					}
				case 26: {
						// The length prefix becomes a temporary limit, so SpellCD.ReadFrom's own
						// tag loop stops at the end of the nested body and does not consume the
						// outer message's remaining fields.
						var length = input.ReadLength();
						var oldLimit = input.PushLimit(length);
						SpellCD.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// If the input ended before the declared length was consumed, the limit is
						// not reached and TruncatedMessage is thrown. Otherwise PopLimit restores
						// the outer limit saved in oldLimit, and the outer loop resumes.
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
			var bt = new MessageFormat();
			bt.WriteLine("{");
			bt.Indent();
			bt.WriteLine("BattleId : " + this.BattleId.ToString() + ",");
			bt.WriteLine("DescId : " + this.DescId.ToString() + ",");
			// The nested value is rendered by SpellCD's own ToString.
			bt.WriteLine("SpellCD : " + this.SpellCD.ToString());
			bt.Outdent();
			return bt.ToString();
		}

		public static StructMessageParser<CSBattleCDChangeNotify> Parser = 
			new StructMessageParser<CSBattleCDChangeNotify>();

	}

	/// <summary>
	/// BattleId, State and TickSeq fill exactly 16 bytes, so the Size attribute adds no padding
	/// here.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = CSSetBattleStateReq.SizeOf)]
	public struct CSSetBattleStateReq :
		IStructMessage<CSSetBattleStateReq> {

		public const int SizeOf = 16;
		public System.UInt64 BattleId;
		public System.Int32 State;
		public System.Int32 TickSeq;

		public int StructSizeof() {
			return SizeOf;
		}


		public string GetName() {
			return "CSSetBattleStateReq";
		}

		public int CalculateSize() {
			int size = 0;
			if (BattleId != 0UL) {
				size += 1 + WireFormat.ComputeUInt64Size(BattleId);
			}
			if (State != 0) {
				size += 1 + WireFormat.ComputeInt32Size(State);
			}
			if (TickSeq != 0) {
				size += 1 + WireFormat.ComputeInt32Size(TickSeq);
			}
			return size;
		}

		public void Clear() {
			if (BattleId != 0UL) {
				BattleId = 0UL;
			}
			if (State != 0) {
				State = 0;
			}
			if (TickSeq != 0) {
				TickSeq = 0;
			}
		}

		public void CopyFrom(ref CSSetBattleStateReq other) {
			BattleId = other.BattleId;
			State = other.State;
			TickSeq = other.TickSeq;
		}

		/// <summary>
		/// Fields 1 to 3 map to tags 8, 16 and 24, all varints; each is written only when non-zero.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (BattleId != 0UL) {
				output.WriteTag(8);
				output.WriteUInt64(BattleId);
			}
			if (State != 0) {
				output.WriteTag(16);
				output.WriteInt32(State);
			}
			if (TickSeq != 0) {
				output.WriteTag(24);
				output.WriteInt32(TickSeq);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default: {
						input.SkipLastField();
						break;
					}
				case 8: {
						BattleId = input.ReadUInt64();
						break;
					}
				case 16: {
						State = input.ReadInt32();
						break;
					}
				// Each case value must equal the tag WriteTo writes for that field, or the field
				// is skipped as unknown on the way back in.
				case 24: {
						TickSeq = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var bt = new MessageFormat();
			bt.WriteLine("{");
			bt.Indent();
			bt.WriteLine("BattleId : " + this.BattleId.ToString() + ",");
			bt.WriteLine("State : " + this.State.ToString() + ",");
			bt.WriteLine("TickSeq : " + this.TickSeq.ToString() + " }");
			bt.Outdent();
			return bt.ToString();
		}

		public static StructMessageParser<CSSetBattleStateReq> Parser = 
			new StructMessageParser<CSSetBattleStateReq>();

	}

	/// <summary>
	/// With Pack = 1 the 8-byte BattleId sits at offset 4, directly after Ret, with no alignment
	/// padding; the fields total 20 bytes, and Size pads the struct to 24.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = CSSetBattleStateRes.SizeOf)]
	public struct CSSetBattleStateRes :
		IStructMessage<CSSetBattleStateRes> {

		public const int SizeOf = 24;
		public System.Int32 Ret;
		public System.UInt64 BattleId;
		public System.Int32 State;
		public System.Int32 TickSeq;

		public int StructSizeof() {
			return SizeOf;
		}


		public string GetName() {
			return "CSSetBattleStateRes";
		}

		public int CalculateSize() {
			int size = 0;
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (BattleId != 0UL) {
				size += 1 + WireFormat.ComputeUInt64Size(BattleId);
			}
			if (State != 0) {
				size += 1 + WireFormat.ComputeInt32Size(State);
			}
			if (TickSeq != 0) {
				size += 1 + WireFormat.ComputeInt32Size(TickSeq);
			}
			return size;
		}

		public void Clear() {
			if (Ret != 0) {
				Ret = 0;
			}
			if (BattleId != 0UL) {
				BattleId = 0UL;
			}
			if (State != 0) {
				State = 0;
			}
			if (TickSeq != 0) {
				TickSeq = 0;
			}
		}

		public void CopyFrom(ref CSSetBattleStateRes other) {
			Ret = other.Ret;
			BattleId = other.BattleId;
			State = other.State;
			TickSeq = other.TickSeq;
		}

		/// <summary>
		/// Ret takes field 1 (tag 8), which shifts BattleId, State and TickSeq to fields 2 to 4.
		/// These tags differ from CSSetBattleStateReq's for the same field names, so bytes from one
		/// type decode into the wrong fields of the other.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (BattleId != 0UL) {
				output.WriteTag(16);
				output.WriteUInt64(BattleId);
			}
			if (State != 0) {
				output.WriteTag(24);
				output.WriteInt32(State);
			}
			if (TickSeq != 0) {
				output.WriteTag(32);
				output.WriteInt32(TickSeq);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default: {
						input.SkipLastField();
						break;
					}
				case 8: {
						Ret = input.ReadInt32();
						break;
					}
				case 16: {
						BattleId = input.ReadUInt64();
						break;
					}
				case 24: {
						State = input.ReadInt32();
						break;
					}
				case 32: {
						TickSeq = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var bt = new MessageFormat();
			bt.WriteLine("{");
			bt.Indent();
			bt.WriteLine("Ret : " + this.Ret.ToString() + ",");
			bt.WriteLine("BattleId : " + this.BattleId.ToString() + ",");
			bt.WriteLine("State : " + this.State.ToString() + ",");
			bt.WriteLine("TickSeq : " + this.TickSeq.ToString() + " }");
			bt.Outdent();
			return bt.ToString();
		}

		public static StructMessageParser<CSSetBattleStateRes> Parser = 
			new StructMessageParser<CSSetBattleStateRes>();

	}

	/// <summary>
	/// Ten 4-byte fields fill the 40 bytes exactly, so the layout has no trailing padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = CSSpellCastData.SizeOf)]
	public struct CSSpellCastData :
		IStructMessage<CSSpellCastData> {

		public const int SizeOf = 40;
		public System.UInt32 CasterId;
		public System.UInt32 SelectTargetId;
		public System.Int32 SpellId;
		public System.Int32 SpellShowId;
		public System.Int32 TriggerSpellId;
		public System.Int32 TriggerSpellShowId;
		public System.Int32 Seq;
		public System.Int32 CreateSpellId;
		public System.Int32 CreateSpellShowId;
		public System.Int32 SpellState;

		public int StructSizeof() {
			return SizeOf;
		}


		public string GetName() {
			return "CSSpellCastData";
		}

		/// <summary>
		/// Fields 1 to 10 use tags 8 through 80 in steps of 8, each a one-byte tag. For CasterId =
		/// 7 and SpellId = 1000 with the rest zero, size = (1 + 1) + (1 + 2) = 5, since 1000 needs
		/// two varint bytes.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (CasterId != 0U) {
				size += 1 + WireFormat.ComputeUInt32Size(CasterId);
			}
			if (SelectTargetId != 0U) {
				size += 1 + WireFormat.ComputeUInt32Size(SelectTargetId);
			}
			if (SpellId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(SpellId);
			}
			if (SpellShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(SpellShowId);
			}
			if (TriggerSpellId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(TriggerSpellId);
			}
			if (TriggerSpellShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(TriggerSpellShowId);
			}
			if (Seq != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			}
			if (CreateSpellId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(CreateSpellId);
			}
			if (CreateSpellShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(CreateSpellShowId);
			}
			if (SpellState != 0) {
				size += 1 + WireFormat.ComputeInt32Size(SpellState);
			}
			return size;
		}

		public void Clear() {
			if (CasterId != 0U) {
				CasterId = 0U;
			}
			if (SelectTargetId != 0U) {
				SelectTargetId = 0U;
			}
			if (SpellId != 0) {
				SpellId = 0;
			}
			if (SpellShowId != 0) {
				SpellShowId = 0;
			}
			if (TriggerSpellId != 0) {
				TriggerSpellId = 0;
			}
			if (TriggerSpellShowId != 0) {
				TriggerSpellShowId = 0;
			}
			if (Seq != 0) {
				Seq = 0;
			}
			if (CreateSpellId != 0) {
				CreateSpellId = 0;
			}
			if (CreateSpellShowId != 0) {
				CreateSpellShowId = 0;
			}
			if (SpellState != 0) {
				SpellState = 0;
			}
		}

		public void CopyFrom(ref CSSpellCastData other) {
			CasterId = other.CasterId;
			SelectTargetId = other.SelectTargetId;
			SpellId = other.SpellId;
			SpellShowId = other.SpellShowId;
			TriggerSpellId = other.TriggerSpellId;
			TriggerSpellShowId = other.TriggerSpellShowId;
			Seq = other.Seq;
			CreateSpellId = other.CreateSpellId;
			CreateSpellShowId = other.CreateSpellShowId;
			SpellState = other.SpellState;
		}

		public void WriteTo(CodedOutputStream output) {
			if (CasterId != 0U) {
				output.WriteTag(8);
				output.WriteUInt32(CasterId);
			}
			if (SelectTargetId != 0U) {
				output.WriteTag(16);
				output.WriteUInt32(SelectTargetId);
			}
			if (SpellId != 0) {
				output.WriteTag(24);
				output.WriteInt32(SpellId);
			}
			if (SpellShowId != 0) {
				output.WriteTag(32);
				output.WriteInt32(SpellShowId);
			}
			if (TriggerSpellId != 0) {
				output.WriteTag(40);
				output.WriteInt32(TriggerSpellId);
			}
			if (TriggerSpellShowId != 0) {
				output.WriteTag(48);
				output.WriteInt32(TriggerSpellShowId);
			}
			if (Seq != 0) {
				output.WriteTag(56);
				output.WriteInt32(Seq);
			}
			if (CreateSpellId != 0) {
				output.WriteTag(64);
				output.WriteInt32(CreateSpellId);
			}
			if (CreateSpellShowId != 0) {
				output.WriteTag(72);
				output.WriteInt32(CreateSpellShowId);
			}
			if (SpellState != 0) {
				output.WriteTag(80);
				output.WriteInt32(SpellState);
			}
		}

		/// <summary>
		/// Cases match the full tag, wire type included. A known field that arrives with another
		/// wire type therefore produces a different tag, falls to default and is skipped rather
		/// than misread.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default: {
						input.SkipLastField();
						break;
					}
				case 8: {
						CasterId = input.ReadUInt32();
						break;
					}
				case 16: {
						SelectTargetId = input.ReadUInt32();
						break;
					}
				case 24: {
						SpellId = input.ReadInt32();
						break;
					}
				case 32: {
						SpellShowId = input.ReadInt32();
						break;
					}
				case 40: {
						TriggerSpellId = input.ReadInt32();
						break;
					}
				case 48: {
						TriggerSpellShowId = input.ReadInt32();
						break;
					}
				case 56: {
						Seq = input.ReadInt32();
						break;
					}
				case 64: {
						CreateSpellId = input.ReadInt32();
						break;
					}
				case 72: {
						CreateSpellShowId = input.ReadInt32();
						break;
					}
				case 80: {
						SpellState = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var bt = new MessageFormat();
			bt.WriteLine("{");
			bt.Indent();
			bt.WriteLine("CasterId : " + this.CasterId.ToString() + ",");
			bt.WriteLine("SelectTargetId : " + this.SelectTargetId.ToString() + ",");
			bt.WriteLine("SpellId : " + this.SpellId.ToString() + ",");
			bt.WriteLine("SpellShowId : " + this.SpellShowId.ToString() + ",");
			bt.WriteLine("TriggerSpellId : " + this.TriggerSpellId.ToString() + ",");
			bt.WriteLine("TriggerSpellShowId : " + this.TriggerSpellShowId.ToString() + ",");
			bt.WriteLine("Seq : " + this.Seq.ToString() + ",");
			bt.WriteLine("CreateSpellId : " + this.CreateSpellId.ToString() + ",");
			bt.WriteLine("CreateSpellShowId : " + this.CreateSpellShowId.ToString() + ",");
			bt.WriteLine("SpellState : " + this.SpellState.ToString() + " }");
			bt.Outdent();
			return bt.ToString();
		}

		public static StructMessageParser<CSSpellCastData> Parser = 
			new StructMessageParser<CSSpellCastData>();

	}

	/// <summary>
	/// The four fields fill 16 bytes exactly and use the same tags and types as the first four
	/// fields of CSSpellCastData.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = CSBattleActorShowBegin.SizeOf)]
	public struct CSBattleActorShowBegin :
		IStructMessage<CSBattleActorShowBegin> {

		public const int SizeOf = 16;
		public System.UInt32 CasterId;
		public System.UInt32 SelectTargetId;
		public System.Int32 SpellId;
		public System.Int32 SpellShowId;

		public int StructSizeof() {
			return SizeOf;
		}


		public string GetName() {
			return "CSBattleActorShowBegin";
		}

		public int CalculateSize() {
			int size = 0;
			if (CasterId != 0U) {
				size += 1 + WireFormat.ComputeUInt32Size(CasterId);
			}
			if (SelectTargetId != 0U) {
				size += 1 + WireFormat.ComputeUInt32Size(SelectTargetId);
			}
			if (SpellId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(SpellId);
			}
			if (SpellShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(SpellShowId);
			}
			return size;
		}

		public void Clear() {
			if (CasterId != 0U) {
				CasterId = 0U;
			}
			if (SelectTargetId != 0U) {
				SelectTargetId = 0U;
			}
			if (SpellId != 0) {
				SpellId = 0;
			}
			if (SpellShowId != 0) {
				SpellShowId = 0;
			}
		}

		public void CopyFrom(ref CSBattleActorShowBegin other) {
			CasterId = other.CasterId;
			SelectTargetId = other.SelectTargetId;
			SpellId = other.SpellId;
			SpellShowId = other.SpellShowId;
		}

		public void WriteTo(CodedOutputStream output) {
			if (CasterId != 0U) {
				output.WriteTag(8);
				output.WriteUInt32(CasterId);
			}
			if (SelectTargetId != 0U) {
				output.WriteTag(16);
				output.WriteUInt32(SelectTargetId);
			}
			if (SpellId != 0) {
				output.WriteTag(24);
				output.WriteInt32(SpellId);
			}
			if (SpellShowId != 0) {
				output.WriteTag(32);
				output.WriteInt32(SpellShowId);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default: {
						input.SkipLastField();
						break;
					}
				case 8: {
						CasterId = input.ReadUInt32();
						break;
					}
				case 16: {
						SelectTargetId = input.ReadUInt32();
						break;
					}
				case 24: {
						SpellId = input.ReadInt32();
						break;
					}
				case 32: {
						SpellShowId = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var bt = new MessageFormat();
			bt.WriteLine("{");
			bt.Indent();
			bt.WriteLine("CasterId : " + this.CasterId.ToString() + ",");
			bt.WriteLine("SelectTargetId : " + this.SelectTargetId.ToString() + ",");
			bt.WriteLine("SpellId : " + this.SpellId.ToString() + ",");
			bt.WriteLine("SpellShowId : " + this.SpellShowId.ToString() + " }");
			bt.Outdent();
			return bt.ToString();
		}

		public static StructMessageParser<CSBattleActorShowBegin> Parser = 
			new StructMessageParser<CSBattleActorShowBegin>();

	}

	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = CSBattleActorShowEnd.SizeOf)]
	public struct CSBattleActorShowEnd :
		IStructMessage<CSBattleActorShowEnd> {

		public const int SizeOf = 656;
		public RepeatedCSSpellCastData_16 SpellList;
		public System.Int32 Side;
		public System.Int32 Energy;

		public int StructSizeof() {
			return SizeOf;
		}


		public string GetName() {
			return "CSBattleActorShowEnd";
		}

		/// <summary>
		/// No tag byte is added here, unlike the scalar fields: tag 10, field 1 with wire type 2,
		/// is handed to SpellList. WriteTo likewise leaves all writing for this field to
		/// SpellList.WriteTo, so the two stay consistent.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (SpellList.GetCount() != 0) {
				size += SpellList.CalculateSize(10);
			}
			if (Side != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Side);
			}
			if (Energy != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Energy);
			}
			return size;
		}

		public void Clear() {
			// The list is reset through its own Clear instead of a zero check, as it is a
			// container rather than a scalar.
			SpellList.Clear();
			if (Side != 0) {
				Side = 0;
			}
			if (Energy != 0) {
				Energy = 0;
			}
		}

		public void CopyFrom(ref CSBattleActorShowEnd other) {
			SpellList.CopyFrom(ref other.SpellList);
			Side = other.Side;
			Energy = other.Energy;
		}

		public void WriteTo(CodedOutputStream output) {
			if (SpellList.GetCount() != 0) {
				// Only a list with a non-zero count is written; an empty list produces no bytes
				// and no tag.
				SpellList.WriteTo(output, 10);
			}
			if (Side != 0) {
				output.WriteTag(16);
				output.WriteInt32(Side);
			}
			if (Energy != 0) {
				output.WriteTag(24);
				output.WriteInt32(Energy);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default: {
						input.SkipLastField();
						break;
					}
				case 10: {
						// Tag 10 passes control to SpellList.ReadFrom together with the tag, so
						// the container reads the field in the form its WriteTo produced.
						SpellList.ReadFrom(input, 10);
						break;
					}
				case 16: {
						Side = input.ReadInt32();
						break;
					}
				case 24: {
						Energy = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var bt = new MessageFormat();
			bt.WriteLine("{");
			bt.Indent();
			bt.WriteLine("SpellList : " + this.SpellList.ToString() + ",");
			bt.WriteLine("Side : " + this.Side.ToString() + ",");
			bt.WriteLine("Energy : " + this.Energy.ToString() + " }");
			bt.Outdent();
			return bt.ToString();
		}

		public static StructMessageParser<CSBattleActorShowEnd> Parser = 
			new StructMessageParser<CSBattleActorShowEnd>();

	}

	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = CSBattleActorActionBegin.SizeOf)]
	public struct CSBattleActorActionBegin :
		IStructMessage<CSBattleActorActionBegin> {

		public const int SizeOf = 80;
		public System.Int32 Round;
		public System.Int32 Side;
		public System.Int64 ActionTimeout;
		public RepeatedUint_12 HeroActionList;
		public System.Int32 Energy;
		public System.Int32 AutoAction;

		public int StructSizeof() {
			return SizeOf;
		}


		public string GetName() {
			return "CSBattleActorActionBegin";
		}

		public int CalculateSize() {
			int size = 0;
			if (Round != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Round);
			}
			if (Side != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Side);
			}
			if (ActionTimeout != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(ActionTimeout);
			}
			// HeroActionList is field 4 with wire type 2 (34 = (4 << 3) | 2), the length-delimited
			// form, while Round, Side, ActionTimeout, Energy and AutoAction are varints at fields
			// 1, 2, 3, 5 and 6.
			if (HeroActionList.GetCount() != 0) {
				size += HeroActionList.CalculateSize(34);
			}
			if (Energy != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Energy);
			}
			if (AutoAction != 0) {
				size += 1 + WireFormat.ComputeInt32Size(AutoAction);
			}
			return size;
		}

		public void Clear() {
			if (Round != 0) {
				Round = 0;
			}
			if (Side != 0) {
				Side = 0;
			}
			if (ActionTimeout != 0L) {
				ActionTimeout = 0L;
			}
			HeroActionList.Clear();
			if (Energy != 0) {
				Energy = 0;
			}
			if (AutoAction != 0) {
				AutoAction = 0;
			}
		}

		public void CopyFrom(ref CSBattleActorActionBegin other) {
			Round = other.Round;
			Side = other.Side;
			ActionTimeout = other.ActionTimeout;
			HeroActionList.CopyFrom(ref other.HeroActionList);
			Energy = other.Energy;
			AutoAction = other.AutoAction;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Round != 0) {
				output.WriteTag(8);
				output.WriteInt32(Round);
			}
			if (Side != 0) {
				output.WriteTag(16);
				output.WriteInt32(Side);
			}
			// ActionTimeout is the only 64-bit scalar here, so it uses WriteInt64 and
			// ComputeInt64Size, and ReadInt64 on the way back in.
			if (ActionTimeout != 0L) {
				output.WriteTag(24);
				output.WriteInt64(ActionTimeout);
			}
			if (HeroActionList.GetCount() != 0) {
				HeroActionList.WriteTo(output, 34);
			}
			if (Energy != 0) {
				output.WriteTag(40);
				output.WriteInt32(Energy);
			}
			if (AutoAction != 0) {
				output.WriteTag(48);
				output.WriteInt32(AutoAction);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default: {
						input.SkipLastField();
						break;
					}
				case 8: {
						Round = input.ReadInt32();
						break;
					}
				case 16: {
						Side = input.ReadInt32();
						break;
					}
				case 24: {
						ActionTimeout = input.ReadInt64();
						break;
					}
				case 34: {
						// As with the size and write paths, tag 34 is passed through so the
						// container decodes what it encoded.
						HeroActionList.ReadFrom(input, 34);
						break;
					}
				case 40: {
						Energy = input.ReadInt32();
						break;
					}
				case 48: {
						AutoAction = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var bt = new MessageFormat();
			bt.WriteLine("{");
			bt.Indent();
			bt.WriteLine("Round : " + this.Round.ToString() + ",");
			bt.WriteLine("Side : " + this.Side.ToString() + ",");
			bt.WriteLine("ActionTimeout : " + this.ActionTimeout.ToString() + ",");
			bt.WriteLine("HeroActionList : " + this.HeroActionList.ToString() + ",");
			bt.WriteLine("Energy : " + this.Energy.ToString() + ",");
			bt.WriteLine("AutoAction : " + this.AutoAction.ToString() + " }");
			bt.Outdent();
			return bt.ToString();
		}

		public static StructMessageParser<CSBattleActorActionBegin> Parser = 
			new StructMessageParser<CSBattleActorActionBegin>();

	}

	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = CSHeroUpStarReq.SizeOf)]
	public struct CSHeroUpStarReq :
		IStructMessage<CSHeroUpStarReq> {

		public const int SizeOf = 32;
		public System.Int32 SerialNum;
		public RepeatedInt_4 CostSerialNum;
		public System.Int32 CostSpecialItemCount;

		public int StructSizeof() {
			return SizeOf;
		}


		public string GetName() {
			return "CSHeroUpStarReq";
		}

		/// <summary>
		/// CostSerialNum is field 2 in length-delimited form (18 = (2 &lt;&lt; 3) | 2), between
		/// varint fields 1 and 3. CalculateSize, WriteTo and ReadFrom all pass the same 18, which
		/// keeps the container's size, encoding and decoding aligned.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (SerialNum != 0) {
				size += 1 + WireFormat.ComputeInt32Size(SerialNum);
			}
			if (CostSerialNum.GetCount() != 0) {
				size += CostSerialNum.CalculateSize(18);
			}
			if (CostSpecialItemCount != 0) {
				size += 1 + WireFormat.ComputeInt32Size(CostSpecialItemCount);
			}
			return size;
		}

		public void Clear() {
			if (SerialNum != 0) {
				SerialNum = 0;
			}
			// The repeated field is reset through its own Clear, while the two scalars are zeroed
			// directly.
			CostSerialNum.Clear();
			if (CostSpecialItemCount != 0) {
				CostSpecialItemCount = 0;
			}
		}

		public void CopyFrom(ref CSHeroUpStarReq other) {
			SerialNum = other.SerialNum;
			CostSerialNum.CopyFrom(ref other.CostSerialNum);
			CostSpecialItemCount = other.CostSpecialItemCount;
		}

		public void WriteTo(CodedOutputStream output) {
			if (SerialNum != 0) {
				output.WriteTag(8);
				output.WriteInt32(SerialNum);
			}
			if (CostSerialNum.GetCount() != 0) {
				CostSerialNum.WriteTo(output, 18);
			}
			if (CostSpecialItemCount != 0) {
				output.WriteTag(24);
				output.WriteInt32(CostSpecialItemCount);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default: {
						input.SkipLastField();
						break;
					}
				case 8: {
						SerialNum = input.ReadInt32();
						break;
					}
				case 18: {
						// If tag 18 never appears in the input, CostSerialNum is not touched and
						// keeps whatever it held before the call.
						CostSerialNum.ReadFrom(input, 18);
						break;
					}
				case 24: {
						CostSpecialItemCount = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var bt = new MessageFormat();
			bt.WriteLine("{");
			bt.Indent();
			bt.WriteLine("SerialNum : " + this.SerialNum.ToString() + ",");
			bt.WriteLine("CostSerialNum : " + this.CostSerialNum.ToString() + ",");
			bt.WriteLine("CostSpecialItemCount : " + this.CostSpecialItemCount.ToString() + " }");
			bt.Outdent();
			return bt.ToString();
		}

		public static StructMessageParser<CSHeroUpStarReq> Parser = 
			new StructMessageParser<CSHeroUpStarReq>();

	}

}
