/*
 * Stores up to 64 DBWorldMapEventData entries inline in a fixed byte buffer, and Count marks how
 * many leading slots are live. Add writes slot Count and then increments it, and throws once the
 * list is full. CopyFrom copies another list entry by entry, and RemoveAll and Clear empty the
 * list by resetting Count.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBWorldMapEventData_64 
	{
		/// <summary>
		/// At 24 bytes per entry and 64 slots, the buffer is 1536 bytes.
		/// </summary>
		const int BuffSize = 24 * 64;
		public const int MaxCount = 64;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBWorldMapEventData_64.MaxCount;
		}
		public void Add(ref DBWorldMapEventData item)
		{
			if(this.Count >= RepeatedDBWorldMapEventData_64.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBWorldMapEventData_64 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void Add(DBWorldMapEventData item)
		{
			if(this.Count >= RepeatedDBWorldMapEventData_64.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBWorldMapEventData_64 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBWorldMapEventData_64 other)
		{
			// Count is taken from the source before copying. A source with 3 entries overwrites
			// slots 0 to 2 and leaves the later slots as they were.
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
