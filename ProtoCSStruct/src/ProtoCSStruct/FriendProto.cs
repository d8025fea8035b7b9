/*
 * Defines friend records in fixed-layout structs: one friend, a friend list, a friend operation, a
 * chat entry, a stranger entry, and a container holding operation, chat and stranger lists. Each
 * is read and written in protobuf wire format through CodedOutputStream and CodedInputStream.
 * Every struct follows the same cycle: CalculateSize predicts the exact bytes WriteTo emits,
 * WriteTo skips zero, false and empty fields, and ReadFrom loops over tags, assigning known fields
 * and skipping the rest. DBFriendOne and the repeated collections are embedded by value, so Clear
 * and CopyFrom recurse into them. Nested messages get their length prefix from CalculateSize, so
 * it and WriteTo must stay in step.
 */
using System;
using System.Runtime.InteropServices;

namespace ProtoCSStruct
{
  /// <summary>
  /// Sequential layout keeps the fields in declaration order in memory. SizeOf is a hand-set
  /// constant that StructSizeof returns; nothing here derives it from the fields, so it changes
  /// only when edited.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct DBFriendOne : IStructMessage<DBFriendOne>
  {
    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 312;
    public string GetName() { return "DBFriendOne"; }
    /// <summary>
    /// FriendType is field 1 with tag 8. Every tag in WriteTo and ReadFrom is the field number
    /// shifted left by three, plus the wire type: 0 for varints and 2 for length-delimited strings
    /// and messages.
    /// </summary>
    public int FriendType; // 好友类型 FRIEND_TYPE_XXX
    public long Uid; // 好友uid
    /// <summary>
    /// Icon, Nick and RealmName are length-delimited fields that count as absent whenever their
    /// Length is 0.
    /// </summary>
    public FixedStructString32 Icon; // 好友头像
    public FixedStructString32 Nick; // 昵称
    public int Level; // 等级
    public int Gender; // 性别0:男 1:女
    public long LastLoginTime; // 上次登录时间
    public int VipLevel; // 玩家VIP等级
    public int VipExp; // 玩家VIP经验
    public long Chip; // 赠送点数
    public int LastSendGiftTime; // 最后赠送好友礼物时间
    public int RecvGiftNum; // 从开始收到好友赠送的次数, 领取后会清0
    /// <summary>
    /// Bools are written only when true, so a false value and a missing field read back the same.
    /// </summary>
    public bool IsOnline; // 是否在线
    public int LastGetGiftTime; // 最后领取好友赠送礼物时间
    public int MaxPassMainlandId; // 通过的最大主线关卡
    /// <summary>
    /// MainlineFightPower is field 16, the first field whose tag no longer fits in one varint byte.
    /// </summary>
    public long MainlineFightPower; // 主线战力
    public FixedStructString32 RealmName; // 境界名
    public int LastLogoutTime; // 上次登出时间
    public bool IsOpenArena; // 是否开启自走棋
    public int IconFrameId; // 头像框
    public int RealmId; // 境界ID

    /// <summary>
    /// Adds, for each non-default field, its tag bytes plus its encoded value, and leaves out
    /// default fields exactly as WriteTo does. Example: Uid = 5 and all else default gives 1 tag
    /// byte + 1 varint byte = 2. Enclosing messages write this result as the length prefix of an
    /// embedded DBFriendOne, so any gap between this sum and WriteTo's output corrupts the
    /// enclosing stream.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;

      if (this.FriendType != 0)
      {
        // The leading 1 is the single tag byte, since tags below 128 fit in one varint byte.
        // Example: Level = 300 is a two-byte varint, so that field adds 3.
        size += 1 + WireFormat.ComputeInt32Size(this.FriendType);
      }
      if (this.Uid != 0)
      {
        size += 1 + WireFormat.ComputeInt64Size(this.Uid);
      }
      if (this.Icon.Length != 0)
      {
        int SizeIcon = this.Icon.CalculateSize();
        // A string costs tag + varint length prefix + payload. Example: a 10-byte payload costs 1
        // + 1 + 10 = 12.
        size += 1 + WireFormat.ComputeLengthSize(SizeIcon) + SizeIcon;
      }
      if (this.Nick.Length != 0)
      {
        int SizeNick = this.Nick.CalculateSize();
        size += 1 + WireFormat.ComputeLengthSize(SizeNick) + SizeNick;
      }
      if (this.Level != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.Level);
      }
      if (this.Gender != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.Gender);
      }
      if (this.LastLoginTime != 0)
      {
        size += 1 + WireFormat.ComputeInt64Size(this.LastLoginTime);
      }
      if (this.VipLevel != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.VipLevel);
      }
      if (this.VipExp != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.VipExp);
      }
      if (this.Chip != 0)
      {
        size += 1 + WireFormat.ComputeInt64Size(this.Chip);
      }
      if (this.LastSendGiftTime != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.LastSendGiftTime);
      }
      if (this.RecvGiftNum != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.RecvGiftNum);
      }
      if (this.IsOnline != false)
      {
        size += 1 + WireFormat.ComputeBoolSize(this.IsOnline);
      }
      if (this.LastGetGiftTime != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.LastGetGiftTime);
      }
      if (this.MaxPassMainlandId != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.MaxPassMainlandId);
      }
      if (this.MainlineFightPower != 0)
      {
        // From field 16 on, the tag is at least 16 << 3 = 128, which takes two varint bytes, so
        // the constant becomes 2. WriteTag(128) in WriteTo emits those two bytes.
        size += 2 + WireFormat.ComputeInt64Size(this.MainlineFightPower);
      }
      if (this.RealmName.Length != 0)
      {
        int SizeRealmName = this.RealmName.CalculateSize();
        // RealmName is field 17 with tag 17 << 3 | 2 = 138, also a two-byte tag.
        size += 2 + WireFormat.ComputeLengthSize(SizeRealmName) + SizeRealmName;
      }
      if (this.LastLogoutTime != 0)
      {
        size += 2 + WireFormat.ComputeInt32Size(this.LastLogoutTime);
      }
      if (this.IsOpenArena != false)
      {
        size += 2 + WireFormat.ComputeBoolSize(this.IsOpenArena);
      }
      if (this.IconFrameId != 0)
      {
        size += 2 + WireFormat.ComputeInt32Size(this.IconFrameId);
      }
      if (this.RealmId != 0)
      {
        size += 2 + WireFormat.ComputeInt32Size(this.RealmId);
      }

      return size;
    }
    #region inline function
    /// <summary>
    /// Resets numbers to 0, bools to false and strings through their own Clear. ReadFrom never
    /// resets fields, so clearing before reusing a struct for parsing keeps old values from
    /// surviving where new input omits a field. Each guarded assignment leaves the same result as
    /// an unconditional one.
    /// </summary>
    public void Clear()
    {
      if (this.FriendType != 0)
      {
        this.FriendType = 0;
      }
      if (this.Uid != 0)
      {
        this.Uid = 0;
      }
      this.Icon.Clear();
      this.Nick.Clear();
      if (this.Level != 0)
      {
        this.Level = 0;
      }
      if (this.Gender != 0)
      {
        this.Gender = 0;
      }
      if (this.LastLoginTime != 0)
      {
        this.LastLoginTime = 0;
      }
      if (this.VipLevel != 0)
      {
        this.VipLevel = 0;
      }
      if (this.VipExp != 0)
      {
        this.VipExp = 0;
      }
      if (this.Chip != 0)
      {
        this.Chip = 0;
      }
      if (this.LastSendGiftTime != 0)
      {
        this.LastSendGiftTime = 0;
      }
      if (this.RecvGiftNum != 0)
      {
        this.RecvGiftNum = 0;
      }
      if (this.IsOnline != false)
      {
        this.IsOnline = false;
      }
      if (this.LastGetGiftTime != 0)
      {
        this.LastGetGiftTime = 0;
      }
      if (this.MaxPassMainlandId != 0)
      {
        this.MaxPassMainlandId = 0;
      }
      if (this.MainlineFightPower != 0)
      {
        this.MainlineFightPower = 0;
      }
      this.RealmName.Clear();
      if (this.LastLogoutTime != 0)
      {
        this.LastLogoutTime = 0;
      }
      if (this.IsOpenArena != false)
      {
        this.IsOpenArena = false;
      }
      if (this.IconFrameId != 0)
      {
        this.IconFrameId = 0;
      }
      if (this.RealmId != 0)
      {
        this.RealmId = 0;
      }

    }
    #endregion

    #region deep copy function
    /// <summary>
    /// Scalars are copied by assignment and strings through their own CopyFrom. Taking other by ref
    /// avoids copying the whole struct just to make the call.
    /// </summary>
    public void CopyFrom(ref DBFriendOne other)
    {
      this.FriendType = other.FriendType;
      this.Uid = other.Uid;
      this.Icon.CopyFrom(ref other.Icon);
      this.Nick.CopyFrom(ref other.Nick);
      this.Level = other.Level;
      this.Gender = other.Gender;
      this.LastLoginTime = other.LastLoginTime;
      this.VipLevel = other.VipLevel;
      this.VipExp = other.VipExp;
      this.Chip = other.Chip;
      this.LastSendGiftTime = other.LastSendGiftTime;
      this.RecvGiftNum = other.RecvGiftNum;
      this.IsOnline = other.IsOnline;
      this.LastGetGiftTime = other.LastGetGiftTime;
      this.MaxPassMainlandId = other.MaxPassMainlandId;
      this.MainlineFightPower = other.MainlineFightPower;
      this.RealmName.CopyFrom(ref other.RealmName);
      this.LastLogoutTime = other.LastLogoutTime;
      this.IsOpenArena = other.IsOpenArena;
      this.IconFrameId = other.IconFrameId;
      this.RealmId = other.RealmId;
    }
    #endregion

    #region serialize function
    /// <summary>
    /// Emits fields in ascending field-number order, each as a tag followed by its value, and omits
    /// default values to match CalculateSize. No length prefix is written for the message itself;
    /// enclosing messages write that before calling this.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (this.FriendType != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(FriendType);
      }
      if (this.Uid != 0)
      {
        output.WriteTag(16);
        output.WriteInt64(Uid);
      }
      if (this.Icon.Length != 0)
      {
        // Only the tag is written here, so the string's WriteTo has to supply the length prefix
        // and payload that CalculateSize counts with ComputeLengthSize.
        output.WriteTag(26);
        Icon.WriteTo(output);
      }
      if (this.Nick.Length != 0)
      {
        output.WriteTag(34);
        Nick.WriteTo(output);
      }
      if (this.Level != 0)
      {
        output.WriteTag(40);
        output.WriteInt32(Level);
      }
      if (this.Gender != 0)
      {
        output.WriteTag(48);
        output.WriteInt32(Gender);
      }
      if (this.LastLoginTime != 0)
      {
        output.WriteTag(56);
        output.WriteInt64(LastLoginTime);
      }
      if (this.VipLevel != 0)
      {
        output.WriteTag(64);
        output.WriteInt32(VipLevel);
      }
      if (this.VipExp != 0)
      {
        output.WriteTag(72);
        output.WriteInt32(VipExp);
      }
      if (this.Chip != 0)
      {
        output.WriteTag(80);
        output.WriteInt64(Chip);
      }
      if (this.LastSendGiftTime != 0)
      {
        output.WriteTag(88);
        output.WriteInt32(LastSendGiftTime);
      }
      if (this.RecvGiftNum != 0)
      {
        output.WriteTag(96);
        output.WriteInt32(RecvGiftNum);
      }
      if (this.IsOnline != false)
      {
        output.WriteTag(104);
        output.WriteBool(IsOnline);
      }
      if (this.LastGetGiftTime != 0)
      {
        output.WriteTag(112);
        output.WriteInt32(LastGetGiftTime);
      }
      if (this.MaxPassMainlandId != 0)
      {
        output.WriteTag(120);
        output.WriteInt32(MaxPassMainlandId);
      }
      if (this.MainlineFightPower != 0)
      {
        // Tag 128 is field 16 with varint wire type and is written as two bytes.
        output.WriteTag(128);
        output.WriteInt64(MainlineFightPower);
      }
      if (this.RealmName.Length != 0)
      {
        // Tag 138 is field 17, length-delimited.
        output.WriteTag(138);
        RealmName.WriteTo(output);
      }
      if (this.LastLogoutTime != 0)
      {
        output.WriteTag(144);
        output.WriteInt32(LastLogoutTime);
      }
      if (this.IsOpenArena != false)
      {
        output.WriteTag(152);
        output.WriteBool(IsOpenArena);
      }
      if (this.IconFrameId != 0)
      {
        output.WriteTag(160);
        output.WriteInt32(IconFrameId);
      }
      if (this.RealmId != 0)
      {
        output.WriteTag(168);
        output.WriteInt32(RealmId);
      }
      return;
    }

    /// <summary>
    /// Reads tags until ReadTag yields 0, which ends the loop at the end of the input or of a limit
    /// pushed by an enclosing reader. Fields are assigned as they arrive, so a repeated tag
    /// overwrites the earlier value. Fields absent from the input keep whatever they held before.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          // A matched case uses continue to go straight to the next tag. Only tags that fall out
          // of the switch reach SkipLastField.
          case 8: { FriendType = input.ReadInt32(); continue; }
          case 16: { Uid = input.ReadInt64(); continue; }
          case 26:
            {
              try
              {
                Icon.ReadFrom(input);
              }
              catch (Exception ex)
              {
                // A string read failure is rethrown as InvalidProtocolBufferException with the
                // field name in the text. Only the inner exception's message is carried over.
                throw new InvalidProtocolBufferException("proto message string field " + "[DBFriendOne.Icon]" + " parse error, " + ex.Message);
              }
              continue;
            }
          case 34:
            {
              try
              {
                Nick.ReadFrom(input);
              }
              catch (Exception ex)
              {
                throw new InvalidProtocolBufferException("proto message string field " + "[DBFriendOne.Nick]" + " parse error, " + ex.Message);
              }
              continue;
            }
          case 40: { Level = input.ReadInt32(); continue; }
          case 48: { Gender = input.ReadInt32(); continue; }
          case 56: { LastLoginTime = input.ReadInt64(); continue; }
          case 64: { VipLevel = input.ReadInt32(); continue; }
          case 72: { VipExp = input.ReadInt32(); continue; }
          case 80: { Chip = input.ReadInt64(); continue; }
          case 88: { LastSendGiftTime = input.ReadInt32(); continue; }
          case 96: { RecvGiftNum = input.ReadInt32(); continue; }
          case 104: { IsOnline = input.ReadBool(); continue; }
          case 112: { LastGetGiftTime = input.ReadInt32(); continue; }
          case 120: { MaxPassMainlandId = input.ReadInt32(); continue; }
          case 128: { MainlineFightPower = input.ReadInt64(); continue; }
          case 138:
            {
              try
              {
                RealmName.ReadFrom(input);
              }
              catch (Exception ex)
              {
                throw new InvalidProtocolBufferException("proto message string field " + "[DBFriendOne.RealmName]" + " parse error, " + ex.Message);
              }
              continue;
            }
          case 144: { LastLogoutTime = input.ReadInt32(); continue; }
          case 152: { IsOpenArena = input.ReadBool(); continue; }
          case 160: { IconFrameId = input.ReadInt32(); continue; }
          case 168: { RealmId = input.ReadInt32(); continue; }
        }
        // Skips any tag not listed, including a known field number arriving with another wire type
        // (tag 9 is field 1 as wire type 1). Input with extra fields therefore still parses.
        input.SkipLastField();
      }
    }
    #endregion

    /// <summary>
    /// Builds a brace-wrapped, indented dump with one "Name : value," line per field, defaults
    /// included. Strings are quoted, bools print as True or False, and the last field ends with "
    /// }" instead of a comma.
    /// </summary>
    public override string ToString()
    {
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("FriendType : " + this.FriendType + ",");
      mf.WriteLine("Uid : " + this.Uid + ",");
      mf.WriteLine("Icon : \"" + this.Icon.ToString() + "\",");
      mf.WriteLine("Nick : \"" + this.Nick.ToString() + "\",");
      mf.WriteLine("Level : " + this.Level + ",");
      mf.WriteLine("Gender : " + this.Gender + ",");
      mf.WriteLine("LastLoginTime : " + this.LastLoginTime + ",");
      mf.WriteLine("VipLevel : " + this.VipLevel + ",");
      mf.WriteLine("VipExp : " + this.VipExp + ",");
      mf.WriteLine("Chip : " + this.Chip + ",");
      mf.WriteLine("LastSendGiftTime : " + this.LastSendGiftTime + ",");
      mf.WriteLine("RecvGiftNum : " + this.RecvGiftNum + ",");
      mf.WriteLine("IsOnline : " + this.IsOnline + ",");
      mf.WriteLine("LastGetGiftTime : " + this.LastGetGiftTime + ",");
      mf.WriteLine("MaxPassMainlandId : " + this.MaxPassMainlandId + ",");
      mf.WriteLine("MainlineFightPower : " + this.MainlineFightPower + ",");
      mf.WriteLine("RealmName : \"" + this.RealmName.ToString() + "\",");
      mf.WriteLine("LastLogoutTime : " + this.LastLogoutTime + ",");
      mf.WriteLine("IsOpenArena : " + this.IsOpenArena + ",");
      mf.WriteLine("IconFrameId : " + this.IconFrameId + ",");
      mf.WriteLine("RealmId : " + this.RealmId + " }");
      mf.Outdent();
      return mf.ToString();
    }
    /// <summary>
    /// One shared static parser instance for this message type.
    /// </summary>
    public static StructMessageParser<DBFriendOne> Parser = new StructMessageParser<DBFriendOne>();
  }

  /// <summary>
  /// Wraps a single repeated field, AllFriends, as field 1 with tag 1 &lt;&lt; 3 | 2 = 10.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct DBFriendList : IStructMessage<DBFriendList>
  {
    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 39944;
    public string GetName() { return "DBFriendList"; }
    public RepeatedDBFriendOne_128 AllFriends; // 所有好友

    /// <summary>
    /// The collection's CalculateSize receives tag 10 and counts the tag bytes for its elements
    /// itself, so nothing more is added here. An empty list contributes 0.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;

      if (this.AllFriends.GetCount() > 0)
      {
        size += this.AllFriends.CalculateSize(10);
      }

      return size;
    }
    #region inline function
    public void Clear()
    {
      this.AllFriends.Clear();
    }
    #endregion

    #region deep copy function
    public void CopyFrom(ref DBFriendList other)
    {
      this.AllFriends.CopyFrom(ref other.AllFriends);
    }
    #endregion

    #region serialize function
    public void WriteTo(CodedOutputStream output)
    {
      if (this.AllFriends.GetCount() > 0)
      {
        // The tag passed here must match the one given to CalculateSize, or the predicted and
        // written sizes differ.
        this.AllFriends.WriteTo(output, 10);
      }
      return;
    }

    /// <summary>
    /// Uses break and default instead of continue, with the same effect. Each occurrence of tag 10
    /// is handed to AllFriends.ReadFrom, and every other tag is skipped.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          case 10:
            this.AllFriends.ReadFrom(input, 10);
            break;
          default:
            input.SkipLastField();
            break;
        }
      }
    }
    #endregion

    public override string ToString()
    {
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      // The list's own ToString output is placed inline after the field name.
      mf.WriteLine("AllFriends : " + this.AllFriends.ToString() + " }");
      mf.Outdent();
      return mf.ToString();
    }
    public static StructMessageParser<DBFriendList> Parser = new StructMessageParser<DBFriendList>();
  }

  /// <summary>
  /// Pairs an operation type and sequence number with an embedded DBFriendOne written as a nested
  /// message in field 3, tag 26.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct DBFriendOneOp : IStructMessage<DBFriendOneOp>
  {
    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 320;
    public string GetName() { return "DBFriendOneOp"; }
    public int OpType; // 操作类型, 见ZoneFriendOpType
    public int OpSeq; // 操作带的标记(用于在接收方该分配分配的seq), 每个接收人单独维护seq
    public DBFriendOne Friend; // 操作关联的好友

    public int CalculateSize()
    {
      int size = 0;

      if (this.OpType != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.OpType);
      }
      if (this.OpSeq != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.OpSeq);
      }
      // Friend is a struct with no null state, so it is treated as absent when its encoded size is
      // 0, meaning every field is default. Example: a Friend with only Uid = 5 has size 2 and adds
      // 1 + 1 + 2 = 4.
      int SizeFriend = this.Friend.CalculateSize();
      if (SizeFriend != 0)
      {
        size += 1 + WireFormat.ComputeLengthSize(SizeFriend) + SizeFriend;
      }

      return size;
    }
    #region inline function
    /// <summary>
    /// Resets both counters and then clears the embedded Friend field by field.
    /// </summary>
    public void Clear()
    {
      if (this.OpType != 0)
      {
        this.OpType = 0;
      }
      if (this.OpSeq != 0)
      {
        this.OpSeq = 0;
      }
      this.Friend.Clear();
    }
    #endregion

    #region deep copy function
    public void CopyFrom(ref DBFriendOneOp other)
    {
      this.OpType = other.OpType;
      this.OpSeq = other.OpSeq;
      this.Friend.CopyFrom(ref other.Friend);
    }
    #endregion

    #region serialize function
    public void WriteTo(CodedOutputStream output)
    {
      if (this.OpType != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(OpType);
      }
      if (this.OpSeq != 0)
      {
        output.WriteTag(16);
        output.WriteInt32(OpSeq);
      }
      // The nested size is computed again here because nothing caches it, and the length prefix
      // must precede the nested bytes.
      int SizeFriend = this.Friend.CalculateSize();
      if (SizeFriend != 0)
      {
        output.WriteTag(26);
        output.WriteLength(SizeFriend);
        this.Friend.WriteTo(output);
      }
      return;
    }

    /// <summary>
    /// Reads the same tags CalculateSize and WriteTo use: 8, 16 and 26. Unlisted tags fall through
    /// to SkipLastField.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          case 8: { OpType = input.ReadInt32(); continue; }
          case 16: { OpSeq = input.ReadInt32(); continue; }
          // Reads the declared length, and PushLimit confines reading to that many bytes so
          // Friend.ReadFrom stops at the boundary. CheckReadEndOfStreamTag and ReachedLimit
          // confirm the nested bytes were used up exactly; otherwise TruncatedMessage is thrown.
          // PopLimit then restores the outer limit. Friend is not cleared first, so its omitted
          // fields keep earlier values.
          case 26: { var length = input.ReadLength(); var oldLimit = input.PushLimit(length); this.Friend.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); } input.PopLimit(oldLimit); continue; }
        }
        input.SkipLastField();
      }
    }
    #endregion

    public override string ToString()
    {
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("OpType : " + this.OpType + ",");
      mf.WriteLine("OpSeq : " + this.OpSeq + ",");
      // Friend is last, so its own ToString output, which ends with " }", follows without a
      // trailing comma.
      mf.WriteLine("Friend : " + this.Friend.ToString());
      mf.Outdent();
      return mf.ToString();
    }
    public static StructMessageParser<DBFriendOneOp> Parser = new StructMessageParser<DBFriendOneOp>();
  }

  /// <summary>
  /// A chat entry holding sender details, send time, message text, sequence number, target and icon
  /// frame. Its fields are numbered 1 to 9, so every tag fits in one byte.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct DBFriendChatOne : IStructMessage<DBFriendChatOne>
  {
    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 712;
    public string GetName() { return "DBFriendChatOne"; }
    public long SenderUid; // 发送玩家ID
    public FixedStructString32 SenderNick; // 发送玩家昵称
    public FixedStructString32 SenderIcon; // 发送玩家头像
    public int SenderGender; // 发送玩家性别
    public long SendTime; // 发送时间
    /// <summary>
    /// Message is field 6, written with the length-delimited tag 6 &lt;&lt; 3 | 2 = 50.
    /// </summary>
    public FixedStructString256 Message; // 聊天消息
    public int ChatSeq; // 聊天seq
    public long TargetUid; // 接收人
    public int IconFrameId; // 头像框

    /// <summary>
    /// Uses the same per-field rule as DBFriendOne. All tags are below 128, so every field adds a
    /// single tag byte.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;

      if (this.SenderUid != 0)
      {
        size += 1 + WireFormat.ComputeInt64Size(this.SenderUid);
      }
      if (this.SenderNick.Length != 0)
      {
        int SizeSenderNick = this.SenderNick.CalculateSize();
        size += 1 + WireFormat.ComputeLengthSize(SizeSenderNick) + SizeSenderNick;
      }
      if (this.SenderIcon.Length != 0)
      {
        int SizeSenderIcon = this.SenderIcon.CalculateSize();
        size += 1 + WireFormat.ComputeLengthSize(SizeSenderIcon) + SizeSenderIcon;
      }
      if (this.SenderGender != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.SenderGender);
      }
      if (this.SendTime != 0)
      {
        size += 1 + WireFormat.ComputeInt64Size(this.SendTime);
      }
      if (this.Message.Length != 0)
      {
        int SizeMessage = this.Message.CalculateSize();
        size += 1 + WireFormat.ComputeLengthSize(SizeMessage) + SizeMessage;
      }
      if (this.ChatSeq != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.ChatSeq);
      }
      if (this.TargetUid != 0)
      {
        size += 1 + WireFormat.ComputeInt64Size(this.TargetUid);
      }
      if (this.IconFrameId != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.IconFrameId);
      }

      return size;
    }
    #region inline function
    /// <summary>
    /// Zeroes the numbers and clears the three strings through their own Clear.
    /// </summary>
    public void Clear()
    {
      if (this.SenderUid != 0)
      {
        this.SenderUid = 0;
      }
      this.SenderNick.Clear();
      this.SenderIcon.Clear();
      if (this.SenderGender != 0)
      {
        this.SenderGender = 0;
      }
      if (this.SendTime != 0)
      {
        this.SendTime = 0;
      }
      this.Message.Clear();
      if (this.ChatSeq != 0)
      {
        this.ChatSeq = 0;
      }
      if (this.TargetUid != 0)
      {
        this.TargetUid = 0;
      }
      if (this.IconFrameId != 0)
      {
        this.IconFrameId = 0;
      }
    }
    #endregion

    #region deep copy function
    /// <summary>
    /// Copies scalars by assignment and the three strings through CopyFrom by ref.
    /// </summary>
    public void CopyFrom(ref DBFriendChatOne other)
    {
      this.SenderUid = other.SenderUid;
      this.SenderNick.CopyFrom(ref other.SenderNick);
      this.SenderIcon.CopyFrom(ref other.SenderIcon);
      this.SenderGender = other.SenderGender;
      this.SendTime = other.SendTime;
      this.Message.CopyFrom(ref other.Message);
      this.ChatSeq = other.ChatSeq;
      this.TargetUid = other.TargetUid;
      this.IconFrameId = other.IconFrameId;
    }
    #endregion

    #region serialize function
    /// <summary>
    /// Writes the tags 8, 18, 26, 32, 40, 50, 56, 64 and 72 in that order, skipping default values
    /// as CalculateSize assumes.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (this.SenderUid != 0)
      {
        output.WriteTag(8);
        output.WriteInt64(SenderUid);
      }
      if (this.SenderNick.Length != 0)
      {
        output.WriteTag(18);
        SenderNick.WriteTo(output);
      }
      if (this.SenderIcon.Length != 0)
      {
        output.WriteTag(26);
        SenderIcon.WriteTo(output);
      }
      if (this.SenderGender != 0)
      {
        output.WriteTag(32);
        output.WriteInt32(SenderGender);
      }
      if (this.SendTime != 0)
      {
        output.WriteTag(40);
        output.WriteInt64(SendTime);
      }
      if (this.Message.Length != 0)
      {
        output.WriteTag(50);
        Message.WriteTo(output);
      }
      if (this.ChatSeq != 0)
      {
        output.WriteTag(56);
        output.WriteInt32(ChatSeq);
      }
      if (this.TargetUid != 0)
      {
        output.WriteTag(64);
        output.WriteInt64(TargetUid);
      }
      if (this.IconFrameId != 0)
      {
        output.WriteTag(72);
        output.WriteInt32(IconFrameId);
      }
      return;
    }

    /// <summary>
    /// The string cases for SenderNick, SenderIcon and Message wrap their read failures with the
    /// field name. All other unlisted tags are skipped.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          case 8: { SenderUid = input.ReadInt64(); continue; }
          case 18:
            {
              try
              {
                SenderNick.ReadFrom(input);
              }
              catch (Exception ex)
              {
                throw new InvalidProtocolBufferException("proto message string field " + "[DBFriendChatOne.SenderNick]" + " parse error, " + ex.Message);
              }
              continue;
            }
          case 26:
            {
              try
              {
                SenderIcon.ReadFrom(input);
              }
              catch (Exception ex)
              {
                throw new InvalidProtocolBufferException("proto message string field " + "[DBFriendChatOne.SenderIcon]" + " parse error, " + ex.Message);
              }
              continue;
            }
          case 32: { SenderGender = input.ReadInt32(); continue; }
          case 40: { SendTime = input.ReadInt64(); continue; }
          case 50:
            {
              try
              {
                Message.ReadFrom(input);
              }
              catch (Exception ex)
              {
                throw new InvalidProtocolBufferException("proto message string field " + "[DBFriendChatOne.Message]" + " parse error, " + ex.Message);
              }
              continue;
            }
          case 56: { ChatSeq = input.ReadInt32(); continue; }
          case 64: { TargetUid = input.ReadInt64(); continue; }
          case 72: { IconFrameId = input.ReadInt32(); continue; }
        }
        input.SkipLastField();
      }
    }
    #endregion

    /// <summary>
    /// Same dump layout as DBFriendOne, with the three strings quoted.
    /// </summary>
    public override string ToString()
    {
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("SenderUid : " + this.SenderUid + ",");
      mf.WriteLine("SenderNick : \"" + this.SenderNick.ToString() + "\",");
      mf.WriteLine("SenderIcon : \"" + this.SenderIcon.ToString() + "\",");
      mf.WriteLine("SenderGender : " + this.SenderGender + ",");
      mf.WriteLine("SendTime : " + this.SendTime + ",");
      mf.WriteLine("Message : \"" + this.Message.ToString() + "\",");
      mf.WriteLine("ChatSeq : " + this.ChatSeq + ",");
      mf.WriteLine("TargetUid : " + this.TargetUid + ",");
      mf.WriteLine("IconFrameId : " + this.IconFrameId + " }");
      mf.Outdent();
      return mf.ToString();
    }
    public static StructMessageParser<DBFriendChatOne> Parser = new StructMessageParser<DBFriendChatOne>();
  }

  /// <summary>
  /// Holds a play-together count and update time plus an embedded DBFriendOne in field 3. Data is
  /// encoded with the same length-prefixed scheme as DBFriendOneOp.Friend.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct DBFriendStrangerOne : IStructMessage<DBFriendStrangerOne>
  {
    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 328;
    public string GetName() { return "DBFriendStrangerOne"; }
    public int PlayTogetherCount; // 同门派关卡次数
    public long LastUpdateTime; // 数据刷新时间
    public DBFriendOne Data;

    public int CalculateSize()
    {
      int size = 0;

      if (this.PlayTogetherCount != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.PlayTogetherCount);
      }
      if (this.LastUpdateTime != 0)
      {
        size += 1 + WireFormat.ComputeInt64Size(this.LastUpdateTime);
      }
      // Data is left out whenever all of its fields are default, because its encoded size is then
      // 0.
      int SizeData = this.Data.CalculateSize();
      if (SizeData != 0)
      {
        size += 1 + WireFormat.ComputeLengthSize(SizeData) + SizeData;
      }

      return size;
    }
    #region inline function
    /// <summary>
    /// Resets the two counters and then clears Data field by field.
    /// </summary>
    public void Clear()
    {
      if (this.PlayTogetherCount != 0)
      {
        this.PlayTogetherCount = 0;
      }
      if (this.LastUpdateTime != 0)
      {
        this.LastUpdateTime = 0;
      }
      this.Data.Clear();
    }
    #endregion

    #region deep copy function
    public void CopyFrom(ref DBFriendStrangerOne other)
    {
      this.PlayTogetherCount = other.PlayTogetherCount;
      this.LastUpdateTime = other.LastUpdateTime;
      this.Data.CopyFrom(ref other.Data);
    }
    #endregion

    #region serialize function
    public void WriteTo(CodedOutputStream output)
    {
      if (this.PlayTogetherCount != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(PlayTogetherCount);
      }
      if (this.LastUpdateTime != 0)
      {
        output.WriteTag(16);
        output.WriteInt64(LastUpdateTime);
      }
      // The nested size is recomputed to write the length prefix ahead of Data's bytes. It must
      // equal what Data.WriteTo then emits.
      int SizeData = this.Data.CalculateSize();
      if (SizeData != 0)
      {
        output.WriteTag(26);
        output.WriteLength(SizeData);
        this.Data.WriteTo(output);
      }
      return;
    }

    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          case 8: { PlayTogetherCount = input.ReadInt32(); continue; }
          case 16: { LastUpdateTime = input.ReadInt64(); continue; }
          // Reads Data under a pushed limit and checks the nested bytes were consumed exactly, as
          // for DBFriendOneOp.Friend.
          case 26: { var length = input.ReadLength(); var oldLimit = input.PushLimit(length); this.Data.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); } input.PopLimit(oldLimit); continue; }
        }
        input.SkipLastField();
      }
    }
    #endregion

    public override string ToString()
    {
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("PlayTogetherCount : " + this.PlayTogetherCount + ",");
      mf.WriteLine("LastUpdateTime : " + this.LastUpdateTime + ",");
      // Data is the last field, so its own dump closes the output.
      mf.WriteLine("Data : " + this.Data.ToString());
      mf.Outdent();
      return mf.ToString();
    }
    public static StructMessageParser<DBFriendStrangerOne> Parser = new StructMessageParser<DBFriendStrangerOne>();
  }

  /// <summary>
  /// Holds two sequence counters and three repeated collections: LastOpSeq is field 1, OpList 2,
  /// LastChatSeq 3, ChatList 4 and StrangerList 5.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct DBFriendOpData : IStructMessage<DBFriendOpData>
  {
    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 66336;
    public string GetName() { return "DBFriendOpData"; }
    public int LastOpSeq; // 赠送体力自增seq
    public RepeatedDBFriendOneOp_32 OpList; // 赠送体力列表
    public int LastChatSeq; // 聊天自增seq
    public RepeatedDBFriendChatOne_64 ChatList; // 聊天列表
    public RepeatedDBFriendStrangerOne_32 StrangerList; // 同门派路人列表

    /// <summary>
    /// Adds the scalar counters directly and lets each collection count its own tags from the tag
    /// passed in (18, 34 or 42). An empty collection adds nothing.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;

      if (this.LastOpSeq != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.LastOpSeq);
      }
      if (this.OpList.GetCount() > 0)
      {
        size += this.OpList.CalculateSize(18);
      }
      if (this.LastChatSeq != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(this.LastChatSeq);
      }
      if (this.ChatList.GetCount() > 0)
      {
        size += this.ChatList.CalculateSize(34);
      }
      if (this.StrangerList.GetCount() > 0)
      {
        size += this.StrangerList.CalculateSize(42);
      }

      return size;
    }
    #region inline function
    /// <summary>
    /// Zeroes both counters and empties the three collections through their own Clear.
    /// </summary>
    public void Clear()
    {
      if (this.LastOpSeq != 0)
      {
        this.LastOpSeq = 0;
      }
      this.OpList.Clear();
      if (this.LastChatSeq != 0)
      {
        this.LastChatSeq = 0;
      }
      this.ChatList.Clear();
      this.StrangerList.Clear();
    }
    #endregion

    #region deep copy function
    /// <summary>
    /// Counters are copied by assignment and each collection through its CopyFrom by ref.
    /// </summary>
    public void CopyFrom(ref DBFriendOpData other)
    {
      this.LastOpSeq = other.LastOpSeq;
      this.OpList.CopyFrom(ref other.OpList);
      this.LastChatSeq = other.LastChatSeq;
      this.ChatList.CopyFrom(ref other.ChatList);
      this.StrangerList.CopyFrom(ref other.StrangerList);
    }
    #endregion

    #region serialize function
    /// <summary>
    /// Writes in field-number order, interleaving the counters with the collections. Tag 24 is
    /// field 3 as a varint.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (this.LastOpSeq != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(LastOpSeq);
      }
      if (this.OpList.GetCount() > 0)
      {
        this.OpList.WriteTo(output, 18);
      }
      if (this.LastChatSeq != 0)
      {
        output.WriteTag(24);
        output.WriteInt32(LastChatSeq);
      }
      if (this.ChatList.GetCount() > 0)
      {
        this.ChatList.WriteTo(output, 34);
      }
      if (this.StrangerList.GetCount() > 0)
      {
        this.StrangerList.WriteTo(output, 42);
      }
      return;
    }

    /// <summary>
    /// Routes each collection tag to the matching collection's ReadFrom with that same tag.
    /// Counters are assigned as they arrive, and the default branch skips any other tag.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          case 8:
            LastOpSeq = input.ReadInt32();
            break;
          case 18:
            this.OpList.ReadFrom(input, 18);
            break;
          case 24:
            LastChatSeq = input.ReadInt32();
            break;
          case 34:
            this.ChatList.ReadFrom(input, 34);
            break;
          case 42:
            this.StrangerList.ReadFrom(input, 42);
            break;
          default:
            input.SkipLastField();
            break;
        }
      }
    }
    #endregion

    /// <summary>
    /// Prints both counters and the three collections' own dumps, with the last line closed by "
    /// }".
    /// </summary>
    public override string ToString()
    {
      MessageFormat mf = new MessageFormat();
      mf.WriteLine("{");
      mf.Indent();
      mf.WriteLine("LastOpSeq : " + this.LastOpSeq + ",");
      mf.WriteLine("OpList : " + this.OpList.ToString() + ",");
      mf.WriteLine("LastChatSeq : " + this.LastChatSeq + ",");
      mf.WriteLine("ChatList : " + this.ChatList.ToString() + ",");
      mf.WriteLine("StrangerList : " + this.StrangerList.ToString() + " }");
      mf.Outdent();
      return mf.ToString();
    }
    public static StructMessageParser<DBFriendOpData> Parser = new StructMessageParser<DBFriendOpData>();
  }
}
