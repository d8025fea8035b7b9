/*
 * Holds up to 32 CSFriendGiftData values in a 768-byte fixed buffer inside the struct, with Count
 * marking the live prefix. Both Add overloads check capacity, then assign through the writable
 * reference Get returns. CopyFrom deep-copies each live element with the element's own CopyFrom.
 * Emptying only rewinds Count.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedCSFriendGiftData_32
    {
            private const int BuffSize = 768;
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

        public void Add(ref CSFriendGiftData item)
        {
            // The test runs before Count++. A list already at 32 throws and keeps Count at 32,
            // while at Count 31 the item fills slot 31 and Count becomes 32.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSFriendGiftData_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(CSFriendGiftData item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSFriendGiftData_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedCSFriendGiftData_32 other)
        {
            // Count is taken from the source first, so the loop copies exactly that many elements.
            // The ref parameter passes the source without copying the struct.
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
            // Old element bytes stay in the buffer. They are simply no longer counted, the same
            // result as RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // The output has a single newline after the brace, with each item prefixed by its
            // index, e.g. {\n[0]:a[1]:b}.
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
