/*
 * Holds up to 16 StrVipCfgDesc entries in a 10752-byte inline buffer, with Count as the number of
 * slots in use. Add writes slots through Get's reference, CopyFrom copies them from another list,
 * and ToString lists them.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedStrVipCfgDesc_16
	{
		const int BuffSize = 10752;

		public const int MaxCount = 16;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Taking the item by ref avoids copying it into the parameter; it is still copied once
		/// into the buffer slot.
		/// </summary>
		public void Add(ref StrVipCfgDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrVipCfgDesc_16 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(StrVipCfgDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrVipCfgDesc_16 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedStrVipCfgDesc_16 other)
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
		    // The end state is the same as RemoveAll: Count is zero and the buffer is unchanged.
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
