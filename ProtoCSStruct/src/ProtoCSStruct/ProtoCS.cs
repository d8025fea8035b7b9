/*
 * Defines value-type messages that encode to and decode from protobuf wire format through
 * CodedOutputStream and CodedInputStream. Each struct carries the same set of operations:
 * CalculateSize predicts the encoded byte count, WriteTo emits nonzero fields in ascending
 * field-number order, and ReadFrom dispatches on tags until ReadTag returns 0. Clear, CopyFrom and
 * ToString complete the set. Repeated members are other struct types that are handed the field's
 * tag and handle their own entries. DBDaoGuan nests lists of SchoolOne and NormalSchoolOne, so its
 * work flows down into those types.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProtoCSStruct
{
	/// <summary>
	/// Three varint ints at fields 1-3 and a repeated Practices list at field 4; every method below
	/// visits the fields in that same order.
	/// </summary>
	public struct SchoolOne : IStructMessage<SchoolOne>
	{
		/// <summary>
		/// StructSizeof reports this constant. It is not derived from the field list, so adding or
		/// removing a field leaves it unchanged.
		/// </summary>
		public const int SizeOf = 472;
		public int SchoolType;
		public int Level;
		public int Exp;
		public RepeatedPracticeOne_4 Practices;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "SchoolOne";
		}

		/// <summary>
		/// Sums the encoded bytes of nonzero fields only, mirroring WriteTo's skip rules, so each
		/// branch here must count exactly what the matching branch there writes. Each scalar costs
		/// one tag byte plus its varint: Level = 300 needs a two-byte varint and adds 1 + 2 = 3.
		/// All-zero fields with an empty Practices give 0.
		/// </summary>
		public int CalculateSize()
		{
			var __result__ = 0;
			if(this.SchoolType != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.SchoolType);
			}

			if(this.Level != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.Level);
			}

			if(this.Exp != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.Exp);
			}

			// Tag 34 is (4 << 3) | 2, meaning field 4 with wire type 2 (length-delimited); the
			// list computes its own contribution from the tag it is given.
			if(this.Practices.GetCount() != 0)
			{
				__result__ += this.Practices.CalculateSize(34);
			}

			return __result__;
		}

		/// <summary>
		/// Sets each scalar to zero and empties Practices through its own Clear. The guard before
		/// each assignment does not change the result, since a field that is already zero stays
		/// zero.
		/// </summary>
		public void Clear()
		{
			if(this.SchoolType != 0)
			{
				this.SchoolType = default(int);
			}

			if(this.Level != 0)
			{
				this.Level = default(int);
			}

			if(this.Exp != 0)
			{
				this.Exp = default(int);
			}

			this.Practices.Clear();
		}

		/// <summary>
		/// Overwrites every field from other, zeros included, so the result does not depend on this
		/// struct's prior contents. Because other is passed by ref, the struct is not copied for
		/// the call.
		/// </summary>
		public void CopyFrom(ref SchoolOne other)
		{
			this.SchoolType = other.SchoolType;
			this.Level = other.Level;
			this.Exp = other.Exp;
			this.Practices.CopyFrom(ref other.Practices);
		}

		/// <summary>
		/// Zero scalars and empty lists are omitted, so a reader cannot tell a missing field from a
		/// zero one. Tags are (field &lt;&lt; 3) | wire type: 8, 16 and 24 are fields 1-3 as
		/// varints (wire type 0).
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(this.SchoolType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.SchoolType);
			}

			if(this.Level != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.Level);
			}

			if(this.Exp != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.Exp);
			}

			if(this.Practices.GetCount() != 0)
			{
				this.Practices.WriteTo(output, 34);
			}
		}

		/// <summary>
		/// A scalar is assigned only when its tag appears, so fields absent from the input keep
		/// whatever this struct held before; call Clear first when reusing an instance. If a scalar
		/// tag occurs twice, the later value overwrites the earlier, so the last occurrence wins.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while(0 != (tag = input.ReadTag()))
			{
				switch(tag)
				{
				case 8:
				{
					this.SchoolType = input.ReadInt32();
				}
				break;
				case 16:
				{
					this.Level = input.ReadInt32();
				}
				break;
				case 24:
				{
					this.Exp = input.ReadInt32();
				}
				break;
				case 34:
				{
					this.Practices.ReadFrom(input, 34);
				}
				break;
				// Tags with no case are skipped rather than treated as errors. This includes a
				// known field number arriving with a different wire type, for example 10 (field 1,
				// wire type 2).
				default:
				{
					input.SkipLastField();
				}
				break;
				}
			}
		}

		/// <summary>
		/// A single parser instance for this type, created by the static field initializer.
		/// </summary>
		public static StructMessageParser<SchoolOne> Parser = new StructMessageParser<SchoolOne>();
		/// <summary>
		/// Builds a brace-wrapped, indented listing. The closing brace is appended to the last
		/// field line instead of being written on its own line, and Practices is rendered by its
		/// own ToString.
		/// </summary>
		public override string ToString()
		{
			MessageFormat f = new MessageFormat();
			f.WriteLine("{");
			f.Indent();
			f.WriteLine("SchoolType : " + this.SchoolType.ToString() + ",");
			f.WriteLine("Level : " + this.Level.ToString() + ",");
			f.WriteLine("Exp : " + this.Exp.ToString() + ",");
			f.WriteLine("Practices : " + this.Practices.ToString() + " }");
			f.Outdent();
			return f.ToString();
		}
	}

	/// <summary>
	/// Eleven fields mixing int and long scalars with two repeated lists. Heros is field 4 (tag 34)
	/// and Rewards is field 6 (tag 50), both length-delimited, while the scalars take the remaining
	/// numbers from 1 to 11.
	/// </summary>
	public struct NormalSchoolOne : IStructMessage<NormalSchoolOne>
	{
		public const int SizeOf = 160;
		public int Index;
		public int UnlockDiffculty;
		public int RuningStat;
		public RepeatedLong_4 Heros;
		public int ChoosenDiffculty;
		public RepeatedTypeIDValue32_4 Rewards;
		public int ChoosenTime;
		/// <summary>
		/// BeginTime and EndTime are 64-bit and go through the Int64 size, write and read calls,
		/// unlike the other scalars.
		/// </summary>
		public long BeginTime;
		public long EndTime;
		public int CompleteRate;
		public int Week;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "NormalSchoolOne";
		}

		/// <summary>
		/// Example: Index = 1 and BeginTime = 1000, with everything else zero or empty. Index adds
		/// 1 + 1. The value 1000 is below 16384, so it takes a two-byte varint and adds 1 + 2. The
		/// total is 5.
		/// </summary>
		public int CalculateSize()
		{
			var __result__ = 0;
			if(this.Index != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.Index);
			}

			if(this.UnlockDiffculty != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.UnlockDiffculty);
			}

			if(this.RuningStat != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.RuningStat);
			}

			if(this.Heros.GetCount() != 0)
			{
				__result__ += this.Heros.CalculateSize(34);
			}

			if(this.ChoosenDiffculty != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.ChoosenDiffculty);
			}

			if(this.Rewards.GetCount() != 0)
			{
				__result__ += this.Rewards.CalculateSize(50);
			}

			if(this.ChoosenTime != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.ChoosenTime);
			}

			if(this.BeginTime != 0L)
			{
				__result__ += 1 + WireFormat.ComputeInt64Size(this.BeginTime);
			}

			if(this.EndTime != 0L)
			{
				__result__ += 1 + WireFormat.ComputeInt64Size(this.EndTime);
			}

			if(this.CompleteRate != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.CompleteRate);
			}

			if(this.Week != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.Week);
			}

			return __result__;
		}

		/// <summary>
		/// Heros and Rewards are emptied in place, between the scalar resets. The fields are
		/// independent, so the order of these steps does not affect the outcome.
		/// </summary>
		public void Clear()
		{
			if(this.Index != 0)
			{
				this.Index = default(int);
			}

			if(this.UnlockDiffculty != 0)
			{
				this.UnlockDiffculty = default(int);
			}

			if(this.RuningStat != 0)
			{
				this.RuningStat = default(int);
			}

			this.Heros.Clear();
			if(this.ChoosenDiffculty != 0)
			{
				this.ChoosenDiffculty = default(int);
			}

			this.Rewards.Clear();
			if(this.ChoosenTime != 0)
			{
				this.ChoosenTime = default(int);
			}

			if(this.BeginTime != 0L)
			{
				this.BeginTime = default(long);
			}

			if(this.EndTime != 0L)
			{
				this.EndTime = default(long);
			}

			if(this.CompleteRate != 0)
			{
				this.CompleteRate = default(int);
			}

			if(this.Week != 0)
			{
				this.Week = default(int);
			}
		}

		public void CopyFrom(ref NormalSchoolOne other)
		{
			this.Index = other.Index;
			this.UnlockDiffculty = other.UnlockDiffculty;
			this.RuningStat = other.RuningStat;
			this.Heros.CopyFrom(ref other.Heros);
			this.ChoosenDiffculty = other.ChoosenDiffculty;
			this.Rewards.CopyFrom(ref other.Rewards);
			this.ChoosenTime = other.ChoosenTime;
			this.BeginTime = other.BeginTime;
			this.EndTime = other.EndTime;
			this.CompleteRate = other.CompleteRate;
			this.Week = other.Week;
		}

		/// <summary>
		/// Tag 40 is field 5; 56, 64, 72, 80 and 88 are fields 7-11, all varints. Every field
		/// number here is at most 15, so each tag fits in the single byte that CalculateSize
		/// budgets with its "1 +".
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(this.Index != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.Index);
			}

			if(this.UnlockDiffculty != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.UnlockDiffculty);
			}

			if(this.RuningStat != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.RuningStat);
			}

			if(this.Heros.GetCount() != 0)
			{
				this.Heros.WriteTo(output, 34);
			}

			if(this.ChoosenDiffculty != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(this.ChoosenDiffculty);
			}

			if(this.Rewards.GetCount() != 0)
			{
				this.Rewards.WriteTo(output, 50);
			}

			if(this.ChoosenTime != 0)
			{
				output.WriteTag(56);
				output.WriteInt32(this.ChoosenTime);
			}

			if(this.BeginTime != 0L)
			{
				output.WriteTag(64);
				output.WriteInt64(this.BeginTime);
			}

			if(this.EndTime != 0L)
			{
				output.WriteTag(72);
				output.WriteInt64(this.EndTime);
			}

			if(this.CompleteRate != 0)
			{
				output.WriteTag(80);
				output.WriteInt32(this.CompleteRate);
			}

			if(this.Week != 0)
			{
				output.WriteTag(88);
				output.WriteInt32(this.Week);
			}
		}

		/// <summary>
		/// Each case value must equal the tag WriteTo uses for that field. Otherwise data that was
		/// written comes back through the default branch and is silently skipped. Heros and Rewards
		/// receive the same tag they were read under.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while(0 != (tag = input.ReadTag()))
			{
				switch(tag)
				{
				case 8:
				{
					this.Index = input.ReadInt32();
				}
				break;
				case 16:
				{
					this.UnlockDiffculty = input.ReadInt32();
				}
				break;
				case 24:
				{
					this.RuningStat = input.ReadInt32();
				}
				break;
				case 34:
				{
					this.Heros.ReadFrom(input, 34);
				}
				break;
				case 40:
				{
					this.ChoosenDiffculty = input.ReadInt32();
				}
				break;
				case 50:
				{
					this.Rewards.ReadFrom(input, 50);
				}
				break;
				case 56:
				{
					this.ChoosenTime = input.ReadInt32();
				}
				break;
				case 64:
				{
					this.BeginTime = input.ReadInt64();
				}
				break;
				case 72:
				{
					this.EndTime = input.ReadInt64();
				}
				break;
				case 80:
				{
					this.CompleteRate = input.ReadInt32();
				}
				break;
				case 88:
				{
					this.Week = input.ReadInt32();
				}
				break;
				default:
				{
					input.SkipLastField();
				}
				break;
				}
			}
		}

		/// <summary>
		/// One shared parser instance for NormalSchoolOne.
		/// </summary>
		public static StructMessageParser<NormalSchoolOne> Parser = new StructMessageParser<NormalSchoolOne>();
		/// <summary>
		/// Lists all eleven fields in declaration order; the two lists are rendered by their own
		/// ToString.
		/// </summary>
		public override string ToString()
		{
			MessageFormat f = new MessageFormat();
			f.WriteLine("{");
			f.Indent();
			f.WriteLine("Index : " + this.Index.ToString() + ",");
			f.WriteLine("UnlockDiffculty : " + this.UnlockDiffculty.ToString() + ",");
			f.WriteLine("RuningStat : " + this.RuningStat.ToString() + ",");
			f.WriteLine("Heros : " + this.Heros.ToString() + ",");
			f.WriteLine("ChoosenDiffculty : " + this.ChoosenDiffculty.ToString() + ",");
			f.WriteLine("Rewards : " + this.Rewards.ToString() + ",");
			f.WriteLine("ChoosenTime : " + this.ChoosenTime.ToString() + ",");
			f.WriteLine("BeginTime : " + this.BeginTime.ToString() + ",");
			f.WriteLine("EndTime : " + this.EndTime.ToString() + ",");
			f.WriteLine("CompleteRate : " + this.CompleteRate.ToString() + ",");
			f.WriteLine("Week : " + this.Week.ToString() + " }");
			f.Outdent();
			return f.ToString();
		}
	}

	/// <summary>
	/// Holds only two repeated lists: SchoolOne entries at field 1 (tag 10) and NormalSchoolOne
	/// entries at field 2 (tag 18). Size, serialization and copying are delegated entirely to those
	/// list types.
	/// </summary>
	public struct DBDaoGuan : IStructMessage<DBDaoGuan>
	{
		public const int SizeOf = 3488;
		public RepeatedSchoolOne_6 School;
		public RepeatedNormalSchoolOne_4 NormalSchool;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBDaoGuan";
		}

		/// <summary>
		/// Returns 0 when both lists are empty, which matches WriteTo writing nothing in that case.
		/// 10 is (1 &lt;&lt; 3) | 2 and 18 is (2 &lt;&lt; 3) | 2, both length-delimited.
		/// </summary>
		public int CalculateSize()
		{
			var __result__ = 0;
			if(this.School.GetCount() != 0)
			{
				__result__ += this.School.CalculateSize(10);
			}

			if(this.NormalSchool.GetCount() != 0)
			{
				__result__ += this.NormalSchool.CalculateSize(18);
			}

			return __result__;
		}

		/// <summary>
		/// Empties both lists through their own Clear; no scalar state exists here.
		/// </summary>
		public void Clear()
		{
			this.School.Clear();
			this.NormalSchool.Clear();
		}

		/// <summary>
		/// Delegates to each list's CopyFrom, passing the source lists by ref so they are not
		/// copied for the call.
		/// </summary>
		public void CopyFrom(ref DBDaoGuan other)
		{
			this.School.CopyFrom(ref other.School);
			this.NormalSchool.CopyFrom(ref other.NormalSchool);
		}

		/// <summary>
		/// School is written before NormalSchool, keeping the ascending field-number order used
		/// everywhere in this file.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(this.School.GetCount() != 0)
			{
				this.School.WriteTo(output, 10);
			}

			if(this.NormalSchool.GetCount() != 0)
			{
				this.NormalSchool.WriteTo(output, 18);
			}
		}

		/// <summary>
		/// Each occurrence of tag 10 or 18 hands the input to the matching list's ReadFrom with
		/// that tag; anything else is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while(0 != (tag = input.ReadTag()))
			{
				switch(tag)
				{
				case 10:
				{
					this.School.ReadFrom(input, 10);
				}
				break;
				case 18:
				{
					this.NormalSchool.ReadFrom(input, 18);
				}
				break;
				default:
				{
					input.SkipLastField();
				}
				break;
				}
			}
		}

		public static StructMessageParser<DBDaoGuan> Parser = new StructMessageParser<DBDaoGuan>();
		public override string ToString()
		{
			MessageFormat f = new MessageFormat();
			f.WriteLine("{");
			f.Indent();
			f.WriteLine("School : " + this.School.ToString() + ",");
			f.WriteLine("NormalSchool : " + this.NormalSchool.ToString() + " }");
			f.Outdent();
			return f.ToString();
		}
	}

	/// <summary>
	/// Fifteen fields numbered 1-15 in declaration order. NowReward at field 3 (tag 26) is the only
	/// repeated member; the rest are int or long varints.
	/// </summary>
	public struct DBHangupBonus : IStructMessage<DBHangupBonus>
	{
		public const int SizeOf = 3168;
		public long LastViewed;
		public long LastReward;
		public RepeatedDropDataOne_128 NowReward;
		public long LastDropTime1;
		public int QuickHangup;
		public long QuickLastClear;
		public int FenchenSurplus;
		public long LastDropTime2;
		public long LastDropTime3;
		public int ShuijingSurTime;
		public int BoxLevel;
		public int ChipSurPlus;
		public int PlayerExpSurPlus;
		public int HeroExpSurPlus;
		public int TreasureExpSurPlus;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBHangupBonus";
		}

		/// <summary>
		/// Example: LastViewed = 1 and QuickHangup = 5, with everything else zero and NowReward
		/// empty. Each of the two fields adds 1 + 1, for a total of 4.
		/// </summary>
		public int CalculateSize()
		{
			var __result__ = 0;
			if(this.LastViewed != 0L)
			{
				__result__ += 1 + WireFormat.ComputeInt64Size(this.LastViewed);
			}

			if(this.LastReward != 0L)
			{
				__result__ += 1 + WireFormat.ComputeInt64Size(this.LastReward);
			}

			// 26 is (3 << 3) | 2, so NowReward is length-delimited field 3.
			if(this.NowReward.GetCount() != 0)
			{
				__result__ += this.NowReward.CalculateSize(26);
			}

			if(this.LastDropTime1 != 0L)
			{
				__result__ += 1 + WireFormat.ComputeInt64Size(this.LastDropTime1);
			}

			if(this.QuickHangup != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.QuickHangup);
			}

			if(this.QuickLastClear != 0L)
			{
				__result__ += 1 + WireFormat.ComputeInt64Size(this.QuickLastClear);
			}

			if(this.FenchenSurplus != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.FenchenSurplus);
			}

			if(this.LastDropTime2 != 0L)
			{
				__result__ += 1 + WireFormat.ComputeInt64Size(this.LastDropTime2);
			}

			if(this.LastDropTime3 != 0L)
			{
				__result__ += 1 + WireFormat.ComputeInt64Size(this.LastDropTime3);
			}

			if(this.ShuijingSurTime != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.ShuijingSurTime);
			}

			if(this.BoxLevel != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.BoxLevel);
			}

			if(this.ChipSurPlus != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.ChipSurPlus);
			}

			if(this.PlayerExpSurPlus != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.PlayerExpSurPlus);
			}

			if(this.HeroExpSurPlus != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.HeroExpSurPlus);
			}

			if(this.TreasureExpSurPlus != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.TreasureExpSurPlus);
			}

			return __result__;
		}

		/// <summary>
		/// Resets all fourteen scalars to zero and empties NowReward; afterward CalculateSize
		/// returns 0.
		/// </summary>
		public void Clear()
		{
			if(this.LastViewed != 0L)
			{
				this.LastViewed = default(long);
			}

			if(this.LastReward != 0L)
			{
				this.LastReward = default(long);
			}

			this.NowReward.Clear();
			if(this.LastDropTime1 != 0L)
			{
				this.LastDropTime1 = default(long);
			}

			if(this.QuickHangup != 0)
			{
				this.QuickHangup = default(int);
			}

			if(this.QuickLastClear != 0L)
			{
				this.QuickLastClear = default(long);
			}

			if(this.FenchenSurplus != 0)
			{
				this.FenchenSurplus = default(int);
			}

			if(this.LastDropTime2 != 0L)
			{
				this.LastDropTime2 = default(long);
			}

			if(this.LastDropTime3 != 0L)
			{
				this.LastDropTime3 = default(long);
			}

			if(this.ShuijingSurTime != 0)
			{
				this.ShuijingSurTime = default(int);
			}

			if(this.BoxLevel != 0)
			{
				this.BoxLevel = default(int);
			}

			if(this.ChipSurPlus != 0)
			{
				this.ChipSurPlus = default(int);
			}

			if(this.PlayerExpSurPlus != 0)
			{
				this.PlayerExpSurPlus = default(int);
			}

			if(this.HeroExpSurPlus != 0)
			{
				this.HeroExpSurPlus = default(int);
			}

			if(this.TreasureExpSurPlus != 0)
			{
				this.TreasureExpSurPlus = default(int);
			}
		}

		/// <summary>
		/// Copies every scalar unconditionally and copies NowReward through its own CopyFrom.
		/// </summary>
		public void CopyFrom(ref DBHangupBonus other)
		{
			this.LastViewed = other.LastViewed;
			this.LastReward = other.LastReward;
			this.NowReward.CopyFrom(ref other.NowReward);
			this.LastDropTime1 = other.LastDropTime1;
			this.QuickHangup = other.QuickHangup;
			this.QuickLastClear = other.QuickLastClear;
			this.FenchenSurplus = other.FenchenSurplus;
			this.LastDropTime2 = other.LastDropTime2;
			this.LastDropTime3 = other.LastDropTime3;
			this.ShuijingSurTime = other.ShuijingSurTime;
			this.BoxLevel = other.BoxLevel;
			this.ChipSurPlus = other.ChipSurPlus;
			this.PlayerExpSurPlus = other.PlayerExpSurPlus;
			this.HeroExpSurPlus = other.HeroExpSurPlus;
			this.TreasureExpSurPlus = other.TreasureExpSurPlus;
		}

		/// <summary>
		/// TreasureExpSurPlus uses tag 120, which is 15 &lt;&lt; 3. Field 15 is the largest number
		/// whose varint tag fits in one byte. A field 16 would need tag 128, which encodes in two
		/// bytes, so the "1 +" pattern in CalculateSize would no longer hold for it.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(this.LastViewed != 0L)
			{
				output.WriteTag(8);
				output.WriteInt64(this.LastViewed);
			}

			if(this.LastReward != 0L)
			{
				output.WriteTag(16);
				output.WriteInt64(this.LastReward);
			}

			if(this.NowReward.GetCount() != 0)
			{
				this.NowReward.WriteTo(output, 26);
			}

			if(this.LastDropTime1 != 0L)
			{
				output.WriteTag(32);
				output.WriteInt64(this.LastDropTime1);
			}

			if(this.QuickHangup != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(this.QuickHangup);
			}

			if(this.QuickLastClear != 0L)
			{
				output.WriteTag(48);
				output.WriteInt64(this.QuickLastClear);
			}

			if(this.FenchenSurplus != 0)
			{
				output.WriteTag(56);
				output.WriteInt32(this.FenchenSurplus);
			}

			if(this.LastDropTime2 != 0L)
			{
				output.WriteTag(64);
				output.WriteInt64(this.LastDropTime2);
			}

			if(this.LastDropTime3 != 0L)
			{
				output.WriteTag(72);
				output.WriteInt64(this.LastDropTime3);
			}

			if(this.ShuijingSurTime != 0)
			{
				output.WriteTag(80);
				output.WriteInt32(this.ShuijingSurTime);
			}

			if(this.BoxLevel != 0)
			{
				output.WriteTag(88);
				output.WriteInt32(this.BoxLevel);
			}

			if(this.ChipSurPlus != 0)
			{
				output.WriteTag(96);
				output.WriteInt32(this.ChipSurPlus);
			}

			if(this.PlayerExpSurPlus != 0)
			{
				output.WriteTag(104);
				output.WriteInt32(this.PlayerExpSurPlus);
			}

			if(this.HeroExpSurPlus != 0)
			{
				output.WriteTag(112);
				output.WriteInt32(this.HeroExpSurPlus);
			}

			if(this.TreasureExpSurPlus != 0)
			{
				output.WriteTag(120);
				output.WriteInt32(this.TreasureExpSurPlus);
			}
		}

		/// <summary>
		/// Varint tags step by 8 per field number (8, 16, 32, 40 and so on); the one tag that is
		/// not a multiple of 8, 26, carries wire type 2 for NowReward.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while(0 != (tag = input.ReadTag()))
			{
				switch(tag)
				{
				case 8:
				{
					this.LastViewed = input.ReadInt64();
				}
				break;
				case 16:
				{
					this.LastReward = input.ReadInt64();
				}
				break;
				case 26:
				{
					this.NowReward.ReadFrom(input, 26);
				}
				break;
				case 32:
				{
					this.LastDropTime1 = input.ReadInt64();
				}
				break;
				case 40:
				{
					this.QuickHangup = input.ReadInt32();
				}
				break;
				case 48:
				{
					this.QuickLastClear = input.ReadInt64();
				}
				break;
				case 56:
				{
					this.FenchenSurplus = input.ReadInt32();
				}
				break;
				case 64:
				{
					this.LastDropTime2 = input.ReadInt64();
				}
				break;
				case 72:
				{
					this.LastDropTime3 = input.ReadInt64();
				}
				break;
				case 80:
				{
					this.ShuijingSurTime = input.ReadInt32();
				}
				break;
				case 88:
				{
					this.BoxLevel = input.ReadInt32();
				}
				break;
				case 96:
				{
					this.ChipSurPlus = input.ReadInt32();
				}
				break;
				case 104:
				{
					this.PlayerExpSurPlus = input.ReadInt32();
				}
				break;
				case 112:
				{
					this.HeroExpSurPlus = input.ReadInt32();
				}
				break;
				case 120:
				{
					this.TreasureExpSurPlus = input.ReadInt32();
				}
				break;
				// Unknown or mismatched tags are consumed by SkipLastField, so the loop keeps
				// reading the fields that follow.
				default:
				{
					input.SkipLastField();
				}
				break;
				}
			}
		}

		public static StructMessageParser<DBHangupBonus> Parser = new StructMessageParser<DBHangupBonus>();
		/// <summary>
		/// Writes all fifteen fields with the last one closing the brace on its line.
		/// </summary>
		public override string ToString()
		{
			MessageFormat f = new MessageFormat();
			f.WriteLine("{");
			f.Indent();
			f.WriteLine("LastViewed : " + this.LastViewed.ToString() + ",");
			f.WriteLine("LastReward : " + this.LastReward.ToString() + ",");
			f.WriteLine("NowReward : " + this.NowReward.ToString() + ",");
			f.WriteLine("LastDropTime1 : " + this.LastDropTime1.ToString() + ",");
			f.WriteLine("QuickHangup : " + this.QuickHangup.ToString() + ",");
			f.WriteLine("QuickLastClear : " + this.QuickLastClear.ToString() + ",");
			f.WriteLine("FenchenSurplus : " + this.FenchenSurplus.ToString() + ",");
			f.WriteLine("LastDropTime2 : " + this.LastDropTime2.ToString() + ",");
			f.WriteLine("LastDropTime3 : " + this.LastDropTime3.ToString() + ",");
			f.WriteLine("ShuijingSurTime : " + this.ShuijingSurTime.ToString() + ",");
			f.WriteLine("BoxLevel : " + this.BoxLevel.ToString() + ",");
			f.WriteLine("ChipSurPlus : " + this.ChipSurPlus.ToString() + ",");
			f.WriteLine("PlayerExpSurPlus : " + this.PlayerExpSurPlus.ToString() + ",");
			f.WriteLine("HeroExpSurPlus : " + this.HeroExpSurPlus.ToString() + ",");
			f.WriteLine("TreasureExpSurPlus : " + this.TreasureExpSurPlus.ToString() + " }");
			f.Outdent();
			return f.ToString();
		}
	}

	/// <summary>
	/// Two int fields at numbers 1 and 2, with no repeated members, so every method here works on X
	/// and Y alone.
	/// </summary>
	public struct Postion : IStructMessage<Postion>
	{
		public const int SizeOf = 8;
		public int X;
		public int Y;
		/// <summary>
		/// Returns the literal 8 instead of SizeOf. The two are equal, but changing one does not
		/// change the other.
		/// </summary>
		public int StructSizeof()
		{
			return 8;
		}

		public string GetName()
		{
			return "Postion";
		}

		/// <summary>
		/// Example: X = 5 and Y = 0 give 1 + 1 = 2, since Y is omitted.
		/// </summary>
		public int CalculateSize()
		{
			var __result__ = 0;
			if(this.X != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.X);
			}

			if(this.Y != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.Y);
			}

			return __result__;
		}

		public void Clear()
		{
			if(this.X != 0)
			{
				this.X = default(int);
			}

			if(this.Y != 0)
			{
				this.Y = default(int);
			}
		}

		public void CopyFrom(ref Postion other)
		{
			this.X = other.X;
			this.Y = other.Y;
		}

		/// <summary>
		/// Writes nothing when both coordinates are zero, matching CalculateSize returning 0.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(this.X != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.X);
			}

			if(this.Y != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.Y);
			}
		}

		/// <summary>
		/// X and Y keep their previous values when their tags are absent from the input.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while(0 != (tag = input.ReadTag()))
			{
				switch(tag)
				{
				case 8:
				{
					this.X = input.ReadInt32();
				}
				break;
				case 16:
				{
					this.Y = input.ReadInt32();
				}
				break;
				default:
				{
					input.SkipLastField();
				}
				break;
				}
			}
		}

		public static StructMessageParser<Postion> Parser = new StructMessageParser<Postion>();
		/// <summary>
		/// Produces a short two-line listing of X and Y.
		/// </summary>
		public override string ToString()
		{
			MessageFormat f = new MessageFormat();
			f.WriteLine("{");
			f.Indent();
			f.WriteLine("X : " + this.X.ToString() + ",");
			f.WriteLine("Y : " + this.Y.ToString() + " }");
			f.Outdent();
			return f.ToString();
		}
	}

	/// <summary>
	/// Five int fields using field numbers 1, 2, 3, 5 and 7 (tags 8, 16, 24, 40 and 56); numbers 4
	/// and 6 are not used.
	/// </summary>
	public struct BattleEmployee : IStructMessage<BattleEmployee>
	{
		public const int SizeOf = 24;
		public int SerialNum;
		public int LineupPos;
		public int DescId;
		public int FeatureId;
		public int TalentCode;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "BattleEmployee";
		}

		/// <summary>
		/// Each nonzero field adds one tag byte plus its varint. Example: SerialNum = 200 needs two
		/// varint bytes, giving 3 bytes.
		/// </summary>
		public int CalculateSize()
		{
			var __result__ = 0;
			if(this.SerialNum != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.SerialNum);
			}

			if(this.LineupPos != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.LineupPos);
			}

			if(this.DescId != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.DescId);
			}

			if(this.FeatureId != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.FeatureId);
			}

			if(this.TalentCode != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.TalentCode);
			}

			return __result__;
		}

		public void Clear()
		{
			if(this.SerialNum != 0)
			{
				this.SerialNum = default(int);
			}

			if(this.LineupPos != 0)
			{
				this.LineupPos = default(int);
			}

			if(this.DescId != 0)
			{
				this.DescId = default(int);
			}

			if(this.FeatureId != 0)
			{
				this.FeatureId = default(int);
			}

			if(this.TalentCode != 0)
			{
				this.TalentCode = default(int);
			}
		}

		public void CopyFrom(ref BattleEmployee other)
		{
			this.SerialNum = other.SerialNum;
			this.LineupPos = other.LineupPos;
			this.DescId = other.DescId;
			this.FeatureId = other.FeatureId;
			this.TalentCode = other.TalentCode;
		}

		/// <summary>
		/// The gaps in the tag sequence (no 32 or 48) follow from the unused field numbers 4 and 6
		/// and must match the cases in ReadFrom.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(this.SerialNum != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.SerialNum);
			}

			if(this.LineupPos != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.LineupPos);
			}

			if(this.DescId != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.DescId);
			}

			if(this.FeatureId != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(this.FeatureId);
			}

			if(this.TalentCode != 0)
			{
				output.WriteTag(56);
				output.WriteInt32(this.TalentCode);
			}
		}

		/// <summary>
		/// Tags 32 and 48 (fields 4 and 6) have no case, so if present they reach the default
		/// branch and are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while(0 != (tag = input.ReadTag()))
			{
				switch(tag)
				{
				case 8:
				{
					this.SerialNum = input.ReadInt32();
				}
				break;
				case 16:
				{
					this.LineupPos = input.ReadInt32();
				}
				break;
				case 24:
				{
					this.DescId = input.ReadInt32();
				}
				break;
				case 40:
				{
					this.FeatureId = input.ReadInt32();
				}
				break;
				case 56:
				{
					this.TalentCode = input.ReadInt32();
				}
				break;
				default:
				{
					input.SkipLastField();
				}
				break;
				}
			}
		}

		public static StructMessageParser<BattleEmployee> Parser = new StructMessageParser<BattleEmployee>();
		public override string ToString()
		{
			MessageFormat f = new MessageFormat();
			f.WriteLine("{");
			f.Indent();
			f.WriteLine("SerialNum : " + this.SerialNum.ToString() + ",");
			f.WriteLine("LineupPos : " + this.LineupPos.ToString() + ",");
			f.WriteLine("DescId : " + this.DescId.ToString() + ",");
			f.WriteLine("FeatureId : " + this.FeatureId.ToString() + ",");
			f.WriteLine("TalentCode : " + this.TalentCode.ToString() + " }");
			f.Outdent();
			return f.ToString();
		}
	}

	/// <summary>
	/// Id at field 1 plus a repeated int List at field 2 (tag 18, length-delimited).
	/// </summary>
	public struct EmployeeChoosen : IStructMessage<EmployeeChoosen>
	{
		public const int SizeOf = 32;
		public int Id;
		public RepeatedInt_4 List;
		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "EmployeeChoosen";
		}

		/// <summary>
		/// Example: Id = 7 with an empty List gives 1 + 1 = 2; a nonempty List adds whatever its
		/// own CalculateSize returns for tag 18.
		/// </summary>
		public int CalculateSize()
		{
			var __result__ = 0;
			if(this.Id != 0)
			{
				__result__ += 1 + WireFormat.ComputeInt32Size(this.Id);
			}

			if(this.List.GetCount() != 0)
			{
				__result__ += this.List.CalculateSize(18);
			}

			return __result__;
		}

		/// <summary>
		/// Zeroes Id and empties List through its own Clear.
		/// </summary>
		public void Clear()
		{
			if(this.Id != 0)
			{
				this.Id = default(int);
			}

			this.List.Clear();
		}

		public void CopyFrom(ref EmployeeChoosen other)
		{
			this.Id = other.Id;
			this.List.CopyFrom(ref other.List);
		}

		/// <summary>
		/// List is written only when it has entries, so an empty list leaves no bytes on the wire.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(this.Id != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.Id);
			}

			if(this.List.GetCount() != 0)
			{
				this.List.WriteTo(output, 18);
			}
		}

		/// <summary>
		/// Tag 18 hands the input to List's ReadFrom; Id keeps its prior value when tag 8 is
		/// absent.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while(0 != (tag = input.ReadTag()))
			{
				switch(tag)
				{
				case 8:
				{
					this.Id = input.ReadInt32();
				}
				break;
				case 18:
				{
					this.List.ReadFrom(input, 18);
				}
				break;
				default:
				{
					input.SkipLastField();
				}
				break;
				}
			}
		}

		public static StructMessageParser<EmployeeChoosen> Parser = new StructMessageParser<EmployeeChoosen>();
		public override string ToString()
		{
			MessageFormat f = new MessageFormat();
			f.WriteLine("{");
			f.Indent();
			f.WriteLine("Id : " + this.Id.ToString() + ",");
			f.WriteLine("List : " + this.List.ToString() + " }");
			f.Outdent();
			return f.ToString();
		}
	}
}
