/*
 * Defines fixed-layout value-type messages that encode to and decode from the protobuf binary wire
 * format through CodedOutputStream and CodedInputStream. Every struct follows the same cycle.
 * CalculateSize predicts the encoded byte count, WriteTo emits a tag and value for each non-zero
 * scalar or non-empty collection in field-number order, and ReadFrom loops over incoming tags,
 * assigning matching fields and skipping the rest. The Repeated… collection fields handle their
 * own sizing, writing, reading, clearing and copying, with the field tag passed through. Because
 * zero values are never written, ReadFrom only overwrites fields present in the input, so a reused
 * instance should be cleared before decoding into it.
 */
using System;

namespace ProtoCSStruct {
	/// <summary>
	/// Holds four int32 fields, each encoded as a varint under field numbers 1, 3, 4 and 5. Field 2
	/// has no member here, so a tag 16 arriving in input falls into the default branch and is
	/// skipped.
	/// </summary>
	public struct DBMainCityFactoryOne : IStructMessage<DBMainCityFactoryOne>
	{
		public const int SizeOf = 16;
		public int Id;
		public int NowCost;
		public int NowTime;
		public int MaxTime;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBMainCityFactoryOne";
		}


		/// <summary>
		/// Each non-zero field costs one tag byte plus the varint length of its value; every tag
		/// used here is below 128, so it fits in a single byte. For example, Id = 5 and MaxTime =
		/// 300 with the rest zero gives (1 + 1) + (1 + 2) = 5 bytes, and an all-zero struct gives
		/// 0.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Id != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Id);
			}
			if (NowCost != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(NowCost);
			}
			if (NowTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(NowTime);
			}
			if (MaxTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MaxTime);
			}
			return size;
		}

		/// <summary>
		/// Leaves every field at zero, the same state as a default-constructed struct. The checks
		/// before each assignment do not change that outcome.
		/// </summary>
		public void Clear() {
			if (Id != 0) {
				Id = 0;
			}
			if (NowCost != 0) {
				NowCost = 0;
			}
			if (NowTime != 0) {
				NowTime = 0;
			}
			if (MaxTime != 0) {
				MaxTime = 0;
			}
		}

		/// <summary>
		/// Copies field by field from a source passed by ref. All fields are ints, so after the
		/// call later changes to either struct do not affect the other.
		/// </summary>
		public void CopyFrom(ref DBMainCityFactoryOne other) {
			Id = other.Id;
			NowCost = other.NowCost;
			NowTime = other.NowTime;
			MaxTime = other.MaxTime;
		}
		/// <summary>
		/// A tag is (field number &lt;&lt; 3) | wire type, so 8, 24, 32 and 40 are fields 1, 3, 4
		/// and 5 with wire type 0 (varint). Zero fields are skipped under exactly the same
		/// conditions as in CalculateSize, so a change to one method must be mirrored in the other.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Id != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Id);
			}
			if (NowCost != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(NowCost);
			}
			if (NowTime != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(NowTime);
			}
			if (MaxTime != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(MaxTime);
			}
		}
		/// <summary>
		/// ReadTag returning 0 ends the loop. Only fields whose tags arrive are assigned, and a
		/// repeated tag overwrites the earlier value, so the last occurrence wins.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						Id = input.ReadInt32();
						break;
					}
					case 24: {
						NowCost = input.ReadInt32();
						break;
					}
					case 32: {
						NowTime = input.ReadInt32();
						break;
					}
					case 40: {
						MaxTime = input.ReadInt32();
						break;
					}

					// Any tag not listed is handed to SkipLastField, which keeps the stream
					// positioned at the next tag. This includes a known field number arriving with
					// a different wire type, because the switch matches the whole tag.
					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		/// <summary>
		/// Builds a brace-wrapped, indented multi-line dump with MessageFormat. The last field's
		/// line carries the closing brace itself, so no separate closing line is written.
		/// </summary>
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Id : " +  Id  + ",");
			format.WriteLine("NowCost : " +  NowCost  + ",");
			format.WriteLine("NowTime : " +  NowTime  + ",");
			format.WriteLine("MaxTime : " +  MaxTime  + " }");
			format.Outdent();
			return format.ToString();
		}

		/// <summary>
		/// A single static parser instance per struct type, initialised before the field is first
		/// accessed.
		/// </summary>
		public static StructMessageParser<DBMainCityFactoryOne> Parser = new StructMessageParser<DBMainCityFactoryOne>();
	}

	/// <summary>
	/// Holds three int32 varint fields numbered 1 to 3 (tags 8, 16 and 24), with no gaps in the
	/// numbering.
	/// </summary>
	public struct DBMainCityInstituteOne : IStructMessage<DBMainCityInstituteOne>
	{
		public const int SizeOf = 16;
		public int Id;
		public int Level;
		public int EndTime;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBMainCityInstituteOne";
		}


		/// <summary>
		/// Uses the same rule of one tag byte plus the value's varint length for each non-zero
		/// field. Level = 10 alone costs 2 bytes, and Id = 1, Level = 2, EndTime = 0 costs 4.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Id != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Id);
			}
			if (Level != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Level);
			}
			if (EndTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(EndTime);
			}
			return size;
		}

		public void Clear() {
			if (Id != 0) {
				Id = 0;
			}
			if (Level != 0) {
				Level = 0;
			}
			if (EndTime != 0) {
				EndTime = 0;
			}
		}

		public void CopyFrom(ref DBMainCityInstituteOne other) {
			Id = other.Id;
			Level = other.Level;
			EndTime = other.EndTime;
		}
		/// <summary>
		/// Fields are written in the order 1, 2, 3, and each zero field is omitted, so a reader
		/// sees it as absent.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Id != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Id);
			}
			if (Level != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Level);
			}
			if (EndTime != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(EndTime);
			}
		}
		/// <summary>
		/// Fields missing from the input keep their prior value. For example, decoding bytes that
		/// contain only tag 16 into a struct whose Id is 7 leaves Id at 7.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						Id = input.ReadInt32();
						break;
					}
					case 16: {
						Level = input.ReadInt32();
						break;
					}
					case 24: {
						EndTime = input.ReadInt32();
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Id : " +  Id  + ",");
			format.WriteLine("Level : " +  Level  + ",");
			format.WriteLine("EndTime : " +  EndTime  + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBMainCityInstituteOne> Parser = new StructMessageParser<DBMainCityInstituteOne>();
	}

	/// <summary>
	/// Holds four int32 varint fields numbered 1 to 4 (tags 8, 16, 24 and 32).
	/// </summary>
	public struct MainCityRewardOne : IStructMessage<MainCityRewardOne>
	{
		public const int SizeOf = 16;
		public int CityId;
		public int Type;
		public int Value;
		public int Rate;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "MainCityRewardOne";
		}


		/// <summary>
		/// For example, CityId = 1, Type = 2, Value = 1000 and Rate = 0 gives (1 + 1) + (1 + 1) +
		/// (1 + 2) = 7 bytes. Value needs two varint bytes because 1000 is at least 128 and below
		/// 16384.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (CityId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(CityId);
			}
			if (Type != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}
			if (Value != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Value);
			}
			if (Rate != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Rate);
			}
			return size;
		}

		public void Clear() {
			if (CityId != 0) {
				CityId = 0;
			}
			if (Type != 0) {
				Type = 0;
			}
			if (Value != 0) {
				Value = 0;
			}
			if (Rate != 0) {
				Rate = 0;
			}
		}

		public void CopyFrom(ref MainCityRewardOne other) {
			CityId = other.CityId;
			Type = other.Type;
			Value = other.Value;
			Rate = other.Rate;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (CityId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(CityId);
			}
			if (Type != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Type);
			}
			if (Value != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(Value);
			}
			if (Rate != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(Rate);
			}
		}
		/// <summary>
		/// Decodes tags until ReadTag returns 0. A tag appearing twice overwrites the earlier
		/// value, and fields the input omits are left as they were.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						CityId = input.ReadInt32();
						break;
					}
					case 16: {
						Type = input.ReadInt32();
						break;
					}
					case 24: {
						Value = input.ReadInt32();
						break;
					}
					case 32: {
						Rate = input.ReadInt32();
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		/// <summary>
		/// Each line shows one field name and value. Type and Value are printed as plain numbers.
		/// </summary>
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("CityId : " +  CityId  + ",");
			format.WriteLine("Type : " +  Type  + ",");
			format.WriteLine("Value : " +  Value  + ",");
			format.WriteLine("Rate : " +  Rate  + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<MainCityRewardOne> Parser = new StructMessageParser<MainCityRewardOne>();
	}

	/// <summary>
	/// Aggregates five collections, each written as a length-delimited field numbered 1 to 5 (tags
	/// 10, 18, 26, 34 and 42, all wire type 2). There are no scalar fields, so an instance with
	/// every collection empty encodes to zero bytes.
	/// </summary>
	public struct DBMainCity : IStructMessage<DBMainCity>
	{
		public const int SizeOf = 2152;
		public RepeatedDBMainCityOne_32 City;
		public RepeatedDBMainCityEnterHero_8 EnterHero;
		public RepeatedDBMainCityFactoryOne_4 Factory;
		public RepeatedDBMainCityInstituteOne_64 Institute;
		public RepeatedInt_32 UnlockMainCityIds;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBMainCity";
		}


		/// <summary>
		/// Empty collections contribute nothing. A non-empty collection receives its field tag, and
		/// its own CalculateSize returns the byte total for that field, which is added here.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (City.GetCount() != 0)
			{
				size += City.CalculateSize(10);
			}
			if (EnterHero.GetCount() != 0)
			{
				size += EnterHero.CalculateSize(18);
			}
			if (Factory.GetCount() != 0)
			{
				size += Factory.CalculateSize(26);
			}
			if (Institute.GetCount() != 0)
			{
				size += Institute.CalculateSize(34);
			}
			if (UnlockMainCityIds.GetCount() != 0)
			{
				size += UnlockMainCityIds.CalculateSize(42);
			}
			return size;
		}

		/// <summary>
		/// Each collection is cleared unconditionally through its own Clear, with no zero check as
		/// there is for scalar fields.
		/// </summary>
		public void Clear() {
			City.Clear();
			EnterHero.Clear();
			Factory.Clear();
			Institute.Clear();
			UnlockMainCityIds.Clear();
		}

		/// <summary>
		/// Each collection copies from the matching collection of the source, both passed by ref,
		/// in field order.
		/// </summary>
		public void CopyFrom(ref DBMainCity other) {
			City.CopyFrom(ref other.City);
			EnterHero.CopyFrom(ref other.EnterHero);
			Factory.CopyFrom(ref other.Factory);
			Institute.CopyFrom(ref other.Institute);
			UnlockMainCityIds.CopyFrom(ref other.UnlockMainCityIds);
		}
		/// <summary>
		/// Writes the collections in field order 1 to 5, under the same non-empty test that
		/// CalculateSize applies.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (City.GetCount() != 0)
			{
				City.WriteTo(output, 10);
			}
			if (EnterHero.GetCount() != 0)
			{
				EnterHero.WriteTo(output, 18);
			}
			if (Factory.GetCount() != 0)
			{
				Factory.WriteTo(output, 26);
			}
			if (Institute.GetCount() != 0)
			{
				Institute.WriteTo(output, 34);
			}
			if (UnlockMainCityIds.GetCount() != 0)
			{
				UnlockMainCityIds.WriteTo(output, 42);
			}
		}
		/// <summary>
		/// Each occurrence of a collection's tag passes the input and tag to that collection's
		/// ReadFrom, which reads the data that follows. How repeated occurrences accumulate is
		/// decided by the collection.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 10: {
						City.ReadFrom(input, 10);
						break;
					}
					case 18: {
						EnterHero.ReadFrom(input, 18);
						break;
					}
					case 26: {
						Factory.ReadFrom(input, 26);
						break;
					}
					case 34: {
						Institute.ReadFrom(input, 34);
						break;
					}
					case 42: {
						UnlockMainCityIds.ReadFrom(input, 42);
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		/// <summary>
		/// Each collection is inserted through its own ToString.
		/// </summary>
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("City : " +  City  + ",");
			format.WriteLine("EnterHero : " +  EnterHero  + ",");
			format.WriteLine("Factory : " +  Factory  + ",");
			format.WriteLine("Institute : " +  Institute  + ",");
			format.WriteLine("UnlockMainCityIds : " +  UnlockMainCityIds  + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBMainCity> Parser = new StructMessageParser<DBMainCity>();
	}

	/// <summary>
	/// MineId and IsUnlock are int32 fields 1 and 2, and LastCollectTime is an int64 under field 4
	/// (tag 32). Field 3 has no member, so tag 24 is skipped by the default branch.
	/// </summary>
	public struct DBMineOne : IStructMessage<DBMineOne>
	{
		public const int SizeOf = 16;
		public int MineId;
		public int IsUnlock;
		public long LastCollectTime;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBMineOne";
		}


		/// <summary>
		/// LastCollectTime is a long, so it is sized with ComputeInt64Size. For example, MineId = 3
		/// and LastCollectTime = 1,000,000 gives (1 + 1) + (1 + 3) = 6 bytes.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (MineId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MineId);
			}
			if (IsUnlock != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(IsUnlock);
			}
			if (LastCollectTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(LastCollectTime);
			}
			return size;
		}

		public void Clear() {
			if (MineId != 0) {
				MineId = 0;
			}
			if (IsUnlock != 0) {
				IsUnlock = 0;
			}
			if (LastCollectTime != 0) {
				LastCollectTime = 0;
			}
		}

		public void CopyFrom(ref DBMineOne other) {
			MineId = other.MineId;
			IsUnlock = other.IsUnlock;
			LastCollectTime = other.LastCollectTime;
		}
		/// <summary>
		/// The WriteInt64 on tag 32 must stay paired with ReadInt64 in ReadFrom. Changing the width
		/// on one side only would decode a different value.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (MineId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(MineId);
			}
			if (IsUnlock != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(IsUnlock);
			}
			if (LastCollectTime != 0)
			{
				output.WriteTag(32);
				output.WriteInt64(LastCollectTime);
			}
		}
		/// <summary>
		/// Tag 16 is read into IsUnlock as an int32. Any other tag besides 8 and 32 is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						MineId = input.ReadInt32();
						break;
					}
					case 16: {
						IsUnlock = input.ReadInt32();
						break;
					}
					case 32: {
						LastCollectTime = input.ReadInt64();
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("MineId : " +  MineId  + ",");
			format.WriteLine("IsUnlock : " +  IsUnlock  + ",");
			format.WriteLine("LastCollectTime : " +  LastCollectTime  + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBMineOne> Parser = new StructMessageParser<DBMineOne>();
	}

	/// <summary>
	/// Holds one int64 field (field 1, tag 8) and a collection of DBMineOne entries (field 2, tag
	/// 18, length-delimited).
	/// </summary>
	public struct DBMine : IStructMessage<DBMine>
	{
		public const int SizeOf = 144;
		public long LastRewardTime;
		public RepeatedDBMineOne_8 Mines;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBMine";
		}


		/// <summary>
		/// LastRewardTime costs one tag byte plus its int64 varint length. For example, 1,000,000
		/// needs 3 varint bytes, so it costs 4. The Mines collection adds its own total only when
		/// it is non-empty.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (LastRewardTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(LastRewardTime);
			}
			if (Mines.GetCount() != 0)
			{
				size += Mines.CalculateSize(18);
			}
			return size;
		}

		/// <summary>
		/// The scalar is zeroed and the collection is cleared through its own method, so nothing
		/// from the previous contents remains.
		/// </summary>
		public void Clear() {
			if (LastRewardTime != 0) {
				LastRewardTime = 0;
			}
			Mines.Clear();
		}

		public void CopyFrom(ref DBMine other) {
			LastRewardTime = other.LastRewardTime;
			Mines.CopyFrom(ref other.Mines);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (LastRewardTime != 0)
			{
				output.WriteTag(8);
				output.WriteInt64(LastRewardTime);
			}
			if (Mines.GetCount() != 0)
			{
				Mines.WriteTo(output, 18);
			}
		}
		/// <summary>
		/// Tag 8 is read as an int64. Each tag 18 occurrence is delegated to Mines.ReadFrom
		/// together with the tag.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						LastRewardTime = input.ReadInt64();
						break;
					}
					case 18: {
						Mines.ReadFrom(input, 18);
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("LastRewardTime : " +  LastRewardTime  + ",");
			format.WriteLine("Mines : " +  Mines  + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBMine> Parser = new StructMessageParser<DBMine>();
	}

	/// <summary>
	/// Mixes scalars with a nested collection. Fields 1 to 3, 5, 6 and 8 are int32, field 4
	/// (StartTime) is int64, and field 7 (tag 58, length-delimited) is HeroList.
	/// </summary>
	public struct DBDispatchTask : IStructMessage<DBDispatchTask>
	{
		public const int SizeOf = 112;
		public int TaskId;
		public int Type;
		public int State;
		public long StartTime;
		public int NeedRace;
		public int PosId;
		public RepeatedIDValue32_8 HeroList;
		public int ExRewardRate;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBDispatchTask";
		}


		/// <summary>
		/// HeroList sits between PosId and ExRewardRate, matching field numbers 6, 7 and 8. With
		/// only TaskId = 1 and State = 2 set, the total is 4 bytes.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (TaskId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(TaskId);
			}
			if (Type != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}
			if (State != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(State);
			}
			if (StartTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(StartTime);
			}
			if (NeedRace != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(NeedRace);
			}
			if (PosId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(PosId);
			}
			if (HeroList.GetCount() != 0)
			{
				size += HeroList.CalculateSize(58);
			}
			if (ExRewardRate != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ExRewardRate);
			}
			return size;
		}

		/// <summary>
		/// Scalars are zeroed and HeroList is cleared in field order. After this call CalculateSize
		/// returns 0.
		/// </summary>
		public void Clear() {
			if (TaskId != 0) {
				TaskId = 0;
			}
			if (Type != 0) {
				Type = 0;
			}
			if (State != 0) {
				State = 0;
			}
			if (StartTime != 0) {
				StartTime = 0;
			}
			if (NeedRace != 0) {
				NeedRace = 0;
			}
			if (PosId != 0) {
				PosId = 0;
			}
			HeroList.Clear();
			if (ExRewardRate != 0) {
				ExRewardRate = 0;
			}
		}

		/// <summary>
		/// Scalars are assigned directly and HeroList copies from the source's list through its own
		/// CopyFrom.
		/// </summary>
		public void CopyFrom(ref DBDispatchTask other) {
			TaskId = other.TaskId;
			Type = other.Type;
			State = other.State;
			StartTime = other.StartTime;
			NeedRace = other.NeedRace;
			PosId = other.PosId;
			HeroList.CopyFrom(ref other.HeroList);
			ExRewardRate = other.ExRewardRate;
		}
		/// <summary>
		/// Tag 64 is field 8 as a varint. It is written after the hero list so the output stays in
		/// ascending field-number order.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (TaskId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(TaskId);
			}
			if (Type != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Type);
			}
			if (State != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(State);
			}
			if (StartTime != 0)
			{
				output.WriteTag(32);
				output.WriteInt64(StartTime);
			}
			if (NeedRace != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(NeedRace);
			}
			if (PosId != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(PosId);
			}
			if (HeroList.GetCount() != 0)
			{
				HeroList.WriteTo(output, 58);
			}
			if (ExRewardRate != 0)
			{
				output.WriteTag(64);
				output.WriteInt32(ExRewardRate);
			}
		}
		/// <summary>
		/// Tag 32 is read as an int64 into StartTime, and tag 58 goes to HeroList.ReadFrom. The
		/// remaining listed tags are int32 scalars.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						TaskId = input.ReadInt32();
						break;
					}
					case 16: {
						Type = input.ReadInt32();
						break;
					}
					case 24: {
						State = input.ReadInt32();
						break;
					}
					case 32: {
						StartTime = input.ReadInt64();
						break;
					}
					case 40: {
						NeedRace = input.ReadInt32();
						break;
					}
					case 48: {
						PosId = input.ReadInt32();
						break;
					}
					case 58: {
						HeroList.ReadFrom(input, 58);
						break;
					}
					case 64: {
						ExRewardRate = input.ReadInt32();
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		/// <summary>
		/// Prints all eight fields, with HeroList inserted through its own ToString.
		/// </summary>
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("TaskId : " +  TaskId  + ",");
			format.WriteLine("Type : " +  Type  + ",");
			format.WriteLine("State : " +  State  + ",");
			format.WriteLine("StartTime : " +  StartTime  + ",");
			format.WriteLine("NeedRace : " +  NeedRace  + ",");
			format.WriteLine("PosId : " +  PosId  + ",");
			format.WriteLine("HeroList : " +  HeroList  + ",");
			format.WriteLine("ExRewardRate : " +  ExRewardRate  + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBDispatchTask> Parser = new StructMessageParser<DBDispatchTask>();
	}

	/// <summary>
	/// Level and Exp are int32 fields 1 and 2, LastUpdateTime is an int64 field 3, and TaskList is
	/// field 4 (tag 34, length-delimited).
	/// </summary>
	public struct DBDispatch : IStructMessage<DBDispatch>
	{
		public const int SizeOf = 1368;
		public int Level;
		public int Exp;
		public long LastUpdateTime;
		public RepeatedDBDispatchTask_12 TaskList;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBDispatch";
		}


		/// <summary>
		/// For example, Level = 3 with everything else zero or empty gives 2 bytes, and a fully
		/// zero struct gives 0.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Level != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Level);
			}
			if (Exp != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Exp);
			}
			if (LastUpdateTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(LastUpdateTime);
			}
			if (TaskList.GetCount() != 0)
			{
				size += TaskList.CalculateSize(34);
			}
			return size;
		}

		public void Clear() {
			if (Level != 0) {
				Level = 0;
			}
			if (Exp != 0) {
				Exp = 0;
			}
			if (LastUpdateTime != 0) {
				LastUpdateTime = 0;
			}
			TaskList.Clear();
		}

		public void CopyFrom(ref DBDispatch other) {
			Level = other.Level;
			Exp = other.Exp;
			LastUpdateTime = other.LastUpdateTime;
			TaskList.CopyFrom(ref other.TaskList);
		}
		/// <summary>
		/// Writes tags 8, 16, 24 and then the task list under tag 34, skipping zero or empty
		/// fields.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Level != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Level);
			}
			if (Exp != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Exp);
			}
			if (LastUpdateTime != 0)
			{
				output.WriteTag(24);
				output.WriteInt64(LastUpdateTime);
			}
			if (TaskList.GetCount() != 0)
			{
				TaskList.WriteTo(output, 34);
			}
		}
		/// <summary>
		/// Tag 24 is read as an int64 and tag 34 is delegated to TaskList.ReadFrom. Fields missing
		/// from the input keep their previous values.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						Level = input.ReadInt32();
						break;
					}
					case 16: {
						Exp = input.ReadInt32();
						break;
					}
					case 24: {
						LastUpdateTime = input.ReadInt64();
						break;
					}
					case 34: {
						TaskList.ReadFrom(input, 34);
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Level : " +  Level  + ",");
			format.WriteLine("Exp : " +  Exp  + ",");
			format.WriteLine("LastUpdateTime : " +  LastUpdateTime  + ",");
			format.WriteLine("TaskList : " +  TaskList  + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBDispatch> Parser = new StructMessageParser<DBDispatch>();
	}

	/// <summary>
	/// Holds a single int32 field, Progress, as field 1 (tag 8).
	/// </summary>
	public struct DBLineupRecommendCondition : IStructMessage<DBLineupRecommendCondition>
	{
		public const int SizeOf = 8;
		public int Progress;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBLineupRecommendCondition";
		}


		/// <summary>
		/// The result is either 0 or 1 plus the varint length. Progress = 200 gives 1 + 2 = 3
		/// bytes, because 200 is at least 128.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Progress != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Progress);
			}
			return size;
		}

		public void Clear() {
			if (Progress != 0) {
				Progress = 0;
			}
		}

		public void CopyFrom(ref DBLineupRecommendCondition other) {
			Progress = other.Progress;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (Progress != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Progress);
			}
		}
		/// <summary>
		/// Any tag other than 8 is skipped, and if tag 8 repeats, the last value read wins.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						Progress = input.ReadInt32();
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Progress : " +  Progress  + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBLineupRecommendCondition> Parser = new StructMessageParser<DBLineupRecommendCondition>();
	}

	/// <summary>
	/// Holds two int32 varint fields, DescId (field 1, tag 8) and MaxStar (field 2, tag 16).
	/// </summary>
	public struct DBLineupRecommendHero : IStructMessage<DBLineupRecommendHero>
	{
		public const int SizeOf = 8;
		public int DescId;
		public int MaxStar;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBLineupRecommendHero";
		}


		/// <summary>
		/// For example, DescId = 50 and MaxStar = 5 gives (1 + 1) + (1 + 1) = 4 bytes.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (DescId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(DescId);
			}
			if (MaxStar != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MaxStar);
			}
			return size;
		}

		public void Clear() {
			if (DescId != 0) {
				DescId = 0;
			}
			if (MaxStar != 0) {
				MaxStar = 0;
			}
		}

		public void CopyFrom(ref DBLineupRecommendHero other) {
			DescId = other.DescId;
			MaxStar = other.MaxStar;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (DescId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(DescId);
			}
			if (MaxStar != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(MaxStar);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						DescId = input.ReadInt32();
						break;
					}
					case 16: {
						MaxStar = input.ReadInt32();
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("DescId : " +  DescId  + ",");
			format.WriteLine("MaxStar : " +  MaxStar  + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBLineupRecommendHero> Parser = new StructMessageParser<DBLineupRecommendHero>();
	}

	/// <summary>
	/// Holds three int32 fields numbered 1 to 3, ConditionList as field 4 (tag 34) and HeroList as
	/// field 6 (tag 50), both length-delimited. Field 5 has no member, so tag 42 is skipped on
	/// read.
	/// </summary>
	public struct DBLineupRecommendOne : IStructMessage<DBLineupRecommendOne>
	{
		public const int SizeOf = 128;
		public int LineupId;
		public int Score;
		public int AwardStep;
		public RepeatedDBLineupRecommendCondition_8 ConditionList;
		public RepeatedDBLineupRecommendHero_4 HeroList;

		public int StructSizeof() {
			return SizeOf;
		}

		public string GetName() {
			return "DBLineupRecommendOne";
		}


		/// <summary>
		/// The scalars cost one tag byte plus their varint length each, and the two collections add
		/// their own totals only when non-empty.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (LineupId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(LineupId);
			}
			if (Score != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Score);
			}
			if (AwardStep != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(AwardStep);
			}
			if (ConditionList.GetCount() != 0)
			{
				size += ConditionList.CalculateSize(34);
			}
			if (HeroList.GetCount() != 0)
			{
				size += HeroList.CalculateSize(50);
			}
			return size;
		}

		public void Clear() {
			if (LineupId != 0) {
				LineupId = 0;
			}
			if (Score != 0) {
				Score = 0;
			}
			if (AwardStep != 0) {
				AwardStep = 0;
			}
			ConditionList.Clear();
			HeroList.Clear();
		}

		public void CopyFrom(ref DBLineupRecommendOne other) {
			LineupId = other.LineupId;
			Score = other.Score;
			AwardStep = other.AwardStep;
			ConditionList.CopyFrom(ref other.ConditionList);
			HeroList.CopyFrom(ref other.HeroList);
		}
		/// <summary>
		/// Writes fields 1 to 4 and then 6 in that order, under the same conditions CalculateSize
		/// uses.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (LineupId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(LineupId);
			}
			if (Score != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Score);
			}
			if (AwardStep != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(AwardStep);
			}
			if (ConditionList.GetCount() != 0)
			{
				ConditionList.WriteTo(output, 34);
			}
			if (HeroList.GetCount() != 0)
			{
				HeroList.WriteTo(output, 50);
			}
		}
		/// <summary>
		/// Tags 34 and 50 are delegated to the matching collection along with the tag. All other
		/// unlisted tags, including 42, are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8: {
						LineupId = input.ReadInt32();
						break;
					}
					case 16: {
						Score = input.ReadInt32();
						break;
					}
					case 24: {
						AwardStep = input.ReadInt32();
						break;
					}
					case 34: {
						ConditionList.ReadFrom(input, 34);
						break;
					}
					case 50: {
						HeroList.ReadFrom(input, 50);
						break;
					}

					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		/// <summary>
		/// Both collections are inserted through their own ToString between the scalar lines.
		/// </summary>
		public override string ToString() {
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("LineupId : " +  LineupId  + ",");
			format.WriteLine("Score : " +  Score  + ",");
			format.WriteLine("AwardStep : " +  AwardStep  + ",");
			format.WriteLine("ConditionList : " +  ConditionList  + ",");
			format.WriteLine("HeroList : " +  HeroList  + " }");
			format.Outdent();
			return format.ToString();
		}

		/// <summary>
		/// Shared static parser for this struct type, like the one declared on every other struct
		/// here.
		/// </summary>
		public static StructMessageParser<DBLineupRecommendOne> Parser = new StructMessageParser<DBLineupRecommendOne>();
	}

}
