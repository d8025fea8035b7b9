/*
 * Defines server-to-server message structs that each encode themselves in the protobuf wire format
 * by hand. CalculateSize predicts the byte count, WriteTo emits tag/value pairs in field order,
 * and ReadFrom loops over incoming tags, filling known fields and skipping the rest. Scalar fields
 * are written only when they differ from zero or false. Fixed strings and repeated lists are
 * written only when non-empty, and they do their own sizing, copying and encoding.
 * WorldSvrSaveFileData nests a DBMainlandActivityHeroInfo behind a length prefix and a pushed read
 * limit. Clear, CopyFrom and ToString walk the same field set as the encoders.
 */
using System;
using ProtoCSStruct;
namespace ProtoCSStruct{
    /// <summary>
    /// Six fields numbered 1 to 6 on the wire, given by the tags 8, 16, 26, 32, 40 and 48 (tag
    /// &gt;&gt; 3 is the field number). IPAddr is the only length-delimited one; all the others are
    /// varints.
    /// </summary>
    public struct SSGameConnectNotify:IStructMessage<SSGameConnectNotify>
    { 
      //playersession server分配的Id
      public int StructSizeof()
      {
        // Hard-coded to the same value as SizeOf, and nothing derives it from the field layout, so
        // both numbers have to be edited together.
        return 104;
      }
        public const int SizeOf=104;
      /// <summary>
      /// Field 1, written with tag 8 as a signed 64-bit varint through WriteInt64 and read back
      /// with ReadInt64.
      /// </summary>
      public long PlayerSessionID;
      //gate的服务器AppID
      public uint GateServerID;
      //ip的地址
       public FixedStructString32 IPAddr;
      //如果是true的话 表示新连接上来的
      public bool IsConnect;
      //玩家账号的登录序号
      public uint CurLoginSerialNum;
      //缓存玩家Id 方便后面更新list
      public long UserId;


      public string GetName()
      {
          return "SSGameConnectNotify" ;
      }

      public int CalculateSize()
      {
        // Each present field costs one tag byte plus its encoded value. One byte is enough because
        // every tag in these messages is below 128 and so fits in a single varint byte.
        int _size_ = 0;
        if (this.PlayerSessionID != 0) {
          // Under protobuf varint encoding, a PlayerSessionID of 300 needs two value bytes, so
          // this adds 1 + 2 = 3.
          _size_ += 1 + WireFormat.ComputeInt64Size(this.PlayerSessionID);
        }
        if (this.GateServerID != 0) {
          _size_ += 1 + WireFormat.ComputeUInt32Size(this.GateServerID);
        }
        if(this.IPAddr.Length !=0)
        {
            // The fixed string reports its own byte count, and the field is skipped entirely when
            // Length is 0.
            int __fixed_byte_size = this.IPAddr.CalculateSize();
            // A string field costs tag, length prefix and bytes: with CalculateSize returning 9,
            // this adds 1 + 9 + 1 = 11, since a length under 128 needs a one-byte prefix.
            _size_ += 1 + __fixed_byte_size + WireFormat.ComputeLengthSize(__fixed_byte_size);
        }     
        if (this.IsConnect != false) {
          // A true flag adds 2 bytes (tag plus a one-byte value), while false is omitted, matching
          // the guard in WriteTo.
          _size_ += 1 + WireFormat.ComputeBoolSize(this.IsConnect);
        }
        if (this.CurLoginSerialNum != 0) {
          _size_ += 1 + WireFormat.ComputeUInt32Size(this.CurLoginSerialNum);
        }
        if (this.UserId != 0) {
          _size_ += 1 + WireFormat.ComputeInt64Size(this.UserId);
        }


        // This total has to equal what WriteTo emits, because callers can size a buffer or a
        // length prefix from it, as WorldSvrSaveFileData does for its nested message.
        return _size_;
      }

      public void Clear()
      {
        // Returns every field to its default, so WriteTo afterwards emits nothing for any scalar.
        // The IPAddr contents are reset through the string's own Clear.
        if (this.PlayerSessionID != 0) {
          this.PlayerSessionID = 0;
        }
        if (this.GateServerID != 0) {
          this.GateServerID = 0;
        }
          this.IPAddr.Clear();
        if (this.IsConnect != false) {
          this.IsConnect = false;
        }
        if (this.CurLoginSerialNum != 0) {
          this.CurLoginSerialNum = 0;
        }
        if (this.UserId != 0) {
          this.UserId = 0;
        }
      }

