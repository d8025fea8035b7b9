/*
 * Defines value-type messages for dungeon enemies, drops and chosen layers that encode to and
 * decode from the Protocol Buffers wire format through CodedOutputStream and CodedInputStream.
 * Each struct follows the same cycle: CalculateSize predicts the encoded byte count, WriteTo emits
 * tag/value pairs for non-zero fields in field-number order, and ReadFrom loops over tags until
 * the stream or the current limit yields 0. Nested messages and repeated containers are embedded
 * as fields, so DungeonEnemyInfo carries DungeonEnemyOne entries, DungeonDropOne carries a
 * DropDataOne, and DBDungeonNextChoosenLayer carries DBDungeonNextChoosenLayerOne entries. Clear
 * and CopyFrom recurse into those embedded members.
 */
namespace ProtoCSStruct {
  public struct DungeonEnemyOne : IStructMessage<DungeonEnemyOne> {
    /// <summary>
    /// In-memory byte size of the struct, not its encoded size: an int, four bytes of alignment
    /// padding, then two longs at offsets 8 and 16 give 24.
    /// </summary>
    public const int SizeOf = 24;

    public int LineupPos;
    public long Hp;
    public long Energy;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() { return "DungeonEnemyOne"; }

    /// <summary>
    /// Each present field costs one tag byte plus its varint, and zero fields are omitted, so a
    /// cleared struct encodes to 0 bytes. Example: LineupPos = 1, Hp = 300, Energy = 0 gives (1+1)
    /// + (1+2) + 0 = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (LineupPos != 0) {
        size += 1 + WireFormat.ComputeInt32Size(LineupPos);
      }
      if (Hp != 0L) {
        size += 1 + WireFormat.ComputeInt64Size(Hp);
      }
      if (Energy != 0L) {
        size += 1 + WireFormat.ComputeInt64Size(Energy);
      }
      return size;
    }

    /// <summary>
    /// The guards only skip redundant stores; the end state is all fields zero either way, which
    /// CalculateSize then reports as size 0.
    /// </summary>
    public void Clear() {
      if (LineupPos != 0) {
        LineupPos = 0;
      }
      if (Hp != 0L) {
        Hp = 0L;
      }
      if (Energy != 0L) {
        Energy = 0L;
      }
    }

    public void CopyFrom(ref DungeonEnemyOne other) {
      LineupPos = other.LineupPos;
      Hp = other.Hp;
      Energy = other.Energy;
    }

    /// <summary>
    /// Each tag is the field number shifted left by three, with wire type 0 (varint), so 8, 16 and
    /// 24 are fields 1, 2 and 3. The zero-skipping here must match CalculateSize, because an
    /// enclosing message writes that size as a length prefix before these bytes.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (LineupPos != 0) {
        output.WriteTag(8);
        output.WriteInt32(LineupPos);
      }
      if (Hp != 0L) {
        output.WriteTag(16);
        output.WriteInt64(Hp);
      }
      if (Energy != 0L) {
        output.WriteTag(24);
        output.WriteInt64(Energy);
      }
    }

    /// <summary>
    /// Stops when ReadTag returns 0, which marks the end of input or of a limit pushed by an
    /// enclosing message. Unknown tags are skipped. A field seen twice keeps the last value, and
    /// absent fields keep whatever the struct already held, so call Clear first for a fresh decode.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LineupPos = input.ReadInt32();
            break;
          }
          case 16: {
            Hp = input.ReadInt64();
            break;
          }
          case 24: {
            Energy = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Builds an indented, brace-wrapped text dump; the closing brace rides on the last field's
    /// line.
    /// </summary>
    public override string ToString() { 
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("LineupPos : " + LineupPos.ToString() + ",");
      mf.WriteLine("Hp : " + Hp.ToString() + ",");
      mf.WriteLine("Energy : " + Energy.ToString() + " }");
      mf.Outdent();
      return mf.ToString();
    }

    /// <summary>
    /// One parser per message type, reachable without an instance.
    /// </summary>
    public static StructMessageParser<DungeonEnemyOne> Parser = new StructMessageParser<DungeonEnemyOne>();
  }

  public struct DungeonEnemyInfo : IStructMessage<DungeonEnemyInfo> {
    public const int SizeOf = 208;

    public int EventId;
    /// <summary>
    /// Repeated field 2; the container is handed tag 18 so it can size, write and read its own
    /// entries.
    /// </summary>
    public RepeatedDungeonEnemyOne_8 Enemys;
    public int RoomId;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() { return "DungeonEnemyInfo"; }

    public int CalculateSize() {
      int size = 0;
      if (EventId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(EventId);
      }
      // The container's result is added with no separate tag byte here, so it must already include
      // the tag bytes for its entries.
      if (Enemys.GetCount() != 0) {
        size += Enemys.CalculateSize(18);
      }
      if (RoomId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RoomId);
      }
      return size;
    }

    public void Clear() {
      if (EventId != 0) {
        EventId = 0;
      }
      // Delegated without a guard because the container tracks its own count.
      Enemys.Clear();
      if (RoomId != 0) {
        RoomId = 0;
      }
    }

    public void CopyFrom(ref DungeonEnemyInfo other) {
      EventId = other.EventId;
      Enemys.CopyFrom(ref other.Enemys);
      RoomId = other.RoomId;
    }

    public void WriteTo(CodedOutputStream output) {
      if (EventId != 0) {
        output.WriteTag(8);
        output.WriteInt32(EventId);
      }
      if (Enemys.GetCount() != 0) {
        Enemys.WriteTo(output, 18);
      }
      if (RoomId != 0) {
        output.WriteTag(24);
        output.WriteInt32(RoomId);
      }
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            EventId = input.ReadInt32();
            break;
          }
          case 18: {
            // Tag 18 is field 2 with wire type 2 (length-delimited); each occurrence goes to the
            // container rather than being assigned, unlike the scalar cases.
            Enemys.ReadFrom(input, 18);
            break;
          }
          case 24: {
            RoomId = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override string ToString() { 
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("EventId : " + EventId.ToString() + ",");
      // Nested values are inlined through their own ToString.
      mf.WriteLine("Enemys : " + Enemys.ToString() + ",");
      mf.WriteLine("RoomId : " + RoomId.ToString() + " }");
      mf.Outdent();
      return mf.ToString();
    }

    public static StructMessageParser<DungeonEnemyInfo> Parser = new StructMessageParser<DungeonEnemyInfo>();
  }

  public struct DungeonDropOne : IStructMessage<DungeonDropOne> {
    public const int SizeOf = 40;

    public int EventId;
    public int Type;
    /// <summary>
    /// Embedded by value; presence on the wire is decided by whether its encoded size is non-zero,
    /// so an all-zero Drop is never written.
    /// </summary>
    public DropDataOne Drop;
    public int RoomId;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() { return "DungeonDropOne"; }

    public int CalculateSize() {
      int size = 0;
      if (EventId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(EventId);
      }
      if (Type != 0) {
        size += 1 + WireFormat.ComputeInt32Size(Type);
      }
      // The nested message costs one tag byte, a varint length prefix and its body; for a 130-byte
      // body that is 1 + 2 + 130 = 133.
      if (Drop.CalculateSize() != 0) {
        var Drop_size = Drop.CalculateSize();
        size += 1 + Drop_size + WireFormat.ComputeLengthSize(Drop_size);
      }
      if (RoomId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RoomId);
      }
      return size;
    }

    public void Clear() {
      if (EventId != 0) {
        EventId = 0;
      }
      if (Type != 0) {
        Type = 0;
      }
      Drop.Clear();
      if (RoomId != 0) {
        RoomId = 0;
      }
    }

    public void CopyFrom(ref DungeonDropOne other) {
      EventId = other.EventId;
      Type = other.Type;
      Drop.CopyFrom(ref other.Drop);
      RoomId = other.RoomId;
    }

    public void WriteTo(CodedOutputStream output) {
      if (EventId != 0) {
        output.WriteTag(8);
        output.WriteInt32(EventId);
      }
      if (Type != 0) {
        output.WriteTag(16);
        output.WriteInt32(Type);
      }
      // The length written here must equal what Drop.WriteTo then emits, so Drop must not change
      // between the two CalculateSize calls and the write.
      if (Drop.CalculateSize() != 0) {
        output.WriteTag(26);
        var Drop_size = Drop.CalculateSize();
        output.WriteLength(Drop_size);
        Drop.WriteTo(output);
      }
      if (RoomId != 0) {
        output.WriteTag(32);
        output.WriteInt32(RoomId);
      }
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            EventId = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 26: {
            // PushLimit confines Drop.ReadFrom to the declared length, so its loop sees tag 0 at
            // the boundary. The saved old limit is restored afterwards so the outer loop resumes.
            // Drop is not cleared first, so a second occurrence of tag 26 merges into the existing
            // values.
            var Drop_length = input.ReadLength();
            var Drop_oldLimit = input.PushLimit(Drop_length);
            Drop.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(Drop_oldLimit);
            break;
          }
          case 32: {
            RoomId = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override string ToString() { 
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("EventId : " + EventId.ToString() + ",");
      mf.WriteLine("Type : " + Type.ToString() + ",");
      mf.WriteLine("Drop : " + Drop.ToString());
      mf.WriteLine("RoomId : " + RoomId.ToString() + " }");
      mf.Outdent();
      return mf.ToString();
    }

    public static StructMessageParser<DungeonDropOne> Parser = new StructMessageParser<DungeonDropOne>();
  }
  public struct DBDungeonNextChoosenLayerOne : IStructMessage<DBDungeonNextChoosenLayerOne> {
    public const int SizeOf = 40;

    public int Index;
    /// <summary>
    /// Here RoomId is a repeated int container on field 2 (tag 18), unlike the scalar RoomId in
    /// DungeonEnemyInfo and DungeonDropOne.
    /// </summary>
    public RepeatedInt_4 RoomId;
    public int LibId;
    public int LibIndex;
    public int IconType;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() { return "DBDungeonNextChoosenLayerOne"; }

    /// <summary>
    /// Only RoomId is length-delimited; the four scalar fields each add one tag byte plus a varint
    /// when non-zero.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + WireFormat.ComputeInt32Size(Index);
      }
      if (RoomId.GetCount() != 0) {
        size += RoomId.CalculateSize(18);
      }
      if (LibId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(LibId);
      }
      if (LibIndex != 0) {
        size += 1 + WireFormat.ComputeInt32Size(LibIndex);
      }
      if (IconType != 0) {
        size += 1 + WireFormat.ComputeInt32Size(IconType);
      }
      return size;
    }

    public void Clear() {
      if (Index != 0) {
        Index = 0;
      }
      RoomId.Clear();
      if (LibId != 0) {
        LibId = 0;
      }
      if (LibIndex != 0) {
        LibIndex = 0;
      }
      if (IconType != 0) {
        IconType = 0;
      }
    }

    public void CopyFrom(ref DBDungeonNextChoosenLayerOne other) {
      Index = other.Index;
      RoomId.CopyFrom(ref other.RoomId);
      LibId = other.LibId;
      LibIndex = other.LibIndex;
      IconType = other.IconType;
    }

    /// <summary>
    /// Fields 1 to 5 map to tags 8, 18, 24, 32 and 40, written in ascending field order.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (Index != 0) {
        output.WriteTag(8);
        output.WriteInt32(Index);
      }
      if (RoomId.GetCount() != 0) {
        RoomId.WriteTo(output, 18);
      }
      if (LibId != 0) {
        output.WriteTag(24);
        output.WriteInt32(LibId);
      }
      if (LibIndex != 0) {
        output.WriteTag(32);
        output.WriteInt32(LibIndex);
      }
      if (IconType != 0) {
        output.WriteTag(40);
        output.WriteInt32(IconType);
      }
    }

    /// <summary>
    /// Scalar tags overwrite their field, while every tag-18 occurrence is forwarded to the RoomId
    /// container.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Index = input.ReadInt32();
            break;
          }
          case 18: {
            RoomId.ReadFrom(input, 18);
            break;
          }
          case 24: {
            LibId = input.ReadInt32();
            break;
          }
          case 32: {
            LibIndex = input.ReadInt32();
            break;
          }
          case 40: {
            IconType = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override string ToString() { 
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("Index : " + Index.ToString() + ",");
      mf.WriteLine("RoomId : " + RoomId.ToString() + ",");
      mf.WriteLine("LibId : " + LibId.ToString() + ",");
      mf.WriteLine("LibIndex : " + LibIndex.ToString() + ",");
      mf.WriteLine("IconType : " + IconType.ToString() + " }");
      mf.Outdent();
      return mf.ToString();
    }

    public static StructMessageParser<DBDungeonNextChoosenLayerOne> Parser = new StructMessageParser<DBDungeonNextChoosenLayerOne>();
  }
  public struct DBDungeonNextChoosenLayer : IStructMessage<DBDungeonNextChoosenLayer> {
    public const int SizeOf = 176;

    /// <summary>
    /// Count is its own field 1 and is written and read independently of Layers.GetCount(); nothing
    /// in this struct keeps the two equal.
    /// </summary>
    public int Count;
    /// <summary>
    /// Repeated nested messages on field 2, with each DBDungeonNextChoosenLayerOne embedded in the
    /// container.
    /// </summary>
    public RepeatedDBDungeonNextChoosenLayerOne_4 Layers;
    public int LayerId;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() { return "DBDungeonNextChoosenLayer"; }

    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        size += 1 + WireFormat.ComputeInt32Size(Count);
      }
      if (Layers.GetCount() != 0) {
        size += Layers.CalculateSize(18);
      }
      if (LayerId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(LayerId);
      }
      return size;
    }

    public void Clear() {
      if (Count != 0) {
        Count = 0;
      }
      Layers.Clear();
      if (LayerId != 0) {
        LayerId = 0;
      }
    }

    /// <summary>
    /// The source is taken by ref, so the struct is not copied as an argument. Layers is copied
    /// through the container's own CopyFrom, and Count is copied as a plain value, not recomputed
    /// from Layers.
    /// </summary>
    public void CopyFrom(ref DBDungeonNextChoosenLayer other) {
      Count = other.Count;
      Layers.CopyFrom(ref other.Layers);
      LayerId = other.LayerId;
    }

    public void WriteTo(CodedOutputStream output) {
      if (Count != 0) {
        output.WriteTag(8);
        output.WriteInt32(Count);
      }
      if (Layers.GetCount() != 0) {
        Layers.WriteTo(output, 18);
      }
      if (LayerId != 0) {
        output.WriteTag(24);
        output.WriteInt32(LayerId);
      }
    }

    /// <summary>
    /// Uses the same loop as the other structs; call Clear first, because ReadFrom does not reset
    /// Count, Layers or LayerId when their tags are absent.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Count = input.ReadInt32();
            break;
          }
          case 18: {
            Layers.ReadFrom(input, 18);
            break;
          }
          case 24: {
            LayerId = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The Layers line expands every nested entry through the container's ToString, so the output
    /// grows with the layer count.
    /// </summary>
    public override string ToString() { 
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("Count : " + Count.ToString() + ",");
      mf.WriteLine("Layers : " + Layers.ToString() + ",");
      mf.WriteLine("LayerId : " + LayerId.ToString() + " }");
      mf.Outdent();
      return mf.ToString();
    }

    public static StructMessageParser<DBDungeonNextChoosenLayer> Parser = new StructMessageParser<DBDungeonNextChoosenLayer>();
  }
}
