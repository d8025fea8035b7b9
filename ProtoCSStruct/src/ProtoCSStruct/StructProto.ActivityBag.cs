/*
 * Defines fixed-size value-type messages for activity, bag, blacklist, system, achievement and
 * position data, and encodes each one to and from the protobuf wire format by hand. Every struct
 * follows the same pattern. CalculateSize adds a tag byte plus a varint size for each nonzero
 * scalar and hands repeated fields to their own container types. WriteTo emits the same fields in
 * field-number order. ReadFrom loops over tags until the input or the current limit ends, skipping
 * tags it does not know. Zero scalars are never written, so a zero field and an absent field read
 * back the same. DBPositionDir embeds DBPosition as length-prefixed nested messages and reads them
 * under a pushed limit.
 */
namespace ProtoCSStruct {
	//inner type DBActivityReward
	public struct DBActivityReward :  IStructMessage<DBActivityReward>, IStructMessage {
		public int Stat;
		public int FinishValue;
		/// <summary>
		/// SizeOf matches the two 4-byte int fields. It is a fixed constant returned by
		/// StructSizeof, not derived from the fields at run time.
		/// </summary>
		public const int SizeOf = 8;
		public int StructSizeof() { return SizeOf;}
		public string GetName() { return "DBActivityReward"; }
		/// <summary>
		/// Each nonzero field costs one tag byte plus its varint length. For example, Stat=5 and
		/// FinishValue=300 gives (1+1)+(1+2)=5 bytes. Under protobuf varint rules a negative int32
		/// takes 10 bytes, so Stat=-1 alone gives 11. All fields zero gives 0.
		/// </summary>
		public int CalculateSize() {
			int pbSize = 0;
			if(Stat != 0) {
				// The literal 1 is the tag's size. It holds because tag 8 is below 128 and so fits
				// in one varint byte.
				pbSize += 1 + WireFormat.ComputeInt32Size(Stat);
			}
			if(FinishValue != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(FinishValue);
			}
			return pbSize;
		}

		/// <summary>
		/// The guards only skip redundant stores. The result is the same as setting every field to
		/// zero unconditionally.
		/// </summary>
		public void Clear() {
			if(Stat != 0) {
				Stat = 0;
			}
			if(FinishValue != 0) {
				FinishValue = 0;
			}
		}

		/// <summary>
		/// Both fields are plain ints, so this fully replaces this struct's state with the other's
		/// values.
		/// </summary>
		public void CopyFrom(ref DBActivityReward other) {
			Stat = other.Stat;
			FinishValue = other.FinishValue;
		}

