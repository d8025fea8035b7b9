/*
 * Holds up to 32 DBBindAccount entries inline, using a fixed byte buffer and a Count of live
 * slots. Add fills the slot at Count and then bumps it, and CopyFrom mirrors another list element
 * by element. RemoveAll and Clear empty the list by setting Count to 0.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBBindAccount_32 
	{
		/// <summary>
		/// At 288 bytes per entry and 32 slots, the buffer is 9216 bytes.
		/// </summary>
		const int BuffSize = 288 * 32;
		public const int MaxCount = 32;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBBindAccount_32.MaxCount;
		}
		public void Add(ref DBBindAccount item)
		{
			if(this.Count >= RepeatedDBBindAccount_32.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBBindAccount_32 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void Add(DBBindAccount item)
		{
			if(this.Count >= RepeatedDBBindAccount_32.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBBindAccount_32 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBBindAccount_32 other)
		{
			// Count is set first so that the loop runs to the source's length. Slots beyond that
			// length keep whatever they already held.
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
