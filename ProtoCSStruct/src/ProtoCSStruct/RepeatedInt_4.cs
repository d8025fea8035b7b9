/*
 * A fixed list of up to four ints in a 16-byte inline buffer, with Count giving the live entries.
 * Besides Add and CopyFrom, it computes the encoded size of the list as one length-prefixed field.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedInt_4
	{
		const int BuffSize = 4 * 4;

		public const int MaxCount = 4;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref int item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedInt_4 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(int item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedInt_4 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedInt_4 other)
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
			// An empty list contributes no bytes at all, not even a tag.
			if (Count == 0)
			{
				return 0;
			}
			int dataSize = CalculateDataSize();
			// The total is tag size plus length prefix size plus data size: if the data takes 3
			// bytes and the tag and prefix take 1 byte each, the result is 5.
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