      public void CopyFrom(ref SSGameConnectNotify other)
      {
        // Scalars are plain assignments. IPAddr is copied through its own CopyFrom, taking the
        // source by ref so the fixed string is not copied as an argument.
        this.PlayerSessionID = other.PlayerSessionID;
        this.GateServerID = other.GateServerID;
        this.IPAddr.CopyFrom(ref other.IPAddr);
        this.IsConnect = other.IsConnect;
        this.CurLoginSerialNum = other.CurLoginSerialNum;
        this.UserId = other.UserId;
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.PlayerSessionID != 0) {
          // Tags are (field number << 3) | wire type: 8 is field 1 as a varint, 26 is field 3
          // length-delimited, 48 is field 6 as a varint.
          output.WriteTag(8);
          output.WriteInt64(this.PlayerSessionID);
        }
        if (this.GateServerID != 0) {
          output.WriteTag(16);
          output.WriteUInt32(this.GateServerID);
        }
        if (this.IPAddr.Length!=0) {
          // Only the tag is written here. The length prefix and bytes counted in CalculateSize
          // have to come from IPAddr.WriteTo.
          output.WriteTag(26);
          this.IPAddr.WriteTo(output);
        }
        if (this.IsConnect != false) {
          output.WriteTag(32);
          output.WriteBool(this.IsConnect);
        }
        if (this.CurLoginSerialNum != 0) {
          output.WriteTag(40);
          output.WriteUInt32(this.CurLoginSerialNum);
        }
        if (this.UserId != 0) {
          output.WriteTag(48);
          output.WriteInt64(this.UserId);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        // Loops until ReadTag yields 0. Fields absent from the input keep whatever the struct
        // already held, so a reused struct should be cleared first. A field that appears twice
        // ends with its later value.
        while ((tag = input.ReadTag()) != 0) {
          // Dispatch is split at tag 26: tags up to 26 go to the first switch and higher ones to
          // the second. Any unmatched tag in either half falls to SkipLastField.
          if (tag <= 26) {
            switch (tag) {
              default: {
                // Unknown tags, or a known field number with an unexpected wire type, are skipped
                // rather than rejected. For example, 24 (field 3 sent as a varint) lands here.
                input.SkipLastField();
                continue;
              }
              case 8: {
                this.PlayerSessionID = input.ReadInt64();
                continue;
              }
              case 16: {
                this.GateServerID = input.ReadUInt32();
                continue;
              }
              case 26: {
                // Any failure inside the string read is rethrown as InvalidProtocolBufferException
                // naming the field. Only the inner message text is carried over, not the original
                // exception object.
                try{
                   this.IPAddr.ReadFrom(input);
                }catch(System.Exception e){
                  throw new InvalidProtocolBufferException("proto message string field [SSGameConnectNotify.IPAddr] parse error, " + e.Message);
                }
                continue;
              }
            }
          } else {
            // Handles tags above 26: IsConnect, CurLoginSerialNum and UserId, with all other
            // values skipped.
            switch (tag) {
              default: {
                input.SkipLastField();
                continue;
              }
              case 32: {
                this.IsConnect = input.ReadBool();
                continue;
              }
              case 40: {
                this.CurLoginSerialNum = input.ReadUInt32();
                continue;
              }
              case 48: {
                this.UserId = input.ReadInt64();
                continue;
              }
            }
          }
        }
      }

      public override string ToString()
      {
        // Produces a readable dump rather than the wire encoding: one field per line inside
        // braces, with string fields wrapped in quotes. The last field closes the brace.
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("PlayerSessionID : " + this.PlayerSessionID.ToString() + ",");
        f.WriteLine("GateServerID : " + this.GateServerID.ToString() + ",");
        f.WriteLine("IPAddr : " + "\"" +this.IPAddr.ToString() + "\",");
        f.WriteLine("IsConnect : " + this.IsConnect.ToString() + ",");
        f.WriteLine("CurLoginSerialNum : " + this.CurLoginSerialNum.ToString() + ",");
        f.WriteLine("UserId : " + this.UserId.ToString() + " }");
        f.Outdent();

        return f.ToString();
      }
      /// <summary>
      /// One StructMessageParser per message type, created by the static field initializer and
      /// shared by every instance of the struct.
      /// </summary>
      public static ProtoCSStruct.StructMessageParser<SSGameConnectNotify> Parser =new ProtoCSStruct.StructMessageParser<SSGameConnectNotify>();

    }
}

namespace ProtoCSStruct{
    /// <summary>
    /// Three repeated fields numbered 1 to 3, all sent with length-delimited tags (10, 18, 26), so
    /// every entry of a list travels inside its list's own framing.
    /// </summary>
    public struct SSLinkDataChangeNotify:IStructMessage<SSLinkDataChangeNotify>
    {
    //   gateid  与游戏服务器的历史连接 以及 handle数量
      public int StructSizeof()
      {
        return 408;
      }
        public const int SizeOf=408;
      /// <summary>
      /// GateGameServerID and GateGameLinkCount are separate lists, and nothing in this struct ties
      /// their lengths together. Code that pairs them by index has to keep them the same length.
      /// </summary>
      public RepeatedUint_32  GateGameServerID;
      public RepeatedInt_32 GateGameLinkCount;
      public RepeatedUint_32 BattleServerID;

      public string GetName()
      {
          return "SSLinkDataChangeNotify" ;
      }

      public int CalculateSize()
      {
        int _size_ = 0;
        if (this.GateGameServerID.GetCount() != 0) {
          // The list's CalculateSize is given the tag so the tag bytes are included in its result.
          // An empty list is skipped and costs nothing.
          _size_ += this.GateGameServerID.CalculateSize(10);
        }
        if (this.GateGameLinkCount.GetCount() != 0) {
          _size_ += this.GateGameLinkCount.CalculateSize(18);
        }
        if (this.BattleServerID.GetCount() != 0) {
          _size_ += this.BattleServerID.CalculateSize(26);
        }


        return _size_;
      }

