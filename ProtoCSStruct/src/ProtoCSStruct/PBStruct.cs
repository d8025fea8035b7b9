/*
 * Defines fight-statistics messages as structs that encode to and decode from the protocol buffers
 * wire format. Each struct works out its encoded size, writes its non-zero fields as tag and
 * varint pairs to a CodedOutputStream, and reads them back by switching on each tag from a
 * CodedInputStream, skipping tags it does not know. OneFightInfo holds a FightHero as a
 * length-delimited field plus two repeated containers, and hands sizing, writing, reading,
 * clearing and copying to them. Callers that reuse a struct should Clear it before ReadFrom,
 * because reading only assigns fields whose tags appear in the input.
 */
namespace ProtoCSStruct 
{
	
	public struct FightHero : IStructMessage<FightHero>
	{
		/// <summary>
		/// Matches the sequential layout: five longs (40) and three ints (12) reach 52, which pads
		/// to 56 for MaxEnergy; four more longs and three more ints bring it to 92, which pads to
		/// 96.
		/// </summary>
		public const int SizeOf = 96;

		public long SerialNum ;
		public long DescID ;
		public long ObjId ;
		public long CurrHp ;
		public long MaxHp ;
		public int Level ;
		public int Star ;
		public int Side ;
		public long MaxEnergy ;

		public long CurrEnergy ;
		public int LineupPos ;
		public int HeroType ;
		public long InitHpMax ;
		public int RaceIconLevel ;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			 return "FightHero";
		}

		public static StructMessageParser<FightHero> Parser = new StructMessageParser<FightHero>();

