/*
 * Defines value-type records for hero, equipment, lineup and formation data, and encodes and
 * decodes them in protobuf wire format through Welritra's CodedOutputStream and CodedInputStream.
 * Each struct has the same set of members: CalculateSize follows the same skip-when-zero rules and
 * the same tags as WriteTo, so the length it predicts matches the bytes WriteTo emits. ReadFrom
 * consumes tags until ReadTag returns 0, and it passes any tag it does not know to SkipLastField.
 * Composite records nest: DBHerosData holds DBHero entries, and DBLineupData holds DBLineupOne and
 * DBFormationOne entries. The Repeated* field types encode, size, read, copy and clear their own
 * elements, using the tag each caller passes in.
 */
#pragma warning disable CS1591, CS0162, CS0612
using System;
using Welritra;
using System.Collections.Generic;


namespace ProtoCSStruct
{
	/// <summary>
	/// One hero record. Each wire tag is the field number shifted left by three, ORed with the wire
	/// type. That gives sparse field numbers 1–5, 7, 8, 10, 18, 22, 26, 27, 30–32, 34, 35 and 37.
	/// Any tag change must be made in CalculateSize, WriteTo and ReadFrom together, or sizes and
	/// decoding stop matching.
	/// </summary>
	public struct DBHero : IStructMessage<DBHero>
	{
		/// <summary>
		/// StructSizeof returns this constant unchanged. The encoded length is computed separately
		/// by CalculateSize from the current field values.
		/// </summary>
		public const int SizeOf = 168;
		/// <summary>序列号</summary>
		public int SerialNum;
		/// <summary>英雄id</summary>
		public int DescId;
		/// <summary>等级</summary>
		public int Level;
		/// <summary>星级</summary>
		public int Star;
		/// <summary>经验</summary>
		public int Exp;
		/// <summary>英雄天赋</summary>
		public int HeroTalent;
		/// <summary>天赋点数</summary>
		public int TalentSteps;
		/// <summary>屯 0 或上阵 1</summary>
		public int IsJoinBattle;
		/// <summary>装备序列号</summary>
		public RepeatedIDValue32_6 Equipment;
		/// <summary>装备整套及所属id</summary>
		public RepeatedInt_4 EquipmentSuit;
		/// <summary>英雄战力</summary>
		public long HeroPower;
		/// <summary>种族图标等级</summary>
		public int RaceIconLevel;
		/// <summary>武器id</summary>
		public int WeaponId;
		/// <summary>武器等级</summary>
		public int WeaponLevel;
		/// <summary>战力变化序列</summary>
		public int PowerChangeSeq;
		/// <summary>神器序列号</summary>
		public int ArtifactSerialNum;
		/// <summary>临时武器等级</summary>
		public int TempWeaponLevel;
		/// <summary>升星车天赋信息</summary>
		public RepeatedInt_4 StarTalentByteArray;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "DBHero"; }

		/// <summary>
		/// Adds tag bytes plus varint payload bytes for each nonzero scalar, and adds each
		/// container's own size for each non-empty container, under the same conditions WriteTo
		/// uses. A cleared hero therefore sizes to 0. Example: with SerialNum = 300 and every other
		/// field zero, tag 8 takes one byte and 300 takes two varint bytes, so the result is 3.
		/// </summary>
		public int CalculateSize() { 
			int calc = 0;
			if (SerialNum != 0) {
				// The leading 1 is the tag byte, because every tag below 128 fits in one varint
				// byte.
				calc += 1 + WireFormat.ComputeInt32Size(SerialNum);
			}
			if (DescId != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(DescId);
			}
			if (Level != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(Level);
			}
			if (Star != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(Star);
			}
			if (Exp != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(Exp);
			}
			if (HeroTalent != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(HeroTalent);
			}
			if (TalentSteps != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(TalentSteps);
			}
			if (IsJoinBattle != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(IsJoinBattle);
			}
			// Tag 146 is field 18 with wire type 2 (length-delimited). The container computes its
			// total, tag bytes included, from that tag.
			if (Equipment.GetCount() != 0) {
				calc += Equipment.CalculateSize(146);
			}
			if (EquipmentSuit.GetCount() != 0) {
				calc += EquipmentSuit.CalculateSize(178);
			}
			// From here on the tags are 128 or above (208 is field 26, varint), and each needs two
			// varint bytes. That is why these scalars add 2 rather than 1; a tag moved across 128
			// must change this constant too.
			if (HeroPower != 0L) {
				calc += 2 + WireFormat.ComputeInt64Size(HeroPower);
			}
			if (RaceIconLevel != 0) {
				calc += 2 + WireFormat.ComputeInt32Size(RaceIconLevel);
			}
			if (WeaponId != 0) {
				calc += 2 + WireFormat.ComputeInt32Size(WeaponId);
			}
			if (WeaponLevel != 0) {
				calc += 2 + WireFormat.ComputeInt32Size(WeaponLevel);
			}
			if (PowerChangeSeq != 0) {
				calc += 2 + WireFormat.ComputeInt32Size(PowerChangeSeq);
			}
			if (ArtifactSerialNum != 0) {
				calc += 2 + WireFormat.ComputeInt32Size(ArtifactSerialNum);
			}
			if (TempWeaponLevel != 0) {
				calc += 2 + WireFormat.ComputeInt32Size(TempWeaponLevel);
			}
			// Tag 298 is field 37 with wire type 2, and it is sized by the container in the same
			// way as Equipment.
			if (StarTalentByteArray.GetCount() != 0) {
				calc += StarTalentByteArray.CalculateSize(298);
			}
			return calc;
		}

