/*
 * Fixed-capacity arrays, one struct per element type and capacity, each storing its elements
 * inline in a fixed byte buffer together with a Count of slots in use. Add checks Count against
 * MaxCount, then writes the item through the reference that Get returns for slot Count and
 * advances Count by one. CopyFrom, ToString and the sizing code read only slots 0 to Count-1.
 * RemoveAll and Clear empty a list by resetting Count alone. Every struct here is a value type
 * that holds its whole buffer, so assigning or passing one without ref copies all of its bytes.
 */
using System;
using System.Text;

using Welritra;

namespace ProtoCSStruct
{
    public partial struct RepeatedCSHeroInfo_8
    {
        /// <summary>
        /// 176 * 8 = 1408 bytes of inline storage; dividing by MaxCount leaves 176 bytes for each
        /// of the 8 slots. Changing either factor changes the size of this struct and of every
        /// struct that embeds it.
        /// </summary>
        private const int BuffSize = 176 * 8;
        public const int MaxCount = 8;

        /// <summary>
        /// Number of leading slots that hold live elements. Add only increments it, and only after
        /// checking it against MaxCount. RemoveAll and Clear only reset it to zero, and CopyFrom
        /// takes it from the source.
        /// </summary>
        public int Count;

        /// <summary>
        /// The elements live in this fixed-size buffer inside the struct itself, so they need no
        /// heap allocation. Copying the struct by value copies all 1408 bytes, used or not. Fixed
        /// buffers must be declared unsafe.
        /// </summary>
        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Appends by reference, so the caller's element is not first copied into a parameter. The
        /// guard throws once Count reaches 8; the formatted text then reads, for example, class
        /// RepeatedCSHeroInfo_8 count8.
        /// </summary>
        public void Add(ref CSHeroInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedCSHeroInfo_8", Count));
            }
            // Count++ passes the old Count to Get and then advances it: with Count at 3, the item
            // goes into slot 3 and Count becomes 4. Assigning to the call's result compiles only
            // because Get returns a reference.
            this.Get(Count++) = item;
        }

