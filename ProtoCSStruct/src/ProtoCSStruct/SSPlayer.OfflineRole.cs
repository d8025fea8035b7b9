/*
 * Defines four message structs for an offline-role query and for a search of role uids by name.
 * Each is a sequentially laid-out value type with a fixed SizeOf constant. Every struct follows
 * the same cycle. CalculateSize sums tag, length and value bytes. WriteTo emits the same fields in
 * ascending field order. ReadFrom walks tags until the input or the current limit ends. Fields
 * holding zero, false or an empty nested value are neither counted nor written, so size and output
 * match field for field. The response struct embeds the request struct and two role records, and
 * copies and clears them through their own methods.
 */
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  #region Messages
  /// <summary>
  /// Carries two uids, a realm, a server id and a query type, all encoded as varints in fields 1 to
  /// 5.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
  public struct SSPlayerQueryOfflineRoleReq : IStructMessage<SSPlayerQueryOfflineRoleReq> {
    /// <summary>
    /// StructSizeof returns this constant as it stands; nothing here derives it from the fields
    /// below.
    /// </summary>
    public const int SizeOf = 32;
    public long FromUid;

    public int FromRealm;

    public uint FromServerID;

    public long TargetUid;

    public QueryRoleType Type;

  

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSPlayerQueryOfflineRoleReq";
    }

    /// <summary>
    /// Each present field costs one tag byte, which is enough because every field number here is
    /// below 16, plus its varint body. Example: FromUid = 300 alone gives 1 + 2 = 3 bytes, and a
    /// struct with every field zero gives 0.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (FromUid != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(FromUid);
      }
      if (FromRealm != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(FromRealm);
      }
      if (FromServerID != 0) {
        size += 1 + pb::WireFormat.ComputeUInt32Size(FromServerID);
      }
      if (TargetUid != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(TargetUid);
      }
      // The enum is compared by its numeric value, so a member whose value is 0 counts as unset
      // and is left out.
      if ((int) Type != 0) {
        size += 1 + pb::WireFormat.ComputeEnumSize((int) Type);
      }
      return size;
    }

    /// <summary>
    /// Each field is reset only when it is nonzero. The enum goes to QueryRoleType.None.
    /// </summary>
    public void Clear() {
      if(FromUid != 0L) {
        FromUid = 0L;
      }
      if(FromRealm != 0) {
        FromRealm = 0;
      }
      if(FromServerID != 0) {
        FromServerID = 0;
      }
      if(TargetUid != 0L) {
        TargetUid = 0L;
      }
      if ((int) Type != 0) {
        Type = QueryRoleType.None;
      }
    }

    /// <summary>
    /// Plain field-by-field copy. Passing other by ref avoids copying the struct into the call, and
    /// other is only read.
    /// </summary>
    public void CopyFrom(ref SSPlayerQueryOfflineRoleReq other) {
      FromUid = other.FromUid;
      FromRealm = other.FromRealm;
      FromServerID = other.FromServerID;
      TargetUid = other.TargetUid;
      Type = other.Type;
    }
    
    /// <summary>
    /// A tag is the field number shifted left by three, ORed with wire type 0 (varint), so 8, 16,
    /// 24, 32 and 40 are fields 1 to 5. The tests match CalculateSize exactly, so the count it
    /// returns equals the bytes written here.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (FromUid != 0L) {
        output.WriteTag(8u);
        output.WriteInt64(FromUid);
      }
      if (FromRealm != 0) {
        output.WriteTag(16u);
        output.WriteInt32(FromRealm);
      }
      if (FromServerID != 0) {
        output.WriteTag(24u);
        output.WriteUInt32(FromServerID);
      }
      if (TargetUid != 0L) {
        output.WriteTag(32u);
        output.WriteInt64(TargetUid);
      }
      if ((int) Type != 0) {
        output.WriteTag(40u);
        output.WriteEnum((int) Type);
      }
    }
    
    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input or at a pushed limit, and unknown tags are
    /// skipped. Fields absent from the input keep their current values, and a repeated tag
    /// overwrites the earlier value, so a reused struct needs Clear before parsing.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8: {
            FromUid = input.ReadInt64();
            break;
          }
          case 16: {
            FromRealm = input.ReadInt32();
            break;
          }
          case 24: {
            FromServerID = input.ReadUInt32();
            break;
          }
          case 32: {
            TargetUid = input.ReadInt64();
            break;
          }
          case 40: {
            // The cast does no range check, so a number with no matching QueryRoleType member is
            // kept as that raw value.
            Type = (QueryRoleType) input.ReadEnum();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Builds indented, brace-wrapped multi-line text through MessageFormat. The enum prints its
    /// name followed by its numeric value in parentheses, and the closing brace goes on the last
    /// field's line.
    /// </summary>
    public override string ToString() {
      MessageFormat msg = new MessageFormat();
      msg.WriteLine("{");
      msg.Indent();
      msg.WriteLine("FromUid : " + FromUid+",");
      msg.WriteLine("FromRealm : " + FromRealm+",");
      msg.WriteLine("FromServerID : " + FromServerID+",");
      msg.WriteLine("TargetUid : " + TargetUid+",");
      msg.WriteLine("Type : " + Type+"("+(int)Type+") }");
      msg.Outdent();
      return msg.ToString();
    }

    public static StructMessageParser<SSPlayerQueryOfflineRoleReq> Parser = new StructMessageParser<SSPlayerQueryOfflineRoleReq>();
  }


  /// <summary>
  /// Holds a result code, an online flag, an embedded SSPlayerQueryOfflineRoleReq and two role
  /// records. Fields 2, 4 and 5 are embedded messages with a length prefix.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
  public struct SSPlayerQueryOfflineRoleRes : IStructMessage<SSPlayerQueryOfflineRoleRes> {
    public const int SizeOf = 646272;
    public CSErrCode Ret;

    /// <summary>
    /// Held by value, so the whole request lives inline in this struct and is copied and cleared
    /// with it.
    /// </summary>
    public SSPlayerQueryOfflineRoleReq CallBackReq;

    public bool TargetIsOnline;

    /// <summary>
    /// RoleBase and RoleData are embedded by value, which makes this struct large. Pass it by ref,
    /// as CopyFrom does, rather than by value.
    /// </summary>
    public DBRoleBase RoleBase;

    public DBRoleData RoleData;

  

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSPlayerQueryOfflineRoleRes";
    }

    /// <summary>
    /// An embedded message counts a tag byte, a length-prefix varint and its body, and it is
    /// skipped entirely when its own size is 0. Example: CallBackReq with only FromUid = 5 has a
    /// body of 1 + 1 = 2 bytes, which adds 1 + 2 + 1 = 4 bytes here.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if ((int) Ret != 0) {
        size += 1 + pb::WireFormat.ComputeEnumSize((int) Ret);
      }
      // The nested size is computed once for the presence test and again for the value. Nothing
      // changes between the two calls, so both give the same number.
      if (CallBackReq.CalculateSize() != 0) {
        int __Size__Call_Back_Req = CallBackReq.CalculateSize();
        size += 1 + __Size__Call_Back_Req + pb::WireFormat.ComputeLengthSize(__Size__Call_Back_Req);
      }
      if (TargetIsOnline != false) {
        size += 1 + pb::WireFormat.ComputeBoolSize(TargetIsOnline);
      }
      if (RoleBase.CalculateSize() != 0) {
        int __Size__Role_Base = RoleBase.CalculateSize();
        size += 1 + __Size__Role_Base + pb::WireFormat.ComputeLengthSize(__Size__Role_Base);
      }
      if (RoleData.CalculateSize() != 0) {
        int __Size__Role_Data = RoleData.CalculateSize();
        size += 1 + __Size__Role_Data + pb::WireFormat.ComputeLengthSize(__Size__Role_Data);
      }
      return size;
    }

    /// <summary>
    /// The nested structs are reset through their own Clear on every call, with no presence test
    /// first.
    /// </summary>
    public void Clear() {
      if ((int) Ret != 0) {
        Ret = CSErrCode.None;
      }
      CallBackReq.Clear();
      if(TargetIsOnline != false) {
        TargetIsOnline = false;
      }
      RoleBase.Clear();
      RoleData.Clear();
    }

    /// <summary>
    /// Nested records are copied through their own CopyFrom with ref on both sides, so the large
    /// nested structs are not copied through temporaries.
    /// </summary>
    public void CopyFrom(ref SSPlayerQueryOfflineRoleRes other) {
      Ret = other.Ret;
      CallBackReq.CopyFrom(ref other.CallBackReq);
      TargetIsOnline = other.TargetIsOnline;
      RoleBase.CopyFrom(ref other.RoleBase);
      RoleData.CopyFrom(ref other.RoleData);
    }
    
    /// <summary>
    /// Tags 18, 34 and 42 are fields 2, 4 and 5 with wire type 2 (length-delimited). The length
    /// written before each body comes from the same nested CalculateSize, so it matches the bytes
    /// the nested WriteTo then emits.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if ((int) Ret != 0) {
        output.WriteTag(8u);
        output.WriteEnum((int) Ret);
      }
      if (CallBackReq.CalculateSize() != 0) {
        output.WriteTag(18u);
        int __Size__Call_Back_Req = CallBackReq.CalculateSize();
        output.WriteLength(__Size__Call_Back_Req);
        CallBackReq.WriteTo(output);
      }
      if (TargetIsOnline != false) {
        output.WriteTag(24u);
        output.WriteBool(TargetIsOnline);
      }
      if (RoleBase.CalculateSize() != 0) {
        output.WriteTag(34u);
        int __Size__Role_Base = RoleBase.CalculateSize();
        output.WriteLength(__Size__Role_Base);
        RoleBase.WriteTo(output);
      }
      if (RoleData.CalculateSize() != 0) {
        output.WriteTag(42u);
        int __Size__Role_Data = RoleData.CalculateSize();
        output.WriteLength(__Size__Role_Data);
        RoleData.WriteTo(output);
      }
    }
    
    /// <summary>
    /// Each embedded message is read under a limit set to its length prefix, so its own ReadFrom
    /// loop stops at that boundary. The nested ReadFrom merges into the existing nested struct
    /// rather than replacing it.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8: {
            Ret = (CSErrCode) input.ReadEnum();
            break;
          }
          case 18: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            CallBackReq.ReadFrom(input);
            // If the input ran out before the announced length was used up, ReachedLimit is false
            // and TruncatedMessage is thrown.
            input.CheckReadEndOfStreamTag();
            // Check that all data was consumed
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            // Restores the outer limit so the outer loop resumes reading past the embedded
            // message. This happens only on the path where no exception was thrown.
            input.PopLimit(oldLimit);
            break;
          }
          case 24: {
            TargetIsOnline = input.ReadBool();
            break;
          }
          case 34: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            RoleBase.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that all data was consumed
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 42: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            RoleData.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that all data was consumed
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Nested structs print through their own ToString, which adds their own braces.
    /// </summary>
    public override string ToString() {
      MessageFormat msg = new MessageFormat();
      msg.WriteLine("{");
      msg.Indent();
      msg.WriteLine("Ret : " + Ret+"("+(int)Ret+"),");
      msg.WriteLine("CallBackReq : " + CallBackReq);
      msg.WriteLine("TargetIsOnline : " + TargetIsOnline+",");
      msg.WriteLine("RoleBase : " + RoleBase);
      msg.WriteLine("RoleData : " + RoleData);
      msg.Outdent();
      return msg.ToString();
    }

    public static StructMessageParser<SSPlayerQueryOfflineRoleRes> Parser = new StructMessageParser<SSPlayerQueryOfflineRoleRes>();
  }


  /// <summary>
  /// Carries a uid, a realm and a name held in a FixedStructString32. The name is field 3,
  /// length-delimited.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
  public struct SSPlayerSearchRoleDBByNameReq : IStructMessage<SSPlayerSearchRoleDBByNameReq> {
    public const int SizeOf = 88;
    public long FromUid;

    public int FromRealm;

    public FixedStructString32 TargetName;

  

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSPlayerSearchRoleDBByNameReq";
    }

    public int CalculateSize() {
      int size = 0;
      if (FromUid != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(FromUid);
      }
      if (FromRealm != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(FromRealm);
      }
      // The name counts as present when its Length is nonzero. Its size is the tag byte, a length
      // prefix and the bytes reported by TargetName.CalculateSize.
      if (TargetName.Length != 0) {
        int __Size__Target_Name = TargetName.CalculateSize();
        size += 1 + __Size__Target_Name + pb::WireFormat.ComputeLengthSize(__Size__Target_Name);
      }
      return size;
    }

    public void Clear() {
      if(FromUid != 0L) {
        FromUid = 0L;
      }
      if(FromRealm != 0) {
        FromRealm = 0;
      }
      TargetName.Clear();
    }

    public void CopyFrom(ref SSPlayerSearchRoleDBByNameReq other) {
      FromUid = other.FromUid;
      FromRealm = other.FromRealm;
      TargetName.CopyFrom(ref other.TargetName);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (FromUid != 0L) {
        output.WriteTag(8u);
        output.WriteInt64(FromUid);
      }
      if (FromRealm != 0) {
        output.WriteTag(16u);
        output.WriteInt32(FromRealm);
      }
      // Only tag 26 (field 3, wire type 2) is written here. The bytes after it come from
      // TargetName.WriteTo.
      if (TargetName.Length != 0) {
        output.WriteTag(26u);
        TargetName.WriteTo(output);
      }
    }
    
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8: {
            FromUid = input.ReadInt64();
            break;
          }
          case 16: {
            FromRealm = input.ReadInt32();
            break;
          }
          // A failure inside the string read is rethrown as InvalidProtocolBufferException naming
          // this field. Only the inner exception's message text is kept, not the exception object.
          case 26: {
            try {
              TargetName.ReadFrom(input);
            } catch(global::System.Exception __ex) {
              throw new pb::InvalidProtocolBufferException("proto message string field [SSPlayerSearchRoleDBByNameReq.TargetName] parse error, " + __ex.Message);
            }
            break;
          }
        }
      }
    }
    
    public override string ToString() {
      MessageFormat msg = new MessageFormat();
      msg.WriteLine("{");
      msg.Indent();
      msg.WriteLine("FromUid : " + FromUid+",");
      msg.WriteLine("FromRealm : " + FromRealm+",");
      msg.WriteLine("TargetName : \"" + TargetName + "\" }");
      msg.Outdent();
      return msg.ToString();
    }

    public static StructMessageParser<SSPlayerSearchRoleDBByNameReq> Parser = new StructMessageParser<SSPlayerSearchRoleDBByNameReq>();
  }


  /// <summary>
  /// Carries a uid, a list of uids in a RepeatedLong_32 and a result code as fields 1 to 3.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
  public struct SSPlayerSearchRoleDBByNameRes : IStructMessage<SSPlayerSearchRoleDBByNameRes> {
    public const int SizeOf = 280;
    public long FromUid;

    public RepeatedLong_32 TargetUid;

    public CSErrCode Ret;

  

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSPlayerSearchRoleDBByNameRes";
    }

    public int CalculateSize() {
      int size = 0;
      if (FromUid != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(FromUid);
      }
      // The outer code adds no tag byte of its own. The whole field's size comes from
      // TargetUid.CalculateSize(18u), where 18 is field 2 with wire type 2, and an empty list adds
      // nothing.
      if (TargetUid.GetCount() != 0) {
        size += TargetUid.CalculateSize(18u);
      }
      if ((int) Ret != 0) {
        size += 1 + pb::WireFormat.ComputeEnumSize((int) Ret);
      }
      return size;
    }

    public void Clear() {
      if(FromUid != 0L) {
        FromUid = 0L;
      }
      TargetUid.Clear();
      if ((int) Ret != 0) {
        Ret = CSErrCode.None;
      }
    }

    public void CopyFrom(ref SSPlayerSearchRoleDBByNameRes other) {
      FromUid = other.FromUid;
      TargetUid.CopyFrom(ref other.TargetUid);
      Ret = other.Ret;
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (FromUid != 0L) {
        output.WriteTag(8u);
        output.WriteInt64(FromUid);
      }
      if (TargetUid.GetCount() != 0) {
        // TargetUid receives the tag and writes the whole field itself. Nothing is written when
        // the list is empty.
        TargetUid.WriteTo(output, 18u);
      }
      if ((int) Ret != 0) {
        output.WriteTag(24u);
        output.WriteEnum((int) Ret);
      }
    }
    
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8: {
            FromUid = input.ReadInt64();
            break;
          }
          case 18: {
            // Reading is handed to TargetUid with the same tag 18 that WriteTo uses.
            TargetUid.ReadFrom(input, 18u);
            break;
          }
          case 24: {
            Ret = (CSErrCode) input.ReadEnum();
            break;
          }
        }
      }
    }
    
    public override string ToString() {
      MessageFormat msg = new MessageFormat();
      msg.WriteLine("{");
      msg.Indent();
      msg.WriteLine("FromUid : " + FromUid+",");
      msg.WriteLine("TargetUid : " + TargetUid+",");
      msg.WriteLine("Ret : " + Ret+"("+(int)Ret+") }");
      msg.Outdent();
      return msg.ToString();
    }

    public static StructMessageParser<SSPlayerSearchRoleDBByNameRes> Parser = new StructMessageParser<SSPlayerSearchRoleDBByNameRes>();
  }

  #endregion
}
#endregion Designer generated code
