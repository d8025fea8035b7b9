/*
 * Stores up to MaxCount elements of one message type inside a fixed byte buffer, with one struct
 * per element type and capacity, so each list lives inline in whatever struct holds it. All the
 * structs follow one pattern. Count marks how many leading slots are live. Add writes through the
 * ref returned by Get at index Count and then advances it. CopyFrom takes the source count and
 * copies each element through the element type's own CopyFrom, while RemoveAll and Clear only
 * reset Count. Slots therefore fill in order from zero, and bytes past Count are left as they were
 * and ignored by Add, CopyFrom and ToString.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedDungeonDropOne_64 
	{
	    /// <summary>
	    /// Total bytes reserved for elements; 2560 / 64 gives 40 bytes per slot when divided evenly
	    /// across MaxCount.
	    /// </summary>
	    private const int BuffSize = 2560;
	    /// <summary>
	    /// Capacity enforced by both Add overloads: through Add, Count can reach 64 but never go
	    /// past it.
	    /// </summary>
	    public const int MaxCount = 64;
	    /// <summary>
	    /// Number of live elements, held in slots 0 to Count - 1; a default-initialised struct
	    /// starts at 0, which is an empty list.
	    /// </summary>
	    public int Count;
	    /// <summary>
	    /// Element storage held inline, so copying this struct by value copies all 2560 bytes plus
	    /// Count; the ref parameters on Add and CopyFrom avoid that copy for their arguments.
	    /// </summary>
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    /// <summary>
	    /// Checks capacity before touching Count, so a full list throws and keeps both Count and
	    /// its contents unchanged.
	    /// </summary>
	    public void Add(ref DungeonDropOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDungeonDropOne_64 count{Count}");
			}
		    // Get must return a ref for this assignment to compile; the slot at the old Count
		    // receives a copy of item and Count then rises by one. Example: with Count 3, slot 3
		    // is written and Count becomes 4.
		    Get(Count++) = item;
	    }
	    
	    /// <summary>
	    /// By-value overload: item is copied once into the parameter and again into the slot, one
	    /// copy more than the ref overload.
	    /// </summary>
	    public void Add(DungeonDropOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDungeonDropOne_64 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    /// <summary>
	    /// Replaces this list's contents with other's; Count is taken first and then bounds the
	    /// loop, so exactly other's live elements are copied.
	    /// </summary>
	    public void CopyFrom(ref RepeatedDungeonDropOne_64 other)
	    {
		    // Slots from other.Count upward keep whatever bytes this list held before; they lie
		    // past Count and are no longer live.
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
		    {
			    // Each element goes through its own CopyFrom instead of a struct assignment;
			    // passing other[i] by ref requires the indexer to return a ref.
			    this[i].CopyFrom(ref other[i]);
		    }
	    }
	    
    	/// <summary>
    	/// Empties the list in constant time by resetting Count; Buffer bytes are not cleared, and
    	/// later Adds overwrite slots starting from index 0.
    	/// </summary>
    	public void RemoveAll()
    	{
	        this.Count = 0;
    	}

    	public void Clear()
    	{
    		// Ends in the same state as RemoveAll; the guard only skips the write when Count is
    		// already zero.
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        /// <summary>
        /// Emits an opening brace and newline, then "[i]:" plus each element's ToString with no
        /// separator between entries, then a closing brace. An empty list gives "{\n}"; with Count
        /// 2 the text is "{\n[0]:" + first + "[1]:" + second + "}".
        /// </summary>
        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedEmployeeChoosen_4 
	{
	    /// <summary>
	    /// 128 / 4 gives 32 bytes per slot when spread evenly over the 4 slots.
	    /// </summary>
	    private const int BuffSize = 128;
	    public const int MaxCount = 4;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref EmployeeChoosen item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedEmployeeChoosen_4 count{Count}");
			}
		    // With MaxCount 4, the fourth Add writes slot 3 and sets Count to 4; a fifth Add
		    // throws with Count still 4.
		    Get(Count++) = item;
	    }
	    
	    public void Add(EmployeeChoosen item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedEmployeeChoosen_4 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedEmployeeChoosen_4 other)
	    {
		    // Count comes from other before the loop, so with other.Count 2 only slots 0 and 1 are
		    // overwritten and slots 2 and 3 keep their old bytes.
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDungeonEventOne_128 
	{
	    /// <summary>
	    /// 4096 / 128 gives 32 bytes per slot; with Count the struct is at least 4100 bytes, all of
	    /// which a by-value copy moves.
	    /// </summary>
	    private const int BuffSize = 4096;
	    public const int MaxCount = 128;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DungeonEventOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDungeonEventOne_128 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    /// <summary>
	    /// item is copied into the parameter before the capacity check runs; if the list is full
	    /// that copy is dropped and the list is unchanged.
	    /// </summary>
	    public void Add(DungeonEventOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDungeonEventOne_128 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDungeonEventOne_128 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			// Loops over live slots only, so stale bytes past Count never reach the output.
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedCampaignEventStatOne_32 
	{
	    /// <summary>
	    /// 512 / 32 gives 16 bytes per slot.
	    /// </summary>
	    private const int BuffSize = 512;
	    public const int MaxCount = 32;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref CampaignEventStatOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedCampaignEventStatOne_32 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(CampaignEventStatOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedCampaignEventStatOne_32 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedCampaignEventStatOne_32 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		// Any Count from 1 to 32 drops straight to 0; a Count of 0 is left without a write.
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDungeonEventOneBaseInfo_32 
	{
	    /// <summary>
	    /// 1024 / 32 gives 32 bytes per slot.
	    /// </summary>
	    private const int BuffSize = 1024;
	    public const int MaxCount = 32;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DungeonEventOneBaseInfo item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDungeonEventOneBaseInfo_32 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(DungeonEventOneBaseInfo item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDungeonEventOneBaseInfo_32 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    /// <summary>
	    /// If other.Count is 0 the loop body never runs and this list ends empty without Buffer
	    /// being touched.
	    /// </summary>
	    public void CopyFrom(ref RepeatedDungeonEventOneBaseInfo_32 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDungeonShopOne_16 
	{
	    /// <summary>
	    /// Evaluates to 17920 bytes, 1120 per slot over 16 slots; this is the largest buffer among
	    /// these structs, so by-value copies of this struct cost the most.
	    /// </summary>
	    private const int BuffSize = 560*16*2*1;
	    public const int MaxCount = 16;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    /// <summary>
	    /// item arrives by reference and is copied once, into the slot, against twice for the
	    /// by-value overload below.
	    /// </summary>
	    public void Add(ref DungeonShopOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDungeonShopOne_16 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(DungeonShopOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDungeonShopOne_16 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDungeonShopOne_16 other)
	    {
		    // The destination's previous Count plays no part; a list of 10 copied from a list of 3
		    // ends with Count 3.
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedCampaignHistoryFinishOne_32 
	{
	    /// <summary>
	    /// 5120 / 32 gives 160 bytes per slot.
	    /// </summary>
	    private const int BuffSize = 5120;
	    public const int MaxCount = 32;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref CampaignHistoryFinishOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedCampaignHistoryFinishOne_32 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(CampaignHistoryFinishOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedCampaignHistoryFinishOne_32 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedCampaignHistoryFinishOne_32 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
		    {
			    // Runs other.Count times, which is at most 32 when other was filled only through
			    // Add.
			    this[i].CopyFrom(ref other[i]);
		    }
	    }
	    
    	public void RemoveAll()
    	{
	        this.Count = 0;
    	}

    	public void Clear()
    	{
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedProvingGridOne_128 
	{
	    /// <summary>
	    /// 2048 / 128 gives 16 bytes per slot.
	    /// </summary>
	    private const int BuffSize = 2048;
	    public const int MaxCount = 128;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref ProvingGridOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedProvingGridOne_128 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(ProvingGridOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedProvingGridOne_128 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedProvingGridOne_128 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
		    {
			    this[i].CopyFrom(ref other[i]);
		    }
	    }
	    
    	public void RemoveAll()
    	{
	        // No per-element cleanup runs; element data stays in Buffer until an Add or CopyFrom
	        // overwrites it.
	        this.Count = 0;
    	}

    	public void Clear()
    	{
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			// Only the header adds a newline; entries are appended back to back after it.
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDBMainCityOne_32 
	{
	    /// <summary>
	    /// Evaluates to 512 bytes, 16 per slot over 32 slots.
	    /// </summary>
	    private const int BuffSize = 32*8*2*1;
	    public const int MaxCount = 32;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DBMainCityOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBMainCityOne_32 count{Count}");
			}
		    // Add always writes at Count, never at a chosen index, so filling through Add keeps
		    // slots 0 to Count - 1 free of gaps.
		    Get(Count++) = item;
	    }
	    
	    public void Add(DBMainCityOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBMainCityOne_32 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDBMainCityOne_32 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDBMainCityEnterHero_8 
	{
	    /// <summary>
	    /// Evaluates to 384 bytes, 48 per slot over 8 slots.
	    /// </summary>
	    private const int BuffSize = 48*8*1;
	    public const int MaxCount = 8;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DBMainCityEnterHero item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBMainCityEnterHero_8 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(DBMainCityEnterHero item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBMainCityEnterHero_8 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDBMainCityEnterHero_8 other)
	    {
		    // Count is copied as is, so the destination ends with other's count, not the sum of
		    // both lists.
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDBMainCityFactoryOne_4 
	{
	    /// <summary>
	    /// Evaluates to 64 bytes, 16 per slot over 4 slots.
	    /// </summary>
	    private const int BuffSize = 16*4*1;
	    public const int MaxCount = 4;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DBMainCityFactoryOne item)
	    {
			if (Count >= MaxCount)
			{
				// The message carries the current Count, which is 4 or more whenever this throw is
				// reached.
				throw new ArgumentOutOfRangeException($"class RepeatedDBMainCityFactoryOne_4 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(DBMainCityFactoryOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBMainCityFactoryOne_4 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDBMainCityFactoryOne_4 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDBMainCityInstituteOne_64 
	{
	    /// <summary>
	    /// 1024 / 64 gives 16 bytes per slot.
	    /// </summary>
	    private const int BuffSize = 1024;
	    public const int MaxCount = 64;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DBMainCityInstituteOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBMainCityInstituteOne_64 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(DBMainCityInstituteOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBMainCityInstituteOne_64 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDBMainCityInstituteOne_64 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
		    {
			    this[i].CopyFrom(ref other[i]);
		    }
	    }
	    
    	public void RemoveAll()
    	{
	        // Afterwards GetCount returns 0 and ToString yields only the braces around a newline.
	        this.Count = 0;
    	}

    	public void Clear()
    	{
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDBMineOne_8 
	{
	    /// <summary>
	    /// Evaluates to 128 bytes, 16 per slot over 8 slots.
	    /// </summary>
	    private const int BuffSize = 16*8*1*1;
	    public const int MaxCount = 8;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DBMineOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBMineOne_8 count{Count}");
			}
		    // Post-increment means Get sees the old Count: with Count 7 this fills slot 7, the
		    // last one, and Count becomes 8.
		    Get(Count++) = item;
	    }
	    
	    public void Add(DBMineOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBMineOne_8 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDBMineOne_8 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDBDispatchTask_12 
	{
	    /// <summary>
	    /// Evaluates to 1344 bytes, 112 per slot over 12 slots.
	    /// </summary>
	    private const int BuffSize = 112*12*1*1;
	    public const int MaxCount = 12;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DBDispatchTask item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBDispatchTask_12 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(DBDispatchTask item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBDispatchTask_12 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDBDispatchTask_12 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
		    {
			    // Elements are copied one by one in index order, from slot 0 up to other.Count -
			    // 1.
			    this[i].CopyFrom(ref other[i]);
		    }
	    }
	    
    	public void RemoveAll()
    	{
	        this.Count = 0;
    	}

    	public void Clear()
    	{
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDBLineupRecommendCondition_8 
	{
	    /// <summary>
	    /// Evaluates to 64 bytes, 8 per slot over 8 slots.
	    /// </summary>
	    private const int BuffSize = 8*8*1*1;
	    public const int MaxCount = 8;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DBLineupRecommendCondition item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBLineupRecommendCondition_8 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(DBLineupRecommendCondition item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBLineupRecommendCondition_8 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDBLineupRecommendCondition_8 other)
	    {
		    // Setting Count before copying lets the loop bound and the final Count agree without a
		    // second assignment.
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDBLineupRecommendHero_4 
	{
	    /// <summary>
	    /// Evaluates to 32 bytes, 8 per slot over 4 slots, the smallest buffer among these structs.
	    /// </summary>
	    private const int BuffSize = 8*4*1*1;
	    public const int MaxCount = 4;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DBLineupRecommendHero item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBLineupRecommendHero_4 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(DBLineupRecommendHero item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBLineupRecommendHero_4 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDBLineupRecommendHero_4 other)
	    {
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
		    {
			    this[i].CopyFrom(ref other[i]);
		    }
	    }
	    
    	public void RemoveAll()
    	{
	        // A later Add starts again at slot 0 and overwrites whatever the first element left
	        // there.
	        this.Count = 0;
    	}

    	public void Clear()
    	{
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	
	public unsafe partial struct RepeatedDBLineupRecommendOne_12 
	{
	    /// <summary>
	    /// Evaluates to 1536 bytes, 128 per slot over 12 slots.
	    /// </summary>
	    private const int BuffSize = 128*12*1*1;
	    public const int MaxCount = 12;
	    public int Count;
	    public fixed byte Buffer[BuffSize];
	    
	    public int GetCount() => this.Count;
	    public int GetMaxCount() => MaxCount;

	    public void Add(ref DBLineupRecommendOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBLineupRecommendOne_12 count{Count}");
			}
		    Get(Count++) = item;
	    }
	    
	    public void Add(DBLineupRecommendOne item)
	    {
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException($"class RepeatedDBLineupRecommendOne_12 count{Count}");
			}
		    Get(Count++) = item;
	    }

	    public void CopyFrom(ref RepeatedDBLineupRecommendOne_12 other)
	    {
		    // With other.Count 12, every slot is overwritten and Count ends at the maximum of 12.
		    this.Count = other.Count;
		    for (var i = 0;i < Count;i++)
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
    		if ( this.Count != 0) 
    		{
          		this.Count = 0;
        	}
        }

        public override string ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for(int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
				// Each entry's text comes from the element's own ToString, so the element type
				// decides its format.
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
        }
	}
	

}
