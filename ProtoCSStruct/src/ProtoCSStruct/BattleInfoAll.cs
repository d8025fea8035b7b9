/*
 * Holds a battle record made of scalar fields, nested structs and repeated containers, and
 * converts it to and from protocol-buffer wire bytes. CalculateSize counts tag, length and value
 * bytes for each field that is not at its default. WriteTo emits the same fields in the same
 * ascending tag order, so the two must change together whenever a field is added or renumbered.
 * ReadFrom walks tags until the input ends, reading each nested struct under a pushed length limit
 * and handing each repeated container its tag. Clear, CopyFrom and ToString visit the same field
 * list without touching the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::ProtoCSStruct;
using Welritra;

namespace ProtoCSStruct {

  #region Messages
  /// <summary>
  /// A value type, so assigning it or passing it by value copies every field, including the nested
  /// structs; CopyFrom takes its source by ref to avoid one such copy.
  /// </summary>
  public struct BattleInfoAll : IStructMessage<BattleInfoAll> {
    /// <summary>
    /// StructSizeof returns this constant as-is; nothing in this struct measures or checks it
    /// against the actual layout.
    /// </summary>
    public const int SizeOf = 15784;
    /// <summary>
    /// Field 1 (tag 8). CSBattleType.None is the default value that CalculateSize and WriteTo leave
    /// off the wire and that Clear restores.
    /// </summary>
    public CSBattleType Type;
    public ulong BattleId;
    public int MainlandId;
    public int MainlandLevel;
    /// <summary>
    /// Nested structs are written as length-delimited sub-messages and are left out entirely when
    /// their own CalculateSize returns 0.
    /// </summary>
    public BattleRoleInfo RoleA;
    public BattleRoleInfo RoleB;
    public BattleSideInfo HerosA;
    public BattleSideInfo HerosB;
    public BattleDungeonInfo DungeonInfo;
    public int IsGMCommand;
    public int RandomSeed;
    public int LayerId;
    public int FirstDescID;
    /// <summary>
    /// Repeated containers: each receives its wire tag (162, 170, 178) and does its own sizing,
    /// writing and reading, and is skipped when GetCount is 0.
    /// </summary>
    public RepeatedIDValue32_8 DampingInfo;
    public RepeatedInt_8 BuffIdsA;
    public RepeatedInt_8 BuffIdsB;
    public int IsTest;
    public int PaintedEggId;
    public TreasureInfo TreasureInfoA;
    public TreasureInfo TreasureInfoB;
    public long BattleVersion;
    public int UidIsGm;
    public CommanderInfo CommanderInfoA;
    public CommanderInfo CommanderInfoB;
    public int MainlandScene;
    public long EnterTime;
    public int BossUseRewardTimes;
    public int ProvingGroundBlessLevel;
    public int MainlandProgress;

    public int StructSizeof() { return SizeOf; }

    public string GetName() { return "BattleInfoAll"; }

    /// <summary>
    /// Must agree byte for byte with WriteTo, because a parent writes this value as the length
    /// prefix before this struct's body. Each non-default field costs its tag bytes plus its value
    /// bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Type != CSBattleType.None) {
        size += 1 + pb::WireFormat.ComputeEnumSize((int) Type);
      }
      if (BattleId != 0UL) {
        size += 1 + pb::WireFormat.ComputeUInt64Size(BattleId);
      }
      if (MainlandId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(MainlandId);
      }
      if (MainlandLevel != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(MainlandLevel);
      }
      if (RoleA.CalculateSize() != 0) {
        var subSize = RoleA.CalculateSize();
        // Worked example: if RoleA's body is 200 bytes, the length varint for 200 takes 2 bytes,
        // so 1 tag byte + 2 + 200 = 203 bytes are added.
        size += 1 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (RoleB.CalculateSize() != 0) {
        var subSize = RoleB.CalculateSize();
        size += 1 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (HerosA.CalculateSize() != 0) {
        var subSize = HerosA.CalculateSize();
        size += 1 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (HerosB.CalculateSize() != 0) {
        var subSize = HerosB.CalculateSize();
        size += 1 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (DungeonInfo.CalculateSize() != 0) {
        var subSize = DungeonInfo.CalculateSize();
        size += 1 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (IsGMCommand != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(IsGMCommand);
      }
      if (RandomSeed != 0) {
        // From RandomSeed on, the tag costs 2 bytes. Its tag is 128 (field 16 << 3, varint), and
        // 128 no longer fits in one 7-bit varint byte, whereas IsGMCommand's tag 120 still does.
        size += 2 + pb::WireFormat.ComputeInt32Size(RandomSeed);
      }
      if (LayerId != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(LayerId);
      }
      if (FirstDescID != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(FirstDescID);
      }
      if (DampingInfo.GetCount() != 0) {
        // No tag bytes are added here. The container is given tag 162 (field 20 << 3 | 2,
        // length-delimited), and only its returned size is added.
        size += DampingInfo.CalculateSize(162);
      }
      if (BuffIdsA.GetCount() != 0) {
        size += BuffIdsA.CalculateSize(170);
      }
      if (BuffIdsB.GetCount() != 0) {
        size += BuffIdsB.CalculateSize(178);
      }
      if (IsTest != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(IsTest);
      }
      if (PaintedEggId != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(PaintedEggId);
      }
      if (TreasureInfoA.CalculateSize() != 0) {
        var subSize = TreasureInfoA.CalculateSize();
        // Tag 202 (field 25, wire type 2) is above 127, so this tag takes 2 bytes, where RoleA's
        // tag 42 took 1.
        size += 2 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (TreasureInfoB.CalculateSize() != 0) {
        var subSize = TreasureInfoB.CalculateSize();
        size += 2 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (BattleVersion != 0L) {
        size += 2 + pb::WireFormat.ComputeInt64Size(BattleVersion);
      }
      if (UidIsGm != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(UidIsGm);
      }
      if (CommanderInfoA.CalculateSize() != 0) {
        var subSize = CommanderInfoA.CalculateSize();
        size += 2 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (CommanderInfoB.CalculateSize() != 0) {
        var subSize = CommanderInfoB.CalculateSize();
        size += 2 + subSize + pb::WireFormat.ComputeLengthSize(subSize);
      }
      if (MainlandScene != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(MainlandScene);
      }
      if (EnterTime != 0L) {
        // EnterTime's tag 256 (field 32) is still a 2-byte varint; a tag of 16384 or more would
        // need 3 bytes.
        size += 2 + pb::WireFormat.ComputeInt64Size(EnterTime);
      }
      if (BossUseRewardTimes != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(BossUseRewardTimes);
      }
      if (ProvingGroundBlessLevel != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(ProvingGroundBlessLevel);
      }
      if (MainlandProgress != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(MainlandProgress);
      }
      return size;
    }

    /// <summary>
    /// Each guard only skips a redundant store, so the result matches assigning zero
    /// unconditionally. Afterwards every scalar is at its default, so none of them is counted or
    /// written.
    /// </summary>
    public void Clear() {
      if (Type != CSBattleType.None) {
        Type = CSBattleType.None;
      }
      if (BattleId != 0UL) {
        BattleId = 0UL;
      }
      if (MainlandId != 0) {
        MainlandId = 0;
      }
      if (MainlandLevel != 0) {
        MainlandLevel = 0;
      }
      // Nested structs and containers are cleared without a check, because whether they count as
      // empty is decided by their own Clear and CalculateSize, not by a zero test here.
      RoleA.Clear();
      RoleB.Clear();
      HerosA.Clear();
      HerosB.Clear();
      DungeonInfo.Clear();
      if (IsGMCommand != 0) {
        IsGMCommand = 0;
      }
      if (RandomSeed != 0) {
        RandomSeed = 0;
      }
      if (LayerId != 0) {
        LayerId = 0;
      }
      if (FirstDescID != 0) {
        FirstDescID = 0;
      }
      DampingInfo.Clear();
      BuffIdsA.Clear();
      BuffIdsB.Clear();
      if (IsTest != 0) {
        IsTest = 0;
      }
      if (PaintedEggId != 0) {
        PaintedEggId = 0;
      }
      TreasureInfoA.Clear();
      TreasureInfoB.Clear();
      if (BattleVersion != 0L) {
        BattleVersion = 0L;
      }
      if (UidIsGm != 0) {
        UidIsGm = 0;
      }
      CommanderInfoA.Clear();
      CommanderInfoB.Clear();
      if (MainlandScene != 0) {
        MainlandScene = 0;
      }
      if (EnterTime != 0L) {
        EnterTime = 0L;
      }
      if (BossUseRewardTimes != 0) {
        BossUseRewardTimes = 0;
      }
      if (ProvingGroundBlessLevel != 0) {
        ProvingGroundBlessLevel = 0;
      }
      if (MainlandProgress != 0) {
        MainlandProgress = 0;
      }
    }

    /// <summary>
    /// Scalars are assigned directly, and each nested struct and container copies through its own
    /// CopyFrom.
    /// </summary>
    public void CopyFrom(ref BattleInfoAll other) {
      Type = other.Type;
      BattleId = other.BattleId;
      MainlandId = other.MainlandId;
      MainlandLevel = other.MainlandLevel;
      // The member's CopyFrom receives the source field by ref rather than a copy of it.
      RoleA.CopyFrom(ref other.RoleA);
      RoleB.CopyFrom(ref other.RoleB);
      HerosA.CopyFrom(ref other.HerosA);
      HerosB.CopyFrom(ref other.HerosB);
      DungeonInfo.CopyFrom(ref other.DungeonInfo);
      IsGMCommand = other.IsGMCommand;
      RandomSeed = other.RandomSeed;
      LayerId = other.LayerId;
      FirstDescID = other.FirstDescID;
      DampingInfo.CopyFrom(ref other.DampingInfo);
      BuffIdsA.CopyFrom(ref other.BuffIdsA);
      BuffIdsB.CopyFrom(ref other.BuffIdsB);
      IsTest = other.IsTest;
      PaintedEggId = other.PaintedEggId;
      TreasureInfoA.CopyFrom(ref other.TreasureInfoA);
      TreasureInfoB.CopyFrom(ref other.TreasureInfoB);
      BattleVersion = other.BattleVersion;
      UidIsGm = other.UidIsGm;
      CommanderInfoA.CopyFrom(ref other.CommanderInfoA);
      CommanderInfoB.CopyFrom(ref other.CommanderInfoB);
      MainlandScene = other.MainlandScene;
      EnterTime = other.EnterTime;
      BossUseRewardTimes = other.BossUseRewardTimes;
      ProvingGroundBlessLevel = other.ProvingGroundBlessLevel;
      MainlandProgress = other.MainlandProgress;
    }

    /// <summary>
    /// Emits fields in ascending field-number order using tag constants (field number &lt;&lt; 3 |
    /// wire type); for example, 42 is field 5 with wire type 2. Each condition here has to match
    /// the one in CalculateSize, or a parent's length prefix will disagree with the bytes written.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != CSBattleType.None) {
        output.WriteTag(8);
        output.WriteEnum((int) Type);
      }
      if (BattleId != 0UL) {
        output.WriteTag(16);
        output.WriteUInt64(BattleId);
      }
      if (MainlandId != 0) {
        output.WriteTag(24);
        output.WriteInt32(MainlandId);
      }
      if (MainlandLevel != 0) {
        output.WriteTag(32);
        output.WriteInt32(MainlandLevel);
      }
      if (RoleA.CalculateSize() != 0) {
        output.WriteTag(42);
        // The size is recomputed because it must be written as the length prefix before the body,
        // and it has to equal what RoleA.WriteTo then emits.
        var subSize = RoleA.CalculateSize();
        output.WriteLength(subSize);
        RoleA.WriteTo(output);
      }
      if (RoleB.CalculateSize() != 0) {
        output.WriteTag(50);
        var subSize = RoleB.CalculateSize();
        output.WriteLength(subSize);
        RoleB.WriteTo(output);
      }
      if (HerosA.CalculateSize() != 0) {
        output.WriteTag(58);
        var subSize = HerosA.CalculateSize();
        output.WriteLength(subSize);
        HerosA.WriteTo(output);
      }
      if (HerosB.CalculateSize() != 0) {
        output.WriteTag(66);
        var subSize = HerosB.CalculateSize();
        output.WriteLength(subSize);
        HerosB.WriteTo(output);
      }
      if (DungeonInfo.CalculateSize() != 0) {
        // Tag 106 is field 13 with wire type 2, so DungeonInfo follows field 8 on the wire; field
        // numbers 9 to 12 are not used by this struct.
        output.WriteTag(106);
        var subSize = DungeonInfo.CalculateSize();
        output.WriteLength(subSize);
        DungeonInfo.WriteTo(output);
      }
      if (IsGMCommand != 0) {
        output.WriteTag(120);
        output.WriteInt32(IsGMCommand);
      }
      if (RandomSeed != 0) {
        output.WriteTag(128);
        output.WriteInt32(RandomSeed);
      }
      if (LayerId != 0) {
        output.WriteTag(136);
        output.WriteInt32(LayerId);
      }
      if (FirstDescID != 0) {
        output.WriteTag(152);
        output.WriteInt32(FirstDescID);
      }
      if (DampingInfo.GetCount() != 0) {
        // The container writes its own tags using 162. Nothing is written here before it, which
        // matches CalculateSize adding no tag bytes for it either.
        DampingInfo.WriteTo(output, 162);
      }
      if (BuffIdsA.GetCount() != 0) {
        BuffIdsA.WriteTo(output, 170);
      }
      if (BuffIdsB.GetCount() != 0) {
        BuffIdsB.WriteTo(output, 178);
      }
      if (IsTest != 0) {
        output.WriteTag(184);
        output.WriteInt32(IsTest);
      }
      if (PaintedEggId != 0) {
        output.WriteTag(192);
        output.WriteInt32(PaintedEggId);
      }
      if (TreasureInfoA.CalculateSize() != 0) {
        output.WriteTag(202);
        var subSize = TreasureInfoA.CalculateSize();
        output.WriteLength(subSize);
        TreasureInfoA.WriteTo(output);
      }
      if (TreasureInfoB.CalculateSize() != 0) {
        output.WriteTag(210);
        var subSize = TreasureInfoB.CalculateSize();
        output.WriteLength(subSize);
        TreasureInfoB.WriteTo(output);
      }
      if (BattleVersion != 0L) {
        output.WriteTag(216);
        output.WriteInt64(BattleVersion);
      }
      if (UidIsGm != 0) {
        output.WriteTag(224);
        output.WriteInt32(UidIsGm);
      }
      if (CommanderInfoA.CalculateSize() != 0) {
        output.WriteTag(234);
        var subSize = CommanderInfoA.CalculateSize();
        output.WriteLength(subSize);
        CommanderInfoA.WriteTo(output);
      }
      if (CommanderInfoB.CalculateSize() != 0) {
        output.WriteTag(242);
        var subSize = CommanderInfoB.CalculateSize();
        output.WriteLength(subSize);
        CommanderInfoB.WriteTo(output);
      }
      if (MainlandScene != 0) {
        output.WriteTag(248);
        output.WriteInt32(MainlandScene);
      }
      if (EnterTime != 0L) {
        // Tag 256 is written as a 2-byte varint, the same count CalculateSize charged for it.
        output.WriteTag(256);
        output.WriteInt64(EnterTime);
      }
      if (BossUseRewardTimes != 0) {
        output.WriteTag(264);
        output.WriteInt32(BossUseRewardTimes);
      }
      if (ProvingGroundBlessLevel != 0) {
        output.WriteTag(272);
        output.WriteInt32(ProvingGroundBlessLevel);
      }
      if (MainlandProgress != 0) {
        output.WriteTag(280);
        output.WriteInt32(MainlandProgress);
      }
    }

    /// <summary>
    /// Merges the input into the current contents. Nothing is reset first, so any field missing
    /// from the input keeps its previous value, and a scalar that appears twice takes the last
    /// value. The loop ends when ReadTag returns 0, at the end of the input or of a pushed limit.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers are skipped here, and so are known ones that arrive with an
            // unexpected wire type. For example, tag 10 (field 1, length-delimited) does not match
            // case 8 and lands here.
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast without checking it against CSBattleType's named values, so
            // numbers outside the enum are stored as they arrive.
            Type = (CSBattleType) input.ReadEnum();
            break;
          }
          case 16: {
            BattleId = input.ReadUInt64();
            break;
          }
          case 24: {
            MainlandId = input.ReadInt32();
            break;
          }
          case 32: {
            MainlandLevel = input.ReadInt32();
            break;
          }
          case 42: {
            int length = input.ReadLength();
            // Bounds the nested read to length bytes so that RoleA.ReadFrom's own tag loop stops
            // at the end of its sub-message; oldLimit is kept so the outer bound can be restored.
            int oldLimit = input.PushLimit(length);
            RoleA.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            // Without restoring the outer limit, the next ReadTag would hit the exhausted
            // sub-message bound and end this loop early, dropping all following fields.
            input.PopLimit(oldLimit);
            break;
          }
          case 50: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            RoleB.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 58: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            HerosA.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 66: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            HerosB.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 106: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            DungeonInfo.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 120: {
            IsGMCommand = input.ReadInt32();
            break;
          }
          case 128: {
            RandomSeed = input.ReadInt32();
            break;
          }
          case 136: {
            LayerId = input.ReadInt32();
            break;
          }
          case 152: {
            FirstDescID = input.ReadInt32();
            break;
          }
          case 162: {
            // The container receives the tag it was matched on; each further occurrence of tag 162
            // in the input calls it again.
            DampingInfo.ReadFrom(input, 162);
            break;
          }
          case 170: {
            BuffIdsA.ReadFrom(input, 170);
            break;
          }
          case 178: {
            BuffIdsB.ReadFrom(input, 178);
            break;
          }
          case 184: {
            IsTest = input.ReadInt32();
            break;
          }
          case 192: {
            PaintedEggId = input.ReadInt32();
            break;
          }
          case 202: {
            // Same pattern as RoleA: read the length prefix, bound the nested read, verify that it
            // ended exactly at the bound, then restore the outer limit.
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            TreasureInfoA.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 210: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            TreasureInfoB.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 216: {
            BattleVersion = input.ReadInt64();
            break;
          }
          case 224: {
            UidIsGm = input.ReadInt32();
            break;
          }
          case 234: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            CommanderInfoA.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 242: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            CommanderInfoB.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 248: {
            MainlandScene = input.ReadInt32();
            break;
          }
          case 256: {
            EnterTime = input.ReadInt64();
            break;
          }
          case 264: {
            BossUseRewardTimes = input.ReadInt32();
            break;
          }
          case 272: {
            ProvingGroundBlessLevel = input.ReadInt32();
            break;
          }
          case 280: {
            MainlandProgress = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Builds an indented multi-line dump. Scalar and container lines end with a comma, while
    /// nested struct lines do not.
    /// </summary>
    public override string ToString()
    {
      pb::MessageFormat __message = new pb::MessageFormat();
      __message.WriteLine("{");
      __message.Indent();
        // Shows both the enum's name and its underlying integer.
        __message.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + "),");
        __message.WriteLine("BattleId : " + BattleId.ToString() + ",");
        __message.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
        __message.WriteLine("MainlandLevel : " + MainlandLevel.ToString() + ",");
        __message.WriteLine("RoleA : " + RoleA.ToString());
        __message.WriteLine("RoleB : " + RoleB.ToString());
        __message.WriteLine("HerosA : " + HerosA.ToString());
        __message.WriteLine("HerosB : " + HerosB.ToString());
        __message.WriteLine("DungeonInfo : " + DungeonInfo.ToString());
        __message.WriteLine("IsGMCommand : " + IsGMCommand.ToString() + ",");
        __message.WriteLine("RandomSeed : " + RandomSeed.ToString() + ",");
        __message.WriteLine("LayerId : " + LayerId.ToString() + ",");
        __message.WriteLine("FirstDescID : " + FirstDescID.ToString() + ",");
        __message.WriteLine("DampingInfo : " + DampingInfo.ToString() + ",");
        __message.WriteLine("BuffIdsA : " + BuffIdsA.ToString() + ",");
        __message.WriteLine("BuffIdsB : " + BuffIdsB.ToString() + ",");
        __message.WriteLine("IsTest : " + IsTest.ToString() + ",");
        __message.WriteLine("PaintedEggId : " + PaintedEggId.ToString() + ",");
        __message.WriteLine("TreasureInfoA : " + TreasureInfoA.ToString());
        __message.WriteLine("TreasureInfoB : " + TreasureInfoB.ToString());
        __message.WriteLine("BattleVersion : " + BattleVersion.ToString() + ",");
        __message.WriteLine("UidIsGm : " + UidIsGm.ToString() + ",");
        __message.WriteLine("CommanderInfoA : " + CommanderInfoA.ToString());
        __message.WriteLine("CommanderInfoB : " + CommanderInfoB.ToString());
        __message.WriteLine("MainlandScene : " + MainlandScene.ToString() + ",");
        __message.WriteLine("EnterTime : " + EnterTime.ToString() + ",");
        __message.WriteLine("BossUseRewardTimes : " + BossUseRewardTimes.ToString() + ",");
        __message.WriteLine("ProvingGroundBlessLevel : " + ProvingGroundBlessLevel.ToString() + ",");
        // The last field closes the object with " }" instead of a trailing comma, so a field added
        // after it must take over this closing text.
        __message.WriteLine("MainlandProgress : " + MainlandProgress.ToString() + " }");
      __message.Outdent();
      return __message.ToString();
    }

    /// <summary>
    /// A single shared parser instance, created once when the struct's static fields are
    /// initialized.
    /// </summary>
    public static pb::StructMessageParser<BattleInfoAll> Parser = new pb::StructMessageParser<BattleInfoAll>();
  }

  #endregion

}

#endregion Designer generated code
