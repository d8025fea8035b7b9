/*
 * Each struct here is a fixed-capacity list stored inline: a Count of live entries plus a fixed
 * byte Buffer sized for MaxCount elements, so the list lives inside whatever holds it, with no
 * separate heap array. Add checks capacity, writes the item into slot Count through the
 * ref-returning Get, then advances Count. The indexer and Get hand out references into that same
 * Buffer, and CopyFrom and ToString walk them from 0 to Count - 1. RemoveAll and Clear only reset
 * Count, so bytes of dropped entries stay in Buffer until a later Add overwrites their slot.
 * RepeatedUint_16 differs: it copies its 4-byte values by plain assignment and can compute its
 * length-delimited encoded size.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedEmployeeChoosen_16
    {
        /// <summary>
        /// 512 bytes spread over the 16 slots of MaxCount gives 32 bytes per EmployeeChoosen entry
        /// if the buffer is split evenly.
        /// </summary>
        const int BuffSize = 512;
        /// <summary>
        /// Upper bound that Add enforces; being const, it is the same for every instance and every
        /// caller of GetMaxCount.
        /// </summary>
        public const int MaxCount = 16;
        /// <summary>
        /// Number of live entries, kept between 0 and MaxCount by Add; it is a public field, so a
        /// direct write skips that check.
        /// </summary>
        public Int32 Count;
        /// <summary>
        /// Raw inline storage for the entries; a fixed-size buffer is only allowed in an unsafe
        /// context, which is why the struct is declared unsafe.
        /// </summary>
        public fixed byte Buffer[BuffSize];
        /// <summary>
        /// Returns the live entry count, not the capacity; the two are equal only when the list is
        /// full.
        /// </summary>
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Passing by ref keeps the caller's struct from being copied into a parameter; the
        /// assignment into the slot still copies its bytes once.
        /// </summary>
        public void Add(ref EmployeeChoosen item)
        {
            // The check runs before the write, so a full list throws with Count left at MaxCount:
            // with 16 entries, the next Add throws and reports count16.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedEmployeeChoosen_16 count{0}", Count)); }
            // Post-increment writes into slot Count and only then advances it: with Count 3, the
            // item lands in slot 3 and Count becomes 4.
            Get(Count++) = item;
        }
        /// <summary>
        /// By-value overload for temporaries; the item is copied once into the parameter and again
        /// into the slot.
        /// </summary>
        public void Add(EmployeeChoosen item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedEmployeeChoosen_16 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Count is taken from other before the loop, so the loop runs over the source's length.
        /// Each entry copies itself through its own CopyFrom, and slots past the new Count keep
        /// whatever they held.
        /// </summary>
        public void CopyFrom(ref RepeatedEmployeeChoosen_16 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
                // Both sides are reached through the ref-returning indexer, so the element's
                // CopyFrom writes straight into this list's Buffer rather than into a temporary.
                this[i].CopyFrom(ref other[i]);
            }
        }

        /// <summary>
        /// Drops every entry by resetting Count; Buffer is not zeroed, and stale entries are
        /// overwritten only by later Adds.
        /// </summary>
        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// Same result as RemoveAll; the guard only skips the store when the list is already empty.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Produces "{\n", then "[i]:" followed by each entry's own text, then "}"; with no entries
        /// the result is "{\n}". No separator is added between entries beyond whatever the
        /// element's ToString emits.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedWilderShopOne_2
    {
        /// <summary>
        /// With only 2 slots, 2240 bytes gives 1120 bytes per WilderShopOne entry under an even
        /// split.
        /// </summary>
        const int BuffSize = 2240;
        public const int MaxCount = 2;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// With entries this large, the ref form avoids copying the whole item into a parameter
        /// before it is copied into the slot.
        /// </summary>
        public void Add(ref WilderShopOne item)
        {
            // A third Add always throws, because two Adds bring Count to MaxCount.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedWilderShopOne_2 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(WilderShopOne item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedWilderShopOne_2 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Count is assigned before any slot is touched. If other.Count is 1, only slot 0 is
        /// rewritten and slot 1 keeps its old bytes.
        /// </summary>
        public void CopyFrom(ref RepeatedWilderShopOne_2 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
                this[i].CopyFrom(ref other[i]);
            }
        }

        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// Resets the list without touching the up to 2240 bytes of Buffer.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Since MaxCount is 2, the output holds at most the "[0]:" and "[1]:" prefixes, each
        /// followed by its entry's text.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedUint_16
    {
        /// <summary>
        /// 16 UInt32 values of 4 bytes each fill exactly 64 bytes, so this buffer has no spare
        /// room.
        /// </summary>
        const int BuffSize = 64;
        public const int MaxCount = 16;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// For a 4-byte value, the ref and by-value overloads differ only in how the argument is
        /// passed; both guard the capacity the same way.
        /// </summary>
        public void Add(ref UInt32 item)
        {
            // Fails once 16 values are stored; the message carries the current count.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedUint_16 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(UInt32 item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedUint_16 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// UInt32 has no CopyFrom, so each live slot is copied by plain assignment through the
        /// indexer; slots from other.Count up to 16 are left unchanged.
        /// </summary>
        public void CopyFrom(ref RepeatedUint_16 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
                this[i] = other[i];
            }
        }

        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// Resetting Count alone is enough for plain integers; old values left in Buffer are
        /// unreachable through Count-bounded loops.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Computes the bytes that a non-empty list takes when written as one length-delimited
        /// field: the tag, then a length prefix, then the packed values.
        /// </summary>
        public int CalculateSize(uint tag)
        {
            // An empty list contributes nothing, not even its tag, so the field is left out of the
            // encoding.
            if (Count == 0)
            {
                return 0;
            }

            // The length prefix is sized from the data size, so the data size has to be known
            // first.
            int dataSize = CalculateDataSize();
            int tagSize = WireFormat.ComputeTagSize(tag);
            // For example, a tag taking 1 byte and a dataSize of 10 that needs 1 length byte give
            // 1 + 1 + 10 = 12.
            int sz = tagSize + WireFormat.ComputeLengthSize(dataSize) + dataSize;
            return sz;
        }

        /// <summary>
        /// Unlike the struct-element lists, values print inline with a comma after each, trailing
        /// one included: values 1 and 2 give "{1,2,}", and an empty list gives "{}".
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append('{');
            for (int i = 0; i < Count; i++)
            {
                builder.Append(this.Get(i).ToString());
                builder.Append(',');
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedOneChallengeInfo_8
    {
        /// <summary>
        /// 24832 bytes over 8 slots is 3104 bytes per OneChallengeInfo under an even split, the
        /// second-largest slot in this file after the mail list.
        /// </summary>
        const int BuffSize = 24832;
        public const int MaxCount = 8;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// The ref form spares copying a slot-sized struct into a parameter; the value form below
        /// copies it twice.
        /// </summary>
        public void Add(ref OneChallengeInfo item)
        {
            // The ninth Add throws, because MaxCount is 8.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedOneChallengeInfo_8 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(OneChallengeInfo item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedOneChallengeInfo_8 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// At most 8 element CopyFrom calls are made, one for each live entry of other.
        /// </summary>
        public void CopyFrom(ref RepeatedOneChallengeInfo_8 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
                this[i].CopyFrom(ref other[i]);
            }
        }

        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// Entries past Count stay in Buffer but are no longer visited by CopyFrom or ToString.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Each of up to 8 entries is printed after its "[i]:" index prefix.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedLevelAward_128
    {
        /// <summary>
        /// 1024 bytes for 128 slots gives 8 bytes per LevelAward.
        /// </summary>
        const int BuffSize = 1024;
        public const int MaxCount = 128;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref LevelAward item)
        {
            // Count can range from 0 to 128, and the 129th Add throws.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedLevelAward_128 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(LevelAward item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedLevelAward_128 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Makes one element CopyFrom call for each live entry, up to 128, instead of copying the
        /// whole Buffer.
        /// </summary>
        public void CopyFrom(ref RepeatedLevelAward_128 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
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
        /// With 128 possible entries, the StringBuilder grows as the entries are appended; nothing
        /// is preallocated.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedLevelAward_16
    {
        /// <summary>
        /// Same element type and 8-byte slots (128 / 16) as RepeatedLevelAward_128, but capped at
        /// 16 entries; the two are distinct types, so neither one's CopyFrom accepts the other.
        /// </summary>
        const int BuffSize = 128;
        public const int MaxCount = 16;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref LevelAward item)
        {
            // Stops at 16 entries, even though the same elements fit 128 to a list in
            // RepeatedLevelAward_128.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedLevelAward_16 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(LevelAward item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedLevelAward_16 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Accepts only another RepeatedLevelAward_16; moving entries from the 128-slot list means
        /// adding them one at a time, and the 17th Add throws.
        /// </summary>
        public void CopyFrom(ref RepeatedLevelAward_16 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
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
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedShopData_16
    {
        /// <summary>
        /// 256 / 16 = 16 bytes per ShopData slot under an even split.
        /// </summary>
        const int BuffSize = 256;
        public const int MaxCount = 16;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref ShopData item)
        {
            // Writing through Get places the item at index Count, so entries keep their insertion
            // order.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedShopData_16 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(ShopData item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedShopData_16 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// After the copy, both lists report the same count; each entry is copied by ShopData's own
        /// CopyFrom.
        /// </summary>
        public void CopyFrom(ref RepeatedShopData_16 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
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
        /// Output is "{\n" plus an "[i]:" prefix and entry text for each of up to 16 entries,
        /// closed with "}".
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedDBBagChangeRecord_202
    {
        /// <summary>
        /// 8080 / 202 = 40 bytes per DBBagChangeRecord; 202 is the largest capacity among these
        /// lists.
        /// </summary>
        const int BuffSize = 8080;
        public const int MaxCount = 202;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref DBBagChangeRecord item)
        {
            // Throws on the 203rd Add; up to 202 records fit.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedDBBagChangeRecord_202 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(DBBagChangeRecord item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedDBBagChangeRecord_202 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// The loop bound is other.Count, from 0 up to 202.
        /// </summary>
        public void CopyFrom(ref RepeatedDBBagChangeRecord_202 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
                this[i].CopyFrom(ref other[i]);
            }
        }

        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// Clearing is constant time whatever the count: only Count changes, and none of the 8080
        /// bytes are touched.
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
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedIDValue64_4
    {
        /// <summary>
        /// 64 / 4 = 16 bytes per IDValue64 slot under an even split.
        /// </summary>
        const int BuffSize = 64;
        public const int MaxCount = 4;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref IDValue64 item)
        {
            // With only 4 slots, the fifth Add throws.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedIDValue64_4 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(IDValue64 item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedIDValue64_4 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Copies up to 4 entries through IDValue64's CopyFrom, after taking Count from other.
        /// </summary>
        public void CopyFrom(ref RepeatedIDValue64_4 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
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
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedTypeIDValue32_12
    {
        /// <summary>
        /// 192 / 12 = 16 bytes per TypeIDValue32 slot. RepeatedTypeIDValue32_6 and
        /// RepeatedTypeIDValue32_64 use the same slot size and differ only in capacity.
        /// </summary>
        const int BuffSize = 192;
        public const int MaxCount = 12;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref TypeIDValue32 item)
        {
            // The 13th Add throws.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedTypeIDValue32_12 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(TypeIDValue32 item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedTypeIDValue32_12 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Only another 12-slot list is accepted; the 6- and 64-slot lists of the same element are
        /// separate types.
        /// </summary>
        public void CopyFrom(ref RepeatedTypeIDValue32_12 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
                this[i].CopyFrom(ref other[i]);
            }
        }

        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// Count goes to 0 while the 192 bytes of Buffer stay as they were.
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
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedDBMail_100
    {
        /// <summary>
        /// 518400 / 100 = 5184 bytes per DBMail slot, so this struct takes more than 500,000 bytes
        /// inline wherever it is stored, and copying it by value moves all of them.
        /// </summary>
        const int BuffSize = 518400;
        public const int MaxCount = 100;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// This is the overload to prefer here: passing a DBMail by value copies a whole entry into
        /// the parameter first.
        /// </summary>
        public void Add(ref DBMail item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedDBMail_100 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(DBMail item)
        {
            // Same capacity check as the ref form; at 100 mails it throws before anything is
            // copied.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedDBMail_100 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Only live entries are copied: with 3 mails this makes 3 element CopyFrom calls rather
        /// than moving the full Buffer.
        /// </summary>
        public void CopyFrom(ref RepeatedDBMail_100 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
                this[i].CopyFrom(ref other[i]);
            }
        }

        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// Leaves every stored mail's bytes in place; only Count is reset.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Walks the live entries only, so an empty list prints "{\n}" however much Buffer holds.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedCSRealmInfo_32
    {
        /// <summary>
        /// 8960 / 32 = 280 bytes per CSRealmInfo slot under an even split.
        /// </summary>
        const int BuffSize = 8960;
        public const int MaxCount = 32;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref CSRealmInfo item)
        {
            // The 33rd Add throws, because MaxCount is 32.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedCSRealmInfo_32 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(CSRealmInfo item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedCSRealmInfo_32 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Each realm entry is copied through CSRealmInfo's own CopyFrom; slots past other.Count
        /// are left alone.
        /// </summary>
        public void CopyFrom(ref RepeatedCSRealmInfo_32 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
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
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedCSRoleBrief_32
    {
        /// <summary>
        /// 5376 / 32 = 168 bytes per CSRoleBrief slot under an even split.
        /// </summary>
        const int BuffSize = 5376;
        public const int MaxCount = 32;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref CSRoleBrief item)
        {
            // Capacity is checked first, so a full list is never written past slot 31.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedCSRoleBrief_32 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(CSRoleBrief item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedCSRoleBrief_32 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Assigning Count up front means a shorter source leaves later slots holding old role
        /// entries that are no longer counted.
        /// </summary>
        public void CopyFrom(ref RepeatedCSRoleBrief_32 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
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
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedCSItemInfo_4
    {
        /// <summary>
        /// 96 / 4 = 24 bytes per CSItemInfo slot under an even split.
        /// </summary>
        const int BuffSize = 96;
        public const int MaxCount = 4;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref CSItemInfo item)
        {
            // Up to 4 entries fit; the fifth Add throws.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedCSItemInfo_4 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(CSItemInfo item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedCSItemInfo_4 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Makes at most 4 element copies, one per live entry of other.
        /// </summary>
        public void CopyFrom(ref RepeatedCSItemInfo_4 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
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
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedTypeIDValue32_6
    {
        /// <summary>
        /// 96 / 6 = 16 bytes per slot, the same slot size as the 12- and 64-entry TypeIDValue32
        /// lists.
        /// </summary>
        const int BuffSize = 96;
        public const int MaxCount = 6;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref TypeIDValue32 item)
        {
            // The seventh Add throws.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedTypeIDValue32_6 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(TypeIDValue32 item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedTypeIDValue32_6 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Copies through TypeIDValue32's CopyFrom, as the other TypeIDValue32 lists do, but only
        /// from another 6-slot list.
        /// </summary>
        public void CopyFrom(ref RepeatedTypeIDValue32_6 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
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
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedTypeIDValue32_64
    {
        /// <summary>
        /// 1024 / 64 = 16 bytes per TypeIDValue32 slot; this is the largest of the three
        /// TypeIDValue32 lists.
        /// </summary>
        const int BuffSize = 1024;
        public const int MaxCount = 64;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref TypeIDValue32 item)
        {
            // The 65th Add throws.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedTypeIDValue32_64 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(TypeIDValue32 item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedTypeIDValue32_64 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Copies up to 64 entries one at a time after taking Count from other.
        /// </summary>
        public void CopyFrom(ref RepeatedTypeIDValue32_64 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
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
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
    public unsafe partial struct RepeatedCSChipDiamondExchangeOneItem_32
    {
        /// <summary>
        /// 8192 / 32 = 256 bytes per CSChipDiamondExchangeOneItem slot under an even split.
        /// </summary>
        const int BuffSize = 8192;
        public const int MaxCount = 32;
        public Int32 Count;
        public fixed byte Buffer[BuffSize];
        public Int32 GetCount()
        {
            return Count;
        }

        public Int32 GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref CSChipDiamondExchangeOneItem item)
        {
            // Throws once 32 entries are stored, before any write.
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedCSChipDiamondExchangeOneItem_32 count{0}", Count)); }
            Get(Count++) = item;
        }
        public void Add(CSChipDiamondExchangeOneItem item)
        {
            if (Count >= MaxCount) { throw new System.ArgumentOutOfRangeException(String.Format("class RepeatedCSChipDiamondExchangeOneItem_32 count{0}", Count)); }
            Get(Count++) = item;
        }

        /// <summary>
        /// Copies each live entry through the element's CopyFrom, so up to 32 calls; slots past
        /// other.Count keep their previous bytes.
        /// </summary>
        public void CopyFrom(ref RepeatedCSChipDiamondExchangeOneItem_32 other)
        {
            this.Count = other.Count;
            for (int i = 0; i < this.Count; ++i)
            {
                this[i].CopyFrom(ref other[i]);
            }
        }

        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// Count is reset only when it is nonzero; Buffer keeps its contents either way.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        /// <summary>
        /// Prints each of up to 32 entries after an "[i]:" prefix, framed by "{\n" and "}".
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");
            for (int i = 0; i < Count; i++)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(this.Get(i).ToString());
            }
            builder.Append('}');
            return builder.ToString();
        }
    }
}
