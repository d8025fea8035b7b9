/*
 * Keeps up to 256 StrPassCardDesc values in a 24576-byte inline buffer, counted by Count. Add
 * appends at index Count, while CopyFrom and ToString each loop over the first Count slots.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedStrPassCardDesc_256
	{
		const int BuffSize = 24576;

		public const int MaxCount = 256;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref StrPassCardDesc item)
		{
			if (Count >= MaxCount)
			{
				// This is reached when Count is already 256; the message includes the current
				// Count.
				throw new ArgumentOutOfRangeException("class RepeatedStrPassCardDesc_256 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(StrPassCardDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrPassCardDesc_256 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedStrPassCardDesc_256 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll()
		{
			// Old bytes stay in the buffer beyond Count and are overwritten by the next Adds.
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
