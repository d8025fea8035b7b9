/*
 * Fixed-capacity lists for repeated fields, one struct per element type and capacity. Each keeps a
 * Count and an unsafe fixed byte buffer sized for MaxCount slots, so the whole list lives inside
 * the containing struct with no heap array. Items are reached through a ref-returning indexer of
 * the same partial struct, which Add, CopyFrom and ToString all use. Add appends at slot Count and
 * throws once the list is full; RemoveAll and Clear only reset Count. Struct-element lists copy
 * with each element's own CopyFrom, while the long and int lists assign values directly and also
 * report their encoded size through CalculateSize.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Welritra;
namespace ProtoCSStruct
{
    public partial struct RepeatedDungeonRelicAward_16 {
        /// <summary>
        /// Buffer size in bytes: 72 bytes per slot times 16 slots is 1152 bytes. As a const it may
        /// use MaxCount even though MaxCount is declared on the next line.
        /// </summary>
        const int BuffSize = 72 * MaxCount;
        /// <summary>
        /// Capacity of the list; the seventeenth Add throws.
        /// </summary>
        public const int MaxCount = 16;
        /// <summary>
        /// Number of used slots, from 0 to MaxCount. Slots at or past Count hold no live item even
        /// if Buffer still has bytes there. It is a public field, so anything that sets it directly
        /// must keep it within 0 to MaxCount.
        /// </summary>
        public int Count;
        /// <summary>
        /// Raw storage for every slot, embedded in the struct itself, so copying this struct by
        /// value copies all 1152 bytes. Touching it directly needs an unsafe context.
        /// </summary>
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        /// <summary>
        /// Taking the item by ref passes a reference instead of copying the argument into the call.
        /// The value is still copied once into its slot.
        /// </summary>
        public void Add(ref DungeonRelicAward item)
        {
            // The check runs before the write, so a full list throws without changing Count or
            // Buffer.
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonRelicAward_16 count{0}", Count));
            }
            // Count++ yields the old count as the index, and Count already holds the new value
            // when the slot is assigned. With Count 3 the item goes to slot 3 and Count becomes 4.
            this[Count++] = item;
        }

        /// <summary>
        /// By-value overload for callers holding a temporary or a copy; it has the same check and
        /// placement as the ref overload.
        /// </summary>
        public void Add(DungeonRelicAward item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonRelicAward_16 count{0}", Count));
            }
            this[Count++] = item;
        }

        /// <summary>
        /// Takes the length from other and then copies each used slot with the element's own
        /// CopyFrom. Because both lists share MaxCount, other.Count fits this buffer. Slots from
        /// other.Count upward keep whatever this list held before.
        /// </summary>
        public void CopyFrom(ref RepeatedDungeonRelicAward_16 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                // Passing other[i] by ref and calling CopyFrom on this[i] both act on the stored
                // elements in place, which works only because the indexer returns by reference.
                this[i].CopyFrom(ref other[i]);
            }
        }
        /// <summary>
        /// Only resets Count; the buffer bytes are not zeroed, and later Adds overwrite slots
        /// starting from 0.
        /// </summary>
        public void RemoveAll()
        {
           Count = 0;
        }

        /// <summary>
        /// Same result as RemoveAll, but it skips the write when the list is already empty.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Produces "{\n", then "[i]:" and the element text for each used slot, then "}", with no
        /// separator between elements. An empty list gives "{\n}".
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedDungeonShopOne_8 {
        /// <summary>
        /// 1120 bytes per slot times 8 slots gives an 8960-byte buffer, so passing or returning
        /// this struct by value moves that much data.
        /// </summary>
        const int BuffSize = 1120 * MaxCount;
        public const int MaxCount = 8;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        /// <summary>
        /// For an element this large, the ref overload saves one full copy of the DungeonShopOne
        /// compared with the by-value overload.
        /// </summary>
        public void Add(ref DungeonShopOne item)
        {
            if (Count >= MaxCount) {
                // With Count at 8 this throws, and the formatted text ends in "count8".
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonShopOne_8 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(DungeonShopOne item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonShopOne_8 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedDungeonShopOne_8 other)
        {
            // Copying a source of three items touches only slots 0 to 2. If this list was longer,
            // its old tail stays in Buffer past the new Count.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedDBWildNodeOne_4 {
        /// <summary>
        /// 16 bytes per slot times 4 slots is a 64-byte buffer; 4 is the smallest capacity among
        /// these lists.
        /// </summary>
        const int BuffSize = 16 * MaxCount;
        public const int MaxCount = 4;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref DBWildNodeOne item)
        {
            // The fifth Add on this list fails here, and the four stored items stay as they were.
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBWildNodeOne_4 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(DBWildNodeOne item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBWildNodeOne_4 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedDBWildNodeOne_4 other)
        {
            // Count is set first because the loop bound reads this list's Count, which then equals
            // other.Count.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Element text comes from each DBWildNodeOne.ToString; the list adds only the index labels
        /// and braces.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedLong_64 {
        /// <summary>
        /// 8 bytes per long times 64 slots is 512 bytes, so each slot holds exactly one long.
        /// </summary>
        const int BuffSize = 8 * MaxCount;
        public const int MaxCount = 64;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        /// <summary>
        /// For a long, the ref overload avoids copying only 8 bytes; both overloads behave the
        /// same.
        /// </summary>
        public void Add(ref long item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedLong_64 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(long item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedLong_64 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedLong_64 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                // Elements are plain values, so assigning through the indexer copies them and no
                // element CopyFrom exists to call.
                this[i] = other[i];
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Encoded size of the whole field written as a tag, a length prefix and then the data
        /// block whose size CalculateDataSize reports.
        /// </summary>
        public int CalculateSize(uint tag)
{
// An empty list contributes nothing, not even a tag, so an empty repeated field costs zero bytes.
if (Count == 0) return 0;
var dataSize = CalculateDataSize();
// For example, a 10-byte data block whose length and tag each take 1 byte gives 1 + 1 + 10 = 12
// bytes in total.
return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
}

        /// <summary>
        /// Primitive lists print compactly, with each value followed by a comma inside braces. The
        /// values 5 and 2 print as "{5,2,}", and an empty list prints as "{}".
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append('{');
            for (int i = 0; i < Count; ++i)
            {
                // long.ToString() formats with the current culture's number format.
                builder.Append(this[i].ToString());
                builder.Append(',');
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedDBUnionRoleOne_128 {
        /// <summary>
        /// 248 bytes per slot times 128 slots is 31744 bytes of inline storage. It sits wherever
        /// the containing value lives, including a local variable's frame.
        /// </summary>
        const int BuffSize = 248 * MaxCount;
        public const int MaxCount = 128;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref DBUnionRoleOne item)
        {
            // Count reaches at most 128; the 129th Add throws before anything is written.
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBUnionRoleOne_128 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(DBUnionRoleOne item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBUnionRoleOne_128 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedDBUnionRoleOne_128 other)
        {
            // Copying a full list calls DBUnionRoleOne.CopyFrom 128 times. An empty source just
            // sets Count to 0 and copies nothing.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Each element's text is appended straight after its "[i]:" label, so any line breaks come
        /// from the element's own ToString.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedDBReqUnionInfo_64 {
        /// <summary>
        /// 176 bytes per slot times 64 slots is 11264 bytes.
        /// </summary>
        const int BuffSize = 176 * MaxCount;
        public const int MaxCount = 64;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref DBReqUnionInfo item)
        {
            // Same full-list guard as the other lists; the text names this struct, so the field
            // that ran out of room can be told apart.
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBReqUnionInfo_64 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(DBReqUnionInfo item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBReqUnionInfo_64 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedDBReqUnionInfo_64 other)
        {
            // Each slot is filled from other's slot at the same index, so element order is kept.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        /// <summary>
        /// After RemoveAll, GetCount returns 0 and the next Add assigns over slot 0's old bytes.
        /// </summary>
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedDBUnionBaseOne_10 {
        /// <summary>
        /// 2392 bytes per slot times 10 slots is 23920 bytes; this is the largest slot size among
        /// these lists.
        /// </summary>
        const int BuffSize = 2392 * MaxCount;
        public const int MaxCount = 10;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        /// <summary>
        /// Avoids copying a 2392-byte element into the call; the assignment into the slot still
        /// copies it once.
        /// </summary>
        public void Add(ref DBUnionBaseOne item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBUnionBaseOne_10 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(DBUnionBaseOne item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBUnionBaseOne_10 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedDBUnionBaseOne_10 other)
        {
            // Count is set from other first, so a source holding 10 items copies exactly 10 slots,
            // the full capacity.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// For two items the output is "{\n[0]:", the first element's text, "[1]:", the second
        /// element's text, then "}".
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedUnionBossFightData_16 {
        /// <summary>
        /// 1184 bytes per slot times 16 slots is 18944 bytes.
        /// </summary>
        const int BuffSize = 1184 * MaxCount;
        public const int MaxCount = 16;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref UnionBossFightData item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedUnionBossFightData_16 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(UnionBossFightData item)
        {
            // Throwing leaves Count at 16, so a caller that catches the exception still has the
            // existing sixteen items.
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedUnionBossFightData_16 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedUnionBossFightData_16 other)
        {
            // A source with Count 0 makes this list empty without touching Buffer.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        /// <summary>
        /// Clear and RemoveAll differ only in the guard; either way the element bytes remain until
        /// they are overwritten.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedMainCityRewardOne_32 {
        /// <summary>
        /// 16 bytes per slot times 32 slots is 512 bytes, the same buffer size as RepeatedLong_64
        /// but for half as many items.
        /// </summary>
        const int BuffSize = 16 * MaxCount;
        public const int MaxCount = 32;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref MainCityRewardOne item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedMainCityRewardOne_32 count{0}", Count));
            }
            // The new item lands at index Count, so items keep insertion order. With 31 items the
            // next one goes to slot 31, and the Add after that throws.
            this[Count++] = item;
        }

        public void Add(MainCityRewardOne item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedMainCityRewardOne_32 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedMainCityRewardOne_32 other)
        {
            // Other.Count is at most 32, because other is the same type, so the loop stays inside
            // this buffer.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Index labels run from 0 to Count - 1, matching the slots Add filled.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedProductOneInfo_8 {
        /// <summary>
        /// 8 bytes per slot times 8 slots is a 64-byte buffer.
        /// </summary>
        const int BuffSize = 8 * MaxCount;
        public const int MaxCount = 8;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref ProductOneInfo item)
        {
            // An Add on a list holding 8 items throws here with text ending in "count8".
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedProductOneInfo_8 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(ProductOneInfo item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedProductOneInfo_8 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedProductOneInfo_8 other)
        {
            // Only the first other.Count slots are copied; the rest of this buffer is left as it
            // was.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        /// <summary>
        /// If Count is already 0, the field is not written at all.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedMineInfo_8 {
        /// <summary>
        /// 88 bytes per slot times 8 slots is 704 bytes.
        /// </summary>
        const int BuffSize = 88 * MaxCount;
        public const int MaxCount = 8;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref MineInfo item)
        {
            // With 8 items stored, the text reads "class RepeatedMineInfo_8 count8".
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedMineInfo_8 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(MineInfo item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedMineInfo_8 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedMineInfo_8 other)
        {
            // Each slot is copied through MineInfo.CopyFrom, in index order from 0.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// An empty list prints as "{\n}" because the loop body never runs.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedInt_12 {
        /// <summary>
        /// 4 bytes per int times 12 slots is 48 bytes, one int per slot.
        /// </summary>
        const int BuffSize = 4 * MaxCount;
        public const int MaxCount = 12;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref int item)
        {
            // The thirteenth Add throws here, and Count stays at 12.
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_12 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(int item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_12 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedInt_12 other)
        {
            // Other.Count cannot exceed 12 while other's Count stays within its MaxCount, since
            // both lists share that capacity.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                // Plain int assignment copies the values directly.
                this[i] = other[i];
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Zero when empty; otherwise the length-prefix, tag and data sizes added together, as in
        /// RepeatedLong_64.
        /// </summary>
        public int CalculateSize(uint tag)
{
if (Count == 0) return 0;
// Data size is taken only after the empty check, so an empty list never calls CalculateDataSize.
var dataSize = CalculateDataSize();
return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
}

        /// <summary>
        /// The items 1, 2 and 3 print as "{1,2,3,}", with a comma after every value including the
        /// last.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append('{');
            for (int i = 0; i < Count; ++i)
            {
                builder.Append(this[i].ToString());
                builder.Append(',');
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedBattleSimulatorHero_12 {
        /// <summary>
        /// 40 bytes per slot times 12 slots is 480 bytes.
        /// </summary>
        const int BuffSize = 40 * MaxCount;
        public const int MaxCount = 12;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref BattleSimulatorHero item)
        {
            // The thirteenth BattleSimulatorHero is refused here before any slot is written.
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedBattleSimulatorHero_12 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(BattleSimulatorHero item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedBattleSimulatorHero_12 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedBattleSimulatorHero_12 other)
        {
            // Count is set first and bounds the loop that follows.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Each item is printed as "[i]:" followed by BattleSimulatorHero's own ToString text.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedInt_24 {
        /// <summary>
        /// Same element type as RepeatedInt_12 with twice the capacity: 4 times 24 is 96 bytes. The
        /// two structs are distinct types, so CopyFrom cannot take one from the other.
        /// </summary>
        const int BuffSize = 4 * MaxCount;
        public const int MaxCount = 24;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref int item)
        {
            // An Add on a list holding 24 items throws, with text ending in "count24".
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_24 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(int item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_24 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedInt_24 other)
        {
            // Copying a source with 5 items sets Count to 5 and assigns slots 0 to 4.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i] = other[i];
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Returns 0 for an empty list, before CalculateDataSize runs.
        /// </summary>
        public int CalculateSize(uint tag)
{
if (Count == 0) return 0;
var dataSize = CalculateDataSize();
return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
}

        /// <summary>
        /// Two items, 7 and 8, print as "{7,8,}".
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append('{');
            for (int i = 0; i < Count; ++i)
            {
                builder.Append(this[i].ToString());
                builder.Append(',');
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedGameGateSvrInfo_8 {
        /// <summary>
        /// 8 bytes per slot times 8 slots is 64 bytes.
        /// </summary>
        const int BuffSize = 8 * MaxCount;
        public const int MaxCount = 8;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref GameGateSvrInfo item)
        {
            // The ninth Add throws before any write.
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedGameGateSvrInfo_8 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(GameGateSvrInfo item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedGameGateSvrInfo_8 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedGameGateSvrInfo_8 other)
        {
            // Each GameGateSvrInfo is copied in place through its own CopyFrom.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// The output uses the same "[i]:" labelling as the other struct-element lists.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedCSRealmBrief_64 {
        /// <summary>
        /// 248 bytes per slot, as in RepeatedDBUnionRoleOne_128, but with 64 slots, giving 15872
        /// bytes.
        /// </summary>
        const int BuffSize = 248 * MaxCount;
        public const int MaxCount = 64;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref CSRealmBrief item)
        {
            // Adding a 65th item throws, with text ending in "count64".
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSRealmBrief_64 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(CSRealmBrief item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSRealmBrief_64 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedCSRealmBrief_64 other)
        {
            // A full source means 64 CopyFrom calls, one per slot.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// For a full list the labels run from [0] to [63].
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public partial struct RepeatedSnsFriendInfoAccount_128 {
        /// <summary>
        /// 304 bytes per slot times 128 slots is 38912 bytes, the largest buffer among these lists.
        /// </summary>
        const int BuffSize = 304 * MaxCount;
        public const int MaxCount = 128;
        public int Count;
        public unsafe fixed byte Buffer[BuffSize];
        public int GetCount() {
            return Count;
        }

        public int GetMaxCount() {
            return MaxCount;
        }

        public void Add(ref SnsFriendInfoAccount item)
        {
            // Adding a 129th item throws, with text ending in "count128", and the stored items
            // stay as they were.
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedSnsFriendInfoAccount_128 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void Add(SnsFriendInfoAccount item)
        {
            if (Count >= MaxCount) {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedSnsFriendInfoAccount_128 count{0}", Count));
            }
            this[Count++] = item;
        }

        public void CopyFrom(ref RepeatedSnsFriendInfoAccount_128 other)
        {
            // A full source runs 128 element CopyFrom calls over up to 38912 bytes of this buffer.
            Count = other.Count;
            for (int i = 0; i < Count; ++i) {
                this[i].CopyFrom(ref other[i]);
            }
        }
        public void RemoveAll()
        {
           Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Each element's text follows its label; for a full list the labels run from [0] to [127].
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                builder.Append("[" + i + "]:");
                builder.Append(this[i].ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
}
