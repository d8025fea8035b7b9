/*
 * Stores up to eight DBIDValue items in an inline fixed buffer, with Count giving the number of
 * live leading slots. Add appends at index Count and throws once eight items are stored. CopyFrom,
 * RemoveAll and Clear act through Count, and ToString prints the live items.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBIDValue_8 
	{
		/// <summary>
		/// At 16 bytes per item and 8 slots, the buffer is 128 bytes.
		/// </summary>
		const int BuffSize = 16 * 8;
		public const int MaxCount = 8;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBIDValue_8.MaxCount;
		}
		public void Add(ref DBIDValue item)
		{
			if(this.Count >= RepeatedDBIDValue_8.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBIDValue_8 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void Add(DBIDValue item)
		{
			if(this.Count >= RepeatedDBIDValue_8.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBIDValue_8 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBIDValue_8 other)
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
			// With two items the text is "{", a newline, "[0]:" and the first item's text, then
			// "[1]:" and the second item's text, then "}". Nothing separates the entries.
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