        /// <summary>
        /// By-value overload with the same guard and slot rule, for callers that hold a temporary
        /// or cannot pass a ref.
        /// </summary>
        public void Add(CSHeroInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedCSHeroInfo_8", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Count is taken from other before the loop, so the source's length bounds the loop.
        /// Destination slots at or past that index keep whatever bytes they held, but they fall
        /// outside Count.
        /// </summary>
        public void CopyFrom(ref RepeatedCSHeroInfo_8 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                // Each element copies itself through its own CopyFrom. The indexer supplies
                // references on both sides, so no element is copied as a whole value along the
                // way.
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        /// <summary>
        /// Empties the list by resetting Count only. The buffer bytes stay as they were until later
        /// Adds overwrite them slot by slot.
        /// </summary>
        public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// Gives the same result as RemoveAll; the check only skips the write when the list is
        /// already empty.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        /// <summary>
        /// Writes an opening brace and a newline, then for each live element its index in brackets,
        /// a colon and the element's own ToString, then a closing brace. Two elements give {,
        /// newline, [0]:…[1]:…}, and nothing is added between them. An empty list gives the braces
        /// around a lone newline.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedBattleEmployee_8
    {
        /// <summary>
        /// 24 * 8 = 192 bytes: 24 per slot across 8 slots.
        /// </summary>
        private const int BuffSize = 24 * 8;
        public const int MaxCount = 8;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Throws once all 8 slots are used; otherwise it writes at index Count and advances Count.
        /// At Count 7, slot 7 is filled and Count becomes 8, so the next Add throws.
        /// </summary>
        public void Add(ref BattleEmployee item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedBattleEmployee_8", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(BattleEmployee item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedBattleEmployee_8", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Takes the source's Count, then copies its first Count elements one by one through
        /// BattleEmployee's CopyFrom. Extra slots left over from a longer destination are not
        /// cleared.
        /// </summary>
        public void CopyFrom(ref RepeatedBattleEmployee_8 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// Resets Count only when it is not already zero; the old element bytes remain in Buffer.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedDungeonHeroOne_8
    {
        /// <summary>
        /// Also 24 * 8 = 192 bytes, the same layout as RepeatedBattleEmployee_8. The element types
        /// differ, so the two structs are distinct types and cannot be passed to each other's
        /// CopyFrom.
        /// </summary>
        private const int BuffSize = 24 * 8;
        public const int MaxCount = 8;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Passing by ref avoids a 24-byte copy of the element; the guard and the write at slot
        /// Count follow the same rule as the by-value overload.
        /// </summary>
        public void Add(ref DungeonHeroOne item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedDungeonHeroOne_8", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(DungeonHeroOne item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedDungeonHeroOne_8", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Copies Count first and then each live element through DungeonHeroOne's CopyFrom, so
        /// after the call both lists report the same length.
        /// </summary>
        public void CopyFrom(ref RepeatedDungeonHeroOne_8 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        /// <summary>
        /// Lists each element with its index in brackets; elements beyond Count are never rendered,
        /// even if old bytes remain in those slots.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedRelicInfo_64
    {
        /// <summary>
        /// 24 * 64 = 1536 bytes; 64 is the largest capacity in this file. The 24 bytes per slot
        /// match RepeatedRelicInfo_16, which holds the same element type.
        /// </summary>
        private const int BuffSize = 24 * 64;
        public const int MaxCount = 64;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Accepts up to 64 elements. The 65th call finds Count at 64 and throws with the text
        /// class RepeatedRelicInfo_64 count64.
        /// </summary>
        public void Add(ref RelicInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedRelicInfo_64", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(RelicInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedRelicInfo_64", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Copies between two 64-slot lists only; the parameter type keeps the source's Count
        /// within the same 64-slot type.
        /// </summary>
        public void CopyFrom(ref RepeatedRelicInfo_64 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedRelicInfo_16
    {
        /// <summary>
        /// 24 * 16 = 384 bytes: the same element type as RepeatedRelicInfo_64 with a quarter of the
        /// capacity.
        /// </summary>
        private const int BuffSize = 24 * 16;
        public const int MaxCount = 16;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Throws when the sixteenth slot is already filled, that is when Count is 16; otherwise it
        /// writes slot Count and advances Count.
        /// </summary>
        public void Add(ref RelicInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedRelicInfo_16", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(RelicInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedRelicInfo_16", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Accepts only another RepeatedRelicInfo_16, so contents from the 64-slot variant must be
        /// copied element by element through Add instead.
        /// </summary>
        public void CopyFrom(ref RepeatedRelicInfo_16 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// The guard skips the write for an empty list; either way Count ends at zero and the
        /// buffer bytes are left as they were.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedLong_8
    {
        /// <summary>
        /// 8 * 8 = 64 bytes: eight slots of 8 bytes, the size of one long.
        /// </summary>
        private const int BuffSize = 8 * 8;
        public const int MaxCount = 8;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Same guard and slot rule as the struct-element overloads, applied to long values. With
        /// Count at 8, the call throws before any slot is touched.
        /// </summary>
        public void Add(ref long item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedLong_8", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(long item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedLong_8", Count));
            }
            this.Get(Count++) = item;
        }


        public void CopyFrom(ref RepeatedLong_8 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                // Longs have no CopyFrom of their own, so each live slot is copied by plain
                // assignment through the indexer.
                this[i] = other[i]; ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        /// <summary>
        /// Returns the encoded size of this field, or zero when the list is empty, so an empty list
        /// emits nothing, not even its tag. Otherwise it adds the tag size, the size of a length
        /// prefix for the data, and the data size from CalculateDataSize, which is the layout of a
        /// protobuf packed repeated field.
        /// </summary>
        public int CalculateSize(uint tag)
        {
            if (Count == 0)
            {
                return 0;
            }
            int datasize = CalculateDataSize();
            // Example: if the data takes 24 bytes and the tag and the length prefix take one byte
            // each, the result is 1 + 1 + 24 = 26.
            return WireFormat.ComputeLengthSize(datasize) + WireFormat.ComputeTagSize(tag) + datasize;
        }

        /// <summary>
        /// Writes each value followed by a comma inside braces, with no newline and no indices.
        /// Values 5 and 7 give {5,7,}, keeping the trailing comma, and an empty list gives {}.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append('{');
            for (int i = 0; i < Count; ++i)
            {
                ss.Append(this.Get(i).ToString());
                ss.Append(',');
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedBattleInfoAll_8
    {
        /// <summary>
        /// 15784 * 8 = 126272 bytes inline, so any by-value copy of this struct, including passing
        /// it without ref, moves over 120 KB.
        /// </summary>
        private const int BuffSize = 15784 * 8;
        public const int MaxCount = 8;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// The ref overload avoids copying a 15784-byte element into the parameter; the by-value
        /// overload below makes that copy on every call.
        /// </summary>
        public void Add(ref BattleInfoAll item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedBattleInfoAll_8", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(BattleInfoAll item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedBattleInfoAll_8", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Copies element-wise through BattleInfoAll's CopyFrom rather than assigning the whole
        /// struct, so only the first Count slots of the large buffer are touched.
        /// </summary>
        public void CopyFrom(ref RepeatedBattleInfoAll_8 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedFightHeroSpell_6
    {
        /// <summary>
        /// 32 * 6 = 192 bytes: six slots of 32 bytes.
        /// </summary>
        private const int BuffSize = 32 * 6;
        public const int MaxCount = 6;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Capacity is 6. At Count 5, the item goes into slot 5 and Count reaches 6, after which
        /// every Add throws until RemoveAll or Clear resets Count.
        /// </summary>
        public void Add(ref FightHeroSpell item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedFightHeroSpell_6", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(FightHeroSpell item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedFightHeroSpell_6", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Sets Count from the source, then copies only the first Count slots, so a destination
        /// that held six spells and receives two keeps stale bytes in slots 2 to 5, outside Count.
        /// </summary>
        public void CopyFrom(ref RepeatedFightHeroSpell_6 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        /// <summary>
        /// Renders at most six entries, indices 0 to 5, each prefixed with its bracketed index.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedKillOneInfo_8
    {
        /// <summary>
        /// 16 * 8 = 128 bytes: 16 per slot across 8 slots.
        /// </summary>
        private const int BuffSize = 16 * 8;
        public const int MaxCount = 8;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Writes slot Count and then increments it; the ninth Add throws.
        /// </summary>
        public void Add(ref KillOneInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedKillOneInfo_8", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(KillOneInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedKillOneInfo_8", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Copies the source's Count and its first Count elements through KillOneInfo's CopyFrom.
        /// </summary>
        public void CopyFrom(ref RepeatedKillOneInfo_8 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedOneFightInfo_16
    {
        /// <summary>
        /// 464 * 16 = 7424 bytes, so by-value copies of this struct carry over 7 KB.
        /// </summary>
        private const int BuffSize = 464 * 16;
        public const int MaxCount = 16;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// The ref overload avoids a 464-byte parameter copy. The guard throws once Count reaches
        /// 16.
        /// </summary>
        public void Add(ref OneFightInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedOneFightInfo_16", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(OneFightInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedOneFightInfo_16", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Each 464-byte slot goes through OneFightInfo's own CopyFrom, reached by reference from
        /// the indexer, rather than through a whole-value copy.
        /// </summary>
        public void CopyFrom(ref RepeatedOneFightInfo_16 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedIDValue64Up_32
    {
        /// <summary>
        /// 16 * 32 = 512 bytes: 16 per slot for 32 slots.
        /// </summary>
        private const int BuffSize = 16 * 32;
        public const int MaxCount = 32;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Writes slot Count and then increments it; with Count at 32, the call throws and the list
        /// is unchanged.
        /// </summary>
        public void Add(ref IDValue64Up item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedIDValue64Up_32", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(IDValue64Up item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedIDValue64Up_32", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Copies Count and then the first Count elements through IDValue64Up's CopyFrom.
        /// </summary>
        public void CopyFrom(ref RepeatedIDValue64Up_32 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedBattleHeroBriefInfo_6
    {
        /// <summary>
        /// 64 * 6 = 384 bytes: six slots of 64 bytes.
        /// </summary>
        private const int BuffSize = 64 * 6;
        public const int MaxCount = 6;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Capacity is 6; a seventh Add throws with the text class RepeatedBattleHeroBriefInfo_6
        /// count6.
        /// </summary>
        public void Add(ref BattleHeroBriefInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedBattleHeroBriefInfo_6", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(BattleHeroBriefInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedBattleHeroBriefInfo_6", Count));
            }
            this.Get(Count++) = item;
        }


        public void CopyFrom(ref RepeatedBattleHeroBriefInfo_6 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// Resets Count only when it is non-zero, leaving the bytes in all six slots in place.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedSpellStatisticsOne_40
    {
        /// <summary>
        /// 40 * 40 = 1600 bytes: 40 slots of 40 bytes each.
        /// </summary>
        private const int BuffSize = 40 * 40;
        public const int MaxCount = 40;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Appends at slot Count. The check runs before the increment, so the 40th element still
        /// fits and the 41st throws.
        /// </summary>
        public void Add(ref SpellStatisticsOne item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedSpellStatisticsOne_40", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(SpellStatisticsOne item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedSpellStatisticsOne_40", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Copies Count and then each live element through SpellStatisticsOne's CopyFrom.
        /// </summary>
        public void CopyFrom(ref RepeatedSpellStatisticsOne_40 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedSpellStatisticsHero_20
    {
        /// <summary>
        /// 1624 * 20 = 32480 bytes, so each by-value copy of this struct moves about 32 KB.
        /// </summary>
        private const int BuffSize = 1624 * 20;
        public const int MaxCount = 20;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// The ref overload spares a 1624-byte parameter copy; the guard throws once 20 elements
        /// are stored.
        /// </summary>
        public void Add(ref SpellStatisticsHero item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedSpellStatisticsHero_20", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(SpellStatisticsHero item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedSpellStatisticsHero_20", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Element-wise copy: only the first Count of the 20 slots are written, each through
        /// SpellStatisticsHero's CopyFrom.
        /// </summary>
        public void CopyFrom(ref RepeatedSpellStatisticsHero_20 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedFightHeroInfo_6
    {
        /// <summary>
        /// 24 * 6 = 144 bytes: six slots of 24 bytes.
        /// </summary>
        private const int BuffSize = 24 * 6;
        public const int MaxCount = 6;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Capacity is 6: slot Count is written, then Count is incremented, and at Count 6 the call
        /// throws instead.
        /// </summary>
        public void Add(ref FightHeroInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedFightHeroInfo_6", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(FightHeroInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedFightHeroInfo_6", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Copies Count and then the first Count elements through FightHeroInfo's CopyFrom.
        /// </summary>
        public void CopyFrom(ref RepeatedFightHeroInfo_6 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// Count drops to zero while the element bytes stay in the buffer until Add overwrites
        /// them.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedHeroInfo_8
    {
        /// <summary>
        /// 736 * 8 = 5888 bytes: 736 per slot across 8 slots.
        /// </summary>
        private const int BuffSize = 736 * 8;
        public const int MaxCount = 8;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// The ref overload avoids a 736-byte parameter copy. Count 7 fills the last slot, and the
        /// next call throws.
        /// </summary>
        public void Add(ref HeroInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedHeroInfo_8", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(HeroInfo item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedHeroInfo_8", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Copies the source's Count and its first Count elements through HeroInfo's CopyFrom.
        /// </summary>
        public void CopyFrom(ref RepeatedHeroInfo_8 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
    public partial struct RepeatedCSSpellCastData_16
    {
        /// <summary>
        /// 40 * 16 = 640 bytes: 40 per slot across 16 slots.
        /// </summary>
        private const int BuffSize = 40 * 16;
        public const int MaxCount = 16;

        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Writes slot Count and then increments it; the seventeenth Add throws with the text class
        /// RepeatedCSSpellCastData_16 count16.
        /// </summary>
        public void Add(ref CSSpellCastData item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedCSSpellCastData_16", Count));
            }
            this.Get(Count++) = item;
        }

        public void Add(CSSpellCastData item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class {0} count{1}", "RepeatedCSSpellCastData_16", Count));
            }
            this.Get(Count++) = item;
        }


        /// <summary>
        /// Copies Count and then each live element through CSSpellCastData's CopyFrom.
        /// </summary>
        public void CopyFrom(ref RepeatedCSSpellCastData_16 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i].CopyFrom(ref other[i]); ;
            }
        }


        public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                this.Count = 0;
            }
        }

        /// <summary>
        /// Renders indices 0 to Count-1 inside braces, with each element's text following its
        /// bracketed index.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ss = new StringBuilder();
            ss.Append("{\n");
            for (int i = 0; i < Count; ++i)
            {
                ss.Append("[" + i.ToString() + "]:");
                ss.Append(this.Get(i).ToString());
            }
            ss.Append('}');
            return ss.ToString();
        }
    }
}
