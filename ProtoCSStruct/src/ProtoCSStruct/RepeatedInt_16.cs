/*
 * Stores up to 16 ints inline in a fixed byte buffer, with Count marking the live prefix. Add
 * appends at slot Count and throws once the list is full, and CopyFrom assigns each value
 * directly. CalculateSize combines CalculateDataSize with WireFormat helpers to size the list as a
 * single length-prefixed field.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedInt_16 
	{
		/// <summary>
		/// At 4 bytes per int and 16 slots, the buffer is 64 bytes.
		/// </summary>
		const int BuffSize = 4 * 16;
		public const int MaxCount = 16;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedInt_16.MaxCount;
		}
		
		public void Add(ref int item)
		{
			if(this.Count >= RepeatedInt_16.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedInt_16 count"+this.Count);
			this.Get(this.Count++) = item;
		}
		
		public void Add(int item)
		{
			if(this.Count >= RepeatedInt_16.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedInt_16 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedInt_16 other)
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
			// An empty list contributes 0 bytes, so no tag or length prefix is counted for it.
			if (this.Count == 0)
				return 0;
			int dataSize = this.CalculateDataSize();
			// The size is the length prefix plus the tag plus the payload. If both helpers return
			// 1 for a 10-byte payload, the result is 12.
			return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

		public override String ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append('{');
			for(int i = 0;i < this.Count;i++)
			{
				builder.Append(this.Get(i).ToString());
				builder.Append(',');
			}
			builder.Append('}');
			return builder.ToString();
		}
	}
}