		/// <summary>
		/// Leaves every scalar at zero and hands each container to its own Clear. The result equals
		/// a default-initialised hero as far as those Clear calls empty the containers.
		/// </summary>
		public void Clear() { 
			if (SerialNum != 0) {
				this.SerialNum = 0;
			}
			if (DescId != 0) {
				this.DescId = 0;
			}
			if (Level != 0) {
				this.Level = 0;
			}
			if (Star != 0) {
				this.Star = 0;
			}
			if (Exp != 0) {
				this.Exp = 0;
			}
			if (HeroTalent != 0) {
				this.HeroTalent = 0;
			}
			if (TalentSteps != 0) {
				this.TalentSteps = 0;
			}
			if (IsJoinBattle != 0) {
				this.IsJoinBattle = 0;
			}
			Equipment.Clear();
			EquipmentSuit.Clear();
			if (HeroPower != 0L) {
				this.HeroPower = 0L;
			}
			if (RaceIconLevel != 0) {
				this.RaceIconLevel = 0;
			}
			if (WeaponId != 0) {
				this.WeaponId = 0;
			}
			if (WeaponLevel != 0) {
				this.WeaponLevel = 0;
			}
			if (PowerChangeSeq != 0) {
				this.PowerChangeSeq = 0;
			}
			if (ArtifactSerialNum != 0) {
				this.ArtifactSerialNum = 0;
			}
			if (TempWeaponLevel != 0) {
				this.TempWeaponLevel = 0;
			}
			StarTalentByteArray.Clear();
		}

		/// <summary>
		/// Taking other by ref avoids copying the whole struct as an argument. Scalars are assigned
		/// directly, and each container copies itself through its own CopyFrom with ref.
		/// </summary>
		public void CopyFrom(ref DBHero other) {
			this.SerialNum = other.SerialNum; 
			this.DescId = other.DescId; 
			this.Level = other.Level; 
			this.Star = other.Star; 
			this.Exp = other.Exp; 
			this.HeroTalent = other.HeroTalent; 
			this.TalentSteps = other.TalentSteps; 
			this.IsJoinBattle = other.IsJoinBattle; 
			this.Equipment.CopyFrom(ref other.Equipment); 
			this.EquipmentSuit.CopyFrom(ref other.EquipmentSuit); 
			this.HeroPower = other.HeroPower; 
			this.RaceIconLevel = other.RaceIconLevel; 
			this.WeaponId = other.WeaponId; 
			this.WeaponLevel = other.WeaponLevel; 
			this.PowerChangeSeq = other.PowerChangeSeq; 
			this.ArtifactSerialNum = other.ArtifactSerialNum; 
			this.TempWeaponLevel = other.TempWeaponLevel; 
			this.StarTalentByteArray.CopyFrom(ref other.StarTalentByteArray); 
		}

