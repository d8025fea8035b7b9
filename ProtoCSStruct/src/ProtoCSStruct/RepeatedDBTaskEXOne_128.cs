/*
 * Holds up to 128 DBTaskEXOne values inline, using a fixed byte buffer and a Count of live slots.
 * Add appends at index Count and refuses to add once 128 values are stored. CopyFrom mirrors
 * another list element by element up to its Count, and ToString prints every live value with its
 * index.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBTaskEXOne_128 
	{
		/// <summary>
		/// At 56 bytes per value and 128 slots, the buffer is 7168 bytes.
		/// </summary>
		const int BuffSize = 56 * 128;
		public const int MaxCount = 128;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBTaskEXOne_128.MaxCount;
		}
		public void Add(ref DBTaskEXOne item)
		{
			if(this.Count >= RepeatedDBTaskEXOne_128.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBTaskEXOne_128 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void Add(DBTaskEXOne item)
		{
			if(this.Count >= RepeatedDBTaskEXOne_128.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBTaskEXOne_128 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBTaskEXOne_128 other)
		{
			this.Count = other.Count;
			for(var i = 0;i < this.Count;i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			// Only Count is set to 0. The old element bytes remain in the buffer until later Add
			// calls overwrite them.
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
