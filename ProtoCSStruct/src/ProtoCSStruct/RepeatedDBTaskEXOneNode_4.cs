/*
 * Keeps up to four DBTaskEXOneNode values in a small inline buffer, where Count is the number of
 * valid leading slots. Add stores the item at slot Count and then advances Count, and it throws
 * when all four slots are used. CopyFrom copies another list up to its Count, and RemoveAll and
 * Clear reset Count.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBTaskEXOneNode_4 
	{
		/// <summary>
		/// At 8 bytes per node and 4 slots, the buffer is 32 bytes.
		/// </summary>
		const int BuffSize = 8 * 4;
		public const int MaxCount = 4;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBTaskEXOneNode_4.MaxCount;
		}
		public void Add(ref DBTaskEXOneNode item)
		{
			// With MaxCount at 4, a fifth Add throws, and the exception message includes the
			// current Count.
			if(this.Count >= RepeatedDBTaskEXOneNode_4.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBTaskEXOneNode_4 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void Add(DBTaskEXOneNode item)
		{
			if(this.Count >= RepeatedDBTaskEXOneNode_4.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBTaskEXOneNode_4 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBTaskEXOneNode_4 other)
		{
			this.Count = other.Count;
			for(var i = 0;i < this.Count;i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			this.Count = 0;
		}

		public void Clear()
		{
			if(this.Count == 0)
				return;
			this.Count = 0;
		}

		public override String ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for(int i = 0;i < this.Count;i++)
			{
				builder.Append("[" + i+ "]:");
				builder.Append(this.Get(i).ToString());
			}
			builder.Append('}');
			return builder.ToString();
		}
	}
}
