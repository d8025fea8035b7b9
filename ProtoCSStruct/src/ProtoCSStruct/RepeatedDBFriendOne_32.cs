/*
 * Holds up to 32 DBFriendOne values in a 9984-byte inline buffer, with Count marking how many
 * leading slots are filled. Add stores at slot Count through the reference Get returns. CopyFrom
 * deep-copies another list's live elements in order, and RemoveAll or Clear empty the list by
 * setting Count to zero.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedDBFriendOne_32
    {
            private const int BuffSize = 9984;
        public const int MaxCount = 32;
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

        public void Add(ref DBFriendOne item)
        {
            // The capacity test precedes Count++, so a full list throws with Count left at 32. At
            // Count 31 the item goes to slot 31 and Count becomes 32.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBFriendOne_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(DBFriendOne item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBFriendOne_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedDBFriendOne_32 other)
        {
            // The loop runs over other.Count elements and copies each via DBFriendOne.CopyFrom.
            // Slots above that keep old bytes outside Count. The ref parameter avoids copying the
            // source struct.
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
            // The stored element bytes are left in place, the same outcome as RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // One newline after the brace, then [0]:...[1]:... with no separator between items.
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
