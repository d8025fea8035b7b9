/*
 * Fixed-capacity lists of items that live entirely inside a value type. Each struct keeps a Count
 * and an inline byte Buffer sized for MaxCount items, so the list needs no separate heap array.
 * Add checks capacity and writes the item into slot Count through the ref that Get returns.
 * CopyFrom, ToString and CalculateSize read only slots 0 to Count-1. RemoveAll and Clear empty a
 * list by resetting Count, so Count alone decides which slots are live.
 */
using System;

namespace ProtoCSStruct
{
	public partial struct RepeatedPeakArenaTrialMatchGroupOne_128
	{
		/// <summary>
		/// 26624 bytes split over 128 slots is 208 bytes per slot (208 × 128 = 26624). The buffer
		/// is raw storage, and its slots are reached only through Get and the indexer.
		/// </summary>
		private const int BuffSize = 26624;

		/// <summary>
		/// Upper bound that both Add overloads check before writing. Add alone never pushes Count
		/// past it.
		/// </summary>
		public const int MaxCount = 128;

		/// <summary>
		/// Number of live slots, counted from slot 0. The loops in CopyFrom and ToString stop here,
		/// not at MaxCount.
		/// </summary>
		public int Count;

		/// <summary>
		/// Because the buffer is declared fixed, the items sit inside the struct itself, so copying
		/// this struct by value copies all 26624 bytes. The ref parameters on Add and CopyFrom pass
		/// no copy of their argument.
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
		/// Appends at index Count. For example, with Count 5 the item is assigned into Get(5) and
		/// Count becomes 6.
		/// </summary>
		public void Add(ref PeakArenaTrialMatchGroupOne item)
		{
			// The check runs before the increment, so a full list throws and Count stays at 128.
			if (Count >= MaxCount)
			{
				// The single-string ArgumentOutOfRangeException constructor takes this text as its
				// paramName, for example "class RepeatedPeakArenaTrialMatchGroupOne_128 count128".
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedPeakArenaTrialMatchGroupOne_128 count{0}", Count));
			}
			// Get's result is assigned to, so Get returns a ref. The post-increment hands Get the
			// old Count as the slot index.
			Get(Count++) = item;
		}

		/// <summary>
		/// Same capacity check and slot choice as the ref overload. Use this one when the argument
		/// is not a variable that can be passed by ref.
		/// </summary>
		public void Add(PeakArenaTrialMatchGroupOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedPeakArenaTrialMatchGroupOne_128 count{0}", Count));
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Replaces this list's contents with the first other.Count items of other, one item at a
		/// time through each item's own CopyFrom. Slots past the new Count keep their old bytes.
		/// </summary>
		public void CopyFrom(ref RepeatedPeakArenaTrialMatchGroupOne_128 other)
		{
			// Count is taken from the source first and then serves as the loop bound.
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				// other[i] is passed by ref, so the indexer returns a ref, and the item CopyFrom
				// writes straight into this list's slot.
				this[i].CopyFrom(ref other[i]);
			}
		}

		/// <summary>
		/// Empties the list by resetting Count only. The buffer bytes stay until a later Add
		/// overwrites them slot by slot.
		/// </summary>
		public void RemoveAll()
		{
			Count = 0;
		}

		/// <summary>
		/// Gives the same result as RemoveAll. The test only skips the write when the list is
		/// already empty.
		/// </summary>
		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		/// <summary>
		/// Writes "{\n", then "[i]:" followed by each item's text with no separator, then "}". Two
		/// items A and B give "{\n[0]:A[1]:B}", and an empty list gives "{\n}".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedRecordBaseInfo_16
	{
		/// <summary>
		/// 37760 bytes over 16 slots is 2360 bytes per slot, the largest per-slot share of any list
		/// here.
		/// </summary>
		private const int BuffSize = 37760;

		public const int MaxCount = 16;

		public int Count;

		/// <summary>
		/// At 37760 bytes this is the largest inline buffer here, so any by-value copy of this
		/// struct moves more than 37 KB.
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

		public void Add(ref RecordBaseInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedRecordBaseInfo_16 count{0}", Count));
			}
			// Slot index is the pre-increment Count: the sixteenth Add writes slot 15, and a
			// seventeenth throws.
			Get(Count++) = item;
		}