		/// <summary>
		/// Writes nonzero fields in ascending field-number order, each as a tag followed by its
		/// value. A zero field is not written, so a reader keeps whatever value its target already
		/// held for that field.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (SerialNum != 0) {
				output.WriteTag(8);
				output.WriteInt32(SerialNum);
			}
			if (DescId != 0) {
				output.WriteTag(16);
				output.WriteInt32(DescId);
			}
			if (Level != 0) {
				output.WriteTag(24);
				output.WriteInt32(Level);
			}
			if (Star != 0) {
				output.WriteTag(32);
				output.WriteInt32(Star);
			}
			if (Exp != 0) {
				output.WriteTag(40);
				output.WriteInt32(Exp);
			}
			if (HeroTalent != 0) {
				output.WriteTag(56);
				output.WriteInt32(HeroTalent);
			}
			if (TalentSteps != 0) {
				output.WriteTag(64);
				output.WriteInt32(TalentSteps);
			}
			if (IsJoinBattle != 0) {
				output.WriteTag(80);
				output.WriteInt32(IsJoinBattle);
			}
			// The container writes its own tags and payload, so no WriteTag call comes before it
			// here.
			if (Equipment.GetCount() != 0) {
				Equipment.WriteTo(output, 146);
			}
			if (EquipmentSuit.GetCount() != 0) {
				EquipmentSuit.WriteTo(output, 178);
			}
			// HeroPower is the only 64-bit field here, and it goes through WriteInt64 to match
			// ComputeInt64Size in CalculateSize.
			if (HeroPower != 0L) {
				output.WriteTag(208);
				output.WriteInt64(HeroPower);
			}
			if (RaceIconLevel != 0) {
				output.WriteTag(216);
				output.WriteInt32(RaceIconLevel);
			}
			if (WeaponId != 0) {
				output.WriteTag(240);
				output.WriteInt32(WeaponId);
			}
			if (WeaponLevel != 0) {
				output.WriteTag(248);
				output.WriteInt32(WeaponLevel);
			}
			if (PowerChangeSeq != 0) {
				output.WriteTag(256);
				output.WriteInt32(PowerChangeSeq);
			}
			if (ArtifactSerialNum != 0) {
				output.WriteTag(272);
				output.WriteInt32(ArtifactSerialNum);
			}
			if (TempWeaponLevel != 0) {
				output.WriteTag(280);
				output.WriteInt32(TempWeaponLevel);
			}
			if (StarTalentByteArray.GetCount() != 0) {
				StarTalentByteArray.WriteTo(output, 298);
			}
		}

		/// <summary>
		/// Loops until ReadTag returns 0. Each known tag overwrites its field, and a scalar seen
		/// twice keeps the later value. Fields missing from the input are left untouched, so a
		/// reused struct must be cleared before reading to avoid keeping old values.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 8: {
						SerialNum = input.ReadInt32();
						break;
					}
					case 16: {
						DescId = input.ReadInt32();
						break;
					}
					case 24: {
						Level = input.ReadInt32();
						break;
					}
					case 32: {
						Star = input.ReadInt32();
						break;
					}
					case 40: {
						Exp = input.ReadInt32();
						break;
					}
					case 56: {
						HeroTalent = input.ReadInt32();
						break;
					}
					case 64: {
						TalentSteps = input.ReadInt32();
						break;
					}
					case 80: {
						IsJoinBattle = input.ReadInt32();
						break;
					}
					case 146: {
						// Runs once for each occurrence of tag 146 in the input, and the container
						// decides how each occurrence is stored.
						Equipment.ReadFrom(input, 146);
						break;
					}
					case 178: {
						EquipmentSuit.ReadFrom(input, 178);
						break;
					}
					case 208: {
						HeroPower = input.ReadInt64();
						break;
					}
					case 216: {
						RaceIconLevel = input.ReadInt32();
						break;
					}
					case 240: {
						WeaponId = input.ReadInt32();
						break;
					}
					case 248: {
						WeaponLevel = input.ReadInt32();
						break;
					}
					case 256: {
						PowerChangeSeq = input.ReadInt32();
						break;
					}
					case 272: {
						ArtifactSerialNum = input.ReadInt32();
						break;
					}
					case 280: {
						TempWeaponLevel = input.ReadInt32();
						break;
					}
					case 298: {
						StarTalentByteArray.ReadFrom(input, 298);
						break;
					}
					// Tags with no case here, such as field numbers 6 or 9 in any wire type, are
					// skipped instead of failing the parse.
					default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Unlike WriteTo, this prints every field, including zeros. The last field closes the
		/// brace on its own line, and containers render through their own ToString.
		/// </summary>
		public override string ToString() { 
			var msgFormat = new MessageFormat();
			msgFormat.WriteLine("{");
			msgFormat.Indent();
			msgFormat.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
			msgFormat.WriteLine("DescId : " + DescId.ToString() + ",");
			msgFormat.WriteLine("Level : " + Level.ToString() + ",");
			msgFormat.WriteLine("Star : " + Star.ToString() + ",");
			msgFormat.WriteLine("Exp : " + Exp.ToString() + ",");
			msgFormat.WriteLine("HeroTalent : " + HeroTalent.ToString() + ",");
			msgFormat.WriteLine("TalentSteps : " + TalentSteps.ToString() + ",");
			msgFormat.WriteLine("IsJoinBattle : " + IsJoinBattle.ToString() + ",");
			msgFormat.WriteLine("Equipment : " + Equipment.ToString() + ",");
			msgFormat.WriteLine("EquipmentSuit : " + EquipmentSuit.ToString() + ",");
			msgFormat.WriteLine("HeroPower : " + HeroPower.ToString() + ",");
			msgFormat.WriteLine("RaceIconLevel : " + RaceIconLevel.ToString() + ",");
			msgFormat.WriteLine("WeaponId : " + WeaponId.ToString() + ",");
			msgFormat.WriteLine("WeaponLevel : " + WeaponLevel.ToString() + ",");
			msgFormat.WriteLine("PowerChangeSeq : " + PowerChangeSeq.ToString() + ",");
			msgFormat.WriteLine("ArtifactSerialNum : " + ArtifactSerialNum.ToString() + ",");
			msgFormat.WriteLine("TempWeaponLevel : " + TempWeaponLevel.ToString() + ",");
			msgFormat.WriteLine("StarTalentByteArray : " + StarTalentByteArray.ToString() + " }");
			msgFormat.Outdent();
			return msgFormat.ToString();
		}

		/// <summary>
		/// A single static parser instance shared by all code that parses this type.
		/// </summary>
		public static StructMessageParser<DBHero> Parser = new StructMessageParser<DBHero>();
	}
}

