/*
 * Holds up to 64 DBFriendChatOne values inline in a fixed 45568-byte buffer, with Count marking
 * how many leading slots are live. Add writes through the reference returned by Get into the slot
 * at Count, CopyFrom copies element by element, and RemoveAll and Clear only reset Count.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBFriendChatOne_64
	{
		const int BuffSize = 45568;

		public const int MaxCount = 64;

		public int Count;

		/// <summary>
		/// Elements live inline here, so copying the struct by value copies all 45568 bytes.
		/// </summary>
		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref DBFriendChatOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendChatOne_64 count" + Count);
			}
			// The item lands in the slot numbered by the old Count: with Count 5 it goes to slot 5
			// and Count becomes 6.
			Get(Count++) = item;
		}
		public void Add(DBFriendChatOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendChatOne_64 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBFriendChatOne_64 other)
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
