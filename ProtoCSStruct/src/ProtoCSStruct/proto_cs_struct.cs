/*
 * Provides fixed-capacity, inline storage for repeated fields, with one struct per element type
 * and capacity. Each struct keeps a Count of live slots and a fixed byte Buffer sized for MaxCount
 * elements. Get and the indexer both return references into that buffer, so assignments through
 * them read and write the slots in place. Add stores into slot Count and then advances it, and
 * CopyFrom mirrors another instance slot by slot. RemoveAll and Clear only reset Count, leaving
 * old bytes to be overwritten later; the int variants also compute their encoded size, and every
 * variant prints its live elements in ToString.
 */
namespace ProtoCSStruct
{
    public partial struct RepeatedRankOneData_128
    {
        /// <summary>
        /// The buffer is shared by all MaxCount slots, so the space per slot is 4096 / 128 = 32
        /// bytes.
        /// </summary>
        const int BuffSize = 4096;
        public const int MaxCount = 128;
        /// <summary>
        /// Holds the number of live elements, which is also the slot Add writes next. As a public
        /// field it can be set directly, which skips the capacity check that Add performs.
        /// </summary>
        public int Count;

        /// <summary>
        /// Fixed buffers are stored inline in the struct, so copying this struct by value copies
        /// all 4096 bytes plus Count.
        /// </summary>
        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Passing by reference avoids copying the argument into the call, but the element's bytes
        /// are still copied into the slot.
        /// </summary>
        public void Add(ref RankOneData item)
        {
            // The check runs before Count++, so a full list throws and leaves Count unchanged.
            // With 128 items stored, Count is 128 and the 129th Add throws.
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedRankOneData_128 count{0}", Count)); ;
            }
            // The post-increment writes into the old Count slot. For example, with Count 3 the
            // item lands in slot 3 and Count becomes 4. The assignment stores into Buffer only
            // because Get returns a reference.
            this.Get(Count++) = item;
        }

