/*
 * Holds up to 128 longs inline in a 1024-byte buffer, with Count marking the used prefix. Elements
 * are plain values, so CopyFrom assigns them directly. CalculateSize reports the bytes the list
 * takes when written as one tagged, length-prefixed field.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedLong_128
	{
		/// <summary>
		/// There are 128 slots of 8 bytes each, 1024 bytes in all.
		/// </summary>
		const int BuffSize = 128 * 8;

		public const int MaxCount = 128;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref long item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedLong_128 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(long item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedLong_128 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedLong_128 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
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
			// Each value is followed by a comma, so 3 and 9 print as {3,9,} and an empty list
			// prints as {}.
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