      public void Clear()
      {
        // There are no scalars to reset, so clearing is fully delegated to each list.
        this.GateGameServerID.Clear();
        this.GateGameLinkCount.Clear();
        this.BattleServerID.Clear();
      }

      public void CopyFrom(ref SSLinkDataChangeNotify other)
      {
        this.GateGameServerID.CopyFrom(ref other.GateGameServerID);
        this.GateGameLinkCount.CopyFrom(ref other.GateGameLinkCount);
        this.BattleServerID.CopyFrom(ref other.BattleServerID);
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.GateGameServerID.GetCount() != 0) {
          // No WriteTag precedes this call, unlike the fixed-string fields, so the tag bytes come
          // from the list's WriteTo via the tag argument.
          this.GateGameServerID.WriteTo(output, 10);
        }
        if (this.GateGameLinkCount.GetCount() != 0) {
          this.GateGameLinkCount.WriteTo(output, 18);
        }
        if (this.BattleServerID.GetCount() != 0) {
          this.BattleServerID.WriteTo(output, 26);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // A single switch covers all three tags. Any other tag is skipped, including these field
          // numbers sent with a non-length-delimited wire type such as 8.
          switch (tag) {
            default: {
              input.SkipLastField();
              continue;
            }
            case 10: {
              // The tag is passed along so the list knows which field it is reading when it
              // consumes the entry after it.
              this.GateGameServerID.ReadFrom(input,10);
              continue;
            }
            case 18: {
              this.GateGameLinkCount.ReadFrom(input,18);
              continue;
            }
            case 26: {
              this.BattleServerID.ReadFrom(input,26);
              continue;
            }
          }
        }
      }

      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("GateGameServerID : " + this.GateGameServerID.ToString()+ ",");
        f.WriteLine("GateGameLinkCount : " + this.GateGameLinkCount.ToString()+ ",");
        f.WriteLine("BattleServerID : " + this.BattleServerID.ToString() + " }");
        f.Outdent();

        return f.ToString();
      }
      public static StructMessageParser<SSLinkDataChangeNotify> Parser =new StructMessageParser<SSLinkDataChangeNotify>();

    }
}

namespace ProtoCSStruct{
    /// <summary>
    /// Carries a single session Id as field 1 (tag 8, signed 64-bit varint).
    /// </summary>
    public struct SSDeletePlayerSessionNotify:IStructMessage<SSDeletePlayerSessionNotify>
    {
      public int StructSizeof()
      {
        return 8;
      }
        public const int SizeOf=8;
      public long PlayerSessionID;

      public string GetName()
      {
          return "SSDeletePlayerSessionNotify" ;
      }

      public int CalculateSize()
      {
        int _size_ = 0;
        if (this.PlayerSessionID != 0) {
          // A nonzero Id costs one tag byte plus its varint, and an Id of 0 encodes to an empty
          // message.
          _size_ += 1 + WireFormat.ComputeInt64Size(this.PlayerSessionID);
        }


        return _size_;
      }

      public void Clear()
      {
        if (this.PlayerSessionID != 0) {
          this.PlayerSessionID = 0;
        }
      }

      public void CopyFrom(ref SSDeletePlayerSessionNotify other)
      {
        this.PlayerSessionID = other.PlayerSessionID;
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.PlayerSessionID != 0) {
          output.WriteTag(8);
          output.WriteInt64(this.PlayerSessionID);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // With only one known tag, an if replaces the switch and every other tag is skipped. A
          // repeated field 1 leaves the last value read.
          if (tag != 8) {
            input.SkipLastField();
          } else {
            this.PlayerSessionID = input.ReadInt64();
          }
        }
      }

      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("PlayerSessionID : " + this.PlayerSessionID.ToString() + " }");
        f.Outdent();
        return f.ToString();
      }

       public static ProtoCSStruct.StructMessageParser<SSDeletePlayerSessionNotify> Parser =new ProtoCSStruct.StructMessageParser<SSDeletePlayerSessionNotify>();
     }

}



namespace ProtoCSStruct{
  //通知世界服务器进行广播
    public struct SSNotifyWorldBroadCastGMCmd:IStructMessage<SSNotifyWorldBroadCastGMCmd>
    
    { 
        /// <summary>
        /// Hard-coded to match the SizeOf constant below; neither is computed from the fields.
        /// </summary>
        public int StructSizeof()
        {
            return 352;
        }
        public const int SizeOf=352;
      //游戏账号ID
      public long UserId;
      //gm命令
      public FixedStructString32 GmCmd;
      //10个数字参数以空格区分开
      public FixedStructString128 CmdParams;
      //true 的话表示只广播指定服务器，false 则全局广播
      public bool OnlyBroadCastSpec;
      //OnlyBroadCastSpec为true的时候才有效
      public int ServerType;

      public string GetName()
      {
          return "SSNotifyWorldBroadCastGMCmd" ;
      }

