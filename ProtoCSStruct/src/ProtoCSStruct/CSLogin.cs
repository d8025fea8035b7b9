/*
 * Two message structs, CSLoginReq and CSLoginRes, convert between fixed-layout fields and the
 * protobuf wire format. Each struct sizes itself in CalculateSize, writes in WriteTo and parses in
 * ReadFrom, and the three must use the same tags and presence tests, or a length prefix written by
 * a parent would not match the bytes that follow. Zero scalars, empty strings and nested messages
 * whose encoded size is zero are left off the wire, so on reading they keep whatever value the
 * struct already held. Nested messages are read inside a pushed length limit, which is checked and
 * popped before the outer loop continues.
 */
using System;

namespace ProtoCSStruct { 

/// <summary>
/// Sixteen fields are numbered 1 to 16 on the wire in declaration order. Three are nested messages
/// (fields 1, 2 and 12), six are fixed-capacity strings and seven are varint scalars.
/// </summary>
public struct CSLoginReq : IStructMessage<CSLoginReq> 
// Sizeof(CSLoginReq) = 2864
{ 
   public AccountInfo Account;
   public VersionInfo Version;
   public Int32 RealmId;
   public FixedStructString32 ApkVersion;
   public Int32 ZipHotPatch;
   public FixedStructString64 DeviceId;
   public FixedStructString32 HotPatchMd5;	// hot patch file md5
   public FixedStructString64 DeviceInfo;
   public Int64 CheckCode;
   public UInt32 GateServerId;
   public FixedStructString32 IPAddr;
   public QQPayInfo Qqpayinfo;
   public Int64 ChannelId;
   public Int64 AppChannelId;
   public Int32 BattleVersion;
   public FixedStructString64 TaDistinctID;
    /// <summary>
    /// SizeOf is a fixed constant that StructSizeof returns whatever the contents. The encoded
    /// length comes from CalculateSize and varies with which fields are set.
    /// </summary>
    public const int SizeOf = 2864;
    public int StructSizeof()
    {
        return SizeOf;
    }
   public string GetName() 
   {
       return "CSLoginReq";
   }
   public int CalculateSize() {
       int size = 0;
            // A nested message counts as present only when its own encoded size is non-zero, so an
            // Account whose fields are all zero or empty is left out entirely. Its size is
            // computed twice, once for the test and once for Len__.
            if (Account.CalculateSize() != 0)
            {
                int Len__ = Account.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (Version.CalculateSize() != 0)
            {
                int Len__ = Version.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (RealmId != 0)
            {
                // Negative int32 values are sign-extended to ten varint bytes. RealmId = -1
                // therefore adds 1 + 10 = 11 bytes, while RealmId = 300 adds 1 + 2 = 3.
                size += 1 + WireFormat.ComputeInt32Size( RealmId);
            }
            if (ApkVersion.Length != 0) {
                int Len__ = ApkVersion.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (ZipHotPatch != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size( ZipHotPatch);
            }
            if (DeviceId.Length != 0) {
                int Len__ = DeviceId.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (HotPatchMd5.Length != 0) {
                int Len__ = HotPatchMd5.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (DeviceInfo.Length != 0) {
                int Len__ = DeviceInfo.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (CheckCode != 0)
            {
                // A CheckCode of 1 adds 1 + 1 = 2 bytes, and any negative CheckCode adds 1 + 10 =
                // 11.
                size += 1 + WireFormat.ComputeInt64Size( CheckCode);
            }
            if (GateServerId != 0)
            {
                // GateServerId is unsigned, so it never takes the ten-byte negative path. Its
                // largest value, 4294967295, needs five varint bytes, giving 1 + 5 = 6.
                size += 1 + WireFormat.ComputeUInt32Size( GateServerId);
            }
            if (IPAddr.Length != 0) {
                int Len__ = IPAddr.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (Qqpayinfo.CalculateSize() != 0)
            {
                int Len__ = Qqpayinfo.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (ChannelId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size( ChannelId);
            }
            if (AppChannelId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size( AppChannelId);
            }
            if (BattleVersion != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size( BattleVersion);
            }
            if (TaDistinctID.Length != 0) {
                int Len__ = TaDistinctID.CalculateSize();
                // Field 16 has tag (16 << 3) | 2 = 130. That exceeds 127 and so takes two varint
                // bytes, which is why this field alone adds 2 instead of 1 for its tag. Any field
                // numbered 16 to 2047 likewise needs a two-byte tag.
                size += 2 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
       return size;
   }   
   public void Clear()
   {
                Account.Clear();
                Version.Clear();
          // Each guarded reset only skips a write when the value is already zero; the field ends
          // at zero either way. Nested messages and strings reset through their own Clear.
          if (RealmId != 0)
          {
                RealmId = 0;
          }
                ApkVersion.Clear();
          if (ZipHotPatch != 0)
          {
                ZipHotPatch = 0;
          }
                DeviceId.Clear();
                HotPatchMd5.Clear();
                DeviceInfo.Clear();
          if (CheckCode != 0)
          {
                CheckCode = 0;
          }
          if (GateServerId != 0)
          {
                GateServerId = 0;
          }
                IPAddr.Clear();
                Qqpayinfo.Clear();
          if (ChannelId != 0)
          {
                ChannelId = 0;
          }
          if (AppChannelId != 0)
          {
                AppChannelId = 0;
          }
          if (BattleVersion != 0)
          {
                BattleVersion = 0;
          }
                TaDistinctID.Clear();
   }
   public void CopyFrom(ref CSLoginReq other)
   {
                // Nested messages and strings copy through their own CopyFrom, and scalars are
                // plain assignments. Passing other by ref avoids copying the large struct for the
                // call.
                Account.CopyFrom(ref other.Account);
                Version.CopyFrom(ref other.Version);
          RealmId = other.RealmId;
                ApkVersion.CopyFrom(ref other.ApkVersion);
          ZipHotPatch = other.ZipHotPatch;
                DeviceId.CopyFrom(ref other.DeviceId);
                HotPatchMd5.CopyFrom(ref other.HotPatchMd5);
                DeviceInfo.CopyFrom(ref other.DeviceInfo);
          CheckCode = other.CheckCode;
          GateServerId = other.GateServerId;
                IPAddr.CopyFrom(ref other.IPAddr);
                Qqpayinfo.CopyFrom(ref other.Qqpayinfo);
          ChannelId = other.ChannelId;
          AppChannelId = other.AppChannelId;
          BattleVersion = other.BattleVersion;
                TaDistinctID.CopyFrom(ref other.TaDistinctID);
   }
   public void WriteTo(CodedOutputStream output)
   {
            // This presence test must match the one in CalculateSize, or a parent's length prefix
            // for this struct will disagree with the bytes written. The nested message gets its
            // own length prefix from WriteLength before its body.
            if (Account.CalculateSize() != 0)
            {
                output.WriteTag(10);
                int Len__ = Account.CalculateSize();
                output.WriteLength(Len__);
            Account.WriteTo(output);
            }
            if (Version.CalculateSize() != 0)
            {
                output.WriteTag(18);
                int Len__ = Version.CalculateSize();
                output.WriteLength(Len__);
            Version.WriteTo(output);
            }
            if (RealmId != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(RealmId);
            }
            // Unlike the nested messages, no WriteLength precedes the string's WriteTo. The length
            // prefix that CalculateSize counts for strings therefore has to come from the string
            // type's own output for the two methods to agree.
            if (ApkVersion.Length != 0) {
                output.WriteTag(34);
                ApkVersion.WriteTo(output);
            }
            if (ZipHotPatch != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(ZipHotPatch);
            }
            if (DeviceId.Length != 0) {
                output.WriteTag(50);
                DeviceId.WriteTo(output);
            }
            if (HotPatchMd5.Length != 0) {
                output.WriteTag(58);
                HotPatchMd5.WriteTo(output);
            }
            if (DeviceInfo.Length != 0) {
                output.WriteTag(66);
                DeviceInfo.WriteTo(output);
            }
            if (CheckCode != 0)
            {
                // Tag 72 is field 9 with wire type 0 (varint): (9 << 3) | 0.
                output.WriteTag(72);
                output.WriteInt64(CheckCode);
            }
            if (GateServerId != 0)
            {
                output.WriteTag(80);
                output.WriteUInt32(GateServerId);
            }
            if (IPAddr.Length != 0) {
                output.WriteTag(90);
                IPAddr.WriteTo(output);
            }
            if (Qqpayinfo.CalculateSize() != 0)
            {
                output.WriteTag(98);
                int Len__ = Qqpayinfo.CalculateSize();
                output.WriteLength(Len__);
            Qqpayinfo.WriteTo(output);
            }
            if (ChannelId != 0)
            {
                output.WriteTag(104);
                output.WriteInt64(ChannelId);
            }
            if (AppChannelId != 0)
            {
                output.WriteTag(112);
                output.WriteInt64(AppChannelId);
            }
            if (BattleVersion != 0)
            {
                output.WriteTag(120);
                output.WriteInt32(BattleVersion);
            }
            if (TaDistinctID.Length != 0) {
                // WriteTag encodes 130 as a two-byte varint, matching the 2 counted for this field
                // in CalculateSize.
                output.WriteTag(130);
                TaDistinctID.WriteTo(output);
            }
   }
   public void ReadFrom(CodedInputStream input)
   {
      uint tag;
            // The loop reads until ReadTag returns 0, at the end of the input or at a limit pushed
            // by a parent. Fields absent from the input are left untouched rather than reset, so a
            // reused struct should be cleared first. A scalar tag seen twice keeps the last value.
            while ((tag= input.ReadTag())!=0) 
      {
         switch (tag) 
         {
         case 10: 
                  {
                     // The nested message is parsed inside a limit of Len__ bytes, so its own
                     // ReadFrom loop stops at the end of its bytes instead of consuming the rest
                     // of this message. Afterwards ReachedLimit must be true, meaning all Len__
                     // bytes were consumed; otherwise the read fails as truncated. PopLimit then
                     // restores the outer limit so the later fields of CSLoginReq are still read.
                     int Len__ = input.ReadLength();
                     int oldLimit__ = input.PushLimit(Len__);
                     Account.ReadFrom(input);
                     input.CheckReadEndOfStreamTag();
                     if (!input.ReachedLimit)
                     {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                     }
                     input.PopLimit(oldLimit__);
                  }
                  break;
         case 18: 
                  {
                     int Len__ = input.ReadLength();
                     int oldLimit__ = input.PushLimit(Len__);
                     Version.ReadFrom(input);
                     input.CheckReadEndOfStreamTag();
                     if (!input.ReachedLimit)
                     {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                     }
                     input.PopLimit(oldLimit__);
                  }
                  break;
         case 24: 
                  {
                     RealmId = input.ReadInt32();
                  }
                  break;
         case 34: 
                  {
                  // Any failure while reading the string is rethrown as
                  // InvalidProtocolBufferException naming this field. Only the inner exception's
                  // message text is kept, not the exception object itself.
                  try {
                     ApkVersion.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSLoginReq.ApkVersion] parse error, " + e.Message);
                  }
                  }
                  break;   
         case 40: 
                  {
                     ZipHotPatch = input.ReadInt32();
                  }
                  break;
         case 50: 
                  {
                  try {
                     DeviceId.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSLoginReq.DeviceId] parse error, " + e.Message);
                  }
                  }
                  break;   
         case 58: 
                  {
                  try {
                     HotPatchMd5.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSLoginReq.HotPatchMd5] parse error, " + e.Message);
                  }
                  }
                  break;   
         case 66: 
                  {
                  try {
                     DeviceInfo.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSLoginReq.DeviceInfo] parse error, " + e.Message);
                  }
                  }
                  break;   
         case 72: 
                  {
                     CheckCode = input.ReadInt64();
                  }
                  break;
         case 80: 
                  {
                     // Read with ReadUInt32 to mirror WriteUInt32, so values above 2147483647 come
                     // back unchanged.
                     GateServerId = input.ReadUInt32();
                  }
                  break;
         case 90: 
                  {
                  try {
                     IPAddr.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSLoginReq.IPAddr] parse error, " + e.Message);
                  }
                  }
                  break;   
         case 98: 
                  {
                     int Len__ = input.ReadLength();
                     int oldLimit__ = input.PushLimit(Len__);
                     // Follows the same length-limited pattern as Account. A Qqpayinfo whose bytes
                     // are not all consumed within Len__ fails the whole CSLoginReq with
                     // TruncatedMessage.
                     Qqpayinfo.ReadFrom(input);
                     input.CheckReadEndOfStreamTag();
                     if (!input.ReachedLimit)
                     {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                     }
                     input.PopLimit(oldLimit__);
                  }
                  break;
         case 104: 
                  {
                     ChannelId = input.ReadInt64();
                  }
                  break;
         case 112: 
                  {
                     AppChannelId = input.ReadInt64();
                  }
                  break;
         case 120: 
                  {
                     BattleVersion = input.ReadInt32();
                  }
                  break;
         case 130: 
                  {
                  try {
                     TaDistinctID.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSLoginReq.TaDistinctID] parse error, " + e.Message);
                  }
                  }
                  break;   
          // The switch is on the full tag, so unknown field numbers and known field numbers sent
          // with a different wire type both land here. They are skipped rather than rejected.
          default:
             input.SkipLastField();
             break;
           
         }
      }
   }
   public override string ToString()
   {
       // Builds a multi-line JSON-like dump with one line per field, including zero and empty
       // ones. Strings are wrapped in quotes, and the closing brace is appended to the last
       // field's line.
       MessageFormat XJSON = new MessageFormat();
       XJSON.WriteLine("{");
        XJSON.Indent();
       XJSON.WriteLine("Account : " + Account.ToString() );
       XJSON.WriteLine("Version : " + Version.ToString() );
       XJSON.WriteLine("RealmId : " + RealmId.ToString() + ",");
       XJSON.WriteLine("ApkVersion : \"" + ApkVersion.ToString() + "\",");
       XJSON.WriteLine("ZipHotPatch : " + ZipHotPatch.ToString() + ",");
       XJSON.WriteLine("DeviceId : \"" + DeviceId.ToString() + "\",");
       XJSON.WriteLine("HotPatchMd5 : \"" + HotPatchMd5.ToString() + "\",");
       XJSON.WriteLine("DeviceInfo : \"" + DeviceInfo.ToString() + "\",");
       XJSON.WriteLine("CheckCode : " + CheckCode.ToString() + ",");
       XJSON.WriteLine("GateServerId : " + GateServerId.ToString() + ",");
       XJSON.WriteLine("IPAddr : \"" + IPAddr.ToString() + "\",");
       XJSON.WriteLine("Qqpayinfo : " + Qqpayinfo.ToString() );
       XJSON.WriteLine("ChannelId : " + ChannelId.ToString() + ",");
       XJSON.WriteLine("AppChannelId : " + AppChannelId.ToString() + ",");
       XJSON.WriteLine("BattleVersion : " + BattleVersion.ToString() + ",");
       XJSON.WriteLine("TaDistinctID : \"" + TaDistinctID.ToString() + "\" }");
        XJSON.Outdent();
       return XJSON.ToString();
   }
   /// <summary>
   /// One parser instance is shared per struct type, created when the type's static fields are
   /// initialised.
   /// </summary>
   static public StructMessageParser<CSLoginReq> Parser = 
                          new StructMessageParser<CSLoginReq>();

} 


/// <summary>
/// Seven fields are numbered 1 to 7 in declaration order: six varint scalars and one fixed-capacity
/// string (field 4). Every tag fits in one byte.
/// </summary>
public struct CSLoginRes : IStructMessage<CSLoginRes> 
// Sizeof(CSLoginRes) = 120
{ 
   public Int32 Ret;
   public Int64 Uid;
   public Int64 ServerTime;
   public FixedStructString32 CurVersion;
   public Int32 AbTestFlag;
   public Int64 LoginToken;
   public Int32 TimeZone;
    public const int SizeOf = 120;
    public int StructSizeof()
    {
        return SizeOf;
    }
   public string GetName() 
   {
       return "CSLoginRes";
   }
   public int CalculateSize() {
       int size = 0;
            if (Ret != 0)
            {
                // A negative Ret such as -1 costs 1 + 10 = 11 bytes, because int32 varints are
                // sign-extended to 64 bits. A small positive value costs 1 + 1 = 2.
                size += 1 + WireFormat.ComputeInt32Size( Ret);
            }
            if (Uid != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size( Uid);
            }
            if (ServerTime != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size( ServerTime);
            }
            if (CurVersion.Length != 0) {
                int Len__ = CurVersion.CalculateSize();
                // A CurVersion whose CalculateSize is 5 adds 1 + 5 + 1 = 7: tag, bytes and a
                // one-byte length prefix.
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (AbTestFlag != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size( AbTestFlag);
            }
            if (LoginToken != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size( LoginToken);
            }
            if (TimeZone != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size( TimeZone);
            }
       return size;
   }   
   /// <summary>
   /// Call this before reusing the struct for ReadFrom, since ReadFrom only assigns the fields that
   /// appear in the input.
   /// </summary>
   public void Clear()
   {
          if (Ret != 0)
          {
                Ret = 0;
          }
          if (Uid != 0)
          {
                Uid = 0;
          }
          if (ServerTime != 0)
          {
                ServerTime = 0;
          }
                CurVersion.Clear();
          if (AbTestFlag != 0)
          {
                AbTestFlag = 0;
          }
          if (LoginToken != 0)
          {
                LoginToken = 0;
          }
          if (TimeZone != 0)
          {
                TimeZone = 0;
          }
   }
   /// <summary>
   /// Scalars are copied by assignment and CurVersion through its own CopyFrom. The ref parameter
   /// avoids copying the whole struct on the call.
   /// </summary>
   public void CopyFrom(ref CSLoginRes other)
   {
          Ret = other.Ret;
          Uid = other.Uid;
          ServerTime = other.ServerTime;
                CurVersion.CopyFrom(ref other.CurVersion);
          AbTestFlag = other.AbTestFlag;
          LoginToken = other.LoginToken;
          TimeZone = other.TimeZone;
   }
   public void WriteTo(CodedOutputStream output)
   {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (Uid != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(Uid);
            }
            if (ServerTime != 0)
            {
                output.WriteTag(24);
                output.WriteInt64(ServerTime);
            }
            if (CurVersion.Length != 0) {
                // Tag 34 is field 4 with wire type 2: (4 << 3) | 2.
                output.WriteTag(34);
                CurVersion.WriteTo(output);
            }
            if (AbTestFlag != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(AbTestFlag);
            }
            if (LoginToken != 0)
            {
                // Tag 48 is field 6 as a varint. Writes follow field-number order, but ReadFrom
                // accepts the fields in any order.
                output.WriteTag(48);
                output.WriteInt64(LoginToken);
            }
            if (TimeZone != 0)
            {
                output.WriteTag(56);
                output.WriteInt32(TimeZone);
            }
   }
   public void ReadFrom(CodedInputStream input)
   {
      uint tag;
            // Works like the request's loop: absent fields keep their prior values, and unmatched
            // tags fall through to SkipLastField.
            while ((tag= input.ReadTag())!=0) 
      {
         switch (tag) 
         {
         case 8: 
                  {
                     Ret = input.ReadInt32();
                  }
                  break;
         case 16: 
                  {
                     Uid = input.ReadInt64();
                  }
                  break;
         case 24: 
                  {
                     ServerTime = input.ReadInt64();
                  }
                  break;
         case 34: 
                  {
                  try {
                     CurVersion.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSLoginRes.CurVersion] parse error, " + e.Message);
                  }
                  }
                  break;   
         case 40: 
                  {
                     AbTestFlag = input.ReadInt32();
                  }
                  break;
         case 48: 
                  {
                     LoginToken = input.ReadInt64();
                  }
                  break;
         case 56: 
                  {
                     TimeZone = input.ReadInt32();
                  }
                  break;
          default:
             input.SkipLastField();
             break;
           
         }
      }
   }
   public override string ToString()
   {
       MessageFormat XJSON = new MessageFormat();
       XJSON.WriteLine("{");
        XJSON.Indent();
       XJSON.WriteLine("Ret : " + Ret.ToString() + ",");
       XJSON.WriteLine("Uid : " + Uid.ToString() + ",");
       XJSON.WriteLine("ServerTime : " + ServerTime.ToString() + ",");
       XJSON.WriteLine("CurVersion : \"" + CurVersion.ToString() + "\",");
       XJSON.WriteLine("AbTestFlag : " + AbTestFlag.ToString() + ",");
       XJSON.WriteLine("LoginToken : " + LoginToken.ToString() + ",");
       XJSON.WriteLine("TimeZone : " + TimeZone.ToString() + " }");
        XJSON.Outdent();
       return XJSON.ToString();
   }
   static public StructMessageParser<CSLoginRes> Parser = 
                          new StructMessageParser<CSLoginRes>();

} 

} 
