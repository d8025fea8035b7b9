/*
 * Holds up to 30 TypeIDValue32 values in a 480-byte inline buffer, with Count as the number of
 * occupied slots. Add writes through the reference Get returns at slot Count. CopyFrom copies
 * another list's live prefix element by element through the element's own CopyFrom. RemoveAll and
 * Clear empty the list by zeroing Count.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedTypeIDValue32_30
    {
            private const int BuffSize = 480;
        public const int MaxCount = 30;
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

        public void Add(ref TypeIDValue32 item)
        {
            // The capacity check runs before Count++, so a full list throws with Count left at 30.
            // At Count 29 the item fills slot 29 and Count becomes 30.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDValue32_30 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(TypeIDValue32 item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedTypeIDValue32_30 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedTypeIDValue32_30 other)
        {
            // Only other.Count elements are copied via TypeIDValue32.CopyFrom, and higher slots
            // keep old bytes outside Count. The ref parameter avoids an argument copy.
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
            // The buffer is not cleared, so the end state matches RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Only one newline, after the brace. Each item follows as [i]:text.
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
