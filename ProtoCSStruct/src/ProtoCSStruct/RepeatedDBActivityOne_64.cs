/*
 * Stores up to 64 DBActivityOne values inline in a fixed byte buffer, with Count marking how many
 * leading slots hold live data. Add writes the next slot through Get and then grows Count.
 * CopyFrom, RemoveAll and Clear only change Count or the live slots, and ToString prints the slots
 * below Count.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBActivityOne_64 
	{
		/// <summary>
		/// The buffer allows 96 bytes per element across 64 slots, which gives 6144 bytes.
		/// </summary>
		const int BuffSize = 96 * 64;
		public const int MaxCount = 64;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBActivityOne_64.MaxCount;
		}
		public void Add(ref DBActivityOne item)
		{
			if(this.Count >= RepeatedDBActivityOne_64.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBActivityOne_64 count"+this.Count);
			// The post-increment writes to the old Count slot. At Count 5 the item lands in slot 5
			// and Count becomes 6.
			this.Get(this.Count++) = item;
		}

		public void Add(DBActivityOne item)
		{
			if(this.Count >= RepeatedDBActivityOne_64.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBActivityOne_64 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBActivityOne_64 other)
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
