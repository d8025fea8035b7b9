/*
 * Holds up to 32 ShopData values in a 512-byte fixed buffer, with Count marking the live prefix.
 * Add stores each new item at slot Count through the reference Get returns. CopyFrom deep-copies
 * another list's live elements, and RemoveAll or Clear empty the list by resetting Count alone.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedShopData_32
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

        public void Add(ref ShopData item)
        {
            // Tested before Count++, so Add on a full list throws and Count remains 32. At Count
            // 31 the item goes to slot 31 and Count becomes 32.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedShopData_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(ShopData item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedShopData_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedShopData_32 other)
        {
            // Count is copied first, so the loop runs over other.Count elements, each copied with
            // ShopData.CopyFrom. The source is taken by ref to avoid copying it.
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
            // Stored bytes stay in the buffer, matching the result of RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // A single newline after the brace. Items then follow as [0]:...[1]:....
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