      public int CalculateSize()
      {
        int _size_ = 0;
        // Field 1 (tag 8): one tag byte plus the varint of UserId, added only when the Id is
        // nonzero.
        if (this.UserId != 0) {
          _size_ += 1 + WireFormat.ComputeInt64Size(this.UserId);
        }
        if(this.GmCmd.Length !=0)
        {
            int __fixed_byte_size = this.GmCmd.CalculateSize();
            // Length-delimited cost: with CalculateSize returning 12, this adds 1 + 12 + 1 = 14,
            // because lengths below 128 take a one-byte prefix.
            _size_ += 1 + __fixed_byte_size + WireFormat.ComputeLengthSize(__fixed_byte_size);
        }
        if(this.CmdParams.Length !=0)
        {
            int __fixed_byte_size = this.CmdParams.CalculateSize();
            // The same rule for CmdParams under tag 26. A 100-byte value adds 1 + 100 + 1 = 102.
            _size_ += 1 + __fixed_byte_size + WireFormat.ComputeLengthSize(__fixed_byte_size);
        }
        if (this.OnlyBroadCastSpec != false) {
          _size_ += 1 + WireFormat.ComputeBoolSize(this.OnlyBroadCastSpec);
        }
        if (this.ServerType != 0) {
          // ServerType is counted whenever it is nonzero, whatever OnlyBroadCastSpec holds,
          // mirroring WriteTo.
          _size_ += 1 + WireFormat.ComputeInt32Size(this.ServerType);
        }


        return _size_;
      }

      public void Clear()
      {
        if (this.UserId != 0) {
          this.UserId = 0;
        }
        // The two fixed strings are reset through their own Clear. The scalars are zeroed so
        // WriteTo skips them afterwards.
        this.GmCmd.Clear();
        this.CmdParams.Clear();
        if (this.OnlyBroadCastSpec != false) {
          this.OnlyBroadCastSpec = false;
        }
        if (this.ServerType != 0) {
          this.ServerType = 0;
        }
      }

      public void CopyFrom(ref SSNotifyWorldBroadCastGMCmd other)
      {
        this.UserId = other.UserId;
        // Strings copy through their own CopyFrom by ref. UserId, OnlyBroadCastSpec and ServerType
        // are plain assignments.
        this.GmCmd.CopyFrom(ref other.GmCmd);
        this.CmdParams.CopyFrom(ref other.CmdParams);
        this.OnlyBroadCastSpec = other.OnlyBroadCastSpec;
        this.ServerType = other.ServerType;
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.UserId != 0) {
          output.WriteTag(8);
          output.WriteInt64(this.UserId);
        }
        if (this.GmCmd.Length!=0) {
          output.WriteTag(18);
          this.GmCmd.WriteTo(output);
        }
        if (this.CmdParams.Length!=0) {
          output.WriteTag(26);
          this.CmdParams.WriteTo(output);
        }
        if (this.OnlyBroadCastSpec != false) {
          // The flag and ServerType are written independently: nothing here clears ServerType when
          // OnlyBroadCastSpec is false, so any gating happens in the code that reads the message.
          output.WriteTag(32);
          output.WriteBool(this.OnlyBroadCastSpec);
        }
        if (this.ServerType != 0) {
          output.WriteTag(40);
          output.WriteInt32(this.ServerType);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // Dispatch is split at tag 18: 8 and 18 go to the first switch; 26, 32 and 40 go to the
          // second. Anything else in either half is skipped.
          if (tag <= 18) {
            switch (tag) {
              default: {
                input.SkipLastField();
                continue;
              }
              case 8: {
                this.UserId = input.ReadInt64();
                continue;
              }
              case 18: {
                // A string parse failure becomes an InvalidProtocolBufferException naming GmCmd,
                // with the inner message text appended.
                try{
                   this.GmCmd.ReadFrom(input);
                }catch(System.Exception e){
                  throw new InvalidProtocolBufferException("proto message string field [SSNotifyWorldBroadCastGMCmd.GmCmd] parse error, " + e.Message);
                }
                continue;
              }
            }
          } else {
            switch (tag) {
              default: {
                input.SkipLastField();
                continue;
              }
              case 26: {
                try{
                   this.CmdParams.ReadFrom(input);
                }catch(System.Exception e){
                  throw new InvalidProtocolBufferException("proto message string field [SSNotifyWorldBroadCastGMCmd.CmdParams] parse error, " + e.Message);
                }
                continue;
              }
              case 32: {
                // A bool is read as a varint, so field 4 must arrive with tag 32. A
                // length-delimited field 4 (tag 34) goes to the default branch and is skipped.
                this.OnlyBroadCastSpec = input.ReadBool();
                continue;
              }
              case 40: {
                this.ServerType = input.ReadInt32();
                continue;
              }
            }
          }
        }
      }

      /// <summary>
      /// The dump follows field order, with both strings quoted and ServerType closing the brace.
      /// </summary>
      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("UserId : " + this.UserId.ToString() + ",");
        f.WriteLine("GmCmd : " + "\"" +this.GmCmd.ToString() + "\",");
        f.WriteLine("CmdParams : " + "\"" +this.CmdParams.ToString() + "\",");
        f.WriteLine("OnlyBroadCastSpec : " + this.OnlyBroadCastSpec.ToString() + ",");
        f.WriteLine("ServerType : " + this.ServerType.ToString() + " }");
        f.Outdent();

        return f.ToString();
      }
      public static ProtoCSStruct.StructMessageParser<SSNotifyWorldBroadCastGMCmd> Parser =new ProtoCSStruct.StructMessageParser<SSNotifyWorldBroadCastGMCmd>();

    }

}

