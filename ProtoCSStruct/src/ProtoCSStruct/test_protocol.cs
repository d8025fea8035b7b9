/*
 * Hand-written field-by-field code serializes two struct messages to and from the protocol buffers
 * wire format. For each message, CalculateSize predicts the byte count that WriteTo will emit.
 * WriteTo writes only the fields that are nonzero or nonempty, in ascending field-number order.
 * ReadFrom dispatches on each incoming wire tag until the stream reports tag 0. String and
 * repeated members do their own encoding, receiving either the stream alone or the full wire tag,
 * while Clear and CopyFrom reset or duplicate every field in place.
 */
namespace ProtoCSStruct{
	/// <summary>
	/// Carries 39 wire fields numbered 1 to 39 in declaration order with no gaps, so fields 1 to 15
	/// have one-byte tags and fields 16 to 39 have two-byte tags.
	/// </summary>
	public struct PayInfoOne:IStructMessage<PayInfoOne>, IStructMessage{
		/// <summary>
		/// Fixed constant handed back by StructSizeof; it is not derived from any field value and
		/// is unrelated to the per-instance encoded size that CalculateSize returns.
		/// </summary>
		public const int SizeOf = 896;
		public int PayType;
		public FixedStructString32 ItemID;
		public FixedStructString32 Icon;
		public int MoneyType;
		public int Money;
		public int Diamond;
		public int VipExp;
		public int FirstPayRate;
		public FixedStructString32 PackBg;
		public RepeatedTypeIDValue32_8 GetItem;
		public RepeatedTypeIDValue32_8 GiveItem;
		public int ShowVipLevel;
		public FixedStructString32 ItemName;
		public FixedStructString32 ItemDesc;
		public int IsShow;
		public int Chip;
		public int HeroExpPool;
		public int HeroId;
		public int VipCardType;
		public int BuyCountLimit;
		public int DailyLimit;
		public int WeeklyLimit;
		public int MonthlyLimit;
		public int TimeLimitType;
		public int ValidTimeSecond;
		public int OvertimeFreeItemId;
		public int HideMainlandId;
		public int TimeLimitGroupID;
		public int ConsumeItemId;
		public int ConsumeItemCount;
		public int DiscountId;
		public int Give;
		public int ReductionRate;
		public int VipLevelLimit;
		public int PlayerLevelLimit;
		public int MainlandIdLimit;
		public int SysFuncId;
		public FixedStructString32 StartTime;
		public FixedStructString32 EndTime;
		public int StructSizeof() { return SizeOf; }
		public string GetName(){
		    return "PayInfoOne";
		}