namespace ProtoCSStruct
{
	/// <summary>
	/// One lineup entry. All its field numbers are 1–6, so every tag is below 128 and takes one
	/// byte in CalculateSize.
	/// </summary>
	public struct DBLineupOne : IStructMessage<DBLineupOne>
	{
		public const int SizeOf = 120;
		/// <summary>
		/// Type, SubType and CommanderSerialNum are fields 1–3 on the wire, with tags 8, 16 and 24.
		/// </summary>
		public int Type;
		public int SubType;
		public int CommanderSerialNum;
		/// <summary>阵容英雄列表</summary>
		public RepeatedIDValue32_8 HeroList;
		/// <summary>上阵主城景点</summary>
		public int MainlandScene;
		/// <summary>上阵神器列表</summary>
		public RepeatedInt_6 TreasureList;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "DBLineupOne"; }

		/// <summary>
		/// Example: Type = 1 and SubType = 2, with everything else zero, give (1 + 1) + (1 + 1) =
		/// 4. HeroList (tag 34, field 4, length-delimited) and TreasureList (tag 50, field 6) are
		/// sized by their containers.
		/// </summary>
		public int CalculateSize() { 
			int calc = 0;
			if (Type != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(Type);
			}
			if (SubType != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(SubType);
			}
			if (CommanderSerialNum != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(CommanderSerialNum);
			}
			if (HeroList.GetCount() != 0) {
				calc += HeroList.CalculateSize(34);
			}
			if (MainlandScene != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(MainlandScene);
			}
			if (TreasureList.GetCount() != 0) {
				calc += TreasureList.CalculateSize(50);
			}
			return calc;
		}

		/// <summary>
		/// Resets the scalars to zero and empties both lists through their own Clear calls.
		/// </summary>
		public void Clear() { 
			if (Type != 0) {
				this.Type = 0;
			}
			if (SubType != 0) {
				this.SubType = 0;
			}
			if (CommanderSerialNum != 0) {
				this.CommanderSerialNum = 0;
			}
			HeroList.Clear();
			if (MainlandScene != 0) {
				this.MainlandScene = 0;
			}
			TreasureList.Clear();
		}

		public void CopyFrom(ref DBLineupOne other) {
			this.Type = other.Type; 
			this.SubType = other.SubType; 
			this.CommanderSerialNum = other.CommanderSerialNum; 
			this.HeroList.CopyFrom(ref other.HeroList); 
			this.MainlandScene = other.MainlandScene; 
			this.TreasureList.CopyFrom(ref other.TreasureList); 
		}

		/// <summary>
		/// HeroList, which is field 4, sits between CommanderSerialNum and MainlandScene so that
		/// output keeps ascending field order. This order is mirrored in CalculateSize.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Type != 0) {
				output.WriteTag(8);
				output.WriteInt32(Type);
			}
			if (SubType != 0) {
				output.WriteTag(16);
				output.WriteInt32(SubType);
			}
			if (CommanderSerialNum != 0) {
				output.WriteTag(24);
				output.WriteInt32(CommanderSerialNum);
			}
			if (HeroList.GetCount() != 0) {
				HeroList.WriteTo(output, 34);
			}
			if (MainlandScene != 0) {
				output.WriteTag(40);
				output.WriteInt32(MainlandScene);
			}
			if (TreasureList.GetCount() != 0) {
				TreasureList.WriteTo(output, 50);
			}
		}

		/// <summary>
		/// Same loop as DBHero.ReadFrom. Absent fields keep their previous values, and unknown tags
		/// are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 8: {
						Type = input.ReadInt32();
						break;
					}
					case 16: {
						SubType = input.ReadInt32();
						break;
					}
					case 24: {
						CommanderSerialNum = input.ReadInt32();
						break;
					}
					case 34: {
						HeroList.ReadFrom(input, 34);
						break;
					}
					case 40: {
						MainlandScene = input.ReadInt32();
						break;
					}
					case 50: {
						TreasureList.ReadFrom(input, 50);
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
		/// Prints all six fields, zeros included, with TreasureList closing the brace.
		/// </summary>
		public override string ToString() { 
			var msgFormat = new MessageFormat();
			msgFormat.WriteLine("{");
			msgFormat.Indent();
			msgFormat.WriteLine("Type : " + Type.ToString() + ",");
			msgFormat.WriteLine("SubType : " + SubType.ToString() + ",");
			msgFormat.WriteLine("CommanderSerialNum : " + CommanderSerialNum.ToString() + ",");
			msgFormat.WriteLine("HeroList : " + HeroList.ToString() + ",");
			msgFormat.WriteLine("MainlandScene : " + MainlandScene.ToString() + ",");
			msgFormat.WriteLine("TreasureList : " + TreasureList.ToString() + " }");
			msgFormat.Outdent();
			return msgFormat.ToString();
		}

		public static StructMessageParser<DBLineupOne> Parser = new StructMessageParser<DBLineupOne>();
	}
}