namespace ProtoCSStruct{
  //服务器本地执行gm 命令
    public struct SSNotifyServerDealGMCmd:IStructMessage<SSNotifyServerDealGMCmd>
    
    { 
        /// <summary>
        /// Hard-coded to match SizeOf, with no derivation from the field layout.
        /// </summary>
        public int StructSizeof()
        {
            return 344;
        }
        public const int SizeOf=344;
      /// <summary>
      /// Uses the same field number and tag (8) as UserId in SSNotifyWorldBroadCastGMCmd.
      /// </summary>
      public long UserId;
      //gm命令
      public FixedStructString32 GmCmd;
      //10个数字参数以空格区分开
      public FixedStructString128 CmdParams;

      public string GetName()
      {
          return "SSNotifyServerDealGMCmd" ;
      }

      public int CalculateSize()
      {
        // The sizing rules match SSNotifyWorldBroadCastGMCmd: a tag byte plus varint for UserId,
        // and tag, prefix and bytes for each non-empty string.
        int _size_ = 0;
        if (this.UserId != 0) {
          _size_ += 1 + WireFormat.ComputeInt64Size(this.UserId);
        }
        if(this.GmCmd.Length !=0)
        {
            int __fixed_byte_size = this.GmCmd.CalculateSize();
            _size_ += 1 + __fixed_byte_size + WireFormat.ComputeLengthSize(__fixed_byte_size);
        }
        if(this.CmdParams.Length !=0)
        {
            int __fixed_byte_size = this.CmdParams.CalculateSize();
            _size_ += 1 + __fixed_byte_size + WireFormat.ComputeLengthSize(__fixed_byte_size);
        }


        return _size_;
      }

      public void Clear()
      {
        if (this.UserId != 0) {
          this.UserId = 0;
        }
        // The strings reset themselves, and UserId is zeroed only when set.
        this.GmCmd.Clear();
        this.CmdParams.Clear();
      }

      public void CopyFrom(ref SSNotifyServerDealGMCmd other)
      {
        this.UserId = other.UserId;
        this.GmCmd.CopyFrom(ref other.GmCmd);
        this.CmdParams.CopyFrom(ref other.CmdParams);
      }

      public void WriteTo(CodedOutputStream output)
      {
        // Tags 8, 18 and 26 equal the first three fields of SSNotifyWorldBroadCastGMCmd. Bytes
        // written here decode as that message with its extra fields left at their defaults, and
        // the reverse decode skips tags 32 and 40.
        if (this.UserId != 0) {
          output.WriteTag(8);
          output.WriteInt64(this.UserId);
        }
        if (this.GmCmd.Length!=0) {
          output.WriteTag(18);
          this.GmCmd.WriteTo(output);
        }
        if (this.CmdParams.Length!=0) {
          output.WriteTag(26);
          this.CmdParams.WriteTo(output);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // One switch covers all three tags, and every other tag is skipped, so trailing fields
          // from the broadcast message are ignored.
          switch (tag) {
            default: {
              input.SkipLastField();
              continue;
            }
            case 8: {
              this.UserId = input.ReadInt64();
              continue;
            }
            case 18: {
              // A failure while reading GmCmd is rethrown with the field name and the inner
              // message text.
              try{
                 this.GmCmd.ReadFrom(input);
              }catch(System.Exception e){
                throw new InvalidProtocolBufferException("proto message string field [SSNotifyServerDealGMCmd.GmCmd] parse error, " + e.Message);
              }
              continue;
            }
            case 26: {
              try{
                 this.CmdParams.ReadFrom(input);
              }catch(System.Exception e){
                throw new InvalidProtocolBufferException("proto message string field [SSNotifyServerDealGMCmd.CmdParams] parse error, " + e.Message);
              }
              continue;
            }
          }
        }
      }

      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("UserId : " + this.UserId.ToString() + ",");
        f.WriteLine("GmCmd : " + "\"" +this.GmCmd.ToString() + "\",");
        f.WriteLine("CmdParams : " + "\"" +this.CmdParams.ToString() + "\" }");
        f.Outdent();

        return f.ToString();
      }
      public static ProtoCSStruct.StructMessageParser<SSNotifyServerDealGMCmd> Parser =new ProtoCSStruct.StructMessageParser<SSNotifyServerDealGMCmd>();

    }

}

namespace ProtoCSStruct{
  //大陆活动相关的信息
  public struct DBMainlandActivityHeroInfo:IStructMessage<DBMainlandActivityHeroInfo>
     { 
      /// <summary>
      /// Hard-coded size that matches the SizeOf constant, kept by hand.
      /// </summary>
      public int StructSizeof()
      {
        return 312;
      }
        public const int SizeOf=312;
      //上一次刷新英雄的的时间, 如果到第二天的时间的1点钟 那么需要重新刷新新的英雄列表
      public long LastRandomTime;
      //随机出来的今日英雄, 取的是Id 列表, 这些id在静态表里面
      public RepeatedInt_8 TodayHeroId;
      //20个英雄都能激活 所以用最大设置的
      public RepeatedInt_64 AllHeroIdList;

