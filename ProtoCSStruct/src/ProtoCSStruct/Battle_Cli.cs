/*
 * Defines battle messages as value-type structs that encode and decode themselves in the protobuf
 * wire format through CodedOutputStream and CodedInputStream. Each struct follows one pattern.
 * CalculateSize predicts the encoded byte count. WriteTo emits each non-zero field as a one-byte
 * tag followed by a varint, in ascending field order. ReadFrom loops over tags until ReadTag
 * returns 0, assigning known fields and skipping unknown ones. Zero values are never written, so a
 * field left at zero and a field missing from the input decode to the same value. Clear resets the
 * fields to zero, CopyFrom copies them one by one, and each type holds one static
 * StructMessageParser instance.
 */
namespace ProtoCSStruct
{
	/// <summary>
	/// Carries one unsigned object id as field 1. An instance whose ObjId is 0 encodes to zero
	/// bytes, because that value is skipped on write.
	/// </summary>
	public struct CSBattleHeroDie:IStructMessage<CSBattleHeroDie> {
		/// <summary>
		/// StructSizeof returns this constant unchanged. Unlike CalculateSize, it does not depend
		/// on the field values.
		/// </summary>
		public const int SizeOf = 8;
		public uint ObjId;
		public int StructSizeof()
        {
			return SizeOf;
        }
		public string GetName()
        {
			return "CSBattleHeroDie";
        }
		
		/// <summary>
		/// Counts one tag byte plus the varint length of the value. For example, ObjId 5 gives 1 +
		/// 1 = 2 and ObjId 300 needs two varint bytes, giving 3. This uses the same non-zero
		/// condition as WriteTo, so the two must be changed together or the computed size will not
		/// match the bytes written.
		/// </summary>
		public int CalculateSize ()
		{
			int size = 0;
			if (ObjId != 0) {
				size += 1 + WireFormat.ComputeUInt32Size (ObjId);
			}
			return size;
		}
		
		/// <summary>
		/// Afterwards the struct encodes to nothing, since WriteTo skips zero fields.
		/// </summary>
		public void Clear()
		{
			if (ObjId != 0) {
				ObjId = 0;
			}
		}
		
		public void CopyFrom (ref CSBattleHeroDie other)
		{
			ObjId = other.ObjId;
		}
		
		public void WriteTo (CodedOutputStream output)
		{
			if (ObjId != 0) {
				// Tag 8 is field number 1 shifted left by three, combined with wire type 0
				// (varint).
				output.WriteTag (8);
				output.WriteUInt32 (ObjId);
			}
		}
		