namespace ProtoCSStruct
{
	/// <summary>
	/// One saved formation: Id is field 1 (tag 8), Name is field 2 (tag 18, length-delimited),
	/// CommanderSerialNum is field 3 (tag 24) and HeroList is field 4 (tag 34).
	/// </summary>
	public struct DBFormationOne : IStructMessage<DBFormationOne>
	{
		public const int SizeOf = 152;
		public int Id;
		/// <summary>阵型名称</summary>
		public FixedStructString32 Name;
		/// <summary>阵型队长序列号</summary>
		public int CommanderSerialNum;
		/// <summary>阵型内英雄列表</summary>
		public RepeatedIDValue32_8 HeroList;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "DBFormationOne"; }

		/// <summary>
		/// Name is the only string field in this set. Its cost is one tag byte, plus a varint
		/// length prefix, plus the payload size that Name itself reports.
		/// </summary>
		public int CalculateSize() { 
			int calc = 0;
			if (Id != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(Id);
			}
			if (Name.Length != 0) {
				// Example: a 10-byte payload adds 1 + 10 + 1 = 12. A 200-byte payload needs a
				// two-byte length prefix, so it adds 1 + 200 + 2 = 203.
				int field = Name.CalculateSize();
				calc += 1 + field + WireFormat.ComputeLengthSize(field);
			}
			if (CommanderSerialNum != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(CommanderSerialNum);
			}
			if (HeroList.GetCount() != 0) {
				calc += HeroList.CalculateSize(34);
			}
			return calc;
		}

		/// <summary>
		/// Name and HeroList are reset through their own Clear methods, and Id and
		/// CommanderSerialNum are set to zero.
		/// </summary>
		public void Clear() { 
			if (Id != 0) {
				this.Id = 0;
			}
			Name.Clear();
			if (CommanderSerialNum != 0) {
				this.CommanderSerialNum = 0;
			}
			HeroList.Clear();
		}

		/// <summary>
		/// Name is copied through its own CopyFrom with ref, as the containers are.
		/// </summary>
		public void CopyFrom(ref DBFormationOne other) {
			this.Id = other.Id; 
			this.Name.CopyFrom(ref other.Name); 
			this.CommanderSerialNum = other.CommanderSerialNum; 
			this.HeroList.CopyFrom(ref other.HeroList); 
		}