      public string GetName()
      {
          return "DBMainlandActivityHeroInfo" ;
      }

      public int CalculateSize()
      {
        int _size_ = 0;
        // Field 1 (tag 8) is sent only when LastRandomTime is nonzero, so a zero time reads back
        // as 0 by default.
        if (this.LastRandomTime != 0) {
          _size_ += 1 + WireFormat.ComputeInt64Size(this.LastRandomTime);
        }
        if (this.TodayHeroId.GetCount() != 0) {
          // TodayHeroId is field 2 (tag 18) and AllHeroIdList is field 3 (tag 26). Both lists
          // write their own tags, so the tag is passed to CalculateSize.
          _size_ += this.TodayHeroId.CalculateSize(18);
        }
        if (this.AllHeroIdList.GetCount() != 0) {
          _size_ += this.AllHeroIdList.CalculateSize(26);
        }


        return _size_;
      }

      public void Clear()
      {
        // Clearing leaves an all-default struct whose CalculateSize is 0. WorldSvrSaveFileData
        // relies on that to omit the nested field.
        if (this.LastRandomTime != 0) {
          this.LastRandomTime = 0;
        }
        this.TodayHeroId.Clear();
        this.AllHeroIdList.Clear();
      }

      public void CopyFrom(ref DBMainlandActivityHeroInfo other)
      {
        this.LastRandomTime = other.LastRandomTime;
        // Both lists copy through their own CopyFrom by ref; the time is assigned directly.
        this.TodayHeroId.CopyFrom(ref other.TodayHeroId);
        this.AllHeroIdList.CopyFrom(ref other.AllHeroIdList);
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.LastRandomTime != 0) {
          output.WriteTag(8);
          output.WriteInt64(this.LastRandomTime);
        }
        if (this.TodayHeroId.GetCount() != 0) {
          // As in the other repeated-field messages, no WriteTag is issued here, so the list emits
          // the tag itself.
          this.TodayHeroId.WriteTo(output, 18);
        }
        if (this.AllHeroIdList.GetCount() != 0) {
          this.AllHeroIdList.WriteTo(output, 26);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // Tags 8, 18 and 26 fill the three fields, and every other tag is skipped. Lists are
          // filled by their own ReadFrom, so whether a second run of the same tag adds to or
          // replaces entries is decided by the container.
          switch (tag) {
            default: {
              input.SkipLastField();
              continue;
            }
            case 8: {
              this.LastRandomTime = input.ReadInt64();
              continue;
            }
            case 18: {
              this.TodayHeroId.ReadFrom(input,18);
              continue;
            }
            case 26: {
              this.AllHeroIdList.ReadFrom(input,26);
              continue;
            }
          }
        }
      }

      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("LastRandomTime : " + this.LastRandomTime.ToString() + ",");
        f.WriteLine("TodayHeroId : " + this.TodayHeroId.ToString()+ ",");
        f.WriteLine("AllHeroIdList : " + this.AllHeroIdList.ToString() + " }");
        f.Outdent();

        return f.ToString();
      }
      public static StructMessageParser<DBMainlandActivityHeroInfo> Parser =new StructMessageParser<DBMainlandActivityHeroInfo>();

    }

}

namespace ProtoCSStruct{
    /// <summary>
    /// Request carrying only Seq as field 1 (tag 8, signed 32-bit varint). A Seq of 0 encodes to an
    /// empty message.
    /// </summary>
    public struct SSMainlandTodayHerosReq:IStructMessage<SSMainlandTodayHerosReq>
    {
      public int StructSizeof()
      {
        return 8;
      }
        public const int SizeOf=8;
      public int Seq;

      public string GetName()
      {
          return "SSMainlandTodayHerosReq" ;
      }

      public int CalculateSize()
      {
        int _size_ = 0;
        if (this.Seq != 0) {
          _size_ += 1 + WireFormat.ComputeInt32Size(this.Seq);
        }


        return _size_;
      }

      public void Clear()
      {
        if (this.Seq != 0) {
          this.Seq = 0;
        }
      }

      public void CopyFrom(ref SSMainlandTodayHerosReq other)
      {
        this.Seq = other.Seq;
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.Seq != 0) {
          output.WriteTag(8);
          output.WriteInt32(this.Seq);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // Only tag 8 is recognised, and everything else is skipped. A repeated Seq leaves its
          // last value.
          if (tag != 8) {
            input.SkipLastField();
          } else {
            this.Seq = input.ReadInt32();
          }
        }
      }

      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("Seq : " + this.Seq.ToString() + " }");
        f.Outdent();
        return f.ToString();
      }

      public static StructMessageParser<SSMainlandTodayHerosReq> Parser =new StructMessageParser<SSMainlandTodayHerosReq>();
     }

}

namespace ProtoCSStruct{
    /// <summary>
    /// HeroIds is field 1 (tag 10). It is a RepeatedInt_8 like
    /// DBMainlandActivityHeroInfo.TodayHeroId, so one can be filled from the other with CopyFrom.
    /// </summary>
    public struct SSMainlandTodayHerosRes:IStructMessage<SSMainlandTodayHerosRes>
    {
      public int StructSizeof()
      {
        return 40;
      }
        public const int SizeOf=40;
      public RepeatedInt_8 HeroIds;

