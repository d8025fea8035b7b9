/*
 * Stores up to 32 StrPayPrepayItemDesc values inline in a 7168-byte buffer, with Count giving how
 * many are live. Both Add overloads check for a full list before writing, and CopyFrom and
 * ToString loop over indices 0 to Count minus one.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedStrPayPrepayItemDesc_32
	{
		const int BuffSize = 7168;

		public const int MaxCount = 32;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref StrPayPrepayItemDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrPayPrepayItemDesc_32 count" + Count);
			}
			// With Count 31 the item goes to slot 31, Count becomes 32 and the list is full.
			Get(Count++) = item;
		}
		public void Add(StrPayPrepayItemDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrPayPrepayItemDesc_32 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedStrPayPrepayItemDesc_32 other)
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
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append( "[" + i.ToString() + "]:");
				// Each element's own ToString supplies the text after its index label.
				stringBuilder.Append(this.Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}

}