		public void WriteTo(CodedOutputStream output) {
			if (Id != 0) {
				output.WriteTag(8);
				output.WriteInt32(Id);
			}
			// An empty Name is omitted, matching CalculateSize. After the tag, Name writes its own
			// length and bytes.
			if (Name.Length != 0) {
				output.WriteTag(18);
				Name.WriteTo(output);
			}
			if (CommanderSerialNum != 0) {
				output.WriteTag(24);
				output.WriteInt32(CommanderSerialNum);
			}
			if (HeroList.GetCount() != 0) {
				HeroList.WriteTo(output, 34);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 8: {
						Id = input.ReadInt32();
						break;
					}
					case 18: {
						// A failure while decoding Name is rethrown as
						// InvalidProtocolBufferException that names the DBFormationOne.Name field.
						// Only the original exception's message text is carried into the new one.
						try { 
							Name.ReadFrom(input);
						}
						catch (Exception ex) { 
							throw new InvalidProtocolBufferException("proto message string field [DBFormationOne.Name] parse error, " + ex.Message);
						}
						break;
					}
					case 24: {
						CommanderSerialNum = input.ReadInt32();
						break;
					}
					case 34: {
						HeroList.ReadFrom(input, 34);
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
		/// Name is printed inside quotes, and the other fields are printed bare.
		/// </summary>
		public override string ToString() { 
			var msgFormat = new MessageFormat();
			msgFormat.WriteLine("{");
			msgFormat.Indent();
			msgFormat.WriteLine("Id : " + Id.ToString() + ",");
			msgFormat.WriteLine("Name : \"" + Name.ToString() + "\",");
			msgFormat.WriteLine("CommanderSerialNum : " + CommanderSerialNum.ToString() + ",");
			msgFormat.WriteLine("HeroList : " + HeroList.ToString() + " }");
			msgFormat.Outdent();
			return msgFormat.ToString();
		}

		public static StructMessageParser<DBFormationOne> Parser = new StructMessageParser<DBFormationOne>();
	}
}

namespace ProtoCSStruct
{
	/// <summary>
	/// The lineup aggregate: List holds DBLineupOne entries as field 1 (tag 10), FormattionList
	/// holds DBFormationOne entries as field 2 (tag 18), and CurMaxFormationId is field 4 (tag 32).
	/// No field 3 is defined, so input carrying it is skipped.
	/// </summary>
	public struct DBLineupData : IStructMessage<DBLineupData>
	{
		public const int SizeOf = 12568;
		/// <summary>所有阵容信息</summary>
		public RepeatedDBLineupOne_64 List;
		/// <summary>阵型信息</summary>
		public RepeatedDBFormationOne_32 FormattionList;
		/// <summary>阵型Id最大值</summary>
		public int CurMaxFormationId;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "DBLineupData"; }

		/// <summary>
		/// Only the id counter costs a fixed one-byte tag. Both lists report their full encoded
		/// size from the tag they are given.
		/// </summary>
		public int CalculateSize() { 
			int calc = 0;
			if (List.GetCount() != 0) {
				calc += List.CalculateSize(10);
			}
			if (FormattionList.GetCount() != 0) {
				calc += FormattionList.CalculateSize(18);
			}
			if (CurMaxFormationId != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(CurMaxFormationId);
			}
			return calc;
		}

		/// <summary>
		/// Both lists are emptied through their own Clear methods, and the id counter is set to
		/// zero.
		/// </summary>
		public void Clear() { 
			List.Clear();
			FormattionList.Clear();
			if (CurMaxFormationId != 0) {
				this.CurMaxFormationId = 0;
			}
		}

		/// <summary>
		/// The list copies go through the containers' CopyFrom with ref, which avoids copying the
		/// large inline storage as an argument.
		/// </summary>
		public void CopyFrom(ref DBLineupData other) {
			List.CopyFrom(ref other.List); 
			FormattionList.CopyFrom(ref other.FormattionList); 
			this.CurMaxFormationId = other.CurMaxFormationId; 
		}

		/// <summary>
		/// Writes List, then FormattionList, then the counter, the same order and the same zero and
		/// empty checks used by CalculateSize.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (List.GetCount() != 0) {
				List.WriteTo(output, 10);
			}
			if (FormattionList.GetCount() != 0) {
				FormattionList.WriteTo(output, 18);
			}
			if (CurMaxFormationId != 0) {
				output.WriteTag(32);
				output.WriteInt32(CurMaxFormationId);
			}
		}

		/// <summary>
		/// A tag of 10 or 18 is handed to the matching list, tag 32 overwrites the counter, and
		/// anything else is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 10: {
						List.ReadFrom(input, 10);
						break;
					}
					case 18: {
						FormattionList.ReadFrom(input, 18);
						break;
					}
					case 32: {
						CurMaxFormationId = input.ReadInt32();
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
		/// Prints the two lists through their own ToString methods, then the counter, which closes
		/// the brace.
		/// </summary>
		public override string ToString() { 
			var msgFormat = new MessageFormat();
			msgFormat.WriteLine("{");
			msgFormat.Indent();
			msgFormat.WriteLine("List : " + List.ToString() + ",");
			msgFormat.WriteLine("FormattionList : " + FormattionList.ToString() + ",");
			msgFormat.WriteLine("CurMaxFormationId : " + CurMaxFormationId.ToString() + " }");
			msgFormat.Outdent();
			return msgFormat.ToString();
		}

		public static StructMessageParser<DBLineupData> Parser = new StructMessageParser<DBLineupData>();
	}
}

namespace ProtoCSStruct
{
	/// <summary>
	/// The hero collection: List is field 1 (tag 10, length-delimited) and holds DBHero entries,
	/// followed by four varint counters and flags as fields 3–6 (tags 24, 32, 40, 48). No field 2
	/// is defined, so tag 16 in the input falls through to SkipLastField.
	/// </summary>
	public struct DBHerosData : IStructMessage<DBHerosData>
	{
		/// <summary>
		/// This struct is large enough that passing it by value copies every embedded hero.
		/// CopyFrom therefore takes its source by ref.
		/// </summary>
		public const int SizeOf = 86040;
		/// <summary>db英雄结构数组</summary>
		public RepeatedDBHero_512 List;
		/// <summary>db英雄列表的最大长度</summary>
		public int CurMaxDBHeroList;
		/// <summary>最大序列号</summary>
		public int CurMaxSerialNumber;
		/// <summary>自动分解开关</summary>
		public int AutoResolve;
		/// <summary>DiffHeroNum</summary>
		public int DiffHeroNum;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "DBHerosData"; }

		/// <summary>
		/// Only List delegates its size. Each of the four scalars costs one tag byte plus its
		/// varint length. Example: AutoResolve = 1 adds 2.
		/// </summary>
		public int CalculateSize() { 
			int calc = 0;
			if (List.GetCount() != 0) {
				calc += List.CalculateSize(10);
			}
			if (CurMaxDBHeroList != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(CurMaxDBHeroList);
			}
			if (CurMaxSerialNumber != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(CurMaxSerialNumber);
			}
			if (AutoResolve != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(AutoResolve);
			}
			if (DiffHeroNum != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(DiffHeroNum);
			}
			return calc;
		}

