/*
 * Defines value-type message structs that read and write themselves in the protocol buffer wire
 * format, each with CalculateSize, WriteTo, ReadFrom, Clear, CopyFrom and ToString over its public
 * fields. Scalar fields are written only when nonzero, and nested struct fields only when their
 * own CalculateSize is nonzero. Repeated fields go through fixed-capacity Repeated*_N containers
 * that are handed the full wire tag. Larger structs are built from smaller ones: DungeonHero holds
 * EmployeeOne and DungeonHeroOne lists, DungeonRoomOne holds a DungeonEventOne list, and
 * DungeonLayer holds a DungeonRoomOne list. A parent writing a nested struct takes its length
 * prefix from that struct's CalculateSize, so every struct's CalculateSize must count exactly the
 * bytes its WriteTo emits.
 */
using System;

namespace ProtoCSStruct
{
	/// <summary>
	/// Flat message of two 64-bit and two 32-bit integers, fields 1 to 4, all varint-encoded.
	/// </summary>
	public struct EmployeeOne : IStructMessage<EmployeeOne> 
	{
		/// <summary>
		/// Fixed byte size reported by StructSizeof; for the declared fields it equals 8 + 8 + 4 +
		/// 4 = 24.
		/// </summary>
		public const int SizeOf = 24;

