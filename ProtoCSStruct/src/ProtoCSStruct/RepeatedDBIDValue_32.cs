/*
 * Stores up to 32 DBIDValue entries inline in a 512-byte fixed buffer, counted by Count. Elements
 * are appended by Add, copied over by CopyFrom and rendered by ToString, each loop limited to
 * indices below Count.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBIDValue_32
	{
		const int BuffSize = 512;

		public const int MaxCount = 32;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref DBIDValue item)
		{
			// The check uses >= so that with Count at 32 no write reaches past the last slot.
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBIDValue_32 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(DBIDValue item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBIDValue_32 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBIDValue_32 other)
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
		/// <summary>
		/// Only Count changes; the 512 buffer bytes stay as they were.
		/// </summary>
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