		/// <summary>
		/// Empties List through its own Clear and sets the four scalars to zero.
		/// </summary>
		public void Clear() { 
			List.Clear();
			if (CurMaxDBHeroList != 0) {
				this.CurMaxDBHeroList = 0;
			}
			if (CurMaxSerialNumber != 0) {
				this.CurMaxSerialNumber = 0;
			}
			if (AutoResolve != 0) {
				this.AutoResolve = 0;
			}
			if (DiffHeroNum != 0) {
				this.DiffHeroNum = 0;
			}
		}

		/// <summary>
		/// List copies itself through the container's CopyFrom, and the four scalars are assigned
		/// directly.
		/// </summary>
		public void CopyFrom(ref DBHerosData other) {
			List.CopyFrom(ref other.List); 
			this.CurMaxDBHeroList = other.CurMaxDBHeroList; 
			this.CurMaxSerialNumber = other.CurMaxSerialNumber; 
			this.AutoResolve = other.AutoResolve; 
			this.DiffHeroNum = other.DiffHeroNum; 
		}

		/// <summary>
		/// Writes List first, then fields 3–6 in order, skipping zeros as CalculateSize does.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (List.GetCount() != 0) {
				List.WriteTo(output, 10);
			}
			if (CurMaxDBHeroList != 0) {
				output.WriteTag(24);
				output.WriteInt32(CurMaxDBHeroList);
			}
			if (CurMaxSerialNumber != 0) {
				output.WriteTag(32);
				output.WriteInt32(CurMaxSerialNumber);
			}
			if (AutoResolve != 0) {
				output.WriteTag(40);
				output.WriteInt32(AutoResolve);
			}
			if (DiffHeroNum != 0) {
				output.WriteTag(48);
				output.WriteInt32(DiffHeroNum);
			}
		}

		/// <summary>
		/// Tag 10 goes to the hero list, and tags 24–48 overwrite their scalars. Other tags,
		/// including 16, are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 10: {
						List.ReadFrom(input, 10);
						break;
					}
					case 24: {
						CurMaxDBHeroList = input.ReadInt32();
						break;
					}
					case 32: {
						CurMaxSerialNumber = input.ReadInt32();
						break;
					}
					case 40: {
						AutoResolve = input.ReadInt32();
						break;
					}
					case 48: {
						DiffHeroNum = input.ReadInt32();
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
		/// Prints the list followed by the four scalars, with DiffHeroNum closing the brace.
		/// </summary>
		public override string ToString() { 
			var msgFormat = new MessageFormat();
			msgFormat.WriteLine("{");
			msgFormat.Indent();
			msgFormat.WriteLine("List : " + List.ToString() + ",");
			msgFormat.WriteLine("CurMaxDBHeroList : " + CurMaxDBHeroList.ToString() + ",");
			msgFormat.WriteLine("CurMaxSerialNumber : " + CurMaxSerialNumber.ToString() + ",");
			msgFormat.WriteLine("AutoResolve : " + AutoResolve.ToString() + ",");
			msgFormat.WriteLine("DiffHeroNum : " + DiffHeroNum.ToString() + " }");
			msgFormat.Outdent();
			return msgFormat.ToString();
		}

		public static StructMessageParser<DBHerosData> Parser = new StructMessageParser<DBHerosData>();
	}
}

namespace ProtoCSStruct
{
	/// <summary>
	/// One equipment item: fields 1–4 (tags 8–32) and field 7 (tag 56) are varints, MainPropIndex
	/// and RandPropIndex are fields 16 and 17 (tags 130 and 138, length-delimited), and State is
	/// field 18 (tag 144, varint).
	/// </summary>
	public struct DBEquipment : IStructMessage<DBEquipment>
	{
		public const int SizeOf = 88;
		/// <summary>序列号</summary>
		public int SerialNum;
		/// <summary>id</summary>
		public int DescId;
		/// <summary>强化等级</summary>
		public int Level;
		/// <summary>当前进阶经验</summary>
		public int Exp;
		/// <summary>拥有者</summary>
		public int OwnerHero;
		/// <summary>主属性列表</summary>
		public RepeatedInt_4 MainPropIndex;
		/// <summary>魔饰属性列表</summary>
		public RepeatedInt_8 RandPropIndex;
		/// <summary>状态, 0 默认, 1 红点状态, 2 锁定状态</summary>
		public int State;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "DBEquipment"; }

