/*
 * Holds up to 50 RankTopPlayerInfo values in a 9600-byte inline buffer, with Count giving how many
 * slots are in use. Add assigns into slot Count through the reference Get returns, once capacity
 * is checked. CopyFrom copies the live prefix of another list element by element. RemoveAll and
 * Clear reset Count and leave the bytes alone.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedRankTopPlayerInfo_50
    {
            private const int BuffSize = 9600;
        public const int MaxCount = 50;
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

        public void Add(ref RankTopPlayerInfo item)
        {
            // The check precedes Count++, so a full list throws and Count stays 50. At Count 49
            // the item lands in slot 49 and Count becomes 50.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedRankTopPlayerInfo_50 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(RankTopPlayerInfo item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedRankTopPlayerInfo_50 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedRankTopPlayerInfo_50 other)
        {
            // Exactly other.Count elements are copied via RankTopPlayerInfo.CopyFrom, and slots
            // beyond keep stale bytes outside Count. The ref parameter avoids copying the source.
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
            // Nothing is erased, so the outcome is identical to RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // One newline after the brace, then [i]:text for each item with nothing in between.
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
