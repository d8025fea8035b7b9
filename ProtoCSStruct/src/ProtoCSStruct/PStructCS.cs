/*
 * Fixed-capacity repeated-field containers that keep their elements inline in each struct's own
 * fixed byte Buffer, one struct per element type and capacity. Each struct pairs a Count of used
 * slots, filled from slot 0 upward, with a Buffer whose size is a whole multiple of MaxCount. Add
 * writes into slot Count through the ref-returning Get and then advances Count, and it throws once
 * MaxCount slots are used. CopyFrom takes the other container's Count and copies that many slots,
 * RemoveAll and Clear only reset Count, and ToString walks the first Count slots. The two numeric
 * containers also report a length-prefixed encoded size through WireFormat and their own
 * CalculateDataSize.
 */
namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedFixedStructString128_8
	{
		/// <summary>
		/// 2112 bytes across MaxCount 8 works out to 264 bytes per slot.
		/// </summary>
		private const int BuffSize = 2112;
		public const int MaxCount = 8;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		/// <summary>
		/// Does the same as the by-value overload, but the ref parameter lets the caller hand over
		/// the item without copying it at the call.
		/// </summary>
		public void Add(ref FixedStructString128 item)
		{
			// The check runs before Count is touched, so a full container (Count 8) throws with
			// Count still 8 and no slot written.
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString128_8 count{this.Count}");
			}
			// Post-increment makes the old Count the target index: with Count 3 the item lands in
			// slot 3 and Count becomes 4. Because Get returns a reference, the assignment stores
			// the whole item straight into the buffer slot.
			Get(this.Count++)= item;
		}

		public void Add(FixedStructString128 item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString128_8 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void Add(string item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString128_8 count{this.Count}");
			}
			// The string is written into the slot in place by the element's own SetString, so no
			// intermediate element value is built and assigned.
			Get(this.Count++).SetString((item));
		}

		public void CopyFrom(ref RepeatedFixedStructString128_8 other)
		{
			// Count is set first because the loop bound reads this.Count, so exactly other.Count
			// slots are copied. Slots at or above the new Count keep whatever bytes they held but
			// are outside the used range.
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
			{
				// Both indexers return references, so each element copies itself from the other
				// slot through its own CopyFrom without temporaries.
				this[i].CopyFrom(ref other[i]);
			}
		}

		/// <summary>
		/// Only the counter is reset; the buffer bytes stay and are overwritten slot by slot by
		/// later Add calls.
		/// </summary>
		public void RemoveAll()
		{
			this.Count = 0;
		}

		public void Clear()
		{
			// Ends in the same state as RemoveAll; the check only skips the write when the
			// container is already empty.
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			// Output is each string in quotes followed by a comma: two items "a" and "b" give
			// {"a","b",}, and an empty container gives {}.
			var builder = new System.Text.StringBuilder();
			builder.Append('{');
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append('"');
                builder.Append(Get(j).ToString());
                builder.Append('"');
                builder.Append(',');
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedSSHttpRequest_10
	{
		/// <summary>
		/// 170720 bytes across MaxCount 10 gives 17072 bytes per slot, so the ref Add overload
		/// avoids a large copy at the call.
		/// </summary>
		private const int BuffSize = 170720;
		public const int MaxCount = 10;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref SSHttpRequest item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedSSHttpRequest_10 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void Add(SSHttpRequest item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedSSHttpRequest_10 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedSSHttpRequest_10 other)
		{
			// The loop bound reads this.Count, so it has to be set before copying.
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			// Element bytes are left in place; only Count changes.
			this.Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			// Opens with a brace and newline, then prefixes each element with its index in
			// brackets and no separator, so two elements print as {\n[0]:<first>[1]:<second>} with
			// any line breaks coming from the elements' own ToString.
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedFixedStructString64_128
	{
		/// <summary>
		/// 17408 bytes across MaxCount 128 gives 136 bytes per slot.
		/// </summary>
		private const int BuffSize = 17408;
		public const int MaxCount = 128;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref FixedStructString64 item)
		{
			// Rejects the add at Count 128 before anything is written.
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString64_128 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void Add(FixedStructString64 item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString64_128 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void Add(string item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString64_128 count{this.Count}");
			}
			// Fills the slot in place from the string, then leaves Count one higher.
			Get(this.Count++).SetString((item));
		}

		public void CopyFrom(ref RepeatedFixedStructString64_128 other)
		{
			// Count is taken from the other container before the loop that reads it.
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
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
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append('{');
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append('"');
                // Each string is quoted and followed by a comma, including the last one.
                builder.Append(Get(j).ToString());
                builder.Append('"');
                builder.Append(',');
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedFixedStructString32_4
	{
		/// <summary>
		/// 288 bytes across MaxCount 4 gives 72 bytes per slot.
		/// </summary>
		private const int BuffSize = 288;
		public const int MaxCount = 4;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref FixedStructString32 item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString32_4 count{this.Count}");
			}
			// Stores into slot Count and then advances it; with Count 3 the last free slot 3 is
			// filled and Count becomes 4.
			Get(this.Count++)= item;
		}

		public void Add(FixedStructString32 item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString32_4 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void Add(string item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString32_4 count{this.Count}");
			}
			Get(this.Count++).SetString((item));
		}

		public void CopyFrom(ref RepeatedFixedStructString32_4 other)
		{
			// Count must be set before the loop because the loop bound reads it.
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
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
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append('{');
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append('"');
                builder.Append(Get(j).ToString());
                builder.Append('"');
                builder.Append(',');
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedDBArenaDataOne_1000
	{
		/// <summary>
		/// 24000 bytes across MaxCount 1000 gives 24 bytes per slot.
		/// </summary>
		private const int BuffSize = 24000;
		public const int MaxCount = 1000;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref DBArenaDataOne item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedDBArenaDataOne_1000 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void Add(DBArenaDataOne item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedDBArenaDataOne_1000 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedDBArenaDataOne_1000 other)
		{
			// Copies up to 1000 elements one by one through their own CopyFrom.
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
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
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				// Each element gets an index prefix such as [0]: with no separator after its text.
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedDBRankPlayerInfo_200
	{
		/// <summary>
		/// 38400 bytes across MaxCount 200 gives 192 bytes per slot.
		/// </summary>
		private const int BuffSize = 38400;
		public const int MaxCount = 200;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref DBRankPlayerInfo item)
		{
			// Throws at Count 200, leaving Count and the buffer unchanged.
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedDBRankPlayerInfo_200 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void Add(DBRankPlayerInfo item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedDBRankPlayerInfo_200 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedDBRankPlayerInfo_200 other)
		{
			// Count is copied first so the loop knows how many slots to copy.
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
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
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedIDValue32_256
	{
		/// <summary>
		/// 2048 bytes across MaxCount 256 gives 8 bytes per slot.
		/// </summary>
		private const int BuffSize = 2048;
		public const int MaxCount = 256;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref IDValue32 item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedIDValue32_256 count{this.Count}");
			}
			// Writes the item into slot Count, then raises Count by one.
			Get(this.Count++)= item;
		}

		public void Add(IDValue32 item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedIDValue32_256 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedIDValue32_256 other)
		{
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
			{
				// Each element copies itself from the matching slot of other.
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			this.Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedOneMainlandBattleRecord_64
	{
		/// <summary>
		/// 297984 bytes across MaxCount 64 gives 4656 bytes per slot. The buffer is part of the
		/// struct value, so every by-value copy of this container copies all of it.
		/// </summary>
		private const int BuffSize = 297984;
		public const int MaxCount = 64;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref OneMainlandBattleRecord item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedOneMainlandBattleRecord_64 count{this.Count}");
			}
			// Writes into slot Count through the returned reference, then advances Count.
			Get(this.Count++)= item;
		}

		public void Add(OneMainlandBattleRecord item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedOneMainlandBattleRecord_64 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedOneMainlandBattleRecord_64 other)
		{
			// Count is set before the loop because the loop bound reads it.
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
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
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedRoleSimpleInfo_12
	{
		/// <summary>
		/// 3456 bytes across MaxCount 12 gives 288 bytes per slot.
		/// </summary>
		private const int BuffSize = 3456;
		public const int MaxCount = 12;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref RoleSimpleInfo item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedRoleSimpleInfo_12 count{this.Count}");
			}
			// The old Count is the index written, then Count grows by one.
			Get(this.Count++)= item;
		}

		public void Add(RoleSimpleInfo item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedRoleSimpleInfo_12 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedRoleSimpleInfo_12 other)
		{
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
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
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedSSUserPayRecordOne_32
	{
		/// <summary>
		/// 16128 bytes across MaxCount 32 gives 504 bytes per slot.
		/// </summary>
		private const int BuffSize = 16128;
		public const int MaxCount = 32;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref SSUserPayRecordOne item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedSSUserPayRecordOne_32 count{this.Count}");
			}
			// Stores into slot Count and advances it; a 33rd add throws before this line.
			Get(this.Count++)= item;
		}

		public void Add(SSUserPayRecordOne item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedSSUserPayRecordOne_32 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedSSUserPayRecordOne_32 other)
		{
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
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
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedFixedStructString32_32
	{
		/// <summary>
		/// 2304 bytes across MaxCount 32 gives 72 bytes per slot, the same slot size as the
		/// four-slot container of the same element type.
		/// </summary>
		private const int BuffSize = 2304;
		public const int MaxCount = 32;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref FixedStructString32 item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString32_32 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void Add(FixedStructString32 item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString32_32 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void Add(string item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedFixedStructString32_32 count{this.Count}");
			}
			// Fills the slot from the string in place and leaves Count one higher.
			Get(this.Count++).SetString((item));
		}

		public void CopyFrom(ref RepeatedFixedStructString32_32 other)
		{
			// Count is copied before the loop that uses it as the bound.
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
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
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append('{');
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append('"');
                builder.Append(Get(j).ToString());
                builder.Append('"');
                builder.Append(',');
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedUint_32
	{
		/// <summary>
		/// 128 bytes equals 32 uint values of 4 bytes each.
		/// </summary>
		private const int BuffSize = 128;
		public const int MaxCount = 32;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref uint item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedUint_32 count{this.Count}");
			}
			// The value is written straight into the slot through the returned reference.
			Get(this.Count++)= item;
		}

		public void Add(uint item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedUint_32 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedUint_32 other)
		{
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
			{
				// Plain values are assigned directly, with no per-element CopyFrom as the struct
				// containers use.
				this[i] = other[i];
			}
		}

		public void RemoveAll()
		{
			this.Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		/// <summary>
		/// Gives the bytes needed to write this field as one tag, one length prefix and the packed
		/// data.
		/// </summary>
		public int CalculateSize(uint tag)
		{
			// An empty field contributes nothing, so neither tag nor length is counted.
			if (Count == 0)
			{
				return 0;
			}
			int dataSize = CalculateDataSize();
			// Data size is computed once and used twice, for the length prefix and for the
			// payload. With 10 data bytes, a 1-byte tag and a 1-byte length prefix the result is
			// 12.
			return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append('{');
			for (int j = 0; j < this.Count; j++)
			{
                // Numbers are printed unquoted, each followed by a comma: 1 and 2 give {1,2,}.
                builder.Append(Get(j).ToString());
                builder.Append(',');
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedLong_6
	{
		/// <summary>
		/// 48 bytes equals 6 long values of 8 bytes each.
		/// </summary>
		private const int BuffSize = 48;
		public const int MaxCount = 6;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref long item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedLong_6 count{this.Count}");
			}
			// Writes into slot Count through the returned reference, then advances Count.
			Get(this.Count++)= item;
		}

		public void Add(long item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedLong_6 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedLong_6 other)
		{
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
			{
				// Values are copied by plain assignment because long needs no element CopyFrom.
				this[i] = other[i];
			}
		}

		public void RemoveAll()
		{
			this.Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		/// <summary>
		/// Same layout as the uint container: tag, length prefix and packed data, or 0 when empty.
		/// </summary>
		public int CalculateSize(uint tag)
		{
			if (Count == 0)
			{
				return 0;
			}
			int dataSize = CalculateDataSize();
			// Data size is computed once and feeds both the length prefix and the payload.
			return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append('{');
			for (int j = 0; j < this.Count; j++)
			{
                // Each number is printed unquoted and followed by a comma, including the last.
                builder.Append(Get(j).ToString());
                builder.Append(',');
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedSimpleArenaGroupOne_6
	{
		/// <summary>
		/// 384 bytes across MaxCount 6 gives 64 bytes per slot.
		/// </summary>
		private const int BuffSize = 384;
		public const int MaxCount = 6;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref SimpleArenaGroupOne item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedSimpleArenaGroupOne_6 count{this.Count}");
			}
			// Writes into slot Count and advances it; a seventh add throws before reaching this
			// line.
			Get(this.Count++)= item;
		}

		public void Add(SimpleArenaGroupOne item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedSimpleArenaGroupOne_6 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedSimpleArenaGroupOne_6 other)
		{
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
			{
				// Copies each element in place through both ref-returning indexers.
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			this.Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedDBArenaDefenceData_20
	{
		/// <summary>
		/// 372640 bytes across MaxCount 20 gives 18632 bytes per slot, the same slot size as the
		/// 50-slot container of this element type.
		/// </summary>
		private const int BuffSize = 372640;
		public const int MaxCount = 20;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref DBArenaDefenceData item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedDBArenaDefenceData_20 count{this.Count}");
			}
			// Stores the item in slot Count, then advances Count.
			Get(this.Count++)= item;
		}

		public void Add(DBArenaDefenceData item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedDBArenaDefenceData_20 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedDBArenaDefenceData_20 other)
		{
			this.Count = other.Count;
			// The loop bound reads the Count just copied from other.
			for (int i = 0; i < this.Count; i++)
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
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
	public unsafe partial struct RepeatedDBArenaDefenceData_50
	{
		/// <summary>
		/// 931600 bytes across MaxCount 50 gives 18632 bytes per slot. At this size a by-value copy
		/// of the container copies the whole buffer, so it is best handled through references.
		/// </summary>
		private const int BuffSize = 931600;
		public const int MaxCount = 50;
		/// <summary> 长度 </summary> 
		public int Count;
		/// <summary> buff </summary> 
		public fixed byte Buffer[BuffSize];

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return MaxCount;
		}

		public void Add(ref DBArenaDefenceData item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedDBArenaDefenceData_50 count{this.Count}");
			}
			// Writes into slot Count through the returned reference, then advances Count; at Count
			// 50 the check above throws instead.
			Get(this.Count++)= item;
		}

		public void Add(DBArenaDefenceData item)
		{
			if (this.Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException($"class RepeatedDBArenaDefenceData_50 count{this.Count}");
			}
			Get(this.Count++)= item;
		}

		public void CopyFrom(ref RepeatedDBArenaDefenceData_50 other)
		{
			// Count is taken from other before the loop that reads it.
			this.Count = other.Count;
			for (int i = 0; i < this.Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			// Only the counter is reset, and the large buffer is left untouched.
			this.Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();
			builder.Append("{\n");
			for (int j = 0; j < this.Count; j++)
			{
				// Each element is printed after its bracketed index, with no separator between
				// elements.
				builder.Append("[" + j.ToString() + "]:");
				builder.Append(Get(j).ToString());
			}
            builder.Append('}');
			return builder.ToString();
		}


	}
}
