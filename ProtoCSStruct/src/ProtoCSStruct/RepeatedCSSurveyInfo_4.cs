/*
 * Holds up to 4 CSSurveyInfo values in a 2112-byte fixed buffer, with Count marking the live
 * slots. Add checks the limit and writes through the reference Get returns at slot Count. CopyFrom
 * deep-copies the live elements of another list, and RemoveAll or Clear reset only Count.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedCSSurveyInfo_4
    {
            private const int BuffSize = 2112;
        public const int MaxCount = 4;
        public int Count;

        // databuff
        public fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            // This returns the literal 4, the same value as MaxCount.
            return 4;
        }

        public void Add(ref CSSurveyInfo item)
        {
            // The literal 4 equals MaxCount and is tested before Count++. At Count 3 the item goes
            // to slot 3 and Count becomes 4, after which the next Add throws with Count still 4.
            if (Count >= 4)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSSurveyInfo_4 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(CSSurveyInfo item)
        {
            if (Count >= 4)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedCSSurveyInfo_4 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedCSSurveyInfo_4 other)
        {
            // The loop copies exactly other.Count elements via CSSurveyInfo.CopyFrom. Passing the
            // source by ref avoids an argument copy.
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
            // Element bytes are not cleared, so the final state equals that after RemoveAll.
            Count = 0;
        }

        #region debug
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            // A single newline follows the brace. Each item is written as [i]:text with no
            // separator.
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