		/// <summary>
		/// Reads until ReadTag returns 0, which ends the loop at the end of the available input. If
		/// tag 8 appears twice, the later value overwrites the earlier one. ObjId is not reset
		/// first, so it keeps its previous value when no tag 8 arrives.
		/// </summary>
		public void ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag ()) != 0) {
				if (tag != 8) {
					// Any other tag is skipped as a whole field, so input carrying additional
					// fields still decodes.
					input.SkipLastField ();
					continue;
				}
				ObjId = input.ReadUInt32 ();
			}
		}

		/// <summary>
		/// Builds an indented text dump wrapped in braces. The closing brace is appended to the
		/// last field's line rather than written after Outdent.
		/// </summary>
		public override string ToString()
        {
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("ObjId : " + ObjId + " }");
			mf.Outdent();
			return mf.ToString();
        }

		/// <summary>
		/// One shared parser instance per message type, created during the type's static
		/// initialization.
		/// </summary>
		public static StructMessageParser<CSBattleHeroDie> Parser = new StructMessageParser<CSBattleHeroDie>();
	}

	/// <summary>
	/// Holds five scalar fields numbered 1 to 5 and a repeated list of unsigned values as field 6.
	/// </summary>
	public struct CSBattleHeroSpellEffect:IStructMessage<CSBattleHeroSpellEffect> {
		public const int SizeOf = 48;
		public int SpellId;
		public int SpellShowId;
		public uint CasterId;
		public uint SelectTarget;
		public int EffectType;
		/// <summary>
		/// This inline repeated container has its own methods to size, write, read, copy and clear
		/// its entries; GetCount tells whether any entries exist.
		/// </summary>
		public RepeatedUint_4 EffectTargets;
		public int StructSizeof()
        {
			return SizeOf;
        }
		public string GetName()
        {
			return "CSBattleHeroSpellEffect";
        }
		
		public int CalculateSize ()
		{
			int size = 0;
			if (SpellId != 0) {
				// Under protobuf int32 encoding, a negative value such as SpellId = -1 is
				// sign-extended to a ten-byte varint, so it costs 11 bytes here. The unsigned
				// fields use ComputeUInt32Size and never exceed five value bytes.
				size += 1 + WireFormat.ComputeInt32Size (SpellId);
			}
			if (SpellShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (SpellShowId);
			}
			if (CasterId != 0) {
				size += 1 + WireFormat.ComputeUInt32Size (CasterId);
			}
			if (SelectTarget != 0) {
				size += 1 + WireFormat.ComputeUInt32Size (SelectTarget);
			}
			if (EffectType != 0) {
				size += 1 + WireFormat.ComputeInt32Size (EffectType);
			}
			// The list is sized only when it is non-empty. Tag 50 is field 6 with wire type 2, the
			// length-delimited packed form. No tag byte is added here, unlike the scalar fields,
			// so the container's result has to cover the tag and the length prefix itself.
			if (EffectTargets.GetCount () != 0) {
				size += this.EffectTargets.CalculateSize (50);
			}
			return size;
		}
		
		public void Clear()
		{
			if (SpellId != 0) {
				SpellId = 0;
			}
			if (SpellShowId != 0) {
				SpellShowId = 0;
			}
			if (CasterId != 0) {
				CasterId = 0;
			}
			if (SelectTarget != 0) {
				SelectTarget = 0;
			}
			if (EffectType != 0) {
				EffectType = 0;
			}
			// The container is cleared without a zero test, unlike the scalar fields above.
			EffectTargets.Clear ();
		}
		
		public void CopyFrom (ref CSBattleHeroSpellEffect other)
		{
			SpellId = other.SpellId;
			SpellShowId = other.SpellShowId;
			CasterId = other.CasterId;
			SelectTarget = other.SelectTarget;
			EffectType = other.EffectType;
			// Passing the field by ref lets the container read the source list in place instead of
			// receiving a copy of the container struct.
			EffectTargets.CopyFrom (ref other.EffectTargets);
		}
		
		public void WriteTo (CodedOutputStream output)
		{
			if (SpellId != 0) {
				output.WriteTag (8);
				output.WriteInt32 (SpellId);
			}
			if (SpellShowId != 0) {
				output.WriteTag (16);
				output.WriteInt32 (SpellShowId);
			}
			if (CasterId != 0) {
				output.WriteTag (24);
				output.WriteUInt32 (CasterId);
			}
			if (SelectTarget != 0) {
				output.WriteTag (32);
				output.WriteUInt32 (SelectTarget);
			}
			if (EffectType != 0) {
				output.WriteTag (40);
				output.WriteInt32 (EffectType);
			}
			if (EffectTargets.GetCount () != 0) {
				// The list is written last, as field 6, in the same packed form that CalculateSize
				// measured with tag 50.
				this.EffectTargets.WriteTo (output, 50);
			}
		}
		
		/// <summary>
		/// Dispatches with a switch in which every matched case continues the loop, so only
		/// unmatched tags reach SkipLastField.
		/// </summary>
		public void ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag ()) != 0) {
				switch (tag) {
				case 8:
					SpellId = input.ReadInt32 ();
					continue;
				case 16:
					SpellShowId = input.ReadInt32 ();
					continue;
				case 24:
					CasterId = input.ReadUInt32 ();
					continue;
				case 32:
					SelectTarget = input.ReadUInt32 ();
					continue;
				case 40:
					EffectType = input.ReadInt32 ();
					continue;
				case 50:
					// Only the packed form is recognised here. A field 6 value sent as a single
					// varint would carry tag 48, which falls through to SkipLastField.
					EffectTargets.ReadFrom (input, 50);
					continue;
				}
				input.SkipLastField ();
			}
		}

		public override string ToString()
        {
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("SpellId : " + SpellId + ",");
			mf.WriteLine("SpellShowId : " + SpellShowId + ",");
			mf.WriteLine("CasterId : " + CasterId + ",");
			mf.WriteLine("SelectTarget : " + SelectTarget + ",");
			mf.WriteLine("EffectType : " + EffectType + ",");
			// String concatenation calls the container's own ToString for the list.
			mf.WriteLine("EffectTargets : " + EffectTargets + " }");
			mf.Outdent();
			return mf.ToString();
        }

		public static StructMessageParser<CSBattleHeroSpellEffect> Parser = new StructMessageParser<CSBattleHeroSpellEffect>();
	}

	/// <summary>
	/// Holds eight fields numbered 1 to 8 in declaration order. ObjId is unsigned and the other
	/// seven are int32.
	/// </summary>
	public struct CSBattleAddBuff:IStructMessage<CSBattleAddBuff> {
		/// <summary>
		/// 32 equals eight four-byte fields.
		/// </summary>
		public const int SizeOf = 32;
		public uint ObjId;
		public int BuffId;
		public int BuffAddShowId;
		public int BuffExecShowId;
		public int CreateSpellId;
		public int CreateSpellShowId;
		public int AddLayer;
		public int BuffLayer;
		public int StructSizeof()
        {
			return SizeOf;
        }
		public string GetName()
        {
			return "CSBattleAddBuff";
        }
		
		/// <summary>
		/// Each field adds a flat 1 for its tag because field numbers up to 15 fit their tag in a
		/// single varint byte. Here the highest tag is 64, for field 8.
		/// </summary>
		public int CalculateSize ()
		{
			int size = 0;
			if (ObjId != 0) {
				size += 1 + WireFormat.ComputeUInt32Size (ObjId);
			}
			if (BuffId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (BuffId);
			}
			if (BuffAddShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (BuffAddShowId);
			}
			if (BuffExecShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (BuffExecShowId);
			}
			if (CreateSpellId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (CreateSpellId);
			}
			if (CreateSpellShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (CreateSpellShowId);
			}
			if (AddLayer != 0) {
				size += 1 + WireFormat.ComputeInt32Size (AddLayer);
			}
			if (BuffLayer != 0) {
				size += 1 + WireFormat.ComputeInt32Size (BuffLayer);
			}
			return size;
		}
		
		public void Clear()
		{
			if (ObjId != 0) {
				ObjId = 0;
			}
			if (BuffId != 0) {
				BuffId = 0;
			}
			if (BuffAddShowId != 0) {
				BuffAddShowId = 0;
			}
			if (BuffExecShowId != 0) {
				BuffExecShowId = 0;
			}
			if (CreateSpellId != 0) {
				CreateSpellId = 0;
			}
			if (CreateSpellShowId != 0) {
				CreateSpellShowId = 0;
			}
			if (AddLayer != 0) {
				AddLayer = 0;
			}
			if (BuffLayer != 0) {
				BuffLayer = 0;
			}
		}
		
		public void CopyFrom (ref CSBattleAddBuff other)
		{
			ObjId = other.ObjId;
			BuffId = other.BuffId;
			BuffAddShowId = other.BuffAddShowId;
			BuffExecShowId = other.BuffExecShowId;
			CreateSpellId = other.CreateSpellId;
			CreateSpellShowId = other.CreateSpellShowId;
			AddLayer = other.AddLayer;
			BuffLayer = other.BuffLayer;
		}
		
		/// <summary>
		/// Fields are written in ascending field number. Each tag is the field number shifted left
		/// by three, so BuffLayer, field 8, uses 64.
		/// </summary>
		public void WriteTo (CodedOutputStream output)
		{
			if (ObjId != 0) {
				output.WriteTag (8);
				output.WriteUInt32 (ObjId);
			}
			if (BuffId != 0) {
				output.WriteTag (16);
				output.WriteInt32 (BuffId);
			}
			if (BuffAddShowId != 0) {
				output.WriteTag (24);
				output.WriteInt32 (BuffAddShowId);
			}
			if (BuffExecShowId != 0) {
				output.WriteTag (32);
				output.WriteInt32 (BuffExecShowId);
			}
			if (CreateSpellId != 0) {
				output.WriteTag (40);
				output.WriteInt32 (CreateSpellId);
			}
			if (CreateSpellShowId != 0) {
				output.WriteTag (48);
				output.WriteInt32 (CreateSpellShowId);
			}
			if (AddLayer != 0) {
				output.WriteTag (56);
				output.WriteInt32 (AddLayer);
			}
			if (BuffLayer != 0) {
				output.WriteTag (64);
				output.WriteInt32 (BuffLayer);
			}
		}
		
		/// <summary>
		/// Fields absent from the input keep whatever values the struct held before the call, so a
		/// reused instance mixes old and new values unless Clear runs first.
		/// </summary>
		public void ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag ()) != 0) {
				switch (tag) {
				case 8:
					ObjId = input.ReadUInt32 ();
					continue;
				case 16:
					BuffId = input.ReadInt32 ();
					continue;
				case 24:
					BuffAddShowId = input.ReadInt32 ();
					continue;
				case 32:
					BuffExecShowId = input.ReadInt32 ();
					continue;
				case 40:
					CreateSpellId = input.ReadInt32 ();
					continue;
				case 48:
					CreateSpellShowId = input.ReadInt32 ();
					continue;
				case 56:
					AddLayer = input.ReadInt32 ();
					continue;
				case 64:
					BuffLayer = input.ReadInt32 ();
					continue;
				}
				// Reached for any tag other than 8, 16, and so on up to 64. This includes a known
				// field number arriving with a different wire type, such as tag 10 (field 1, wire
				// type 2), which is skipped rather than read as a varint.
				input.SkipLastField ();
			}
		}

		public override string ToString()
        {
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("ObjId : " + ObjId + ",");
			mf.WriteLine("BuffId : " + BuffId + ",");
			mf.WriteLine("BuffAddShowId : " + BuffAddShowId + ",");
			mf.WriteLine("BuffExecShowId : " + BuffExecShowId + ",");
			mf.WriteLine("CreateSpellId : " + CreateSpellId + ",");
			mf.WriteLine("CreateSpellShowId : " + CreateSpellShowId + ",");
			mf.WriteLine("AddLayer : " + AddLayer + ",");
			mf.WriteLine("BuffLayer : " + BuffLayer + " }");
			mf.Outdent();
			return mf.ToString();
        }

		public static StructMessageParser<CSBattleAddBuff> Parser = new StructMessageParser<CSBattleAddBuff>();
	}

	/// <summary>
	/// Uses the same size, field numbering and field types as CSBattleAddBuff. Only fields 5 to 7
	/// have different names.
	/// </summary>
	public struct CSBattleRemoveBuff:IStructMessage<CSBattleRemoveBuff> {
		public const int SizeOf = 32;
		public uint ObjId;
		public int BuffId;
		public int BuffAddShowId;
		public int BuffExecShowId;
		public int RemoveSpellId;
		public int RemoveSpellShowId;
		public int RemoveLayer;
		public int BuffLayer;
		public int StructSizeof()
        {
			return SizeOf;
        }
		public string GetName()
        {
			return "CSBattleRemoveBuff";
        }
		
		/// <summary>
		/// Worked example: with ObjId 7, BuffId 1001, BuffLayer 2 and all other fields zero, the
		/// size is 2 + 3 + 2 = 7 bytes. BuffId 1001 is above 127 and therefore needs two varint
		/// bytes.
		/// </summary>
		public int CalculateSize ()
		{
			int size = 0;
			if (ObjId != 0) {
				size += 1 + WireFormat.ComputeUInt32Size (ObjId);
			}
			if (BuffId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (BuffId);
			}
			if (BuffAddShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (BuffAddShowId);
			}
			if (BuffExecShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (BuffExecShowId);
			}
			if (RemoveSpellId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (RemoveSpellId);
			}
			if (RemoveSpellShowId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (RemoveSpellShowId);
			}
			if (RemoveLayer != 0) {
				size += 1 + WireFormat.ComputeInt32Size (RemoveLayer);
			}
			if (BuffLayer != 0) {
				size += 1 + WireFormat.ComputeInt32Size (BuffLayer);
			}
			return size;
		}
		
		public void Clear()
		{
			if (ObjId != 0) {
				ObjId = 0;
			}
			if (BuffId != 0) {
				BuffId = 0;
			}
			if (BuffAddShowId != 0) {
				BuffAddShowId = 0;
			}
			if (BuffExecShowId != 0) {
				BuffExecShowId = 0;
			}
			if (RemoveSpellId != 0) {
				RemoveSpellId = 0;
			}
			if (RemoveSpellShowId != 0) {
				RemoveSpellShowId = 0;
			}
			if (RemoveLayer != 0) {
				RemoveLayer = 0;
			}
			if (BuffLayer != 0) {
				BuffLayer = 0;
			}
		}
		
		public void CopyFrom (ref CSBattleRemoveBuff other)
		{
			ObjId = other.ObjId;
			BuffId = other.BuffId;
			BuffAddShowId = other.BuffAddShowId;
			BuffExecShowId = other.BuffExecShowId;
			RemoveSpellId = other.RemoveSpellId;
			RemoveSpellShowId = other.RemoveSpellShowId;
			RemoveLayer = other.RemoveLayer;
			BuffLayer = other.BuffLayer;
		}
		
		/// <summary>
		/// Uses the same tag values as CSBattleAddBuff.WriteTo, so the two encodings can only be
		/// told apart by context, not by their bytes.
		/// </summary>
		public void WriteTo (CodedOutputStream output)
		{
			if (ObjId != 0) {
				output.WriteTag (8);
				output.WriteUInt32 (ObjId);
			}
			if (BuffId != 0) {
				output.WriteTag (16);
				output.WriteInt32 (BuffId);
			}
			if (BuffAddShowId != 0) {
				output.WriteTag (24);
				output.WriteInt32 (BuffAddShowId);
			}
			if (BuffExecShowId != 0) {
				output.WriteTag (32);
				output.WriteInt32 (BuffExecShowId);
			}
			if (RemoveSpellId != 0) {
				output.WriteTag (40);
				output.WriteInt32 (RemoveSpellId);
			}
			if (RemoveSpellShowId != 0) {
				output.WriteTag (48);
				output.WriteInt32 (RemoveSpellShowId);
			}
			if (RemoveLayer != 0) {
				output.WriteTag (56);
				output.WriteInt32 (RemoveLayer);
			}
			if (BuffLayer != 0) {
				output.WriteTag (64);
				output.WriteInt32 (BuffLayer);
			}
		}
		
		/// <summary>
		/// Matches fields by tag number, not by name, so bytes written by CSBattleAddBuff decode
		/// here with fields 5 to 7 landing in the Remove fields.
		/// </summary>
		public void ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag ()) != 0) {
				switch (tag) {
				case 8:
					ObjId = input.ReadUInt32 ();
					continue;
				case 16:
					BuffId = input.ReadInt32 ();
					continue;
				case 24:
					BuffAddShowId = input.ReadInt32 ();
					continue;
				case 32:
					BuffExecShowId = input.ReadInt32 ();
					continue;
				case 40:
					RemoveSpellId = input.ReadInt32 ();
					continue;
				case 48:
					RemoveSpellShowId = input.ReadInt32 ();
					continue;
				case 56:
					RemoveLayer = input.ReadInt32 ();
					continue;
				case 64:
					BuffLayer = input.ReadInt32 ();
					continue;
				}
				input.SkipLastField ();
			}
		}

		public override string ToString()
        {
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("ObjId : " + ObjId + ",");
			mf.WriteLine("BuffId : " + BuffId + ",");
			mf.WriteLine("BuffAddShowId : " + BuffAddShowId + ",");
			mf.WriteLine("BuffExecShowId : " + BuffExecShowId + ",");
			mf.WriteLine("RemoveSpellId : " + RemoveSpellId + ",");
			mf.WriteLine("RemoveSpellShowId : " + RemoveSpellShowId + ",");
			mf.WriteLine("RemoveLayer : " + RemoveLayer + ",");
			mf.WriteLine("BuffLayer : " + BuffLayer + " }");
			mf.Outdent();
			return mf.ToString();
        }

		public static StructMessageParser<CSBattleRemoveBuff> Parser = new StructMessageParser<CSBattleRemoveBuff>();
	}

	/// <summary>
	/// Holds four int32 fields numbered 1 to 4: Round, Side, EnergyA and EnergyB.
	/// </summary>
	public struct CSBattleRoundStart:IStructMessage<CSBattleRoundStart> {
		public const int SizeOf = 16;
		public int Round;
		public int Side;
		public int EnergyA;
		public int EnergyB;
		public int StructSizeof()
        {
			return SizeOf;
        }
		public string GetName()
        {
			return "CSBattleRoundStart";
        }
		
		/// <summary>
		/// A Round or Side of 0 adds nothing to the size, and the reader sees 0 whether the field
		/// was sent as zero or not sent at all.
		/// </summary>
		public int CalculateSize ()
		{
			int size = 0;
			if (Round != 0) {
				size += 1 + WireFormat.ComputeInt32Size (Round);
			}
			if (Side != 0) {
				size += 1 + WireFormat.ComputeInt32Size (Side);
			}
			if (EnergyA != 0) {
				size += 1 + WireFormat.ComputeInt32Size (EnergyA);
			}
			if (EnergyB != 0) {
				size += 1 + WireFormat.ComputeInt32Size (EnergyB);
			}
			return size;
		}
		
		public void Clear()
		{
			if (Round != 0) {
				Round = 0;
			}
			if (Side != 0) {
				Side = 0;
			}
			if (EnergyA != 0) {
				EnergyA = 0;
			}
			if (EnergyB != 0) {
				EnergyB = 0;
			}
		}
		
		public void CopyFrom (ref CSBattleRoundStart other)
		{
			Round = other.Round;
			Side = other.Side;
			EnergyA = other.EnergyA;
			EnergyB = other.EnergyB;
		}
		
		/// <summary>
		/// Writes tags 8, 16, 24 and 32 for fields 1 to 4, matching the cases in ReadFrom.
		/// </summary>
		public void WriteTo (CodedOutputStream output)
		{
			if (Round != 0) {
				output.WriteTag (8);
				output.WriteInt32 (Round);
			}
			if (Side != 0) {
				output.WriteTag (16);
				output.WriteInt32 (Side);
			}
			if (EnergyA != 0) {
				output.WriteTag (24);
				output.WriteInt32 (EnergyA);
			}
			if (EnergyB != 0) {
				output.WriteTag (32);
				output.WriteInt32 (EnergyB);
			}
		}
		
		/// <summary>
		/// Tags other than the four known ones are skipped. Known tags that repeat overwrite the
		/// earlier value.
		/// </summary>
		public void ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag ()) != 0) {
				switch (tag) {
				case 8:
					Round = input.ReadInt32 ();
					continue;
				case 16:
					Side = input.ReadInt32 ();
					continue;
				case 24:
					EnergyA = input.ReadInt32 ();
					continue;
				case 32:
					EnergyB = input.ReadInt32 ();
					continue;
				}
				input.SkipLastField ();
			}
		}

		public override string ToString()
        {
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Round : " + Round + ",");
			mf.WriteLine("Side : " + Side + ",");
			mf.WriteLine("EnergyA : " + EnergyA + ",");
			mf.WriteLine("EnergyB : " + EnergyB + " }");
			mf.Outdent();
			return mf.ToString();
        }

		public static StructMessageParser<CSBattleRoundStart> Parser = new StructMessageParser<CSBattleRoundStart>();
	}

	/// <summary>
	/// Holds two int32 fields whose tags and types match the first two fields of
	/// CSBattleRoundStart.
	/// </summary>
	public struct CSBattleRoundEnd:IStructMessage<CSBattleRoundEnd> {
		public const int SizeOf = 8;
		public int Round;
		public int Side;
		public int StructSizeof()
        {
			return SizeOf;
        }
		public string GetName()
        {
			return "CSBattleRoundEnd";
        }
		
		/// <summary>
		/// Worked example: Round 3 and Side 1 give 2 + 2 = 4 bytes. Round 200 would need two varint
		/// bytes, raising the total to 5.
		/// </summary>
		public int CalculateSize ()
		{
			int size = 0;
			if (Round != 0) {
				size += 1 + WireFormat.ComputeInt32Size (Round);
			}
			if (Side != 0) {
				size += 1 + WireFormat.ComputeInt32Size (Side);
			}
			return size;
		}
		
		public void Clear()
		{
			if (Round != 0) {
				Round = 0;
			}
			if (Side != 0) {
				Side = 0;
			}
		}
		
		public void CopyFrom (ref CSBattleRoundEnd other)
		{
			Round = other.Round;
			Side = other.Side;
		}
		
		public void WriteTo (CodedOutputStream output)
		{
			if (Round != 0) {
				output.WriteTag (8);
				output.WriteInt32 (Round);
			}
			if (Side != 0) {
				output.WriteTag (16);
				output.WriteInt32 (Side);
			}
		}
		
		/// <summary>
		/// Fields not found in the input are left as they were before the call.
		/// </summary>
		public void ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag ()) != 0) {
				switch (tag) {
				case 8:
					Round = input.ReadInt32 ();
					continue;
				case 16:
					Side = input.ReadInt32 ();
					continue;
				}
				input.SkipLastField ();
			}
		}

		public override string ToString()
        {
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Round : " + Round + ",");
			mf.WriteLine("Side : " + Side + " }");
			mf.Outdent();
			return mf.ToString();
        }

		public static StructMessageParser<CSBattleRoundEnd> Parser = new StructMessageParser<CSBattleRoundEnd>();
	}

	/// <summary>
	/// Holds a 64-bit BattleId as field 1, followed by TickSeq, CasterId, TargetId and SpellId as
	/// fields 2 to 5.
	/// </summary>
	public struct CSBattleCastSpellReq:IStructMessage<CSBattleCastSpellReq> {
		/// <summary>
		/// 24 matches one eight-byte ulong plus four four-byte fields.
		/// </summary>
		public const int SizeOf = 24;
		public ulong BattleId;
		public int TickSeq;
		public uint CasterId;
		public uint TargetId;
		public int SpellId;
		public int StructSizeof()
        {
			return SizeOf;
        }
		public string GetName()
        {
			return "CSBattleCastSpellReq";
        }
		
		public int CalculateSize ()
		{
			int size = 0;
			if (BattleId != 0) {
				// A ulong varint can take up to ten bytes, so for large ids this field alone adds
				// 11.
				size += 1 + WireFormat.ComputeUInt64Size (BattleId);
			}
			if (TickSeq != 0) {
				size += 1 + WireFormat.ComputeInt32Size (TickSeq);
			}
			if (CasterId != 0) {
				size += 1 + WireFormat.ComputeUInt32Size (CasterId);
			}
			if (TargetId != 0) {
				size += 1 + WireFormat.ComputeUInt32Size (TargetId);
			}
			if (SpellId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (SpellId);
			}
			return size;
		}
		
		public void Clear()
		{
			if (BattleId != 0) {
				BattleId = 0;
			}
			if (TickSeq != 0) {
				TickSeq = 0;
			}
			if (CasterId != 0) {
				CasterId = 0;
			}
			if (TargetId != 0) {
				TargetId = 0;
			}
			if (SpellId != 0) {
				SpellId = 0;
			}
		}
		
		public void CopyFrom (ref CSBattleCastSpellReq other)
		{
			BattleId = other.BattleId;
			TickSeq = other.TickSeq;
			CasterId = other.CasterId;
			TargetId = other.TargetId;
			SpellId = other.SpellId;
		}
		
		public void WriteTo (CodedOutputStream output)
		{
			if (BattleId != 0) {
				output.WriteTag (8);
				// WriteUInt64 here pairs with ReadUInt64 in ReadFrom and ComputeUInt64Size in
				// CalculateSize, so changing BattleId's type means changing all three calls.
				output.WriteUInt64 (BattleId);
			}
			if (TickSeq != 0) {
				output.WriteTag (16);
				output.WriteInt32 (TickSeq);
			}
			if (CasterId != 0) {
				output.WriteTag (24);
				output.WriteUInt32 (CasterId);
			}
			if (TargetId != 0) {
				output.WriteTag (32);
				output.WriteUInt32 (TargetId);
			}
			if (SpellId != 0) {
				output.WriteTag (40);
				output.WriteInt32 (SpellId);
			}
		}
		
		/// <summary>
		/// Each of the five tags is a field number with wire type 0; anything else is passed to
		/// SkipLastField.
		/// </summary>
		public void ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag ()) != 0) {
				switch (tag) {
				case 8:
					BattleId = input.ReadUInt64 ();
					continue;
				case 16:
					TickSeq = input.ReadInt32 ();
					continue;
				case 24:
					CasterId = input.ReadUInt32 ();
					continue;
				case 32:
					TargetId = input.ReadUInt32 ();
					continue;
				case 40:
					SpellId = input.ReadInt32 ();
					continue;
				}
				input.SkipLastField ();
			}
		}

		public override string ToString()
        {
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("BattleId : " + BattleId + ",");
			mf.WriteLine("TickSeq : " + TickSeq + ",");
			mf.WriteLine("CasterId : " + CasterId + ",");
			mf.WriteLine("TargetId : " + TargetId + ",");
			mf.WriteLine("SpellId : " + SpellId + " }");
			mf.Outdent();
			return mf.ToString();
        }

		public static StructMessageParser<CSBattleCastSpellReq> Parser = new StructMessageParser<CSBattleCastSpellReq>();
	}

	/// <summary>
	/// Uses the same field numbers as CSBattleCastSpellReq for fields 2 to 5, but field 1 holds Ret
	/// as an int32 in place of the ulong BattleId.
	/// </summary>
	public struct CSBattleCastSpellRes:IStructMessage<CSBattleCastSpellRes> {
		public const int SizeOf = 24;
		public int Ret;
		public int TickSeq;
		public uint CasterId;
		public uint TargetId;
		public int SpellId;
		public int StructSizeof()
        {
			return SizeOf;
        }
		public string GetName()
        {
			return "CSBattleCastSpellRes";
        }
		
		public int CalculateSize ()
		{
			int size = 0;
			// A Ret of 0 is not written, so a zero Ret and an absent field decode identically.
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size (Ret);
			}
			if (TickSeq != 0) {
				size += 1 + WireFormat.ComputeInt32Size (TickSeq);
			}
			if (CasterId != 0) {
				size += 1 + WireFormat.ComputeUInt32Size (CasterId);
			}
			if (TargetId != 0) {
				size += 1 + WireFormat.ComputeUInt32Size (TargetId);
			}
			if (SpellId != 0) {
				size += 1 + WireFormat.ComputeInt32Size (SpellId);
			}
			return size;
		}
		
		public void Clear()
		{
			if (Ret != 0) {
				Ret = 0;
			}
			if (TickSeq != 0) {
				TickSeq = 0;
			}
			if (CasterId != 0) {
				CasterId = 0;
			}
			if (TargetId != 0) {
				TargetId = 0;
			}
			if (SpellId != 0) {
				SpellId = 0;
			}
		}
		
		public void CopyFrom (ref CSBattleCastSpellRes other)
		{
			Ret = other.Ret;
			TickSeq = other.TickSeq;
			CasterId = other.CasterId;
			TargetId = other.TargetId;
			SpellId = other.SpellId;
		}
		
		/// <summary>
		/// Writes the fields in the same order and with the same tags that CalculateSize counted.
		/// </summary>
		public void WriteTo (CodedOutputStream output)
		{
			if (Ret != 0) {
				output.WriteTag (8);
				output.WriteInt32 (Ret);
			}
			if (TickSeq != 0) {
				output.WriteTag (16);
				output.WriteInt32 (TickSeq);
			}
			if (CasterId != 0) {
				output.WriteTag (24);
				output.WriteUInt32 (CasterId);
			}
			if (TargetId != 0) {
				output.WriteTag (32);
				output.WriteUInt32 (TargetId);
			}
			if (SpellId != 0) {
				output.WriteTag (40);
				output.WriteInt32 (SpellId);
			}
		}
		
		/// <summary>
		/// Both types use tag 8 for a varint field 1, so a request encoding read here puts
		/// BattleId's value into Ret through ReadInt32.
		/// </summary>
		public void ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag ()) != 0) {
				switch (tag) {
				case 8:
					Ret = input.ReadInt32 ();
					continue;
				case 16:
					TickSeq = input.ReadInt32 ();
					continue;
				case 24:
					CasterId = input.ReadUInt32 ();
					continue;
				case 32:
					TargetId = input.ReadUInt32 ();
					continue;
				case 40:
					SpellId = input.ReadInt32 ();
					continue;
				}
				input.SkipLastField ();
			}
		}

		public override string ToString()
        {
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Ret : " + Ret + ",");
			mf.WriteLine("TickSeq : " + TickSeq + ",");
			mf.WriteLine("CasterId : " + CasterId + ",");
			mf.WriteLine("TargetId : " + TargetId + ",");
			mf.WriteLine("SpellId : " + SpellId + " }");
			mf.Outdent();
			return mf.ToString();
        }

		public static StructMessageParser<CSBattleCastSpellRes> Parser = new StructMessageParser<CSBattleCastSpellRes>();
	}

	/// <summary>
	/// Holds a 64-bit BattleId as field 1 and NowStage as field 2.
	/// </summary>
	public struct CSBattleStageInitNotify:IStructMessage<CSBattleStageInitNotify> {
		public const int SizeOf = 16;
		public ulong BattleId;
		public int NowStage;
		public int StructSizeof()
        {
			return SizeOf;
        }
		public string GetName()
        {
			return "CSBattleStageInitNotify";
        }
		
		/// <summary>
		/// Worked example: BattleId 1 and NowStage 2 give 2 + 2 = 4 bytes. A BattleId near the
		/// ulong maximum takes ten varint bytes, giving 11 for that field alone.
		/// </summary>
		public int CalculateSize ()
		{
			int size = 0;
			if (BattleId != 0) {
				size += 1 + WireFormat.ComputeUInt64Size (BattleId);
			}
			if (NowStage != 0) {
				size += 1 + WireFormat.ComputeInt32Size (NowStage);
			}
			return size;
		}
		
		public void Clear()
		{
			if (BattleId != 0) {
				BattleId = 0;
			}
			if (NowStage != 0) {
				NowStage = 0;
			}
		}
		
		public void CopyFrom (ref CSBattleStageInitNotify other)
		{
			BattleId = other.BattleId;
			NowStage = other.NowStage;
		}
		
		public void WriteTo (CodedOutputStream output)
		{
			if (BattleId != 0) {
				output.WriteTag (8);
				output.WriteUInt64 (BattleId);
			}
			if (NowStage != 0) {
				output.WriteTag (16);
				output.WriteInt32 (NowStage);
			}
		}
		
		/// <summary>
		/// Reads BattleId with ReadUInt64 and NowStage with ReadInt32, matching the write calls.
		/// Other tags are skipped.
		/// </summary>
		public void ReadFrom (CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag ()) != 0) {
				switch (tag) {
				case 8:
					BattleId = input.ReadUInt64 ();
					continue;
				case 16:
					NowStage = input.ReadInt32 ();
					continue;
				}
				input.SkipLastField ();
			}
		}

		/// <summary>
		/// Like the other dumps, the closing brace follows the last field on the same line.
		/// </summary>
		public override string ToString()
        {
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("BattleId : " + BattleId + ",");
			mf.WriteLine("NowStage : " + NowStage + " }");
			mf.Outdent();
			return mf.ToString();
        }

		public static StructMessageParser<CSBattleStageInitNotify> Parser = new StructMessageParser<CSBattleStageInitNotify>();
	}
}
