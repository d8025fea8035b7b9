/*
 * Stores up to 32 longs in a 256-byte inline buffer, with Count telling how many are in use.
 * Appends go through Add and bulk copies through CopyFrom, and CalculateSize sums tag, length
 * prefix and data size for a non-empty list.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedLong_32
	{
		const int BuffSize = 32 * 8;

		public const int MaxCount = 32;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref long item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedLong_32 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(long item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedLong_32 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedLong_32 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				// Longs are plain values, so assignment copies each one and no per-element
				// CopyFrom is needed.
				this[i] = other[i];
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
		public int CalculateSize(uint tag)
		{
			// With no elements the result is 0, so nothing is counted for this field.
			if (Count == 0)
			{
				return 0;
			}
			int dataSize = CalculateDataSize();
			return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append('{');
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append(this.Get(i).ToString());
				stringBuilder.Append(',');
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
}
