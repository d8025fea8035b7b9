/*
 * Holds up to 32 CSFriendOneStatus values in a 512-byte inline buffer, with Count as the number of
 * slots in use. Add places an item at slot Count through the reference Get returns, and CopyFrom
 * copies the live prefix of another list element by element. RemoveAll and Clear just set Count to
 * zero.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedCSFriendOneStatus_32
    {
            private const int BuffSize = 512;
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

        public void Add(ref CSFriendOneStatus item)
        {
            // Capacity is checked before Count++, so an overflowing Add throws with Count
            // unchanged at 32. At Count 31 the item goes to slot 31 and Count reaches 32.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSFriendOneStatus_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(CSFriendOneStatus item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSFriendOneStatus_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedCSFriendOneStatus_32 other)
        {
            // Only other.Count elements are copied, each via CSFriendOneStatus.CopyFrom. Any slots
            // beyond that keep stale bytes outside Count. The source arrives by ref, so it is not
            // copied as an argument.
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
            // Returning early on an empty list gives the same result as setting zero. Nothing in
            // the buffer is erased.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // Only one newline is written, after the brace. Items follow as [i]:text with nothing
            // between them.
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
