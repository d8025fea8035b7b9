/*
 * Defines value-type dungeon request, response and change-notification messages that encode and
 * decode themselves in protobuf wire format through CodedOutputStream and CodedInputStream. Each
 * struct follows the same cycle. CalculateSize sums the bytes of every field that is not zero or
 * empty. WriteTo emits tag then value for exactly those fields, in ascending field-number order.
 * ReadFrom loops over incoming tags, handles the known ones and skips the rest. Nested messages
 * and collections delegate to their own CalculateSize, WriteTo, ReadFrom, Clear, CopyFrom and
 * ToString, so adding or renumbering a field means editing every one of these methods together.
 */
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;

namespace ProtoCSStruct {
  #region Protos
  /// <summary>
  /// Carries LayerId, RoomId, Pos, Direction and Ret as fields 1 to 5. Tags 8, 16, 32 and 40 are
  /// varint tags (field &lt;&lt; 3 | 0). Tag 26 is field 3 with wire type 2, length-delimited (3
  /// &lt;&lt; 3 | 2 = 26).
  /// </summary>
  public struct CsDungeonMoveRes : pb::IStructMessage<CsDungeonMoveRes>
  {
    /// <summary>
    /// Constant returned by StructSizeof; nothing here derives it from the field list, so it only
    /// changes when edited directly.
    /// </summary>
    public const int SizeOf = 24;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonMoveRes"; }
    /// <summary>
    /// Returns the byte count WriteTo will emit. Each non-zero int costs one tag byte plus its
    /// varint size; for example, LayerId 5 and RoomId 300 give (1 + 1) + (1 + 2) = 5 bytes. An
    /// all-zero struct with an empty Pos gives 0.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      // The leading 1 is the tag byte; every tag in this struct is below 128, so each tag fits in
      // a single varint byte.
      if (LayerId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(LayerId);
      }
      if (RoomId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(RoomId);
      }
      // Pos is left out when its own encoding is empty, so a Pos with only default values is never
      // sent. Otherwise it costs tag, length prefix and body; a 6-byte Pos adds 1 + 1 + 6 = 8.
      if (Pos.CalculateSize() != 0) {
        var subSize = Pos.CalculateSize();
        size += 1 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (Direction != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Direction);
      }
      if (Ret != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Ret);
      }
      return size;
    }
    #region Fields
        public int LayerId;
        public int RoomId;
        public Postion Pos;
        public int Direction;
        public int Ret;
    #endregion
    /// <summary>
    /// Resets every scalar to zero and Pos through its own Clear. The != 0 guards do not change the
    /// outcome, since a zero field stays zero either way.
    /// </summary>
    public void Clear()
    {
      if (LayerId != 0) {
        LayerId = 0;
      }
      if (RoomId != 0) {
        RoomId = 0;
      }
      Pos.Clear();
      if (Direction != 0) {
        Direction = 0;
      }
      if (Ret != 0) {
        Ret = 0;
      }
    }
    /// <summary>
    /// The source is passed by ref, so the struct is not copied for the call. Pos goes through its
    /// own CopyFrom rather than plain assignment.
    /// </summary>
    public void CopyFrom(ref CsDungeonMoveRes other)
    {
      LayerId = other.LayerId;
      RoomId = other.RoomId;
      Pos.CopyFrom(ref other.Pos);
      Direction = other.Direction;
      Ret = other.Ret;
    }
    #region Parser & Serialize
         /// <summary>
         /// One parser instance shared by all users of this struct type through the static field.
         /// </summary>
         public static StructMessageParser<CsDungeonMoveRes> Parser = new StructMessageParser<CsDungeonMoveRes>();
    #endregion
    
    /// <summary>
    /// Uses the same non-zero tests and order as CalculateSize, so a length prefix that a parent
    /// computes from CalculateSize matches the bytes written here.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (LayerId != 0) {
        output.WriteTag(8);
        output.WriteInt32(LayerId);
      }
      if (RoomId != 0) {
        output.WriteTag(16);
        output.WriteInt32(RoomId);
      }
      // Pos.CalculateSize is evaluated once for the test and again for the length prefix. The
      // prefix must equal what Pos.WriteTo then writes, or the reader's limit check on the other
      // side fails.
      if (Pos.CalculateSize() != 0) {
        output.WriteTag(26);
        output.WriteLength(Pos.CalculateSize());
        Pos.WriteTo(output);
      }
      if (Direction != 0) {
        output.WriteTag(32);
        output.WriteInt32(Direction);
      }
      if (Ret != 0) {
        output.WriteTag(40);
        output.WriteInt32(Ret);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at the end of input or at the end of a
    /// limit pushed by an enclosing reader. Fields are not cleared first, so any field absent from
    /// the input keeps the value the struct held before the call. A field that appears twice ends
    /// with its last value.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          // Dispatch is on the full tag, so a known field number arriving with a different wire
          // type lands here and is skipped along with unknown fields.
          default:
            input.SkipLastField();
            break;
          case 8:
            LayerId = input.ReadInt32();
            break;
          case 16:
            RoomId = input.ReadInt32();
            break;
          case 26: {
            // The length prefix bounds the stream so that Pos.ReadFrom stops at the end of its own
            // bytes. For length 6, the limit sits 6 bytes ahead, Pos's tag loop sees 0 there, and
            // PopLimit restores the outer bound.
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            Pos.ReadFrom(input);
                input.CheckReadEndOfStreamTag();
                // After Pos returns, the stream must stand exactly at the limit; stopping short
                // means the nested bytes were not all consumed, and the message is rejected as
                // truncated.
                if (!input.ReachedLimit) {
                    throw pb::InvalidProtocolBufferException.TruncatedMessage();
                }
                input.PopLimit(oldLimit);
            break;
          }
          case 32:
            Direction = input.ReadInt32();
            break;
          case 40:
            Ret = input.ReadInt32();
            break;
        }
      }
    }

    #region ToString
    /// <summary>
    /// Builds a brace-wrapped, indented listing with one line per field through MessageFormat. The
    /// nested Pos line has no trailing comma, and the closing brace is appended to the last field's
    /// line.
    /// </summary>
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("LayerId : " + LayerId.ToString() + ",");
          format.WriteLine("RoomId : " + RoomId.ToString() + ",");
          format.WriteLine("Pos : " + Pos.ToString());
          format.WriteLine("Direction : " + Direction.ToString() + ",");
          format.WriteLine("Ret : " + Ret.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// Twelve fields, numbered 1 to 12 in declaration order. The collections and TaskDrop use
  /// wire-type-2 tags 10, 34, 50, 58, 90 and 98. The ints use varint tags 16, 24, 40, 64, 72 and
  /// 80.
  /// </summary>
  public struct CsDungeonEventChangeNotify : pb::IStructMessage<CsDungeonEventChangeNotify>
  {
    public const int SizeOf = 1672;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonEventChangeNotify"; }
    /// <summary>
    /// Sums the sizes of non-empty collections and non-zero ints, plus TaskDrop when its own size
    /// is non-zero. For example, with everything empty except Energy 10 and Keys 3, the result is
    /// (1 + 1) + (1 + 1) = 4.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      // No tag byte is added here for collections; the tag is passed to the collection's
      // CalculateSize instead. The count test skips the call entirely when the list is empty.
      if (Events.GetCount() != 0) {
        size += Events.CalculateSize(10);
      }
      if (Energy != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Energy);
      }
      if (MaxDiffcult != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(MaxDiffcult);
      }
      if (EnterDiffculty.GetCount() != 0) {
        // Tag 34 is field 4 with wire type 2, length-delimited, even though EnterDiffculty holds
        // ints.
        size += EnterDiffculty.CalculateSize(34);
      }
      if (Keys != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Keys);
      }
      if (EventBindDrops.GetCount() != 0) {
        size += EventBindDrops.CalculateSize(50);
      }
      if (Relics.GetCount() != 0) {
        size += Relics.CalculateSize(58);
      }
      if (GetEnegy != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(GetEnegy);
      }
      if (RoomId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(RoomId);
      }
      if (Yitai != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Yitai);
      }
      // Same embedded-message sizing as Pos in CsDungeonMoveRes: tag, varint length, body. An
      // empty TaskDrop adds nothing.
      if (TaskDrop.CalculateSize() != 0) {
        var subSize = TaskDrop.CalculateSize();
        size += 1 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (EmployeeList.GetCount() != 0) {
        size += EmployeeList.CalculateSize(98);
      }
      return size;
    }
    #region Fields
        public RepeatedDungeonEventOne_16 Events;
        public int Energy;
        public int MaxDiffcult;
        public RepeatedInt_4 EnterDiffculty;
        public int Keys;
        public RepeatedDungeonDropOne_16 EventBindDrops;
        public RepeatedDungeonRelicAward_4 Relics;
        public int GetEnegy;
        public int RoomId;
        public int Yitai;
        public DropDataOne TaskDrop;
        public RepeatedEmployeeChoosen_4 EmployeeList;
    #endregion
    /// <summary>
    /// Empties each collection and TaskDrop through their own Clear and zeroes the ints, in
    /// declaration order.
    /// </summary>
    public void Clear()
    {
      Events.Clear();
      if (Energy != 0) {
        Energy = 0;
      }
      if (MaxDiffcult != 0) {
        MaxDiffcult = 0;
      }
      EnterDiffculty.Clear();
      if (Keys != 0) {
        Keys = 0;
      }
      EventBindDrops.Clear();
      Relics.Clear();
      if (GetEnegy != 0) {
        GetEnegy = 0;
      }
      if (RoomId != 0) {
        RoomId = 0;
      }
      if (Yitai != 0) {
        Yitai = 0;
      }
      TaskDrop.Clear();
      EmployeeList.Clear();
    }
    /// <summary>
    /// Collections and TaskDrop copy through their own CopyFrom by ref, while the ints are assigned
    /// directly.
    /// </summary>
    public void CopyFrom(ref CsDungeonEventChangeNotify other)
    {
      Events.CopyFrom(ref other.Events);
      Energy = other.Energy;
      MaxDiffcult = other.MaxDiffcult;
      EnterDiffculty.CopyFrom(ref other.EnterDiffculty);
      Keys = other.Keys;
      EventBindDrops.CopyFrom(ref other.EventBindDrops);
      Relics.CopyFrom(ref other.Relics);
      GetEnegy = other.GetEnegy;
      RoomId = other.RoomId;
      Yitai = other.Yitai;
      TaskDrop.CopyFrom(ref other.TaskDrop);
      EmployeeList.CopyFrom(ref other.EmployeeList);
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonEventChangeNotify> Parser = new StructMessageParser<CsDungeonEventChangeNotify>();
    #endregion
    
    /// <summary>
    /// No WriteTag is issued for collections here; each receives its tag and writes its own output.
    /// Scalars write tag then varint, all in field order 1 to 12.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (Events.GetCount() != 0) {
        Events.WriteTo(output, 10);
      }
      if (Energy != 0) {
        output.WriteTag(16);
        output.WriteInt32(Energy);
      }
      if (MaxDiffcult != 0) {
        output.WriteTag(24);
        output.WriteInt32(MaxDiffcult);
      }
      if (EnterDiffculty.GetCount() != 0) {
        EnterDiffculty.WriteTo(output, 34);
      }
      if (Keys != 0) {
        output.WriteTag(40);
        output.WriteInt32(Keys);
      }
      if (EventBindDrops.GetCount() != 0) {
        EventBindDrops.WriteTo(output, 50);
      }
      if (Relics.GetCount() != 0) {
        Relics.WriteTo(output, 58);
      }
      if (GetEnegy != 0) {
        output.WriteTag(64);
        output.WriteInt32(GetEnegy);
      }
      if (RoomId != 0) {
        output.WriteTag(72);
        output.WriteInt32(RoomId);
      }
      if (Yitai != 0) {
        output.WriteTag(80);
        output.WriteInt32(Yitai);
      }
      // TaskDrop's size is computed again for the length prefix, which must match the bytes
      // TaskDrop.WriteTo produces.
      if (TaskDrop.CalculateSize() != 0) {
        output.WriteTag(90);
        output.WriteLength(TaskDrop.CalculateSize());
        TaskDrop.WriteTo(output);
      }
      if (EmployeeList.GetCount() != 0) {
        EmployeeList.WriteTo(output, 98);
      }
    }

    /// <summary>
    /// Every occurrence of a collection's tag is handled by one call to that collection's ReadFrom
    /// with the same tag. Values already held before the call are not cleared first.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
            Events.ReadFrom(input, 10);
            break;
          case 16:
            Energy = input.ReadInt32();
            break;
          case 24:
            MaxDiffcult = input.ReadInt32();
            break;
          case 34:
            EnterDiffculty.ReadFrom(input, 34);
            break;
          case 40:
            Keys = input.ReadInt32();
            break;
          case 50:
            EventBindDrops.ReadFrom(input, 50);
            break;
          case 58:
            Relics.ReadFrom(input, 58);
            break;
          case 64:
            GetEnegy = input.ReadInt32();
            break;
          case 72:
            RoomId = input.ReadInt32();
            break;
          case 80:
            Yitai = input.ReadInt32();
            break;
          // Bounded read of TaskDrop, in the same order as for Pos: read the length, push the
          // limit, read the body, require the limit reached, pop the limit.
          case 90: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            TaskDrop.ReadFrom(input);
                input.CheckReadEndOfStreamTag();
                if (!input.ReachedLimit) {
                    throw pb::InvalidProtocolBufferException.TruncatedMessage();
                }
                input.PopLimit(oldLimit);
            break;
          }
          case 98:
            EmployeeList.ReadFrom(input, 98);
            break;
        }
      }
    }

    #region ToString
    /// <summary>
    /// Lists all twelve fields in declaration order; collections and TaskDrop render through their
    /// own ToString.
    /// </summary>
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("Events : " + Events.ToString() + ",");
          format.WriteLine("Energy : " + Energy.ToString() + ",");
          format.WriteLine("MaxDiffcult : " + MaxDiffcult.ToString() + ",");
          format.WriteLine("EnterDiffculty : " + EnterDiffculty.ToString() + ",");
          format.WriteLine("Keys : " + Keys.ToString() + ",");
          format.WriteLine("EventBindDrops : " + EventBindDrops.ToString() + ",");
          format.WriteLine("Relics : " + Relics.ToString() + ",");
          format.WriteLine("GetEnegy : " + GetEnegy.ToString() + ",");
          format.WriteLine("RoomId : " + RoomId.ToString() + ",");
          format.WriteLine("Yitai : " + Yitai.ToString() + ",");
          format.WriteLine("TaskDrop : " + TaskDrop.ToString());
          format.WriteLine("EmployeeList : " + EmployeeList.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// Fields 1 to 3 are collections with wire-type-2 tags 10, 18 and 26; fields 4 and 5 are ints
  /// with varint tags 32 and 40.
  /// </summary>
  public struct CsDungeonHeroChangeNotify : pb::IStructMessage<CsDungeonHeroChangeNotify>
  {
    public const int SizeOf = 1248;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonHeroChangeNotify"; }
    /// <summary>
    /// With all three collections empty, SpecialHeroHp 100 and Reason 0, the size is 1 + 1 = 2: one
    /// tag byte and one varint byte for 100.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (Heros.GetCount() != 0) {
        size += Heros.CalculateSize(10);
      }
      if (Employees.GetCount() != 0) {
        size += Employees.CalculateSize(18);
      }
      if (DeleteEmployees.GetCount() != 0) {
        size += DeleteEmployees.CalculateSize(26);
      }
      if (SpecialHeroHp != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(SpecialHeroHp);
      }
      if (Reason != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Reason);
      }
      return size;
    }
    #region Fields
        public RepeatedDungeonHeroOne_32 Heros;
        public RepeatedEmployeeOne_16 Employees;
        public RepeatedInt_16 DeleteEmployees;
        public int SpecialHeroHp;
        public int Reason;
    #endregion
    /// <summary>
    /// Empties the three collections and zeroes both ints.
    /// </summary>
    public void Clear()
    {
      Heros.Clear();
      Employees.Clear();
      DeleteEmployees.Clear();
      if (SpecialHeroHp != 0) {
        SpecialHeroHp = 0;
      }
      if (Reason != 0) {
        Reason = 0;
      }
    }
    /// <summary>
    /// Collections copy through their own CopyFrom, and the two ints are assigned directly.
    /// </summary>
    public void CopyFrom(ref CsDungeonHeroChangeNotify other)
    {
      Heros.CopyFrom(ref other.Heros);
      Employees.CopyFrom(ref other.Employees);
      DeleteEmployees.CopyFrom(ref other.DeleteEmployees);
      SpecialHeroHp = other.SpecialHeroHp;
      Reason = other.Reason;
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonHeroChangeNotify> Parser = new StructMessageParser<CsDungeonHeroChangeNotify>();
    #endregion
    
    /// <summary>
    /// Writes only non-empty collections and non-zero ints, matching the tests in CalculateSize.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (Heros.GetCount() != 0) {
        Heros.WriteTo(output, 10);
      }
      if (Employees.GetCount() != 0) {
        Employees.WriteTo(output, 18);
      }
      if (DeleteEmployees.GetCount() != 0) {
        DeleteEmployees.WriteTo(output, 26);
      }
      if (SpecialHeroHp != 0) {
        output.WriteTag(32);
        output.WriteInt32(SpecialHeroHp);
      }
      if (Reason != 0) {
        output.WriteTag(40);
        output.WriteInt32(Reason);
      }
    }

    /// <summary>
    /// Same tag loop as the other structs; repeated scalar tags keep the later value, and unknown
    /// tags are skipped.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
            Heros.ReadFrom(input, 10);
            break;
          case 18:
            Employees.ReadFrom(input, 18);
            break;
          case 26:
            DeleteEmployees.ReadFrom(input, 26);
            break;
          case 32:
            SpecialHeroHp = input.ReadInt32();
            break;
          case 40:
            Reason = input.ReadInt32();
            break;
        }
      }
    }

    #region ToString
    /// <summary>
    /// Five lines in field order, with the closing brace on the Reason line.
    /// </summary>
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("Heros : " + Heros.ToString() + ",");
          format.WriteLine("Employees : " + Employees.ToString() + ",");
          format.WriteLine("DeleteEmployees : " + DeleteEmployees.ToString() + ",");
          format.WriteLine("SpecialHeroHp : " + SpecialHeroHp.ToString() + ",");
          format.WriteLine("Reason : " + Reason.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// Single field, Lineup, as field 1 with tag 10. An empty Lineup makes the whole message encode
  /// to zero bytes.
  /// </summary>
  public struct CsDungeonAdjustHeroReq : pb::IStructMessage<CsDungeonAdjustHeroReq>
  {
    public const int SizeOf = 72;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonAdjustHeroReq"; }
    /// <summary>
    /// Either 0 for an empty Lineup or whatever the collection reports for tag 10.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (Lineup.GetCount() != 0) {
        size += Lineup.CalculateSize(10);
      }
      return size;
    }
    #region Fields
        public RepeatedIDValue32_8 Lineup;
    #endregion
    /// <summary>
    /// Clearing Lineup is the whole reset, since there is no other field.
    /// </summary>
    public void Clear()
    {
      Lineup.Clear();
    }
    public void CopyFrom(ref CsDungeonAdjustHeroReq other)
    {
      Lineup.CopyFrom(ref other.Lineup);
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonAdjustHeroReq> Parser = new StructMessageParser<CsDungeonAdjustHeroReq>();
    #endregion
    
    /// <summary>
    /// Writes nothing at all when Lineup is empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (Lineup.GetCount() != 0) {
        Lineup.WriteTo(output, 10);
      }
    }

    /// <summary>
    /// Any tag other than 10 is skipped, so input holding only unknown fields leaves Lineup
    /// unchanged.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
            Lineup.ReadFrom(input, 10);
            break;
        }
      }
    }

    #region ToString
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("Lineup : " + Lineup.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// Lineup is encoded as in the request, with tag 10, plus Ret as field 2 with varint tag 16.
  /// </summary>
  public struct CsDungeonAdjustHeroRes : pb::IStructMessage<CsDungeonAdjustHeroRes>
  {
    public const int SizeOf = 80;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonAdjustHeroRes"; }
    /// <summary>
    /// With an empty Lineup and Ret 1, the size is 1 + 1 = 2 bytes.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (Lineup.GetCount() != 0) {
        size += Lineup.CalculateSize(10);
      }
      if (Ret != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Ret);
      }
      return size;
    }
    #region Fields
        public RepeatedIDValue32_8 Lineup;
        public int Ret;
    #endregion
    /// <summary>
    /// Empties Lineup and zeroes Ret.
    /// </summary>
    public void Clear()
    {
      Lineup.Clear();
      if (Ret != 0) {
        Ret = 0;
      }
    }
    public void CopyFrom(ref CsDungeonAdjustHeroRes other)
    {
      Lineup.CopyFrom(ref other.Lineup);
      Ret = other.Ret;
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonAdjustHeroRes> Parser = new StructMessageParser<CsDungeonAdjustHeroRes>();
    #endregion
    
    /// <summary>
    /// Lineup comes before Ret, matching field numbers 1 and 2.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (Lineup.GetCount() != 0) {
        Lineup.WriteTo(output, 10);
      }
      if (Ret != 0) {
        output.WriteTag(16);
        output.WriteInt32(Ret);
      }
    }

    /// <summary>
    /// Ret is taken from varint tag 16, and Lineup is handed the stream on each tag 10.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
            Lineup.ReadFrom(input, 10);
            break;
          case 16:
            Ret = input.ReadInt32();
            break;
        }
      }
    }

    #region ToString
    /// <summary>
    /// Two lines, with the closing brace appended to the Ret line.
    /// </summary>
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("Lineup : " + Lineup.ToString() + ",");
          format.WriteLine("Ret : " + Ret.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// One int collection, PropId, as field 1 with tag 10 and wire type 2.
  /// </summary>
  public struct CsDungeonPropIdChangeNotify : pb::IStructMessage<CsDungeonPropIdChangeNotify>
  {
    public const int SizeOf = 40;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonPropIdChangeNotify"; }
    /// <summary>
    /// Returns 0 when PropId is empty; otherwise the collection reports its size for tag 10.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (PropId.GetCount() != 0) {
        size += PropId.CalculateSize(10);
      }
      return size;
    }
    #region Fields
        public RepeatedInt_8 PropId;
    #endregion
    public void Clear()
    {
      PropId.Clear();
    }
    public void CopyFrom(ref CsDungeonPropIdChangeNotify other)
    {
      PropId.CopyFrom(ref other.PropId);
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonPropIdChangeNotify> Parser = new StructMessageParser<CsDungeonPropIdChangeNotify>();
    #endregion
    
    /// <summary>
    /// Writes nothing when PropId is empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (PropId.GetCount() != 0) {
        PropId.WriteTo(output, 10);
      }
    }

    /// <summary>
    /// Each tag 10 passes the stream to PropId.ReadFrom, and other tags are skipped.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
            PropId.ReadFrom(input, 10);
            break;
        }
      }
    }

    #region ToString
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("PropId : " + PropId.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// Wraps a single DungeonLayer as field 1, with tag 10, length-delimited.
  /// </summary>
  public struct CsDungeonLayerChangeNotify : pb::IStructMessage<CsDungeonLayerChangeNotify>
  {
    public const int SizeOf = 4312;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonLayerChangeNotify"; }
    /// <summary>
    /// A Layer that encodes to 200 bytes gives 1 + 2 + 200 = 203, since lengths of 128 and above
    /// need two varint bytes.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (Layer.CalculateSize() != 0) {
        var subSize = Layer.CalculateSize();
        size += 1 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      return size;
    }
    #region Fields
        public DungeonLayer Layer;
    #endregion
    /// <summary>
    /// Delegates the whole reset to DungeonLayer.Clear.
    /// </summary>
    public void Clear()
    {
      Layer.Clear();
    }
    public void CopyFrom(ref CsDungeonLayerChangeNotify other)
    {
      Layer.CopyFrom(ref other.Layer);
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonLayerChangeNotify> Parser = new StructMessageParser<CsDungeonLayerChangeNotify>();
    #endregion
    
    /// <summary>
    /// Layer's size is computed twice, once for the test and once for the length prefix, before
    /// Layer writes its body.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (Layer.CalculateSize() != 0) {
        output.WriteTag(10);
        output.WriteLength(Layer.CalculateSize());
        Layer.WriteTo(output);
      }
    }

    /// <summary>
    /// Only tag 10 is recognised; its body is read inside a pushed limit, and the limit must be
    /// reached before it is popped.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            Layer.ReadFrom(input);
                input.CheckReadEndOfStreamTag();
                if (!input.ReachedLimit) {
                    throw pb::InvalidProtocolBufferException.TruncatedMessage();
                }
                input.PopLimit(oldLimit);
            break;
          }
        }
      }
    }

    #region ToString
    /// <summary>
    /// Writes the opening brace and the Layer line, rendered by DungeonLayer's own ToString.
    /// </summary>
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("Layer : " + Layer.ToString());
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// Three int fields, numbered 1 to 3 with varint tags 8, 16 and 24; nothing here is
  /// length-delimited.
  /// </summary>
  public struct CsDungeonEnterNextLayerReq : pb::IStructMessage<CsDungeonEnterNextLayerReq>
  {
    public const int SizeOf = 16;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonEnterNextLayerReq"; }
    /// <summary>
    /// Diffculty 2, LayerId 0 and DungeonId 1001 give (1 + 1) + 0 + (1 + 2) = 5 bytes; the zero
    /// LayerId is omitted.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (Diffculty != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Diffculty);
      }
      if (LayerId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(LayerId);
      }
      if (DungeonId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(DungeonId);
      }
      return size;
    }
    #region Fields
        public int Diffculty;
        public int LayerId;
        public int DungeonId;
    #endregion
    /// <summary>
    /// Zeroes the three ints; no nested state is involved.
    /// </summary>
    public void Clear()
    {
      if (Diffculty != 0) {
        Diffculty = 0;
      }
      if (LayerId != 0) {
        LayerId = 0;
      }
      if (DungeonId != 0) {
        DungeonId = 0;
      }
    }
    /// <summary>
    /// Plain assignment of all three ints.
    /// </summary>
    public void CopyFrom(ref CsDungeonEnterNextLayerReq other)
    {
      Diffculty = other.Diffculty;
      LayerId = other.LayerId;
      DungeonId = other.DungeonId;
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonEnterNextLayerReq> Parser = new StructMessageParser<CsDungeonEnterNextLayerReq>();
    #endregion
    
    /// <summary>
    /// Each int is written only when non-zero, matching CalculateSize.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (Diffculty != 0) {
        output.WriteTag(8);
        output.WriteInt32(Diffculty);
      }
      if (LayerId != 0) {
        output.WriteTag(16);
        output.WriteInt32(LayerId);
      }
      if (DungeonId != 0) {
        output.WriteTag(24);
        output.WriteInt32(DungeonId);
      }
    }

    /// <summary>
    /// Reads the three varint tags, and each later occurrence overwrites the earlier one.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8:
            Diffculty = input.ReadInt32();
            break;
          case 16:
            LayerId = input.ReadInt32();
            break;
          case 24:
            DungeonId = input.ReadInt32();
            break;
        }
      }
    }

    #region ToString
    /// <summary>
    /// Three lines in field order, with the closing brace on the DungeonId line.
    /// </summary>
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("Diffculty : " + Diffculty.ToString() + ",");
          format.WriteLine("LayerId : " + LayerId.ToString() + ",");
          format.WriteLine("DungeonId : " + DungeonId.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// Ret as field 1 (tag 8), the nested DBDungeon Dungeon as field 2 (tag 18, length-delimited),
  /// and OpType as field 3 (tag 24).
  /// </summary>
  public struct CsDungeonEnterNextLayerRes : pb::IStructMessage<CsDungeonEnterNextLayerRes>
  {
    public const int SizeOf = 28272;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonEnterNextLayerRes"; }
    public int CalculateSize()
    {
      int size = 0;
      if (Ret != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Ret);
      }
      // Dungeon.CalculateSize is evaluated twice here and twice again in WriteTo; an empty Dungeon
      // is omitted.
      if (Dungeon.CalculateSize() != 0) {
        var subSize = Dungeon.CalculateSize();
        size += 1 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (OpType != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(OpType);
      }
      return size;
    }
    #region Fields
        public int Ret;
        public DBDungeon Dungeon;
        public int OpType;
    #endregion
    /// <summary>
    /// Zeroes Ret and OpType, and resets Dungeon through DBDungeon.Clear.
    /// </summary>
    public void Clear()
    {
      if (Ret != 0) {
        Ret = 0;
      }
      Dungeon.Clear();
      if (OpType != 0) {
        OpType = 0;
      }
    }
    /// <summary>
    /// Dungeon copies through its own CopyFrom by ref, while Ret and OpType are assigned.
    /// </summary>
    public void CopyFrom(ref CsDungeonEnterNextLayerRes other)
    {
      Ret = other.Ret;
      Dungeon.CopyFrom(ref other.Dungeon);
      OpType = other.OpType;
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonEnterNextLayerRes> Parser = new StructMessageParser<CsDungeonEnterNextLayerRes>();
    #endregion
    
    /// <summary>
    /// Writes Ret, Dungeon and OpType in field order. The Dungeon length prefix comes from the same
    /// CalculateSize used in the test.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (Ret != 0) {
        output.WriteTag(8);
        output.WriteInt32(Ret);
      }
      if (Dungeon.CalculateSize() != 0) {
        output.WriteTag(18);
        output.WriteLength(Dungeon.CalculateSize());
        Dungeon.WriteTo(output);
      }
      if (OpType != 0) {
        output.WriteTag(24);
        output.WriteInt32(OpType);
      }
    }

    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8:
            Ret = input.ReadInt32();
            break;
          // Dungeon is read inside a length limit. If the truncation check throws, PopLimit is not
          // reached and the exception ends the whole read.
          case 18: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            Dungeon.ReadFrom(input);
                input.CheckReadEndOfStreamTag();
                if (!input.ReachedLimit) {
                    throw pb::InvalidProtocolBufferException.TruncatedMessage();
                }
                input.PopLimit(oldLimit);
            break;
          }
          case 24:
            OpType = input.ReadInt32();
            break;
        }
      }
    }

    #region ToString
    /// <summary>
    /// Three lines; the Dungeon line has no trailing comma, and the brace closes on the OpType
    /// line.
    /// </summary>
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("Ret : " + Ret.ToString() + ",");
          format.WriteLine("Dungeon : " + Dungeon.ToString());
          format.WriteLine("OpType : " + OpType.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// One relic collection as field 1 with tag 10. Its type is RepeatedDungeonRelicAward_16, not the
  /// _4 type used for Relics in CsDungeonEventChangeNotify.
  /// </summary>
  public struct CsDungeonRelicChangeNotify : pb::IStructMessage<CsDungeonRelicChangeNotify>
  {
    public const int SizeOf = 1160;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonRelicChangeNotify"; }
    /// <summary>
    /// Returns 0 for an empty Relics; otherwise the collection's size for tag 10.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (Relics.GetCount() != 0) {
        size += Relics.CalculateSize(10);
      }
      return size;
    }
    #region Fields
        public RepeatedDungeonRelicAward_16 Relics;
    #endregion
    public void Clear()
    {
      Relics.Clear();
    }
    public void CopyFrom(ref CsDungeonRelicChangeNotify other)
    {
      Relics.CopyFrom(ref other.Relics);
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonRelicChangeNotify> Parser = new StructMessageParser<CsDungeonRelicChangeNotify>();
    #endregion
    
    /// <summary>
    /// Writes nothing when Relics is empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (Relics.GetCount() != 0) {
        Relics.WriteTo(output, 10);
      }
    }

    /// <summary>
    /// Tag 10 is passed to Relics.ReadFrom, and all other tags are skipped.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
            Relics.ReadFrom(input, 10);
            break;
        }
      }
    }

    #region ToString
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("Relics : " + Relics.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  /// <summary>
  /// One shop collection, Shops, as field 1 with tag 10.
  /// </summary>
  public struct CsDungeonShopChangeNotify : pb::IStructMessage<CsDungeonShopChangeNotify>
  {
    public const int SizeOf = 8968;
    public int StructSizeof() {return SizeOf; }
    public string GetName() { return "CsDungeonShopChangeNotify"; }
    /// <summary>
    /// Returns 0 when Shops is empty; otherwise the collection's own size for tag 10.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (Shops.GetCount() != 0) {
        size += Shops.CalculateSize(10);
      }
      return size;
    }
    #region Fields
        public RepeatedDungeonShopOne_8 Shops;
    #endregion
    public void Clear()
    {
      Shops.Clear();
    }
    public void CopyFrom(ref CsDungeonShopChangeNotify other)
    {
      Shops.CopyFrom(ref other.Shops);
    }
    #region Parser & Serialize
         public static StructMessageParser<CsDungeonShopChangeNotify> Parser = new StructMessageParser<CsDungeonShopChangeNotify>();
    #endregion
    
    /// <summary>
    /// Writes nothing when Shops is empty, so an empty notification encodes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
      if (Shops.GetCount() != 0) {
        Shops.WriteTo(output, 10);
      }
    }

    /// <summary>
    /// Each tag 10 passes the stream to Shops.ReadFrom, and other tags are skipped without error.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10:
            Shops.ReadFrom(input, 10);
            break;
        }
      }
    }

    #region ToString
    /// <summary>
    /// One line for Shops, rendered by the collection's ToString, with the closing brace appended.
    /// </summary>
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
          format.WriteLine("Shops : " + Shops.ToString() + " }");
        format.Outdent();
        return format.ToString();
    }
    #endregion
  }

  #endregion

}
#endregion Designer generated code