        public void Add(RankOneData item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedRankOneData_128 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Count is copied from other before the loop, so the loop runs over the source's count.
		/// Slots of this list past that count keep their previous bytes but are no longer counted.
		/// </summary>
		public void CopyFrom(ref RepeatedRankOneData_128 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
			{
				// Each element copies itself through its own CopyFrom, with both sides passed by
				// reference into the two buffers.
				this[i].CopyFrom(ref other[i]);
			}
		}
		/// <summary>
		/// Resets only Count; the old element bytes stay in Buffer until later Adds overwrite them.
		/// </summary>
		public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// Gives the same result as RemoveAll; the check only skips the write when the list is
        /// already empty.
        /// </summary>
        public void Clear()
        {
            if (this.Count != 0)
                this.Count = 0;
        }

        /// <summary>
        /// Prints an opening brace and a newline, then "[i]:" followed by each element's text with
        /// no separator, then a closing brace. An empty list prints just the brace, newline and
        /// brace.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedInt_256
    {
        /// <summary>
        /// The space per slot is 1024 / 256 = 4 bytes, the size of one int.
        /// </summary>
        const int BuffSize = 1024;
        public const int MaxCount = 256;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Behaves the same as the value overload below; the ref form only lets a caller pass a
        /// variable directly.
        /// </summary>
        public void Add(ref int item)
        {
            if(Count >= MaxCount)
            {
                // Throws once 256 values are held, before Count is touched.
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_256 count{0}", Count)); ;
            }
            // Count++ returns the old count, so the value fills the first free slot and the count
            // grows by one.
            this.Get(Count++) = item;
        }

        public void Add(int item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_256 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Plain element assignment is enough for ints. For a source with Count 5, slots 0 through
		/// 4 are copied and the rest of this buffer is left as it was.
		/// </summary>
		public void CopyFrom(ref RepeatedInt_256 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }
		
		/// <summary>
		/// Returns the bytes this field takes when written as one length-delimited entry: the tag,
		/// then a length prefix, then the element data measured by CalculateDataSize.
		/// </summary>
		public int CalculateSize(uint tag)
		{
			// An empty list contributes zero bytes, not even its tag, so an empty repeated field
			// is left out of the encoded size entirely.
			if (Count == 0)
            {
                return 0;
            }
            int dataSize = this.CalculateDataSize();
            // The data size is computed once and used both for the length prefix and as the
            // payload. For example, if the data takes 300 bytes, ComputeLengthSize returns 2 and
            // ComputeTagSize returns 1, the total is 2 + 1 + 300 = 303.
            return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

        /// <summary>
        /// Writes each value followed by a comma, including the last one: the values 1 and 2 give
        /// "{1,2,}", and an empty list gives "{}".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append('{');
            for(int i=0;i< Count;i++)
            {
                sb.Append(this.Get(i).ToString());
                sb.Append(',');
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedInt_30
    {
        /// <summary>
        /// Thirty slots of 120 / 30 = 4 bytes each, one int per slot.
        /// </summary>
        const int BuffSize = 120;
        public const int MaxCount = 30;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// Taking the int by reference changes nothing about what is stored; it matches the value
        /// overload below.
        /// </summary>
        public void Add(ref int item)
        {
            if(Count >= MaxCount)
            {
                // Reached on the 31st Add; Count stays at 30.
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_30 count{0}", Count)); ;
            }
            // The write goes to slot Count before the increment, keeping slots 0 to Count-1 as the
            // live range.
            this.Get(Count++) = item;
        }

        public void Add(int item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_30 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Ints are copied by assignment. Slots of this list beyond the source's count keep their
		/// old values but fall outside Count.
		/// </summary>
		public void CopyFrom(ref RepeatedInt_30 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
			{
				this[i] = other[i];
			}
		}
		public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// Leaves Count at zero either way; the buffer contents are untouched.
        /// </summary>
        public void Clear()
        {
            if (this.Count != 0)
                this.Count = 0;
        }
		
		/// <summary>
		/// An empty list yields 0, so no tag or length is counted. Otherwise the size is the tag,
		/// the length prefix and the data, added together.
		/// </summary>
		public int CalculateSize(uint tag)
		{
			if (Count == 0)
            {
                return 0;
            }
            int dataSize = this.CalculateDataSize();
            return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

        /// <summary>
        /// Prints values comma-terminated inside braces, so three values 7, 8, 9 print as
        /// "{7,8,9,}".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append('{');
            for(int i=0;i< Count;i++)
            {
                sb.Append(this.Get(i).ToString());
                sb.Append(',');
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedDBSignOne_6
    {
        /// <summary>
        /// Six slots of 912 / 6 = 152 bytes each.
        /// </summary>
        const int BuffSize = 912;
        public const int MaxCount = 6;
        public int Count;

        /// <summary>
        /// With 912 bytes inline, every by-value copy of this struct moves the whole buffer, which
        /// the ref overloads avoid for their argument.
        /// </summary>
        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        /// <summary>
        /// Returns the literal 6, which equals MaxCount; the literal and the constant have to
        /// change together.
        /// </summary>
        public int GetMaxCount()
        {
            return 6;
        }

        public void Add(ref DBSignOne item)
        {
            // Uses the same literal limit as GetMaxCount, so the seventh Add throws.
            if(Count >= 6)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBSignOne_6 count{0}", Count)); ;
            }
            // Fills slot Count, then increments it, so elements stay packed from slot 0.
            this.Get(Count++) = item;
        }

        public void Add(DBSignOne item)
        {
            if(Count >= 6)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBSignOne_6 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Takes the source's count first; the loop then walks only that many slots.
		/// </summary>
		public void CopyFrom(ref RepeatedDBSignOne_6 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
			{
				// Copies through the element's own CopyFrom rather than by whole-struct
				// assignment.
				this[i].CopyFrom(ref other[i]);
			}
		}
		/// <summary>
		/// Discards the elements logically by zeroing Count; their bytes remain in Buffer.
		/// </summary>
		public void RemoveAll()
        {
            this.Count = 0;
        }

        public void Clear()
        {
            if (this.Count != 0)
                this.Count = 0;
        }

        /// <summary>
        /// Each element is prefixed with its index in brackets, and the closing brace follows the
        /// last element's text.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedInt_10
    {
        /// <summary>
        /// Ten int slots, 40 / 10 = 4 bytes each.
        /// </summary>
        const int BuffSize = 40;
        public const int MaxCount = 10;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref int item)
        {
            // A full list of 10 throws here, before any write.
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_10 count{0}", Count)); ;
            }
            // The old Count is the target index; for example, Count 9 writes slot 9 and leaves
            // Count at 10, after which the list is full.
            this.Get(Count++) = item;
        }

        public void Add(int item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_10 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Count comes from other first, and then that many ints are assigned one by one.
		/// </summary>
		public void CopyFrom(ref RepeatedInt_10 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }
		
		/// <summary>
		/// Counts nothing for an empty list; otherwise it adds the tag, the length prefix and the
		/// data size from CalculateDataSize.
		/// </summary>
		public int CalculateSize(uint tag)
		{
			if (Count == 0)
            {
                return 0;
            }
            int dataSize = this.CalculateDataSize();
            return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

        /// <summary>
        /// Ends every value with a comma, so one value 5 prints as "{5,}".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append('{');
            for(int i=0;i< Count;i++)
            {
                sb.Append(this.Get(i).ToString());
                sb.Append(',');
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedDBHeroGrowUpRewardOne_20
    {
        /// <summary>
        /// Twenty slots of 160 / 20 = 8 bytes each.
        /// </summary>
        const int BuffSize = 160;
        public const int MaxCount = 20;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// The element is copied into slot Count; the reference only saves the copy into the call.
        /// </summary>
        public void Add(ref DBHeroGrowUpRewardOne item)
        {
            if(Count >= MaxCount)
            {
                // Throws on the 21st Add and leaves the list as it was.
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBHeroGrowUpRewardOne_20 count{0}", Count)); ;
            }
            this.Get(Count++) = item;
        }

        public void Add(DBHeroGrowUpRewardOne item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBHeroGrowUpRewardOne_20 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Copies the count and then each live element through the element's CopyFrom. Stale slots
		/// above the new count are left in place.
		/// </summary>
		public void CopyFrom(ref RepeatedDBHeroGrowUpRewardOne_20 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// Zeroes Count only if it is not already zero; the stored bytes are not cleared.
        /// </summary>
        public void Clear()
        {
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedDropDataOne_16
    {
        /// <summary>
        /// Sixteen slots of 384 / 16 = 24 bytes each.
        /// </summary>
        const int BuffSize = 384;
        public const int MaxCount = 16;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref DropDataOne item)
        {
            // Rejects the 17th element; the exception message includes the current count.
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_16 count{0}", Count)); ;
            }
            this.Get(Count++) = item;
        }

        public void Add(DropDataOne item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_16 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// The loop bound reads Count after it has been overwritten, so it follows the source's
		/// length.
		/// </summary>
		public void CopyFrom(ref RepeatedDropDataOne_16 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }

        /// <summary>
        /// Output lists "[0]:" through "[Count-1]:", each followed by the element's own text.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedDBTimeLimitActivityOne_4
    {
        /// <summary>
        /// Four slots of 96 / 4 = 24 bytes each.
        /// </summary>
        const int BuffSize = 96;
        public const int MaxCount = 4;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        /// <summary>
        /// Returns the literal 4, which equals MaxCount; the literal and the constant must change
        /// together.
        /// </summary>
        public int GetMaxCount()
        {
            return 4;
        }

        public void Add(ref DBTimeLimitActivityOne item)
        {
            // The same literal 4 is used as the capacity limit here.
            if(Count >= 4)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBTimeLimitActivityOne_4 count{0}", Count)); ;
            }
            this.Get(Count++) = item;
        }

        public void Add(DBTimeLimitActivityOne item)
        {
            if(Count >= 4)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBTimeLimitActivityOne_4 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Mirrors the source: its count first, then each element via CopyFrom.
		/// </summary>
		public void CopyFrom(ref RepeatedDBTimeLimitActivityOne_4 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// Same effect as RemoveAll.
        /// </summary>
        public void Clear()
        {
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedDBActivityPointOne_4
    {
        /// <summary>
        /// Four slots of 192 / 4 = 48 bytes each.
        /// </summary>
        const int BuffSize = 192;
        public const int MaxCount = 4;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            // The literal 4 has the same value as MaxCount.
            return 4;
        }

        public void Add(ref DBActivityPointOne item)
        {
            if(Count >= 4)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBActivityPointOne_4 count{0}", Count)); ;
            }
            // Slot Count receives the item, and then Count advances by one.
            this.Get(Count++) = item;
        }

        public void Add(DBActivityPointOne item)
        {
            if(Count >= 4)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBActivityPointOne_4 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Elements beyond the source's count are not cleared, only excluded by Count.
		/// </summary>
		public void CopyFrom(ref RepeatedDBActivityPointOne_4 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedBaseActivityTask_32
    {
        /// <summary>
        /// Thirty-two slots of 512 / 32 = 16 bytes each.
        /// </summary>
        const int BuffSize = 512;
        public const int MaxCount = 32;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref BaseActivityTask item)
        {
            // The 33rd Add throws; Count never exceeds 32 through Add.
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedBaseActivityTask_32 count{0}", Count)); ;
            }
            this.Get(Count++) = item;
        }

        public void Add(BaseActivityTask item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedBaseActivityTask_32 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Copies element-wise through each element's CopyFrom, up to the source's count.
		/// </summary>
		public void CopyFrom(ref RepeatedBaseActivityTask_32 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedBaseActivityOne_4
    {
        /// <summary>
        /// Four slots of 2176 / 4 = 544 bytes each, so passing this struct by value copies over 2
        /// KB.
        /// </summary>
        const int BuffSize = 2176;
        public const int MaxCount = 4;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            // The literal 4 equals MaxCount.
            return 4;
        }

        /// <summary>
        /// The ref overload matters most here because each element takes 544 bytes, which the call
        /// would otherwise copy in.
        /// </summary>
        public void Add(ref BaseActivityOne item)
        {
            if(Count >= 4)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedBaseActivityOne_4 count{0}", Count)); ;
            }
            this.Get(Count++) = item;
        }

        public void Add(BaseActivityOne item)
        {
            if(Count >= 4)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedBaseActivityOne_4 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// With at most 4 elements, this runs at most four element CopyFrom calls.
		/// </summary>
		public void CopyFrom(ref RepeatedBaseActivityOne_4 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedDBTreasureSlot_8
    {
        /// <summary>
        /// Eight slots of 128 / 8 = 16 bytes each.
        /// </summary>
        const int BuffSize = 128;
        public const int MaxCount = 8;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            // The literal 8 equals MaxCount.
            return 8;
        }

        public void Add(ref DBTreasureSlot item)
        {
            // Enforces the same literal limit of 8 as GetMaxCount.
            if(Count >= 8)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBTreasureSlot_8 count{0}", Count)); ;
            }
            this.Get(Count++) = item;
        }

        public void Add(DBTreasureSlot item)
        {
            if(Count >= 8)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBTreasureSlot_8 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Copies the source's count, then each slot through the element's CopyFrom.
		/// </summary>
		public void CopyFrom(ref RepeatedDBTreasureSlot_8 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedDBTreasureSlot_128
    {
        /// <summary>
        /// Uses 2048 / 128 = 16 bytes per slot, the same per-slot space as the eight-slot variant
        /// for the same element type.
        /// </summary>
        const int BuffSize = 2048;
        public const int MaxCount = 128;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref DBTreasureSlot item)
        {
            // Throws once 128 slots are filled.
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBTreasureSlot_128 count{0}", Count)); ;
            }
            this.Get(Count++) = item;
        }

        public void Add(DBTreasureSlot item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBTreasureSlot_128 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Only the first Count slots are copied, even though 128 are reserved.
		/// </summary>
		public void CopyFrom(ref RepeatedDBTreasureSlot_128 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedDBTreasureTies_16
    {
        /// <summary>
        /// Sixteen slots of 128 / 16 = 8 bytes each.
        /// </summary>
        const int BuffSize = 128;
        public const int MaxCount = 16;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref DBTreasureTies item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBTreasureTies_16 count{0}", Count)); ;
            }
            // Appends at slot Count and moves the end marker forward.
            this.Get(Count++) = item;
        }

        public void Add(DBTreasureTies item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBTreasureTies_16 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Count is set from other, and each element then copies itself from the matching source
		/// slot.
		/// </summary>
		public void CopyFrom(ref RepeatedDBTreasureTies_16 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedDBWildNodeOne_32
    {
        /// <summary>
        /// Thirty-two slots of 512 / 32 = 16 bytes each.
        /// </summary>
        const int BuffSize = 512;
        public const int MaxCount = 32;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref DBWildNodeOne item)
        {
            if(Count >= MaxCount)
            {
                // Throws on a full list of 32 without writing anything.
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBWildNodeOne_32 count{0}", Count)); ;
            }
            this.Get(Count++) = item;
        }

        public void Add(DBWildNodeOne item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDBWildNodeOne_32 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Copies elements by reference through CopyFrom, up to the source's count.
		/// </summary>
		public void CopyFrom(ref RepeatedDBWildNodeOne_32 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedWildRelicAward_16
    {
        /// <summary>
        /// Sixteen slots of 1024 / 16 = 64 bytes each.
        /// </summary>
        const int BuffSize = 1024;
        public const int MaxCount = 16;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref WildRelicAward item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedWildRelicAward_16 count{0}", Count)); ;
            }
            // The item's 64-byte slot is overwritten in place through the reference that Get
            // returns.
            this.Get(Count++) = item;
        }

        public void Add(WildRelicAward item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedWildRelicAward_16 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Takes the count first; any older elements above it stay in Buffer but are not counted.
		/// </summary>
		public void CopyFrom(ref RepeatedWildRelicAward_16 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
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
            if (this.Count != 0)
                this.Count = 0;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }

    public partial struct RepeatedEmployeeOne_16
    {
        /// <summary>
        /// Sixteen slots of 384 / 16 = 24 bytes each.
        /// </summary>
        const int BuffSize = 384;
        public const int MaxCount = 16;
        public int Count;

        public unsafe fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }

        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref EmployeeOne item)
        {
            if(Count >= MaxCount)
            {
                // Throws on the 17th element and leaves Count at 16.
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedEmployeeOne_16 count{0}", Count)); ;
            }
            this.Get(Count++) = item;
        }

        public void Add(EmployeeOne item)
        {
            if(Count >= MaxCount)
            {
                throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedEmployeeOne_16 count{0}", Count));
            }
            this.Get(Count++) = item;
        }

		/// <summary>
		/// Copies the source's count, then each live element through its own CopyFrom.
		/// </summary>
		public void CopyFrom(ref RepeatedEmployeeOne_16 other)
		{
			this.Count = other.Count;
			//CopyAllData
			for (int i=0;i<Count;i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}
		public void RemoveAll()
        {
            this.Count = 0;
        }

        /// <summary>
        /// Resets only the count, like RemoveAll.
        /// </summary>
        public void Clear()
        {
            if (this.Count != 0)
                this.Count = 0;
        }

        /// <summary>
        /// An empty list prints just the brace, a newline and the closing brace.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("{\n");
            for(int i=0;i< Count;i++)
            {
                sb.Append("[" + i + "]:");
                sb.Append(this.Get(i).ToString());
            }

            sb.Append('}');
            return sb.ToString();
        }
    }
}
