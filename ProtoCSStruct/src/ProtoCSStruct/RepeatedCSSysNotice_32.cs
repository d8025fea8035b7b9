/*
 * Holds up to 32 CSSysNotice values in a 281344-byte fixed buffer, with Count as the number of
 * live slots. Add assigns into slot Count through the reference Get returns, after a capacity
 * check. CopyFrom copies the live prefix of another list through each element's CopyFrom.
 * RemoveAll and Clear only reset Count.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedCSSysNotice_32
    {
            private const int BuffSize = 281344;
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

        public void Add(ref CSSysNotice item)
        {
            // Checked before Count++, so an overflowing Add throws and Count stays 32. At Count 31
            // the item goes to slot 31 and Count becomes 32.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSSysNotice_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(CSSysNotice item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSSysNotice_32 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedCSSysNotice_32 other)
        {
            // Only other.Count elements are copied, and any higher slots keep stale bytes outside
            // Count. Taking the source by ref avoids copying a struct of this size.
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
            // The buffer keeps its old contents, so Clear ends exactly like RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // The only newline is the one after the brace. Each item follows as [i]:text.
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
