/*
 * Stores up to 8 DBFriendHeroOne values inline in a 192-byte fixed buffer, and Count says how many
 * leading slots hold data. Both Add overloads check capacity and then write through the reference
 * returned by Get, while ToString walks only the first Count slots.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBFriendHeroOne_8
	{
		const int BuffSize = 192;

		public const int MaxCount = 8;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref DBFriendHeroOne item)
		{
			// At Count 8 the buffer is full, so a ninth Add throws before Count changes.
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendHeroOne_8 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(DBFriendHeroOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendHeroOne_8 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBFriendHeroOne_8 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll()
		{
			// Buffer bytes are left as they were; later Adds overwrite them.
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