      public string GetName()
      {
          return "SSMainlandTodayHerosRes" ;
      }

      public int CalculateSize()
      {
        int _size_ = 0;
        if (this.HeroIds.GetCount() != 0) {
          // An empty HeroIds list makes the whole message size 0.
          _size_ += this.HeroIds.CalculateSize(10);
        }


        return _size_;
      }

      public void Clear()
      {
        this.HeroIds.Clear();
      }

      public void CopyFrom(ref SSMainlandTodayHerosRes other)
      {
        this.HeroIds.CopyFrom(ref other.HeroIds);
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.HeroIds.GetCount() != 0) {
          // The list writes tag 10 itself, matching the tag given to CalculateSize.
          this.HeroIds.WriteTo(output,10);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // Only tag 10 is read into HeroIds, and any other tag is skipped.
          if (tag != 10) {
            input.SkipLastField();
          } else {
            this.HeroIds.ReadFrom(input,10);
          }
        }
      }

      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("HeroIds : " + this.HeroIds.ToString() + " }");
        f.Outdent();
        return f.ToString();
      }

      public static StructMessageParser<SSMainlandTodayHerosRes> Parser =new StructMessageParser<SSMainlandTodayHerosRes>();
     }

}

namespace ProtoCSStruct{
    /// <summary>
    /// Request with one field, RemoteAppID, as field 1 (tag 8, unsigned 32-bit varint).
    /// </summary>
    public struct SSBattleServerVersionReq:IStructMessage<SSBattleServerVersionReq>
    {
      public int StructSizeof()
      {
        return 8;
      }
        public const int SizeOf=8;
      public uint RemoteAppID;

      public string GetName()
      {
          return "SSBattleServerVersionReq" ;
      }

      public int CalculateSize()
      {
        int _size_ = 0;
        if (this.RemoteAppID != 0) {
          _size_ += 1 + WireFormat.ComputeUInt32Size(this.RemoteAppID);
        }


        return _size_;
      }

      public void Clear()
      {
        if (this.RemoteAppID != 0) {
          this.RemoteAppID = 0;
        }
      }

      public void CopyFrom(ref SSBattleServerVersionReq other)
      {
        this.RemoteAppID = other.RemoteAppID;
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.RemoteAppID != 0) {
          output.WriteTag(8);
          output.WriteUInt32(this.RemoteAppID);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // Only tag 8 is recognised. Other tags are skipped, and a repeated tag leaves the last
          // value.
          if (tag != 8) {
            input.SkipLastField();
          } else {
            this.RemoteAppID = input.ReadUInt32();
          }
        }
      }

      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("RemoteAppID : " + this.RemoteAppID.ToString() + " }");
        f.Outdent();
        return f.ToString();
      }

       public static ProtoCSStruct.StructMessageParser<SSBattleServerVersionReq> Parser =new ProtoCSStruct.StructMessageParser<SSBattleServerVersionReq>();
     }

}

namespace ProtoCSStruct{
    /// <summary>
    /// RemoteAppID uses the same field number and type as in SSBattleServerVersionReq.
    /// BattleVersion is field 2, tag 16, as a signed 32-bit varint.
    /// </summary>
    public struct SSBattleServerVersionRes:IStructMessage<SSBattleServerVersionRes>
    {
      public int StructSizeof()
      {
        return 8;
      }
        public const int SizeOf=8;
      public uint RemoteAppID;
      //战区版本
      public int BattleVersion;

      public string GetName()
      {
          return "SSBattleServerVersionRes" ;
      }

      public int CalculateSize()
      {
        int _size_ = 0;
        if (this.RemoteAppID != 0) {
          _size_ += 1 + WireFormat.ComputeUInt32Size(this.RemoteAppID);
        }
        // BattleVersion is sized and written only when nonzero, so a version of 0 is not sent and
        // reads back as the default 0.
        if (this.BattleVersion != 0) {
          _size_ += 1 + WireFormat.ComputeInt32Size(this.BattleVersion);
        }


        return _size_;
      }

      public void Clear()
      {
        if (this.RemoteAppID != 0) {
          this.RemoteAppID = 0;
        }
        if (this.BattleVersion != 0) {
          this.BattleVersion = 0;
        }
      }

      public void CopyFrom(ref SSBattleServerVersionRes other)
      {
        this.RemoteAppID = other.RemoteAppID;
        this.BattleVersion = other.BattleVersion;
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.RemoteAppID != 0) {
          output.WriteTag(8);
          output.WriteUInt32(this.RemoteAppID);
        }
        if (this.BattleVersion != 0) {
          output.WriteTag(16);
          output.WriteInt32(this.BattleVersion);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          // Tags 8 and 16 fill the two fields, and every other tag is skipped.
          switch (tag) {
            default: {
              input.SkipLastField();
              continue;
            }
            case 8: {
              this.RemoteAppID = input.ReadUInt32();
              continue;
            }
            case 16: {
              this.BattleVersion = input.ReadInt32();
              continue;
            }
          }
        }
      }

      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("RemoteAppID : " + this.RemoteAppID.ToString() + ",");
        f.WriteLine("BattleVersion : " + this.BattleVersion.ToString() + " }");
        f.Outdent();
        return f.ToString();
      }

      public static StructMessageParser<SSBattleServerVersionRes> Parser =new StructMessageParser<SSBattleServerVersionRes>();
     }

}