		/// <summary>
		/// Tags 8 to 56 take one byte each. The two lists report their own sizes, and State's tag
		/// 144 needs two bytes.
		/// </summary>
		public int CalculateSize() { 
			int calc = 0;
			if (SerialNum != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(SerialNum);
			}
			if (DescId != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(DescId);
			}
			if (Level != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(Level);
			}
			if (Exp != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(Exp);
			}
			if (OwnerHero != 0) {
				calc += 1 + WireFormat.ComputeInt32Size(OwnerHero);
			}
			if (MainPropIndex.GetCount() != 0) {
				calc += MainPropIndex.CalculateSize(130);
			}
			if (RandPropIndex.GetCount() != 0) {
				calc += RandPropIndex.CalculateSize(138);
			}
			if (State != 0) {
				// Because 144 is 128 or above, its tag encodes in two varint bytes. Example: State
				// = 2 adds 2 + 1 = 3.
				calc += 2 + WireFormat.ComputeInt32Size(State);
			}
			return calc;
		}

		/// <summary>
		/// Zeroes the six scalars and empties both index lists through their own Clear methods.
		/// </summary>
		public void Clear() { 
			if (SerialNum != 0) {
				this.SerialNum = 0;
			}
			if (DescId != 0) {
				this.DescId = 0;
			}
			if (Level != 0) {
				this.Level = 0;
			}
			if (Exp != 0) {
				this.Exp = 0;
			}
			if (OwnerHero != 0) {
				this.OwnerHero = 0;
			}
			MainPropIndex.Clear();
			RandPropIndex.Clear();
			if (State != 0) {
				this.State = 0;
			}
		}

		/// <summary>
		/// Both index lists copy through their containers' CopyFrom with ref, and the remaining
		/// fields are assigned directly.
		/// </summary>
		public void CopyFrom(ref DBEquipment other) {
			this.SerialNum = other.SerialNum; 
			this.DescId = other.DescId; 
			this.Level = other.Level; 
			this.Exp = other.Exp; 
			this.OwnerHero = other.OwnerHero; 
			this.MainPropIndex.CopyFrom(ref other.MainPropIndex); 
			this.RandPropIndex.CopyFrom(ref other.RandPropIndex); 
			this.State = other.State; 
		}

		/// <summary>
		/// Emits fields in ascending number, 1–4, 7, 16, 17 and then 18. Zero scalars and empty
		/// lists are omitted.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (SerialNum != 0) {
				output.WriteTag(8);
				output.WriteInt32(SerialNum);
			}
			if (DescId != 0) {
				output.WriteTag(16);
				output.WriteInt32(DescId);
			}
			if (Level != 0) {
				output.WriteTag(24);
				output.WriteInt32(Level);
			}
			if (Exp != 0) {
				output.WriteTag(32);
				output.WriteInt32(Exp);
			}
			if (OwnerHero != 0) {
				output.WriteTag(56);
				output.WriteInt32(OwnerHero);
			}
			if (MainPropIndex.GetCount() != 0) {
				MainPropIndex.WriteTo(output, 130);
			}
			if (RandPropIndex.GetCount() != 0) {
				RandPropIndex.WriteTo(output, 138);
			}
			if (State != 0) {
				output.WriteTag(144);
				output.WriteInt32(State);
			}
		}

		/// <summary>
		/// Fields 5, 6 and any other unknown tags fall to SkipLastField. As in the other structs,
		/// fields missing from the input keep their prior values.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 8: {
						SerialNum = input.ReadInt32();
						break;
					}
					case 16: {
						DescId = input.ReadInt32();
						break;
					}
					case 24: {
						Level = input.ReadInt32();
						break;
					}
					case 32: {
						Exp = input.ReadInt32();
						break;
					}
					case 56: {
						OwnerHero = input.ReadInt32();
						break;
					}
					case 130: {
						MainPropIndex.ReadFrom(input, 130);
						break;
					}
					case 138: {
						RandPropIndex.ReadFrom(input, 138);
						break;
					}
					case 144: {
						State = input.ReadInt32();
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
		/// Prints all eight fields, zeros included, with State closing the brace.
		/// </summary>
		public override string ToString() { 
			var msgFormat = new MessageFormat();
			msgFormat.WriteLine("{");
			msgFormat.Indent();
			msgFormat.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
			msgFormat.WriteLine("DescId : " + DescId.ToString() + ",");
			msgFormat.WriteLine("Level : " + Level.ToString() + ",");
			msgFormat.WriteLine("Exp : " + Exp.ToString() + ",");
			msgFormat.WriteLine("OwnerHero : " + OwnerHero.ToString() + ",");
			msgFormat.WriteLine("MainPropIndex : " + MainPropIndex.ToString() + ",");
			msgFormat.WriteLine("RandPropIndex : " + RandPropIndex.ToString() + ",");
			msgFormat.WriteLine("State : " + State.ToString() + " }");
			msgFormat.Outdent();
			return msgFormat.ToString();
		}

		public static StructMessageParser<DBEquipment> Parser = new StructMessageParser<DBEquipment>();
	}
}
#pragma warning restore CS1591, CS0162, CS0612
