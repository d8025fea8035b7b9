/*
 * Defines level and achievement messages: a notification of a level gained, with its awards and
 * shop data; a request and response for claiming a level award; the same pair for an achievement
 * award; and a sync of level and experience. Each struct encodes itself in the protobuf wire
 * format by hand, writing only fields that differ from their default and reading tags in a loop
 * until the input ends. LevelType.RoleLevel and AchievementType.None serve as the enum defaults
 * that are omitted and that Clear restores. The repeated fields leave encoding to their containers
 * and pass the tag in.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.Collections;
using Welritra;

namespace ProtoCSStruct {
  /// <summary>
  /// Field numbers 1 to 4 in declaration order: the two lists are length-delimited (tags 26 and
  /// 34), and the other two fields are varints.
  /// </summary>
  public struct CSAddLevelNotify : IStructMessage<CSAddLevelNotify> {
    public const int SizeOf = 1560;
    public LevelType LevelType;
    public int Level;
    public RepeatedLevelAward_128 AwardList;
    public RepeatedShopData_32 VipShopData;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSAddLevelNotify";
    }

    public int CalculateSize() {
      int size = 0;
      // RoleLevel is treated as unset and never written, so a receiver that sees no field 1 ends
      // up with RoleLevel. ComputeEnumSize counts the int cast as a varint.
      if (this.LevelType != LevelType.RoleLevel) {
        size += 1 + WireFormat.ComputeEnumSize((int)this.LevelType);
      }
      if (this.Level != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.Level);
      }
      if (this.AwardList.GetCount() != 0) {
        // The container gets the full tag, 26 = field 3 with wire type 2, to count with each
        // entry.
        size += this.AwardList.CalculateSize(26);
      }
      if (this.VipShopData.GetCount() != 0) {
        size += this.VipShopData.CalculateSize(34);
      }
      return size;
    }

    /// <summary>
    /// Resets the enum to RoleLevel, the value WriteTo omits, so the cleared scalars produce no
    /// output.
    /// </summary>
    public void Clear() {
      if (this.LevelType != LevelType.RoleLevel) {
        this.LevelType = LevelType.RoleLevel;
      }
      if (this.Level != 0) {
        this.Level = 0;
      }
      this.AwardList.Clear();
      this.VipShopData.Clear();
    }

    public void CopyFrom(ref CSAddLevelNotify other) {
      this.LevelType = other.LevelType;
      this.Level = other.Level;
      this.AwardList.CopyFrom(ref other.AwardList);
      this.VipShopData.CopyFrom(ref other.VipShopData);
    }

    public void WriteTo(CodedOutputStream output) {
      if (this.LevelType != LevelType.RoleLevel) {
        output.WriteTag(8u);
        output.WriteEnum((int)this.LevelType);
      }
      if (this.Level != 0) {
        output.WriteTag(16u);
        output.WriteInt32(this.Level);
      }
      if (this.AwardList.GetCount() != 0) {
        this.AwardList.WriteTo(output, 26);
      }
      if (this.VipShopData.GetCount() != 0) {
        this.VipShopData.WriteTo(output, 34);
      }
    }

    /// <summary>
    /// Merges into existing values; a field absent from the input keeps its old value.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 8u:
            // The cast accepts any integer from ReadEnum, so a number with no named member is
            // stored as is.
            this.LevelType = (LevelType)input.ReadEnum();
            break;
          case 16u:
            this.Level = input.ReadInt32();
            break;
          case 26u:
            // List entries arrive one per tag, so this case repeats for each award and passes tag
            // 26 to the container every time.
            this.AwardList.ReadFrom(input, 26);
            break;
          case 34u:
            this.VipShopData.ReadFrom(input, 34);
            break;
          default:
            input.SkipLastField();
            break;
        }
      }
    }

    public override string ToString() {
      var format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      // Prints the enum name and then its number in parentheses, so a value with no name still
      // shows as a number.
      format.WriteLine("LevelType : " + this.LevelType.ToString() + "(" + ((int)this.LevelType).ToString() + ")" + ",");
      format.WriteLine("Level : " + this.Level.ToString() + ",");
      format.WriteLine("AwardList : " + this.AwardList.ToString() + ",");
      format.WriteLine("VipShopData : " + this.VipShopData.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSAddLevelNotify> Parser = new StructMessageParser<CSAddLevelNotify>();
  }

  /// <summary>
  /// Two varint fields: LevelType is field 1 (tag 8) and Level is field 2 (tag 16). A request for
  /// RoleLevel at level 0 encodes to nothing.
  /// </summary>
  public struct CSGetLevelAwardReq : IStructMessage<CSGetLevelAwardReq> {
    public const int SizeOf = 8;
    public LevelType LevelType;
    public int Level;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSGetLevelAwardReq";
    }

    public int CalculateSize() {
      int size = 0;
      if (this.LevelType != LevelType.RoleLevel) {
        size += 1 + WireFormat.ComputeEnumSize((int)this.LevelType);
      }
      if (this.Level != 0) {
        // E.g. Level = 5 costs 1 + 1 = 2 bytes, while Level = 200 costs 1 + 2 = 3 because 200 is
        // over 127.
        size += 1 + WireFormat.ComputeInt32Size(this.Level);
      }
      return size;
    }

    public void Clear() {
      if (this.LevelType != LevelType.RoleLevel) {
        this.LevelType = LevelType.RoleLevel;
      }
      if (this.Level != 0) {
        this.Level = 0;
      }
    }

    public void CopyFrom(ref CSGetLevelAwardReq other) {
      this.LevelType = other.LevelType;
      this.Level = other.Level;
    }

    public void WriteTo(CodedOutputStream output) {
      if (this.LevelType != LevelType.RoleLevel) {
        output.WriteTag(8u);
        output.WriteEnum((int)this.LevelType);
      }
      if (this.Level != 0) {
        output.WriteTag(16u);
        output.WriteInt32(this.Level);
      }
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 8u:
            this.LevelType = (LevelType)input.ReadEnum();
            break;
          case 16u:
            this.Level = input.ReadInt32();
            break;
          default:
            input.SkipLastField();
            break;
        }
      }
    }

    public override string ToString() {
      var format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("LevelType : " + this.LevelType.ToString() + "(" + ((int)this.LevelType).ToString() + ")" + ",");
      format.WriteLine("Level : " + this.Level.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSGetLevelAwardReq> Parser = new StructMessageParser<CSGetLevelAwardReq>();
  }

  /// <summary>
  /// Ret takes field 1, which pushes LevelType to field 2 (tag 16), Level to field 3 (tag 24) and
  /// AwardList to field 4 (tag 34), one field later than in the request.
  /// </summary>
  public struct CSGetLevelAwardRes : IStructMessage<CSGetLevelAwardRes> {
    public const int SizeOf = 280;
    public int Ret;
    public LevelType LevelType;
    public int Level;
    public RepeatedLevelAward_32 AwardList;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSGetLevelAwardRes";
    }

    public int CalculateSize() {
      int size = 0;
      // A negative Ret costs 1 + 10 bytes, because ComputeInt32Size sign-extends it to a 64-bit
      // varint.
      if (this.Ret != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.Ret);
      }
      if (this.LevelType != LevelType.RoleLevel) {
        size += 1 + WireFormat.ComputeEnumSize((int)this.LevelType);
      }
      if (this.Level != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.Level);
      }
      if (this.AwardList.GetCount() != 0) {
        size += this.AwardList.CalculateSize(34);
      }
      return size;
    }

    public void Clear() {
      if (this.Ret != 0) {
        this.Ret = 0;
      }
      if (this.LevelType != LevelType.RoleLevel) {
        this.LevelType = LevelType.RoleLevel;
      }
      if (this.Level != 0) {
        this.Level = 0;
      }
      this.AwardList.Clear();
    }

    public void CopyFrom(ref CSGetLevelAwardRes other) {
      this.Ret = other.Ret;
      this.LevelType = other.LevelType;
      this.Level = other.Level;
      this.AwardList.CopyFrom(ref other.AwardList);
    }

    public void WriteTo(CodedOutputStream output) {
      if (this.Ret != 0) {
        output.WriteTag(8u);
        output.WriteInt32(this.Ret);
      }
      if (this.LevelType != LevelType.RoleLevel) {
        output.WriteTag(16u);
        output.WriteEnum((int)this.LevelType);
      }
      if (this.Level != 0) {
        output.WriteTag(24u);
        output.WriteInt32(this.Level);
      }
      if (this.AwardList.GetCount() != 0) {
        this.AwardList.WriteTo(output, 34);
      }
    }

    /// <summary>
    /// Cases follow this struct's shifted tags; the old contents of AwardList are not cleared
    /// before tag 34 entries are read into it.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 8u:
            this.Ret = input.ReadInt32();
            break;
          case 16u:
            this.LevelType = (LevelType)input.ReadEnum();
            break;
          case 24u:
            this.Level = input.ReadInt32();
            break;
          case 34u:
            this.AwardList.ReadFrom(input, 34);
            break;
          default:
            input.SkipLastField();
            break;
        }
      }
    }

    public override string ToString() {
      var format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Ret : " + this.Ret.ToString() + ",");
      format.WriteLine("LevelType : " + this.LevelType.ToString() + "(" + ((int)this.LevelType).ToString() + ")" + ",");
      format.WriteLine("Level : " + this.Level.ToString() + ",");
      format.WriteLine("AwardList : " + this.AwardList.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSGetLevelAwardRes> Parser = new StructMessageParser<CSGetLevelAwardRes>();
  }

  /// <summary>
  /// Two varint fields: Type is field 1 and Target is field 2. AchievementType.None is the default
  /// that is never written.
  /// </summary>
  public struct CSGetAchievementAwardReq : IStructMessage<CSGetAchievementAwardReq> {
    public const int SizeOf = 4 + 4;
    public AchievementType Type;
    public int Target;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSGetAchievementAwardReq";
    }

    public int CalculateSize() {
      int size = 0;
      // With Type None and Target 0 both checks fail, so the size is 0 and WriteTo emits nothing.
      if (this.Type != AchievementType.None) {
        size += 1 + WireFormat.ComputeEnumSize((int)this.Type);
      }
      if (this.Target != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.Target);
      }
      return size;
    }

    public void Clear() {
      if (this.Type != AchievementType.None) {
        this.Type = AchievementType.None;
      }
      if (this.Target != 0) {
        this.Target = 0;
      }
    }

    public void CopyFrom(ref CSGetAchievementAwardReq other) {
      this.Type = other.Type;
      this.Target = other.Target;
    }

    public void WriteTo(CodedOutputStream output) {
      if (this.Type != AchievementType.None) {
        output.WriteTag(8u);
        output.WriteEnum((int)this.Type);
      }
      if (this.Target != 0) {
        output.WriteTag(16u);
        output.WriteInt32(this.Target);
      }
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 8u:
            this.Type = (AchievementType)input.ReadEnum();
            break;
          case 16u:
            this.Target = input.ReadInt32();
            break;
          default:
            input.SkipLastField();
            break;
        }
      }
    }

    public override string ToString() {
      var format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Type : " + this.Type.ToString() + "(" + ((int)this.Type).ToString() + ")" + ",");
      format.WriteLine("Target : " + this.Target.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSGetAchievementAwardReq> Parser = new StructMessageParser<CSGetAchievementAwardReq>();
  }

  /// <summary>
  /// Three varint fields: Ret is field 1 (tag 8), Type is field 2 (tag 16) and CurTarget is field 3
  /// (tag 24). Type sits one field later than in the request.
  /// </summary>
  public struct CSGetAchievementAwardRes : IStructMessage<CSGetAchievementAwardRes> {
    public const int SizeOf = 16;
    public int Ret;
    public AchievementType Type;
    public int CurTarget;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSGetAchievementAwardRes";
    }

    public int CalculateSize() {
      int size = 0;
      if (this.Ret != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.Ret);
      }
      if (this.Type != AchievementType.None) {
        size += 1 + WireFormat.ComputeEnumSize((int)this.Type);
      }
      if (this.CurTarget != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.CurTarget);
      }
      return size;
    }

    public void Clear() {
      if (this.Ret != 0) {
        this.Ret = 0;
      }
      if (this.Type != AchievementType.None) {
        this.Type = AchievementType.None;
      }
      if (this.CurTarget != 0) {
        this.CurTarget = 0;
      }
    }

    public void CopyFrom(ref CSGetAchievementAwardRes other) {
      this.Ret = other.Ret;
      this.Type = other.Type;
      this.CurTarget = other.CurTarget;
    }

    public void WriteTo(CodedOutputStream output) {
      if (this.Ret != 0) {
        output.WriteTag(8u);
        output.WriteInt32(this.Ret);
      }
      if (this.Type != AchievementType.None) {
        output.WriteTag(16u);
        output.WriteEnum((int)this.Type);
      }
      if (this.CurTarget != 0) {
        output.WriteTag(24u);
        output.WriteInt32(this.CurTarget);
      }
    }

    /// <summary>
    /// Reads until tag 0 and merges; a zero Ret is never on the wire, so it can only arrive as an
    /// absent field.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 8u:
            this.Ret = input.ReadInt32();
            break;
          case 16u:
            this.Type = (AchievementType)input.ReadEnum();
            break;
          case 24u:
            this.CurTarget = input.ReadInt32();
            break;
          default:
            input.SkipLastField();
            break;
        }
      }
    }

    public override string ToString() {
      var format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Ret : " + this.Ret.ToString() + ",");
      format.WriteLine("Type : " + this.Type.ToString() + "(" + ((int)this.Type).ToString() + ")" + ",");
      format.WriteLine("CurTarget : " + this.CurTarget.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSGetAchievementAwardRes> Parser = new StructMessageParser<CSGetAchievementAwardRes>();
  }

  /// <summary>
  /// Three varint fields numbered 1 to 3. E.g. RoleLevel, Level 12, Exp 1000 skips the enum and
  /// costs (1 + 1) + (1 + 2) = 5 bytes, since 1000 needs a two-byte varint.
  /// </summary>
  public struct CSSyncLevelInfo : IStructMessage<CSSyncLevelInfo> {
    public const int SizeOf = 16;
    public LevelType LevelType;
    public int Level;
    public int Exp;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSSyncLevelInfo";
    }

    public int CalculateSize() {
      int size = 0;
      if (this.LevelType != LevelType.RoleLevel) {
        size += 1 + WireFormat.ComputeEnumSize((int)this.LevelType);
      }
      if (this.Level != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.Level);
      }
      if (this.Exp != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.Exp);
      }
      return size;
    }

    public void Clear() {
      if (this.LevelType != LevelType.RoleLevel) {
        this.LevelType = LevelType.RoleLevel;
      }
      if (this.Level != 0) {
        this.Level = 0;
      }
      if (this.Exp != 0) {
        this.Exp = 0;
      }
    }

    public void CopyFrom(ref CSSyncLevelInfo other) {
      this.LevelType = other.LevelType;
      this.Level = other.Level;
      this.Exp = other.Exp;
    }

    public void WriteTo(CodedOutputStream output) {
      if (this.LevelType != LevelType.RoleLevel) {
        output.WriteTag(8u);
        output.WriteEnum((int)this.LevelType);
      }
      if (this.Level != 0) {
        output.WriteTag(16u);
        output.WriteInt32(this.Level);
      }
      if (this.Exp != 0) {
        output.WriteTag(24u);
        output.WriteInt32(this.Exp);
      }
    }

    /// <summary>
    /// Merges into existing values, so an Exp of 0 sent by the peer, which is never written, leaves
    /// whatever Exp held before unless the struct was cleared first.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 8u:
            this.LevelType = (LevelType)input.ReadEnum();
            break;
          case 16u:
            this.Level = input.ReadInt32();
            break;
          case 24u:
            this.Exp = input.ReadInt32();
            break;
          default:
            input.SkipLastField();
            break;
        }
      }
    }

    public override string ToString() {
      var format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      // Prints the enum name and its number, e.g. "LevelType : RoleLevel(n),", followed by the two
      // integers, with the last line closing the brace.
      format.WriteLine("LevelType : " + this.LevelType.ToString() + "(" + ((int)this.LevelType).ToString() + ")" + ",");
      format.WriteLine("Level : " + this.Level.ToString() + ",");
      format.WriteLine("Exp : " + this.Exp.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSSyncLevelInfo> Parser = new StructMessageParser<CSSyncLevelInfo>();
  }



}
