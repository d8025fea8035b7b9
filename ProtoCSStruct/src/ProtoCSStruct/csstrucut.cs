/*
 * Fixed-capacity lists that live inside their owning struct: each pairs a Count with a fixed byte
 * Buffer whose size is slot width times MaxCount, so a plain struct assignment copies the whole
 * list. Get and the indexer return references to slots, which lets Add assign an item straight
 * into slot Count and then advance Count. CopyFrom sets Count from the source first and then
 * copies slots 0 to Count-1 one by one. RemoveAll and Clear only reset Count. RepeatedInt_32 can
 * also report its encoded size as a length-delimited field through WireFormat.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
namespace ProtoCSStruct{
	public unsafe partial struct RepeatedDropDataOne_8
	{		
		/// <summary>
		/// 192 bytes for 8 slots leaves 24 bytes per DropDataOne slot. RepeatedDropDataOne_32
		/// writes the same slot width as 24*32.
		/// </summary>
		private const int BuffSize = 192;
		public const int MaxCount = 8;
		/// <summary>
		/// Number of live slots, from 0 up to MaxCount. Slots at or past Count can still hold old
		/// bytes, because nothing here zeroes Buffer.
		/// </summary>
		public int Count;
		/// <summary>
		/// A fixed buffer is part of the struct itself, so assigning one RepeatedDropDataOne_8 to
		/// another copies all 192 bytes, live or not.
		/// </summary>
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		/// <summary>
		/// Taking the item by ref avoids copying the argument on the call. The assignment through
		/// Get still copies the item into its slot.
		/// </summary>
		public void Add(ref DropDataOne item){
			// The check runs before Count changes, so a full list throws and keeps its 8 items and
			// its Count as they were.
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_8 count{0}",Count));
			}
			// Post-increment fills the slot before counting it. With Count 3 the item lands in
			// slot 3 and Count becomes 4. Assigning to Get works only because it returns a
			// reference.
			Get(Count++) = item;
		}
		public void Add(DropDataOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_8 count{0}",Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Count is taken from other before the loop so the bound matches the source. Each slot is
		/// filled by the element's own CopyFrom rather than by raw assignment. Slots past the new
		/// Count keep whatever they held before.
		/// </summary>
		public void CopyFrom(ref RepeatedDropDataOne_8 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		/// <summary>
		/// Drops every item by resetting Count only. The bytes stay in Buffer until later Add calls
		/// overwrite them.
		/// </summary>
		public void RemoveAll(){
			Count = 0;
		}        
		/// <summary>
		/// Ends in the same state as RemoveAll. The guard only skips the write when Count is
		/// already 0.
		/// </summary>
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		/// <summary>
		/// Prints each item after an index marker. Two items give {, a newline,
		/// [0]:first[1]:second}. An empty list gives just {, a newline and }. Items are not
		/// separated by newlines, so each element's own ToString sets its layout.
		/// </summary>
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedTreasureDrop_32
	{		
		/// <summary>
		/// 208 bytes per TreasureDrop slot times 32 slots gives a 6656-byte buffer. That buffer is
		/// carried inline in every struct that holds this list.
		/// </summary>
		private const int BuffSize = 208*32;
		public const int MaxCount = 32;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		/// <summary>
		/// Same guarded append as the other lists. A 33rd Add throws with count32 in its message.
		/// </summary>
		public void Add(ref TreasureDrop item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedTreasureDrop_32 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(TreasureDrop item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedTreasureDrop_32 count{0}",Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Copies only the prefix 0 to Count-1, through each TreasureDrop's CopyFrom. The remaining
		/// slots are not touched.
		/// </summary>
		public void CopyFrom(ref RepeatedTreasureDrop_32 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedInt_32
	{		
		/// <summary>
		/// 4 bytes per int times 32 slots gives 128 bytes.
		/// </summary>
		private const int BuffSize = 4*32;
		public const int MaxCount = 32;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		/// <summary>
		/// For an int the ref overload saves nothing worth noting. It is there so callers can use
		/// the same Add shape as the struct-element lists.
		/// </summary>
		public void Add(ref  int  item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_32 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add( int  item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_32 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedInt_32 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				// int has no CopyFrom, so slots are copied by plain assignment through the
				// indexer.
				this[i] = other[i];
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		/// <summary>
		/// Returns the bytes this list adds to a message under the given tag. That is nothing when
		/// empty, otherwise tag plus length prefix plus payload, the layout of a length-delimited
		/// protobuf field.
		/// </summary>
		public int CalculateSize(uint tag){
			// An empty list writes neither tag nor length, so it must count as 0 bytes rather than
			// the size of an empty field.
			if( Count == 0 ) return 0;
			// Payload size of the elements alone. It is computed once and used both to size the
			// length prefix and in the total.
			var calcSize = CalculateDataSize();
			// If a 10-byte payload needs a 1-byte length prefix and the tag takes 1 byte, the
			// result is 1 + 1 + 10 = 12.
			return WireFormat.ComputeLengthSize(calcSize) + WireFormat.ComputeTagSize(tag) + calcSize;
		}
		/// <summary>
		/// Ints are written comma-terminated with no index markers. A list holding 1 and 2 prints
		/// as {1,2,}, and an empty list prints as {}.
		/// </summary>
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append('{');
			for(int i = 0; i < Count; i++){
				stringBuilder.Append(Get(i).ToString());
				stringBuilder.Append(',');
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedDropDataOne_32
	{		
		/// <summary>
		/// 24 bytes per DropDataOne slot times 32 slots gives 768 bytes, four times the 192 of
		/// RepeatedDropDataOne_8.
		/// </summary>
		private const int BuffSize = 24*32;
		public const int MaxCount = 32;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		/// <summary>
		/// A 33rd Add throws and Count stays at 32.
		/// </summary>
		public void Add(ref DropDataOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_32 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(DropDataOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_32 count{0}",Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// The source has the same MaxCount, so a source filled only through Add never sets a Count
		/// above 32 here.
		/// </summary>
		public void CopyFrom(ref RepeatedDropDataOne_32 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedIDValue32_32
	{		
		/// <summary>
		/// 8 bytes per IDValue32 slot times 32 slots gives 256 bytes. RepeatedIDValue32_16 uses the
		/// same slot width with half the slots.
		/// </summary>
		private const int BuffSize = 8*32;
		public const int MaxCount = 32;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		public void Add(ref IDValue32 item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_32 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(IDValue32 item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_32 count{0}",Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Element-wise copy through IDValue32.CopyFrom for the first Count slots. Stale slots past
		/// Count are left in place.
		/// </summary>
		public void CopyFrom(ref RepeatedIDValue32_32 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		/// <summary>
		/// Same index-marker layout as the other struct lists, e.g. {, a newline, then [0]: and the
		/// first IDValue32's text.
		/// </summary>
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedTowerDropOne_16
	{		
		/// <summary>
		/// 784 bytes per TowerDropOne slot times 16 slots gives 12544 bytes, the largest buffer
		/// among these lists. All of it moves on every by-value copy of this struct or of any
		/// struct that contains it.
		/// </summary>
		private const int BuffSize = 784*16;
		public const int MaxCount = 16;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		/// <summary>
		/// Passing a TowerDropOne by value would copy the whole struct once more before it is
		/// stored, so this overload is the cheaper call.
		/// </summary>
		public void Add(ref TowerDropOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedTowerDropOne_16 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(TowerDropOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedTowerDropOne_16 count{0}",Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Copies each live slot through TowerDropOne.CopyFrom, so element-level copy rules apply
		/// slot by slot.
		/// </summary>
		public void CopyFrom(ref RepeatedTowerDropOne_16 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedBindDropInfoOne_8
	{		
		/// <summary>
		/// 8 bytes per BindDropInfoOne slot times 8 slots gives 64 bytes.
		/// </summary>
		private const int BuffSize = 8*8;
		public const int MaxCount = 8;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		public void Add(ref BindDropInfoOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedBindDropInfoOne_8 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(BindDropInfoOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedBindDropInfoOne_8 count{0}",Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Count comes from other before the loop, so exactly other's live slots are copied and
		/// later slots keep old data.
		/// </summary>
		public void CopyFrom(ref RepeatedBindDropInfoOne_8 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedDropDataOneFromDropMaster_128
	{		
		/// <summary>
		/// 32 bytes per slot times 128 slots gives 4096 bytes. Its MaxCount of 128 ties with
		/// RepeatedTransDoorMainland_128 for the largest here.
		/// </summary>
		private const int BuffSize = 32*128;
		public const int MaxCount = 128;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		/// <summary>
		/// The 129th Add throws, and its message reads count128.
		/// </summary>
		public void Add(ref DropDataOneFromDropMaster item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOneFromDropMaster_128 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(DropDataOneFromDropMaster item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOneFromDropMaster_128 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDropDataOneFromDropMaster_128 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedDBChapterAwardOne_16
	{		
		/// <summary>
		/// 32*16 = 512 bytes for 16 DBChapterAwardOne slots.
		/// </summary>
		private const int BuffSize = 32*16;
		public const int MaxCount = 16;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		public void Add(ref DBChapterAwardOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBChapterAwardOne_16 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(DBChapterAwardOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBChapterAwardOne_16 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBChapterAwardOne_16 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		/// <summary>
		/// Only Count is reset. A later Add into slot 0 overwrites the old award bytes there.
		/// </summary>
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedLuckValData_8
	{		
		/// <summary>
		/// 8*8 = 64 bytes, the same buffer size as RepeatedBindDropInfoOne_8 but for a different
		/// element type.
		/// </summary>
		private const int BuffSize = 8*8;
		public const int MaxCount = 8;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		public void Add(ref LuckValData item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedLuckValData_8 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(LuckValData item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedLuckValData_8 count{0}",Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Copies slot by slot through LuckValData.CopyFrom for the first other.Count slots.
		/// </summary>
		public void CopyFrom(ref RepeatedLuckValData_8 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedWareSeqInfo_8
	{		
		/// <summary>
		/// 16*8 = 128 bytes for 8 WareSeqInfo slots.
		/// </summary>
		private const int BuffSize = 16*8;
		public const int MaxCount = 8;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		public void Add(ref WareSeqInfo item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedWareSeqInfo_8 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(WareSeqInfo item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedWareSeqInfo_8 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedWareSeqInfo_8 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		/// <summary>
		/// Same result as RemoveAll. Calling it on an empty list changes nothing.
		/// </summary>
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedDBMainlandDropOne_16
	{		
		/// <summary>
		/// 56*16 = 896 bytes for 16 DBMainlandDropOne slots.
		/// </summary>
		private const int BuffSize = 56*16;
		public const int MaxCount = 16;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		public void Add(ref DBMainlandDropOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBMainlandDropOne_16 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(DBMainlandDropOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBMainlandDropOne_16 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBMainlandDropOne_16 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		/// <summary>
		/// Prints only the first Count items, so leftover bytes past Count never show up in the
		/// text.
		/// </summary>
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedIDValue32_16
	{		
		/// <summary>
		/// 8*16 = 128 bytes, with each slot the same 8-byte width as in RepeatedIDValue32_32.
		/// </summary>
		private const int BuffSize = 8*16;
		public const int MaxCount = 16;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		/// <summary>
		/// A 17th Add throws with count16 in its message.
		/// </summary>
		public void Add(ref IDValue32 item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_16 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(IDValue32 item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_16 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedIDValue32_16 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedDBAbyssData_4
	{		
		/// <summary>
		/// 192*4 = 768 bytes for only 4 DBAbyssData slots: wide slots, few of them.
		/// </summary>
		private const int BuffSize = 192*4;
		public const int MaxCount = 4;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		/// <summary>
		/// A fifth Add throws and leaves the four stored entries as they were.
		/// </summary>
		public void Add(ref DBAbyssData item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBAbyssData_4 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(DBAbyssData item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBAbyssData_4 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBAbyssData_4 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedTransDoorMainland_128
	{		
		/// <summary>
		/// 16*128 = 2048 bytes for 128 TransDoorMainland slots.
		/// </summary>
		private const int BuffSize = 16*128;
		public const int MaxCount = 128;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		public void Add(ref TransDoorMainland item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedTransDoorMainland_128 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(TransDoorMainland item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedTransDoorMainland_128 count{0}",Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Copies up to 128 slots through TransDoorMainland.CopyFrom. Only the first other.Count
		/// slots are touched.
		/// </summary>
		public void CopyFrom(ref RepeatedTransDoorMainland_128 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedDBBossDataOne_4
	{		
		/// <summary>
		/// 24*4 = 96 bytes, the same 24-byte slot width as the DropDataOne lists.
		/// </summary>
		private const int BuffSize = 24*4;
		public const int MaxCount = 4;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		public void Add(ref DBBossDataOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBBossDataOne_4 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(DBBossDataOne item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBBossDataOne_4 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBBossDataOne_4 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		/// <summary>
		/// Resets Count to 0 when it is nonzero. The four slots keep their bytes.
		/// </summary>
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public unsafe partial struct RepeatedOneGridGoods_64
	{		
		/// <summary>
		/// 16*64 = 1024 bytes for 64 OneGridGoods slots.
		/// </summary>
		private const int BuffSize = 16*64;
		public const int MaxCount = 64;
		public int Count;
		public fixed byte Buffer[BuffSize];
		public int GetCount(){
			return Count;
		}
		public int GetMaxCount(){
			return MaxCount;
		}
		/// <summary>
		/// A 65th Add throws and leaves the 64 stored goods intact.
		/// </summary>
		public void Add(ref OneGridGoods item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedOneGridGoods_64 count{0}",Count));
			}
			Get(Count++) = item;
		}
		public void Add(OneGridGoods item){
			if( Count >= MaxCount ){
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedOneGridGoods_64 count{0}",Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Element-wise copy through OneGridGoods.CopyFrom, limited to the source's Count.
		/// </summary>
		public void CopyFrom(ref RepeatedOneGridGoods_64 other){
			Count = other.Count;
			for(int i = 0; i < Count; i++){
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll(){
			Count = 0;
		}        
		public void Clear(){
			if( Count != 0 ){
				Count = 0;
			}
		}
		/// <summary>
		/// Prints each stored goods entry after its index marker, from [0] up to [Count-1].
		/// </summary>
		public override string ToString(){
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for(int i = 0; i < Count; i++){
				stringBuilder.Append("["+i.ToString()+"]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
}
