/*
 * A list of up to 128 StrMonthlyCardDesc values held inline in a 10240-byte buffer, with Count as
 * the number of used slots. Add appends after a capacity check, CopyFrom mirrors another list slot
 * by slot, and ToString prints each slot with its index.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedStrMonthlyCardDesc_128
	{
		const int BuffSize = 10240;

		public const int MaxCount = 128;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref StrMonthlyCardDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrMonthlyCardDesc_128 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(StrMonthlyCardDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrMonthlyCardDesc_128 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedStrMonthlyCardDesc_128 other)
		{
			// Count is set before copying, so if other holds 3 items only slots 0 to 2 are
			// rewritten.
			Count = other.Count;
			for (int i = 0; i < Count; i++)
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
		    if (Count != 0)
		    {
                Count = 0;
            }
        }
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append( "[" + i.ToString() + "]:");
				stringBuilder.Append(this.Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}

}
