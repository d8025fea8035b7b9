/*
 * Keeps up to 32 DBFriendOneOp entries in a 10240-byte inline buffer, tracked by Count. Add
 * appends after a check against MaxCount, and CopyFrom takes the other list's Count and then
 * copies that many elements through each element's own CopyFrom.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBFriendOneOp_32
	{
		const int BuffSize = 10240;

		public const int MaxCount = 32;

		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount() { return Count; }
		public int GetMaxCount() { return MaxCount; }

		public void Add(ref DBFriendOneOp item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendOneOp_32 count" + Count);
			}
			Get(Count++) = item;
		}
		public void Add(DBFriendOneOp item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException("class RepeatedDBFriendOneOp_32 count" + Count);
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedDBFriendOneOp_32 other)
		{
			// Count is taken from other first, so the loop runs over exactly the slots other
			// fills; slots past it keep their old bytes.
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