		public void Add(RecordBaseInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedRecordBaseInfo_16 count{0}", Count));
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// With other.Count equal to 3, items 0, 1 and 2 are copied, and slots 3 to 15 keep
		/// whatever bytes they held before.
		/// </summary>
		public void CopyFrom(ref RepeatedRecordBaseInfo_16 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		/// <summary>
		/// Each item's ToString output follows its "[i]:" prefix directly, so any line breaks come
		/// from the item text itself.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedsubSchoolOne_12
	{
		/// <summary>
		/// 96 bytes over 12 slots is 8 bytes per slot.
		/// </summary>
		private const int BuffSize = 96;

		public const int MaxCount = 12;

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
		/// The first twelve Add calls fill slots 0 to 11. A thirteenth call finds Count equal to 12
		/// and throws.
		/// </summary>
		public void Add(ref subSchoolOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedsubSchoolOne_12 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void Add(subSchoolOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedsubSchoolOne_12 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedsubSchoolOne_12 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		/// <summary>
		/// Leaves the buffer untouched, so reading a slot at or beyond Count afterwards returns
		/// stale bytes rather than a default item.
		/// </summary>
		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedPracticeOne_4
	{
		/// <summary>
		/// 448 bytes over 4 slots is 112 bytes per slot.
		/// </summary>
		private const int BuffSize = 448;

		public const int MaxCount = 4;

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

		public void Add(ref PracticeOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedPracticeOne_4 count{0}", Count));
			}
			// Count is incremented before the assignment completes, so Count already counts the
			// new slot once the item is written.
			Get(Count++) = item;
		}

		public void Add(PracticeOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedPracticeOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// The source's slots at or beyond its Count are not read, so only its live items reach
		/// this list.
		/// </summary>
		public void CopyFrom(ref RepeatedPracticeOne_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedLong_4
	{
		/// <summary>
		/// Four longs of 8 bytes each fill exactly 32 bytes.
		/// </summary>
		private const int BuffSize = 32;

		public const int MaxCount = 4;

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
		/// Both overloads store the same 8-byte value. The ref form only changes how the argument
		/// is passed.
		/// </summary>
		public void Add(ref long item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedLong_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void Add(long item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedLong_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// The elements are plain longs, so each one is assigned directly rather than through an
		/// item CopyFrom.
		/// </summary>
		public void CopyFrom(ref RepeatedLong_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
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
			if (Count != 0)
			{
				Count = 0;
			}
		}

		/// <summary>
		/// Counts the bytes for the list written as one length-delimited field: the tag, the length
		/// prefix, then the data that CalculateDataSize measures. An empty list returns 0, so
		/// neither a tag nor a length is counted for it.
		/// </summary>
		public int CalculateSize(uint tag)
		{
			if (Count == 0)
			{
				return 0;
			}
			int dataSize = CalculateDataSize();
			// For example, if CalculateDataSize gives 24 and the length and tag helpers each
			// return 1, the result is 1 + 1 + 24 = 26.
			return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
		}

		/// <summary>
		/// Unlike the other lists, this prints the values on one line with a comma after each.
		/// Items 3 and 7 give "{3,7,}", and no items give "{}".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append('{');
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append(Get(i).ToString());
				stringBuilder.Append(',');
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedSchoolOne_6
	{
		/// <summary>
		/// 2832 bytes over 6 slots is 472 bytes per slot.
		/// </summary>
		private const int BuffSize = 2832;

		public const int MaxCount = 6;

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

		public void Add(ref SchoolOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedSchoolOne_6 count{0}", Count));
			}
			// The ref returned by Get receives the whole item in one assignment. The item's own
			// CopyFrom is used only by the list's CopyFrom.
			Get(Count++) = item;
		}

		public void Add(SchoolOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedSchoolOne_6 count{0}", Count));
			}
			Get(Count++) = item;
		}

		/// <summary>
		/// Copies item by item through SchoolOne.CopyFrom rather than copying the raw buffer. Only
		/// live slots are touched.
		/// </summary>
		public void CopyFrom(ref RepeatedSchoolOne_6 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedNormalSchoolOne_4
	{
		/// <summary>
		/// 640 bytes over 4 slots is 160 bytes per slot.
		/// </summary>
		private const int BuffSize = 640;

		public const int MaxCount = 4;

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
		/// Same pattern as the other lists: check Count against 4, then write into slot Count and
		/// advance it.
		/// </summary>
		public void Add(ref NormalSchoolOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedNormalSchoolOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void Add(NormalSchoolOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedNormalSchoolOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedNormalSchoolOne_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		/// <summary>
		/// The output starts with a line break after the brace, and the per-item text comes
		/// straight after each index label.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedDropDataOne_128
	{
		/// <summary>
		/// 3072 bytes over 128 slots is 24 bytes per slot.
		/// </summary>
		private const int BuffSize = 3072;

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

		/// <summary>
		/// Up to 128 items fit. With Count at 127, one more Add succeeds and the next one throws.
		/// </summary>
		public void Add(ref DropDataOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_128 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void Add(DropDataOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDropDataOne_128 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedDropDataOne_128 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		/// <summary>
		/// Leaves the 3072 buffer bytes as they are. Only Count decides which entries CopyFrom and
		/// ToString visit.
		/// </summary>
		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedEmployeeOne_64
	{
		/// <summary>
		/// 1536 bytes over 64 slots is 24 bytes per slot, the same share as in
		/// RepeatedDropDataOne_128.
		/// </summary>
		private const int BuffSize = 1536;

		public const int MaxCount = 64;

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
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedEmployeeOne_64 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void Add(EmployeeOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedEmployeeOne_64 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedEmployeeOne_64 other)
		{
			// A source with Count 0 sets this Count to 0 and skips the loop, which leaves this
			// list empty.
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedDungeonHeroOne_256
	{
		/// <summary>
		/// 6144 bytes over 256 slots is 24 bytes per slot. 256 is the highest MaxCount in this
		/// file.
		/// </summary>
		private const int BuffSize = 6144;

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

		public void Add(ref DungeonHeroOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonHeroOne_256 count{0}", Count));
			}
			// Count can reach 256 here. Every slot from 0 to 255 can be written before Add starts
			// throwing.
			Get(Count++) = item;
		}

		public void Add(DungeonHeroOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonHeroOne_256 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedDungeonHeroOne_256 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedDungeonEventOne_32
	{
		/// <summary>
		/// 1024 bytes over 32 slots is 32 bytes per slot.
		/// </summary>
		private const int BuffSize = 1024;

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

		public void Add(ref DungeonEventOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonEventOne_32 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void Add(DungeonEventOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonEventOne_32 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedDungeonEventOne_32 other)
		{
			// The source's Count is copied as-is and then drives the loop over this list's slots.
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedDungeonRoomOne_4
	{
		/// <summary>
		/// 4256 bytes over 4 slots is 1064 bytes per slot.
		/// </summary>
		private const int BuffSize = 4256;

		public const int MaxCount = 4;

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

		public void Add(ref DungeonRoomOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonRoomOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void Add(DungeonRoomOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonRoomOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedDungeonRoomOne_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				// Each room item copies itself through its own CopyFrom, straight into this list's
				// slot.
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedDungeonEnemyOne_8
	{
		/// <summary>
		/// 192 bytes over 8 slots is 24 bytes per slot.
		/// </summary>
		private const int BuffSize = 192;

		public const int MaxCount = 8;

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

		public void Add(ref DungeonEnemyOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonEnemyOne_8 count{0}", Count));
			}
			// The post-increment picks the slot, so items are stored in the order they were added,
			// starting at 0.
			Get(Count++) = item;
		}

		public void Add(DungeonEnemyOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonEnemyOne_8 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedDungeonEnemyOne_8 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedDBDungeonNextChoosenLayerOne_4
	{
		/// <summary>
		/// 160 bytes over 4 slots is 40 bytes per slot.
		/// </summary>
		private const int BuffSize = 160;

		public const int MaxCount = 4;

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

		public void Add(ref DBDungeonNextChoosenLayerOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBDungeonNextChoosenLayerOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void Add(DBDungeonNextChoosenLayerOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBDungeonNextChoosenLayerOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBDungeonNextChoosenLayerOne_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			// Setting Count to 0 is enough to empty the list, because every method here reads only
			// slots below Count.
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedDungeonRelicAward_64
	{
		/// <summary>
		/// 4608 bytes over 64 slots is 72 bytes per slot.
		/// </summary>
		private const int BuffSize = 4608;

		public const int MaxCount = 64;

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

		public void Add(ref DungeonRelicAward item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonRelicAward_64 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void Add(DungeonRelicAward item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonRelicAward_64 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedDungeonRelicAward_64 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				// Item-wise copy through DungeonRelicAward.CopyFrom, running once for each of the
				// source's live items.
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedDungeonShopOne_4
	{
		/// <summary>
		/// 4480 bytes over 4 slots is 1120 bytes per slot.
		/// </summary>
		private const int BuffSize = 4480;

		public const int MaxCount = 4;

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

		public void Add(ref DungeonShopOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonShopOne_4 count{0}", Count));
			}
			// Once four items are stored, Count equals MaxCount and a fifth Add throws before any
			// write.
			Get(Count++) = item;
		}

		public void Add(DungeonShopOne item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonShopOne_4 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedDungeonShopOne_4 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
	public partial struct RepeatedDungeonEnemyInfo_8
	{
		/// <summary>
		/// 1664 bytes over 8 slots is 208 bytes per slot, the same share as in
		/// RepeatedPeakArenaTrialMatchGroupOne_128.
		/// </summary>
		private const int BuffSize = 1664;

		public const int MaxCount = 8;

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

		public void Add(ref DungeonEnemyInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonEnemyInfo_8 count{0}", Count));
			}
			// Writes into the slot at the old Count and then leaves Count one higher, up to a
			// maximum of 8.
			Get(Count++) = item;
		}

		public void Add(DungeonEnemyInfo item)
		{
			if (Count >= MaxCount)
			{
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedDungeonEnemyInfo_8 count{0}", Count));
			}
			Get(Count++) = item;
		}

		public void CopyFrom(ref RepeatedDungeonEnemyInfo_8 other)
		{
			Count = other.Count;
			for (int i = 0; i < Count; i++)
			{
				this[i].CopyFrom(ref other[i]);
			}
		}

		public void RemoveAll()
		{
			Count = 0;
		}

		public void Clear()
		{
			if (Count != 0)
			{
				Count = 0;
			}
		}

		/// <summary>
		/// Format matches the other item lists: "{\n", then "[i]:" and the item text for each live
		/// slot, then "}".
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("{\n");
			for (int i = 0; i < Count; i++)
			{
				stringBuilder.Append("[" + i + "]:");
				stringBuilder.Append(Get(i).ToString());
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}
	}
}
