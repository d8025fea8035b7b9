/*
 * Stores up to 16 TypeIDValue32 values in a 256-byte inline buffer, with Count marking the live
 * prefix. Add appends with a capacity check, CopyFrom copies element by element through each
 * element's CopyFrom, and ToString prints the live slots.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedTypeIDValue32_16
	{
		const int BuffSize = 256;

		public const int MaxCount = 16;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref TypeIDValue32 item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedTypeIDValue32_16 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(TypeIDValue32 item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedTypeIDValue32_16 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedTypeIDValue32_16 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				// The indexer returns a reference, so CopyFrom acts on the slot in this buffer
				// rather than on a copy.
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll()
		{
			// Buffer contents are kept; only Count drops to zero.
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
