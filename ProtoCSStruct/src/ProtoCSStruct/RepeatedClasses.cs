//auto generate, do not edit.


using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProtoCSStruct
{
	public unsafe partial struct RepeatedOneShopData_64
	{
		const int BuffSize = 71168;
		public const int MaxCount = 64;
		public Int32 Count;
		public A_OneShopData Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedOneShopData_64.MaxCount;
		}

		public void Add(ref OneShopData item)
		{
			if (this.Count >= RepeatedOneShopData_64.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedOneShopData_64 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(OneShopData item)
		{
			if (this.Count >= RepeatedOneShopData_64.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedOneShopData_64 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedOneShopData_64 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_OneShopData
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDrawStatisticsOne_64
	{
		const int BuffSize = 512;
		public const int MaxCount = 64;
		public Int32 Count;
		public A_DrawStatisticsOne Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDrawStatisticsOne_64.MaxCount;
		}

		public void Add(ref DrawStatisticsOne item)
		{
			if (this.Count >= RepeatedDrawStatisticsOne_64.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDrawStatisticsOne_64 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DrawStatisticsOne item)
		{
			if (this.Count >= RepeatedDrawStatisticsOne_64.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDrawStatisticsOne_64 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDrawStatisticsOne_64 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DrawStatisticsOne
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDrawBalanceInfo_6
	{
		const int BuffSize = 144;
		public const int MaxCount = 6;
		public Int32 Count;
		public A_DrawBalanceInfo Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDrawBalanceInfo_6.MaxCount;
		}

		public void Add(ref DrawBalanceInfo item)
		{
			if (this.Count >= RepeatedDrawBalanceInfo_6.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDrawBalanceInfo_6 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DrawBalanceInfo item)
		{
			if (this.Count >= RepeatedDrawBalanceInfo_6.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDrawBalanceInfo_6 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDrawBalanceInfo_6 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DrawBalanceInfo
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDrawAwardData_16
	{
		const int BuffSize = 128;
		public const int MaxCount = 16;
		public Int32 Count;
		public A_DrawAwardData Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDrawAwardData_16.MaxCount;
		}

		public void Add(ref DrawAwardData item)
		{
			if (this.Count >= RepeatedDrawAwardData_16.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDrawAwardData_16 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DrawAwardData item)
		{
			if (this.Count >= RepeatedDrawAwardData_16.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDrawAwardData_16 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDrawAwardData_16 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DrawAwardData
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedUpPoolShopOne_16
	{
		const int BuffSize = 18560;
		public const int MaxCount = 16;
		public Int32 Count;
		public A_UpPoolShopOne Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedUpPoolShopOne_16.MaxCount;
		}

		public void Add(ref UpPoolShopOne item)
		{
			if (this.Count >= RepeatedUpPoolShopOne_16.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedUpPoolShopOne_16 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(UpPoolShopOne item)
		{
			if (this.Count >= RepeatedUpPoolShopOne_16.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedUpPoolShopOne_16 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedUpPoolShopOne_16 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_UpPoolShopOne
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDrawLoopLib_16
	{
		const int BuffSize = 256;
		public const int MaxCount = 16;
		public Int32 Count;
		public A_DrawLoopLib Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDrawLoopLib_16.MaxCount;
		}

		public void Add(ref DrawLoopLib item)
		{
			if (this.Count >= RepeatedDrawLoopLib_16.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDrawLoopLib_16 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DrawLoopLib item)
		{
			if (this.Count >= RepeatedDrawLoopLib_16.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDrawLoopLib_16 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDrawLoopLib_16 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DrawLoopLib
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDBDrawInfoOne_16
	{
		const int BuffSize = 512;
		public const int MaxCount = 16;
		public Int32 Count;
		public A_DBDrawInfoOne Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBDrawInfoOne_16.MaxCount;
		}

		public void Add(ref DBDrawInfoOne item)
		{
			if (this.Count >= RepeatedDBDrawInfoOne_16.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBDrawInfoOne_16 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DBDrawInfoOne item)
		{
			if (this.Count >= RepeatedDBDrawInfoOne_16.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBDrawInfoOne_16 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBDrawInfoOne_16 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DBDrawInfoOne
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDBCommander_256
	{
		const int BuffSize = 16384;
		public const int MaxCount = 256;
		public Int32 Count;
		public A_DBCommander Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBCommander_256.MaxCount;
		}

		public void Add(ref DBCommander item)
		{
			if (this.Count >= RepeatedDBCommander_256.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBCommander_256 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DBCommander item)
		{
			if (this.Count >= RepeatedDBCommander_256.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBCommander_256 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBCommander_256 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DBCommander
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedIDValue32_6
	{
		const int BuffSize = 48;
		public const int MaxCount = 6;
		public Int32 Count;
		public A_IDValue32 Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedIDValue32_6.MaxCount;
		}

		public void Add(ref IDValue32 item)
		{
			if (this.Count >= RepeatedIDValue32_6.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_6 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(IDValue32 item)
		{
			if (this.Count >= RepeatedIDValue32_6.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_6 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedIDValue32_6 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_IDValue32
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedIDValue32_8
	{
		const int BuffSize = 64;
		public const int MaxCount = 8;
		public Int32 Count;
		public A_IDValue32 Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedIDValue32_8.MaxCount;
		}

		public void Add(ref IDValue32 item)
		{
			if (this.Count >= RepeatedIDValue32_8.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_8 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(IDValue32 item)
		{
			if (this.Count >= RepeatedIDValue32_8.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedIDValue32_8 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedIDValue32_8 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_IDValue32
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDBLineupOne_64
	{
		const int BuffSize = 7680;
		public const int MaxCount = 64;
		public Int32 Count;
		public A_DBLineupOne Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBLineupOne_64.MaxCount;
		}

		public void Add(ref DBLineupOne item)
		{
			if (this.Count >= RepeatedDBLineupOne_64.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBLineupOne_64 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DBLineupOne item)
		{
			if (this.Count >= RepeatedDBLineupOne_64.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBLineupOne_64 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBLineupOne_64 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DBLineupOne
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDBFormationOne_32
	{
		const int BuffSize = 4864;
		public const int MaxCount = 32;
		public Int32 Count;
		public A_DBFormationOne Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBFormationOne_32.MaxCount;
		}

		public void Add(ref DBFormationOne item)
		{
			if (this.Count >= RepeatedDBFormationOne_32.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBFormationOne_32 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DBFormationOne item)
		{
			if (this.Count >= RepeatedDBFormationOne_32.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBFormationOne_32 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBFormationOne_32 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DBFormationOne
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDBHero_512
	{
		const int BuffSize = 86016;
		public const int MaxCount = 512;
		public Int32 Count;
		public A_DBHero Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBHero_512.MaxCount;
		}

		public void Add(ref DBHero item)
		{
			if (this.Count >= RepeatedDBHero_512.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBHero_512 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DBHero item)
		{
			if (this.Count >= RepeatedDBHero_512.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBHero_512 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBHero_512 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DBHero
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDBEquipment_1024
	{
		const int BuffSize = 90112;
		public const int MaxCount = 1024;
		public Int32 Count;
		public A_DBEquipment Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBEquipment_1024.MaxCount;
		}

		public void Add(ref DBEquipment item)
		{
			if (this.Count >= RepeatedDBEquipment_1024.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBEquipment_1024 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DBEquipment item)
		{
			if (this.Count >= RepeatedDBEquipment_1024.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBEquipment_1024 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBEquipment_1024 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DBEquipment
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedDBArtifact_32
	{
		const int BuffSize = 1792;
		public const int MaxCount = 32;
		public Int32 Count;
		public A_DBArtifact Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedDBArtifact_32.MaxCount;
		}

		public void Add(ref DBArtifact item)
		{
			if (this.Count >= RepeatedDBArtifact_32.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBArtifact_32 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(DBArtifact item)
		{
			if (this.Count >= RepeatedDBArtifact_32.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBArtifact_32 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedDBArtifact_32 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_DBArtifact
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedOneHeroAtlasGroup_10
	{
		const int BuffSize = 1040;
		public const int MaxCount = 10;
		public Int32 Count;
		public A_OneHeroAtlasGroup Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedOneHeroAtlasGroup_10.MaxCount;
		}

		public void Add(ref OneHeroAtlasGroup item)
		{
			if (this.Count >= RepeatedOneHeroAtlasGroup_10.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedOneHeroAtlasGroup_10 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(OneHeroAtlasGroup item)
		{
			if (this.Count >= RepeatedOneHeroAtlasGroup_10.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedOneHeroAtlasGroup_10 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedOneHeroAtlasGroup_10 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_OneHeroAtlasGroup
		{
			public byte FixedElementField;
		}

	}

	public unsafe partial struct RepeatedHeroTujianOne_256
	{
		const int BuffSize = 4096;
		public const int MaxCount = 256;
		public Int32 Count;
		public A_HeroTujianOne Buffer;

		public int GetCount()
		{
			return this.Count;
		}

		public int GetMaxCount()
		{
			return RepeatedHeroTujianOne_256.MaxCount;
		}

		public void Add(ref HeroTujianOne item)
		{
			if (this.Count >= RepeatedHeroTujianOne_256.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedHeroTujianOne_256 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void Add(HeroTujianOne item)
		{
			if (this.Count >= RepeatedHeroTujianOne_256.MaxCount) throw new ArgumentOutOfRangeException(string.Format("class RepeatedHeroTujianOne_256 count{0}", this.Count));
			this.Get(this.Count++) = item;
		}

		public void CopyFrom(ref RepeatedHeroTujianOne_256 other)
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
			if (this.Count != 0)
			{
				this.Count = 0;
			}
		}

		public override string ToString()
		{
			StringBuilder ret = new StringBuilder();
			ret.Append("{\n");
			for (int i = 0; i < this.Count; i++)
			{
				ret.Append("[" + i.ToString() + "]:");
				ret.Append(this.Get(i).ToString());
			}
			ret.Append('}');
			return ret.ToString();
		}

		[StructLayout(LayoutKind.Sequential, Size = BuffSize)]
		[UnsafeValueType]
		public struct A_HeroTujianOne
		{
			public byte FixedElementField;
		}

	}
}
