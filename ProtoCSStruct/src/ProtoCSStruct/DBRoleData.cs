/*
 * Holds one aggregate save record, made of two integers plus many nested sub-records, and converts
 * it to and from the protobuf binary wire format. CalculateSize, WriteTo and ReadFrom share one
 * table of field numbers and tags. Each of them treats a field as present only when its integer is
 * non-zero or its nested size is non-zero. WriteTo takes each nested length prefix from
 * CalculateSize, and ReadFrom turns those lengths into stream limits that bound each nested read.
 * Clear and CopyFrom walk the same field list to reset or duplicate the record, ToString renders
 * it as text, and the static Parser is one instance that all callers share.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using Welritra;

namespace ProtoCSStruct
{
	/// <summary>玩家存盘数据格式</summary>
	public struct DBRoleData : IStructMessage<DBRoleData>
	{
		/// <summary>
		/// Fixed value that StructSizeof hands back. None of the encoding, decoding, copying or
		/// clearing methods here read it; the byte counts they work with come from CalculateSize
		/// instead.
		/// </summary>
		public const int SizeOf = 645952;
		/// <summary>玩家总登陆次数</summary>
		public int LoginCount;

		/// <summary>充值数据</summary>
		public DBRolePayData PayData;

		/// <summary>统计数据</summary>
		public DBStatisticsData StatData;

		/// <summary>背包</summary>
		public DBBagData Bag;

		/// <summary>邮件操作记录</summary>
		public DBRoleMailOp MailOp;

		/// <summary>玩家杂项数据</summary>
		public DBRoleOtherData OtherData;

		/// <summary>活动数据</summary>
		public DBActivityData ActivityData;

		/// <summary>系统数据</summary>
		public DBSysData SysData;

		/// <summary>玩家成就数据</summary>
		public DBAchievData ArchievData;

		/// <summary>玩家等级数据</summary>
		public DBLevelData LevelData;

		/// <summary>玩家概率控制器</summary>
		public DBDoRateData RateData;

		/// <summary>玩家绑定数据</summary>
		public DBBindAccountData BindAccountData;

		/// <summary>英雄数据</summary>
		public DBHerosData HerosData;

		/// <summary>装备数据</summary>
		public DBEquipmentData EquipmentData;

		/// <summary>大陆数据</summary>
		public DBMainland Mainland;

		/// <summary>玩家章节数据</summary>
		public DBChapterAward ChapterAward;

		/// <summary>商店数据 这里的商店为探险购买商店，以前的为装备随机商店</summary>
		public DBMarketShopData MarketShopData;

		/// <summary>玩家抽卡数据</summary>
		public DBDrawInfo Draw;

		/// <summary>竞技场</summary>
		public DBArenaData Arena;

		/// <summary>阵容与英雄攻坚数据 最新的数据结构，弃用了抽卡记录</summary>
		public DBHeroAtlasData HeroAtlasData;

		/// <summary>任务</summary>
		public DBTaskEXData TaskEXData;

		/// <summary>挂机奖励</summary>
		public DBHangupBonus HangupBonus;

		/// <summary>扫荡挑战副本</summary>
		public DBDungeon Dungeon;

		/// <summary>图鉴</summary>
		public DBTujianInfo Tujian;

		/// <summary>试炼之境</summary>
		public DBProvingGrounds ProvingGround;

		/// <summary>排行榜数据</summary>
		public DBRoleRankData RankData;

		/// <summary>神器系统</summary>
		public DBArtifactData ArtifactData;

		/// <summary>副本系统</summary>
		public DBCampaignHistory Campaign;

		/// <summary>主城系统</summary>
		public DBMainCity MainCity;

		/// <summary>所有挖矿数据</summary>
		public DBMine MineData;

		/// <summary>派遣数据(一个队列一个派遣，每个派遣最多4个英雄)</summary>
		public DBDispatch DispatchData;

		/// <summary>阵容推荐</summary>
		public DBLineupRecommend LineupRecommendData;

		/// <summary>任务数据</summary>
		public DBSignData SignData;

		/// <summary>英雄工会数据</summary>
		public DBRoleUnionData UnionData;

		/// <summary>限时活动</summary>
		public DBTimeLimitActivity TimeLimitActivity;

		/// <summary>通用活动数据 20160429</summary>
		public DBBaseActivity BaseActivity;

		/// <summary>活跃度数据 20160429</summary>
		public DBActivityPoint ActivityPoint;

		/// <summary>存盘点版本号</summary>
		public int DataVersion;

		/// <summary>探险商店</summary>
		public DBTreasureSysData TreasureSysData;

		/// <summary>野外争霸数据</summary>
		public DBWilderness Wilderness;

		/// <summary>统帅数据</summary>
		public DBCommanderData CommanderData;

		/// <summary>阵容数据</summary>
		public DBLineupData LineupData;

		/// <summary>自动挑战数据</summary>
		public DBAutoChallengeData AutoChallengeData;

		/// <summary>英雄成长储存字段</summary>
		public DBHeroGrowUp ActivityHeroGrowUp;

		/// <summary>兑换码</summary>
		public DBExchangeCodeData ExchangeCodeData;

		/// <summary>大转盘活动 奖池信息</summary>
		public DBTurnTable ActivityTurnTable;

		/// <summary>活动新结构</summary>
		public DBActivityNewData ActivityNewAll;

		/// <summary>
		/// Returns the SizeOf constant unchanged. It does not depend on the field values, unlike
		/// CalculateSize, which measures the encoded length of the current contents.
		/// </summary>
		public int StructSizeof()
		{
			return SizeOf;
		}
		/// <summary>
		/// Returns the type name as a fixed string literal. The literal does not follow the
		/// struct's declared name automatically, so a rename has to edit it too.
		/// </summary>
		public string GetName()
		{
			return "DBRoleData";
		}

		// Serialize
		public int CalculateSize()
		{
			// Sums the encoded byte count of every field that WriteTo would emit, starting from
			// zero, so an all-default record measures 0. Each present field costs its tag bytes
			// plus its payload, and a nested struct also pays for a varint length prefix. The
			// total must match WriteTo byte for byte, because WriteTo writes nested CalculateSize
			// results as length prefixes that ReadFrom later enforces as read limits. Each nested
			// size is computed recursively, once for the test and again for the value.
			int sz_ = 0;
			// A zero LoginCount adds nothing, matching WriteTo, which omits it.
			if(LoginCount != 0) {
				// One tag byte plus the varint payload. Example: LoginCount 300 needs two varint
				// bytes, so it adds 1 + 2 = 3. Under the protobuf int32 rules a negative value
				// takes ten payload bytes.
				sz_ += 1 + WireFormat.ComputeInt32Size(LoginCount);
			}
			// A nested struct whose own size is 0 is left out entirely, so an empty sub-record
			// costs nothing here and is not written by WriteTo.
			if (PayData.CalculateSize() != 0) {
				var dim_ = PayData.CalculateSize();
				// One byte for tag 18, the payload itself, and its varint length prefix. Example:
				// a 200-byte PayData adds 1 + 200 + 2 = 203, because 200 is above 127 and its
				// length needs two varint bytes.
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (StatData.CalculateSize() != 0) {
				var dim_ = StatData.CalculateSize();
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (Bag.CalculateSize() != 0) {
				var dim_ = Bag.CalculateSize();
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (MailOp.CalculateSize() != 0) {
				var dim_ = MailOp.CalculateSize();
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (OtherData.CalculateSize() != 0) {
				var dim_ = OtherData.CalculateSize();
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (ActivityData.CalculateSize() != 0) {
				var dim_ = ActivityData.CalculateSize();
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (SysData.CalculateSize() != 0) {
				var dim_ = SysData.CalculateSize();
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (ArchievData.CalculateSize() != 0) {
				var dim_ = ArchievData.CalculateSize();
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (LevelData.CalculateSize() != 0) {
				var dim_ = LevelData.CalculateSize();
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (RateData.CalculateSize() != 0) {
				var dim_ = RateData.CalculateSize();
				sz_ += 1 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (BindAccountData.CalculateSize() != 0) {
				var dim_ = BindAccountData.CalculateSize();
				// From BindAccountData on, the tag costs two bytes. Field 16 with wire type 2
				// gives tag 16 * 8 + 2 = 130, and any tag above 127 takes two varint bytes (130 is
				// written 0x82 0x01). Example: a 5-byte body adds 2 + 5 + 1 = 8.
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (HerosData.CalculateSize() != 0) {
				var dim_ = HerosData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (EquipmentData.CalculateSize() != 0) {
				var dim_ = EquipmentData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (Mainland.CalculateSize() != 0) {
				var dim_ = Mainland.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (ChapterAward.CalculateSize() != 0) {
				var dim_ = ChapterAward.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (MarketShopData.CalculateSize() != 0) {
				var dim_ = MarketShopData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (Draw.CalculateSize() != 0) {
				var dim_ = Draw.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (Arena.CalculateSize() != 0) {
				var dim_ = Arena.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (HeroAtlasData.CalculateSize() != 0) {
				var dim_ = HeroAtlasData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (TaskEXData.CalculateSize() != 0) {
				var dim_ = TaskEXData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (HangupBonus.CalculateSize() != 0) {
				var dim_ = HangupBonus.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (Dungeon.CalculateSize() != 0) {
				var dim_ = Dungeon.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (Tujian.CalculateSize() != 0) {
				var dim_ = Tujian.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (ProvingGround.CalculateSize() != 0) {
				var dim_ = ProvingGround.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (RankData.CalculateSize() != 0) {
				var dim_ = RankData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (ArtifactData.CalculateSize() != 0) {
				var dim_ = ArtifactData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (Campaign.CalculateSize() != 0) {
				var dim_ = Campaign.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (MainCity.CalculateSize() != 0) {
				var dim_ = MainCity.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (MineData.CalculateSize() != 0) {
				var dim_ = MineData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (DispatchData.CalculateSize() != 0) {
				var dim_ = DispatchData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (LineupRecommendData.CalculateSize() != 0) {
				var dim_ = LineupRecommendData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (SignData.CalculateSize() != 0) {
				var dim_ = SignData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (UnionData.CalculateSize() != 0) {
				var dim_ = UnionData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (TimeLimitActivity.CalculateSize() != 0) {
				var dim_ = TimeLimitActivity.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (BaseActivity.CalculateSize() != 0) {
				var dim_ = BaseActivity.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (ActivityPoint.CalculateSize() != 0) {
				var dim_ = ActivityPoint.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			// DataVersion is the second plain integer, field 46. Its tag 368 is above 127, so even
			// a small value such as 5 adds 2 + 1 = 3 bytes, while zero adds nothing.
			if(DataVersion != 0) {
				sz_ += 2 + WireFormat.ComputeInt32Size(DataVersion);
			}
			if (TreasureSysData.CalculateSize() != 0) {
				var dim_ = TreasureSysData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (Wilderness.CalculateSize() != 0) {
				var dim_ = Wilderness.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (CommanderData.CalculateSize() != 0) {
				var dim_ = CommanderData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (LineupData.CalculateSize() != 0) {
				var dim_ = LineupData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (AutoChallengeData.CalculateSize() != 0) {
				var dim_ = AutoChallengeData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (ActivityHeroGrowUp.CalculateSize() != 0) {
				var dim_ = ActivityHeroGrowUp.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (ExchangeCodeData.CalculateSize() != 0) {
				var dim_ = ExchangeCodeData.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			if (ActivityTurnTable.CalculateSize() != 0) {
				var dim_ = ActivityTurnTable.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			// ActivityNewAll is the last field, number 56. A new field has to be added here, in
			// WriteTo, in ReadFrom, in Clear, in CopyFrom and in ToString with the same number and
			// tag. Otherwise the measured size and the written bytes no longer agree.
			if (ActivityNewAll.CalculateSize() != 0) {
				var dim_ = ActivityNewAll.CalculateSize();
				sz_ += 2 + dim_ + WireFormat.ComputeLengthSize(dim_);
			}
			// The result is 0 when both integers are zero and every nested size is zero. WriteTo
			// then emits no bytes at all.
			return sz_;
		}
		/// <summary>
		/// Resets the record in place. Both integers become zero and each nested member runs its
		/// own Clear, in declaration order. ReadFrom never calls this, so a caller decoding into a
		/// reused value clears it first whenever stale fields must not survive fields that are
		/// absent from the input.
		/// </summary>
		public void Clear()
		{
			// Only the two integer fields are reset directly in this method. The guard only skips
			// an assignment that would leave the value unchanged.
			if(LoginCount != 0) {
				LoginCount = 0;
			}
			PayData.Clear();
			StatData.Clear();
			Bag.Clear();
			MailOp.Clear();
			OtherData.Clear();
			ActivityData.Clear();
			SysData.Clear();
			ArchievData.Clear();
			LevelData.Clear();
			RateData.Clear();
			BindAccountData.Clear();
			HerosData.Clear();
			EquipmentData.Clear();
			Mainland.Clear();
			ChapterAward.Clear();
			MarketShopData.Clear();
			Draw.Clear();
			Arena.Clear();
			HeroAtlasData.Clear();
			TaskEXData.Clear();
			HangupBonus.Clear();
			Dungeon.Clear();
			Tujian.Clear();
			ProvingGround.Clear();
			RankData.Clear();
			ArtifactData.Clear();
			Campaign.Clear();
			MainCity.Clear();
			MineData.Clear();
			DispatchData.Clear();
			LineupRecommendData.Clear();
			SignData.Clear();
			UnionData.Clear();
			TimeLimitActivity.Clear();
			BaseActivity.Clear();
			ActivityPoint.Clear();
			// DataVersion is reset with the same guard as LoginCount, so after Clear it is omitted
			// from the encoding.
			if(DataVersion != 0) {
				DataVersion = 0;
			}
			TreasureSysData.Clear();
			Wilderness.Clear();
			CommanderData.Clear();
			LineupData.Clear();
			AutoChallengeData.Clear();
			ActivityHeroGrowUp.Clear();
			ExchangeCodeData.Clear();
			ActivityTurnTable.Clear();
			// ActivityNewAll is reset last. Once every nested Clear has run, CalculateSize reports
			// 0 as long as each nested struct measures 0 after its own Clear.
			ActivityNewAll.Clear();
		}
		/// <summary>
		/// Overwrites every field with the value from other. The integers are assigned, and the
		/// nested members are copied through their own CopyFrom. Because other is passed by ref,
		/// the source struct is not copied as an argument for the call. Every field is assigned
		/// whether or not it is zero, so the outcome does not depend on which fields the source
		/// would encode.
		/// </summary>
		public void CopyFrom(ref DBRoleData other)
		{
			// This is plain assignment, so a zero in other replaces a non-zero value here.
			// ReadFrom behaves differently: a field absent from the input keeps its old value.
			LoginCount = other.LoginCount;
			// Each nested member is handed to its own CopyFrom by reference, so how deep the copy
			// goes is decided by that nested type.
			PayData.CopyFrom(ref other.PayData);
			StatData.CopyFrom(ref other.StatData);
			Bag.CopyFrom(ref other.Bag);
			MailOp.CopyFrom(ref other.MailOp);
			OtherData.CopyFrom(ref other.OtherData);
			ActivityData.CopyFrom(ref other.ActivityData);
			SysData.CopyFrom(ref other.SysData);
			ArchievData.CopyFrom(ref other.ArchievData);
			LevelData.CopyFrom(ref other.LevelData);
			RateData.CopyFrom(ref other.RateData);
			BindAccountData.CopyFrom(ref other.BindAccountData);
			HerosData.CopyFrom(ref other.HerosData);
			EquipmentData.CopyFrom(ref other.EquipmentData);
			Mainland.CopyFrom(ref other.Mainland);
			ChapterAward.CopyFrom(ref other.ChapterAward);
			MarketShopData.CopyFrom(ref other.MarketShopData);
			Draw.CopyFrom(ref other.Draw);
			Arena.CopyFrom(ref other.Arena);
			HeroAtlasData.CopyFrom(ref other.HeroAtlasData);
			TaskEXData.CopyFrom(ref other.TaskEXData);
			HangupBonus.CopyFrom(ref other.HangupBonus);
			Dungeon.CopyFrom(ref other.Dungeon);
			Tujian.CopyFrom(ref other.Tujian);
			ProvingGround.CopyFrom(ref other.ProvingGround);
			RankData.CopyFrom(ref other.RankData);
			ArtifactData.CopyFrom(ref other.ArtifactData);
			Campaign.CopyFrom(ref other.Campaign);
			MainCity.CopyFrom(ref other.MainCity);
			MineData.CopyFrom(ref other.MineData);
			DispatchData.CopyFrom(ref other.DispatchData);
			LineupRecommendData.CopyFrom(ref other.LineupRecommendData);
			SignData.CopyFrom(ref other.SignData);
			UnionData.CopyFrom(ref other.UnionData);
			TimeLimitActivity.CopyFrom(ref other.TimeLimitActivity);
			BaseActivity.CopyFrom(ref other.BaseActivity);
			ActivityPoint.CopyFrom(ref other.ActivityPoint);
			// DataVersion is copied in its declared position between ActivityPoint and
			// TreasureSysData, which is also its place in the wire order.
			DataVersion = other.DataVersion;
			TreasureSysData.CopyFrom(ref other.TreasureSysData);
			Wilderness.CopyFrom(ref other.Wilderness);
			CommanderData.CopyFrom(ref other.CommanderData);
			LineupData.CopyFrom(ref other.LineupData);
			AutoChallengeData.CopyFrom(ref other.AutoChallengeData);
			ActivityHeroGrowUp.CopyFrom(ref other.ActivityHeroGrowUp);
			ExchangeCodeData.CopyFrom(ref other.ExchangeCodeData);
			ActivityTurnTable.CopyFrom(ref other.ActivityTurnTable);
			ActivityNewAll.CopyFrom(ref other.ActivityNewAll);
		}

		/// <summary>
		/// Emits the fields in ascending field-number order as protobuf tag and value pairs. It
		/// skips any integer equal to zero and any nested struct whose CalculateSize is 0. A nested
		/// struct is written as its tag, then a length prefix, then its body. The prefix comes from
		/// CalculateSize, so the nested WriteTo must produce exactly that many bytes. If it does
		/// not, ReadFrom later throws TruncatedMessage or misreads the field that follows.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(LoginCount != 0) {
				// Tag 8 is field 1 with wire type 0 (varint): 1 * 8 + 0. Example: LoginCount 300
				// is written as the bytes 08 AC 02.
				output.WriteTag(8);
				output.WriteInt32(LoginCount);
			}
			if (PayData.CalculateSize() != 0) {
				// Tag 18 is field 2 with wire type 2 (length-delimited): 2 * 8 + 2.
				output.WriteTag(18);
				var s_ = PayData.CalculateSize();
				// The length goes before the body so that a reader can bound the nested read. It
				// must equal the number of bytes the nested WriteTo then writes.
				output.WriteLength(s_);
				PayData.WriteTo(output);
			}
			if (StatData.CalculateSize() != 0) {
				output.WriteTag(26);
				var s_ = StatData.CalculateSize();
				output.WriteLength(s_);
				StatData.WriteTo(output);
			}
			if (Bag.CalculateSize() != 0) {
				output.WriteTag(34);
				var s_ = Bag.CalculateSize();
				output.WriteLength(s_);
				Bag.WriteTo(output);
			}
			if (MailOp.CalculateSize() != 0) {
				output.WriteTag(42);
				var s_ = MailOp.CalculateSize();
				output.WriteLength(s_);
				MailOp.WriteTo(output);
			}
			if (OtherData.CalculateSize() != 0) {
				output.WriteTag(50);
				var s_ = OtherData.CalculateSize();
				output.WriteLength(s_);
				OtherData.WriteTo(output);
			}
			if (ActivityData.CalculateSize() != 0) {
				output.WriteTag(58);
				var s_ = ActivityData.CalculateSize();
				output.WriteLength(s_);
				ActivityData.WriteTo(output);
			}
			if (SysData.CalculateSize() != 0) {
				// Tag 82 is field 10 (10 * 8 + 2). Field numbers 8 and 9 are not used, so tags 66
				// and 74 never appear in this output.
				output.WriteTag(82);
				var s_ = SysData.CalculateSize();
				output.WriteLength(s_);
				SysData.WriteTo(output);
			}
			if (ArchievData.CalculateSize() != 0) {
				output.WriteTag(90);
				var s_ = ArchievData.CalculateSize();
				output.WriteLength(s_);
				ArchievData.WriteTo(output);
			}
			if (LevelData.CalculateSize() != 0) {
				output.WriteTag(106);
				var s_ = LevelData.CalculateSize();
				output.WriteLength(s_);
				LevelData.WriteTo(output);
			}
			if (RateData.CalculateSize() != 0) {
				output.WriteTag(114);
				var s_ = RateData.CalculateSize();
				output.WriteLength(s_);
				RateData.WriteTo(output);
			}
			if (BindAccountData.CalculateSize() != 0) {
				// Tag 130 is field 16 (16 * 8 + 2). It is the first tag written as two varint
				// bytes, which matches the two-byte tag cost that CalculateSize charges from this
				// field on.
				output.WriteTag(130);
				var s_ = BindAccountData.CalculateSize();
				output.WriteLength(s_);
				BindAccountData.WriteTo(output);
			}
			if (HerosData.CalculateSize() != 0) {
				output.WriteTag(138);
				var s_ = HerosData.CalculateSize();
				output.WriteLength(s_);
				HerosData.WriteTo(output);
			}
			if (EquipmentData.CalculateSize() != 0) {
				output.WriteTag(146);
				var s_ = EquipmentData.CalculateSize();
				output.WriteLength(s_);
				EquipmentData.WriteTo(output);
			}
			if (Mainland.CalculateSize() != 0) {
				output.WriteTag(154);
				var s_ = Mainland.CalculateSize();
				output.WriteLength(s_);
				Mainland.WriteTo(output);
			}
			if (ChapterAward.CalculateSize() != 0) {
				output.WriteTag(170);
				var s_ = ChapterAward.CalculateSize();
				output.WriteLength(s_);
				ChapterAward.WriteTo(output);
			}
			if (MarketShopData.CalculateSize() != 0) {
				output.WriteTag(178);
				var s_ = MarketShopData.CalculateSize();
				output.WriteLength(s_);
				MarketShopData.WriteTo(output);
			}
			if (Draw.CalculateSize() != 0) {
				output.WriteTag(186);
				var s_ = Draw.CalculateSize();
				output.WriteLength(s_);
				Draw.WriteTo(output);
			}
			if (Arena.CalculateSize() != 0) {
				output.WriteTag(194);
				var s_ = Arena.CalculateSize();
				output.WriteLength(s_);
				Arena.WriteTo(output);
			}
			if (HeroAtlasData.CalculateSize() != 0) {
				output.WriteTag(202);
				var s_ = HeroAtlasData.CalculateSize();
				output.WriteLength(s_);
				HeroAtlasData.WriteTo(output);
			}
			if (TaskEXData.CalculateSize() != 0) {
				// Tag 218 is field 27. Field 26 is not used, and fields 28 and 29 are skipped
				// before HangupBonus takes tag 242 (field 30).
				output.WriteTag(218);
				var s_ = TaskEXData.CalculateSize();
				output.WriteLength(s_);
				TaskEXData.WriteTo(output);
			}
			if (HangupBonus.CalculateSize() != 0) {
				output.WriteTag(242);
				var s_ = HangupBonus.CalculateSize();
				output.WriteLength(s_);
				HangupBonus.WriteTo(output);
			}
			if (Dungeon.CalculateSize() != 0) {
				output.WriteTag(250);
				var s_ = Dungeon.CalculateSize();
				output.WriteLength(s_);
				Dungeon.WriteTo(output);
			}
			if (Tujian.CalculateSize() != 0) {
				output.WriteTag(258);
				var s_ = Tujian.CalculateSize();
				output.WriteLength(s_);
				Tujian.WriteTo(output);
			}
			if (ProvingGround.CalculateSize() != 0) {
				output.WriteTag(266);
				var s_ = ProvingGround.CalculateSize();
				output.WriteLength(s_);
				ProvingGround.WriteTo(output);
			}
			if (RankData.CalculateSize() != 0) {
				output.WriteTag(274);
				var s_ = RankData.CalculateSize();
				output.WriteLength(s_);
				RankData.WriteTo(output);
			}
			if (ArtifactData.CalculateSize() != 0) {
				output.WriteTag(282);
				var s_ = ArtifactData.CalculateSize();
				output.WriteLength(s_);
				ArtifactData.WriteTo(output);
			}
			if (Campaign.CalculateSize() != 0) {
				output.WriteTag(290);
				var s_ = Campaign.CalculateSize();
				output.WriteLength(s_);
				Campaign.WriteTo(output);
			}
			if (MainCity.CalculateSize() != 0) {
				output.WriteTag(298);
				var s_ = MainCity.CalculateSize();
				output.WriteLength(s_);
				MainCity.WriteTo(output);
			}
			if (MineData.CalculateSize() != 0) {
				output.WriteTag(306);
				var s_ = MineData.CalculateSize();
				output.WriteLength(s_);
				MineData.WriteTo(output);
			}
			if (DispatchData.CalculateSize() != 0) {
				output.WriteTag(314);
				var s_ = DispatchData.CalculateSize();
				output.WriteLength(s_);
				DispatchData.WriteTo(output);
			}
			if (LineupRecommendData.CalculateSize() != 0) {
				output.WriteTag(322);
				var s_ = LineupRecommendData.CalculateSize();
				output.WriteLength(s_);
				LineupRecommendData.WriteTo(output);
			}
			if (SignData.CalculateSize() != 0) {
				output.WriteTag(330);
				var s_ = SignData.CalculateSize();
				output.WriteLength(s_);
				SignData.WriteTo(output);
			}
			if (UnionData.CalculateSize() != 0) {
				output.WriteTag(338);
				var s_ = UnionData.CalculateSize();
				output.WriteLength(s_);
				UnionData.WriteTo(output);
			}
			if (TimeLimitActivity.CalculateSize() != 0) {
				output.WriteTag(346);
				var s_ = TimeLimitActivity.CalculateSize();
				output.WriteLength(s_);
				TimeLimitActivity.WriteTo(output);
			}
			if (BaseActivity.CalculateSize() != 0) {
				output.WriteTag(354);
				var s_ = BaseActivity.CalculateSize();
				output.WriteLength(s_);
				BaseActivity.WriteTo(output);
			}
			if (ActivityPoint.CalculateSize() != 0) {
				output.WriteTag(362);
				var s_ = ActivityPoint.CalculateSize();
				output.WriteLength(s_);
				ActivityPoint.WriteTo(output);
			}
			if(DataVersion != 0) {
				// Tag 368 is field 46 with wire type 0 (46 * 8 + 0). DataVersion is written as a
				// varint like LoginCount, with no length prefix.
				output.WriteTag(368);
				output.WriteInt32(DataVersion);
			}
			if (TreasureSysData.CalculateSize() != 0) {
				output.WriteTag(378);
				var s_ = TreasureSysData.CalculateSize();
				output.WriteLength(s_);
				TreasureSysData.WriteTo(output);
			}
			if (Wilderness.CalculateSize() != 0) {
				output.WriteTag(386);
				var s_ = Wilderness.CalculateSize();
				output.WriteLength(s_);
				Wilderness.WriteTo(output);
			}
			if (CommanderData.CalculateSize() != 0) {
				// Tag 402 is field 50. Field 49 is not used, so nothing comes between Wilderness
				// (tag 386, field 48) and this field.
				output.WriteTag(402);
				var s_ = CommanderData.CalculateSize();
				output.WriteLength(s_);
				CommanderData.WriteTo(output);
			}
			if (LineupData.CalculateSize() != 0) {
				output.WriteTag(410);
				var s_ = LineupData.CalculateSize();
				output.WriteLength(s_);
				LineupData.WriteTo(output);
			}
			if (AutoChallengeData.CalculateSize() != 0) {
				output.WriteTag(418);
				var s_ = AutoChallengeData.CalculateSize();
				output.WriteLength(s_);
				AutoChallengeData.WriteTo(output);
			}
			if (ActivityHeroGrowUp.CalculateSize() != 0) {
				output.WriteTag(426);
				var s_ = ActivityHeroGrowUp.CalculateSize();
				output.WriteLength(s_);
				ActivityHeroGrowUp.WriteTo(output);
			}
			if (ExchangeCodeData.CalculateSize() != 0) {
				output.WriteTag(434);
				var s_ = ExchangeCodeData.CalculateSize();
				output.WriteLength(s_);
				ExchangeCodeData.WriteTo(output);
			}
			if (ActivityTurnTable.CalculateSize() != 0) {
				output.WriteTag(442);
				var s_ = ActivityTurnTable.CalculateSize();
				output.WriteLength(s_);
				ActivityTurnTable.WriteTo(output);
			}
			if (ActivityNewAll.CalculateSize() != 0) {
				// Tag 450 is field 56 (56 * 8 + 2), the highest field number this struct writes.
				output.WriteTag(450);
				var s_ = ActivityNewAll.CalculateSize();
				output.WriteLength(s_);
				ActivityNewAll.WriteTo(output);
			}
		}

		/// <summary>
		/// Decodes fields from the current position until ReadTag returns 0. That happens at the
		/// end of input or at a limit pushed by an enclosing reader. Fields may arrive in any order
		/// and any of them may be missing. A missing field keeps the value already in the struct,
		/// because nothing is reset first. If a tag repeats, an integer takes the last value read,
		/// and a nested member is read again into its existing contents.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag_;
			// tag_ holds the full tag, the field number times 8 plus the wire type. Each case
			// label therefore matches one field with one exact wire type.
			while ((tag_ = input.ReadTag()) != 0) {
				switch(tag_) {
					default:
						// Any tag not listed is skipped together with its payload, and the loop
						// goes on. This covers unused field numbers such as 8, 9, 12 and 15, and a
						// known field number sent with another wire type, such as tag 10 for field
						// 1. Data carrying extra fields therefore still loads.
						input.SkipLastField();
						break;
					case 8: {
						// Example: the bytes AC 02 after tag 8 decode to 300. A later tag 8 in the
						// same input overwrites this value.
						LoginCount = input.ReadInt32();
						break;
					}
					case 18: {
						// Reads the byte count of the PayData body, which WriteTo wrote from
						// PayData.CalculateSize.
						var s_ = input.ReadLength();
						// PushLimit makes the stream report end of input after s_ more bytes, so
						// PayData.ReadFrom stops at the end of its own body and does not run into
						// the sibling fields. The previous limit is kept so it can be restored.
						var oldLimit_ = input.PushLimit(s_);
						PayData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// If the nested reader returned before consuming all s_ bytes, the limit
						// was not reached and the input is rejected. Example: with a length of 5,
						// a nested reader that stops after 3 bytes leaves ReachedLimit false, and
						// this throws.
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the outer limit so the loop can go on to the fields that follow
						// PayData. Without this, the stream would keep reporting end of input at
						// the nested limit.
						input.PopLimit(oldLimit_);
						break;
					}
					case 26: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						StatData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 34: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						Bag.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 42: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						MailOp.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 50: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						OtherData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 58: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						ActivityData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					// Tag 82 reads SysData. Every length-delimited case below follows the same
					// sequence as PayData: read length, push limit, read, check, pop.
					case 82: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						SysData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 90: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						ArchievData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 106: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						LevelData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 114: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						RateData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					// Tag 130 takes two varint bytes on the wire, but ReadTag returns it as one
					// number, so the case label is the combined value.
					case 130: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						BindAccountData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 138: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						HerosData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 146: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						EquipmentData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 154: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						Mainland.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 170: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						ChapterAward.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 178: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						MarketShopData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 186: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						Draw.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 194: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						Arena.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 202: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						HeroAtlasData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 218: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						TaskEXData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 242: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						HangupBonus.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 250: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						Dungeon.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 258: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						Tujian.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 266: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						ProvingGround.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 274: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						RankData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 282: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						ArtifactData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 290: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						Campaign.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 298: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						MainCity.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 306: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						MineData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 314: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						DispatchData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 322: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						LineupRecommendData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 330: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						SignData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 338: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						UnionData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 346: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						TimeLimitActivity.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 354: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						BaseActivity.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 362: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						ActivityPoint.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 368: {
						// DataVersion is a plain varint field, read directly with no length or
						// limit, like LoginCount. A repeated tag 368 keeps the last value.
						DataVersion = input.ReadInt32();
						break;
					}
					case 378: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						TreasureSysData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 386: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						Wilderness.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 402: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						CommanderData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 410: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						LineupData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 418: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						AutoChallengeData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 426: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						ActivityHeroGrowUp.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 434: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						ExchangeCodeData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 442: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						ActivityTurnTable.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
					case 450: {
						var s_ = input.ReadLength();
						var oldLimit_ = input.PushLimit(s_);
						// ActivityNewAll, field 56, is the last known field. Any higher field
						// number lands in the default branch and is skipped.
						ActivityNewAll.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit_);
						break;
					}
				}
			}
		}
		/// <summary>
		/// Builds a multi-line text dump with MessageFormat: an opening brace, then one indented
		/// "Name : value" line per field in declaration order. Each nested member is inserted
		/// through string concatenation, which calls its ToString. Unlike WriteTo, this lists every
		/// field, including zeros and empty nested members, so default values are shown too.
		/// </summary>
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			// The brace line is written before Indent, so only the field lines below it are
			// indented.
			format.WriteLine("{");
			format.Indent();
			// The two integer lines end with a comma. The nested member lines end with whatever
			// text their own ToString produces.
			format.WriteLine("LoginCount" + " : " + LoginCount + ",");
			format.WriteLine("PayData" + " : " + PayData);
			format.WriteLine("StatData" + " : " + StatData);
			format.WriteLine("Bag" + " : " + Bag);
			format.WriteLine("MailOp" + " : " + MailOp);
			format.WriteLine("OtherData" + " : " + OtherData);
			format.WriteLine("ActivityData" + " : " + ActivityData);
			format.WriteLine("SysData" + " : " + SysData);
			format.WriteLine("ArchievData" + " : " + ArchievData);
			format.WriteLine("LevelData" + " : " + LevelData);
			format.WriteLine("RateData" + " : " + RateData);
			format.WriteLine("BindAccountData" + " : " + BindAccountData);
			format.WriteLine("HerosData" + " : " + HerosData);
			format.WriteLine("EquipmentData" + " : " + EquipmentData);
			format.WriteLine("Mainland" + " : " + Mainland);
			format.WriteLine("ChapterAward" + " : " + ChapterAward);
			format.WriteLine("MarketShopData" + " : " + MarketShopData);
			format.WriteLine("Draw" + " : " + Draw);
			format.WriteLine("Arena" + " : " + Arena);
			format.WriteLine("HeroAtlasData" + " : " + HeroAtlasData);
			format.WriteLine("TaskEXData" + " : " + TaskEXData);
			format.WriteLine("HangupBonus" + " : " + HangupBonus);
			format.WriteLine("Dungeon" + " : " + Dungeon);
			format.WriteLine("Tujian" + " : " + Tujian);
			format.WriteLine("ProvingGround" + " : " + ProvingGround);
			format.WriteLine("RankData" + " : " + RankData);
			format.WriteLine("ArtifactData" + " : " + ArtifactData);
			format.WriteLine("Campaign" + " : " + Campaign);
			format.WriteLine("MainCity" + " : " + MainCity);
			format.WriteLine("MineData" + " : " + MineData);
			format.WriteLine("DispatchData" + " : " + DispatchData);
			format.WriteLine("LineupRecommendData" + " : " + LineupRecommendData);
			format.WriteLine("SignData" + " : " + SignData);
			format.WriteLine("UnionData" + " : " + UnionData);
			format.WriteLine("TimeLimitActivity" + " : " + TimeLimitActivity);
			format.WriteLine("BaseActivity" + " : " + BaseActivity);
			format.WriteLine("ActivityPoint" + " : " + ActivityPoint);
			// DataVersion is printed in its declared position, with the same trailing comma as
			// LoginCount.
			format.WriteLine("DataVersion" + " : " + DataVersion + ",");
			format.WriteLine("TreasureSysData" + " : " + TreasureSysData);
			format.WriteLine("Wilderness" + " : " + Wilderness);
			format.WriteLine("CommanderData" + " : " + CommanderData);
			format.WriteLine("LineupData" + " : " + LineupData);
			format.WriteLine("AutoChallengeData" + " : " + AutoChallengeData);
			format.WriteLine("ActivityHeroGrowUp" + " : " + ActivityHeroGrowUp);
			format.WriteLine("ExchangeCodeData" + " : " + ExchangeCodeData);
			format.WriteLine("ActivityTurnTable" + " : " + ActivityTurnTable);
			format.WriteLine("ActivityNewAll" + " : " + ActivityNewAll);
			// Outdent undoes the Indent made after the opening brace before the accumulated text
			// is returned.
			format.Outdent();
			return format.ToString();
		}

		/// <summary>
		/// One static parser instance, reached through DBRoleData.Parser and shared by every
		/// caller. It is initialised when the type is first used.
		/// </summary>
		public static StructMessageParser<DBRoleData> Parser = new StructMessageParser<DBRoleData>();
	}
}

#endregion Designer generated code
