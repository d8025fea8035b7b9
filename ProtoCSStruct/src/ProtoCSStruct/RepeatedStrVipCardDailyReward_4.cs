/*
 * A four-slot list of StrVipCardDailyReward values in a 96-byte inline buffer, tracked by Count.
 * Add appends while Count is below 4, CopyFrom copies another list's live elements, and RemoveAll
 * or Clear empties it by setting Count to zero.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedStrVipCardDailyReward_4
	{
		const int BuffSize = 96;

		public const int MaxCount = 4;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref StrVipCardDailyReward item)
		{
			if (Count >= MaxCount)
			{
				// This is thrown on the fifth Add, when Count is already 4.
				throw new ArgumentOutOfRangeException("class RepeatedStrVipCardDailyReward_4 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(StrVipCardDailyReward item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrVipCardDailyReward_4 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedStrVipCardDailyReward_4 other)
		{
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
			// Only the opening brace gets a newline; the elements and the closing brace follow
			// without separators.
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
