/*
 * Holds up to 64 ints inline in a 256-byte fixed buffer, and Count marks how many leading values
 * are live. Add writes slot Count and then advances it, and throws when the list is full.
 * CalculateSize returns 0 for an empty list, and otherwise returns the tag size plus the length
 * prefix plus the data size.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedInt_64 
	{
		const int BuffSize = 4 * 64;
		public const int MaxCount = 64;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedInt_64.MaxCount;
		}
		
		public void Add(ref int item)
		{
			if(this.Count >= RepeatedInt_64.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedInt_64 count"+this.Count);
			this.Get(this.Count++) = item;
		}
		
		public void Add(int item)
		{
			if(this.Count >= RepeatedInt_64.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedInt_64 count"+this.Count);
			// The capacity check runs before the write, so a full list throws without changing
			// Count.
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedInt_64 other)
		{
			this.Count = other.Count;
			for(var i = 0;i < this.Count;i++)
			{
				this[i] = other[i];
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

		public int CalculateSize(uint tag)
		{
			if (this.Count == 0)
				return 0;
			int dataSize = this.CalculateDataSize();
			return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

		public override String ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append('{');
			for(int i = 0;i < this.Count;i++)
			{
				// Every value gets a trailing comma, so a single value 3 prints as "{3,}".
				builder.Append(this.Get(i).ToString());
				builder.Append(',');
			}
			builder.Append('}');
			return builder.ToString();
		}
	}
}
