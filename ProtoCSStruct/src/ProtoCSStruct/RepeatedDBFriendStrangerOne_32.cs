/*
 * Holds up to 32 DBFriendStrangerOne values in a 10496-byte inline buffer, with Count as the
 * number of leading slots in use. Add and CopyFrom fill slots, while RemoveAll and Clear empty the
 * list by zeroing Count only.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBFriendStrangerOne_32
	{
		const int BuffSize = 10496;

		public const int MaxCount = 32;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref DBFriendStrangerOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendStrangerOne_32 count" + Count);
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// This overload takes the item by value, so the caller's struct is copied once into the
		/// parameter and again into the buffer; the ref overload skips the first copy.
		/// </summary>
		public void Add(DBFriendStrangerOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendStrangerOne_32 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBFriendStrangerOne_32 other)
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
