/*
 * Keeps up to 32 DBInviteeRoleInfo records inline in a fixed byte buffer, and Count tracks how
 * many leading records are valid. Each Add stores into slot Count and then advances it. CopyFrom
 * duplicates another list record by record, and both RemoveAll and Clear empty the list only by
 * resetting Count.
 */
using System;


namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDBInviteeRoleInfo_32 
	{
		/// <summary>
		/// At 152 bytes per record and 32 slots, the buffer is 4864 bytes.
		/// </summary>
		const int BuffSize = 152 * 32;
		public const int MaxCount = 32;
		public int Count;

		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBInviteeRoleInfo_32.MaxCount;
		}
		public void Add(ref DBInviteeRoleInfo item)
		{
			// The test is Count >= MaxCount. At Count 32 the call throws before it touches the
			// buffer, so the list keeps its 32 entries.
			if(this.Count >= RepeatedDBInviteeRoleInfo_32.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBInviteeRoleInfo_32 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void Add(DBInviteeRoleInfo item)
		{
			if(this.Count >= RepeatedDBInviteeRoleInfo_32.MaxCount)
				throw new ArgumentOutOfRangeException("class RepeatedDBInviteeRoleInfo_32 count"+this.Count);
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBInviteeRoleInfo_32 other)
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
