/*
 * Keeps up to eight DBActivityReward values in an inline buffer, where Count is the number of
 * valid leading slots. Both Add overloads check capacity before writing, so a full list throws and
 * stays unchanged. CopyFrom takes the other list's Count and then copies each element through the
 * element's own CopyFrom.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBActivityReward_8 
	{
		/// <summary>
		/// At 8 bytes per element and 8 slots, the buffer is 64 bytes.
		/// </summary>
		const int BuffSize = 8 * 8;
		public const int MaxCount = 8;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBActivityReward_8.MaxCount;
		}
		public void Add(ref DBActivityReward item)
		{
			if(this.Count >= RepeatedDBActivityReward_8.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBActivityReward_8 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void Add(DBActivityReward item)
		{
			if(this.Count >= RepeatedDBActivityReward_8.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBActivityReward_8 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBActivityReward_8 other)
		{
			this.Count = other.Count;
			for(var i = 0;i < this.Count;i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			// Only Count is reset. The element bytes stay in the buffer but fall outside the live
			// range.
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