		// CalculateSize
		public int CalculateSize(){
			// For each present field, the loop adds the tag bytes plus the payload bytes. A field
			// equal to 0, or with Length 0 or count 0, adds nothing because WriteTo skips it, so
			// an all-default message sizes to 0. Every condition and prefix here must mirror
			// WriteTo exactly, or a length prefix built from this value will disagree with the
			// bytes actually written.
			int size = 0;
			if(PayType != 0) {
				// The leading 1 is the tag byte: tag 8 is field 1 with varint wire type, and any
				// tag below 128 fits in one varint byte. Example: PayType = 300 needs two varint
				// bytes, giving 1 + 2 = 3.
				size += 1 + WireFormat.ComputeInt32Size(PayType);
			}
			if(ItemID.Length != 0) {
				int dataSize = ItemID.CalculateSize();
				// A length-delimited field takes one tag byte, then the varint length prefix, then
				// the data. Example: 5 bytes of data give 1 + 5 + 1 = 7, while 200 bytes need a
				// two-byte prefix, giving 1 + 200 + 2 = 203.
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if(Icon.Length != 0) {
				int dataSize = Icon.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if(MoneyType != 0) {
				size += 1 + WireFormat.ComputeInt32Size(MoneyType);
			}
			if(Money != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Money);
			}
			if(Diamond != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Diamond);
			}
			if(VipExp != 0) {
				size += 1 + WireFormat.ComputeInt32Size(VipExp);
			}
			if(FirstPayRate != 0) {
				size += 1 + WireFormat.ComputeInt32Size(FirstPayRate);
			}
			if(PackBg.Length != 0) {
				int dataSize = PackBg.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if(GetItem.GetCount() != 0) {
				// The full wire tag is passed in rather than added as a constant here, so the
				// repeated member counts its own tag bytes and no separate 1 is added.
				size += GetItem.CalculateSize(82);	// Tag:10 Length:8
			}
			if(GiveItem.GetCount() != 0) {
				size += GiveItem.CalculateSize(90);	// Tag:11 Length:8
			}
			if(ShowVipLevel != 0) {
				size += 1 + WireFormat.ComputeInt32Size(ShowVipLevel);
			}
			if(ItemName.Length != 0) {
				int dataSize = ItemName.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if(ItemDesc.Length != 0) {
				int dataSize = ItemDesc.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if(IsShow != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IsShow);
			}
			if(Chip != 0) {
				// From field 16 on, the wire tag is 128 or more, and a varint carries seven bits
				// per byte, so the tag needs two bytes. Chip's tag 128 is the first such tag, and
				// every later tag up to 314 also fits in two bytes.
				size += 2 + WireFormat.ComputeInt32Size(Chip);
			}
			if(HeroExpPool != 0) {
				size += 2 + WireFormat.ComputeInt32Size(HeroExpPool);
			}
			if(HeroId != 0) {
				size += 2 + WireFormat.ComputeInt32Size(HeroId);
			}
			if(VipCardType != 0) {
				size += 2 + WireFormat.ComputeInt32Size(VipCardType);
			}
			if(BuyCountLimit != 0) {
				size += 2 + WireFormat.ComputeInt32Size(BuyCountLimit);
			}
			if(DailyLimit != 0) {
				size += 2 + WireFormat.ComputeInt32Size(DailyLimit);
			}
			if(WeeklyLimit != 0) {
				size += 2 + WireFormat.ComputeInt32Size(WeeklyLimit);
			}
			if(MonthlyLimit != 0) {
				size += 2 + WireFormat.ComputeInt32Size(MonthlyLimit);
			}
			if(TimeLimitType != 0) {
				size += 2 + WireFormat.ComputeInt32Size(TimeLimitType);
			}
			if(ValidTimeSecond != 0) {
				size += 2 + WireFormat.ComputeInt32Size(ValidTimeSecond);
			}
			if(OvertimeFreeItemId != 0) {
				size += 2 + WireFormat.ComputeInt32Size(OvertimeFreeItemId);
			}
			if(HideMainlandId != 0) {
				size += 2 + WireFormat.ComputeInt32Size(HideMainlandId);
			}
			if(TimeLimitGroupID != 0) {
				size += 2 + WireFormat.ComputeInt32Size(TimeLimitGroupID);
			}
			if(ConsumeItemId != 0) {
				size += 2 + WireFormat.ComputeInt32Size(ConsumeItemId);
			}
			if(ConsumeItemCount != 0) {
				size += 2 + WireFormat.ComputeInt32Size(ConsumeItemCount);
			}
			if(DiscountId != 0) {
				size += 2 + WireFormat.ComputeInt32Size(DiscountId);
			}
			if(Give != 0) {
				size += 2 + WireFormat.ComputeInt32Size(Give);
			}
			if(ReductionRate != 0) {
				size += 2 + WireFormat.ComputeInt32Size(ReductionRate);
			}
			if(VipLevelLimit != 0) {
				size += 2 + WireFormat.ComputeInt32Size(VipLevelLimit);
			}
			if(PlayerLevelLimit != 0) {
				size += 2 + WireFormat.ComputeInt32Size(PlayerLevelLimit);
			}
			if(MainlandIdLimit != 0) {
				size += 2 + WireFormat.ComputeInt32Size(MainlandIdLimit);
			}
			if(SysFuncId != 0) {
				size += 2 + WireFormat.ComputeInt32Size(SysFuncId);
			}
			if(StartTime.Length != 0) {
				int dataSize = StartTime.CalculateSize();
				// Field 38 has tag 306, which takes two varint bytes, so the prefix is 2 here
				// instead of the 1 used for the earlier strings. Example: 10 bytes of data give 2
				// + 10 + 1 = 13.
				size += 2 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if(EndTime.Length != 0) {
				int dataSize = EndTime.CalculateSize();
				size += 2 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			return size;
		}

		// Clear
		public void Clear(){
			// Each scalar is reset to 0, and the string and repeated members are handed to their
			// own Clear. The guard before each assignment only skips writing a value that is
			// already 0, so the end state is the same as an unconditional reset.
			if(PayType != 0) {
				PayType = 0;
			}
			ItemID.Clear();
			Icon.Clear();
			if(MoneyType != 0) {
				MoneyType = 0;
			}
			if(Money != 0) {
				Money = 0;
			}
			if(Diamond != 0) {
				Diamond = 0;
			}
			if(VipExp != 0) {
				VipExp = 0;
			}
			if(FirstPayRate != 0) {
				FirstPayRate = 0;
			}
			PackBg.Clear();
			GetItem.Clear();
			GiveItem.Clear();
			if(ShowVipLevel != 0) {
				ShowVipLevel = 0;
			}
			ItemName.Clear();
			ItemDesc.Clear();
			if(IsShow != 0) {
				IsShow = 0;
			}
			if(Chip != 0) {
				Chip = 0;
			}
			if(HeroExpPool != 0) {
				HeroExpPool = 0;
			}
			if(HeroId != 0) {
				HeroId = 0;
			}
			if(VipCardType != 0) {
				VipCardType = 0;
			}
			if(BuyCountLimit != 0) {
				BuyCountLimit = 0;
			}
			if(DailyLimit != 0) {
				DailyLimit = 0;
			}
			if(WeeklyLimit != 0) {
				WeeklyLimit = 0;
			}
			if(MonthlyLimit != 0) {
				MonthlyLimit = 0;
			}
			if(TimeLimitType != 0) {
				TimeLimitType = 0;
			}
			if(ValidTimeSecond != 0) {
				ValidTimeSecond = 0;
			}
			if(OvertimeFreeItemId != 0) {
				OvertimeFreeItemId = 0;
			}
			if(HideMainlandId != 0) {
				HideMainlandId = 0;
			}
			if(TimeLimitGroupID != 0) {
				TimeLimitGroupID = 0;
			}
			if(ConsumeItemId != 0) {
				ConsumeItemId = 0;
			}
			if(ConsumeItemCount != 0) {
				ConsumeItemCount = 0;
			}
			if(DiscountId != 0) {
				DiscountId = 0;
			}
			if(Give != 0) {
				Give = 0;
			}
			if(ReductionRate != 0) {
				ReductionRate = 0;
			}
			if(VipLevelLimit != 0) {
				VipLevelLimit = 0;
			}
			if(PlayerLevelLimit != 0) {
				PlayerLevelLimit = 0;
			}
			if(MainlandIdLimit != 0) {
				MainlandIdLimit = 0;
			}
			if(SysFuncId != 0) {
				SysFuncId = 0;
			}
			StartTime.Clear();
			EndTime.Clear();
		}

		// CopyFrom
		public void CopyFrom(ref PayInfoOne other){
			// Every field of this instance is overwritten from other, zeros included, so no field
			// keeps its prior value. Scalars are copied by assignment, and string and repeated
			// members copy through their own CopyFrom. Passing other by ref keeps this large
			// struct from being copied just to make the call.
			PayType = other.PayType;
			ItemID.CopyFrom(ref other.ItemID);
			Icon.CopyFrom(ref other.Icon);
			MoneyType = other.MoneyType;
			Money = other.Money;
			Diamond = other.Diamond;
			VipExp = other.VipExp;
			FirstPayRate = other.FirstPayRate;
			PackBg.CopyFrom(ref other.PackBg);
			GetItem.CopyFrom(ref other.GetItem);
			GiveItem.CopyFrom(ref other.GiveItem);
			ShowVipLevel = other.ShowVipLevel;
			ItemName.CopyFrom(ref other.ItemName);
			ItemDesc.CopyFrom(ref other.ItemDesc);
			IsShow = other.IsShow;
			Chip = other.Chip;
			HeroExpPool = other.HeroExpPool;
			HeroId = other.HeroId;
			VipCardType = other.VipCardType;
			BuyCountLimit = other.BuyCountLimit;
			DailyLimit = other.DailyLimit;
			WeeklyLimit = other.WeeklyLimit;
			MonthlyLimit = other.MonthlyLimit;
			TimeLimitType = other.TimeLimitType;
			ValidTimeSecond = other.ValidTimeSecond;
			OvertimeFreeItemId = other.OvertimeFreeItemId;
			HideMainlandId = other.HideMainlandId;
			TimeLimitGroupID = other.TimeLimitGroupID;
			ConsumeItemId = other.ConsumeItemId;
			ConsumeItemCount = other.ConsumeItemCount;
			DiscountId = other.DiscountId;
			Give = other.Give;
			ReductionRate = other.ReductionRate;
			VipLevelLimit = other.VipLevelLimit;
			PlayerLevelLimit = other.PlayerLevelLimit;
			MainlandIdLimit = other.MainlandIdLimit;
			SysFuncId = other.SysFuncId;
			StartTime.CopyFrom(ref other.StartTime);
			EndTime.CopyFrom(ref other.EndTime);
		}

		// WriteTo
		public void WriteTo(CodedOutputStream output){
			// Fields are written in ascending field number, each as a WriteTag with a precomputed
			// wire tag followed by its value. The skip conditions must stay identical to those in
			// CalculateSize. A default message writes nothing at all.
			if(PayType != 0) {
				// A wire tag is the field number times 8 plus the wire type. Here 8 is field 1 as
				// a varint, and 18 below is field 2 as length-delimited (2 * 8 + 2).
				output.WriteTag(8);
				output.WriteInt32(PayType);
			}
			if(ItemID.Length != 0) {	//tag:2
				output.WriteTag(18);
				// Only the tag is written here. The length prefix that CalculateSize counts
				// separately is left to the string member's own WriteTo.
				ItemID.WriteTo(output);
			}
			if(Icon.Length != 0) {	//tag:3
				output.WriteTag(26);
				Icon.WriteTo(output);
			}
			if(MoneyType != 0) {
				output.WriteTag(32);
				output.WriteInt32(MoneyType);
			}
			if(Money != 0) {
				output.WriteTag(40);
				output.WriteInt32(Money);
			}
			if(Diamond != 0) {
				output.WriteTag(48);
				output.WriteInt32(Diamond);
			}
			if(VipExp != 0) {
				output.WriteTag(56);
				output.WriteInt32(VipExp);
			}
			if(FirstPayRate != 0) {
				output.WriteTag(64);
				output.WriteInt32(FirstPayRate);
			}
			if(PackBg.Length != 0) {
				output.WriteTag(74);
				PackBg.WriteTo(output);
			}
			if(GetItem.GetCount() != 0) {
				// No WriteTag precedes this call: the repeated member receives tag 82 and writes
				// its tags itself, just as CalculateSize let it count them.
				GetItem.WriteTo(output, 82);	// Tag:10 Size:8
			}
			if(GiveItem.GetCount() != 0) {
				GiveItem.WriteTo(output, 90);	// Tag:11 Size:8
			}
			if(ShowVipLevel != 0) {
				output.WriteTag(96);
				output.WriteInt32(ShowVipLevel);
			}
			if(ItemName.Length != 0) {	//tag:13
				output.WriteTag(106);
				ItemName.WriteTo(output);
			}
			if(ItemDesc.Length != 0) {	//tag:14
				output.WriteTag(114);
				ItemDesc.WriteTo(output);
			}
			if(IsShow != 0) {
				output.WriteTag(120);
				output.WriteInt32(IsShow);
			}
			if(Chip != 0) {
				// Tag 128 (field 16, varint) is the first two-byte tag, which is why CalculateSize
				// switches its prefix from 1 to 2 at this field.
				output.WriteTag(128);
				output.WriteInt32(Chip);
			}
			if(HeroExpPool != 0) {
				output.WriteTag(136);
				output.WriteInt32(HeroExpPool);
			}
			if(HeroId != 0) {
				output.WriteTag(144);
				output.WriteInt32(HeroId);
			}
			if(VipCardType != 0) {
				output.WriteTag(152);
				output.WriteInt32(VipCardType);
			}
			if(BuyCountLimit != 0) {
				output.WriteTag(160);
				output.WriteInt32(BuyCountLimit);
			}
			if(DailyLimit != 0) {
				output.WriteTag(168);
				output.WriteInt32(DailyLimit);
			}
			if(WeeklyLimit != 0) {
				output.WriteTag(176);
				output.WriteInt32(WeeklyLimit);
			}
			if(MonthlyLimit != 0) {
				output.WriteTag(184);
				output.WriteInt32(MonthlyLimit);
			}
			if(TimeLimitType != 0) {
				output.WriteTag(192);
				output.WriteInt32(TimeLimitType);
			}
			if(ValidTimeSecond != 0) {
				output.WriteTag(200);
				output.WriteInt32(ValidTimeSecond);
			}
			if(OvertimeFreeItemId != 0) {
				output.WriteTag(208);
				output.WriteInt32(OvertimeFreeItemId);
			}
			if(HideMainlandId != 0) {
				output.WriteTag(216);
				output.WriteInt32(HideMainlandId);
			}
			if(TimeLimitGroupID != 0) {
				output.WriteTag(224);
				output.WriteInt32(TimeLimitGroupID);
			}
			if(ConsumeItemId != 0) {
				output.WriteTag(232);
				output.WriteInt32(ConsumeItemId);
			}
			if(ConsumeItemCount != 0) {
				output.WriteTag(240);
				output.WriteInt32(ConsumeItemCount);
			}
			if(DiscountId != 0) {
				output.WriteTag(248);
				output.WriteInt32(DiscountId);
			}
			if(Give != 0) {
				output.WriteTag(256);
				output.WriteInt32(Give);
			}
			if(ReductionRate != 0) {
				output.WriteTag(264);
				output.WriteInt32(ReductionRate);
			}
			if(VipLevelLimit != 0) {
				output.WriteTag(272);
				output.WriteInt32(VipLevelLimit);
			}
			if(PlayerLevelLimit != 0) {
				output.WriteTag(280);
				output.WriteInt32(PlayerLevelLimit);
			}
			if(MainlandIdLimit != 0) {
				output.WriteTag(288);
				output.WriteInt32(MainlandIdLimit);
			}
			if(SysFuncId != 0) {
				output.WriteTag(296);
				output.WriteInt32(SysFuncId);
			}
			if(StartTime.Length != 0) {	//tag:38
				// Tag 306 is field 38 as length-delimited (38 * 8 + 2), and like every tag from
				// 128 upward it is emitted as two bytes.
				output.WriteTag(306);
				StartTime.WriteTo(output);
			}
			if(EndTime.Length != 0) {	//tag:39
				output.WriteTag(314);
				EndTime.WriteTo(output);
			}
		}

		// ReadFrom
		public void ReadFrom (CodedInputStream input) {
			// Tags are read one after another until ReadTag returns 0, which ends the loop when
			// the input is exhausted. Nothing is cleared first, so any field absent from the input
			// keeps the value this instance already held, and a fresh decode needs Clear
			// beforehand. A scalar tag seen twice keeps the value it had last.
			uint tag;
			while((tag = input.ReadTag()) != 0){
				switch(tag){
				default:
					// Any tag not listed below is skipped and the loop goes on, so input with
					// extra fields still parses. This includes a known field number sent with a
					// different wire type, since that gives a different tag value.
					input.SkipLastField();
					break;
				case 8:
					PayType = input.ReadInt32();
					break;
				case 18:// ItemID
					// A failure while reading the string is rethrown with the message and field
					// name in the text, followed by the inner error's message, so a decode error
					// points to the exact field.
					try{ ItemID.ReadFrom(input); }
					catch (System.Exception e) { throw new InvalidProtocolBufferException ("proto message string field [PayInfoOne.ItemID] parse error, "+e.Message); }
					break;
				case 26:// Icon
					try{ Icon.ReadFrom(input); }
					catch (System.Exception e) { throw new InvalidProtocolBufferException ("proto message string field [PayInfoOne.Icon] parse error, "+e.Message); }
					break;
				case 32:
					MoneyType = input.ReadInt32();
					break;
				case 40:
					Money = input.ReadInt32();
					break;
				case 48:
					Diamond = input.ReadInt32();
					break;
				case 56:
					VipExp = input.ReadInt32();
					break;
				case 64:
					FirstPayRate = input.ReadInt32();
					break;
				case 74:// PackBg
					try{ PackBg.ReadFrom(input); }
					catch (System.Exception e) { throw new InvalidProtocolBufferException ("proto message string field [PayInfoOne.PackBg] parse error, "+e.Message); }
					break;
				case 82:
					// Each occurrence of tag 82 is handed to GetItem's ReadFrom together with the
					// tag, and that member decides how its entries accumulate.
					GetItem.ReadFrom(input, 82);	// Tag:10 Size:8
					break;
				case 90:
					GiveItem.ReadFrom(input, 90);	// Tag:11 Size:8
					break;
				case 96:
					ShowVipLevel = input.ReadInt32();
					break;
				case 106:// ItemName
					try{ ItemName.ReadFrom(input); }
					catch (System.Exception e) { throw new InvalidProtocolBufferException ("proto message string field [PayInfoOne.ItemName] parse error, "+e.Message); }
					break;
				case 114:// ItemDesc
					try{ ItemDesc.ReadFrom(input); }
					catch (System.Exception e) { throw new InvalidProtocolBufferException ("proto message string field [PayInfoOne.ItemDesc] parse error, "+e.Message); }
					break;
				case 120:
					IsShow = input.ReadInt32();
					break;
				case 128:
					// ReadTag returns the decoded varint value, so the two bytes the writer
					// produced for field 16 arrive here as 128 and are compared directly.
					Chip = input.ReadInt32();
					break;
				case 136:
					HeroExpPool = input.ReadInt32();
					break;
				case 144:
					HeroId = input.ReadInt32();
					break;
				case 152:
					VipCardType = input.ReadInt32();
					break;
				case 160:
					BuyCountLimit = input.ReadInt32();
					break;
				case 168:
					DailyLimit = input.ReadInt32();
					break;
				case 176:
					WeeklyLimit = input.ReadInt32();
					break;
				case 184:
					MonthlyLimit = input.ReadInt32();
					break;
				case 192:
					TimeLimitType = input.ReadInt32();
					break;
				case 200:
					ValidTimeSecond = input.ReadInt32();
					break;
				case 208:
					OvertimeFreeItemId = input.ReadInt32();
					break;
				case 216:
					HideMainlandId = input.ReadInt32();
					break;
				case 224:
					TimeLimitGroupID = input.ReadInt32();
					break;
				case 232:
					ConsumeItemId = input.ReadInt32();
					break;
				case 240:
					ConsumeItemCount = input.ReadInt32();
					break;
				case 248:
					DiscountId = input.ReadInt32();
					break;
				case 256:
					Give = input.ReadInt32();
					break;
				case 264:
					ReductionRate = input.ReadInt32();
					break;
				case 272:
					VipLevelLimit = input.ReadInt32();
					break;
				case 280:
					PlayerLevelLimit = input.ReadInt32();
					break;
				case 288:
					MainlandIdLimit = input.ReadInt32();
					break;
				case 296:
					SysFuncId = input.ReadInt32();
					break;
				case 306:// StartTime
					try{ StartTime.ReadFrom(input); }
					catch (System.Exception e) { throw new InvalidProtocolBufferException ("proto message string field [PayInfoOne.StartTime] parse error, "+e.Message); }
					break;
				case 314:// EndTime
					try{ EndTime.ReadFrom(input); }
					catch (System.Exception e) { throw new InvalidProtocolBufferException ("proto message string field [PayInfoOne.EndTime] parse error, "+e.Message); }
					break;
				}
			}
		}

		public override string ToString(){
			// Builds a brace-delimited, indented dump of every field, including zero and empty
			// ones, with string fields wrapped in quotes. It is meant for display; ReadFrom reads
			// only the binary stream.
			MessageFormat fmt = new MessageFormat();
			fmt.WriteLine("{");
			fmt.Indent();
			fmt.WriteLine("PayType : " + PayType.ToString() + ",");
			fmt.WriteLine("ItemID : \"" + ItemID.ToString() + "\",");	// string
			fmt.WriteLine("Icon : \"" + Icon.ToString() + "\",");	// string
			fmt.WriteLine("MoneyType : " + MoneyType.ToString() + ",");
			fmt.WriteLine("Money : " + Money.ToString() + ",");
			fmt.WriteLine("Diamond : " + Diamond.ToString() + ",");
			fmt.WriteLine("VipExp : " + VipExp.ToString() + ",");
			fmt.WriteLine("FirstPayRate : " + FirstPayRate.ToString() + ",");
			fmt.WriteLine("PackBg : \"" + PackBg.ToString() + "\",");	// string
			fmt.WriteLine("GetItem : " + GetItem.ToString() + ",");
			fmt.WriteLine("GiveItem : " + GiveItem.ToString() + ",");
			fmt.WriteLine("ShowVipLevel : " + ShowVipLevel.ToString() + ",");
			fmt.WriteLine("ItemName : \"" + ItemName.ToString() + "\",");	// string
			fmt.WriteLine("ItemDesc : \"" + ItemDesc.ToString() + "\",");	// string
			fmt.WriteLine("IsShow : " + IsShow.ToString() + ",");
			fmt.WriteLine("Chip : " + Chip.ToString() + ",");
			fmt.WriteLine("HeroExpPool : " + HeroExpPool.ToString() + ",");
			fmt.WriteLine("HeroId : " + HeroId.ToString() + ",");
			fmt.WriteLine("VipCardType : " + VipCardType.ToString() + ",");
			fmt.WriteLine("BuyCountLimit : " + BuyCountLimit.ToString() + ",");
			fmt.WriteLine("DailyLimit : " + DailyLimit.ToString() + ",");
			fmt.WriteLine("WeeklyLimit : " + WeeklyLimit.ToString() + ",");
			fmt.WriteLine("MonthlyLimit : " + MonthlyLimit.ToString() + ",");
			fmt.WriteLine("TimeLimitType : " + TimeLimitType.ToString() + ",");
			fmt.WriteLine("ValidTimeSecond : " + ValidTimeSecond.ToString() + ",");
			fmt.WriteLine("OvertimeFreeItemId : " + OvertimeFreeItemId.ToString() + ",");
			fmt.WriteLine("HideMainlandId : " + HideMainlandId.ToString() + ",");
			fmt.WriteLine("TimeLimitGroupID : " + TimeLimitGroupID.ToString() + ",");
			fmt.WriteLine("ConsumeItemId : " + ConsumeItemId.ToString() + ",");
			fmt.WriteLine("ConsumeItemCount : " + ConsumeItemCount.ToString() + ",");
			fmt.WriteLine("DiscountId : " + DiscountId.ToString() + ",");
			fmt.WriteLine("Give : " + Give.ToString() + ",");
			fmt.WriteLine("ReductionRate : " + ReductionRate.ToString() + ",");
			fmt.WriteLine("VipLevelLimit : " + VipLevelLimit.ToString() + ",");
			fmt.WriteLine("PlayerLevelLimit : " + PlayerLevelLimit.ToString() + ",");
			fmt.WriteLine("MainlandIdLimit : " + MainlandIdLimit.ToString() + ",");
			fmt.WriteLine("SysFuncId : " + SysFuncId.ToString() + ",");
			fmt.WriteLine("StartTime : \"" + StartTime.ToString() + "\",");	// string
			// The last field closes the object with " }" on the same line and carries no trailing
			// comma, unlike every line above it.
			fmt.WriteLine("EndTime : \"" + EndTime.ToString() + "\" }");	// string
			fmt.Outdent();
			return fmt.ToString();
		}
		/// <summary>
		/// A single static parser instance is shared by all users of this message type.
		/// </summary>
		public static StructMessageParser<PayInfoOne> Parser = new StructMessageParser<PayInfoOne>();
	}

	/// <summary>
	/// Carries four wire fields numbered 1 to 4, all with tags below 128, so every tag counts as
	/// one byte.
	/// </summary>
	public struct NovicePrepayGetOne:IStructMessage<NovicePrepayGetOne>, IStructMessage{
		/// <summary>
		/// Fixed constant handed back by StructSizeof, independent of field values and of the
		/// encoded size.
		/// </summary>
		public const int SizeOf = 224;
		public int Day;
		public FixedStructString32 Icon;
		public RepeatedTypeIDValue32_4 GetItems;
		public FixedStructString32 ItemName;
		public int StructSizeof() { return SizeOf; }
		public string GetName(){
		    return "NovicePrepayGetOne";
		}

		// CalculateSize
		public int CalculateSize(){
			// Uses the same sizing scheme as PayInfoOne, but with every field number below 16 each
			// tag prefix is 1. Example: Day = 7 with everything else empty gives 1 + 1 = 2.
			int size = 0;
			if(Day != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Day);
			}
			if(Icon.Length != 0) {
				int dataSize = Icon.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if(GetItems.GetCount() != 0) {
				// Tag 26 is field 3 as length-delimited, and the repeated member counts its own
				// tag bytes from it, so no prefix is added here.
				size += GetItems.CalculateSize(26);	// Tag:3 Length:4
			}
			if(ItemName.Length != 0) {
				int dataSize = ItemName.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			return size;
		}

		// Clear
		public void Clear(){
			// Resets Day to 0 and clears the string and repeated members through their own Clear,
			// leaving nothing that WriteTo would emit as a scalar.
			if(Day != 0) {
				Day = 0;
			}
			Icon.Clear();
			GetItems.Clear();
			ItemName.Clear();
		}

		// CopyFrom
		public void CopyFrom(ref NovicePrepayGetOne other){
			// All four fields are overwritten from other, zeros included, and the nested members
			// copy through their own CopyFrom.
			Day = other.Day;
			Icon.CopyFrom(ref other.Icon);
			GetItems.CopyFrom(ref other.GetItems);
			ItemName.CopyFrom(ref other.ItemName);
		}

		// WriteTo
		public void WriteTo(CodedOutputStream output){
			// Writes fields 1 to 4 in ascending order, with skip conditions that must match
			// CalculateSize above.
			if(Day != 0) {
				output.WriteTag(8);
				output.WriteInt32(Day);
			}
			if(Icon.Length != 0) {	//tag:2
				output.WriteTag(18);
				Icon.WriteTo(output);
			}
			if(GetItems.GetCount() != 0) {
				// The repeated member writes tag 26 itself, so no WriteTag precedes this call.
				GetItems.WriteTo(output, 26);	// Tag:3 Size:4
			}
			if(ItemName.Length != 0) {	//tag:4
				// ItemName has tag 34 (field 4) here, while it has tag 106 in PayInfoOne, because
				// tags are assigned per message.
				output.WriteTag(34);
				ItemName.WriteTo(output);
			}
		}

		// ReadFrom
		public void ReadFrom (CodedInputStream input) {
			uint tag;
			// Loops until ReadTag returns 0 without clearing first, so fields missing from the
			// input keep their previous values.
			while((tag = input.ReadTag()) != 0){
				switch(tag){
				default:
					// Unlisted tags are skipped, so input with extra fields still decodes.
					input.SkipLastField();
					break;
				case 8:
					Day = input.ReadInt32();
					break;
				case 18:// Icon
					try{ Icon.ReadFrom(input); }
					catch (System.Exception e) { throw new InvalidProtocolBufferException ("proto message string field [NovicePrepayGetOne.Icon] parse error, "+e.Message); }
					break;
				case 26:
					GetItems.ReadFrom(input, 26);	// Tag:3 Size:4
					break;
				case 34:// ItemName
					try{ ItemName.ReadFrom(input); }
					catch (System.Exception e) { throw new InvalidProtocolBufferException ("proto message string field [NovicePrepayGetOne.ItemName] parse error, "+e.Message); }
					break;
				}
			}
		}

		public override string ToString(){
			// Lists all four fields, empty ones included, with string values quoted and the object
			// closed on the last line.
			MessageFormat fmt = new MessageFormat();
			fmt.WriteLine("{");
			fmt.Indent();
			fmt.WriteLine("Day : " + Day.ToString() + ",");
			fmt.WriteLine("Icon : \"" + Icon.ToString() + "\",");	// string
			fmt.WriteLine("GetItems : " + GetItems.ToString() + ",");
			fmt.WriteLine("ItemName : \"" + ItemName.ToString() + "\" }");	// string
			fmt.Outdent();
			return fmt.ToString();
		}
		/// <summary>
		/// A single static parser instance is shared by all users of this message type.
		/// </summary>
		public static StructMessageParser<NovicePrepayGetOne> Parser = new StructMessageParser<NovicePrepayGetOne>();
	}
}
