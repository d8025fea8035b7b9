/*
 * Holds up to 8 CSGameNoticeOne values in a 19264-byte fixed buffer, with Count counting the
 * occupied leading slots. Add assigns into slot Count through the reference Get returns. CopyFrom
 * deep-copies the live elements of another list, and RemoveAll or Clear reset Count without
 * touching stored bytes.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedCSGameNoticeOne_8
    {
            private const int BuffSize = 19264;
        public const int MaxCount = 8;
        public int Count;

        // databuff
        public fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            // This returns the literal 8, which matches MaxCount.
            return 8;
        }

        public void Add(ref CSGameNoticeOne item)
        {
            // The literal 8 equals MaxCount, and the test precedes Count++. A full list throws
            // with Count left at 8, while at Count 7 the item fills slot 7 and Count becomes 8.
            if (Count >= 8)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSGameNoticeOne_8 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(CSGameNoticeOne item)
        {
            if (Count >= 8)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSGameNoticeOne_8 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedCSGameNoticeOne_8 other)
        {
            // Count is copied first and bounds the loop, so exactly other.Count elements go
            // through CSGameNoticeOne.CopyFrom. The ref parameter avoids copying the large source
            // struct.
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
            // Leaves the buffer contents in place and only forgets them, as RemoveAll does.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // A newline after the brace is the only line break. Items follow as [0]:...[1]:....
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