		public long SerialNum;
		public long Index;
		public int DescId;
		public int Type;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "EmployeeOne";
		}
		/// <summary>
		/// Adds the encoded length of each nonzero field. That is one tag byte, because every field
		/// number here is below 16 and so (field &lt;&lt; 3) fits in a single varint byte, plus the
		/// varint length of the value. Example: SerialNum = 300 with the rest zero gives 1 + 2 = 3
		/// bytes, since 300 needs two varint bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			// Zero is the default and is never written, so it costs nothing; a reader cannot tell
			// an absent field from a zero one.
			if (SerialNum != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(SerialNum);
			}
			if (Index != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(Index);
			}
			if (DescId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(DescId);
			}
			if (Type != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}
			return size;
		}
		/// <summary>
		/// Sets every field to zero, the value WriteTo omits, so a cleared struct serializes to
		/// zero bytes.
		/// </summary>
		public void Clear() 
		{
			if (SerialNum != 0L)
			{
				SerialNum = 0L;
			}
			if (Index != 0L)
			{
				Index = 0L;
			}
			if (DescId != 0)
			{
				DescId = 0;
			}
			if (Type != 0)
			{
				Type = 0;
			}
		}
		/// <summary>
		/// Copies field by field from a struct passed by reference, so the source is not copied as
		/// an argument.
		/// </summary>
		public void CopyFrom(ref EmployeeOne other)
		{
			SerialNum = other.SerialNum;
			Index = other.Index;
			DescId = other.DescId;
			Type = other.Type;
		}
		/// <summary>
		/// Emits fields in ascending field order and skips zeros. These checks must match
		/// CalculateSize exactly, because an enclosing message takes its length prefix from that
		/// size.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (SerialNum != 0L)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt64(SerialNum);
			}
			if (Index != 0L)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt64(Index);
			}
			if (DescId != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(DescId);
			}
			if (Type != 0)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(Type);
			}
		}
 		/// <summary>
 		/// Reads tags until ReadTag returns 0. A tag is (field &lt;&lt; 3) | wire type, so 8, 16,
 		/// 24 and 32 are fields 1 to 4 as varints. Fields absent from the input keep their current
 		/// values, so a reused struct should be cleared first. If a scalar tag appears twice, the
 		/// later value overwrites the earlier one.
 		/// </summary>
 		public void ReadFrom(CodedInputStream input)
		{
 			uint tag;
 			while ((tag = input.ReadTag()) != 0) 
			{
 				switch (tag) 
				{
 					default: 
					{
						// Unknown tags are skipped rather than rejected. So is a known field
						// number arriving with a different wire type, such as field 1 as tag 10,
						// because it matches no case.
						input.SkipLastField();
						break;
					}
				case 8 :
					SerialNum = input.ReadInt64();
					break;
				case 16 :
					Index = input.ReadInt64();
					break;
				case 24 :
					DescId = input.ReadInt32();
					break;
				case 32 :
					Type = input.ReadInt32();
					break;
				}
			}
		}

		/// <summary>
		/// Builds an indented, brace-delimited text dump through MessageFormat; Indent and Outdent
		/// bracket the field lines.
		/// </summary>
		public override string ToString()
		{
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("SerialNum : " + SerialNum.ToString()+ ",");
            fmt.WriteLine("Index : " + Index.ToString()+ ",");
            fmt.WriteLine("DescId : " + DescId.ToString()+ ",");
            fmt.WriteLine("Type : " + Type.ToString()+ " }");
            fmt.Outdent();
            return fmt.ToString();
		}
		/// <summary>
		/// One parser instance per struct type, created once and shared through this static field.
		/// </summary>
		public static StructMessageParser<ProtoCSStruct.EmployeeOne> Parser = new StructMessageParser<ProtoCSStruct.EmployeeOne>();
	}
	/// <summary>
	/// Flat message of one 64-bit and four 32-bit integers, fields 1 to 5, all varint-encoded.
	/// </summary>
	public struct DungeonHeroOne : IStructMessage<DungeonHeroOne> 
	{
		/// <summary>
		/// For the declared fields this equals 8 + 4 + 4 + 4 + 4 = 24.
		/// </summary>
		public const int SizeOf = 24;

		public long SerialNum;
		public int Type;
		public int Hp;
		public int Energy;
		public int MaxHpSubRate;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DungeonHeroOne";
		}
		/// <summary>
		/// Same rule as EmployeeOne, over five fields. Example: Hp = 100 and Energy = 5 with the
		/// others zero gives (1 + 1) + (1 + 1) = 4 bytes, since both values are below 128.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (SerialNum != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(SerialNum);
			}
			if (Type != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}
			if (Hp != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Hp);
			}
			if (Energy != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Energy);
			}
			if (MaxHpSubRate != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MaxHpSubRate);
			}
			return size;
		}
		public void Clear() 
		{
			if (SerialNum != 0L)
			{
				SerialNum = 0L;
			}
			if (Type != 0)
			{
				Type = 0;
			}
			if (Hp != 0)
			{
				Hp = 0;
			}
			if (Energy != 0)
			{
				Energy = 0;
			}
			if (MaxHpSubRate != 0)
			{
				MaxHpSubRate = 0;
			}
		}
		public void CopyFrom(ref DungeonHeroOne other)
		{
			SerialNum = other.SerialNum;
			Type = other.Type;
			Hp = other.Hp;
			Energy = other.Energy;
			MaxHpSubRate = other.MaxHpSubRate;
		}
		/// <summary>
		/// With Hp = 100 this writes tag byte 24 and then the single varint byte 100, matching the
		/// 2 bytes CalculateSize counted.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (SerialNum != 0L)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt64(SerialNum);
			}
			if (Type != 0)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(Type);
			}
			if (Hp != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(Hp);
			}
			if (Energy != 0)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(Energy);
			}
			if (MaxHpSubRate != 0)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt32(MaxHpSubRate);
			}
		}
 		/// <summary>
 		/// Tag 40 is field 5 as a varint, (5 &lt;&lt; 3) | 0; the other cases follow the same
 		/// pattern.
 		/// </summary>
 		public void ReadFrom(CodedInputStream input)
		{
 			uint tag;
 			while ((tag = input.ReadTag()) != 0) 
			{
 				switch (tag) 
				{
 					default: 
					{
						input.SkipLastField();
						break;
					}
				case 8 :
					SerialNum = input.ReadInt64();
					break;
				case 16 :
					Type = input.ReadInt32();
					break;
				case 24 :
					Hp = input.ReadInt32();
					break;
				case 32 :
					Energy = input.ReadInt32();
					break;
				case 40 :
					MaxHpSubRate = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("SerialNum : " + SerialNum.ToString()+ ",");
            fmt.WriteLine("Type : " + Type.ToString()+ ",");
            fmt.WriteLine("Hp : " + Hp.ToString()+ ",");
            fmt.WriteLine("Energy : " + Energy.ToString()+ ",");
            fmt.WriteLine("MaxHpSubRate : " + MaxHpSubRate.ToString()+ " }");
            fmt.Outdent();
            return fmt.ToString();
		}
		public static StructMessageParser<ProtoCSStruct.DungeonHeroOne> Parser = new StructMessageParser<ProtoCSStruct.DungeonHeroOne>();
	}
	/// <summary>
	/// Container message with three repeated fields of nested messages and no scalars, so its
	/// encoded size comes entirely from the containers.
	/// </summary>
	public struct DungeonHero : IStructMessage<DungeonHero> 
	{
		public const int SizeOf = 9240;

		public RepeatedEmployeeOne_64 Employees;
		public RepeatedDungeonHeroOne_256 Heros;
		public RepeatedEmployeeOne_64 EmploySystem;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DungeonHero";
		}
		/// <summary>
		/// Each container receives a full tag rather than a field number. 18, 26 and 34 are fields
		/// 2, 3 and 4 with wire type 2, length-delimited; for example (3 &lt;&lt; 3) | 2 = 26. The
		/// GetCount checks make an empty list add nothing.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Employees.GetCount() != 0)
			{
				size += Employees.CalculateSize(18);
			}
			if (Heros.GetCount() != 0)
			{
				size += Heros.CalculateSize(26);
			}
			if (EmploySystem.GetCount() != 0)
			{
				size += EmploySystem.CalculateSize(34);
			}
			return size;
		}
		/// <summary>
		/// Delegates to each container's Clear; there is no per-field zero test as in the flat
		/// structs.
		/// </summary>
		public void Clear() 
		{
			Employees.Clear();
			Heros.Clear();
			EmploySystem.Clear();
		}
		public void CopyFrom(ref DungeonHero other)
		{
			Employees.CopyFrom(ref other.Employees);
			Heros.CopyFrom(ref other.Heros);
			EmploySystem.CopyFrom(ref other.EmploySystem);
		}
		/// <summary>
		/// Passes the same tags CalculateSize used. Changing one without the other makes an
		/// enclosing length prefix disagree with the bytes written.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Employees.GetCount() != 0)
			{
				Employees.WriteTo(output, 18);
			}
			if (Heros.GetCount() != 0)
			{
				Heros.WriteTo(output, 26);
			}
			if (EmploySystem.GetCount() != 0)
			{
				EmploySystem.WriteTo(output, 34);
			}
		}
 		/// <summary>
 		/// Routes each of the three tags to its own container's ReadFrom together with the tag. The
 		/// two EmployeeOne lists stay separate because 18 and 34 lead to different fields. Field 1
 		/// is never written here and would fall to the default skip.
 		/// </summary>
 		public void ReadFrom(CodedInputStream input)
		{
 			uint tag;
 			while ((tag = input.ReadTag()) != 0) 
			{
 				switch (tag) 
				{
 					default: 
					{
						input.SkipLastField();
						break;
					}
				case 18 :
					Employees.ReadFrom(input, 18);
					break;
				case 26 :
					Heros.ReadFrom(input, 26);
					break;
				case 34 :
					EmploySystem.ReadFrom(input, 34);
					break;
				}
			}
		}

		public override string ToString()
		{
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("Employees : " + Employees.ToString() + ",");
            fmt.WriteLine("Heros : " + Heros.ToString() + ",");
            fmt.WriteLine("EmploySystem : " + EmploySystem.ToString() + " }");
            fmt.Outdent();
            return fmt.ToString();
		}
		public static StructMessageParser<ProtoCSStruct.DungeonHero> Parser = new StructMessageParser<ProtoCSStruct.DungeonHero>();
	}
	/// <summary>
	/// Event record of six 32-bit integers plus a nested Postion message at field 2. Field 2 is
	/// length-delimited; the rest are varints.
	/// </summary>
	public struct DungeonEventOne : IStructMessage<DungeonEventOne> 
	{
		public const int SizeOf = 32;

		public int EventId;
		public Postion Pos;
		public int Stat;
		public int Param;
		public int Direction;
		public int Param1;
		public int Index;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DungeonEventOne";
		}
		public int CalculateSize()
		{
			int size = 0;
			if (EventId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(EventId);
			}
			// A nested message is sent only when its own encoding is nonempty. It costs one tag
			// byte, the varint length prefix and the body. Example: a 4-byte Postion body adds 1 +
			// 1 + 4 = 6. Pos.CalculateSize runs twice here, once for the test and once for the
			// value.
			if (Pos.CalculateSize() != 0)
			{
				int subSize = Pos.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);;
			}
			if (Stat != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Stat);
			}
			if (Param != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Param);
			}
			if (Direction != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Direction);
			}
			if (Param1 != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Param1);
			}
			if (Index != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Index);
			}
			return size;
		}
		public void Clear() 
		{
			if (EventId != 0)
			{
				EventId = 0;
			}
			// Pos is reset through its own Clear, which leaves it empty so WriteTo skips it.
			Pos.Clear();
			if (Stat != 0)
			{
				Stat = 0;
			}
			if (Param != 0)
			{
				Param = 0;
			}
			if (Direction != 0)
			{
				Direction = 0;
			}
			if (Param1 != 0)
			{
				Param1 = 0;
			}
			if (Index != 0)
			{
				Index = 0;
			}
		}
		public void CopyFrom(ref DungeonEventOne other)
		{
			EventId = other.EventId;
			Pos.CopyFrom(ref other.Pos);
			Stat = other.Stat;
			Param = other.Param;
			Direction = other.Direction;
			Param1 = other.Param1;
			Index = other.Index;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (EventId != 0)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(EventId);
			}
			// The length prefix must come before the body and must equal the byte count
			// Pos.WriteTo then emits. Field 2 with LengthDelimited encodes as tag 18, which
			// ReadFrom expects.
			if (Pos.CalculateSize() != 0)
			{
				output.WriteTag(2, WireFormat.WireType.LengthDelimited);
				int subSize = Pos.CalculateSize();
				output.WriteLength(subSize);
				Pos.WriteTo(output);
			}
			if (Stat != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(Stat);
			}
			if (Param != 0)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(Param);
			}
			if (Direction != 0)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt32(Direction);
			}
			if (Param1 != 0)
			{
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteInt32(Param1);
			}
			if (Index != 0)
			{
				output.WriteTag(7, WireFormat.WireType.Varint);
				output.WriteInt32(Index);
			}
		}
 		public void ReadFrom(CodedInputStream input)
		{
 			uint tag;
 			while ((tag = input.ReadTag()) != 0) 
			{
 				switch (tag) 
				{
 					default: 
					{
						input.SkipLastField();
						break;
					}
				case 8 :
					EventId = input.ReadInt32();
					break;
				// Tag 18 is field 2, length-delimited. The nested read is bounded: PushLimit caps
				// reading at length bytes so the loop in Pos.ReadFrom stops at the end of the
				// sub-message, and it returns the previous limit for PopLimit.
				case 18 :
					{
						// ReadLength reads the varint byte count of the sub-message that follows.
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Pos.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// If the nested loop stopped before using the full length, parsing fails
						// with TruncatedMessage and PopLimit is not reached.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the outer limit so the enclosing loop resumes with this
						// message's remaining fields.
						input.PopLimit(oldLimit);
					}
					break;
				case 24 :
					Stat = input.ReadInt32();
					break;
				case 32 :
					Param = input.ReadInt32();
					break;
				case 40 :
					Direction = input.ReadInt32();
					break;
				case 48 :
					Param1 = input.ReadInt32();
					break;
				case 56 :
					Index = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("EventId : " + EventId.ToString()+ ",");
            fmt.WriteLine("Pos : " + Pos.ToString());
            fmt.WriteLine("Stat : " + Stat.ToString()+ ",");
            fmt.WriteLine("Param : " + Param.ToString()+ ",");
            fmt.WriteLine("Direction : " + Direction.ToString()+ ",");
            fmt.WriteLine("Param1 : " + Param1.ToString()+ ",");
            fmt.WriteLine("Index : " + Index.ToString()+ " }");
            fmt.Outdent();
            return fmt.ToString();
		}
		public static StructMessageParser<ProtoCSStruct.DungeonEventOne> Parser = new StructMessageParser<ProtoCSStruct.DungeonEventOne>();
	}
	/// <summary>
	/// Room message with a repeated DungeonEventOne list at field 1, scalar ints, and two nested
	/// Postion values. Field 3 is not used: RoomId is field 4, so its varint tag is 32, and WriteTo
	/// and ReadFrom agree on that.
	/// </summary>
	public struct DungeonRoomOne : IStructMessage<DungeonRoomOne> 
	{
		public const int SizeOf = 1064;

		public RepeatedDungeonEventOne_32 Events;
		public int Type;
		public int RoomId;
		public Postion StartTile;
		public Postion Size;
		public int RoomIndex;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DungeonRoomOne";
		}
		public int CalculateSize()
		{
			int size = 0;
			// Tag 10 is field 1 length-delimited, (1 << 3) | 2.
			if (Events.GetCount() != 0)
			{
				size += Events.CalculateSize(10);
			}
			if (Type != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			// StartTile and Size are costed like DungeonEventOne.Pos: tag byte, length prefix and
			// body, and only when the body is nonempty.
			if (StartTile.CalculateSize() != 0)
			{
				int subSize = StartTile.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);;
			}
			if (Size.CalculateSize() != 0)
			{
				int subSize = Size.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);;
			}
			if (RoomIndex != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomIndex);
			}
			return size;
		}
		public void Clear() 
		{
			Events.Clear();
			if (Type != 0)
			{
				Type = 0;
			}
			if (RoomId != 0)
			{
				RoomId = 0;
			}
			StartTile.Clear();
			Size.Clear();
			if (RoomIndex != 0)
			{
				RoomIndex = 0;
			}
		}
		public void CopyFrom(ref DungeonRoomOne other)
		{
			Events.CopyFrom(ref other.Events);
			Type = other.Type;
			RoomId = other.RoomId;
			StartTile.CopyFrom(ref other.StartTile);
			Size.CopyFrom(ref other.Size);
			RoomIndex = other.RoomIndex;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (Events.GetCount() != 0)
			{
				Events.WriteTo(output, 10);
			}
			if (Type != 0)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(Type);
			}
			if (RoomId != 0)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(RoomId);
			}
			// Fields 5 and 6 are nested messages, each written as tag, then the length from
			// CalculateSize, then the body, in ascending field order after RoomId.
			if (StartTile.CalculateSize() != 0)
			{
				output.WriteTag(5, WireFormat.WireType.LengthDelimited);
				int subSize = StartTile.CalculateSize();
				output.WriteLength(subSize);
				StartTile.WriteTo(output);
			}
			if (Size.CalculateSize() != 0)
			{
				output.WriteTag(6, WireFormat.WireType.LengthDelimited);
				int subSize = Size.CalculateSize();
				output.WriteLength(subSize);
				Size.WriteTo(output);
			}
			if (RoomIndex != 0)
			{
				output.WriteTag(7, WireFormat.WireType.Varint);
				output.WriteInt32(RoomIndex);
			}
		}
 		public void ReadFrom(CodedInputStream input)
		{
 			uint tag;
 			while ((tag = input.ReadTag()) != 0) 
			{
 				switch (tag) 
				{
 					default: 
					{
						input.SkipLastField();
						break;
					}
				case 10 :
					Events.ReadFrom(input, 10);
					break;
				case 16 :
					Type = input.ReadInt32();
					break;
				case 32 :
					RoomId = input.ReadInt32();
					break;
				// Tags 42 and 50 are fields 5 and 6, length-delimited. Each reads its sub-message
				// inside a pushed limit, with the same truncation check as DungeonEventOne.
				case 42 :
					{
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						StartTile.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
					}
					break;
				case 50 :
					{
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Size.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
					}
					break;
				// Tag 56 is field 7 as a varint.
				case 56 :
					RoomIndex = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("Events : " + Events.ToString() + ",");
            fmt.WriteLine("Type : " + Type.ToString()+ ",");
            fmt.WriteLine("RoomId : " + RoomId.ToString()+ ",");
            fmt.WriteLine("StartTile : " + StartTile.ToString());
            fmt.WriteLine("Size : " + Size.ToString());
            fmt.WriteLine("RoomIndex : " + RoomIndex.ToString()+ " }");
            fmt.Outdent();
            return fmt.ToString();
		}
		public static StructMessageParser<ProtoCSStruct.DungeonRoomOne> Parser = new StructMessageParser<ProtoCSStruct.DungeonRoomOne>();
	}
	/// <summary>
	/// Layer message holding a repeated DungeonRoomOne list, five int fields, and a repeated int
	/// list at field 7.
	/// </summary>
	public struct DungeonLayer : IStructMessage<DungeonLayer> 
	{
		public const int SizeOf = 4312;

		public RepeatedDungeonRoomOne_4 Rooms;
		public int InitRoomId;
		public int LayerId;
		public int Width;
		public int Depth;
		public int Neighbours;
		public RepeatedInt_4 RoomIds;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DungeonLayer";
		}
		public int CalculateSize()
		{
			int size = 0;
			if (Rooms.GetCount() != 0)
			{
				size += Rooms.CalculateSize(10);
			}
			if (InitRoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(InitRoomId);
			}
			if (LayerId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(LayerId);
			}
			if (Width != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Width);
			}
			if (Depth != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Depth);
			}
			if (Neighbours != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Neighbours);
			}
			// RoomIds is handed tag 58, field 7 with wire type 2, the length-delimited form used
			// for a packed scalar list.
			if (RoomIds.GetCount() != 0)
			{
				size += RoomIds.CalculateSize(58);
			}
			return size;
		}
		/// <summary>
		/// Resets both containers and zeroes the scalars, so WriteTo has nothing to emit.
		/// </summary>
		public void Clear() 
		{
			Rooms.Clear();
			if (InitRoomId != 0)
			{
				InitRoomId = 0;
			}
			if (LayerId != 0)
			{
				LayerId = 0;
			}
			if (Width != 0)
			{
				Width = 0;
			}
			if (Depth != 0)
			{
				Depth = 0;
			}
			if (Neighbours != 0)
			{
				Neighbours = 0;
			}
			RoomIds.Clear();
		}
		public void CopyFrom(ref DungeonLayer other)
		{
			Rooms.CopyFrom(ref other.Rooms);
			InitRoomId = other.InitRoomId;
			LayerId = other.LayerId;
			Width = other.Width;
			Depth = other.Depth;
			Neighbours = other.Neighbours;
			RoomIds.CopyFrom(ref other.RoomIds);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (Rooms.GetCount() != 0)
			{
				Rooms.WriteTo(output, 10);
			}
			if (InitRoomId != 0)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(InitRoomId);
			}
			if (LayerId != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(LayerId);
			}
			if (Width != 0)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(Width);
			}
			if (Depth != 0)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt32(Depth);
			}
			if (Neighbours != 0)
			{
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteInt32(Neighbours);
			}
			if (RoomIds.GetCount() != 0)
			{
				RoomIds.WriteTo(output, 58);
			}
		}
 		public void ReadFrom(CodedInputStream input)
		{
 			uint tag;
 			while ((tag = input.ReadTag()) != 0) 
			{
 				switch (tag) 
				{
 					default: 
					{
						input.SkipLastField();
						break;
					}
				case 10 :
					Rooms.ReadFrom(input, 10);
					break;
				case 16 :
					InitRoomId = input.ReadInt32();
					break;
				case 24 :
					LayerId = input.ReadInt32();
					break;
				case 32 :
					Width = input.ReadInt32();
					break;
				case 40 :
					Depth = input.ReadInt32();
					break;
				case 48 :
					Neighbours = input.ReadInt32();
					break;
				// Only tag 58 reaches RoomIds. Field 7 sent as separate varints, tag 56, matches
				// no case and is skipped by the default branch.
				case 58 :
					RoomIds.ReadFrom(input, 58);
					break;
				}
			}
		}

		public override string ToString()
		{
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("Rooms : " + Rooms.ToString() + ",");
            fmt.WriteLine("InitRoomId : " + InitRoomId.ToString()+ ",");
            fmt.WriteLine("LayerId : " + LayerId.ToString()+ ",");
            fmt.WriteLine("Width : " + Width.ToString()+ ",");
            fmt.WriteLine("Depth : " + Depth.ToString()+ ",");
            fmt.WriteLine("Neighbours : " + Neighbours.ToString()+ ",");
            fmt.WriteLine("RoomIds : " + RoomIds.ToString()+ " }");
            fmt.Outdent();
            return fmt.ToString();
		}
		public static StructMessageParser<ProtoCSStruct.DungeonLayer> Parser = new StructMessageParser<ProtoCSStruct.DungeonLayer>();
	}
	/// <summary>
	/// Relic reward record of 32-bit ints with a repeated Reward list at field 3. Unlike
	/// EmployeeOne, SerialNum here is an int and is written with WriteInt32.
	/// </summary>
	public struct DungeonRelicAward : IStructMessage<DungeonRelicAward> 
	{
		public const int SizeOf = 72;

		public int EventId;
		public int RelicType;
		public RepeatedIDValue32_4 Reward;
		public int ChoosenIndex;
		public int Param;
		public int RoomId;
		public int SerialNum;
		public int Position;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DungeonRelicAward";
		}
		public int CalculateSize()
		{
			int size = 0;
			if (EventId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(EventId);
			}
			if (RelicType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RelicType);
			}
			// Reward uses tag 26, field 3 length-delimited, in CalculateSize, WriteTo and ReadFrom
			// alike.
			if (Reward.GetCount() != 0)
			{
				size += Reward.CalculateSize(26);
			}
			if (ChoosenIndex != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ChoosenIndex);
			}
			if (Param != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Param);
			}
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			if (SerialNum != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(SerialNum);
			}
			if (Position != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Position);
			}
			return size;
		}
		public void Clear() 
		{
			if (EventId != 0)
			{
				EventId = 0;
			}
			if (RelicType != 0)
			{
				RelicType = 0;
			}
			Reward.Clear();
			if (ChoosenIndex != 0)
			{
				ChoosenIndex = 0;
			}
			if (Param != 0)
			{
				Param = 0;
			}
			if (RoomId != 0)
			{
				RoomId = 0;
			}
			if (SerialNum != 0)
			{
				SerialNum = 0;
			}
			if (Position != 0)
			{
				Position = 0;
			}
		}
		public void CopyFrom(ref DungeonRelicAward other)
		{
			EventId = other.EventId;
			RelicType = other.RelicType;
			Reward.CopyFrom(ref other.Reward);
			ChoosenIndex = other.ChoosenIndex;
			Param = other.Param;
			RoomId = other.RoomId;
			SerialNum = other.SerialNum;
			Position = other.Position;
		}
		/// <summary>
		/// Keeps field order 1 to 8, with the Reward list written in its field-3 place between
		/// RelicType and ChoosenIndex.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (EventId != 0)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(EventId);
			}
			if (RelicType != 0)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(RelicType);
			}
			if (Reward.GetCount() != 0)
			{
				Reward.WriteTo(output, 26);
			}
			if (ChoosenIndex != 0)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(ChoosenIndex);
			}
			if (Param != 0)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt32(Param);
			}
			if (RoomId != 0)
			{
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteInt32(RoomId);
			}
			if (SerialNum != 0)
			{
				output.WriteTag(7, WireFormat.WireType.Varint);
				output.WriteInt32(SerialNum);
			}
			if (Position != 0)
			{
				output.WriteTag(8, WireFormat.WireType.Varint);
				output.WriteInt32(Position);
			}
		}
 		public void ReadFrom(CodedInputStream input)
		{
 			uint tag;
 			while ((tag = input.ReadTag()) != 0) 
			{
 				switch (tag) 
				{
 					default: 
					{
						input.SkipLastField();
						break;
					}
				case 8 :
					EventId = input.ReadInt32();
					break;
				case 16 :
					RelicType = input.ReadInt32();
					break;
				case 26 :
					Reward.ReadFrom(input, 26);
					break;
				case 32 :
					ChoosenIndex = input.ReadInt32();
					break;
				case 40 :
					Param = input.ReadInt32();
					break;
				case 48 :
					RoomId = input.ReadInt32();
					break;
				case 56 :
					SerialNum = input.ReadInt32();
					break;
				// Tag 64 is field 8 as a varint. It is the highest field number among these
				// structs and still fits in one tag byte, since 64 is below 128.
				case 64 :
					Position = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("EventId : " + EventId.ToString()+ ",");
            fmt.WriteLine("RelicType : " + RelicType.ToString()+ ",");
            fmt.WriteLine("Reward : " + Reward.ToString() + ",");
            fmt.WriteLine("ChoosenIndex : " + ChoosenIndex.ToString()+ ",");
            fmt.WriteLine("Param : " + Param.ToString()+ ",");
            fmt.WriteLine("RoomId : " + RoomId.ToString()+ ",");
            fmt.WriteLine("SerialNum : " + SerialNum.ToString()+ ",");
            fmt.WriteLine("Position : " + Position.ToString()+ " }");
            fmt.Outdent();
            return fmt.ToString();
		}
		public static StructMessageParser<ProtoCSStruct.DungeonRelicAward> Parser = new StructMessageParser<ProtoCSStruct.DungeonRelicAward>();
	}
	/// <summary>
	/// Shop event record with an EventId, a nested OneShopData message at field 2, and a RoomId at
	/// field 3.
	/// </summary>
	public struct DungeonShopOne : IStructMessage<DungeonShopOne> 
	{
		public const int SizeOf = 1120;

		public int EventId;
		public OneShopData ShopData;
		public int RoomId;

		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DungeonShopOne";
		}
		public int CalculateSize()
		{
			int size = 0;
			if (EventId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(EventId);
			}
			// ShopData is sent only when its encoding is nonempty and costs tag byte plus length
			// prefix plus body. A 200-byte body gives 1 + 2 + 200 = 203, because 200 needs two
			// varint bytes.
			if (ShopData.CalculateSize() != 0)
			{
				int subSize = ShopData.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);;
			}
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			return size;
		}
		public void Clear() 
		{
			if (EventId != 0)
			{
				EventId = 0;
			}
			ShopData.Clear();
			if (RoomId != 0)
			{
				RoomId = 0;
			}
		}
		public void CopyFrom(ref DungeonShopOne other)
		{
			EventId = other.EventId;
			ShopData.CopyFrom(ref other.ShopData);
			RoomId = other.RoomId;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (EventId != 0)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(EventId);
			}
			// ShopData.CalculateSize runs once for the test and again for the prefix, and
			// ShopData.WriteTo must then emit exactly that many bytes.
			if (ShopData.CalculateSize() != 0)
			{
				output.WriteTag(2, WireFormat.WireType.LengthDelimited);
				int subSize = ShopData.CalculateSize();
				output.WriteLength(subSize);
				ShopData.WriteTo(output);
			}
			if (RoomId != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(RoomId);
			}
		}
 		public void ReadFrom(CodedInputStream input)
		{
 			uint tag;
 			while ((tag = input.ReadTag()) != 0) 
			{
 				switch (tag) 
				{
 					default: 
					{
						input.SkipLastField();
						break;
					}
				case 8 :
					EventId = input.ReadInt32();
					break;
				// Bounded nested read as in DungeonEventOne. The limit stops ShopData.ReadFrom at
				// the end of its bytes, and an unconsumed remainder raises TruncatedMessage.
				case 18 :
					{
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						ShopData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
					}
					break;
				case 24 :
					RoomId = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("EventId : " + EventId.ToString()+ ",");
            // The nested ShopData is rendered by its own ToString, after its label on the same
            // line.
            fmt.WriteLine("ShopData : " + ShopData.ToString());
            fmt.WriteLine("RoomId : " + RoomId.ToString()+ " }");
            fmt.Outdent();
            return fmt.ToString();
		}
		public static StructMessageParser<ProtoCSStruct.DungeonShopOne> Parser = new StructMessageParser<ProtoCSStruct.DungeonShopOne>();
	}

}
