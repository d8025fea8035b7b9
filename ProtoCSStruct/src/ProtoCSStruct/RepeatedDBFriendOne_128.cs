/*
 * A fixed-capacity list of up to 128 DBFriendOne values, stored inline in a 39936-byte buffer and
 * counted by Count. Slots are filled in order by Add, read through Get or the indexer, and printed
 * by ToString.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBFriendOne_128
	{
		const int BuffSize = 39936;

		public const int MaxCount = 128;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref DBFriendOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendOne_128 count" + Count);
			}
			// Get returns a reference, so this assignment writes the item straight into the buffer
			// slot.
			Get(Count++) = item;
		}
		public void Add(DBFriendOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendOne_128 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBFriendOne_128 other)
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
			// Output starts with a brace and a newline, then each element is prefixed with its
			// index, for example [0]: before the first.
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