namespace ProtoCSStruct{
    /// <summary>
    /// Top-level record with two 64-bit values (fields 1 and 2) and an embedded
    /// DBMainlandActivityHeroInfo as field 3, sent as a length-delimited nested message.
    /// </summary>
    public struct WorldSvrSaveFileData:IStructMessage<WorldSvrSaveFileData>
    {
      public int StructSizeof()
      {
        return 328;
      }
        public const int SizeOf=328;
      public long RoundId;
      public long LastDayStartTime;
      /// <summary>
      /// Held inline as a struct field, not a reference, and encoded under tag 26 with a length
      /// prefix before its body.
      /// </summary>
      public DBMainlandActivityHeroInfo HeroInfo;

      public string GetName()
      {
          return "WorldSvrSaveFileData" ;
      }

      public int CalculateSize()
      {
        int _size_ = 0;
        if (this.RoundId != 0) {
          _size_ += 1 + WireFormat.ComputeInt64Size(this.RoundId);
        }
        if (this.LastDayStartTime != 0) {
          _size_ += 1 + WireFormat.ComputeInt64Size(this.LastDayStartTime);
        }
        // Nested message cost: tag byte + length prefix + body. If HeroInfo encodes to 40 bytes
        // this adds 1 + 1 + 40 = 42. An all-default HeroInfo (size 0) is left out entirely.
        if (this.HeroInfo.CalculateSize() != 0) {
          int __fixed_byte_size = this.HeroInfo.CalculateSize();
          _size_ += 1 + WireFormat.ComputeLengthSize(__fixed_byte_size) + __fixed_byte_size;
        }


        return _size_;
      }

      public void Clear()
      {
        if (this.RoundId != 0) {
          this.RoundId = 0;
        }
        if (this.LastDayStartTime != 0) {
          this.LastDayStartTime = 0;
        }
        // The nested message clears itself, so its size drops to 0 and WriteTo skips field 3.
        this.HeroInfo.Clear();
      }

      public void CopyFrom(ref WorldSvrSaveFileData other)
      {
        this.RoundId = other.RoundId;
        this.LastDayStartTime = other.LastDayStartTime;
        // HeroInfo is copied field by field through its own CopyFrom, taking the source by ref.
        this.HeroInfo.CopyFrom(ref other.HeroInfo);
      }

      public void WriteTo(CodedOutputStream output)
      {
        if (this.RoundId != 0) {
          output.WriteTag(8);
          output.WriteInt64(this.RoundId);
        }
        if (this.LastDayStartTime != 0) {
          output.WriteTag(16);
          output.WriteInt64(this.LastDayStartTime);
        }
        if (this.HeroInfo.CalculateSize() != 0) {
          // Order matters: tag, then the length from HeroInfo.CalculateSize, then the body. The
          // length has to equal exactly what HeroInfo.WriteTo emits, or a reader frames the
          // following bytes wrongly.
          output.WriteTag(26);
          int __fixed_byte_size = this.HeroInfo.CalculateSize();
          output.WriteLength(__fixed_byte_size);
          this.HeroInfo.WriteTo(output);
        }
      }

      public void ReadFrom(CodedInputStream input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch (tag) {
            default: {
              input.SkipLastField();
              continue;
            }
            case 8: {
              this.RoundId = input.ReadInt64();
              continue;
            }
            case 16: {
              this.LastDayStartTime = input.ReadInt64();
              continue;
            }
            case 26: {
              // The nested length is read first. PushLimit then caps reading at that many bytes,
              // so the tag loop in HeroInfo.ReadFrom stops at the end of the nested message
              // instead of consuming the outer fields.
              int __length = input.ReadLength();
              int __oldLimit = input.PushLimit(__length);
              this.HeroInfo.ReadFrom(input);
              // Called after the inner loop ends, so the stream's end-of-limit state is checked
              // before the remaining-bytes check below.
              input.CheckReadEndOfStreamTag();
              // If the inner read stopped before using all of the declared bytes, the message is
              // treated as truncated and an exception is thrown. The limit is not popped on that
              // path.
              if (!input.ReachedLimit)
              {
                  throw InvalidProtocolBufferException.TruncatedMessage();
              }
              // Restores the outer limit that PushLimit returned, so the outer loop continues with
              // any fields after the nested message.
              input.PopLimit(__oldLimit);
              continue;
            }
          }
        }
      }

      public override string ToString()
      {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("RoundId : " + this.RoundId.ToString() + ",");
        f.WriteLine("LastDayStartTime : " + this.LastDayStartTime.ToString() + ",");
        // Embeds HeroInfo's own multi-line dump, which carries its own braces, as the last entry.
        f.WriteLine("HeroInfo : " + this.HeroInfo.ToString());
        f.Outdent();
        return f.ToString();
      }

      /// <summary>
      /// Shared parser instance for this record type, created by the static field initializer.
      /// </summary>
      public static ProtoCSStruct.StructMessageParser<WorldSvrSaveFileData> Parser =new ProtoCSStruct.StructMessageParser<WorldSvrSaveFileData>();
     }

}
