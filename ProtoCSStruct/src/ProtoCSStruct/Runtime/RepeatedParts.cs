// The second half of every RepeatedX_N container (the first halves stand in the files that declare them):
// item access and wire form, each delegating to RepeatedStructHelper. Only the members called are written.
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedAdaptiveItemData_4
	{
		/// <summary>
		/// Returns a ref into this container's own storage. Unsafe.As views the Buffer field as a
		/// ref to its first byte without copying, and the helper gets MaxCount, the capacity,
		/// rather than Count. [UnscopedRef] is what lets a struct member return a ref to its own
		/// field; the ref is valid only as long as this container is, and writing through it
		/// changes the item in place.
		/// </summary>
		[UnscopedRef] public ref AdaptiveItemData this[int index] => ref RepeatedStructHelper.At<AdaptiveItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// The same lookup as the indexer, in method form; both pass MaxCount, so the index is not
		/// bounded by Count here.
		/// </summary>
		[UnscopedRef] public ref AdaptiveItemData Get(int index) => ref RepeatedStructHelper.At<AdaptiveItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Only the first Count items are handed over for sizing; slots from Count up to MaxCount
		/// play no part. One tag value is given for all of them.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<AdaptiveItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the same first Count items that CalculateSize measured, so the two agree only if
		/// nothing changes in between.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<AdaptiveItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count is passed by ref so the helper can change it as items are read, with MaxCount as
		/// the cap it is given; reading starts at the input's current position.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<AdaptiveItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedAdaptiveItemOne_8
	{
		/// <summary>
		/// A ref into ItemBuffer, the Buffer field reinterpreted as its first byte; the element
		/// type passed to the helper is AdaptiveItemOne.
		/// </summary>
		[UnscopedRef] public ref AdaptiveItemOne this[int index] => ref RepeatedStructHelper.At<AdaptiveItemOne>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref AdaptiveItemOne Get(int index) => ref RepeatedStructHelper.At<AdaptiveItemOne>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count, not MaxCount, bounds what is sized and written; with Count 0 the helper is given
		/// no items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<AdaptiveItemOne>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<AdaptiveItemOne>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// The helper receives the current Count by ref, so whether earlier items are kept on a
		/// second read is up to RepeatedStructHelper.ReadFrom.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<AdaptiveItemOne>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedAllCurrencyChange_32
	{
		/// <summary>
		/// Storage is the FixedBuffer field viewed as bytes; AllCurrencyChange items are reached by
		/// index up to the MaxCount passed in.
		/// </summary>
		[UnscopedRef] public ref AllCurrencyChange this[int index] => ref RepeatedStructHelper.At<AllCurrencyChange>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref AllCurrencyChange Get(int index) => ref RepeatedStructHelper.At<AllCurrencyChange>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<AllCurrencyChange>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<AllCurrencyChange>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Items read land in the same storage the indexer returns refs into.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<AllCurrencyChange>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedArenaDefenceLineupData_4
	{
		/// <summary>
		/// FixedElementBytes is the storage here, reinterpreted by Unsafe.As as the address of its
		/// first byte for the helper.
		/// </summary>
		[UnscopedRef] public ref ArenaDefenceLineupData this[int index] => ref RepeatedStructHelper.At<ArenaDefenceLineupData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref ArenaDefenceLineupData Get(int index) => ref RepeatedStructHelper.At<ArenaDefenceLineupData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Sizing covers items 0 to Count - 1; with Count 2, items 0 and 1 are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ArenaDefenceLineupData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ArenaDefenceLineupData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ArenaDefenceLineupData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedArenaHeroInfo_6
	{
		/// <summary>
		/// ArenaHeroInfo items live in the FixedElementBytes field; the ref returned points into
		/// this struct, so copying the container copies every slot.
		/// </summary>
		[UnscopedRef] public ref ArenaHeroInfo this[int index] => ref RepeatedStructHelper.At<ArenaHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref ArenaHeroInfo Get(int index) => ref RepeatedStructHelper.At<ArenaHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ArenaHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ArenaHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count is updated through its ref; MaxCount is the only cap this call gives the helper.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ArenaHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedArenaPeakMatchInfoGroup_12
	{
		/// <summary>
		/// Here the helper gets ref Buffer[0], the first element of the fixed buffer, instead of an
		/// Unsafe.As view; both forms hand over the start of the storage.
		/// </summary>
		[UnscopedRef] public ref ArenaPeakMatchInfoGroup this[int index] => ref RepeatedStructHelper.At<ArenaPeakMatchInfoGroup>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref ArenaPeakMatchInfoGroup Get(int index) => ref RepeatedStructHelper.At<ArenaPeakMatchInfoGroup>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// The tag is the one the parent message chose for this field and is passed unchanged to
		/// the helper.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ArenaPeakMatchInfoGroup>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ArenaPeakMatchInfoGroup>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ArenaPeakMatchInfoGroup>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedArenaSimpleLineupInfo_4
	{
		/// <summary>
		/// ArenaSimpleLineupInfo slots are viewed through FixedElementBytes; writes through the
		/// returned ref are writes into this container.
		/// </summary>
		[UnscopedRef] public ref ArenaSimpleLineupInfo this[int index] => ref RepeatedStructHelper.At<ArenaSimpleLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref ArenaSimpleLineupInfo Get(int index) => ref RepeatedStructHelper.At<ArenaSimpleLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Sizes only the filled prefix of Count items, never the spare capacity.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ArenaSimpleLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ArenaSimpleLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ArenaSimpleLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedArenaSimpleSeasonInfo_4
	{
		/// <summary>
		/// FixedBuffer holds the ArenaSimpleSeasonInfo slots; the indexer passes MaxCount, so a
		/// slot past Count can still be addressed.
		/// </summary>
		[UnscopedRef] public ref ArenaSimpleSeasonInfo this[int index] => ref RepeatedStructHelper.At<ArenaSimpleSeasonInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref ArenaSimpleSeasonInfo Get(int index) => ref RepeatedStructHelper.At<ArenaSimpleSeasonInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ArenaSimpleSeasonInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ArenaSimpleSeasonInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Reads into this container's own storage; the input's position moves past whatever the
		/// helper consumes.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ArenaSimpleSeasonInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedBaseActivityOne_4
	{
		/// <summary>
		/// BaseActivityOne items start at Buffer[0]; the returned ref lets callers fill a slot
		/// without copying the item out and back.
		/// </summary>
		[UnscopedRef] public ref BaseActivityOne this[int index] => ref RepeatedStructHelper.At<BaseActivityOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref BaseActivityOne Get(int index) => ref RepeatedStructHelper.At<BaseActivityOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<BaseActivityOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<BaseActivityOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count and MaxCount both come from this struct; only Count is passed by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<BaseActivityOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedBaseActivityTask_32
	{
		/// <summary>
		/// Storage starts at Buffer[0]; BaseActivityTask slots are addressed by index against
		/// MaxCount.
		/// </summary>
		[UnscopedRef] public ref BaseActivityTask this[int index] => ref RepeatedStructHelper.At<BaseActivityTask>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref BaseActivityTask Get(int index) => ref RepeatedStructHelper.At<BaseActivityTask>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// With Count 5, items 0 through 4 are sized and the rest ignored.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<BaseActivityTask>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<BaseActivityTask>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<BaseActivityTask>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedBattleBriefStatistics_4
	{
		/// <summary>
		/// BattleBriefStatistics slots sit in the FixedBuffer field, seen by the helper as a byte
		/// ref to its start.
		/// </summary>
		[UnscopedRef] public ref BattleBriefStatistics this[int index] => ref RepeatedStructHelper.At<BattleBriefStatistics>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref BattleBriefStatistics Get(int index) => ref RepeatedStructHelper.At<BattleBriefStatistics>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<BattleBriefStatistics>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Output goes to the given CodedOutputStream, which throws when its array runs out of
		/// space.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<BattleBriefStatistics>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<BattleBriefStatistics>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedBattleEmployee_8
	{
		/// <summary>
		/// BattleEmployee items from Buffer[0]; the ref stays tied to this container through
		/// [UnscopedRef].
		/// </summary>
		[UnscopedRef] public ref BattleEmployee this[int index] => ref RepeatedStructHelper.At<BattleEmployee>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref BattleEmployee Get(int index) => ref RepeatedStructHelper.At<BattleEmployee>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count sets how many items are measured; MaxCount plays no part in sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<BattleEmployee>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<BattleEmployee>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<BattleEmployee>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedBattleHeroBriefInfo_6
	{
		/// <summary>
		/// BattleHeroBriefInfo slots begin at Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref BattleHeroBriefInfo this[int index] => ref RepeatedStructHelper.At<BattleHeroBriefInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref BattleHeroBriefInfo Get(int index) => ref RepeatedStructHelper.At<BattleHeroBriefInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<BattleHeroBriefInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<BattleHeroBriefInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// The current Count goes in by ref and comes back as the helper leaves it.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<BattleHeroBriefInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedBattleInfoAll_8
	{
		/// <summary>
		/// BattleInfoAll items from Buffer[0]; changing a field through the ref changes what
		/// WriteTo later sends.
		/// </summary>
		[UnscopedRef] public ref BattleInfoAll this[int index] => ref RepeatedStructHelper.At<BattleInfoAll>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref BattleInfoAll Get(int index) => ref RepeatedStructHelper.At<BattleInfoAll>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<BattleInfoAll>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1 in index order.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<BattleInfoAll>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<BattleInfoAll>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedBattleSimulatorHero_12
	{
		/// <summary>
		/// BattleSimulatorHero slots are reached through this indexer, starting from Buffer[0] and
		/// bounded by MaxCount.
		/// </summary>
		[UnscopedRef] public ref BattleSimulatorHero this[int index] => ref RepeatedStructHelper.At<BattleSimulatorHero>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only the filled items, Count of them, are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<BattleSimulatorHero>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<BattleSimulatorHero>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into the same Buffer storage the indexer addresses.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<BattleSimulatorHero>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedBindDropInfoOne_8
	{
		/// <summary>
		/// BindDropInfoOne items from Buffer[0]; writing through the ref edits the slot in place.
		/// </summary>
		[UnscopedRef] public ref BindDropInfoOne this[int index] => ref RepeatedStructHelper.At<BindDropInfoOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref BindDropInfoOne Get(int index) => ref RepeatedStructHelper.At<BindDropInfoOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<BindDropInfoOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<BindDropInfoOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count passes by ref, MaxCount by value, as in every ReadFrom here.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<BindDropInfoOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedByte_4096
	{
		/// <summary>
		/// Byte items from Buffer[0]; this container uses the helper's packed routines instead of
		/// per-item message ones.
		/// </summary>
		[UnscopedRef] public ref byte this[int index] => ref RepeatedStructHelper.At<byte>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref byte Get(int index) => ref RepeatedStructHelper.At<byte>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// CalculateDataSize takes no tag, unlike CalculateSize on message containers, so the size
		/// it returns is computed without one.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<byte>(ref Buffer[0], Count);
		/// <summary>
		/// Scalar items go to WritePacked with the tag; with Count 0 the helper gets no items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<byte>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// ReadPacked is given Count by ref and MaxCount as the cap; the tag argument is received
		/// here but not passed on.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<byte>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSBattleJsonInput_256
	{
		/// <summary>
		/// CSBattleJsonInput slots live in FixedBuffer, seen as its first byte through Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref CSBattleJsonInput this[int index] => ref RepeatedStructHelper.At<CSBattleJsonInput>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref CSBattleJsonInput Get(int index) => ref RepeatedStructHelper.At<CSBattleJsonInput>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Sizing covers the Count items in use.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSBattleJsonInput>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSBattleJsonInput>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSBattleJsonInput>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSChatRes_64
	{
		/// <summary>
		/// CSChatRes items from Buffer[0]; the ref stays valid only while this container does.
		/// </summary>
		[UnscopedRef] public ref CSChatRes this[int index] => ref RepeatedStructHelper.At<CSChatRes>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSChatRes Get(int index) => ref RepeatedStructHelper.At<CSChatRes>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSChatRes>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 are written with the one tag supplied.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSChatRes>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSChatRes>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSChipDiamondExchangeOneItem_32
	{
		/// <summary>
		/// CSChipDiamondExchangeOneItem slots from Buffer[0], addressed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref CSChipDiamondExchangeOneItem this[int index] => ref RepeatedStructHelper.At<CSChipDiamondExchangeOneItem>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSChipDiamondExchangeOneItem Get(int index) => ref RepeatedStructHelper.At<CSChipDiamondExchangeOneItem>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSChipDiamondExchangeOneItem>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSChipDiamondExchangeOneItem>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref during the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSChipDiamondExchangeOneItem>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSExGoodsChangeInfo_128
	{
		/// <summary>
		/// CSExGoodsChangeInfo items in the FixedBuffer field, reached by a byte ref to its start.
		/// </summary>
		[UnscopedRef] public ref CSExGoodsChangeInfo this[int index] => ref RepeatedStructHelper.At<CSExGoodsChangeInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref CSExGoodsChangeInfo Get(int index) => ref RepeatedStructHelper.At<CSExGoodsChangeInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// With Count 3 and a larger MaxCount, only items 0 to 2 are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSExGoodsChangeInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSExGoodsChangeInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSExGoodsChangeInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSFriendGiftData_32
	{
		/// <summary>
		/// CSFriendGiftData items start at Buffer[0]; indexing passes MaxCount, not Count.
		/// </summary>
		[UnscopedRef] public ref CSFriendGiftData this[int index] => ref RepeatedStructHelper.At<CSFriendGiftData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSFriendGiftData Get(int index) => ref RepeatedStructHelper.At<CSFriendGiftData>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSFriendGiftData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSFriendGiftData>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// The input's position advances past what the helper reads.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSFriendGiftData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSFriendOneStatus_32
	{
		/// <summary>
		/// CSFriendOneStatus slots from Buffer[0]; writing through the ref updates this struct.
		/// </summary>
		[UnscopedRef] public ref CSFriendOneStatus this[int index] => ref RepeatedStructHelper.At<CSFriendOneStatus>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSFriendOneStatus Get(int index) => ref RepeatedStructHelper.At<CSFriendOneStatus>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only the first Count slots count toward the size.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSFriendOneStatus>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSFriendOneStatus>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSFriendOneStatus>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSGameNoticeOne_8
	{
		/// <summary>
		/// CSGameNoticeOne items from Buffer[0], indexed up to MaxCount.
		/// </summary>
		[UnscopedRef] public ref CSGameNoticeOne this[int index] => ref RepeatedStructHelper.At<CSGameNoticeOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSGameNoticeOne Get(int index) => ref RepeatedStructHelper.At<CSGameNoticeOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSGameNoticeOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the filled prefix of Count items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSGameNoticeOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSGameNoticeOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSHeroInfo_8
	{
		/// <summary>
		/// CSHeroInfo slots begin at Buffer[0]; [UnscopedRef] ties the returned ref to this
		/// container.
		/// </summary>
		[UnscopedRef] public ref CSHeroInfo this[int index] => ref RepeatedStructHelper.At<CSHeroInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSHeroInfo Get(int index) => ref RepeatedStructHelper.At<CSHeroInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSHeroInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSHeroInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count by ref, MaxCount as the cap handed to the helper.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSHeroInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSItemChgInfo_128
	{
		/// <summary>
		/// CSItemChgInfo slots are stored in FixedBuffer, reinterpreted as bytes for the helper.
		/// </summary>
		[UnscopedRef] public ref CSItemChgInfo this[int index] => ref RepeatedStructHelper.At<CSItemChgInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref CSItemChgInfo Get(int index) => ref RepeatedStructHelper.At<CSItemChgInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count decides how many items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSItemChgInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSItemChgInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSItemChgInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSItemInfo_4
	{
		/// <summary>
		/// CSItemInfo items from Buffer[0]; the indexer checks against MaxCount as passed to the
		/// helper.
		/// </summary>
		[UnscopedRef] public ref CSItemInfo this[int index] => ref RepeatedStructHelper.At<CSItemInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSItemInfo Get(int index) => ref RepeatedStructHelper.At<CSItemInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSItemInfo>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 go out in index order.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSItemInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSItemInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSMainlandFinishReq_4
	{
		/// <summary>
		/// CSMainlandFinishReq items sit in FixedBuffer, seen through Unsafe.As as their first
		/// byte.
		/// </summary>
		[UnscopedRef] public ref CSMainlandFinishReq this[int index] => ref RepeatedStructHelper.At<CSMainlandFinishReq>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref CSMainlandFinishReq Get(int index) => ref RepeatedStructHelper.At<CSMainlandFinishReq>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSMainlandFinishReq>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSMainlandFinishReq>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Reads into this container's own storage, updating Count through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSMainlandFinishReq>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSMainlandFinishRes_4
	{
		/// <summary>
		/// CSMainlandFinishRes slots in FixedBuffer; a ref from here edits the slot in place.
		/// </summary>
		[UnscopedRef] public ref CSMainlandFinishRes this[int index] => ref RepeatedStructHelper.At<CSMainlandFinishRes>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref CSMainlandFinishRes Get(int index) => ref RepeatedStructHelper.At<CSMainlandFinishRes>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Sizes the Count filled items only.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSMainlandFinishRes>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSMainlandFinishRes>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSMainlandFinishRes>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSMapRoomInfo_8
	{
		/// <summary>
		/// CSMapRoomInfo items from Buffer[0], addressed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref CSMapRoomInfo this[int index] => ref RepeatedStructHelper.At<CSMapRoomInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSMapRoomInfo Get(int index) => ref RepeatedStructHelper.At<CSMapRoomInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSMapRoomInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSMapRoomInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// The helper receives the current Count, so earlier items' fate on re-read is its choice.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSMapRoomInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSRealmBrief_256
	{
		/// <summary>
		/// CSRealmBrief items from Buffer[0]; a distinct container type from
		/// RepeatedCSRealmBrief_64 with the same element type.
		/// </summary>
		[UnscopedRef] public ref CSRealmBrief this[int index] => ref RepeatedStructHelper.At<CSRealmBrief>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSRealmBrief Get(int index) => ref RepeatedStructHelper.At<CSRealmBrief>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing; spare capacity is never measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSRealmBrief>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSRealmBrief>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSRealmBrief>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSRealmBrief_64
	{
		/// <summary>
		/// Same element type as RepeatedCSRealmBrief_256, so the same At&lt;CSRealmBrief&gt;
		/// instantiation serves both; only this struct's own Buffer and MaxCount differ.
		/// </summary>
		[UnscopedRef] public ref CSRealmBrief this[int index] => ref RepeatedStructHelper.At<CSRealmBrief>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are sized, however large MaxCount is.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSRealmBrief>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSRealmBrief>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count changes through its ref; MaxCount caps what this call allows.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSRealmBrief>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSRealmInfo_32
	{
		/// <summary>
		/// CSRealmInfo slots from Buffer[0]; writes through the ref change this container.
		/// </summary>
		[UnscopedRef] public ref CSRealmInfo this[int index] => ref RepeatedStructHelper.At<CSRealmInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSRealmInfo Get(int index) => ref RepeatedStructHelper.At<CSRealmInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSRealmInfo>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSRealmInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSRealmInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSRoleBrief_32
	{
		/// <summary>
		/// CSRoleBrief items start at Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref CSRoleBrief this[int index] => ref RepeatedStructHelper.At<CSRoleBrief>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSRoleBrief Get(int index) => ref RepeatedStructHelper.At<CSRoleBrief>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSRoleBrief>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSRoleBrief>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// The read continues from the input's current position.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSRoleBrief>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSSpellCastData_16
	{
		/// <summary>
		/// CSSpellCastData slots from Buffer[0]; the ref lives only as long as this container.
		/// </summary>
		[UnscopedRef] public ref CSSpellCastData this[int index] => ref RepeatedStructHelper.At<CSSpellCastData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSSpellCastData Get(int index) => ref RepeatedStructHelper.At<CSSpellCastData>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// With Count 0 nothing is passed for sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSSpellCastData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSSpellCastData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSSpellCastData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSSurveyInfo_4
	{
		/// <summary>
		/// CSSurveyInfo items from Buffer[0], addressed by index up to MaxCount.
		/// </summary>
		[UnscopedRef] public ref CSSurveyInfo this[int index] => ref RepeatedStructHelper.At<CSSurveyInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSSurveyInfo Get(int index) => ref RepeatedStructHelper.At<CSSurveyInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSSurveyInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSSurveyInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count passes by ref and can come back changed.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSSurveyInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSSysLoginNotice_18
	{
		/// <summary>
		/// CSSysLoginNotice items start at Buffer[0]; the indexer passes MaxCount to the helper.
		/// </summary>
		[UnscopedRef] public ref CSSysLoginNotice this[int index] => ref RepeatedStructHelper.At<CSSysLoginNotice>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSSysLoginNotice Get(int index) => ref RepeatedStructHelper.At<CSSysLoginNotice>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSSysLoginNotice>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Only the Count filled items are written.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSSysLoginNotice>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSSysLoginNotice>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCSSysNotice_32
	{
		/// <summary>
		/// CSSysNotice slots from Buffer[0]; the ref lets callers edit an item in place.
		/// </summary>
		[UnscopedRef] public ref CSSysNotice this[int index] => ref RepeatedStructHelper.At<CSSysNotice>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CSSysNotice Get(int index) => ref RepeatedStructHelper.At<CSSysNotice>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing covers Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CSSysNotice>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CSSysNotice>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CSSysNotice>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCampaignEventStatOne_32
	{
		/// <summary>
		/// CampaignEventStatOne items from Buffer[0], addressed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref CampaignEventStatOne this[int index] => ref RepeatedStructHelper.At<CampaignEventStatOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CampaignEventStatOne Get(int index) => ref RepeatedStructHelper.At<CampaignEventStatOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CampaignEventStatOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CampaignEventStatOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this container's storage with MaxCount as the cap.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CampaignEventStatOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedCampaignHistoryFinishOne_32
	{
		/// <summary>
		/// CampaignHistoryFinishOne slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref CampaignHistoryFinishOne this[int index] => ref RepeatedStructHelper.At<CampaignHistoryFinishOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref CampaignHistoryFinishOne Get(int index) => ref RepeatedStructHelper.At<CampaignHistoryFinishOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<CampaignHistoryFinishOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 are written with the given tag.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<CampaignHistoryFinishOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<CampaignHistoryFinishOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBAbyssData_4
	{
		/// <summary>
		/// DBAbyssData items from Buffer[0]; changes through the ref are changes to this struct.
		/// </summary>
		[UnscopedRef] public ref DBAbyssData this[int index] => ref RepeatedStructHelper.At<DBAbyssData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBAbyssData Get(int index) => ref RepeatedStructHelper.At<DBAbyssData>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count, not MaxCount, sets what is sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBAbyssData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBAbyssData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBAbyssData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBActivityOne_64
	{
		/// <summary>
		/// DBActivityOne slots start at Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBActivityOne this[int index] => ref RepeatedStructHelper.At<DBActivityOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBActivityOne Get(int index) => ref RepeatedStructHelper.At<DBActivityOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBActivityOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBActivityOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref with the current value.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBActivityOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBActivityPointOne_4
	{
		/// <summary>
		/// DBActivityPointOne items from Buffer[0]; [UnscopedRef] lets the ref point into this
		/// struct.
		/// </summary>
		[UnscopedRef] public ref DBActivityPointOne this[int index] => ref RepeatedStructHelper.At<DBActivityPointOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBActivityPointOne Get(int index) => ref RepeatedStructHelper.At<DBActivityPointOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizes the filled prefix only.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBActivityPointOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBActivityPointOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBActivityPointOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBActivityReward_8
	{
		/// <summary>
		/// DBActivityReward slots from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBActivityReward this[int index] => ref RepeatedStructHelper.At<DBActivityReward>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBActivityReward Get(int index) => ref RepeatedStructHelper.At<DBActivityReward>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBActivityReward>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the first Count items in index order.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBActivityReward>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBActivityReward>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBArenaBaseData_4
	{
		/// <summary>
		/// DBArenaBaseData items are stored in FixedElementBytes, handed to the helper as a byte
		/// ref to its start.
		/// </summary>
		[UnscopedRef] public ref DBArenaBaseData this[int index] => ref RepeatedStructHelper.At<DBArenaBaseData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBArenaBaseData Get(int index) => ref RepeatedStructHelper.At<DBArenaBaseData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBArenaBaseData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBArenaBaseData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count can change through its ref as the helper reads.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBArenaBaseData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBArenaDataOne_1000
	{
		/// <summary>
		/// DBArenaDataOne items start at Buffer[0]; indexing passes MaxCount, the capacity.
		/// </summary>
		[UnscopedRef] public ref DBArenaDataOne this[int index] => ref RepeatedStructHelper.At<DBArenaDataOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBArenaDataOne Get(int index) => ref RepeatedStructHelper.At<DBArenaDataOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// With Count 10, items 0 to 9 are sized and later slots skipped.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBArenaDataOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBArenaDataOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBArenaDataOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBArenaDefenceData_20
	{
		/// <summary>
		/// DBArenaDefenceData items from Buffer[0]; a separate container type from
		/// RepeatedDBArenaDefenceData_50 holding the same element type.
		/// </summary>
		[UnscopedRef] public ref DBArenaDefenceData this[int index] => ref RepeatedStructHelper.At<DBArenaDefenceData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBArenaDefenceData Get(int index) => ref RepeatedStructHelper.At<DBArenaDefenceData>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBArenaDefenceData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBArenaDefenceData>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// The read goes into this struct's own Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBArenaDefenceData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBArenaDefenceData_50
	{
		/// <summary>
		/// Shares the element type and the At&lt;DBArenaDefenceData&gt; call with
		/// RepeatedDBArenaDefenceData_20; only its own MaxCount and storage differ.
		/// </summary>
		[UnscopedRef] public ref DBArenaDefenceData this[int index] => ref RepeatedStructHelper.At<DBArenaDefenceData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBArenaDefenceData Get(int index) => ref RepeatedStructHelper.At<DBArenaDefenceData>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBArenaDefenceData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBArenaDefenceData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBArenaDefenceData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBArenaLineupInfo_4
	{
		/// <summary>
		/// DBArenaLineupInfo slots in FixedElementBytes, seen as their first byte through
		/// Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref DBArenaLineupInfo this[int index] => ref RepeatedStructHelper.At<DBArenaLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBArenaLineupInfo Get(int index) => ref RepeatedStructHelper.At<DBArenaLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBArenaLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes Count items; spare slots are not sent.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBArenaLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBArenaLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBArtifact_32
	{
		/// <summary>
		/// Storage is the A_DBArtifact field, reinterpreted as bytes so the helper can address
		/// DBArtifact items from its start.
		/// </summary>
		[UnscopedRef] public ref DBArtifact this[int index] => ref RepeatedStructHelper.At<DBArtifact>(ref Unsafe.As<A_DBArtifact, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBArtifact Get(int index) => ref RepeatedStructHelper.At<DBArtifact>(ref Unsafe.As<A_DBArtifact, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBArtifact>(ref Unsafe.As<A_DBArtifact, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBArtifact>(ref Unsafe.As<A_DBArtifact, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Reads into A_DBArtifact storage with Count updated by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBArtifact>(ref Unsafe.As<A_DBArtifact, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBBagChangeRecord_202
	{
		/// <summary>
		/// DBBagChangeRecord items start at Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBBagChangeRecord this[int index] => ref RepeatedStructHelper.At<DBBagChangeRecord>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBBagChangeRecord Get(int index) => ref RepeatedStructHelper.At<DBBagChangeRecord>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBBagChangeRecord>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBBagChangeRecord>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBBagChangeRecord>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBBindAccount_32
	{
		/// <summary>
		/// DBBindAccount slots from Buffer[0]; the ref stays bound to this container.
		/// </summary>
		[UnscopedRef] public ref DBBindAccount this[int index] => ref RepeatedStructHelper.At<DBBindAccount>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBBindAccount Get(int index) => ref RepeatedStructHelper.At<DBBindAccount>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBBindAccount>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBBindAccount>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount is the cap passed for the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBBindAccount>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBBossDataOne_4
	{
		/// <summary>
		/// DBBossDataOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBBossDataOne this[int index] => ref RepeatedStructHelper.At<DBBossDataOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBBossDataOne Get(int index) => ref RepeatedStructHelper.At<DBBossDataOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBBossDataOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 are written.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBBossDataOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBBossDataOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBChapterAwardOne_16
	{
		/// <summary>
		/// DBChapterAwardOne slots begin at Buffer[0]; writing through the ref edits them in place.
		/// </summary>
		[UnscopedRef] public ref DBChapterAwardOne this[int index] => ref RepeatedStructHelper.At<DBChapterAwardOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBChapterAwardOne Get(int index) => ref RepeatedStructHelper.At<DBChapterAwardOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count, not the capacity.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBChapterAwardOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBChapterAwardOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBChapterAwardOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBCommander_256
	{
		/// <summary>
		/// Storage is A_DBCommander viewed as bytes; the DBCommander items are reached from its
		/// first byte.
		/// </summary>
		[UnscopedRef] public ref DBCommander this[int index] => ref RepeatedStructHelper.At<DBCommander>(ref Unsafe.As<A_DBCommander, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBCommander Get(int index) => ref RepeatedStructHelper.At<DBCommander>(ref Unsafe.As<A_DBCommander, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBCommander>(ref Unsafe.As<A_DBCommander, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBCommander>(ref Unsafe.As<A_DBCommander, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count changes through its ref during the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBCommander>(ref Unsafe.As<A_DBCommander, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBDispatchTask_12
	{
		/// <summary>
		/// DBDispatchTask items from Buffer[0], addressed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBDispatchTask this[int index] => ref RepeatedStructHelper.At<DBDispatchTask>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBDispatchTask Get(int index) => ref RepeatedStructHelper.At<DBDispatchTask>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// With Count 1 only item 0 is sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBDispatchTask>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBDispatchTask>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBDispatchTask>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBDrawInfoOne_16
	{
		/// <summary>
		/// A_DBDrawInfoOne holds the DBDrawInfoOne items, reinterpreted as bytes for the helper.
		/// </summary>
		[UnscopedRef] public ref DBDrawInfoOne this[int index] => ref RepeatedStructHelper.At<DBDrawInfoOne>(ref Unsafe.As<A_DBDrawInfoOne, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBDrawInfoOne Get(int index) => ref RepeatedStructHelper.At<DBDrawInfoOne>(ref Unsafe.As<A_DBDrawInfoOne, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBDrawInfoOne>(ref Unsafe.As<A_DBDrawInfoOne, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBDrawInfoOne>(ref Unsafe.As<A_DBDrawInfoOne, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBDrawInfoOne>(ref Unsafe.As<A_DBDrawInfoOne, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBDungeonNextChoosenLayerOne_4
	{
		/// <summary>
		/// DBDungeonNextChoosenLayerOne slots from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBDungeonNextChoosenLayerOne this[int index] => ref RepeatedStructHelper.At<DBDungeonNextChoosenLayerOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBDungeonNextChoosenLayerOne Get(int index) => ref RepeatedStructHelper.At<DBDungeonNextChoosenLayerOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBDungeonNextChoosenLayerOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBDungeonNextChoosenLayerOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// The read starts at the input's current position.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBDungeonNextChoosenLayerOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBEquipment_1024
	{
		/// <summary>
		/// A_DBEquipment holds the items, reinterpreted as bytes for the helper; a separate
		/// container from RepeatedDBEquipment_6 with the same element type.
		/// </summary>
		[UnscopedRef] public ref DBEquipment this[int index] => ref RepeatedStructHelper.At<DBEquipment>(ref Unsafe.As<A_DBEquipment, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBEquipment Get(int index) => ref RepeatedStructHelper.At<DBEquipment>(ref Unsafe.As<A_DBEquipment, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Only Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBEquipment>(ref Unsafe.As<A_DBEquipment, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBEquipment>(ref Unsafe.As<A_DBEquipment, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBEquipment>(ref Unsafe.As<A_DBEquipment, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBEquipment_6
	{
		/// <summary>
		/// Same DBEquipment element as RepeatedDBEquipment_1024, but its storage is
		/// FixedElementBytes instead of A_DBEquipment; both reach the helper as a byte ref.
		/// </summary>
		[UnscopedRef] public ref DBEquipment this[int index] => ref RepeatedStructHelper.At<DBEquipment>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBEquipment Get(int index) => ref RepeatedStructHelper.At<DBEquipment>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBEquipment>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBEquipment>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count goes in by ref; MaxCount is this struct's own cap.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBEquipment>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBFormationOne_32
	{
		/// <summary>
		/// A_DBFormationOne storage is viewed through Unsafe.As as its first byte.
		/// </summary>
		[UnscopedRef] public ref DBFormationOne this[int index] => ref RepeatedStructHelper.At<DBFormationOne>(ref Unsafe.As<A_DBFormationOne, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBFormationOne Get(int index) => ref RepeatedStructHelper.At<DBFormationOne>(ref Unsafe.As<A_DBFormationOne, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBFormationOne>(ref Unsafe.As<A_DBFormationOne, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 are written with the supplied tag.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBFormationOne>(ref Unsafe.As<A_DBFormationOne, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBFormationOne>(ref Unsafe.As<A_DBFormationOne, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBFriendChatOne_64
	{
		/// <summary>
		/// DBFriendChatOne items from Buffer[0]; the ref edits this container's slot.
		/// </summary>
		[UnscopedRef] public ref DBFriendChatOne this[int index] => ref RepeatedStructHelper.At<DBFriendChatOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBFriendChatOne Get(int index) => ref RepeatedStructHelper.At<DBFriendChatOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count sets the sizing range.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBFriendChatOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBFriendChatOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBFriendChatOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBFriendHeroOne_8
	{
		/// <summary>
		/// DBFriendHeroOne slots from Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBFriendHeroOne this[int index] => ref RepeatedStructHelper.At<DBFriendHeroOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBFriendHeroOne Get(int index) => ref RepeatedStructHelper.At<DBFriendHeroOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBFriendHeroOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBFriendHeroOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's storage.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBFriendHeroOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBFriendOneOp_32
	{
		/// <summary>
		/// DBFriendOneOp items begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBFriendOneOp this[int index] => ref RepeatedStructHelper.At<DBFriendOneOp>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBFriendOneOp Get(int index) => ref RepeatedStructHelper.At<DBFriendOneOp>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// The filled prefix of Count items is sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBFriendOneOp>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBFriendOneOp>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBFriendOneOp>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBFriendOne_128
	{
		/// <summary>
		/// DBFriendOne items from Buffer[0]; a separate type from RepeatedDBFriendOne_32 with the
		/// same element type.
		/// </summary>
		[UnscopedRef] public ref DBFriendOne this[int index] => ref RepeatedStructHelper.At<DBFriendOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBFriendOne Get(int index) => ref RepeatedStructHelper.At<DBFriendOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBFriendOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes Count items only.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBFriendOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBFriendOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBFriendOne_32
	{
		/// <summary>
		/// Same element type as RepeatedDBFriendOne_128; the helper instantiation is shared, the
		/// storage and MaxCount are this struct's own.
		/// </summary>
		[UnscopedRef] public ref DBFriendOne this[int index] => ref RepeatedStructHelper.At<DBFriendOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBFriendOne Get(int index) => ref RepeatedStructHelper.At<DBFriendOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBFriendOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBFriendOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can come back changed from the helper.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBFriendOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBFriendStrangerOne_32
	{
		/// <summary>
		/// DBFriendStrangerOne slots from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBFriendStrangerOne this[int index] => ref RepeatedStructHelper.At<DBFriendStrangerOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBFriendStrangerOne Get(int index) => ref RepeatedStructHelper.At<DBFriendStrangerOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing covers items 0 to Count - 1.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBFriendStrangerOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBFriendStrangerOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBFriendStrangerOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBHeroGrowUpRewardOne_20
	{
		/// <summary>
		/// DBHeroGrowUpRewardOne items begin at Buffer[0]; indexing passes MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBHeroGrowUpRewardOne this[int index] => ref RepeatedStructHelper.At<DBHeroGrowUpRewardOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBHeroGrowUpRewardOne Get(int index) => ref RepeatedStructHelper.At<DBHeroGrowUpRewardOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBHeroGrowUpRewardOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBHeroGrowUpRewardOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read as passed here.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBHeroGrowUpRewardOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBHero_512
	{
		/// <summary>
		/// A_DBHero storage reinterpreted as bytes; DBHero items are addressed from its start.
		/// </summary>
		[UnscopedRef] public ref DBHero this[int index] => ref RepeatedStructHelper.At<DBHero>(ref Unsafe.As<A_DBHero, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBHero Get(int index) => ref RepeatedStructHelper.At<DBHero>(ref Unsafe.As<A_DBHero, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBHero>(ref Unsafe.As<A_DBHero, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the first Count heroes in index order.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBHero>(ref Unsafe.As<A_DBHero, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBHero>(ref Unsafe.As<A_DBHero, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBIDValue_32
	{
		/// <summary>
		/// DBIDValue items from Buffer[0]; a separate type from RepeatedDBIDValue_8 with the same
		/// element.
		/// </summary>
		[UnscopedRef] public ref DBIDValue this[int index] => ref RepeatedStructHelper.At<DBIDValue>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBIDValue Get(int index) => ref RepeatedStructHelper.At<DBIDValue>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBIDValue>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBIDValue>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBIDValue>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBIDValue_8
	{
		/// <summary>
		/// Shares DBIDValue and its helper instantiation with RepeatedDBIDValue_32, with its own
		/// capacity.
		/// </summary>
		[UnscopedRef] public ref DBIDValue this[int index] => ref RepeatedStructHelper.At<DBIDValue>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBIDValue Get(int index) => ref RepeatedStructHelper.At<DBIDValue>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBIDValue>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBIDValue>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBIDValue>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBInviteeRoleInfo_32
	{
		/// <summary>
		/// DBInviteeRoleInfo slots from Buffer[0], addressed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBInviteeRoleInfo this[int index] => ref RepeatedStructHelper.At<DBInviteeRoleInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBInviteeRoleInfo Get(int index) => ref RepeatedStructHelper.At<DBInviteeRoleInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBInviteeRoleInfo>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 are written.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBInviteeRoleInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBInviteeRoleInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBItemInfo_512
	{
		/// <summary>
		/// DBItemInfo items begin at Buffer[0]; the ref edits a slot in place.
		/// </summary>
		[UnscopedRef] public ref DBItemInfo this[int index] => ref RepeatedStructHelper.At<DBItemInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBItemInfo Get(int index) => ref RepeatedStructHelper.At<DBItemInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only filled items count toward the size.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBItemInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBItemInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBItemInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBLineupOne_4
	{
		/// <summary>
		/// DBLineupOne items from Buffer[0]; RepeatedDBLineupOne_64 holds the same element type in
		/// A_DBLineupOne storage.
		/// </summary>
		[UnscopedRef] public ref DBLineupOne this[int index] => ref RepeatedStructHelper.At<DBLineupOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBLineupOne Get(int index) => ref RepeatedStructHelper.At<DBLineupOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBLineupOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBLineupOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into Buffer with Count updated by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBLineupOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBLineupOne_64
	{
		/// <summary>
		/// Same element as RepeatedDBLineupOne_4 but stored in A_DBLineupOne, reinterpreted as its
		/// first byte.
		/// </summary>
		[UnscopedRef] public ref DBLineupOne this[int index] => ref RepeatedStructHelper.At<DBLineupOne>(ref Unsafe.As<A_DBLineupOne, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBLineupOne Get(int index) => ref RepeatedStructHelper.At<DBLineupOne>(ref Unsafe.As<A_DBLineupOne, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBLineupOne>(ref Unsafe.As<A_DBLineupOne, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBLineupOne>(ref Unsafe.As<A_DBLineupOne, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBLineupOne>(ref Unsafe.As<A_DBLineupOne, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBLineupRecommendCondition_8
	{
		/// <summary>
		/// DBLineupRecommendCondition slots from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBLineupRecommendCondition this[int index] => ref RepeatedStructHelper.At<DBLineupRecommendCondition>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBLineupRecommendCondition Get(int index) => ref RepeatedStructHelper.At<DBLineupRecommendCondition>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBLineupRecommendCondition>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBLineupRecommendCondition>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBLineupRecommendCondition>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBLineupRecommendHero_4
	{
		/// <summary>
		/// DBLineupRecommendHero items begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBLineupRecommendHero this[int index] => ref RepeatedStructHelper.At<DBLineupRecommendHero>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBLineupRecommendHero Get(int index) => ref RepeatedStructHelper.At<DBLineupRecommendHero>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBLineupRecommendHero>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBLineupRecommendHero>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// The input position moves past what the helper reads.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBLineupRecommendHero>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBLineupRecommendOne_12
	{
		/// <summary>
		/// DBLineupRecommendOne slots from Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBLineupRecommendOne this[int index] => ref RepeatedStructHelper.At<DBLineupRecommendOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBLineupRecommendOne Get(int index) => ref RepeatedStructHelper.At<DBLineupRecommendOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// With Count 4, items 0 to 3 are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBLineupRecommendOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBLineupRecommendOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBLineupRecommendOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBMail_100
	{
		/// <summary>
		/// DBMail items from Buffer[0]; the ref is valid while this container is.
		/// </summary>
		[UnscopedRef] public ref DBMail this[int index] => ref RepeatedStructHelper.At<DBMail>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBMail Get(int index) => ref RepeatedStructHelper.At<DBMail>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBMail>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes mails 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBMail>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBMail>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBMainCityEnterHero_8
	{
		/// <summary>
		/// DBMainCityEnterHero slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBMainCityEnterHero this[int index] => ref RepeatedStructHelper.At<DBMainCityEnterHero>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBMainCityEnterHero Get(int index) => ref RepeatedStructHelper.At<DBMainCityEnterHero>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBMainCityEnterHero>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBMainCityEnterHero>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBMainCityEnterHero>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBMainCityFactoryOne_4
	{
		/// <summary>
		/// DBMainCityFactoryOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBMainCityFactoryOne this[int index] => ref RepeatedStructHelper.At<DBMainCityFactoryOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBMainCityFactoryOne Get(int index) => ref RepeatedStructHelper.At<DBMainCityFactoryOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBMainCityFactoryOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBMainCityFactoryOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBMainCityFactoryOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBMainCityInstituteOne_64
	{
		/// <summary>
		/// DBMainCityInstituteOne slots from Buffer[0], addressed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBMainCityInstituteOne this[int index] => ref RepeatedStructHelper.At<DBMainCityInstituteOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBMainCityInstituteOne Get(int index) => ref RepeatedStructHelper.At<DBMainCityInstituteOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBMainCityInstituteOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items are written in index order up to Count.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBMainCityInstituteOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBMainCityInstituteOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBMainCityOne_32
	{
		/// <summary>
		/// DBMainCityOne items begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBMainCityOne this[int index] => ref RepeatedStructHelper.At<DBMainCityOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBMainCityOne Get(int index) => ref RepeatedStructHelper.At<DBMainCityOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBMainCityOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBMainCityOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount is the cap handed to the helper.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBMainCityOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBMainlandDropOne_16
	{
		/// <summary>
		/// DBMainlandDropOne slots from Buffer[0]; writes through the ref change this struct.
		/// </summary>
		[UnscopedRef] public ref DBMainlandDropOne this[int index] => ref RepeatedStructHelper.At<DBMainlandDropOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBMainlandDropOne Get(int index) => ref RepeatedStructHelper.At<DBMainlandDropOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBMainlandDropOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBMainlandDropOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBMainlandDropOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBMineOne_8
	{
		/// <summary>
		/// DBMineOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBMineOne this[int index] => ref RepeatedStructHelper.At<DBMineOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBMineOne Get(int index) => ref RepeatedStructHelper.At<DBMineOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBMineOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled slots.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBMineOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBMineOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBOneMapPosition_32
	{
		/// <summary>
		/// DBOneMapPosition items begin at Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBOneMapPosition this[int index] => ref RepeatedStructHelper.At<DBOneMapPosition>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBOneMapPosition Get(int index) => ref RepeatedStructHelper.At<DBOneMapPosition>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBOneMapPosition>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBOneMapPosition>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this container's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBOneMapPosition>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBPaySuccWaitAddRole_32
	{
		/// <summary>
		/// ItemBuffer holds the DBPaySuccWaitAddRole items, reinterpreted as its first byte for the
		/// helper.
		/// </summary>
		[UnscopedRef] public ref DBPaySuccWaitAddRole this[int index] => ref RepeatedStructHelper.At<DBPaySuccWaitAddRole>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBPaySuccWaitAddRole Get(int index) => ref RepeatedStructHelper.At<DBPaySuccWaitAddRole>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBPaySuccWaitAddRole>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBPaySuccWaitAddRole>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBPaySuccWaitAddRole>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBPositionDir_2
	{
		/// <summary>
		/// DBPositionDir slots from Buffer[0]; the index is bounded by MaxCount as passed.
		/// </summary>
		[UnscopedRef] public ref DBPositionDir this[int index] => ref RepeatedStructHelper.At<DBPositionDir>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBPositionDir Get(int index) => ref RepeatedStructHelper.At<DBPositionDir>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBPositionDir>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBPositionDir>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBPositionDir>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBPosition_16
	{
		/// <summary>
		/// DBPosition items begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBPosition this[int index] => ref RepeatedStructHelper.At<DBPosition>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBPosition Get(int index) => ref RepeatedStructHelper.At<DBPosition>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBPosition>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBPosition>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBPosition>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBRankPlayerInfo_200
	{
		/// <summary>
		/// DBRankPlayerInfo items from Buffer[0]; a separate type from RepeatedDBRankPlayerInfo_50
		/// with the same element.
		/// </summary>
		[UnscopedRef] public ref DBRankPlayerInfo this[int index] => ref RepeatedStructHelper.At<DBRankPlayerInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBRankPlayerInfo Get(int index) => ref RepeatedStructHelper.At<DBRankPlayerInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only the filled prefix is sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBRankPlayerInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBRankPlayerInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBRankPlayerInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBRankPlayerInfo_50
	{
		/// <summary>
		/// Same DBRankPlayerInfo element and helper instantiation as RepeatedDBRankPlayerInfo_200,
		/// with its own storage and MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBRankPlayerInfo this[int index] => ref RepeatedStructHelper.At<DBRankPlayerInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBRankPlayerInfo Get(int index) => ref RepeatedStructHelper.At<DBRankPlayerInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBRankPlayerInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBRankPlayerInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can come back changed from the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBRankPlayerInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBReqUnionInfo_64
	{
		/// <summary>
		/// DBReqUnionInfo items are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBReqUnionInfo this[int index] => ref RepeatedStructHelper.At<DBReqUnionInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBReqUnionInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBReqUnionInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into Buffer with MaxCount as the cap.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBReqUnionInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBRolePaySuccRecord_128
	{
		/// <summary>
		/// DBRolePaySuccRecord items live in ItemBuffer, viewed as bytes through Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref DBRolePaySuccRecord this[int index] => ref RepeatedStructHelper.At<DBRolePaySuccRecord>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DBRolePaySuccRecord Get(int index) => ref RepeatedStructHelper.At<DBRolePaySuccRecord>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBRolePaySuccRecord>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the Count filled records.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBRolePaySuccRecord>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBRolePaySuccRecord>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBSignOne_6
	{
		/// <summary>
		/// DBSignOne slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBSignOne this[int index] => ref RepeatedStructHelper.At<DBSignOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBSignOne Get(int index) => ref RepeatedStructHelper.At<DBSignOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing covers items 0 to Count - 1.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBSignOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBSignOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBSignOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBTaskEXOneNode_4
	{
		/// <summary>
		/// DBTaskEXOneNode items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBTaskEXOneNode this[int index] => ref RepeatedStructHelper.At<DBTaskEXOneNode>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBTaskEXOneNode Get(int index) => ref RepeatedStructHelper.At<DBTaskEXOneNode>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBTaskEXOneNode>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBTaskEXOneNode>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count is passed by ref to the helper.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBTaskEXOneNode>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBTaskEXOne_128
	{
		/// <summary>
		/// DBTaskEXOne items from Buffer[0]; a separate type from RepeatedDBTaskEXOne_32 with the
		/// same element.
		/// </summary>
		[UnscopedRef] public ref DBTaskEXOne this[int index] => ref RepeatedStructHelper.At<DBTaskEXOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBTaskEXOne Get(int index) => ref RepeatedStructHelper.At<DBTaskEXOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items count toward the size.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBTaskEXOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBTaskEXOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBTaskEXOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBTaskEXOne_32
	{
		/// <summary>
		/// Shares DBTaskEXOne with RepeatedDBTaskEXOne_128 and differs only in its own storage and
		/// MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBTaskEXOne this[int index] => ref RepeatedStructHelper.At<DBTaskEXOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBTaskEXOne Get(int index) => ref RepeatedStructHelper.At<DBTaskEXOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBTaskEXOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items in index order up to Count.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBTaskEXOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBTaskEXOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBTimeLimitActivityOne_4
	{
		/// <summary>
		/// DBTimeLimitActivityOne slots from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBTimeLimitActivityOne this[int index] => ref RepeatedStructHelper.At<DBTimeLimitActivityOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBTimeLimitActivityOne Get(int index) => ref RepeatedStructHelper.At<DBTimeLimitActivityOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBTimeLimitActivityOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBTimeLimitActivityOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// The read goes into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBTimeLimitActivityOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBTreasureSlot_128
	{
		/// <summary>
		/// DBTreasureSlot items from Buffer[0]; same element as RepeatedDBTreasureSlot_8.
		/// </summary>
		[UnscopedRef] public ref DBTreasureSlot this[int index] => ref RepeatedStructHelper.At<DBTreasureSlot>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBTreasureSlot Get(int index) => ref RepeatedStructHelper.At<DBTreasureSlot>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBTreasureSlot>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBTreasureSlot>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBTreasureSlot>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBTreasureSlot_8
	{
		/// <summary>
		/// Same element type as RepeatedDBTreasureSlot_128, with its own storage and capacity.
		/// </summary>
		[UnscopedRef] public ref DBTreasureSlot this[int index] => ref RepeatedStructHelper.At<DBTreasureSlot>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBTreasureSlot Get(int index) => ref RepeatedStructHelper.At<DBTreasureSlot>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBTreasureSlot>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBTreasureSlot>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read as passed.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBTreasureSlot>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBTreasureTies_16
	{
		/// <summary>
		/// DBTreasureTies items begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBTreasureTies this[int index] => ref RepeatedStructHelper.At<DBTreasureTies>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBTreasureTies Get(int index) => ref RepeatedStructHelper.At<DBTreasureTies>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBTreasureTies>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBTreasureTies>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBTreasureTies>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBUnionAllData_16
	{
		/// <summary>
		/// DBUnionAllData slots from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBUnionAllData this[int index] => ref RepeatedStructHelper.At<DBUnionAllData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBUnionAllData Get(int index) => ref RepeatedStructHelper.At<DBUnionAllData>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBUnionAllData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBUnionAllData>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBUnionAllData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBUnionBaseOne_10
	{
		/// <summary>
		/// DBUnionBaseOne items are reached through this indexer, from Buffer[0] and bounded by
		/// MaxCount.
		/// </summary>
		[UnscopedRef] public ref DBUnionBaseOne this[int index] => ref RepeatedStructHelper.At<DBUnionBaseOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizes Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBUnionBaseOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBUnionBaseOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into Buffer; Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBUnionBaseOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBUnionBoss_128
	{
		/// <summary>
		/// DBUnionBoss items from Buffer[0]; the ref edits the slot in place.
		/// </summary>
		[UnscopedRef] public ref DBUnionBoss this[int index] => ref RepeatedStructHelper.At<DBUnionBoss>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBUnionBoss Get(int index) => ref RepeatedStructHelper.At<DBUnionBoss>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBUnionBoss>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 are written.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBUnionBoss>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBUnionBoss>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBUnionRoleOne_128
	{
		/// <summary>
		/// DBUnionRoleOne slots are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBUnionRoleOne this[int index] => ref RepeatedStructHelper.At<DBUnionRoleOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only the filled prefix is sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBUnionRoleOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBUnionRoleOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount is the cap handed to the helper.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBUnionRoleOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBWildNodeOne_32
	{
		/// <summary>
		/// DBWildNodeOne items from Buffer[0]; same element as RepeatedDBWildNodeOne_4.
		/// </summary>
		[UnscopedRef] public ref DBWildNodeOne this[int index] => ref RepeatedStructHelper.At<DBWildNodeOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBWildNodeOne Get(int index) => ref RepeatedStructHelper.At<DBWildNodeOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBWildNodeOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBWildNodeOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBWildNodeOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBWildNodeOne_4
	{
		/// <summary>
		/// Shares DBWildNodeOne with RepeatedDBWildNodeOne_32; items are reached through this
		/// indexer.
		/// </summary>
		[UnscopedRef] public ref DBWildNodeOne this[int index] => ref RepeatedStructHelper.At<DBWildNodeOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count, not MaxCount.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBWildNodeOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBWildNodeOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count comes back through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBWildNodeOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDBWorldMapEventData_64
	{
		/// <summary>
		/// DBWorldMapEventData items begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DBWorldMapEventData this[int index] => ref RepeatedStructHelper.At<DBWorldMapEventData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DBWorldMapEventData Get(int index) => ref RepeatedStructHelper.At<DBWorldMapEventData>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DBWorldMapEventData>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the filled items in index order.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DBWorldMapEventData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DBWorldMapEventData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDrawAwardData_16
	{
		/// <summary>
		/// A_DrawAwardData storage reinterpreted as bytes; DrawAwardData items are addressed from
		/// its start.
		/// </summary>
		[UnscopedRef] public ref DrawAwardData this[int index] => ref RepeatedStructHelper.At<DrawAwardData>(ref Unsafe.As<A_DrawAwardData, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DrawAwardData Get(int index) => ref RepeatedStructHelper.At<DrawAwardData>(ref Unsafe.As<A_DrawAwardData, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DrawAwardData>(ref Unsafe.As<A_DrawAwardData, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DrawAwardData>(ref Unsafe.As<A_DrawAwardData, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DrawAwardData>(ref Unsafe.As<A_DrawAwardData, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDrawBalanceInfo_6
	{
		/// <summary>
		/// A_DrawBalanceInfo holds the DrawBalanceInfo slots, viewed as their first byte.
		/// </summary>
		[UnscopedRef] public ref DrawBalanceInfo this[int index] => ref RepeatedStructHelper.At<DrawBalanceInfo>(ref Unsafe.As<A_DrawBalanceInfo, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DrawBalanceInfo Get(int index) => ref RepeatedStructHelper.At<DrawBalanceInfo>(ref Unsafe.As<A_DrawBalanceInfo, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DrawBalanceInfo>(ref Unsafe.As<A_DrawBalanceInfo, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DrawBalanceInfo>(ref Unsafe.As<A_DrawBalanceInfo, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Reads into A_DrawBalanceInfo with Count updated by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DrawBalanceInfo>(ref Unsafe.As<A_DrawBalanceInfo, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDrawLoopLib_16
	{
		/// <summary>
		/// A_DrawLoopLib storage, reinterpreted by Unsafe.As for the helper.
		/// </summary>
		[UnscopedRef] public ref DrawLoopLib this[int index] => ref RepeatedStructHelper.At<DrawLoopLib>(ref Unsafe.As<A_DrawLoopLib, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DrawLoopLib Get(int index) => ref RepeatedStructHelper.At<DrawLoopLib>(ref Unsafe.As<A_DrawLoopLib, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DrawLoopLib>(ref Unsafe.As<A_DrawLoopLib, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DrawLoopLib>(ref Unsafe.As<A_DrawLoopLib, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DrawLoopLib>(ref Unsafe.As<A_DrawLoopLib, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDrawStatisticsOne_64
	{
		/// <summary>
		/// A_DrawStatisticsOne holds the items and is given to the helper as a byte ref.
		/// </summary>
		[UnscopedRef] public ref DrawStatisticsOne this[int index] => ref RepeatedStructHelper.At<DrawStatisticsOne>(ref Unsafe.As<A_DrawStatisticsOne, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DrawStatisticsOne Get(int index) => ref RepeatedStructHelper.At<DrawStatisticsOne>(ref Unsafe.As<A_DrawStatisticsOne, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Sizing covers the Count filled items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DrawStatisticsOne>(ref Unsafe.As<A_DrawStatisticsOne, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DrawStatisticsOne>(ref Unsafe.As<A_DrawStatisticsOne, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DrawStatisticsOne>(ref Unsafe.As<A_DrawStatisticsOne, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDropDataOneFromDropMaster_128
	{
		/// <summary>
		/// DropDataOneFromDropMaster items from Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DropDataOneFromDropMaster this[int index] => ref RepeatedStructHelper.At<DropDataOneFromDropMaster>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DropDataOneFromDropMaster Get(int index) => ref RepeatedStructHelper.At<DropDataOneFromDropMaster>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DropDataOneFromDropMaster>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DropDataOneFromDropMaster>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DropDataOneFromDropMaster>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDropDataOne_12
	{
		/// <summary>
		/// DropDataOne items from Buffer[0]; several containers here hold DropDataOne with
		/// different capacities, and this one passes its own MaxCount.
		/// </summary>
		[UnscopedRef] public ref DropDataOne this[int index] => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DropDataOne Get(int index) => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// With Count 2, items 0 and 1 are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DropDataOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DropDataOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DropDataOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDropDataOne_128
	{
		/// <summary>
		/// DropDataOne again, from Buffer[0]; a ref from here edits only this container's slot.
		/// </summary>
		[UnscopedRef] public ref DropDataOne this[int index] => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DropDataOne Get(int index) => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DropDataOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DropDataOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DropDataOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDropDataOne_16
	{
		/// <summary>
		/// DropDataOne slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DropDataOne this[int index] => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DropDataOne Get(int index) => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DropDataOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DropDataOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DropDataOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDropDataOne_32
	{
		/// <summary>
		/// DropDataOne items from Buffer[0], addressed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DropDataOne this[int index] => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DropDataOne Get(int index) => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DropDataOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DropDataOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DropDataOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDropDataOne_4
	{
		/// <summary>
		/// DropDataOne stored in FixedBuffer here instead of Buffer[0], handed over as a byte ref;
		/// the element layout passed to the helper is the same.
		/// </summary>
		[UnscopedRef] public ref DropDataOne this[int index] => ref RepeatedStructHelper.At<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DropDataOne Get(int index) => ref RepeatedStructHelper.At<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDropDataOne_64
	{
		/// <summary>
		/// DropDataOne in a FixedBuffer field, reinterpreted by Unsafe.As as its first byte.
		/// </summary>
		[UnscopedRef] public ref DropDataOne this[int index] => ref RepeatedStructHelper.At<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref DropDataOne Get(int index) => ref RepeatedStructHelper.At<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DropDataOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDropDataOne_8
	{
		/// <summary>
		/// DropDataOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DropDataOne this[int index] => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DropDataOne Get(int index) => ref RepeatedStructHelper.At<DropDataOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DropDataOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DropDataOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DropDataOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonDropOne_16
	{
		/// <summary>
		/// DungeonDropOne items from Buffer[0]; same element as RepeatedDungeonDropOne_64.
		/// </summary>
		[UnscopedRef] public ref DungeonDropOne this[int index] => ref RepeatedStructHelper.At<DungeonDropOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonDropOne Get(int index) => ref RepeatedStructHelper.At<DungeonDropOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonDropOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonDropOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonDropOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonDropOne_64
	{
		/// <summary>
		/// Same DungeonDropOne element as RepeatedDungeonDropOne_16, with its own capacity.
		/// </summary>
		[UnscopedRef] public ref DungeonDropOne this[int index] => ref RepeatedStructHelper.At<DungeonDropOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonDropOne Get(int index) => ref RepeatedStructHelper.At<DungeonDropOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonDropOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonDropOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonDropOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonEnemyInfo_8
	{
		/// <summary>
		/// DungeonEnemyInfo slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DungeonEnemyInfo this[int index] => ref RepeatedStructHelper.At<DungeonEnemyInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonEnemyInfo Get(int index) => ref RepeatedStructHelper.At<DungeonEnemyInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonEnemyInfo>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the filled prefix.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonEnemyInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonEnemyInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonEnemyOne_8
	{
		/// <summary>
		/// DungeonEnemyOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DungeonEnemyOne this[int index] => ref RepeatedStructHelper.At<DungeonEnemyOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonEnemyOne Get(int index) => ref RepeatedStructHelper.At<DungeonEnemyOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonEnemyOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonEnemyOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count is passed by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonEnemyOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonEventOneBaseInfo_32
	{
		/// <summary>
		/// DungeonEventOneBaseInfo items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DungeonEventOneBaseInfo this[int index] => ref RepeatedStructHelper.At<DungeonEventOneBaseInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonEventOneBaseInfo Get(int index) => ref RepeatedStructHelper.At<DungeonEventOneBaseInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonEventOneBaseInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonEventOneBaseInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonEventOneBaseInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonEventOne_128
	{
		/// <summary>
		/// DungeonEventOne items from Buffer[0]; three containers here hold this element, each with
		/// its own MaxCount.
		/// </summary>
		[UnscopedRef] public ref DungeonEventOne this[int index] => ref RepeatedStructHelper.At<DungeonEventOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonEventOne Get(int index) => ref RepeatedStructHelper.At<DungeonEventOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonEventOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 are written.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonEventOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonEventOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonEventOne_16
	{
		/// <summary>
		/// DungeonEventOne again; the ref points into this container only.
		/// </summary>
		[UnscopedRef] public ref DungeonEventOne this[int index] => ref RepeatedStructHelper.At<DungeonEventOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonEventOne Get(int index) => ref RepeatedStructHelper.At<DungeonEventOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonEventOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonEventOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonEventOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonEventOne_32
	{
		/// <summary>
		/// DungeonEventOne slots from Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref DungeonEventOne this[int index] => ref RepeatedStructHelper.At<DungeonEventOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonEventOne Get(int index) => ref RepeatedStructHelper.At<DungeonEventOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing covers Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonEventOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonEventOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonEventOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonHeroOne_256
	{
		/// <summary>
		/// DungeonHeroOne items from Buffer[0]; the _32 and _8 containers hold the same element
		/// type.
		/// </summary>
		[UnscopedRef] public ref DungeonHeroOne this[int index] => ref RepeatedStructHelper.At<DungeonHeroOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonHeroOne Get(int index) => ref RepeatedStructHelper.At<DungeonHeroOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonHeroOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled heroes.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonHeroOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonHeroOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonHeroOne_32
	{
		/// <summary>
		/// DungeonHeroOne items begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DungeonHeroOne this[int index] => ref RepeatedStructHelper.At<DungeonHeroOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonHeroOne Get(int index) => ref RepeatedStructHelper.At<DungeonHeroOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonHeroOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonHeroOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can come back changed.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonHeroOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonHeroOne_8
	{
		/// <summary>
		/// DungeonHeroOne slots from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DungeonHeroOne this[int index] => ref RepeatedStructHelper.At<DungeonHeroOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonHeroOne Get(int index) => ref RepeatedStructHelper.At<DungeonHeroOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonHeroOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonHeroOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonHeroOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonRelicAward_16
	{
		/// <summary>
		/// DungeonRelicAward items are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DungeonRelicAward this[int index] => ref RepeatedStructHelper.At<DungeonRelicAward>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonRelicAward>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonRelicAward>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount is the cap passed to the helper.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonRelicAward>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonRelicAward_4
	{
		/// <summary>
		/// DungeonRelicAward items from Buffer[0], same element as the _16 and _64 containers.
		/// </summary>
		[UnscopedRef] public ref DungeonRelicAward this[int index] => ref RepeatedStructHelper.At<DungeonRelicAward>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonRelicAward Get(int index) => ref RepeatedStructHelper.At<DungeonRelicAward>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonRelicAward>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonRelicAward>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonRelicAward>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonRelicAward_64
	{
		/// <summary>
		/// DungeonRelicAward slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DungeonRelicAward this[int index] => ref RepeatedStructHelper.At<DungeonRelicAward>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonRelicAward Get(int index) => ref RepeatedStructHelper.At<DungeonRelicAward>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonRelicAward>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonRelicAward>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonRelicAward>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonRoomOne_4
	{
		/// <summary>
		/// DungeonRoomOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DungeonRoomOne this[int index] => ref RepeatedStructHelper.At<DungeonRoomOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonRoomOne Get(int index) => ref RepeatedStructHelper.At<DungeonRoomOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonRoomOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonRoomOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonRoomOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonShopOne_16
	{
		/// <summary>
		/// DungeonShopOne items from Buffer[0]; the _4 and _8 containers hold the same element.
		/// </summary>
		[UnscopedRef] public ref DungeonShopOne this[int index] => ref RepeatedStructHelper.At<DungeonShopOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonShopOne Get(int index) => ref RepeatedStructHelper.At<DungeonShopOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonShopOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonShopOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonShopOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonShopOne_4
	{
		/// <summary>
		/// DungeonShopOne slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref DungeonShopOne this[int index] => ref RepeatedStructHelper.At<DungeonShopOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref DungeonShopOne Get(int index) => ref RepeatedStructHelper.At<DungeonShopOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonShopOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonShopOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonShopOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedDungeonShopOne_8
	{
		/// <summary>
		/// DungeonShopOne items are reached through this indexer, bounded by MaxCount.
		/// </summary>
		[UnscopedRef] public ref DungeonShopOne this[int index] => ref RepeatedStructHelper.At<DungeonShopOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<DungeonShopOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<DungeonShopOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into Buffer with MaxCount as the cap.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<DungeonShopOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedEmployeeChoosen_16
	{
		/// <summary>
		/// EmployeeChoosen items from Buffer[0]; same element as RepeatedEmployeeChoosen_4.
		/// </summary>
		[UnscopedRef] public ref EmployeeChoosen this[int index] => ref RepeatedStructHelper.At<EmployeeChoosen>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref EmployeeChoosen Get(int index) => ref RepeatedStructHelper.At<EmployeeChoosen>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only the filled prefix is sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<EmployeeChoosen>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<EmployeeChoosen>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<EmployeeChoosen>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedEmployeeChoosen_4
	{
		/// <summary>
		/// Same EmployeeChoosen element with its own capacity.
		/// </summary>
		[UnscopedRef] public ref EmployeeChoosen this[int index] => ref RepeatedStructHelper.At<EmployeeChoosen>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref EmployeeChoosen Get(int index) => ref RepeatedStructHelper.At<EmployeeChoosen>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<EmployeeChoosen>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<EmployeeChoosen>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<EmployeeChoosen>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedEmployeeOne_16
	{
		/// <summary>
		/// EmployeeOne items from Buffer[0]; same element as RepeatedEmployeeOne_64.
		/// </summary>
		[UnscopedRef] public ref EmployeeOne this[int index] => ref RepeatedStructHelper.At<EmployeeOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref EmployeeOne Get(int index) => ref RepeatedStructHelper.At<EmployeeOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<EmployeeOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<EmployeeOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<EmployeeOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedEmployeeOne_64
	{
		/// <summary>
		/// EmployeeOne slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref EmployeeOne this[int index] => ref RepeatedStructHelper.At<EmployeeOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref EmployeeOne Get(int index) => ref RepeatedStructHelper.At<EmployeeOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<EmployeeOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<EmployeeOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<EmployeeOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedExchangeConfigure_12
	{
		/// <summary>
		/// ExchangeConfigure items from Buffer[0]; same element as RepeatedExchangeConfigure_128.
		/// </summary>
		[UnscopedRef] public ref ExchangeConfigure this[int index] => ref RepeatedStructHelper.At<ExchangeConfigure>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref ExchangeConfigure Get(int index) => ref RepeatedStructHelper.At<ExchangeConfigure>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ExchangeConfigure>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ExchangeConfigure>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ExchangeConfigure>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedExchangeConfigure_128
	{
		/// <summary>
		/// ExchangeConfigure again, with this struct's own MaxCount.
		/// </summary>
		[UnscopedRef] public ref ExchangeConfigure this[int index] => ref RepeatedStructHelper.At<ExchangeConfigure>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref ExchangeConfigure Get(int index) => ref RepeatedStructHelper.At<ExchangeConfigure>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ExchangeConfigure>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ExchangeConfigure>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ExchangeConfigure>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedFightHeroInfo_6
	{
		/// <summary>
		/// FightHeroInfo items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref FightHeroInfo this[int index] => ref RepeatedStructHelper.At<FightHeroInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref FightHeroInfo Get(int index) => ref RepeatedStructHelper.At<FightHeroInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<FightHeroInfo>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the filled items in index order.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<FightHeroInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<FightHeroInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedFightHeroSpell_6
	{
		/// <summary>
		/// FightHeroSpell slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref FightHeroSpell this[int index] => ref RepeatedStructHelper.At<FightHeroSpell>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref FightHeroSpell Get(int index) => ref RepeatedStructHelper.At<FightHeroSpell>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<FightHeroSpell>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<FightHeroSpell>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<FightHeroSpell>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedFixedStructString128_8
	{
		/// <summary>
		/// FixedStructString128 items from Buffer[0]; the element is a string struct, so the helper
		/// is given a per-item delegate instead of the generic item handling.
		/// </summary>
		[UnscopedRef] public ref FixedStructString128 this[int index] => ref RepeatedStructHelper.At<FixedStructString128>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref FixedStructString128 Get(int index) => ref RepeatedStructHelper.At<FixedStructString128>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Each item's size comes from its own CalculateSize; the element type is inferred from the
		/// lambda's ref parameter. The lambda takes the item by ref so the struct is not copied per
		/// call.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize(ref Buffer[0], Count, tag, (ref FixedStructString128 s) => s.CalculateSize());
		/// <summary>
		/// Each of the first Count items writes itself through its own WriteTo, with the tag passed
		/// to the helper.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo(ref Buffer[0], Count, output, tag, (ref FixedStructString128 s, CodedOutputStream o) => s.WriteTo(o));
		/// <summary>
		/// Each item reads itself from the input through its own ReadFrom; Count goes in by ref and
		/// MaxCount caps how many slots the helper may fill.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom(ref Buffer[0], ref Count, MaxCount, input, (ref FixedStructString128 s, CodedInputStream i) => s.ReadFrom(i));
	}
	public unsafe partial struct RepeatedFixedStructString32_32
	{
		/// <summary>
		/// FixedStructString32 items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref FixedStructString32 this[int index] => ref RepeatedStructHelper.At<FixedStructString32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref FixedStructString32 Get(int index) => ref RepeatedStructHelper.At<FixedStructString32>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing calls each item's own CalculateSize through the lambda, for Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize(ref Buffer[0], Count, tag, (ref FixedStructString32 s) => s.CalculateSize());
		/// <summary>
		/// Items 0 to Count - 1 write themselves via WriteTo.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo(ref Buffer[0], Count, output, tag, (ref FixedStructString32 s, CodedOutputStream o) => s.WriteTo(o));
		/// <summary>
		/// Each slot read is filled by the item's own ReadFrom.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom(ref Buffer[0], ref Count, MaxCount, input, (ref FixedStructString32 s, CodedInputStream i) => s.ReadFrom(i));
	}
	public unsafe partial struct RepeatedFixedStructString32_4
	{
		/// <summary>
		/// FixedStructString32 again, with this container's own MaxCount.
		/// </summary>
		[UnscopedRef] public ref FixedStructString32 this[int index] => ref RepeatedStructHelper.At<FixedStructString32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref FixedStructString32 Get(int index) => ref RepeatedStructHelper.At<FixedStructString32>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Per-item sizing through the lambda, over Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize(ref Buffer[0], Count, tag, (ref FixedStructString32 s) => s.CalculateSize());
		/// <summary>
		/// Each filled item writes itself.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo(ref Buffer[0], Count, output, tag, (ref FixedStructString32 s, CodedOutputStream o) => s.WriteTo(o));
		/// <summary>
		/// Items read themselves; Count is updated by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom(ref Buffer[0], ref Count, MaxCount, input, (ref FixedStructString32 s, CodedInputStream i) => s.ReadFrom(i));
	}
	public unsafe partial struct RepeatedFixedStructString64_128
	{
		/// <summary>
		/// FixedStructString64 items from Buffer[0]; same element as
		/// RepeatedFixedStructString64_16.
		/// </summary>
		[UnscopedRef] public ref FixedStructString64 this[int index] => ref RepeatedStructHelper.At<FixedStructString64>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref FixedStructString64 Get(int index) => ref RepeatedStructHelper.At<FixedStructString64>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are each sized by their own CalculateSize.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize(ref Buffer[0], Count, tag, (ref FixedStructString64 s) => s.CalculateSize());
		/// <summary>
		/// Writes each filled item through its own WriteTo.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo(ref Buffer[0], Count, output, tag, (ref FixedStructString64 s, CodedOutputStream o) => s.WriteTo(o));
		/// <summary>
		/// Each slot is filled by its own ReadFrom, up to the MaxCount passed.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom(ref Buffer[0], ref Count, MaxCount, input, (ref FixedStructString64 s, CodedInputStream i) => s.ReadFrom(i));
	}
	public unsafe partial struct RepeatedFixedStructString64_16
	{
		/// <summary>
		/// FixedStructString64 with this struct's own capacity.
		/// </summary>
		[UnscopedRef] public ref FixedStructString64 this[int index] => ref RepeatedStructHelper.At<FixedStructString64>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref FixedStructString64 Get(int index) => ref RepeatedStructHelper.At<FixedStructString64>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizes Count items via the lambda.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize(ref Buffer[0], Count, tag, (ref FixedStructString64 s) => s.CalculateSize());
		/// <summary>
		/// Items 0 to Count - 1 write themselves.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo(ref Buffer[0], Count, output, tag, (ref FixedStructString64 s, CodedOutputStream o) => s.WriteTo(o));
		/// <summary>
		/// Items read themselves; Count comes back by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom(ref Buffer[0], ref Count, MaxCount, input, (ref FixedStructString64 s, CodedInputStream i) => s.ReadFrom(i));
	}
	public unsafe partial struct RepeatedFoudOneGet_128
	{
		/// <summary>
		/// FoudOneGet items sit in FixedBuffer, reinterpreted as its first byte.
		/// </summary>
		[UnscopedRef] public ref FoudOneGet this[int index] => ref RepeatedStructHelper.At<FoudOneGet>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref FoudOneGet Get(int index) => ref RepeatedStructHelper.At<FoudOneGet>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<FoudOneGet>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<FoudOneGet>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<FoudOneGet>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedGameGateSvrInfo_8
	{
		/// <summary>
		/// GameGateSvrInfo items are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref GameGateSvrInfo this[int index] => ref RepeatedStructHelper.At<GameGateSvrInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<GameGateSvrInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<GameGateSvrInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into Buffer with Count by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<GameGateSvrInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedHeroArchiveOne_256
	{
		/// <summary>
		/// HeroArchiveOne items in FixedElementBytes, viewed as bytes for the helper.
		/// </summary>
		[UnscopedRef] public ref HeroArchiveOne this[int index] => ref RepeatedStructHelper.At<HeroArchiveOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref HeroArchiveOne Get(int index) => ref RepeatedStructHelper.At<HeroArchiveOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<HeroArchiveOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<HeroArchiveOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<HeroArchiveOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedHeroInfo_6
	{
		/// <summary>
		/// HeroInfo items from Buffer[0]; same element as RepeatedHeroInfo_8.
		/// </summary>
		[UnscopedRef] public ref HeroInfo this[int index] => ref RepeatedStructHelper.At<HeroInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref HeroInfo Get(int index) => ref RepeatedStructHelper.At<HeroInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<HeroInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<HeroInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<HeroInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedHeroInfo_8
	{
		/// <summary>
		/// Same HeroInfo element with its own capacity.
		/// </summary>
		[UnscopedRef] public ref HeroInfo this[int index] => ref RepeatedStructHelper.At<HeroInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref HeroInfo Get(int index) => ref RepeatedStructHelper.At<HeroInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<HeroInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<HeroInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<HeroInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedHeroTujianOne_10
	{
		/// <summary>
		/// HeroTujianOne items in FixedBuffer; RepeatedHeroTujianOne_256 stores the same element in
		/// A_HeroTujianOne.
		/// </summary>
		[UnscopedRef] public ref HeroTujianOne this[int index] => ref RepeatedStructHelper.At<HeroTujianOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref HeroTujianOne Get(int index) => ref RepeatedStructHelper.At<HeroTujianOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<HeroTujianOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<HeroTujianOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<HeroTujianOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedHeroTujianOne_256
	{
		/// <summary>
		/// HeroTujianOne in A_HeroTujianOne storage, reinterpreted by Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref HeroTujianOne this[int index] => ref RepeatedStructHelper.At<HeroTujianOne>(ref Unsafe.As<A_HeroTujianOne, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref HeroTujianOne Get(int index) => ref RepeatedStructHelper.At<HeroTujianOne>(ref Unsafe.As<A_HeroTujianOne, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<HeroTujianOne>(ref Unsafe.As<A_HeroTujianOne, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<HeroTujianOne>(ref Unsafe.As<A_HeroTujianOne, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<HeroTujianOne>(ref Unsafe.As<A_HeroTujianOne, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedHeroUpStarOne_32
	{
		/// <summary>
		/// HeroUpStarOne slots in FixedBuffer, seen as their first byte.
		/// </summary>
		[UnscopedRef] public ref HeroUpStarOne this[int index] => ref RepeatedStructHelper.At<HeroUpStarOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref HeroUpStarOne Get(int index) => ref RepeatedStructHelper.At<HeroUpStarOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<HeroUpStarOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<HeroUpStarOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<HeroUpStarOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue32_128
	{
		/// <summary>
		/// IDValue32 items in FixedElementBytes; this element is stored in several containers here
		/// with different storage fields.
		/// </summary>
		[UnscopedRef] public ref IDValue32 this[int index] => ref RepeatedStructHelper.At<IDValue32>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref IDValue32 Get(int index) => ref RepeatedStructHelper.At<IDValue32>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue32>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue32>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue32>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue32_16
	{
		/// <summary>
		/// IDValue32 items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref IDValue32 this[int index] => ref RepeatedStructHelper.At<IDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref IDValue32 Get(int index) => ref RepeatedStructHelper.At<IDValue32>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue32>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the filled prefix.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue32>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue32_256
	{
		/// <summary>
		/// IDValue32 slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref IDValue32 this[int index] => ref RepeatedStructHelper.At<IDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref IDValue32 Get(int index) => ref RepeatedStructHelper.At<IDValue32>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue32>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue32>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue32_32
	{
		/// <summary>
		/// IDValue32 items from Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref IDValue32 this[int index] => ref RepeatedStructHelper.At<IDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref IDValue32 Get(int index) => ref RepeatedStructHelper.At<IDValue32>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue32>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue32>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue32_4
	{
		/// <summary>
		/// IDValue32 from Buffer[0], with this container's own capacity.
		/// </summary>
		[UnscopedRef] public ref IDValue32 this[int index] => ref RepeatedStructHelper.At<IDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref IDValue32 Get(int index) => ref RepeatedStructHelper.At<IDValue32>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue32>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue32>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue32_6
	{
		/// <summary>
		/// IDValue32 stored in A_IDValue32, reinterpreted as its first byte.
		/// </summary>
		[UnscopedRef] public ref IDValue32 this[int index] => ref RepeatedStructHelper.At<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref IDValue32 Get(int index) => ref RepeatedStructHelper.At<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue32_64
	{
		/// <summary>
		/// IDValue32 in a FixedBuffer field, handed to the helper as a byte ref.
		/// </summary>
		[UnscopedRef] public ref IDValue32 this[int index] => ref RepeatedStructHelper.At<IDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref IDValue32 Get(int index) => ref RepeatedStructHelper.At<IDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Sizing covers Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue32_8
	{
		/// <summary>
		/// IDValue32 in A_IDValue32 storage again, viewed through Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref IDValue32 this[int index] => ref RepeatedStructHelper.At<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref IDValue32 Get(int index) => ref RepeatedStructHelper.At<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue32>(ref Unsafe.As<A_IDValue32, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue64Up_32
	{
		/// <summary>
		/// IDValue64Up items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref IDValue64Up this[int index] => ref RepeatedStructHelper.At<IDValue64Up>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref IDValue64Up Get(int index) => ref RepeatedStructHelper.At<IDValue64Up>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue64Up>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue64Up>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue64Up>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedIDValue64_4
	{
		/// <summary>
		/// IDValue64 slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref IDValue64 this[int index] => ref RepeatedStructHelper.At<IDValue64>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref IDValue64 Get(int index) => ref RepeatedStructHelper.At<IDValue64>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<IDValue64>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<IDValue64>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<IDValue64>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_10
	{
		/// <summary>
		/// Int items from Buffer[0]; scalar containers like this one use the helper's packed
		/// routines.
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// No tag is passed; the result covers the Count items only.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		/// <summary>
		/// WritePacked receives the tag and the Count items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// ReadPacked gets Count by ref and MaxCount as the cap.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_12
	{
		/// <summary>
		/// Int items are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Data size for Count items, without a tag.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Packed read into Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_128
	{
		/// <summary>
		/// Int items in FixedBuffer, reinterpreted as its first byte.
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Data size covers Count ints.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_16
	{
		/// <summary>
		/// Int items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		/// <summary>
		/// Packed write of Count items with the given tag.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_2
	{
		/// <summary>
		/// Int slots begin at Buffer[0]; indexing passes MaxCount.
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// With Count 0 the helper is given no ints to size.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_200
	{
		/// <summary>
		/// Int items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref to ReadPacked.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_24
	{
		/// <summary>
		/// Int items are reached through this indexer.
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Data size for the Count filled ints.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Packed read, capped by MaxCount as passed.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_256
	{
		/// <summary>
		/// Int items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// No tag here; only the Count items are measured.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_30
	{
		/// <summary>
		/// Int slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		/// <summary>
		/// Writes the Count ints via WritePacked.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_32
	{
		/// <summary>
		/// Int items from Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_4
	{
		/// <summary>
		/// Int items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Data size for Count items.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_512
	{
		/// <summary>
		/// Int items in FixedBuffer, handed over as a byte ref to its start.
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count);
		/// <summary>
		/// Packed write of items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_6
	{
		/// <summary>
		/// Int items in ItemBuffer, reinterpreted by Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Data size covers Count ints.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_64
	{
		/// <summary>
		/// Int items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Packed read into Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_8
	{
		/// <summary>
		/// Int items in FixedBuffer, viewed as its first byte.
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count);
		/// <summary>
		/// WritePacked gets the tag and the Count items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedInt_81920
	{
		/// <summary>
		/// Int items in ItemBuffer; the largest capacity named here, but the bound passed is
		/// whatever MaxCount holds.
		/// </summary>
		[UnscopedRef] public ref int this[int index] => ref RepeatedStructHelper.At<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref int Get(int index) => ref RepeatedStructHelper.At<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Data size for the Count ints in use.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// ReadPacked gets Count by ref and MaxCount as the cap.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<int>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedKillOneInfo_8
	{
		/// <summary>
		/// KillOneInfo items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref KillOneInfo this[int index] => ref RepeatedStructHelper.At<KillOneInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref KillOneInfo Get(int index) => ref RepeatedStructHelper.At<KillOneInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<KillOneInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<KillOneInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<KillOneInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLevelAward_128
	{
		/// <summary>
		/// LevelAward items from Buffer[0]; _16 and _32 hold the same element.
		/// </summary>
		[UnscopedRef] public ref LevelAward this[int index] => ref RepeatedStructHelper.At<LevelAward>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref LevelAward Get(int index) => ref RepeatedStructHelper.At<LevelAward>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<LevelAward>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled awards.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<LevelAward>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<LevelAward>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLevelAward_16
	{
		/// <summary>
		/// LevelAward slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref LevelAward this[int index] => ref RepeatedStructHelper.At<LevelAward>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref LevelAward Get(int index) => ref RepeatedStructHelper.At<LevelAward>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<LevelAward>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<LevelAward>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<LevelAward>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLevelAward_32
	{
		/// <summary>
		/// LevelAward items with this container's own MaxCount.
		/// </summary>
		[UnscopedRef] public ref LevelAward this[int index] => ref RepeatedStructHelper.At<LevelAward>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref LevelAward Get(int index) => ref RepeatedStructHelper.At<LevelAward>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<LevelAward>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<LevelAward>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<LevelAward>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLong_128
	{
		/// <summary>
		/// Long items from Buffer[0]; packed routines as with the other scalar containers.
		/// </summary>
		[UnscopedRef] public ref long this[int index] => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref long Get(int index) => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Data size for Count longs, no tag.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<long>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<long>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<long>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLong_32
	{
		/// <summary>
		/// Long items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref long this[int index] => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref long Get(int index) => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<long>(ref Buffer[0], Count);
		/// <summary>
		/// Packed write of the Count items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<long>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<long>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLong_4
	{
		/// <summary>
		/// Long slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref long this[int index] => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref long Get(int index) => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<long>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<long>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref to ReadPacked.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<long>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLong_6
	{
		/// <summary>
		/// Long items from Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref long this[int index] => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref long Get(int index) => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Data size covers Count items.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<long>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<long>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<long>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLong_64
	{
		/// <summary>
		/// Long items are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref long this[int index] => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Data size for the filled prefix.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<long>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<long>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Packed read capped by MaxCount.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<long>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLong_8
	{
		/// <summary>
		/// Long items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref long this[int index] => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref long Get(int index) => ref RepeatedStructHelper.At<long>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<long>(ref Buffer[0], Count);
		/// <summary>
		/// WritePacked receives the tag and Count items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<long>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<long>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedLuckValData_8
	{
		/// <summary>
		/// LuckValData items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref LuckValData this[int index] => ref RepeatedStructHelper.At<LuckValData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref LuckValData Get(int index) => ref RepeatedStructHelper.At<LuckValData>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<LuckValData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<LuckValData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<LuckValData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedMainCityRewardOne_32
	{
		/// <summary>
		/// MainCityRewardOne items are reached through this indexer.
		/// </summary>
		[UnscopedRef] public ref MainCityRewardOne this[int index] => ref RepeatedStructHelper.At<MainCityRewardOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizes Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<MainCityRewardOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<MainCityRewardOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into Buffer with Count by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<MainCityRewardOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedMapActorOnePropChange_16
	{
		/// <summary>
		/// MapActorOnePropChange slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref MapActorOnePropChange this[int index] => ref RepeatedStructHelper.At<MapActorOnePropChange>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref MapActorOnePropChange Get(int index) => ref RepeatedStructHelper.At<MapActorOnePropChange>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<MapActorOnePropChange>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<MapActorOnePropChange>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<MapActorOnePropChange>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedMineInfo_8
	{
		/// <summary>
		/// MineInfo items are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref MineInfo this[int index] => ref RepeatedStructHelper.At<MineInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<MineInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<MineInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<MineInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedMonthCardDayDrop_16
	{
		/// <summary>
		/// MonthCardDayDrop items in FixedBuffer, reinterpreted as its first byte.
		/// </summary>
		[UnscopedRef] public ref MonthCardDayDrop this[int index] => ref RepeatedStructHelper.At<MonthCardDayDrop>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref MonthCardDayDrop Get(int index) => ref RepeatedStructHelper.At<MonthCardDayDrop>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<MonthCardDayDrop>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<MonthCardDayDrop>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<MonthCardDayDrop>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedMonthCardOne_2
	{
		/// <summary>
		/// MonthCardOne slots in FixedBuffer.
		/// </summary>
		[UnscopedRef] public ref MonthCardOne this[int index] => ref RepeatedStructHelper.At<MonthCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref MonthCardOne Get(int index) => ref RepeatedStructHelper.At<MonthCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<MonthCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<MonthCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<MonthCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedMonthlyCardData_8
	{
		/// <summary>
		/// MonthlyCardData items in ItemBuffer, viewed via Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref MonthlyCardData this[int index] => ref RepeatedStructHelper.At<MonthlyCardData>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref MonthlyCardData Get(int index) => ref RepeatedStructHelper.At<MonthlyCardData>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<MonthlyCardData>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<MonthlyCardData>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<MonthlyCardData>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedNormalSchoolOne_4
	{
		/// <summary>
		/// NormalSchoolOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref NormalSchoolOne this[int index] => ref RepeatedStructHelper.At<NormalSchoolOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref NormalSchoolOne Get(int index) => ref RepeatedStructHelper.At<NormalSchoolOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<NormalSchoolOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<NormalSchoolOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<NormalSchoolOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedNovicePrepayGetOne_4
	{
		/// <summary>
		/// NovicePrepayGetOne items in FixedBuffer.
		/// </summary>
		[UnscopedRef] public ref NovicePrepayGetOne this[int index] => ref RepeatedStructHelper.At<NovicePrepayGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref NovicePrepayGetOne Get(int index) => ref RepeatedStructHelper.At<NovicePrepayGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<NovicePrepayGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<NovicePrepayGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Reads into FixedBuffer storage with Count by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<NovicePrepayGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedOneChallengeInfo_8
	{
		/// <summary>
		/// OneChallengeInfo items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref OneChallengeInfo this[int index] => ref RepeatedStructHelper.At<OneChallengeInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref OneChallengeInfo Get(int index) => ref RepeatedStructHelper.At<OneChallengeInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<OneChallengeInfo>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 are written.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<OneChallengeInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<OneChallengeInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedOneFightInfo_16
	{
		/// <summary>
		/// OneFightInfo slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref OneFightInfo this[int index] => ref RepeatedStructHelper.At<OneFightInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref OneFightInfo Get(int index) => ref RepeatedStructHelper.At<OneFightInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<OneFightInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<OneFightInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<OneFightInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedOneGridGoods_64
	{
		/// <summary>
		/// OneGridGoods items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref OneGridGoods this[int index] => ref RepeatedStructHelper.At<OneGridGoods>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref OneGridGoods Get(int index) => ref RepeatedStructHelper.At<OneGridGoods>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<OneGridGoods>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<OneGridGoods>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<OneGridGoods>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedOneHeroAtlasGroup_10
	{
		/// <summary>
		/// A_OneHeroAtlasGroup holds the OneHeroAtlasGroup items, reinterpreted as bytes.
		/// </summary>
		[UnscopedRef] public ref OneHeroAtlasGroup this[int index] => ref RepeatedStructHelper.At<OneHeroAtlasGroup>(ref Unsafe.As<A_OneHeroAtlasGroup, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref OneHeroAtlasGroup Get(int index) => ref RepeatedStructHelper.At<OneHeroAtlasGroup>(ref Unsafe.As<A_OneHeroAtlasGroup, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<OneHeroAtlasGroup>(ref Unsafe.As<A_OneHeroAtlasGroup, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<OneHeroAtlasGroup>(ref Unsafe.As<A_OneHeroAtlasGroup, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<OneHeroAtlasGroup>(ref Unsafe.As<A_OneHeroAtlasGroup, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedOneMainlandBattleRecord_64
	{
		/// <summary>
		/// OneMainlandBattleRecord items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref OneMainlandBattleRecord this[int index] => ref RepeatedStructHelper.At<OneMainlandBattleRecord>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref OneMainlandBattleRecord Get(int index) => ref RepeatedStructHelper.At<OneMainlandBattleRecord>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<OneMainlandBattleRecord>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the filled records in index order.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<OneMainlandBattleRecord>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<OneMainlandBattleRecord>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedOneShopData_64
	{
		/// <summary>
		/// A_OneShopData storage viewed as its first byte for the helper.
		/// </summary>
		[UnscopedRef] public ref OneShopData this[int index] => ref RepeatedStructHelper.At<OneShopData>(ref Unsafe.As<A_OneShopData, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref OneShopData Get(int index) => ref RepeatedStructHelper.At<OneShopData>(ref Unsafe.As<A_OneShopData, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<OneShopData>(ref Unsafe.As<A_OneShopData, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<OneShopData>(ref Unsafe.As<A_OneShopData, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<OneShopData>(ref Unsafe.As<A_OneShopData, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedPassCardData_4
	{
		/// <summary>
		/// PassCardData items in FixedBuffer.
		/// </summary>
		[UnscopedRef] public ref PassCardData this[int index] => ref RepeatedStructHelper.At<PassCardData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref PassCardData Get(int index) => ref RepeatedStructHelper.At<PassCardData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<PassCardData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<PassCardData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<PassCardData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedPassCardOne_2
	{
		/// <summary>
		/// PassCardOne slots in FixedBuffer.
		/// </summary>
		[UnscopedRef] public ref PassCardOne this[int index] => ref RepeatedStructHelper.At<PassCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref PassCardOne Get(int index) => ref RepeatedStructHelper.At<PassCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<PassCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<PassCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<PassCardOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedPayInfoOne_16
	{
		/// <summary>
		/// PayInfoOne items in FixedBuffer; same element as RepeatedPayInfoOne_8.
		/// </summary>
		[UnscopedRef] public ref PayInfoOne this[int index] => ref RepeatedStructHelper.At<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref PayInfoOne Get(int index) => ref RepeatedStructHelper.At<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Reads into FixedBuffer with Count by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedPayInfoOne_8
	{
		/// <summary>
		/// PayInfoOne with this container's own capacity.
		/// </summary>
		[UnscopedRef] public ref PayInfoOne this[int index] => ref RepeatedStructHelper.At<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref PayInfoOne Get(int index) => ref RepeatedStructHelper.At<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<PayInfoOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedPaySuccLock_32
	{
		/// <summary>
		/// PaySuccLock items in FixedBuffer.
		/// </summary>
		[UnscopedRef] public ref PaySuccLock this[int index] => ref RepeatedStructHelper.At<PaySuccLock>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref PaySuccLock Get(int index) => ref RepeatedStructHelper.At<PaySuccLock>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<PaySuccLock>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<PaySuccLock>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<PaySuccLock>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedPeakArenaTrialMatchGroupOne_128
	{
		/// <summary>
		/// PeakArenaTrialMatchGroupOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref PeakArenaTrialMatchGroupOne this[int index] => ref RepeatedStructHelper.At<PeakArenaTrialMatchGroupOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref PeakArenaTrialMatchGroupOne Get(int index) => ref RepeatedStructHelper.At<PeakArenaTrialMatchGroupOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<PeakArenaTrialMatchGroupOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<PeakArenaTrialMatchGroupOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<PeakArenaTrialMatchGroupOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedPeakArenaTrialMatchOne_12
	{
		/// <summary>
		/// PeakArenaTrialMatchOne items in FixedElementBytes.
		/// </summary>
		[UnscopedRef] public ref PeakArenaTrialMatchOne this[int index] => ref RepeatedStructHelper.At<PeakArenaTrialMatchOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref PeakArenaTrialMatchOne Get(int index) => ref RepeatedStructHelper.At<PeakArenaTrialMatchOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<PeakArenaTrialMatchOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<PeakArenaTrialMatchOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<PeakArenaTrialMatchOne>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedPracticeOne_4
	{
		/// <summary>
		/// PracticeOne slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref PracticeOne this[int index] => ref RepeatedStructHelper.At<PracticeOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref PracticeOne Get(int index) => ref RepeatedStructHelper.At<PracticeOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<PracticeOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Items 0 to Count - 1 are written.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<PracticeOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<PracticeOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedPrepayItemData_2
	{
		/// <summary>
		/// PrepayItemData items in FixedBuffer.
		/// </summary>
		[UnscopedRef] public ref PrepayItemData this[int index] => ref RepeatedStructHelper.At<PrepayItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref PrepayItemData Get(int index) => ref RepeatedStructHelper.At<PrepayItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<PrepayItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<PrepayItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<PrepayItemData>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedProductOneInfo_8
	{
		/// <summary>
		/// ProductOneInfo items are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref ProductOneInfo this[int index] => ref RepeatedStructHelper.At<ProductOneInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizes Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ProductOneInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ProductOneInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into Buffer with Count by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ProductOneInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedProvingGridOne_128
	{
		/// <summary>
		/// ProvingGridOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref ProvingGridOne this[int index] => ref RepeatedStructHelper.At<ProvingGridOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref ProvingGridOne Get(int index) => ref RepeatedStructHelper.At<ProvingGridOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ProvingGridOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ProvingGridOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ProvingGridOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRankOneData_128
	{
		/// <summary>
		/// RankOneData items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref RankOneData this[int index] => ref RepeatedStructHelper.At<RankOneData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref RankOneData Get(int index) => ref RepeatedStructHelper.At<RankOneData>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RankOneData>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RankOneData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RankOneData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRankTopPlayerInfo_50
	{
		/// <summary>
		/// RankTopPlayerInfo slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref RankTopPlayerInfo this[int index] => ref RepeatedStructHelper.At<RankTopPlayerInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref RankTopPlayerInfo Get(int index) => ref RepeatedStructHelper.At<RankTopPlayerInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RankTopPlayerInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RankTopPlayerInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RankTopPlayerInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRecordBaseInfo_12
	{
		/// <summary>
		/// RecordBaseInfo in FixedElementBytes; four containers here hold RecordBaseInfo with
		/// different storage fields.
		/// </summary>
		[UnscopedRef] public ref RecordBaseInfo this[int index] => ref RepeatedStructHelper.At<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref RecordBaseInfo Get(int index) => ref RepeatedStructHelper.At<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRecordBaseInfo_16
	{
		/// <summary>
		/// RecordBaseInfo from Buffer[0] instead of a reinterpreted field.
		/// </summary>
		[UnscopedRef] public ref RecordBaseInfo this[int index] => ref RepeatedStructHelper.At<RecordBaseInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref RecordBaseInfo Get(int index) => ref RepeatedStructHelper.At<RecordBaseInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RecordBaseInfo>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RecordBaseInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RecordBaseInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRecordBaseInfo_24
	{
		/// <summary>
		/// RecordBaseInfo in FixedElementBytes, with this container's own MaxCount.
		/// </summary>
		[UnscopedRef] public ref RecordBaseInfo this[int index] => ref RepeatedStructHelper.At<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref RecordBaseInfo Get(int index) => ref RepeatedStructHelper.At<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RecordBaseInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRecordBaseInfo_32
	{
		/// <summary>
		/// RecordBaseInfo in FixedBuffer, viewed as its first byte.
		/// </summary>
		[UnscopedRef] public ref RecordBaseInfo this[int index] => ref RepeatedStructHelper.At<RecordBaseInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref RecordBaseInfo Get(int index) => ref RepeatedStructHelper.At<RecordBaseInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RecordBaseInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RecordBaseInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RecordBaseInfo>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRecordHero_8
	{
		/// <summary>
		/// RecordHero items in FixedElementBytes.
		/// </summary>
		[UnscopedRef] public ref RecordHero this[int index] => ref RepeatedStructHelper.At<RecordHero>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref RecordHero Get(int index) => ref RepeatedStructHelper.At<RecordHero>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RecordHero>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the Count filled heroes.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RecordHero>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RecordHero>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRecordLineupInfo_4
	{
		/// <summary>
		/// RecordLineupInfo slots in FixedElementBytes.
		/// </summary>
		[UnscopedRef] public ref RecordLineupInfo this[int index] => ref RepeatedStructHelper.At<RecordLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref RecordLineupInfo Get(int index) => ref RepeatedStructHelper.At<RecordLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RecordLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RecordLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RecordLineupInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRelicInfo_16
	{
		/// <summary>
		/// RelicInfo items from Buffer[0]; same element as RepeatedRelicInfo_64.
		/// </summary>
		[UnscopedRef] public ref RelicInfo this[int index] => ref RepeatedStructHelper.At<RelicInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref RelicInfo Get(int index) => ref RepeatedStructHelper.At<RelicInfo>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RelicInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RelicInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RelicInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRelicInfo_64
	{
		/// <summary>
		/// RelicInfo with this container's own capacity.
		/// </summary>
		[UnscopedRef] public ref RelicInfo this[int index] => ref RepeatedStructHelper.At<RelicInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref RelicInfo Get(int index) => ref RepeatedStructHelper.At<RelicInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RelicInfo>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items in index order up to Count.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RelicInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RelicInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedRoleSimpleInfo_12
	{
		/// <summary>
		/// RoleSimpleInfo items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref RoleSimpleInfo this[int index] => ref RepeatedStructHelper.At<RoleSimpleInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref RoleSimpleInfo Get(int index) => ref RepeatedStructHelper.At<RoleSimpleInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<RoleSimpleInfo>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<RoleSimpleInfo>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<RoleSimpleInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSSHttpRequest_10
	{
		/// <summary>
		/// SSHttpRequest items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref SSHttpRequest this[int index] => ref RepeatedStructHelper.At<SSHttpRequest>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref SSHttpRequest Get(int index) => ref RepeatedStructHelper.At<SSHttpRequest>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SSHttpRequest>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SSHttpRequest>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SSHttpRequest>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSSUserPayRecordOne_32
	{
		/// <summary>
		/// SSUserPayRecordOne slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref SSUserPayRecordOne this[int index] => ref RepeatedStructHelper.At<SSUserPayRecordOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref SSUserPayRecordOne Get(int index) => ref RepeatedStructHelper.At<SSUserPayRecordOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SSUserPayRecordOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled records.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SSUserPayRecordOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SSUserPayRecordOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSchoolOne_6
	{
		/// <summary>
		/// SchoolOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref SchoolOne this[int index] => ref RepeatedStructHelper.At<SchoolOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref SchoolOne Get(int index) => ref RepeatedStructHelper.At<SchoolOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SchoolOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SchoolOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into Buffer with Count by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SchoolOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedShopData_16
	{
		/// <summary>
		/// ShopData items from Buffer[0]; same element as RepeatedShopData_32.
		/// </summary>
		[UnscopedRef] public ref ShopData this[int index] => ref RepeatedStructHelper.At<ShopData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref ShopData Get(int index) => ref RepeatedStructHelper.At<ShopData>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ShopData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ShopData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ShopData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedShopData_32
	{
		/// <summary>
		/// ShopData with this container's own MaxCount.
		/// </summary>
		[UnscopedRef] public ref ShopData this[int index] => ref RepeatedStructHelper.At<ShopData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref ShopData Get(int index) => ref RepeatedStructHelper.At<ShopData>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<ShopData>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<ShopData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<ShopData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSimpleArenaDefenceData_16
	{
		/// <summary>
		/// SimpleArenaDefenceData items from Buffer[0]; the _32, _50 and _6 containers hold the
		/// same element.
		/// </summary>
		[UnscopedRef] public ref SimpleArenaDefenceData this[int index] => ref RepeatedStructHelper.At<SimpleArenaDefenceData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref SimpleArenaDefenceData Get(int index) => ref RepeatedStructHelper.At<SimpleArenaDefenceData>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SimpleArenaDefenceData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SimpleArenaDefenceData>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SimpleArenaDefenceData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSimpleArenaDefenceData_32
	{
		/// <summary>
		/// SimpleArenaDefenceData slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref SimpleArenaDefenceData this[int index] => ref RepeatedStructHelper.At<SimpleArenaDefenceData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref SimpleArenaDefenceData Get(int index) => ref RepeatedStructHelper.At<SimpleArenaDefenceData>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SimpleArenaDefenceData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SimpleArenaDefenceData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SimpleArenaDefenceData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSimpleArenaDefenceData_50
	{
		/// <summary>
		/// SimpleArenaDefenceData from Buffer[0], indexed against this struct's MaxCount.
		/// </summary>
		[UnscopedRef] public ref SimpleArenaDefenceData this[int index] => ref RepeatedStructHelper.At<SimpleArenaDefenceData>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref SimpleArenaDefenceData Get(int index) => ref RepeatedStructHelper.At<SimpleArenaDefenceData>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SimpleArenaDefenceData>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SimpleArenaDefenceData>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SimpleArenaDefenceData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSimpleArenaDefenceData_6
	{
		/// <summary>
		/// SimpleArenaDefenceData stored in FixedElementBytes here, reinterpreted by Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref SimpleArenaDefenceData this[int index] => ref RepeatedStructHelper.At<SimpleArenaDefenceData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref SimpleArenaDefenceData Get(int index) => ref RepeatedStructHelper.At<SimpleArenaDefenceData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SimpleArenaDefenceData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SimpleArenaDefenceData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SimpleArenaDefenceData>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSimpleArenaGroupOne_6
	{
		/// <summary>
		/// SimpleArenaGroupOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref SimpleArenaGroupOne this[int index] => ref RepeatedStructHelper.At<SimpleArenaGroupOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref SimpleArenaGroupOne Get(int index) => ref RepeatedStructHelper.At<SimpleArenaGroupOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SimpleArenaGroupOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SimpleArenaGroupOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SimpleArenaGroupOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSimpleHeroInfo_8
	{
		/// <summary>
		/// SimpleHeroInfo items in FixedElementBytes.
		/// </summary>
		[UnscopedRef] public ref SimpleHeroInfo this[int index] => ref RepeatedStructHelper.At<SimpleHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref SimpleHeroInfo Get(int index) => ref RepeatedStructHelper.At<SimpleHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SimpleHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SimpleHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SimpleHeroInfo>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSnsFriendInfoAccount_128
	{
		/// <summary>
		/// SnsFriendInfoAccount items are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref SnsFriendInfoAccount this[int index] => ref RepeatedStructHelper.At<SnsFriendInfoAccount>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizes Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SnsFriendInfoAccount>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SnsFriendInfoAccount>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SnsFriendInfoAccount>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSpellStatisticsHero_20
	{
		/// <summary>
		/// SpellStatisticsHero items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref SpellStatisticsHero this[int index] => ref RepeatedStructHelper.At<SpellStatisticsHero>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref SpellStatisticsHero Get(int index) => ref RepeatedStructHelper.At<SpellStatisticsHero>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SpellStatisticsHero>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SpellStatisticsHero>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SpellStatisticsHero>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedSpellStatisticsOne_40
	{
		/// <summary>
		/// SpellStatisticsOne slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref SpellStatisticsOne this[int index] => ref RepeatedStructHelper.At<SpellStatisticsOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref SpellStatisticsOne Get(int index) => ref RepeatedStructHelper.At<SpellStatisticsOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<SpellStatisticsOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<SpellStatisticsOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<SpellStatisticsOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedStrMonthlyCardDesc_128
	{
		/// <summary>
		/// StrMonthlyCardDesc items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref StrMonthlyCardDesc this[int index] => ref RepeatedStructHelper.At<StrMonthlyCardDesc>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref StrMonthlyCardDesc Get(int index) => ref RepeatedStructHelper.At<StrMonthlyCardDesc>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<StrMonthlyCardDesc>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<StrMonthlyCardDesc>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<StrMonthlyCardDesc>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedStrPassCardDesc_256
	{
		/// <summary>
		/// StrPassCardDesc items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref StrPassCardDesc this[int index] => ref RepeatedStructHelper.At<StrPassCardDesc>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref StrPassCardDesc Get(int index) => ref RepeatedStructHelper.At<StrPassCardDesc>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<StrPassCardDesc>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<StrPassCardDesc>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<StrPassCardDesc>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedStrPayDiamondDesc_256
	{
		/// <summary>
		/// StrPayDiamondDesc slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref StrPayDiamondDesc this[int index] => ref RepeatedStructHelper.At<StrPayDiamondDesc>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref StrPayDiamondDesc Get(int index) => ref RepeatedStructHelper.At<StrPayDiamondDesc>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<StrPayDiamondDesc>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<StrPayDiamondDesc>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<StrPayDiamondDesc>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedStrPayPrepayItemDesc_32
	{
		/// <summary>
		/// StrPayPrepayItemDesc items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref StrPayPrepayItemDesc this[int index] => ref RepeatedStructHelper.At<StrPayPrepayItemDesc>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref StrPayPrepayItemDesc Get(int index) => ref RepeatedStructHelper.At<StrPayPrepayItemDesc>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<StrPayPrepayItemDesc>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<StrPayPrepayItemDesc>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<StrPayPrepayItemDesc>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedStrVipCardDailyReward_4
	{
		/// <summary>
		/// StrVipCardDailyReward items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref StrVipCardDailyReward this[int index] => ref RepeatedStructHelper.At<StrVipCardDailyReward>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref StrVipCardDailyReward Get(int index) => ref RepeatedStructHelper.At<StrVipCardDailyReward>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<StrVipCardDailyReward>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<StrVipCardDailyReward>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<StrVipCardDailyReward>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedStrVipCfgDesc_16
	{
		/// <summary>
		/// StrVipCfgDesc slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref StrVipCfgDesc this[int index] => ref RepeatedStructHelper.At<StrVipCfgDesc>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref StrVipCfgDesc Get(int index) => ref RepeatedStructHelper.At<StrVipCfgDesc>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<StrVipCfgDesc>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<StrVipCfgDesc>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<StrVipCfgDesc>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTowerDropOne_16
	{
		/// <summary>
		/// TowerDropOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref TowerDropOne this[int index] => ref RepeatedStructHelper.At<TowerDropOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref TowerDropOne Get(int index) => ref RepeatedStructHelper.At<TowerDropOne>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TowerDropOne>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the filled items in index order.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TowerDropOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TowerDropOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTransDoorMainland_128
	{
		/// <summary>
		/// TransDoorMainland items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref TransDoorMainland this[int index] => ref RepeatedStructHelper.At<TransDoorMainland>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref TransDoorMainland Get(int index) => ref RepeatedStructHelper.At<TransDoorMainland>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TransDoorMainland>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TransDoorMainland>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TransDoorMainland>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTreasureDrop_32
	{
		/// <summary>
		/// TreasureDrop slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref TreasureDrop this[int index] => ref RepeatedStructHelper.At<TreasureDrop>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref TreasureDrop Get(int index) => ref RepeatedStructHelper.At<TreasureDrop>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TreasureDrop>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TreasureDrop>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TreasureDrop>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTurnTableReword_4
	{
		/// <summary>
		/// TurnTableReword items in ItemBuffer; the _6 and _8 containers hold the same element in
		/// ItemBuffer too.
		/// </summary>
		[UnscopedRef] public ref TurnTableReword this[int index] => ref RepeatedStructHelper.At<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref TurnTableReword Get(int index) => ref RepeatedStructHelper.At<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTurnTableReword_6
	{
		/// <summary>
		/// TurnTableReword in ItemBuffer, with this struct's own MaxCount.
		/// </summary>
		[UnscopedRef] public ref TurnTableReword this[int index] => ref RepeatedStructHelper.At<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref TurnTableReword Get(int index) => ref RepeatedStructHelper.At<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTurnTableReword_8
	{
		/// <summary>
		/// TurnTableReword again, viewed through Unsafe.As as its first byte.
		/// </summary>
		[UnscopedRef] public ref TurnTableReword this[int index] => ref RepeatedStructHelper.At<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref TurnTableReword Get(int index) => ref RepeatedStructHelper.At<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Reads into ItemBuffer with Count by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TurnTableReword>(ref Unsafe.As<ItemBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDCount32_6
	{
		/// <summary>
		/// TypeIDCount32 items in FixedBuffer.
		/// </summary>
		[UnscopedRef] public ref TypeIDCount32 this[int index] => ref RepeatedStructHelper.At<TypeIDCount32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref TypeIDCount32 Get(int index) => ref RepeatedStructHelper.At<TypeIDCount32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDCount32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDCount32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDCount32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDValue32_12
	{
		/// <summary>
		/// TypeIDValue32 items from Buffer[0]; this element appears in many containers here, some
		/// from Buffer[0] and some from FixedBuffer.
		/// </summary>
		[UnscopedRef] public ref TypeIDValue32 this[int index] => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref TypeIDValue32 Get(int index) => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDValue32>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDValue32>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDValue32_16
	{
		/// <summary>
		/// TypeIDValue32 from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref TypeIDValue32 this[int index] => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref TypeIDValue32 Get(int index) => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDValue32>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDValue32>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDValue32_2
	{
		/// <summary>
		/// TypeIDValue32 in FixedBuffer, reinterpreted as its first byte.
		/// </summary>
		[UnscopedRef] public ref TypeIDValue32 this[int index] => ref RepeatedStructHelper.At<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref TypeIDValue32 Get(int index) => ref RepeatedStructHelper.At<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDValue32_20
	{
		/// <summary>
		/// TypeIDValue32 from Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref TypeIDValue32 this[int index] => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref TypeIDValue32 Get(int index) => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDValue32>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDValue32>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDValue32_30
	{
		/// <summary>
		/// TypeIDValue32 slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref TypeIDValue32 this[int index] => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref TypeIDValue32 Get(int index) => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDValue32>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDValue32>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDValue32_4
	{
		/// <summary>
		/// TypeIDValue32 in FixedBuffer.
		/// </summary>
		[UnscopedRef] public ref TypeIDValue32 this[int index] => ref RepeatedStructHelper.At<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref TypeIDValue32 Get(int index) => ref RepeatedStructHelper.At<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Only Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDValue32_6
	{
		/// <summary>
		/// TypeIDValue32 from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref TypeIDValue32 this[int index] => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref TypeIDValue32 Get(int index) => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDValue32>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes items in index order up to Count.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDValue32>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDValue32_64
	{
		/// <summary>
		/// TypeIDValue32 from Buffer[0], with this container's own capacity.
		/// </summary>
		[UnscopedRef] public ref TypeIDValue32 this[int index] => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref TypeIDValue32 Get(int index) => ref RepeatedStructHelper.At<TypeIDValue32>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDValue32>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDValue32>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDValue32>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedTypeIDValue32_8
	{
		/// <summary>
		/// TypeIDValue32 in FixedBuffer, handed over as a byte ref.
		/// </summary>
		[UnscopedRef] public ref TypeIDValue32 this[int index] => ref RepeatedStructHelper.At<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref TypeIDValue32 Get(int index) => ref RepeatedStructHelper.At<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count bounds sizing.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<TypeIDValue32>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUint_12
	{
		/// <summary>
		/// Uint items in FixedBuffer; scalar items use the packed routines.
		/// </summary>
		[UnscopedRef] public ref uint this[int index] => ref RepeatedStructHelper.At<uint>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref uint Get(int index) => ref RepeatedStructHelper.At<uint>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Data size for Count uints, no tag.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<uint>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<uint>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<uint>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUint_128
	{
		/// <summary>
		/// Uint items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref uint this[int index] => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref uint Get(int index) => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<uint>(ref Buffer[0], Count);
		/// <summary>
		/// Packed write of Count items with the tag.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<uint>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<uint>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUint_16
	{
		/// <summary>
		/// Uint slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref uint this[int index] => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref uint Get(int index) => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<uint>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<uint>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// ReadPacked gets Count by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<uint>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUint_2
	{
		/// <summary>
		/// Uint items in FixedElementBytes, reinterpreted by Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref uint this[int index] => ref RepeatedStructHelper.At<uint>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref uint Get(int index) => ref RepeatedStructHelper.At<uint>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Data size covers Count items.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<uint>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<uint>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<uint>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUint_20
	{
		/// <summary>
		/// Uint items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref uint this[int index] => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref uint Get(int index) => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<uint>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<uint>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Packed read capped by MaxCount.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<uint>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUint_32
	{
		/// <summary>
		/// Uint items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref uint this[int index] => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref uint Get(int index) => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Data size for the filled prefix.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<uint>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<uint>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<uint>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUint_4
	{
		/// <summary>
		/// Uint slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref uint this[int index] => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref uint Get(int index) => ref RepeatedStructHelper.At<uint>(ref Buffer[0], MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<uint>(ref Buffer[0], Count);
		/// <summary>
		/// WritePacked receives the tag and Count items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<uint>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<uint>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUlong_128
	{
		/// <summary>
		/// Ulong items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref ulong this[int index] => ref RepeatedStructHelper.At<ulong>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref ulong Get(int index) => ref RepeatedStructHelper.At<ulong>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Data size for Count ulongs.
		/// </summary>
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<ulong>(ref Buffer[0], Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<ulong>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<ulong>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUlong_4
	{
		/// <summary>
		/// Ulong items in FixedElementBytes, viewed as their first byte.
		/// </summary>
		[UnscopedRef] public ref ulong this[int index] => ref RepeatedStructHelper.At<ulong>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref ulong Get(int index) => ref RepeatedStructHelper.At<ulong>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), MaxCount, index);
		public int CalculateDataSize() => RepeatedStructHelper.CalculateDataSize<ulong>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WritePacked<ulong>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), Count, output, tag);
		/// <summary>
		/// Count can change through its ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadPacked<ulong>(ref Unsafe.As<FixedElementBytes, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUnionBossFightData_16
	{
		/// <summary>
		/// UnionBossFightData items are reached through this indexer from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref UnionBossFightData this[int index] => ref RepeatedStructHelper.At<UnionBossFightData>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizes Count items.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<UnionBossFightData>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<UnionBossFightData>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into Buffer with MaxCount as the cap.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<UnionBossFightData>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedUpPoolShopOne_16
	{
		/// <summary>
		/// A_UpPoolShopOne storage reinterpreted as bytes for the helper.
		/// </summary>
		[UnscopedRef] public ref UpPoolShopOne this[int index] => ref RepeatedStructHelper.At<UpPoolShopOne>(ref Unsafe.As<A_UpPoolShopOne, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref UpPoolShopOne Get(int index) => ref RepeatedStructHelper.At<UpPoolShopOne>(ref Unsafe.As<A_UpPoolShopOne, byte>(ref Buffer), MaxCount, index);
		/// <summary>
		/// Count items are measured.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<UpPoolShopOne>(ref Unsafe.As<A_UpPoolShopOne, byte>(ref Buffer), Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<UpPoolShopOne>(ref Unsafe.As<A_UpPoolShopOne, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<UpPoolShopOne>(ref Unsafe.As<A_UpPoolShopOne, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedWareSeqInfo_8
	{
		/// <summary>
		/// WareSeqInfo items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref WareSeqInfo this[int index] => ref RepeatedStructHelper.At<WareSeqInfo>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref WareSeqInfo Get(int index) => ref RepeatedStructHelper.At<WareSeqInfo>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<WareSeqInfo>(ref Buffer[0], Count, tag);
		/// <summary>
		/// Writes the Count filled items.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<WareSeqInfo>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<WareSeqInfo>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedWildRelicAward_16
	{
		/// <summary>
		/// WildRelicAward slots begin at Buffer[0].
		/// </summary>
		[UnscopedRef] public ref WildRelicAward this[int index] => ref RepeatedStructHelper.At<WildRelicAward>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref WildRelicAward Get(int index) => ref RepeatedStructHelper.At<WildRelicAward>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<WildRelicAward>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<WildRelicAward>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count goes in by ref.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<WildRelicAward>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedWilderShopOne_2
	{
		/// <summary>
		/// WilderShopOne items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref WilderShopOne this[int index] => ref RepeatedStructHelper.At<WilderShopOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref WilderShopOne Get(int index) => ref RepeatedStructHelper.At<WilderShopOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Sizing uses Count.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<WilderShopOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<WilderShopOne>(ref Buffer[0], Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<WilderShopOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedpasscardGetOne_32
	{
		/// <summary>
		/// passcardGetOne items in FixedBuffer, viewed through Unsafe.As.
		/// </summary>
		[UnscopedRef] public ref passcardGetOne this[int index] => ref RepeatedStructHelper.At<passcardGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		[UnscopedRef] public ref passcardGetOne Get(int index) => ref RepeatedStructHelper.At<passcardGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<passcardGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, tag);
		/// <summary>
		/// Writes items 0 to Count - 1.
		/// </summary>
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<passcardGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), Count, output, tag);
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<passcardGetOne>(ref Unsafe.As<FixedBuffer, byte>(ref Buffer), ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedstrMarketShopGoodsDesc_256
	{
		/// <summary>
		/// strMarketShopGoodsDesc items from Buffer[0].
		/// </summary>
		[UnscopedRef] public ref strMarketShopGoodsDesc this[int index] => ref RepeatedStructHelper.At<strMarketShopGoodsDesc>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref strMarketShopGoodsDesc Get(int index) => ref RepeatedStructHelper.At<strMarketShopGoodsDesc>(ref Buffer[0], MaxCount, index);
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<strMarketShopGoodsDesc>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<strMarketShopGoodsDesc>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Reads into this struct's Buffer.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<strMarketShopGoodsDesc>(ref Buffer[0], ref Count, MaxCount, input);
	}
	public unsafe partial struct RepeatedsubSchoolOne_12
	{
		/// <summary>
		/// subSchoolOne slots begin at Buffer[0], indexed against MaxCount.
		/// </summary>
		[UnscopedRef] public ref subSchoolOne this[int index] => ref RepeatedStructHelper.At<subSchoolOne>(ref Buffer[0], MaxCount, index);
		[UnscopedRef] public ref subSchoolOne Get(int index) => ref RepeatedStructHelper.At<subSchoolOne>(ref Buffer[0], MaxCount, index);
		/// <summary>
		/// Only Count items are sized.
		/// </summary>
		public int CalculateSize(uint tag) => RepeatedStructHelper.CalculateSize<subSchoolOne>(ref Buffer[0], Count, tag);
		public void WriteTo(CodedOutputStream output, uint tag) => RepeatedStructHelper.WriteTo<subSchoolOne>(ref Buffer[0], Count, output, tag);
		/// <summary>
		/// Count can change through its ref; MaxCount caps the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input, uint tag) => RepeatedStructHelper.ReadFrom<subSchoolOne>(ref Buffer[0], ref Count, MaxCount, input);
	}
}
