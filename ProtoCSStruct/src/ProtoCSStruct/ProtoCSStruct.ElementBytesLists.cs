/*
 * Each struct is a fixed-capacity list of one value type whose storage is an inline byte block,
 * Buffer, sized by BuffSize, so the list lives inside its containing struct rather than in a heap
 * array. Get(i) and the indexer both return writable references to slot i, which lets Add write
 * straight into slot Count and lets CopyFrom copy slot by slot in place. Count is the only record
 * of which slots are live: Add appends at the end, RemoveAll and Clear just reset it, and ToString
 * and CopyFrom read slots 0 to Count-1. The ulong and uint lists also compute their encoded byte
 * size from a field tag through WireFormat.
 */
using System;
using System.Text;

namespace ProtoCSStruct{
	public partial struct RepeatedHeroArchiveOne_256
	{
		/// <summary>
		/// Byte size of the inline block: 4096 bytes for 256 slots, which is 16 bytes per slot if
		/// split evenly.
		/// </summary>
		private const Int32 BuffSize = 4096;
		/// <summary>
		/// Hard capacity, checked by both Add overloads before any write.
		/// </summary>
		public const Int32 MaxCount = 256;
		/// <summary>
		/// Live slots are 0 to Count-1; anything at or past Count is stale data that ToString and
		/// CopyFrom ignore.
		/// </summary>
		public Int32 Count;		//used count

