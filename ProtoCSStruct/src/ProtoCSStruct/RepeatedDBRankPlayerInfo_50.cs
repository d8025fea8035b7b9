/*
 * Holds up to 50 DBRankPlayerInfo values in a 9600-byte fixed buffer, with Count giving the number
 * of live slots. Add places each item at slot Count through the reference Get returns. CopyFrom
 * copies another list's live prefix element by element. RemoveAll and Clear forget the contents by
 * resetting Count only.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedDBRankPlayerInfo_50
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

        public void Add(ref DBRankPlayerInfo item)
        {
            // Tested before Count++, so Add on a full list throws and Count remains 50. At Count
            // 49 the item fills slot 49 and Count becomes 50.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBRankPlayerInfo_50 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(DBRankPlayerInfo item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBRankPlayerInfo_50 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedDBRankPlayerInfo_50 other)
        {
            // Count is set first and bounds the loop, so exactly other.Count elements pass through
            // DBRankPlayerInfo.CopyFrom. The source is passed by ref and not copied.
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
            // Bytes of removed elements stay in the buffer, and the end state equals that after
            // RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // A single newline after the brace. Items then run on as [i]:text.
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
