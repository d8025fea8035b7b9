/*
 * Holds up to 256 CSRealmBrief values in a 63488-byte inline buffer, with Count giving the number
 * in use. Each Add stores into slot Count through the reference Get returns. CopyFrom copies
 * another list's live prefix one element at a time, and RemoveAll or Clear empty the list by
 * zeroing Count.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedCSRealmBrief_256
    {
            private const int BuffSize = 63488;
        public const int MaxCount = 256;
        public int Count;

        // databuff
        public fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref CSRealmBrief item)
        {
            // Capacity is tested before Count++, so Add on a full list throws and Count stays 256.
            // At Count 255 the item lands in slot 255 and Count becomes 256.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSRealmBrief_256 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(CSRealmBrief item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSRealmBrief_256 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedCSRealmBrief_256 other)
        {
            // Only the first other.Count elements are copied, each with CSRealmBrief.CopyFrom.
            // Slots past that keep old bytes but are outside Count. The ref parameter means the
            // source struct is not copied.
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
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
            if(Count == 0)
            {
                return;
            }
            // The stored bytes remain, and the outcome matches RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // The output has one newline after the brace, then [i]:text for each live item with no
            // separator between items.
            sb.Append("\n");
            for (int i = 0; i < Count; ++i)
            {
                sb.Append("[" + i + "]:");
                sb.Append(Get(i).ToString());
            }
            sb.Append("}");
            return sb.ToString();
        }
        #endregion
    }
}
