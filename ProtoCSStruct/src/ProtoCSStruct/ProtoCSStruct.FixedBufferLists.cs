/*
 * Provides fixed-capacity lists that are stored entirely inside a value type, one struct per
 * element type and capacity, for repeated message fields. Each struct pairs a Count of live slots
 * with a FixedBuffer whose byte size is set by its layout attribute. Slots are reached through a
 * ref-returning Get and indexer, so writes land directly in that inline storage. Add appends at
 * index Count after a capacity check, CopyFrom mirrors another list of the same type, and
 * RemoveAll or Clear empty the list by resetting Count alone. The uint and int lists also report
 * their encoded size through CalculateSize.
 */
using System;
using System.Text;
using MongoDB.Bson.Serialization.Attributes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace ProtoCSStruct
{
	//!栈缓存数组typetype[12]
	public partial struct RepeatedUint_12
	{
		/// <summary>
		/// 48 bytes over 12 slots gives 4 bytes per slot, the width of a uint; BuffSize and
		/// MaxCount have to be kept in step, because the buffer only reserves BuffSize bytes.
		/// </summary>
		private const int BuffSize = 48;
		public const int MaxCount = 12;
		/// <summary>
		/// Number of live slots, between 0 and MaxCount; CopyFrom, ToString and CalculateSize only
		/// look at indices below it.
		/// </summary>
		public int Count;
		/// <summary>
		/// The elements are stored inline here, so assigning or passing this struct by value copies
		/// the whole 48-byte buffer along with Count.
		/// </summary>
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// The capacity check runs before the increment, so a full list throws and keeps its Count;
		/// the ref overload spares a copy of the argument on the call.
		/// </summary>
		public void Add(ref uint item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedUint_12 count{0}", Count));
			}
			// Assigning to the result of Get means it returns a reference into Buffer; the
			// post-increment writes the old index, so with Count 5 the item goes to slot 5 and
			// Count becomes 6.
			Get(Count++) = item;
		}
		public void Add(uint item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedUint_12 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Count is taken from other first, and the loop then copies that many slots one by one;
		/// slots beyond the new Count keep whatever bytes they held.
		/// </summary>
		public void CopyFrom(ref RepeatedUint_12 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i] = other[i];
			}
		}
		/// <summary>
		/// Only the length is reset; the old element bytes stay in Buffer and are overwritten by
		/// later Add calls.
		/// </summary>
		public void RemoveAll()
		{
			Count = 0;
		}
		/// <summary>
		/// Ends in the same state as RemoveAll: Count is zero and the buffer bytes are left as they
		/// were.
		/// </summary>
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		/// <summary>
		/// An empty list returns 0, so the field adds nothing to the message size; otherwise the
		/// size is tag plus length prefix plus the data size that CalculateDataSize reports.
		/// </summary>
		public int CalculateSize(uint tag)
		{
			if (Count == 0)
			{
				return 0;
			}
			int dataSize = CalculateDataSize();
			// For example, if CalculateDataSize returns 10 and both ComputeLengthSize and
			// ComputeTagSize yield 1, the result is 1 + 1 + 10 = 12.
			return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

		/// <summary>
		/// Each value is followed by a comma, so a list holding 3 and 7 prints as "{3,7,}" and an
		/// empty list prints as "{}".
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

		/// <summary>
		/// The Size in the layout reserves BuffSize bytes even though only one byte field is
		/// declared; that single field marks where the element storage begins.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[32]
	public partial struct RepeatedHeroUpStarOne_32
	{
		/// <summary>
		/// 1024 bytes over 32 slots leaves 32 bytes for each HeroUpStarOne slot.
		/// </summary>
		private const int BuffSize = 1024;
		public const int MaxCount = 32;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// Passing by ref avoids copying the element into the call; the slot assignment below still
		/// copies its bytes into Buffer.
		/// </summary>
		public void Add(ref HeroUpStarOne item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedHeroUpStarOne_32 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(HeroUpStarOne item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedHeroUpStarOne_32 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Unlike the scalar lists, each slot is filled through the element's own CopyFrom rather
		/// than by plain assignment.
		/// </summary>
		public void CopyFrom(ref RepeatedHeroUpStarOne_32 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				// Because other[i] is passed by ref, the indexer must return a reference, so
				// this[i].CopyFrom writes into the slot in place rather than into a temporary.
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		/// <summary>
		/// Output starts with "{" and a newline, then "[i]:" and the element's text for each slot,
		/// with no separator besides what the element prints; two elements give "{\n[0]:a[1]:b}".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[512]
	public partial struct RepeatedInt_512
	{
		/// <summary>
		/// 2048 bytes over 512 slots gives 4 bytes per slot, the width of an int.
		/// </summary>
		private const int BuffSize = 2048;
		public const int MaxCount = 512;
		public int Count;
		/// <summary>
		/// With 2048 bytes inline, every by-value copy of this list moves the full buffer, whatever
		/// Count is.
		/// </summary>
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// The check before the increment keeps Count at 512 when the list is full and the call
		/// throws.
		/// </summary>
		public void Add(ref int item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_512 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(int item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_512 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Count is set from other before copying, and the loop copies int values slot by slot up
		/// to that count.
		/// </summary>
		public void CopyFrom(ref RepeatedInt_512 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i] = other[i];
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		/// <summary>
		/// Returns 0 for an empty list; otherwise it sums the tag, the length prefix and the data
		/// size reported by CalculateDataSize.
		/// </summary>
		public int CalculateSize(uint tag)
		{
			if (Count == 0)
			{
				return 0;
			}
			int dataSize = CalculateDataSize();
			return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

		/// <summary>
		/// Same comma-after-each format as the uint list: values 1, 2 and 3 print as "{1,2,3,}".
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

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[64]
	public partial struct RepeatedDropDataOne_64
	{
		/// <summary>
		/// 1536 bytes over 64 slots gives 24 bytes per DropDataOne slot, the same per-slot width as
		/// RepeatedDropDataOne_4 (96 / 4).
		/// </summary>
		private const int BuffSize = 1536;
		public const int MaxCount = 64;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// Throws ArgumentOutOfRangeException at 64 elements; the message carries the type name and
		/// current Count.
		/// </summary>
		public void Add(ref DropDataOne item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_64 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(DropDataOne item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_64 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Each element is copied through its own CopyFrom, so Count is set first and the loop then
		/// fills that many slots.
		/// </summary>
		public void CopyFrom(ref RepeatedDropDataOne_64 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[4]
	public partial struct RepeatedDropDataOne_4
	{
		/// <summary>
		/// 96 bytes over 4 slots gives 24 bytes per slot, matching the 64-slot DropDataOne list.
		/// </summary>
		private const int BuffSize = 96;
		public const int MaxCount = 4;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		/// <summary>
		/// Returns the literal 4, which equals MaxCount; the checks in Add also use the literal, so
		/// changing the capacity means updating all of them.
		/// </summary>
		public int GetMaxCount()
		{
			return 4;
		}
		public void Add(ref DropDataOne item)
		{
			// With Count at 4 the call throws before anything is written.
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(DropDataOne item)
		{
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Any Count from other is trusted as is; the loop copies that many elements through their
		/// own CopyFrom.
		/// </summary>
		public void CopyFrom(ref RepeatedDropDataOne_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[10]
	public partial struct RepeatedHeroTujianOne_10
	{
		/// <summary>
		/// 160 bytes over 10 slots gives 16 bytes per HeroTujianOne slot.
		/// </summary>
		private const int BuffSize = 160;
		public const int MaxCount = 10;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// The ref overload spares copying the item into the call; the assignment through Get then
		/// writes the item into slot Count.
		/// </summary>
		public void Add(ref HeroTujianOne item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedHeroTujianOne_10 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(HeroTujianOne item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedHeroTujianOne_10 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedHeroTujianOne_10 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[128]
	public partial struct RepeatedInt_128
	{
		/// <summary>
		/// 512 bytes over 128 slots gives 4 bytes per int slot.
		/// </summary>
		private const int BuffSize = 512;
		public const int MaxCount = 128;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// The capacity check runs first; Count rises only after a successful write.
		/// </summary>
		public void Add(ref int item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_128 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(int item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedInt_128 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedInt_128 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i] = other[i];
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		/// <summary>
		/// Empty lists contribute 0 bytes, so the field is left out of the encoded size; otherwise
		/// the three parts are summed.
		/// </summary>
		public int CalculateSize(uint tag)
		{
			if (Count == 0)
			{
				return 0;
			}
			int dataSize = CalculateDataSize();
			return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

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

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[256]
	public partial struct RepeatedCSBattleJsonInput_256
	{
		/// <summary>
		/// 20480 bytes over 256 slots gives 80 bytes per CSBattleJsonInput slot.
		/// </summary>
		private const int BuffSize = 20480;
		public const int MaxCount = 256;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// Throws once Count reaches 256; otherwise the item is copied into slot Count and Count
		/// grows by one.
		/// </summary>
		public void Add(ref CSBattleJsonInput item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSBattleJsonInput_256 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(CSBattleJsonInput item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSBattleJsonInput_256 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Elements are copied one by one through CSBattleJsonInput.CopyFrom, up to other's Count.
		/// </summary>
		public void CopyFrom(ref RepeatedCSBattleJsonInput_256 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[4]
	public partial struct RepeatedBattleBriefStatistics_4
	{
		/// <summary>
		/// 4640 bytes over 4 slots gives 1160 bytes per BattleBriefStatistics slot.
		/// </summary>
		private const int BuffSize = 4640;
		public const int MaxCount = 4;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return 4;
		}
		/// <summary>
		/// The literal 4 here equals MaxCount; the full check runs before the increment, so Count
		/// never exceeds 4 through Add.
		/// </summary>
		public void Add(ref BattleBriefStatistics item)
		{
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedBattleBriefStatistics_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(BattleBriefStatistics item)
		{
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedBattleBriefStatistics_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Each slot is filled by the element's own CopyFrom on a reference, so no temporary copy
		/// of a 1160-byte element is made for the target.
		/// </summary>
		public void CopyFrom(ref RepeatedBattleBriefStatistics_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[4]
	public partial struct RepeatedCSMainlandFinishReq_4
	{
		/// <summary>
		/// 119456 bytes over 4 slots gives 29864 bytes per CSMainlandFinishReq slot, so any
		/// by-value copy of this list moves all 119456 bytes.
		/// </summary>
		private const int BuffSize = 119456;
		public const int MaxCount = 4;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return 4;
		}
		/// <summary>
		/// Taking the item by ref avoids a 29864-byte copy on the call; the write into the slot
		/// still copies it once.
		/// </summary>
		public void Add(ref CSMainlandFinishReq item)
		{
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSMainlandFinishReq_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(CSMainlandFinishReq item)
		{
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSMainlandFinishReq_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Count comes from other, then each slot is copied through the element's CopyFrom on
		/// references.
		/// </summary>
		public void CopyFrom(ref RepeatedCSMainlandFinishReq_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[4]
	public partial struct RepeatedCSMainlandFinishRes_4
	{
		/// <summary>
		/// 21568 bytes over 4 slots gives 5392 bytes per CSMainlandFinishRes slot.
		/// </summary>
		private const int BuffSize = 21568;
		public const int MaxCount = 4;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return 4;
		}
		/// <summary>
		/// Throws when 4 elements are already present, leaving Count unchanged.
		/// </summary>
		public void Add(ref CSMainlandFinishRes item)
		{
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSMainlandFinishRes_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(CSMainlandFinishRes item)
		{
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSMainlandFinishRes_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedCSMainlandFinishRes_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[64]
	public partial struct RepeatedIDValue32_64
	{
		/// <summary>
		/// 512 bytes over 64 slots gives 8 bytes per IDValue32 slot.
		/// </summary>
		private const int BuffSize = 512;
		public const int MaxCount = 64;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// Fails at 64 elements with the type name and Count in the exception message.
		/// </summary>
		public void Add(ref IDValue32 item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_64 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(IDValue32 item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_64 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Even these small elements are copied through IDValue32.CopyFrom, slot by slot, up to
		/// other's Count.
		/// </summary>
		public void CopyFrom(ref RepeatedIDValue32_64 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[128]
	public partial struct RepeatedCSItemChgInfo_128
	{
		/// <summary>
		/// 5120 bytes over 128 slots gives 40 bytes per CSItemChgInfo slot.
		/// </summary>
		private const int BuffSize = 5120;
		public const int MaxCount = 128;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// The check before the post-increment means a rejected call writes nothing and keeps
		/// Count.
		/// </summary>
		public void Add(ref CSItemChgInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSItemChgInfo_128 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(CSItemChgInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSItemChgInfo_128 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedCSItemChgInfo_128 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[128]
	public partial struct RepeatedCSExGoodsChangeInfo_128
	{
		/// <summary>
		/// 200704 bytes over 128 slots gives 1568 bytes per CSExGoodsChangeInfo slot; a local or
		/// by-value copy of this list reserves or moves all 200704 bytes.
		/// </summary>
		private const int BuffSize = 200704;
		public const int MaxCount = 128;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// Passing by ref avoids copying a 1568-byte element into the call.
		/// </summary>
		public void Add(ref CSExGoodsChangeInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSExGoodsChangeInfo_128 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(CSExGoodsChangeInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedCSExGoodsChangeInfo_128 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Count is copied first, and the loop fills slots through each element's CopyFrom; slots
		/// past the new Count keep old contents.
		/// </summary>
		public void CopyFrom(ref RepeatedCSExGoodsChangeInfo_128 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[32]
	public partial struct RepeatedAllCurrencyChange_32
	{
		/// <summary>
		/// 768 bytes over 32 slots gives 24 bytes per AllCurrencyChange slot.
		/// </summary>
		private const int BuffSize = 768;
		public const int MaxCount = 32;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// Throws at 32 elements; otherwise it writes slot Count through the reference from Get and
		/// advances Count.
		/// </summary>
		public void Add(ref AllCurrencyChange item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedAllCurrencyChange_32 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(AllCurrencyChange item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedAllCurrencyChange_32 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void CopyFrom(ref RepeatedAllCurrencyChange_32 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[4]
	public partial struct RepeatedArenaSimpleSeasonInfo_4
	{
		/// <summary>
		/// 128 bytes over 4 slots gives 32 bytes per ArenaSimpleSeasonInfo slot.
		/// </summary>
		private const int BuffSize = 128;
		public const int MaxCount = 4;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		/// <summary>
		/// Returns the literal 4, the same value as MaxCount.
		/// </summary>
		public int GetMaxCount()
		{
			return 4;
		}
		public void Add(ref ArenaSimpleSeasonInfo item)
		{
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedArenaSimpleSeasonInfo_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(ArenaSimpleSeasonInfo item)
		{
			if (Count >= 4)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedArenaSimpleSeasonInfo_4 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Each of other's Count elements is copied through ArenaSimpleSeasonInfo.CopyFrom into the
		/// matching slot.
		/// </summary>
		public void CopyFrom(ref RepeatedArenaSimpleSeasonInfo_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}

namespace ProtoCSStruct
{
	//!栈缓存数组typetype[32]
	public partial struct RepeatedRecordBaseInfo_32
	{
		/// <summary>
		/// 75520 bytes over 32 slots gives 2360 bytes per RecordBaseInfo slot.
		/// </summary>
		private const int BuffSize = 75520;
		public const int MaxCount = 32;
		public int Count;
		public FixedBuffer Buffer;
		public int GetCount()
		{
			return Count;
		}
		public int GetMaxCount()
		{
			return MaxCount;
		}
		/// <summary>
		/// The ref overload avoids copying a 2360-byte element on the call; the slot write copies
		/// it once.
		/// </summary>
		public void Add(ref RecordBaseInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedRecordBaseInfo_32 count{0}", Count));
			}
			Get(Count++) = item;
		}
		public void Add(RecordBaseInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new System.ArgumentOutOfRangeException(string.Format("class RepeatedRecordBaseInfo_32 count{0}", Count));
			}
			Get(Count++) = item;
		}
		/// <summary>
		/// Count is set from other, then each slot up to it is copied in place through
		/// RecordBaseInfo.CopyFrom.
		/// </summary>
		public void CopyFrom(ref RepeatedRecordBaseInfo_32 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; ++i)
			{
				this[i].CopyFrom(ref  other[i]);
			}
		}
		public void RemoveAll()
		{
			Count = 0;
		}
		public void Clear()
		{
			if (Count!=0)
			{
				Count=0;
			}
		}
		/// <summary>
		/// Prints "{", a newline, then "[i]:" and each element's text, and a closing "}"; an empty
		/// list prints "{\n}".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\n");
			for (int i = 0; i < Count; ++i)
			{
				sb.Append("[" + i.ToString() + "]:");
			sb.Append(Get(i).ToString());
			}

			sb.Append('}');
			return sb.ToString();
		}

		/// <summary>
		/// As in the other lists, the layout Size reserves the full BuffSize bytes inline after the
		/// single declared byte's position.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = BuffSize)]
		[System.Runtime.CompilerServices.UnsafeValueType()]
		public struct FixedBuffer
		{
			//!fixed固定长度的buff
			public byte FixedElementField;
		}
	}
}
