/*
 * Holds up to 512 DBItemInfo values inline, with Count marking the live prefix of the fixed
 * buffer. Add writes slot Count and then increments it, and throws when the list is full. CopyFrom
 * copies element by element up to the source's Count, and RemoveAll and Clear reset Count to 0.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBItemInfo_512 
	{
		/// <summary>
		/// At 24 bytes per item and 512 slots, the buffer is 12288 bytes. Passing this struct by
		/// value copies all of those bytes.
		/// </summary>
		const int BuffSize = 24 * 512;
		public const int MaxCount = 512;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBItemInfo_512.MaxCount;
		}
		public void Add(ref DBItemInfo item)
		{
			if(this.Count >= RepeatedDBItemInfo_512.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBItemInfo_512 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void Add(DBItemInfo item)
		{
			if(this.Count >= RepeatedDBItemInfo_512.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBItemInfo_512 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBItemInfo_512 other)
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
			// This returns early when Count is already 0. Either way the list ends with Count 0
			// and the buffer untouched.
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
