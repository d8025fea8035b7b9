/*
 * Keeps up to 256 strMarketShopGoodsDesc values in a 40960-byte inline buffer, with Count as the
 * number of used slots. Add fills slots in order, CopyFrom mirrors another list's Count and
 * elements, and RemoveAll and Clear reset only Count.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedstrMarketShopGoodsDesc_256
	{
		const int BuffSize = 40960;

		public const int MaxCount = 256;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref strMarketShopGoodsDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedstrMarketShopGoodsDesc_256 count" + Count);
			}
			// The slot index is the Count before the increment, so with Count 0 the first item
			// lands in slot 0.
			Get(Count++) = item;
		}
		public void Add(strMarketShopGoodsDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedstrMarketShopGoodsDesc_256 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedstrMarketShopGoodsDesc_256 other)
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
				// An index label such as [2]: comes right before the element's text, with no
				// separator between elements.
				stringBuilder.Append( "[" + i.ToString() + "]:");
				stringBuilder.Append(this.Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}

}
