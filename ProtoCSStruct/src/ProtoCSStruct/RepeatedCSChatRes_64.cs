/*
 * Holds up to 64 CSChatRes values in a 47104-byte inline buffer, with Count marking how many
 * leading slots are live. Add stores each new item in slot Count through the reference Get
 * returns. CopyFrom rebuilds this list from another one element by element. RemoveAll and Clear
 * empty the list by resetting Count alone.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedCSChatRes_64
    {
            private const int BuffSize = 47104;
        public const int MaxCount = 64;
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

        public void Add(ref CSChatRes item)
        {
            // The check comes before Count++, so a failed Add leaves Count at 64. At Count 63 the
            // item goes into slot 63 and Count becomes 64.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSChatRes_64 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(CSChatRes item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSChatRes_64 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedCSChatRes_64 other)
        {
            // Only the first other.Count slots are copied, each through CSChatRes.CopyFrom. Later
            // slots keep their old bytes but lie outside Count. Taking the source by ref avoids
            // copying the whole struct as an argument.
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
            // The buffer is not zeroed, and Clear ends in the same state as RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // A newline follows only the opening brace, and items run on as [0]:...[1]:... with no
            // separator between them.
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