		/// <summary>
		/// A tag is computed as (fieldNumber &lt;&lt; 3) | wireType, so 8 is field 1 and 16 is
		/// field 2, both varint (wire type 0). The bytes emitted here must agree with
		/// CalculateSize, because a parent that nests this message uses that count as the length
		/// prefix.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if(Stat != 0) {
				output.WriteTag(8);
				output.WriteInt32(Stat);
			}
			if(FinishValue != 0) {
				output.WriteTag(16);
				output.WriteInt32(FinishValue);
			}
		}

		/// <summary>
		/// The struct is not cleared first. Fields absent from the input keep whatever they held,
		/// and a field that appears twice ends with its last value. ReadTag returning 0 ends the
		/// loop, either at the end of input or at a limit pushed by a caller.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Unknown tags are skipped so readers tolerate extra fields. This includes
						// a known field number arriving with a different wire type, whose tag
						// value differs from the case labels.
						input.SkipLastField();
						break;
					case 8:
						Stat = input.ReadInt32();
						break;
					case 16:
						FinishValue = input.ReadInt32();
						break;
				}
			}
		}

		
		/// <summary>
		/// Builds a brace-enclosed, indented dump through MessageFormat. The last field carries the
		/// closing brace instead of a trailing comma.
		/// </summary>
		public override string ToString()
		{
			MessageFormat sw = new MessageFormat();
			sw.WriteLine("{");
            sw.Indent();
            sw.WriteLine("Stat : " + Stat.ToString() + ",");
            sw.WriteLine("FinishValue : " + FinishValue.ToString() + " }");
            sw.Outdent();
        
        
			return sw.ToString();
		}

		
		/// <summary>
		/// A single parser instance per message type, shared by all callers through this static
		/// field.
		/// </summary>
		public static StructMessageParser<DBActivityReward> Parser = new StructMessageParser<DBActivityReward>();
	}
	//inner type DBActivityOne
	public struct DBActivityOne :  IStructMessage<DBActivityOne>, IStructMessage {
		public int Id;
		/// <summary>
		/// RewardList is an inline container struct, so its storage is part of this struct's SizeOf
		/// rather than a separate heap reference.
		/// </summary>
		public RepeatedDBActivityReward_8 RewardList;
		public int CurRewardIndex;
		public long AddTime;
		public long ValidStartTime;
		public const int SizeOf = 96;
		public int StructSizeof() { return SizeOf;}
		public string GetName() { return "DBActivityOne"; }
		/// <summary>
		/// The repeated field hands its own sizing to the container along with tag 18 (field 2,
		/// wire type 2). The caller adds nothing for the tag, so the container's result must
		/// include the tag bytes. An empty list contributes nothing.
		/// </summary>
		public int CalculateSize() {
			int pbSize = 0;
			if(Id != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(Id);
			}
			if(RewardList.GetCount()!= 0) {
				pbSize += RewardList.CalculateSize(18);
			}
			if(CurRewardIndex != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(CurRewardIndex);
			}
			// AddTime and ValidStartTime are int64 varints. A value below 128 costs one byte, so
			// such a field contributes 2 in total.
			if(AddTime != 0) {
				pbSize += 1 + WireFormat.ComputeInt64Size(AddTime);
			}
			if(ValidStartTime != 0) {
				pbSize += 1 + WireFormat.ComputeInt64Size(ValidStartTime);
			}
			return pbSize;
		}

		public void Clear() {
			if(Id != 0) {
				Id = 0;
			}
			// The container is cleared unconditionally, while the scalars are guarded. The
			// container itself decides how to reset its entries.
			RewardList.Clear();
			if(CurRewardIndex != 0) {
				CurRewardIndex = 0;
			}
			if(AddTime != 0) {
				AddTime = 0;
			}
			if(ValidStartTime != 0) {
				ValidStartTime = 0;
			}
		}

		public void CopyFrom(ref DBActivityOne other) {
			Id = other.Id;
			// The list is copied through the container's own CopyFrom by ref, so the large inline
			// struct is not passed around by value.
			RewardList.CopyFrom(ref other.RewardList);
			CurRewardIndex = other.CurRewardIndex;
			AddTime = other.AddTime;
			ValidStartTime = other.ValidStartTime;
		}

		/// <summary>
		/// Fields go out in field-number order 1 to 5. Tags 24, 32 and 40 are fields 3, 4 and 5 as
		/// varints, and tag 18 is written by the container.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if(Id != 0) {
				output.WriteTag(8);
				output.WriteInt32(Id);
			}
			if(RewardList.GetCount()!= 0) {
				RewardList.WriteTo(output,18);
			}
			if(CurRewardIndex != 0) {
				output.WriteTag(24);
				output.WriteInt32(CurRewardIndex);
			}
			if(AddTime != 0) {
				output.WriteTag(32);
				output.WriteInt64(AddTime);
			}
			if(ValidStartTime != 0) {
				output.WriteTag(40);
				output.WriteInt64(ValidStartTime);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8:
						Id = input.ReadInt32();
						break;
					case 18:
						// Each occurrence of tag 18 in the stream is passed to the container,
						// which reads the entry itself.
						RewardList.ReadFrom(input, 18);
						break;
					case 24:
						CurRewardIndex = input.ReadInt32();
						break;
					case 32:
						AddTime = input.ReadInt64();
						break;
					case 40:
						ValidStartTime = input.ReadInt64();
						break;
				}
			}
		}

		
		public override string ToString()
		{
			MessageFormat sw = new MessageFormat();
			sw.WriteLine("{");
            sw.Indent();
            sw.WriteLine("Id : " + Id.ToString() + ",");
            sw.WriteLine("RewardList : " + RewardList.ToString() + ",");
            sw.WriteLine("CurRewardIndex : " + CurRewardIndex.ToString() + ",");
            sw.WriteLine("AddTime : " + AddTime.ToString() + ",");
            sw.WriteLine("ValidStartTime : " + ValidStartTime.ToString() + " }");
            sw.Outdent();
        
        
			return sw.ToString();
		}

		
		public static StructMessageParser<DBActivityOne> Parser = new StructMessageParser<DBActivityOne>();
	}
	//inner type DBActivityData
	public struct DBActivityData :  IStructMessage<DBActivityData>, IStructMessage {
		/// <summary>
		/// ActivityList is field 1, length-delimited (tag 10), and is stored inline like the other
		/// containers.
		/// </summary>
		public RepeatedDBActivityOne_64 ActivityList;
		public long FocusFacebookTime;
		/// <summary>
		/// This field is unsigned, so it is sized and written with the UInt64 varint routines. A
		/// value with the top bit set encodes to 10 bytes.
		/// </summary>
		public ulong LinkActFinishBitFlag;
		public int LinkNextActRewardDouble;
		public const int SizeOf = 6176;
		public int StructSizeof() { return SizeOf;}
		public string GetName() { return "DBActivityData"; }
		/// <summary>
		/// For example, an empty ActivityList with FocusFacebookTime=1 and
		/// LinkNextActRewardDouble=2 gives (1+1)+(1+1)=4 bytes. The zero flag field is left out.
		/// </summary>
		public int CalculateSize() {
			int pbSize = 0;
			if(ActivityList.GetCount()!= 0) {
				pbSize += ActivityList.CalculateSize(10);
			}
			if(FocusFacebookTime != 0) {
				pbSize += 1 + WireFormat.ComputeInt64Size(FocusFacebookTime);
			}
			if(LinkActFinishBitFlag != 0) {
				pbSize += 1 + WireFormat.ComputeUInt64Size(LinkActFinishBitFlag);
			}
			if(LinkNextActRewardDouble != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(LinkNextActRewardDouble);
			}
			return pbSize;
		}

		public void Clear() {
			ActivityList.Clear();
			if(FocusFacebookTime != 0) {
				FocusFacebookTime = 0;
			}
			if(LinkActFinishBitFlag != 0) {
				LinkActFinishBitFlag = 0;
			}
			if(LinkNextActRewardDouble != 0) {
				LinkNextActRewardDouble = 0;
			}
		}

		/// <summary>
		/// The activity container is copied by ref through its own CopyFrom, and the three scalars
		/// are assigned directly.
		/// </summary>
		public void CopyFrom(ref DBActivityData other) {
			ActivityList.CopyFrom(ref other.ActivityList);
			FocusFacebookTime = other.FocusFacebookTime;
			LinkActFinishBitFlag = other.LinkActFinishBitFlag;
			LinkNextActRewardDouble = other.LinkNextActRewardDouble;
		}

		public void WriteTo(CodedOutputStream output) {
			if(ActivityList.GetCount()!= 0) {
				ActivityList.WriteTo(output,10);
			}
			if(FocusFacebookTime != 0) {
				output.WriteTag(16);
				output.WriteInt64(FocusFacebookTime);
			}
			if(LinkActFinishBitFlag != 0) {
				output.WriteTag(24);
				output.WriteUInt64(LinkActFinishBitFlag);
			}
			if(LinkNextActRewardDouble != 0) {
				output.WriteTag(32);
				output.WriteInt32(LinkNextActRewardDouble);
			}
		}

		/// <summary>
		/// Fields may arrive in any order. Only tags 10, 16, 24 and 32 are recognised, and a tag
		/// matching none of them is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 10:
						ActivityList.ReadFrom(input, 10);
						break;
					case 16:
						FocusFacebookTime = input.ReadInt64();
						break;
					case 24:
						LinkActFinishBitFlag = input.ReadUInt64();
						break;
					case 32:
						LinkNextActRewardDouble = input.ReadInt32();
						break;
				}
			}
		}

		
		public override string ToString()
		{
			MessageFormat sw = new MessageFormat();
			sw.WriteLine("{");
            sw.Indent();
            sw.WriteLine("ActivityList : " + ActivityList.ToString() + ",");
            sw.WriteLine("FocusFacebookTime : " + FocusFacebookTime.ToString() + ",");
            sw.WriteLine("LinkActFinishBitFlag : " + LinkActFinishBitFlag.ToString() + ",");
            sw.WriteLine("LinkNextActRewardDouble : " + LinkNextActRewardDouble.ToString() + " }");
            sw.Outdent();
        
        
			return sw.ToString();
		}

		
		public static StructMessageParser<DBActivityData> Parser = new StructMessageParser<DBActivityData>();
	}
	//inner type DBBagData
	public struct DBBagData :  IStructMessage<DBBagData>, IStructMessage {
		/// <summary>
		/// Items is field 1, length-delimited (tag 10), held inline in the struct.
		/// </summary>
		public RepeatedDBItemInfo_512 Items;
		public long ItemUniqueID;
		public const int SizeOf = 12304;
		public int StructSizeof() { return SizeOf;}
		public string GetName() { return "DBBagData"; }
		/// <summary>
		/// For example, empty Items with ItemUniqueID=1 gives 2 bytes. Empty Items with
		/// ItemUniqueID=0 gives 0, and WriteTo then writes nothing.
		/// </summary>
		public int CalculateSize() {
			int pbSize = 0;
			if(Items.GetCount()!= 0) {
				pbSize += Items.CalculateSize(10);
			}
			if(ItemUniqueID != 0) {
				pbSize += 1 + WireFormat.ComputeInt64Size(ItemUniqueID);
			}
			return pbSize;
		}

		public void Clear() {
			Items.Clear();
			if(ItemUniqueID != 0) {
				ItemUniqueID = 0;
			}
		}

		/// <summary>
		/// Replaces both the item container contents and the ID with the other bag's values.
		/// </summary>
		public void CopyFrom(ref DBBagData other) {
			Items.CopyFrom(ref other.Items);
			ItemUniqueID = other.ItemUniqueID;
		}

		public void WriteTo(CodedOutputStream output) {
			if(Items.GetCount()!= 0) {
				Items.WriteTo(output,10);
			}
			if(ItemUniqueID != 0) {
				output.WriteTag(16);
				output.WriteInt64(ItemUniqueID);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 10:
						// Each occurrence of tag 10 is handed to the item container, which reads
						// one entry.
						Items.ReadFrom(input, 10);
						break;
					case 16:
						ItemUniqueID = input.ReadInt64();
						break;
				}
			}
		}

		
		public override string ToString()
		{
			MessageFormat sw = new MessageFormat();
			sw.WriteLine("{");
            sw.Indent();
            sw.WriteLine("Items : " + Items.ToString() + ",");
            sw.WriteLine("ItemUniqueID : " + ItemUniqueID.ToString() + " }");
            sw.Outdent();
        
        
			return sw.ToString();
		}

		
		public static StructMessageParser<DBBagData> Parser = new StructMessageParser<DBBagData>();
	}
	//inner type DBBlackListPlayer
	public struct DBBlackListPlayer :  IStructMessage<DBBlackListPlayer>, IStructMessage {
		public long Uid;
		/// <summary>
		/// SizeOf matches the single 8-byte long field.
		/// </summary>
		public const int SizeOf = 8;
		public int StructSizeof() { return SizeOf;}
		public string GetName() { return "DBBlackListPlayer"; }
		/// <summary>
		/// With Uid=0 nothing is counted or written, so the encoded message is empty. Reading that
		/// back leaves Uid at whatever it held before.
		/// </summary>
		public int CalculateSize() {
			int pbSize = 0;
			if(Uid != 0) {
				pbSize += 1 + WireFormat.ComputeInt64Size(Uid);
			}
			return pbSize;
		}

		public void Clear() {
			if(Uid != 0) {
				Uid = 0;
			}
		}

		public void CopyFrom(ref DBBlackListPlayer other) {
			Uid = other.Uid;
		}

		public void WriteTo(CodedOutputStream output) {
			if(Uid != 0) {
				output.WriteTag(8);
				output.WriteInt64(Uid);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8:
						Uid = input.ReadInt64();
						break;
				}
			}
		}

		
		public override string ToString()
		{
			MessageFormat sw = new MessageFormat();
			sw.WriteLine("{");
            sw.Indent();
            sw.WriteLine("Uid : " + Uid.ToString() + " }");
            sw.Outdent();
        
        
			return sw.ToString();
		}

		
		public static StructMessageParser<DBBlackListPlayer> Parser = new StructMessageParser<DBBlackListPlayer>();
	}
	//inner type DBSysData
	public struct DBSysData :  IStructMessage<DBSysData>, IStructMessage {
		/// <summary>
		/// The repeated fields in this struct are inline containers, each written with its own
		/// length-delimited tag.
		/// </summary>
		public RepeatedInt_64 UnlockSys;
		public int AllChips;
		public int AllHeros;
		public long DungeonPower;
		public int PlotTask;
		public int NoviceGuidance;
		public RepeatedInt_64 SecondNoviceGuidance;
		public int AllDungeonBattle;
		public RepeatedInt_16 DungeonLayerTimes;
		public int DungeonEnegy;
		public int AllCampainBattle;
		public int PlotGuide;
		public int IconFrameId;
		public RepeatedUint_20 IconFrameBitMap;
		public RepeatedUint_4 TutorialRewardsBitMap;
		public const int SizeOf = 760;
		public int StructSizeof() { return SizeOf;}
		public string GetName() { return "DBSysData"; }
		/// <summary>
		/// Field numbering here starts at 2 (tag 18). Field 1 is not handled, so a field-1 entry on
		/// the wire falls to the default case in ReadFrom and is skipped. Every scalar tag up to
		/// 112 is below 128, which keeps the 1-byte tag assumption valid.
		/// </summary>
		public int CalculateSize() {
			int pbSize = 0;
			if(UnlockSys.GetCount()!= 0) {
				pbSize += UnlockSys.CalculateSize(18);
			}
			if(AllChips != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(AllChips);
			}
			if(AllHeros != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(AllHeros);
			}
			if(DungeonPower != 0) {
				pbSize += 1 + WireFormat.ComputeInt64Size(DungeonPower);
			}
			if(PlotTask != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(PlotTask);
			}
			if(NoviceGuidance != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(NoviceGuidance);
			}
			if(SecondNoviceGuidance.GetCount()!= 0) {
				// Tag 66 is field 8, wire type 2, and tag 82 below is field 10, wire type 2.
				pbSize += SecondNoviceGuidance.CalculateSize(66);
			}
			if(AllDungeonBattle != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(AllDungeonBattle);
			}
			if(DungeonLayerTimes.GetCount()!= 0) {
				pbSize += DungeonLayerTimes.CalculateSize(82);
			}
			if(DungeonEnegy != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(DungeonEnegy);
			}
			if(AllCampainBattle != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(AllCampainBattle);
			}
			if(PlotGuide != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(PlotGuide);
			}
			if(IconFrameId != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(IconFrameId);
			}
			if(IconFrameBitMap.GetCount()!= 0) {
				pbSize += IconFrameBitMap.CalculateSize(122);
			}
			if(TutorialRewardsBitMap.GetCount()!= 0) {
				// Tag 130 is field 16, wire type 2. It is 128 or above, so its varint needs two
				// bytes. Because the container is given the tag and does its own sizing, the
				// caller adds nothing for it.
				pbSize += TutorialRewardsBitMap.CalculateSize(130);
			}
			return pbSize;
		}

		/// <summary>
		/// Containers are reset unconditionally and scalars only when nonzero. The final state is
		/// the same either way.
		/// </summary>
		public void Clear() {
			UnlockSys.Clear();
			if(AllChips != 0) {
				AllChips = 0;
			}
			if(AllHeros != 0) {
				AllHeros = 0;
			}
			if(DungeonPower != 0) {
				DungeonPower = 0;
			}
			if(PlotTask != 0) {
				PlotTask = 0;
			}
			if(NoviceGuidance != 0) {
				NoviceGuidance = 0;
			}
			SecondNoviceGuidance.Clear();
			if(AllDungeonBattle != 0) {
				AllDungeonBattle = 0;
			}
			DungeonLayerTimes.Clear();
			if(DungeonEnegy != 0) {
				DungeonEnegy = 0;
			}
			if(AllCampainBattle != 0) {
				AllCampainBattle = 0;
			}
			if(PlotGuide != 0) {
				PlotGuide = 0;
			}
			if(IconFrameId != 0) {
				IconFrameId = 0;
			}
			IconFrameBitMap.Clear();
			TutorialRewardsBitMap.Clear();
		}

		/// <summary>
		/// Copies each of the five containers through its own CopyFrom by ref and assigns each
		/// scalar directly.
		/// </summary>
		public void CopyFrom(ref DBSysData other) {
			UnlockSys.CopyFrom(ref other.UnlockSys);
			AllChips = other.AllChips;
			AllHeros = other.AllHeros;
			DungeonPower = other.DungeonPower;
			PlotTask = other.PlotTask;
			NoviceGuidance = other.NoviceGuidance;
			SecondNoviceGuidance.CopyFrom(ref other.SecondNoviceGuidance);
			AllDungeonBattle = other.AllDungeonBattle;
			DungeonLayerTimes.CopyFrom(ref other.DungeonLayerTimes);
			DungeonEnegy = other.DungeonEnegy;
			AllCampainBattle = other.AllCampainBattle;
			PlotGuide = other.PlotGuide;
			IconFrameId = other.IconFrameId;
			IconFrameBitMap.CopyFrom(ref other.IconFrameBitMap);
			TutorialRewardsBitMap.CopyFrom(ref other.TutorialRewardsBitMap);
		}

		/// <summary>
		/// Fields are written in ascending field-number order 2 to 16. Scalar tags follow (field
		/// &lt;&lt; 3), for example 24 is field 3 and 112 is field 14.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if(UnlockSys.GetCount()!= 0) {
				UnlockSys.WriteTo(output,18);
			}
			if(AllChips != 0) {
				output.WriteTag(24);
				output.WriteInt32(AllChips);
			}
			if(AllHeros != 0) {
				output.WriteTag(32);
				output.WriteInt32(AllHeros);
			}
			if(DungeonPower != 0) {
				output.WriteTag(40);
				output.WriteInt64(DungeonPower);
			}
			if(PlotTask != 0) {
				output.WriteTag(48);
				output.WriteInt32(PlotTask);
			}
			if(NoviceGuidance != 0) {
				output.WriteTag(56);
				output.WriteInt32(NoviceGuidance);
			}
			if(SecondNoviceGuidance.GetCount()!= 0) {
				SecondNoviceGuidance.WriteTo(output,66);
			}
			if(AllDungeonBattle != 0) {
				output.WriteTag(72);
				output.WriteInt32(AllDungeonBattle);
			}
			if(DungeonLayerTimes.GetCount()!= 0) {
				DungeonLayerTimes.WriteTo(output,82);
			}
			if(DungeonEnegy != 0) {
				output.WriteTag(88);
				output.WriteInt32(DungeonEnegy);
			}
			if(AllCampainBattle != 0) {
				output.WriteTag(96);
				output.WriteInt32(AllCampainBattle);
			}
			if(PlotGuide != 0) {
				output.WriteTag(104);
				output.WriteInt32(PlotGuide);
			}
			if(IconFrameId != 0) {
				output.WriteTag(112);
				output.WriteInt32(IconFrameId);
			}
			if(IconFrameBitMap.GetCount()!= 0) {
				IconFrameBitMap.WriteTo(output,122);
			}
			if(TutorialRewardsBitMap.GetCount()!= 0) {
				TutorialRewardsBitMap.WriteTo(output,130);
			}
		}

		/// <summary>
		/// Every tag written by WriteTo has a case here. Any other tag is skipped, and scalars that
		/// are absent keep their prior values.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 18:
						UnlockSys.ReadFrom(input, 18);
						break;
					case 24:
						AllChips = input.ReadInt32();
						break;
					case 32:
						AllHeros = input.ReadInt32();
						break;
					case 40:
						DungeonPower = input.ReadInt64();
						break;
					case 48:
						PlotTask = input.ReadInt32();
						break;
					case 56:
						NoviceGuidance = input.ReadInt32();
						break;
					case 66:
						SecondNoviceGuidance.ReadFrom(input, 66);
						break;
					case 72:
						AllDungeonBattle = input.ReadInt32();
						break;
					case 82:
						DungeonLayerTimes.ReadFrom(input, 82);
						break;
					case 88:
						DungeonEnegy = input.ReadInt32();
						break;
					case 96:
						AllCampainBattle = input.ReadInt32();
						break;
					case 104:
						PlotGuide = input.ReadInt32();
						break;
					case 112:
						IconFrameId = input.ReadInt32();
						break;
					case 122:
						IconFrameBitMap.ReadFrom(input, 122);
						break;
					case 130:
						TutorialRewardsBitMap.ReadFrom(input, 130);
						break;
				}
			}
		}

		
		public override string ToString()
		{
			MessageFormat sw = new MessageFormat();
			sw.WriteLine("{");
            sw.Indent();
            sw.WriteLine("UnlockSys : " + UnlockSys.ToString() + ",");
            sw.WriteLine("AllChips : " + AllChips.ToString() + ",");
            sw.WriteLine("AllHeros : " + AllHeros.ToString() + ",");
            sw.WriteLine("DungeonPower : " + DungeonPower.ToString() + ",");
            sw.WriteLine("PlotTask : " + PlotTask.ToString() + ",");
            sw.WriteLine("NoviceGuidance : " + NoviceGuidance.ToString() + ",");
            sw.WriteLine("SecondNoviceGuidance : " + SecondNoviceGuidance.ToString() + ",");
            sw.WriteLine("AllDungeonBattle : " + AllDungeonBattle.ToString() + ",");
            sw.WriteLine("DungeonLayerTimes : " + DungeonLayerTimes.ToString() + ",");
            sw.WriteLine("DungeonEnegy : " + DungeonEnegy.ToString() + ",");
            sw.WriteLine("AllCampainBattle : " + AllCampainBattle.ToString() + ",");
            sw.WriteLine("PlotGuide : " + PlotGuide.ToString() + ",");
            sw.WriteLine("IconFrameId : " + IconFrameId.ToString() + ",");
            sw.WriteLine("IconFrameBitMap : " + IconFrameBitMap.ToString() + ",");
            sw.WriteLine("TutorialRewardsBitMap : " + TutorialRewardsBitMap.ToString() + " }");
            sw.Outdent();
        
        
			return sw.ToString();
		}

		
		public static StructMessageParser<DBSysData> Parser = new StructMessageParser<DBSysData>();
	}
	//inner type DBAchievData
	public struct DBAchievData :  IStructMessage<DBAchievData>, IStructMessage {
		public long MaxWinChip;
		public long MaxProperty;
		/// <summary>
		/// RewardInfo is field 3, length-delimited (tag 26), stored inline.
		/// </summary>
		public RepeatedDBIDValue_8 RewardInfo;
		public const int SizeOf = 152;
		public int StructSizeof() { return SizeOf;}
		public string GetName() { return "DBAchievData"; }
		/// <summary>
		/// For example, MaxWinChip=1, MaxProperty=0 and an empty RewardInfo gives 2 bytes.
		/// </summary>
		public int CalculateSize() {
			int pbSize = 0;
			if(MaxWinChip != 0) {
				pbSize += 1 + WireFormat.ComputeInt64Size(MaxWinChip);
			}
			if(MaxProperty != 0) {
				pbSize += 1 + WireFormat.ComputeInt64Size(MaxProperty);
			}
			if(RewardInfo.GetCount()!= 0) {
				pbSize += RewardInfo.CalculateSize(26);
			}
			return pbSize;
		}

		public void Clear() {
			if(MaxWinChip != 0) {
				MaxWinChip = 0;
			}
			if(MaxProperty != 0) {
				MaxProperty = 0;
			}
			RewardInfo.Clear();
		}

		/// <summary>
		/// Assigns the two longs and copies the container's contents by ref.
		/// </summary>
		public void CopyFrom(ref DBAchievData other) {
			MaxWinChip = other.MaxWinChip;
			MaxProperty = other.MaxProperty;
			RewardInfo.CopyFrom(ref other.RewardInfo);
		}

		public void WriteTo(CodedOutputStream output) {
			if(MaxWinChip != 0) {
				output.WriteTag(8);
				output.WriteInt64(MaxWinChip);
			}
			if(MaxProperty != 0) {
				output.WriteTag(16);
				output.WriteInt64(MaxProperty);
			}
			if(RewardInfo.GetCount()!= 0) {
				RewardInfo.WriteTo(output,26);
			}
		}

		/// <summary>
		/// The container receives each tag-26 occurrence and reads the entry itself.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8:
						MaxWinChip = input.ReadInt64();
						break;
					case 16:
						MaxProperty = input.ReadInt64();
						break;
					case 26:
						RewardInfo.ReadFrom(input, 26);
						break;
				}
			}
		}

		
		public override string ToString()
		{
			MessageFormat sw = new MessageFormat();
			sw.WriteLine("{");
            sw.Indent();
            sw.WriteLine("MaxWinChip : " + MaxWinChip.ToString() + ",");
            sw.WriteLine("MaxProperty : " + MaxProperty.ToString() + ",");
            sw.WriteLine("RewardInfo : " + RewardInfo.ToString() + " }");
            sw.Outdent();
        
        
			return sw.ToString();
		}

		
		public static StructMessageParser<DBAchievData> Parser = new StructMessageParser<DBAchievData>();
	}
	//inner type DBPosition
	public struct DBPosition :  IStructMessage<DBPosition>, IStructMessage {
		public int X;
		public int Y;
		public int Z;
		public const int SizeOf = 16;
		public int StructSizeof() { return SizeOf;}
		public string GetName() { return "DBPosition"; }
		/// <summary>
		/// For example, X=1, Y=-1 and Z=0 gives (1+1)+(1+10)=13 bytes, because negative int32
		/// values encode as 10-byte varints. An all-zero position has size 0.
		/// </summary>
		public int CalculateSize() {
			int pbSize = 0;
			if(X != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(X);
			}
			if(Y != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(Y);
			}
			if(Z != 0) {
				pbSize += 1 + WireFormat.ComputeInt32Size(Z);
			}
			return pbSize;
		}

		public void Clear() {
			if(X != 0) {
				X = 0;
			}
			if(Y != 0) {
				Y = 0;
			}
			if(Z != 0) {
				Z = 0;
			}
		}

		public void CopyFrom(ref DBPosition other) {
			X = other.X;
			Y = other.Y;
			Z = other.Z;
		}

		public void WriteTo(CodedOutputStream output) {
			if(X != 0) {
				output.WriteTag(8);
				output.WriteInt32(X);
			}
			if(Y != 0) {
				output.WriteTag(16);
				output.WriteInt32(Y);
			}
			if(Z != 0) {
				output.WriteTag(24);
				output.WriteInt32(Z);
			}
		}

		/// <summary>
		/// Tags 8, 16 and 24 are fields 1 to 3 as varints. Coordinates absent from the input are
		/// left unchanged.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8:
						X = input.ReadInt32();
						break;
					case 16:
						Y = input.ReadInt32();
						break;
					case 24:
						Z = input.ReadInt32();
						break;
				}
			}
		}

		
		public override string ToString()
		{
			MessageFormat sw = new MessageFormat();
			sw.WriteLine("{");
            sw.Indent();
            sw.WriteLine("X : " + X.ToString() + ",");
            sw.WriteLine("Y : " + Y.ToString() + ",");
            sw.WriteLine("Z : " + Z.ToString() + " }");
            sw.Outdent();
        
        
			return sw.ToString();
		}

		
		public static StructMessageParser<DBPosition> Parser = new StructMessageParser<DBPosition>();
	}
	//inner type DBPositionDir
	public struct DBPositionDir :  IStructMessage<DBPositionDir>, IStructMessage {
		/// <summary>
		/// Both fields are DBPosition values stored inline, not references.
		/// </summary>
		public DBPosition Dir;
		public DBPosition Position;
		/// <summary>
		/// This equals two DBPosition.SizeOf values of 16.
		/// </summary>
		public const int SizeOf = 32;
		public int StructSizeof() { return SizeOf;}
		public string GetName() { return "DBPositionDir"; }
		/// <summary>
		/// A nested message adds its tag byte, its body size, and the varint length of that size.
		/// It is left out entirely when its body is empty, meaning all coordinates are zero. For
		/// example, Dir with only X=1 has body size 2, so it adds 1+2+1=4.
		/// </summary>
		public int CalculateSize() {
			int pbSize = 0;
			// CalculateSize runs twice on the same unchanged value, so both calls return the same
			// size.
			if(Dir.CalculateSize() != 0) {
				var size = Dir.CalculateSize();
				pbSize += 1 + size + WireFormat.ComputeLengthSize(size);
			}
			if(Position.CalculateSize() != 0) {
				var size = Position.CalculateSize();
				pbSize += 1 + size + WireFormat.ComputeLengthSize(size);
			}
			return pbSize;
		}

		public void Clear() {
			Dir.Clear();
			Position.Clear();
		}

		public void CopyFrom(ref DBPositionDir other) {
			Dir.CopyFrom(ref other.Dir);
			Position.CopyFrom(ref other.Position);
		}

		/// <summary>
		/// Tag 10 is field 1 and tag 18 is field 2, both wire type 2 (length-delimited).
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if(Dir.CalculateSize() != 0) {
				output.WriteTag(10);
				int dirSize = Dir.CalculateSize();
				// The length prefix comes before the body and must equal the bytes Dir.WriteTo
				// emits. Otherwise the reader's limit check fails or the nested boundary is
				// misread.
				output.WriteLength(dirSize);
				Dir.WriteTo(output);
			}
			if(Position.CalculateSize() != 0) {
				output.WriteTag(18);
				int positionSize = Position.CalculateSize();
				output.WriteLength(positionSize);
				Position.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 10:
						// The nested length is read first. PushLimit then confines the read to
						// that many bytes and returns the previous limit for later restoration.
						int length1 = input.ReadLength();
						int oldLimit = input.PushLimit(length1);
						// Dir.ReadFrom loops until ReadTag returns 0 at the pushed limit. Dir is
						// not cleared first, so a repeated field-1 entry merges into the existing
						// coordinates.
						Dir.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// If the nested read stopped before consuming all of its declared bytes,
						// the whole message is rejected as truncated.
						if(!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage();
						// Restoring the outer limit is required. Without it, the remaining fields
						// of DBPositionDir would be cut off at the nested message's boundary.
						input.PopLimit(oldLimit);
						break;
					case 18:
						int length2 = input.ReadLength();
						int oldLimit2 = input.PushLimit(length2);
						Position.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if(!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage();
						input.PopLimit(oldLimit2);
						break;
				}
			}
		}

		
		/// <summary>
		/// Embeds each nested DBPosition's own multi-line dump after its field label.
		/// </summary>
		public override string ToString()
		{
			MessageFormat sw = new MessageFormat();
			sw.WriteLine("{");
            sw.Indent();
            sw.WriteLine("Dir : " + Dir.ToString());
            sw.WriteLine("Position : " + Position.ToString());
            sw.Outdent();
        
        
			return sw.ToString();
		}

		
		/// <summary>
		/// The shared parser instance for this message type, used in the same way as the other
		/// structs' parsers.
		/// </summary>
		public static StructMessageParser<DBPositionDir> Parser = new StructMessageParser<DBPositionDir>();
	}
}