		/// <summary>
		/// The Size setting makes this struct occupy BuffSize bytes even though it declares one
		/// byte field, so FixedElementField is the first byte of a 4096-byte block embedded in the
		/// list.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		/// <summary>
		/// Holds the element storage inline, so copying the list struct copies all BuffSize bytes,
		/// not just the live slots.
		/// </summary>
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}	
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Taking the item by ref avoids copying it when it is passed in; it is still copied once,
		/// into the slot.
		/// </summary>
		public void Add(ref HeroArchiveOne item)
		{
			// Refuses a write past MaxCount; on throw, Count and the stored slots are left
			// unchanged.
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedHeroArchiveOne_256 count"+Count.ToString());
			}
			// Count++ yields the old value as the slot index and raises Count before the
			// assignment, e.g. Count 3 writes slot 3 and leaves Count at 4.
			Get(Count++) = item;
		}
		/// <summary>
		/// By-value overload of the same append, for callers holding a temporary or an rvalue.
		/// </summary>
		public void Add(HeroArchiveOne item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedHeroArchiveOne_256 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
	
		/// <summary>
		/// Makes this list a copy of other's live slots; slots here beyond other.Count keep their
		/// previous bytes but fall outside the new Count.
		/// </summary>
		public  void CopyFrom(ref RepeatedHeroArchiveOne_256 other)
		{
			// Count is set first so the loop runs over exactly other's live slots, e.g.
			// other.Count 2 copies slots 0 and 1.
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				// Elements are copied with their own CopyFrom through references into both lists,
				// so no temporary element copy is made.
				this[i].CopyFrom(ref other[i]);
			}
		}

        /// <summary>
        /// Empties the list by resetting Count only; the element bytes stay in Buffer until
        /// overwritten by Add.
        /// </summary>
        public void RemoveAll()	{ Count = 0; }
        /// <summary>
        /// Same end state as RemoveAll; the check only skips the store when Count is already zero.
        /// </summary>
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Produces "{\n" then "[i]:" plus each element's text with no separator, ending with "}";
		/// an empty list gives "{\n}".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				// Get is used rather than the indexer, reading through a reference to the slot.
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedRecordHero_8
	{
		/// <summary>
		/// 192 bytes for 8 slots, 24 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 192;
		public const Int32 MaxCount = 8;
		/// <summary>
		/// Add, CopyFrom and ToString all bound their work by this value, not by MaxCount.
		/// </summary>
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Throws once 8 items are held; otherwise writes slot Count and advances it.
		/// </summary>
		public void Add(ref RecordHero item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedRecordHero_8 count"+Count.ToString());
			}
			// Count goes up before the write, so a list with Count 7 writes slot 7 and ends full
			// at 8.
			Get(Count++) = item;
		}
		public void Add(RecordHero item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedRecordHero_8 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Element-wise deep copy of other's first other.Count slots.
		/// </summary>
		public  void CopyFrom(ref RepeatedRecordHero_8 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        /// <summary>
        /// Leaves the old elements in Buffer; only the live count changes.
        /// </summary>
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Output example for two items: "{\n[0]:a[1]:b}" where a and b are each element's own
		/// ToString.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedRecordLineupInfo_4
	{
		/// <summary>
		/// 864 bytes for 4 slots, 216 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 864;
		public const Int32 MaxCount = 4;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Capacity is 4; a fifth Add throws ArgumentOutOfRangeException with the current count in
		/// its message.
		/// </summary>
		public void Add(ref RecordLineupInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedRecordLineupInfo_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(RecordLineupInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedRecordLineupInfo_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Copies Count and then each live element through RecordLineupInfo.CopyFrom.
		/// </summary>
		public  void CopyFrom(ref RepeatedRecordLineupInfo_4 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        /// <summary>
        /// Zeroes Count only; the next Add overwrites slot 0.
        /// </summary>
        public  void Clear() { if (Count != 0) Count = 0; }

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedUlong_4
	{
		/// <summary>
		/// 32 bytes for 4 slots matches the 8-byte size of ulong.
		/// </summary>
		private const Int32 BuffSize = 32;
		public const Int32 MaxCount = 4;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Stores the value into slot Count; the ref parameter only avoids a copy at the call site.
		/// </summary>
		public void Add(ref ulong item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedUlong_4 count"+Count.ToString());
			}
			// With Count 0 this writes slot 0 and leaves Count at 1.
			Get(Count++) = item;
		}
		public void Add(ulong item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedUlong_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// For a primitive element type a plain assignment copies each value.
		/// </summary>
		public  void CopyFrom(ref RepeatedUlong_4 other)
		{
			// Set before the loop so the loop copies only other's live values.
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i] = other[i];
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Returns the bytes needed for the field when written as one length-prefixed block: tag
		/// size plus length-prefix size plus data size.
		/// </summary>
		public Int32 CalculateSize(uint tag)
		{
			// An empty list contributes nothing, not even a tag.
			if (Count == 0) return 0; 
			// CalculateDataSize gives the encoded size of all live values together, which is then
			// used both as the length prefix value and as the payload size.
			Int32 dataCount = CalculateDataSize();
			// For example, a data size of 10 gives 10 plus whatever ComputeLengthSize(10) and
			// ComputeTagSize(tag) return.
			return WireFormat.ComputeLengthSize(dataCount)+ WireFormat.ComputeTagSize(tag) + dataCount;
		}

		/// <summary>
		/// Prints values with a comma after each one, e.g. values 1 and 2 give "{1,2,}", and an
		/// empty list gives "{}".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < Count; ++i)
			{
				sb.Append(Get(i).ToString());
				sb.Append(',');
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedDBArenaLineupInfo_4
	{
		/// <summary>
		/// 480 bytes for 4 slots, 120 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 480;
		public const Int32 MaxCount = 4;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Once 4 items are held this throws; Count stays at 4.
		/// </summary>
		public void Add(ref DBArenaLineupInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedDBArenaLineupInfo_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(DBArenaLineupInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedDBArenaLineupInfo_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Copies each live element by DBArenaLineupInfo.CopyFrom through references into both
		/// lists.
		/// </summary>
		public  void CopyFrom(ref RepeatedDBArenaLineupInfo_4 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Same "[i]:" layout as the other struct lists, with no separator between elements.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedRecordBaseInfo_12
	{
		/// <summary>
		/// 28320 bytes for 12 slots, 2360 bytes per slot if split evenly, the same per-slot size as
		/// RepeatedRecordBaseInfo_24.
		/// </summary>
		private const Int32 BuffSize = 28320;
		public const Int32 MaxCount = 12;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Capacity 12; the check runs before Count is touched.
		/// </summary>
		public void Add(ref RecordBaseInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedRecordBaseInfo_12 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(RecordBaseInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedRecordBaseInfo_12 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Only other's first other.Count slots are copied; slots past that keep their old
		/// contents.
		/// </summary>
		public  void CopyFrom(ref RepeatedRecordBaseInfo_12 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        /// <summary>
        /// Count alone tracks membership, so this is the whole reset.
        /// </summary>
        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedRecordBaseInfo_24
	{
		/// <summary>
		/// 56640 bytes for 24 slots, 2360 bytes per slot, twice the block of the 12-slot
		/// RecordBaseInfo list.
		/// </summary>
		private const Int32 BuffSize = 56640;
		public const Int32 MaxCount = 24;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Appends at slot Count; throws at 24 items.
		/// </summary>
		public void Add(ref RecordBaseInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedRecordBaseInfo_24 count"+Count.ToString());
			}
			// Old Count picks the slot, e.g. Count 23 fills the last slot and leaves Count 24.
			Get(Count++) = item;
		}
		public void Add(RecordBaseInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedRecordBaseInfo_24 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Copies Count and each live RecordBaseInfo by its CopyFrom.
		/// </summary>
		public  void CopyFrom(ref RepeatedRecordBaseInfo_24 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Each element's text follows its "[i]:" label directly, with no separator between
		/// elements.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedDBArenaBaseData_4
	{
		/// <summary>
		/// 2496 bytes for 4 slots, 624 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 2496;
		public const Int32 MaxCount = 4;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// At 4 items this throws ArgumentOutOfRangeException instead of writing.
		/// </summary>
		public void Add(ref DBArenaBaseData item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedDBArenaBaseData_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(DBArenaBaseData item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedDBArenaBaseData_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Element-wise copy through DBArenaBaseData.CopyFrom for slots 0 to other.Count-1.
		/// </summary>
		public  void CopyFrom(ref RepeatedDBArenaBaseData_4 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        /// <summary>
        /// Clearing keeps Buffer intact; only the live count drops to zero.
        /// </summary>
        public  void Clear() { if (Count != 0) Count = 0; }

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedUint_2
	{
		/// <summary>
		/// 8 bytes for 2 slots matches the 4-byte size of uint.
		/// </summary>
		private const Int32 BuffSize = 8;
		public const Int32 MaxCount = 2;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Capacity is only 2, so a third Add throws.
		/// </summary>
		public void Add(ref uint item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedUint_2 count"+Count.ToString());
			}
			// Count 1 writes slot 1 and fills the list.
			Get(Count++) = item;
		}
		public void Add(uint item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedUint_2 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Plain value assignment per slot, since uint has no CopyFrom.
		/// </summary>
		public  void CopyFrom(ref RepeatedUint_2 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i] = other[i];
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Tag, length prefix and data size for the whole list as one field; zero for an empty
		/// list.
		/// </summary>
		public Int32 CalculateSize(uint tag)
		{
			// With no values the field is left out entirely, so its size is 0.
			if (Count == 0) return 0; 
			Int32 dataCount = CalculateDataSize();
			// The data size is both the payload length and the value whose prefix size is added.
			return WireFormat.ComputeLengthSize(dataCount)+ WireFormat.ComputeTagSize(tag) + dataCount;
		}

		/// <summary>
		/// Comma-terminated values inside braces, e.g. "{5,7,}" for two values.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append('{');
			for (int i = 0; i < Count; ++i)
			{
				sb.Append(Get(i).ToString());
				sb.Append(',');
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedDBEquipment_6
	{
		/// <summary>
		/// 528 bytes for 6 slots, 88 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 528;
		public const Int32 MaxCount = 6;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Throws at 6 items; otherwise writes slot Count and advances it.
		/// </summary>
		public void Add(ref DBEquipment item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedDBEquipment_6 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(DBEquipment item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedDBEquipment_6 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Copies each live DBEquipment through its own CopyFrom.
		/// </summary>
		public  void CopyFrom(ref RepeatedDBEquipment_6 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Labels each element with its index; an empty list prints "{\n}".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedArenaHeroInfo_6
	{
		/// <summary>
		/// 4368 bytes for 6 slots, 728 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 4368;
		public const Int32 MaxCount = 6;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Capacity is 6; the message carries the count reached when the throw happens.
		/// </summary>
		public void Add(ref ArenaHeroInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedArenaHeroInfo_6 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(ArenaHeroInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedArenaHeroInfo_6 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Count is taken from other before copying, so the loop never reads beyond other's live
		/// slots.
		/// </summary>
		public  void CopyFrom(ref RepeatedArenaHeroInfo_6 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Element texts follow their "[i]:" labels with no separator between elements.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedArenaDefenceLineupData_4
	{
		/// <summary>
		/// 18336 bytes for 4 slots, 4584 bytes per slot if split evenly, the largest per-slot size
		/// among these lists.
		/// </summary>
		private const Int32 BuffSize = 18336;
		public const Int32 MaxCount = 4;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Passing by ref spares a copy of this large element at the call; the slot write still
		/// copies it.
		/// </summary>
		public void Add(ref ArenaDefenceLineupData item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedArenaDefenceLineupData_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(ArenaDefenceLineupData item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedArenaDefenceLineupData_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Deep copy through ArenaDefenceLineupData.CopyFrom for each live slot.
		/// </summary>
		public  void CopyFrom(ref RepeatedArenaDefenceLineupData_4 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        /// <summary>
        /// Resets membership without touching the 18336-byte block.
        /// </summary>
        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedSimpleHeroInfo_8
	{
		/// <summary>
		/// 256 bytes for 8 slots, 32 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 256;
		public const Int32 MaxCount = 8;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Throws on the ninth Add; Count never exceeds 8 through Add.
		/// </summary>
		public void Add(ref SimpleHeroInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedSimpleHeroInfo_8 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(SimpleHeroInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedSimpleHeroInfo_8 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Copies other's live SimpleHeroInfo elements one by one by reference.
		/// </summary>
		public  void CopyFrom(ref RepeatedSimpleHeroInfo_8 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Index-labelled dump of live elements only.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedArenaSimpleLineupInfo_4
	{
		/// <summary>
		/// 1312 bytes for 4 slots, 328 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 1312;
		public const Int32 MaxCount = 4;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// At Count 4 this throws before any write.
		/// </summary>
		public void Add(ref ArenaSimpleLineupInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedArenaSimpleLineupInfo_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(ArenaSimpleLineupInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedArenaSimpleLineupInfo_4 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Stale slots here past other.Count are left as they were.
		/// </summary>
		public  void CopyFrom(ref RepeatedArenaSimpleLineupInfo_4 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedSimpleArenaDefenceData_6
	{
		/// <summary>
		/// 9024 bytes for 6 slots, 1504 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 9024;
		public const Int32 MaxCount = 6;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Appends into slot Count; throws at 6 items.
		/// </summary>
		public void Add(ref SimpleArenaDefenceData item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedSimpleArenaDefenceData_6 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(SimpleArenaDefenceData item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedSimpleArenaDefenceData_6 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Copies each live SimpleArenaDefenceData by its CopyFrom, in index order.
		/// </summary>
		public  void CopyFrom(ref RepeatedSimpleArenaDefenceData_6 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Slot bytes past Count are never printed.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedPeakArenaTrialMatchOne_12
	{
		/// <summary>
		/// 192 bytes for 12 slots, 16 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 192;
		public const Int32 MaxCount = 12;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// Capacity 12; Count 11 writes the last slot and leaves Count 12.
		/// </summary>
		public void Add(ref PeakArenaTrialMatchOne item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedPeakArenaTrialMatchOne_12 count"+Count.ToString());
			}
			Get(Count++) = item;
		}
		public void Add(PeakArenaTrialMatchOne item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedPeakArenaTrialMatchOne_12 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Live count first, then element-wise CopyFrom for each live slot.
		/// </summary>
		public  void CopyFrom(ref RepeatedPeakArenaTrialMatchOne_12 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        public  void Clear() { if (Count != 0) Count = 0; }

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}

	public partial struct RepeatedIDValue32_128
	{
		/// <summary>
		/// 1024 bytes for 128 slots, 8 bytes per slot if split evenly.
		/// </summary>
		private const Int32 BuffSize = 1024;
		public const Int32 MaxCount = 128;
		public Int32 Count;		//used count

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public unsafe struct FixedElementBytes
		{
			public byte FixedElementField;
		}
		public FixedElementBytes Buffer;
		public Int32 GetCount(){return Count;}
		public  Int32 GetMaxCount() { return MaxCount; }

		/// <summary>
		/// The largest capacity after the 256-slot list; throws once 128 items are held.
		/// </summary>
		public void Add(ref IDValue32 item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedIDValue32_128 count"+Count.ToString());
			}
			// Post-increment picks the slot: Count 127 writes slot 127 and the list is full.
			Get(Count++) = item;
		}
		public void Add(IDValue32 item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException("class RepeatedIDValue32_128 count"+Count.ToString());
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Copies each live IDValue32 through its CopyFrom rather than by plain assignment.
		/// </summary>
		public  void CopyFrom(ref RepeatedIDValue32_128 other)
		{
			Count = other.Count;
			for(int i = 0; i< Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

        public void RemoveAll()	{ Count = 0; }
        /// <summary>
        /// Zeroes Count only; the 1024-byte block keeps the old values.
        /// </summary>
        public  void Clear() { if (Count != 0) Count = 0; }

		/// <summary>
		/// Prints "[i]:" followed by each live element's text, inside "{\n" and "}".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("["+i.ToString()+"]:");
				sb.Append(Get(i).ToString());
			}
			sb.Append('}');
			return sb.ToString();
		}
	}
}
