/*
 * Stores up to 32 DBOneMapPosition entries inline in a fixed buffer, with Count giving the number
 * of valid leading slots. Both Add overloads check capacity, store the entry at slot Count and
 * advance Count. CopyFrom adopts another list's Count and copies that many entries, and ToString
 * lists each live entry by index.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBOneMapPosition_32 
	{
		/// <summary>
		/// At 56 bytes per entry and 32 slots, the buffer is 1792 bytes.
		/// </summary>
		const int BuffSize = 56 * 32;
		public const int MaxCount = 32;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBOneMapPosition_32.MaxCount;
		}
		public void Add(ref DBOneMapPosition item)
		{
			if(this.Count >= RepeatedDBOneMapPosition_32.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBOneMapPosition_32 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void Add(DBOneMapPosition item)
		{
			if(this.Count >= RepeatedDBOneMapPosition_32.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBOneMapPosition_32 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBOneMapPosition_32 other)
		{
			this.Count = other.Count;
			for(var i = 0;i < this.Count;i++)
			{
				// Each slot is filled through the element's own CopyFrom rather than by
				// whole-value assignment.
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