		/// <summary>
		/// Returns the exact byte count WriteTo will emit, so it must change together with WriteTo.
		/// Zero fields are skipped, and every field number is below 16, so each tag takes one byte.
		/// For example, Level = 5 alone gives 1 + 1 = 2.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (SerialNum != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(SerialNum);
			}
			if (DescID != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(DescID);
			}
			if (ObjId != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(ObjId);
			}
			if (CurrHp != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(CurrHp);
			}
			if (MaxHp != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(MaxHp);
			}
			if (Level != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Level);
			}
			if (Star != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Star);
			}
			if (Side != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Side);
			}
			if (MaxEnergy != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(MaxEnergy);
			}
			if (CurrEnergy != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(CurrEnergy);
			}
			if (LineupPos != 0) {
				size += 1 + WireFormat.ComputeInt32Size(LineupPos);
			}
			if (HeroType != 0) {
				size += 1 + WireFormat.ComputeInt32Size(HeroType);
			}
			if (InitHpMax != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(InitHpMax);
			}
			if (RaceIconLevel != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RaceIconLevel);
			}
			return size;
		}

		/// <summary>
		/// Leaves every field at zero, the same state as default(FightHero), which CalculateSize
		/// treats as empty. A field is only written when it is non-zero.
		/// </summary>
		public void Clear()
		{
			if (SerialNum != 0L) {
				SerialNum = 0L;
			}
			if (DescID != 0L) {
				DescID = 0L;
			}
			if (ObjId != 0L) {
				ObjId = 0L;
			}
			if (CurrHp != 0L) {
				CurrHp = 0L;
			}
			if (MaxHp != 0L) {
				MaxHp = 0L;
			}
			if (Level != 0) {
				Level = 0;
			}
			if (Star != 0) {
				Star = 0;
			}
			if (Side != 0) {
				Side = 0;
			}
			if (MaxEnergy != 0L) {
				MaxEnergy = 0L;
			}
			if (CurrEnergy != 0L) {
				CurrEnergy = 0L;
			}
			if (LineupPos != 0) {
				LineupPos = 0;
			}
			if (HeroType != 0) {
				HeroType = 0;
			}
			if (InitHpMax != 0L) {
				InitHpMax = 0L;
			}
			if (RaceIconLevel != 0) {
				RaceIconLevel = 0;
			}
		}

		/// <summary>
		/// Takes the source by ref so the 96-byte struct is not copied as an argument; every field
		/// is assigned, including zeros.
		/// </summary>
		public void CopyFrom(ref FightHero other)
		{
			SerialNum = other.SerialNum;
			DescID = other.DescID;
			ObjId = other.ObjId;
			CurrHp = other.CurrHp;
			MaxHp = other.MaxHp;
			Level = other.Level;
			Star = other.Star;
			Side = other.Side;
			MaxEnergy = other.MaxEnergy;
			CurrEnergy = other.CurrEnergy;
			LineupPos = other.LineupPos;
			HeroType = other.HeroType;
			InitHpMax = other.InitHpMax;
			RaceIconLevel = other.RaceIconLevel;
		}

		/// <summary>
		/// Each tag is the field number shifted left three bits, with wire type 0 (varint) in the
		/// low bits; 8 is field 1 and 112 is field 14. ReadFrom must use the same tag values.
		/// </summary>
		public void WriteTo( CodedOutputStream output)
		{
			if (SerialNum != 0L) {
				output.WriteTag(8);
				output.WriteInt64(SerialNum);
			}
			if (DescID != 0L) {
				output.WriteTag(16);
				output.WriteInt64(DescID);
			}
			if (ObjId != 0L) {
				output.WriteTag(24);
				output.WriteInt64(ObjId);
			}
			if (CurrHp != 0L) {
				output.WriteTag(32);
				output.WriteInt64(CurrHp);
			}
			if (MaxHp != 0L) {
				output.WriteTag(40);
				output.WriteInt64(MaxHp);
			}
			if (Level != 0) {
				output.WriteTag(48);
				output.WriteInt32(Level);
			}
			if (Star != 0) {
				output.WriteTag(56);
				output.WriteInt32(Star);
			}
			if (Side != 0) {
				output.WriteTag(64);
				output.WriteInt32(Side);
			}
			if (MaxEnergy != 0L) {
				output.WriteTag(72);
				output.WriteInt64(MaxEnergy);
			}
			if (CurrEnergy != 0L) {
				output.WriteTag(80);
				output.WriteInt64(CurrEnergy);
			}
			if (LineupPos != 0) {
				output.WriteTag(88);
				output.WriteInt32(LineupPos);
			}
			if (HeroType != 0) {
				output.WriteTag(96);
				output.WriteInt32(HeroType);
			}
			if (InitHpMax != 0L) {
				output.WriteTag(104);
				output.WriteInt64(InitHpMax);
			}
			if (RaceIconLevel != 0) {
				output.WriteTag(112);
				output.WriteInt32(RaceIconLevel);
			}
		}

		/// <summary>
		/// Does not reset fields first. Fields missing from the input keep their old values, and if
		/// a tag repeats, the last value read is the one kept.
		/// </summary>
		public void ReadFrom( CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at the end of the input, or at a limit pushed by an enclosing
			// message, which is how an embedded FightHero stops inside its length prefix.
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default:
					// Unknown tags are consumed and dropped, so input with fields this struct
					// lacks still parses.
					input.SkipLastField();
					break;
				case 8:
					SerialNum = input.ReadInt64();
					break;
				case 16:
					DescID = input.ReadInt64();
					break;
				case 24:
					ObjId = input.ReadInt64();
					break;
				case 32:
					CurrHp = input.ReadInt64();
					break;
				case 40:
					MaxHp = input.ReadInt64();
					break;
				case 48:
					Level = input.ReadInt32();
					break;
				case 56:
					Star = input.ReadInt32();
					break;
				case 64:
					Side = input.ReadInt32();
					break;
				case 72:
					MaxEnergy = input.ReadInt64();
					break;
				case 80:
					CurrEnergy = input.ReadInt64();
					break;
				case 88:
					LineupPos = input.ReadInt32();
					break;
				case 96:
					HeroType = input.ReadInt32();
					break;
				case 104:
					InitHpMax = input.ReadInt64();
					break;
				case 112:
					RaceIconLevel = input.ReadInt32();
					break;
				}
			}
		}

		/// <summary>
		/// Produces a readable, indented dump of all fields, zeros included. The last field ends
		/// with a closing brace instead of a comma.
		/// </summary>
		public override string ToString() {

      MessageFormat builder = new MessageFormat();

      builder.WriteLine("{");
      builder.Indent();
      builder.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
      builder.WriteLine("DescID : " + DescID.ToString() + ",");
      builder.WriteLine("ObjId : " + ObjId.ToString() + ",");
      builder.WriteLine("CurrHp : " + CurrHp.ToString() + ",");
      builder.WriteLine("MaxHp : " + MaxHp.ToString() + ",");
      builder.WriteLine("Level : " + Level.ToString() + ",");
      builder.WriteLine("Star : " + Star.ToString() + ",");
      builder.WriteLine("Side : " + Side.ToString() + ",");
      builder.WriteLine("MaxEnergy : " + MaxEnergy.ToString() + ",");
      builder.WriteLine("CurrEnergy : " + CurrEnergy.ToString() + ",");
      builder.WriteLine("LineupPos : " + LineupPos.ToString() + ",");
      builder.WriteLine("HeroType : " + HeroType.ToString() + ",");
      builder.WriteLine("InitHpMax : " + InitHpMax.ToString() + ",");
      builder.WriteLine("RaceIconLevel : " + RaceIconLevel.ToString() + " }");
      builder.Outdent();

      return builder.ToString();
		}		
	}

	public struct FightHeroSpell : IStructMessage<FightHeroSpell>
	{
		/// <summary>
		/// Three ints (12) pad to 16 before the two longs, which gives 32.
		/// </summary>
		public const int SizeOf = 32;//32

		public int SpellId ;
		public int SpellLv ;
		public int CastCount ;
		public long TotalEffectTarget ;
		public long TotalDamage ;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			 return "FightHeroSpell";
		}

		public static StructMessageParser<FightHeroSpell> Parser = new StructMessageParser<FightHeroSpell>();

		/// <summary>
		/// Same scheme as FightHero: one tag byte plus the varint size for each non-zero field.
		/// With SpellId = 1 and TotalDamage = 300 the result is 2 + 3 = 5.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (SpellId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(SpellId);
			}
			if (SpellLv != 0) {
				size += 1 + WireFormat.ComputeInt32Size(SpellLv);
			}
			if (CastCount != 0) {
				size += 1 + WireFormat.ComputeInt32Size(CastCount);
			}
			if (TotalEffectTarget != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(TotalEffectTarget);
			}
			if (TotalDamage != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(TotalDamage);
			}
			return size;
		}

		public void Clear()
		{
			if (SpellId != 0) {
				SpellId = 0;
			}
			if (SpellLv != 0) {
				SpellLv = 0;
			}
			if (CastCount != 0) {
				CastCount = 0;
			}
			if (TotalEffectTarget != 0L) {
				TotalEffectTarget = 0L;
			}
			if (TotalDamage != 0L) {
				TotalDamage = 0L;
			}
		}

		public void CopyFrom(ref FightHeroSpell other)
		{
			SpellId = other.SpellId;
			SpellLv = other.SpellLv;
			CastCount = other.CastCount;
			TotalEffectTarget = other.TotalEffectTarget;
			TotalDamage = other.TotalDamage;
		}

		/// <summary>
		/// Tags 8 to 40 are fields 1 to 5 as varints, and they match the cases in ReadFrom.
		/// </summary>
		public void WriteTo( CodedOutputStream output)
		{
			if (SpellId != 0) {
				output.WriteTag(8);
				output.WriteInt32(SpellId);
			}
			if (SpellLv != 0) {
				output.WriteTag(16);
				output.WriteInt32(SpellLv);
			}
			if (CastCount != 0) {
				output.WriteTag(24);
				output.WriteInt32(CastCount);
			}
			if (TotalEffectTarget != 0L) {
				output.WriteTag(32);
				output.WriteInt64(TotalEffectTarget);
			}
			if (TotalDamage != 0L) {
				output.WriteTag(40);
				output.WriteInt64(TotalDamage);
			}
		}

		/// <summary>
		/// Only assigns fields that appear in the input, so call Clear first to drop values from an
		/// earlier read.
		/// </summary>
		public void ReadFrom( CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default:
					input.SkipLastField();
					break;
				case 8:
					SpellId = input.ReadInt32();
					break;
				case 16:
					SpellLv = input.ReadInt32();
					break;
				case 24:
					CastCount = input.ReadInt32();
					break;
				case 32:
					TotalEffectTarget = input.ReadInt64();
					break;
				case 40:
					TotalDamage = input.ReadInt64();
					break;
				}
			}
		}

		public override string ToString() {

      MessageFormat builder = new MessageFormat();

      builder.WriteLine("{");
      builder.Indent();
      builder.WriteLine("SpellId : " + SpellId.ToString() + ",");
      builder.WriteLine("SpellLv : " + SpellLv.ToString() + ",");
      builder.WriteLine("CastCount : " + CastCount.ToString() + ",");
      builder.WriteLine("TotalEffectTarget : " + TotalEffectTarget.ToString() + ",");
      builder.WriteLine("TotalDamage : " + TotalDamage.ToString() + " }");
      builder.Outdent();

      return builder.ToString();
		}		
	}

	public struct KillOneInfo : IStructMessage<KillOneInfo>
	{
		public const int SizeOf = 16;//16

		public int KillEnemy ;//4

		public int KillObjID ;//8

		public int NowFrame ;//12
		public int IsCommon ;//16
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			 return "KillOneInfo";
		}

		public static StructMessageParser<KillOneInfo> Parser = new StructMessageParser<KillOneInfo>();

		/// <summary>
		/// Each non-zero int adds one tag byte plus its varint length. For example, KillEnemy = 1
		/// and NowFrame = 300 give (1 + 1) + (1 + 2) = 5.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (KillEnemy != 0) {
				size += 1 + WireFormat.ComputeInt32Size(KillEnemy);
			}
			if (KillObjID != 0) {
				size += 1 + WireFormat.ComputeInt32Size(KillObjID);
			}
			if (NowFrame != 0) {
				size += 1 + WireFormat.ComputeInt32Size(NowFrame);
			}
			if (IsCommon != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IsCommon);
			}
			return size;
		}

		public void Clear()
		{
			if (KillEnemy != 0) {
				KillEnemy = 0;
			}
			if (KillObjID != 0) {
				KillObjID = 0;
			}
			if (NowFrame != 0) {
				NowFrame = 0;
			}
			if (IsCommon != 0) {
				IsCommon = 0;
			}
		}

		public void CopyFrom(ref KillOneInfo other)
		{
			KillEnemy = other.KillEnemy;
			KillObjID = other.KillObjID;
			NowFrame = other.NowFrame;
			IsCommon = other.IsCommon;
		}

		/// <summary>
		/// Writes fields 1 to 4 in ascending order with varint tags, the same tags ReadFrom
		/// switches on.
		/// </summary>
		public void WriteTo( CodedOutputStream output)
		{
			if (KillEnemy != 0) {
				output.WriteTag(8);
				output.WriteInt32(KillEnemy);
			}
			if (KillObjID != 0) {
				output.WriteTag(16);
				output.WriteInt32(KillObjID);
			}
			if (NowFrame != 0) {
				output.WriteTag(24);
				output.WriteInt32(NowFrame);
			}
			if (IsCommon != 0) {
				output.WriteTag(32);
				output.WriteInt32(IsCommon);
			}
		}

		/// <summary>
		/// Unknown tags are skipped. A field that is absent keeps whatever value the struct already
		/// held.
		/// </summary>
		public void ReadFrom( CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default:
					input.SkipLastField();
					break;
				case 8:
					KillEnemy = input.ReadInt32();
					break;
				case 16:
					KillObjID = input.ReadInt32();
					break;
				case 24:
					NowFrame = input.ReadInt32();
					break;
				case 32:
					IsCommon = input.ReadInt32();
					break;
				}
			}
		}

		/// <summary>
		/// Indented text of the four fields. The last line closes the brace instead of adding a
		/// comma.
		/// </summary>
		public override string ToString() {

      MessageFormat builder = new MessageFormat();

      builder.WriteLine("{");
      builder.Indent();
      builder.WriteLine("KillEnemy : " + KillEnemy.ToString() + ",");
      builder.WriteLine("KillObjID : " + KillObjID.ToString() + ",");
      builder.WriteLine("NowFrame : " + NowFrame.ToString() + ",");
      builder.WriteLine("IsCommon : " + IsCommon.ToString() + " }");
      builder.Outdent();

      return builder.ToString();
		}		
	}

	public struct OneFightInfo : IStructMessage<OneFightInfo>
	{
		public const int SizeOf = 464;//464

		/// <summary>
		/// Embedded inline by value; it is encoded as field 1, length-delimited (tag 10).
		/// </summary>
		public FightHero Hero ;
		public long Damage ;
		public long Cure ;
		public long Hurt ;

		/// <summary>
		/// Repeated container encoded under tag 58. It builds its own tag and length bytes, so
		/// OneFightInfo only passes the tag.
		/// </summary>
		public RepeatedFightHeroSpell_6 SpellStat;


		public long Power ;
		/// <summary>
		/// Repeated container encoded under tag 74, handled the same way as SpellStat.
		/// </summary>
		public RepeatedKillOneInfo_8 KillInfo;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			 return "OneFightInfo";
		}

		public static StructMessageParser<OneFightInfo> Parser = new StructMessageParser<OneFightInfo>();


		/// <summary>
		/// A nested Hero costs its tag, its length prefix and its payload. Damage, Cure, Hurt and
		/// Power are varints, and the repeated containers size themselves under the tag they are
		/// given.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			// An all-zero Hero has size 0 and is left out entirely. If only Level = 5 is set, the
			// payload is 2 bytes, so this adds 1 + 2 + 1 = 4.
			if (Hero.CalculateSize() != 0) {
				int calSize=Hero.CalculateSize();
				size += 1 + calSize+WireFormat.ComputeLengthSize(calSize);
			}
			if (Damage != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Damage);
			}
			if (Cure != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Cure);
			}
			if (Hurt != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Hurt);
			}

			// Empty containers add nothing. Otherwise the container works out its tag, length and
			// element bytes.
			if(SpellStat.GetCount()!=0){
				size+= SpellStat.CalculateSize(58);//7*8+2=58
			}

			if (Power != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Power);
			}

			if(KillInfo.GetCount()!=0){
				size+= KillInfo.CalculateSize(74);//9*8+2=74
			}
			return size;
		}

		/// <summary>
		/// Nested structs and containers clear themselves, so after this call the whole message
		/// encodes to zero bytes.
		/// </summary>
		public void Clear()
		{
			Hero.Clear();
			if (Damage != 0L) {
				Damage = 0L;
			}
			if (Cure != 0L) {
				Cure = 0L;
			}
			if (Hurt != 0L) {
				Hurt = 0L;
			}
			SpellStat.Clear();
			if (Power != 0L) {
				Power = 0L;
			}
			KillInfo.Clear();
		}

		/// <summary>
		/// Copies field by field, and nested values copy through their own CopyFrom by ref, so no
		/// large struct is passed by value.
		/// </summary>
		public void CopyFrom(ref OneFightInfo other)
		{
			Hero.CopyFrom(ref other.Hero);
			Damage = other.Damage;
			Cure = other.Cure;
			Hurt = other.Hurt;
			SpellStat.CopyFrom(ref other.SpellStat);
			Power = other.Power;
			KillInfo.CopyFrom(ref other.KillInfo);
		}

		public void WriteTo( CodedOutputStream output)
		{
			// The length written first must equal the bytes Hero.WriteTo then emits, which holds
			// only while FightHero's CalculateSize and WriteTo agree.
			if (Hero.CalculateSize() != 0) {
				output.WriteTag(10);
				int calSize=Hero.CalculateSize();
				output.WriteLength(calSize);
				Hero.WriteTo(output);
			}
			if (Damage != 0L) {
				// Tags 32, 40 and 48 are fields 4, 5 and 6 as varints (4 << 3 = 32), and Power is
				// field 8 (tag 64).
				output.WriteTag(32);
				output.WriteInt64(Damage);
			}
			if (Cure != 0L) {
				output.WriteTag(40);
				output.WriteInt64(Cure);
			}
			if (Hurt != 0L) {
				output.WriteTag(48);
				output.WriteInt64(Hurt);
			}

			if(SpellStat.GetCount()!=0){
				SpellStat.WriteTo(output,58);
			}

			if (Power != 0L) {
				output.WriteTag(64);
				output.WriteInt64(Power);
			}

			if(KillInfo.GetCount()!=0){
				KillInfo.WriteTo(output,74);
			}
		}

		/// <summary>
		/// Field 1 is read inside a pushed limit. The repeated fields are read by their containers,
		/// and unknown tags are skipped.
		/// </summary>
		public void ReadFrom( CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				default:
					input.SkipLastField();
					break;
				case 10:
				{
					// Reads the byte length of the embedded Hero, then limits the stream to it so
					// Hero.ReadFrom sees end of input at the message boundary.
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					Hero.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
				    // If Hero stopped before using all its bytes, the data is inconsistent and
				    // parsing fails with a truncated-message error.
				    if(!input.ReachedLimit){throw InvalidProtocolBufferException.TruncatedMessage();}
					// Restores the outer limit only after the check, so reading continues with the
					// fields that follow Hero.
					input.PopLimit(oldLimit);
					break;
				}
				case 32:
					Damage = input.ReadInt64();
					break;
				case 40:
					Cure = input.ReadInt64();
					break;
				case 48:
					Hurt = input.ReadInt64();
					break;
				// The container reads one tagged entry each time this tag appears, so repeated
				// entries arrive as separate loop passes.
				case 58:
				{
					SpellStat.ReadFrom(input,58);
					break;
				}
				case 64:
					Power = input.ReadInt64();
					break;
				case 74:
				{
					KillInfo.ReadFrom(input,74);
					break;
				}
				}
			}
		}

		/// <summary>
		/// Nests Hero's own dump and the containers' text inside this message's braces.
		/// </summary>
		public override string ToString() {

      MessageFormat builder = new MessageFormat();

      builder.WriteLine("{");
      builder.Indent();
      builder.WriteLine("Hero : " + Hero.ToString());
      builder.WriteLine("Damage : " + Damage.ToString() + ",");
      builder.WriteLine("Cure : " + Cure.ToString() + ",");
      builder.WriteLine("Hurt : " + Hurt.ToString() + ",");
      builder.WriteLine("SpellStat : " + SpellStat.ToString() + ",");
      builder.WriteLine("Power : " + Power.ToString() + ",");
      builder.WriteLine("KillInfo : " + KillInfo.ToString() + " }");
      builder.Outdent();

      return builder.ToString();
		}		
	}
}
