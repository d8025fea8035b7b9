/*
 * Defines request and response messages for campaign operations as value types, each encoding
 * itself in the protobuf wire format through CodedOutputStream and CodedInputStream. Every struct
 * follows the same cycle. CalculateSize predicts the encoded length, and WriteTo emits each
 * non-zero scalar as a one-byte tag plus a value and hands each non-empty repeated field its own
 * tag. ReadFrom loops over incoming tags, fills the known ones and skips the rest. Clear resets a
 * struct for reuse, CopyFrom copies field by field from a struct passed by reference, and ToString
 * renders an indented, brace-wrapped dump through MessageFormat. Zero scalars and empty
 * collections are never written, so on the wire a zero value looks the same as an absent field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;

namespace ProtoCSStruct
{
	// messages

	public struct CsCampaignStatUpdateReq : IStructMessage<CsCampaignStatUpdateReq>
	{
		// static Info number
		public const int SizeOf = 816;

		// fields

		public int CampType;
		/// <summary>
		/// Stats is field 2 on the wire. Its tag is 18 = (2 &lt;&lt; 3) | 2, where wire type 2
		/// means length-delimited. The int fields use wire type 0, so Round, as field 3, gets tag
		/// 24 = (3 &lt;&lt; 3) | 0.
		/// </summary>
		public RepeatedCampaignEventStatOne_32 Stats;
		public int Round;
		public int MyTili;
		public int MyStat;
		public int Seq;
		public int RoundStat;
		public int NoviceOp;
		/// <summary>
		/// NoviceGuidance is field 9, with tag 74 = (9 &lt;&lt; 3) | 2. Every tag in this struct is
		/// below 128, so each one fits in a single varint byte.
		/// </summary>
		public RepeatedIDValue32_32 NoviceGuidance;
		
		// methods

		public int StructSizeof() {
			// Returns the fixed constant SizeOf, which does not depend on field values.
			// CalculateSize, by contrast, measures the encoded length for the current contents.
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignStatUpdateReq";
        }

		/// <summary>
		/// Mirrors WriteTo condition by condition. Each non-zero int costs one tag byte plus
		/// whatever WireFormat.ComputeInt32Size reports for the value. Each non-empty repeated
		/// field reports its own size, given the tag it will be written under. If a field or guard
		/// changes in WriteTo but not here, the predicted length disagrees with the bytes actually
		/// written.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if (0 != CampType) {
				// The 1 is the tag byte: tag 8 is below 128, so it encodes as one varint byte. A
				// CampType of 0 adds nothing at all.
				size += 1 + WireFormat.ComputeInt32Size(CampType);
			}

			if (0 != Stats.GetCount()) {
				// Stats is skipped entirely when GetCount is 0, as in WriteTo, so an empty
				// collection contributes no bytes.
				size += Stats.CalculateSize(18U);
			}

			if (0 != Round) {
				size += 1 + WireFormat.ComputeInt32Size(Round);
			}

			if (0 != MyTili) {
				size += 1 + WireFormat.ComputeInt32Size(MyTili);
			}

			if (0 != MyStat) {
				size += 1 + WireFormat.ComputeInt32Size(MyStat);
			}

			if (0 != Seq) {
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			}

			if (0 != RoundStat) {
			    size += 1 + WireFormat.ComputeInt32Size(RoundStat);
			}

			if (0 != NoviceOp) {
				size += 1 + WireFormat.ComputeInt32Size(NoviceOp);
			}

			if (0 != NoviceGuidance.GetCount()) {
				// Passes tag 74, the same value WriteTo and ReadFrom use, so the collection sizes
				// its elements under the tag it is actually written with.
				size += NoviceGuidance.CalculateSize(74U);
			}

			return size;
		}
		
		/// <summary>
		/// Sets every int field to 0 and empties both collections through their own Clear. This is
		/// needed before reusing a struct with ReadFrom, because ReadFrom only overwrites fields
		/// whose tags appear in the input.
		/// </summary>
		public void Clear()
		{
			if (0 != CampType) {
				CampType = 0;
			}

			Stats.Clear();

			if (0 != Round) {
				Round = 0;
			}

			if (0 != MyTili) {
				MyTili = 0;
			}

			if (0 != MyStat) {
				MyStat = 0;
			}

			if (0 != Seq) {
				Seq = 0;
			}

			if (0 != RoundStat) {
			    RoundStat = 0;
			}

			if (0 != NoviceOp) {
				NoviceOp = 0;
			}

			NoviceGuidance.Clear();
		}

		/// <summary>
		/// Takes the source by ref, so the struct itself is not copied on the call. Ints are
		/// assigned directly, and Stats and NoviceGuidance copy themselves through their own
		/// CopyFrom.
		/// </summary>
		public void CopyFrom(ref CsCampaignStatUpdateReq other)
		{
			CampType = other.CampType;
			Stats.CopyFrom(ref other.Stats);
			Round = other.Round;
			MyTili = other.MyTili;
			MyStat = other.MyStat;
			Seq = other.Seq;
			RoundStat = other.RoundStat;
			NoviceOp = other.NoviceOp;
			NoviceGuidance.CopyFrom(ref other.NoviceGuidance);
		}

		/// <summary>
		/// Writes fields in ascending field-number order, each guarded exactly as in CalculateSize.
		/// An all-zero struct with empty collections writes no bytes, and CalculateSize returns 0
		/// for it.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (0 != CampType) {
				// Tag 8 = (1 << 3) | 0 marks field 1 with wire type 0, a varint.
				output.WriteTag(8U);
				output.WriteInt32(CampType);
			}

			if (0 != Stats.GetCount()) {
				// Stats receives its length-delimited tag 18 and writes its own elements under it.
				Stats.WriteTo(output, 18U);
			}
			if (0 != Round) {
				output.WriteTag(24U);
				output.WriteInt32(Round);
			}

			if (0 != MyTili) {
				output.WriteTag(32U);
				output.WriteInt32(MyTili);
			}

			if (0 != MyStat) {
				output.WriteTag(40U);
				output.WriteInt32(MyStat);
			}

			if (0 != Seq) {
				output.WriteTag(48U);
				output.WriteInt32(Seq);
			}

			if (0 != RoundStat) {
				output.WriteTag(56U);
				output.WriteInt32(RoundStat);
			}

			if (0 != NoviceOp) {
				output.WriteTag(64U);
				output.WriteInt32(NoviceOp);
			}

			if (0 != NoviceGuidance.GetCount()) {
				// NoviceGuidance is written last because it has the highest field number, 9.
				NoviceGuidance.WriteTo(output, 74U);
			}
		}
		/// <summary>
		/// Loops until ReadTag returns 0. When the same scalar tag appears twice, the later value
		/// overwrites the earlier one. Fields whose tags never appear keep whatever the struct held
		/// before the call.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			// Each case matches the whole tag, field number and wire type together. If a known
    			// field arrives with a different wire type, it matches no case and falls to the
    			// default branch.
    			switch (tag) {
    			    case 8: {
    				CampType = input.ReadInt32();
    				break;
    			    }

    			    case 18: {
    				// Stats receives the tag it was matched on, 18, the same value WriteTo passes.
    				Stats.ReadFrom(input, 18U);
    				break;
    			    }

    			    case 24: {
    				Round = input.ReadInt32();
    				break;
    			    }

    			    case 32: {
    				MyTili = input.ReadInt32();
    				break;
    			    }

    			    case 40: {
    				MyStat = input.ReadInt32();
    				break;
    			    }

    			    case 48: {
    				Seq = input.ReadInt32();
    				break;
    			    }

    			    case 56: {
    				RoundStat = input.ReadInt32();
    				break;
    			    }

    			    case 64: {
    				NoviceOp = input.ReadInt32();
    				break;
    			    }

    			    case 74: {
    				// Tag 74 here must stay equal to the tag used in WriteTo. Otherwise
    				// NoviceGuidance written by this struct would be skipped when read back.
    				NoviceGuidance.ReadFrom(input, 74U);
    				break;
    			    }

    			    default: {
    				// Unknown tags are skipped rather than rejected, so input carrying extra
    				// fields still parses. The skipped data is not stored, so WriteTo never
    				// re-emits it.
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		/// <summary>
		/// Writes one "Name : value" line per field. Every line ends with a comma except the last,
		/// which closes with " }". Indent before the fields and Outdent after set the nesting, and
		/// collections print through their own ToString.
		/// </summary>
		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("CampType : " + CampType.ToString() + ",");
			buf.WriteLine("Stats : " + Stats.ToString() + ",");
			buf.WriteLine("Round : " + Round.ToString() + ",");
			buf.WriteLine("MyTili : " + MyTili.ToString() + ",");
			buf.WriteLine("MyStat : " + MyStat.ToString() + ",");
			buf.WriteLine("Seq : " + Seq.ToString() + ",");
			buf.WriteLine("RoundStat : " + RoundStat.ToString() + ",");
			buf.WriteLine("NoviceOp : " + NoviceOp.ToString() + ",");
			buf.WriteLine("NoviceGuidance : " + NoviceGuidance.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		/// <summary>
		/// A single StructMessageParser for this message type, held in a static field and shared by
		/// all instances.
		/// </summary>
		public static StructMessageParser<CsCampaignStatUpdateReq> Parser = new StructMessageParser<CsCampaignStatUpdateReq>();
	}
	/// <summary>
	/// A response carrying only Seq as field 1, tag 8. With Seq 0 it encodes to zero bytes and
	/// CalculateSize returns 0.
	/// </summary>
	public struct CsCampaignStatUpdateRes : IStructMessage<CsCampaignStatUpdateRes>
	{
		// static Info number
		public const int SizeOf = 8;

		// fields

		public int Seq;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignStatUpdateRes";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != Seq) {
				// For example, Seq 1 costs one tag byte plus the size ComputeInt32Size reports for
				// 1.
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != Seq) {
				Seq = 0;
			}
		}

		public void CopyFrom(ref CsCampaignStatUpdateRes other)
		{
			Seq = other.Seq;
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != Seq) {
				output.WriteTag(8U);
				output.WriteInt32(Seq);
			}
		}
		/// <summary>
		/// Tag 8 is the only known tag, so everything else goes to SkipLastField, and Seq keeps its
		/// prior value if tag 8 never arrives.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				Seq = input.ReadInt32();
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("Seq : " + Seq.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignStatUpdateRes> Parser = new StructMessageParser<CsCampaignStatUpdateRes>();
	}
	/// <summary>
	/// A request with two ints as fields 1 and 2 and TargetEventIds as field 3. Their tags 8, 16
	/// and 26 carry wire types 0, 0 and 2.
	/// </summary>
	public struct CsCampaignCastspellReq : IStructMessage<CsCampaignCastspellReq>
	{
		// static Info number
		public const int SizeOf = 48;

		// fields

		public int CastEventId;
		public int SpellId;
		public RepeatedInt_8 TargetEventIds;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignCastspellReq";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != CastEventId) {
				size += 1 + WireFormat.ComputeInt32Size(CastEventId);
			}

			if (0 != SpellId) {
				size += 1 + WireFormat.ComputeInt32Size(SpellId);
			}

			if (0 != TargetEventIds.GetCount()) {
				// Tag 26 = (3 << 3) | 2 is the length-delimited field 3. TargetEventIds sizes
				// itself under that tag.
				size += TargetEventIds.CalculateSize(26U);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != CastEventId) {
				CastEventId = 0;
			}

			if (0 != SpellId) {
				SpellId = 0;
			}

			TargetEventIds.Clear();
		}

		/// <summary>
		/// Assignment copies the two ints, and TargetEventIds copies itself through its own
		/// CopyFrom.
		/// </summary>
		public void CopyFrom(ref CsCampaignCastspellReq other)
		{
			CastEventId = other.CastEventId;
			SpellId = other.SpellId;
			TargetEventIds.CopyFrom(ref other.TargetEventIds);
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != CastEventId) {
				output.WriteTag(8U);
				output.WriteInt32(CastEventId);
			}

			if (0 != SpellId) {
				output.WriteTag(16U);
				output.WriteInt32(SpellId);
			}

			if (0 != TargetEventIds.GetCount()) {
				TargetEventIds.WriteTo(output, 26U);
			}
		}
		/// <summary>
		/// Overwrites CastEventId and SpellId only when tags 8 and 16 arrive, so clear a reused
		/// struct first.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				CastEventId = input.ReadInt32();
    				break;
    			    }

    			    case 16: {
    				SpellId = input.ReadInt32();
    				break;
    			    }

    			    case 26: {
    				// Uses the same tag 26 as WriteTo. If one changed without the other,
    				// TargetEventIds would fall into the default branch on read.
    				TargetEventIds.ReadFrom(input, 26U);
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("CastEventId : " + CastEventId.ToString() + ",");
			buf.WriteLine("SpellId : " + SpellId.ToString() + ",");
			buf.WriteLine("TargetEventIds : " + TargetEventIds.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignCastspellReq> Parser = new StructMessageParser<CsCampaignCastspellReq>();
	}
	/// <summary>
	/// Uses the same tags as CsCampaignCastspellReq for fields 1 to 3 and adds Ret as field 4 with
	/// tag 32. The shared fields therefore encode identically in request and response.
	/// </summary>
	public struct CsCampaignCastspellRes : IStructMessage<CsCampaignCastspellRes>
	{
		// static Info number
		public const int SizeOf = 56;

		// fields

		public int CastEventId;
		public int SpellId;
		public RepeatedInt_8 TargetEventIds;
		public int Ret;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignCastspellRes";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != CastEventId) {
				size += 1 + WireFormat.ComputeInt32Size(CastEventId);
			}

			if (0 != SpellId) {
				size += 1 + WireFormat.ComputeInt32Size(SpellId);
			}

			if (0 != TargetEventIds.GetCount()) {
				size += TargetEventIds.CalculateSize(26U);
			}

			// A Ret of 0 is not encoded, so the receiver cannot tell a zero Ret from one that was
			// never sent.
			if (0 != Ret) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != CastEventId) {
				CastEventId = 0;
			}

			if (0 != SpellId) {
				SpellId = 0;
			}

			TargetEventIds.Clear();

			if (0 != Ret) {
				Ret = 0;
			}
		}

		public void CopyFrom(ref CsCampaignCastspellRes other)
		{
			CastEventId = other.CastEventId;
			SpellId = other.SpellId;
			TargetEventIds.CopyFrom(ref other.TargetEventIds);
			Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != CastEventId) {
				output.WriteTag(8U);
				output.WriteInt32(CastEventId);
			}

			if (0 != SpellId) {
				output.WriteTag(16U);
				output.WriteInt32(SpellId);
			}

			if (0 != TargetEventIds.GetCount()) {
				TargetEventIds.WriteTo(output, 26U);
			}

			if (0 != Ret) {
				// Tag 32 = (4 << 3) | 0. It is written after TargetEventIds to keep ascending
				// field order.
				output.WriteTag(32U);
				output.WriteInt32(Ret);
			}
		}
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				CastEventId = input.ReadInt32();
    				break;
    			    }

    			    case 16: {
    				SpellId = input.ReadInt32();
    				break;
    			    }

    			    case 26: {
    				TargetEventIds.ReadFrom(input, 26U);
    				break;
    			    }

    			    // Tag 32 in this response is field 4 read as a varint into Ret.
    			    case 32: {
    				Ret = input.ReadInt32();
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("CastEventId : " + CastEventId.ToString() + ",");
			buf.WriteLine("SpellId : " + SpellId.ToString() + ",");
			buf.WriteLine("TargetEventIds : " + TargetEventIds.ToString() + ",");
			buf.WriteLine("Ret : " + Ret.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignCastspellRes> Parser = new StructMessageParser<CsCampaignCastspellRes>();
	}
	/// <summary>
	/// A two-field request: LayerId on tag 8 and Type on tag 16, both varints. If both are 0,
	/// nothing is written.
	/// </summary>
	public struct CsCampaignAllStatChangeReq : IStructMessage<CsCampaignAllStatChangeReq>
	{
		// static Info number
		public const int SizeOf = 8;

		// fields

		public int LayerId;
		public int Type;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignAllStatChangeReq";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != LayerId) {
				size += 1 + WireFormat.ComputeInt32Size(LayerId);
			}

			if (0 != Type) {
				// As with LayerId, the 1 counts tag 16, which also fits in one varint byte.
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != LayerId) {
				LayerId = 0;
			}

			if (0 != Type) {
				Type = 0;
			}
		}

		public void CopyFrom(ref CsCampaignAllStatChangeReq other)
		{
			LayerId = other.LayerId;
			Type = other.Type;
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != LayerId) {
				output.WriteTag(8U);
				output.WriteInt32(LayerId);
			}

			if (0 != Type) {
				output.WriteTag(16U);
				output.WriteInt32(Type);
			}
		}
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				LayerId = input.ReadInt32();
    				break;
    			    }

    			    case 16: {
    				Type = input.ReadInt32();
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		/// <summary>
		/// The LayerId line ends with a comma and the Type line closes the brace. A field added
		/// after Type must take over the " }".
		/// </summary>
		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("LayerId : " + LayerId.ToString() + ",");
			buf.WriteLine("Type : " + Type.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignAllStatChangeReq> Parser = new StructMessageParser<CsCampaignAllStatChangeReq>();
	}
	/// <summary>
	/// Repeats LayerId and Type as fields 1 and 2. It follows them with two collections, Drops on
	/// tag 26 and AllCampaignStat on tag 34, and then Ret as field 5.
	/// </summary>
	public struct CsCampaignAllStatChangeRes : IStructMessage<CsCampaignAllStatChangeRes>
	{
		// static Info number
		public const int SizeOf = 192;

		// fields

		public int LayerId;
		public int Type;
		public RepeatedDropDataOne_4 Drops;
		public RepeatedInt_16 AllCampaignStat;
		public int Ret;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignAllStatChangeRes";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != LayerId) {
				size += 1 + WireFormat.ComputeInt32Size(LayerId);
			}

			if (0 != Type) {
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}

			if (0 != Drops.GetCount()) {
				size += Drops.CalculateSize(26U);
			}

			if (0 != AllCampaignStat.GetCount()) {
				// Tag 34 = (4 << 3) | 2 marks field 4 as length-delimited.
				size += AllCampaignStat.CalculateSize(34U);
			}

			if (0 != Ret) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != LayerId) {
				LayerId = 0;
			}

			if (0 != Type) {
				Type = 0;
			}

			// Both collections are emptied unconditionally by their own Clear; only the int fields
			// are checked against zero.
			Drops.Clear();
			AllCampaignStat.Clear();

			if (0 != Ret) {
				Ret = 0;
			}
		}

		/// <summary>
		/// The two collections copy through their own CopyFrom, in the same order they are declared
		/// and written.
		/// </summary>
		public void CopyFrom(ref CsCampaignAllStatChangeRes other)
		{
			LayerId = other.LayerId;
			Type = other.Type;
			Drops.CopyFrom(ref other.Drops);
			AllCampaignStat.CopyFrom(ref other.AllCampaignStat);
			Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != LayerId) {
				output.WriteTag(8U);
				output.WriteInt32(LayerId);
			}

			if (0 != Type) {
				output.WriteTag(16U);
				output.WriteInt32(Type);
			}

			if (0 != Drops.GetCount()) {
				Drops.WriteTo(output, 26U);
			}
			if (0 != AllCampaignStat.GetCount()) {
				AllCampaignStat.WriteTo(output, 34U);
			}

			if (0 != Ret) {
				// Tag 40 = (5 << 3) | 0. Ret has the highest field number, so it is written after
				// both collections.
				output.WriteTag(40U);
				output.WriteInt32(Ret);
			}
		}
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				LayerId = input.ReadInt32();
    				break;
    			    }

    			    case 16: {
    				Type = input.ReadInt32();
    				break;
    			    }

    			    case 26: {
    				Drops.ReadFrom(input, 26U);
    				break;
    			    }

    			    case 34: {
    				// AllCampaignStat reads under tag 34, matching the tag it is sized and written
    				// with.
    				AllCampaignStat.ReadFrom(input, 34U);
    				break;
    			    }

    			    case 40: {
    				Ret = input.ReadInt32();
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("LayerId : " + LayerId.ToString() + ",");
			buf.WriteLine("Type : " + Type.ToString() + ",");
			buf.WriteLine("Drops : " + Drops.ToString() + ",");
			buf.WriteLine("AllCampaignStat : " + AllCampaignStat.ToString() + ",");
			buf.WriteLine("Ret : " + Ret.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignAllStatChangeRes> Parser = new StructMessageParser<CsCampaignAllStatChangeRes>();
	}
	/// <summary>
	/// EventId and Race are int fields 1 and 2. ChoosenHero and HeroLineup are repeated fields 3
	/// and 4, with tags 26 and 34.
	/// </summary>
	public struct CsCampaignUpdateChessReq : IStructMessage<CsCampaignUpdateChessReq>
	{
		// static Info number
		public const int SizeOf = 216;

		// fields

		public int EventId;
		public int Race;
		public RepeatedIDValue32_16 ChoosenHero;
		public RepeatedIDValue32_8 HeroLineup;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignUpdateChessReq";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != EventId) {
				size += 1 + WireFormat.ComputeInt32Size(EventId);
			}

			if (0 != Race) {
				size += 1 + WireFormat.ComputeInt32Size(Race);
			}

			if (0 != ChoosenHero.GetCount()) {
				// Each collection is included only when non-empty, using the same tag and guard as
				// WriteTo.
				size += ChoosenHero.CalculateSize(26U);
			}

			if (0 != HeroLineup.GetCount()) {
				size += HeroLineup.CalculateSize(34U);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != EventId) {
				EventId = 0;
			}

			if (0 != Race) {
				Race = 0;
			}

			ChoosenHero.Clear();
			HeroLineup.Clear();
		}

		/// <summary>
		/// ChoosenHero and HeroLineup are copied through their own CopyFrom, and the ints by plain
		/// assignment.
		/// </summary>
		public void CopyFrom(ref CsCampaignUpdateChessReq other)
		{
			EventId = other.EventId;
			Race = other.Race;
			ChoosenHero.CopyFrom(ref other.ChoosenHero);
			HeroLineup.CopyFrom(ref other.HeroLineup);
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != EventId) {
				output.WriteTag(8U);
				output.WriteInt32(EventId);
			}

			if (0 != Race) {
				output.WriteTag(16U);
				output.WriteInt32(Race);
			}

			if (0 != ChoosenHero.GetCount()) {
				ChoosenHero.WriteTo(output, 26U);
			}
			if (0 != HeroLineup.GetCount()) {
				HeroLineup.WriteTo(output, 34U);
			}
		}
		/// <summary>
		/// Reads the four known tags; anything else, including a Ret tag 40, is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				EventId = input.ReadInt32();
    				break;
    			    }

    			    case 16: {
    				Race = input.ReadInt32();
    				break;
    			    }

    			    case 26: {
    				ChoosenHero.ReadFrom(input, 26U);
    				break;
    			    }

    			    case 34: {
    				HeroLineup.ReadFrom(input, 34U);
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("EventId : " + EventId.ToString() + ",");
			buf.WriteLine("Race : " + Race.ToString() + ",");
			buf.WriteLine("ChoosenHero : " + ChoosenHero.ToString() + ",");
			buf.WriteLine("HeroLineup : " + HeroLineup.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignUpdateChessReq> Parser = new StructMessageParser<CsCampaignUpdateChessReq>();
	}
	/// <summary>
	/// Has the same four fields and tags as CsCampaignUpdateChessReq, plus Ret as field 5 with tag
	/// 40. Each method here extends the request's version by that one varint field.
	/// </summary>
	public struct CsCampaignUpdateChessRes : IStructMessage<CsCampaignUpdateChessRes>
	{
		// static Info number
		public const int SizeOf = 224;

		// fields

		public int EventId;
		public int Race;
		public RepeatedIDValue32_16 ChoosenHero;
		public RepeatedIDValue32_8 HeroLineup;
		public int Ret;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignUpdateChessRes";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != EventId) {
				size += 1 + WireFormat.ComputeInt32Size(EventId);
			}

			if (0 != Race) {
				size += 1 + WireFormat.ComputeInt32Size(Race);
			}

			if (0 != ChoosenHero.GetCount()) {
				size += ChoosenHero.CalculateSize(26U);
			}

			if (0 != HeroLineup.GetCount()) {
				size += HeroLineup.CalculateSize(34U);
			}

			// Ret follows both collections in the size sum, matching the write order.
			if (0 != Ret) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != EventId) {
				EventId = 0;
			}

			if (0 != Race) {
				Race = 0;
			}

			ChoosenHero.Clear();
			HeroLineup.Clear();

			if (0 != Ret) {
				Ret = 0;
			}
		}

		public void CopyFrom(ref CsCampaignUpdateChessRes other)
		{
			EventId = other.EventId;
			Race = other.Race;
			ChoosenHero.CopyFrom(ref other.ChoosenHero);
			HeroLineup.CopyFrom(ref other.HeroLineup);
			Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != EventId) {
				output.WriteTag(8U);
				output.WriteInt32(EventId);
			}

			if (0 != Race) {
				output.WriteTag(16U);
				output.WriteInt32(Race);
			}

			if (0 != ChoosenHero.GetCount()) {
				ChoosenHero.WriteTo(output, 26U);
			}
			if (0 != HeroLineup.GetCount()) {
				HeroLineup.WriteTo(output, 34U);
			}

			if (0 != Ret) {
				// Ret as field 5 is written last, after HeroLineup.
				output.WriteTag(40U);
				output.WriteInt32(Ret);
			}
		}
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				EventId = input.ReadInt32();
    				break;
    			    }

    			    case 16: {
    				Race = input.ReadInt32();
    				break;
    			    }

    			    case 26: {
    				ChoosenHero.ReadFrom(input, 26U);
    				break;
    			    }

    			    case 34: {
    				HeroLineup.ReadFrom(input, 34U);
    				break;
    			    }

    			    case 40: {
    				Ret = input.ReadInt32();
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("EventId : " + EventId.ToString() + ",");
			buf.WriteLine("Race : " + Race.ToString() + ",");
			buf.WriteLine("ChoosenHero : " + ChoosenHero.ToString() + ",");
			buf.WriteLine("HeroLineup : " + HeroLineup.ToString() + ",");
			buf.WriteLine("Ret : " + Ret.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignUpdateChessRes> Parser = new StructMessageParser<CsCampaignUpdateChessRes>();
	}
	/// <summary>
	/// A single-field request with LayerId on tag 8. Its bytes match any other one-int message on
	/// tag 8, such as CsCampaignExitReq, so the message type cannot be recovered from the bytes
	/// alone.
	/// </summary>
	public struct CsCampaignResetAllReq : IStructMessage<CsCampaignResetAllReq>
	{
		// static Info number
		public const int SizeOf = 8;

		// fields

		public int LayerId;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignResetAllReq";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != LayerId) {
				size += 1 + WireFormat.ComputeInt32Size(LayerId);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != LayerId) {
				LayerId = 0;
			}
		}

		public void CopyFrom(ref CsCampaignResetAllReq other)
		{
			LayerId = other.LayerId;
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != LayerId) {
				output.WriteTag(8U);
				output.WriteInt32(LayerId);
			}
		}
		/// <summary>
		/// Only tag 8 is known here; all other tags are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				LayerId = input.ReadInt32();
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("LayerId : " + LayerId.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignResetAllReq> Parser = new StructMessageParser<CsCampaignResetAllReq>();
	}
	/// <summary>
	/// LayerId is on tag 8 and Ret on tag 16. Here Ret is field 2, written right after LayerId.
	/// </summary>
	public struct CsCampaignResetAllRes : IStructMessage<CsCampaignResetAllRes>
	{
		// static Info number
		public const int SizeOf = 8;

		// fields

		public int LayerId;
		public int Ret;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignResetAllRes";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != LayerId) {
				size += 1 + WireFormat.ComputeInt32Size(LayerId);
			}

			if (0 != Ret) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != LayerId) {
				LayerId = 0;
			}

			if (0 != Ret) {
				Ret = 0;
			}
		}

		public void CopyFrom(ref CsCampaignResetAllRes other)
		{
			LayerId = other.LayerId;
			Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != LayerId) {
				output.WriteTag(8U);
				output.WriteInt32(LayerId);
			}

			if (0 != Ret) {
				// Tag 16 = (2 << 3) | 0, a varint for field 2.
				output.WriteTag(16U);
				output.WriteInt32(Ret);
			}
		}
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				LayerId = input.ReadInt32();
    				break;
    			    }

    			    case 16: {
    				Ret = input.ReadInt32();
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("LayerId : " + LayerId.ToString() + ",");
			// Ret is the last line, so it closes the brace.
			buf.WriteLine("Ret : " + Ret.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignResetAllRes> Parser = new StructMessageParser<CsCampaignResetAllRes>();
	}
	/// <summary>
	/// Carries only Seq on tag 8, the same layout as CsCampaignStatUpdateRes and CsCampaignExitRes.
	/// </summary>
	public struct CsCampaignExitReq : IStructMessage<CsCampaignExitReq>
	{
		// static Info number
		public const int SizeOf = 8;

		// fields

		public int Seq;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignExitReq";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != Seq) {
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != Seq) {
				Seq = 0;
			}
		}

		public void CopyFrom(ref CsCampaignExitReq other)
		{
			Seq = other.Seq;
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != Seq) {
				output.WriteTag(8U);
				output.WriteInt32(Seq);
			}
		}
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			// Stops when ReadTag returns 0. A duplicate tag 8 leaves the last Seq read.
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				Seq = input.ReadInt32();
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			buf.WriteLine("Seq : " + Seq.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		public static StructMessageParser<CsCampaignExitReq> Parser = new StructMessageParser<CsCampaignExitReq>();
	}
	/// <summary>
	/// Has the same single Seq field and tag as CsCampaignExitReq; the two differ only in type,
	/// GetName and Parser.
	/// </summary>
	public struct CsCampaignExitRes : IStructMessage<CsCampaignExitRes>
	{
		// static Info number
		public const int SizeOf = 8;

		// fields

		public int Seq;
		
		// methods

		public int StructSizeof() {
			return SizeOf;
		}

        public string GetName()
        {
            return "CsCampaignExitRes";
        }

		public int CalculateSize()
		{
			int size = 0;

			if (0 != Seq) {
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			}

			return size;
		}
		
		public void Clear()
		{
			if (0 != Seq) {
				Seq = 0;
			}
		}

		public void CopyFrom(ref CsCampaignExitRes other)
		{
			Seq = other.Seq;
		}

		public void WriteTo(CodedOutputStream output) {
			if (0 != Seq) {
				output.WriteTag(8U);
				output.WriteInt32(Seq);
			}
		}
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u) {
    			switch (tag) {
    			    case 8: {
    				Seq = input.ReadInt32();
    				break;
    			    }

    			    default: {
    				input.SkipLastField();
    				break;
    			    }
    			}
			}
		}

		public override string ToString()
		{
			MessageFormat buf = new MessageFormat();
			buf.WriteLine("{");
			buf.Indent();
			// With one field, the single line both holds the value and closes the brace.
			buf.WriteLine("Seq : " + Seq.ToString() + " }");
			buf.Outdent();
			return buf.ToString();
		}
		/// <summary>
		/// Parser instance for CsCampaignExitRes, shared through the static field.
		/// </summary>
		public static StructMessageParser<CsCampaignExitRes> Parser = new StructMessageParser<CsCampaignExitRes>();
	}
}
