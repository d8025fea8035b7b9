/*
 * Holds up to 18 CSSysLoginNotice values in a 152928-byte inline buffer, with Count counting the
 * used leading slots. Add writes a new element at slot Count through the reference Get returns.
 * CopyFrom rebuilds this list from another one element by element. RemoveAll and Clear empty the
 * list by resetting Count and leave the bytes alone.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedCSSysLoginNotice_18
    {
            private const int BuffSize = 152928;
        public const int MaxCount = 18;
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

        public void Add(ref CSSysLoginNotice item)
        {
            // The check comes before Count++, so Add on a full list throws with Count still 18. At
            // Count 17 the item fills slot 17 and Count becomes 18.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSSysLoginNotice_18 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(CSSysLoginNotice item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSSysLoginNotice_18 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedCSSysLoginNotice_18 other)
        {
            // Count is copied up front and limits the loop to other.Count elements, each copied
            // with CSSysLoginNotice.CopyFrom. The ref parameter keeps this very large struct from
            // being copied as an argument.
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
            // Nothing in the buffer is erased, and the result is the same as RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // One newline after the brace, then [0]:...[1]:... with items run together.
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
