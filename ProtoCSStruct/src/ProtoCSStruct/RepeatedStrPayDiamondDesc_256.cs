/*
 * Holds up to 256 StrPayDiamondDesc values in a 253952-byte inline buffer, with Count marking the
 * used prefix. Add writes through the reference from Get, CopyFrom goes through each element's own
 * CopyFrom, and RemoveAll and Clear only zero Count.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedStrPayDiamondDesc_256
	{
		const int BuffSize = 253952;

		public const int MaxCount = 256;

		public int Count;

		/// <summary>
		/// The whole buffer is part of the struct, so passing or assigning it by value moves all
		/// 253952 bytes; CopyFrom and one Add overload take their argument by ref.
		/// </summary>
		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref StrPayDiamondDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrPayDiamondDesc_256 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(StrPayDiamondDesc item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedStrPayDiamondDesc_256 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedStrPayDiamondDesc_256 other)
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
				stringBuilder.Append(this.Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}

}
