/*
 * Holds up to 16 FixedStructString64 values in a 2176-byte inline buffer, with Count marking the
 * live slots. Items can be added as whole structs or as a string that is written straight into the
 * next slot. CopyFrom copies another list's live prefix through each element's CopyFrom. RemoveAll
 * and Clear only reset Count.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedFixedStructString64_16
    {
            private const int BuffSize = 2176;
        public const int MaxCount = 16;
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

        public void Add(ref FixedStructString64 item)
        {
            // The test comes before Count++, so a full list throws with Count still 16. At Count
            // 15 the item fills slot 15 and Count becomes 16.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedFixedStructString64_16 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(FixedStructString64 item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedFixedStructString64_16 count{0}", Count));
            }
                        Get(Count++) = item;
        }
				public void Add(string item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedFixedStructString64_16 count{0}", Count));
            }
                        // Get returns a writable reference, so SetString fills slot Count in place
                        // without building a separate struct. How an over-long or null string is
                        // handled is up to SetString.
                        Get(Count++).SetString(item);
        }

        public void CopyFrom(ref RepeatedFixedStructString64_16 other)
        {
            // Only other.Count elements are copied, and higher slots keep stale bytes. The ref
            // parameter avoids copying the source struct.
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
            // The buffer is untouched, so this matches RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Each entry is quoted and followed by a comma, so strings a and b print as {"a","b",}
            // and an empty list prints as {}.
            for (int i = 0; i < Count; ++i)
            {
                sb.Append('"');
                sb.Append(Get(i).ToString());
                sb.Append('"');
                sb.Append(',');
            }

            sb.Append("}");
            return sb.ToString();
        }
        #endregion
    }
}
