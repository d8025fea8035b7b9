/*
 * Defines a request and a response struct for a union operation, keyed by a role uid, a union id,
 * an operation type and one long parameter. Both follow the same cycle. CalculateSize and WriteTo
 * skip zero fields under identical tests, and ReadFrom consumes tags until the input ends,
 * skipping unknown ones. The response adds an int Ret as field 1, which moves the other four
 * fields to numbers 2 to 5. As a result, same-named fields use different tags in the two structs,
 * and one cannot be parsed as the other.
 */
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  #region Messages
  /// <summary>
  /// All four fields are varints in fields 1 to 4, with tags 8, 16, 24 and 32.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
  public struct SSUnionGmOpReq : IStructMessage<SSUnionGmOpReq> {
    public const int SizeOf = 32;
    public long RoleUid;

    public long UnionId;

    public UnionGMOpType OpType;

    public long Param1;

  

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSUnionGmOpReq";
    }

    /// <summary>
    /// Example: RoleUid = 1 and UnionId = 200 give (1 + 1) + (1 + 2) = 5 bytes, because 200 needs a
    /// two-byte varint. Zero fields add nothing.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RoleUid != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(RoleUid);
      }
      if (UnionId != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(UnionId);
      }
      if ((int) OpType != 0) {
        size += 1 + pb::WireFormat.ComputeEnumSize((int) OpType);
      }
      if (Param1 != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(Param1);
      }
      return size;
    }

    /// <summary>
    /// Each field is reset only when it is nonzero. OpType goes to UnionGMOpType.UnionOpTypeNone.
    /// </summary>
    public void Clear() {
      if(RoleUid != 0L) {
        RoleUid = 0L;
      }
      if(UnionId != 0L) {
        UnionId = 0L;
      }
      if ((int) OpType != 0) {
        OpType = UnionGMOpType.UnionOpTypeNone;
      }
      if(Param1 != 0L) {
        Param1 = 0L;
      }
    }

    public void CopyFrom(ref SSUnionGmOpReq other) {
      RoleUid = other.RoleUid;
      UnionId = other.UnionId;
      OpType = other.OpType;
      Param1 = other.Param1;
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoleUid != 0L) {
        output.WriteTag(8u);
        output.WriteInt64(RoleUid);
      }
      if (UnionId != 0L) {
        output.WriteTag(16u);
        output.WriteInt64(UnionId);
      }
      if ((int) OpType != 0) {
        output.WriteTag(24u);
        output.WriteEnum((int) OpType);
      }
      if (Param1 != 0L) {
        output.WriteTag(32u);
        output.WriteInt64(Param1);
      }
    }
    
    /// <summary>
    /// Unknown tags are skipped, and fields missing from the input keep their prior values. The
    /// enum is cast without a range check.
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
            RoleUid = input.ReadInt64();
            break;
          }
          case 16: {
            UnionId = input.ReadInt64();
            break;
          }
          case 24: {
            OpType = (UnionGMOpType) input.ReadEnum();
            break;
          }
          case 32: {
            Param1 = input.ReadInt64();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// OpType prints its name followed by its numeric value in parentheses. The closing brace goes
    /// on the Param1 line.
    /// </summary>
    public override string ToString() {
      MessageFormat msg = new MessageFormat();
      msg.WriteLine("{");
      msg.Indent();
      msg.WriteLine("RoleUid : " + RoleUid+",");
      msg.WriteLine("UnionId : " + UnionId+",");
      msg.WriteLine("OpType : " + OpType+"("+(int)OpType+"),");
      msg.WriteLine("Param1 : " + Param1+ " }");
      msg.Outdent();
      return msg.ToString();
    }

    public static StructMessageParser<SSUnionGmOpReq> Parser = new StructMessageParser<SSUnionGmOpReq>();
  }


  /// <summary>
  /// Ret is a plain int, not CSErrCode, written with WriteInt32 as field 1 (tag 8). The remaining
  /// fields follow at tags 16 to 40.
  /// </summary>
  [global::System.Serializable, global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
  public struct SSUnionGmOpRes : IStructMessage<SSUnionGmOpRes> {
    public const int SizeOf = 40;
    public int Ret;

    public long RoleUid;

    public long UnionId;

    public UnionGMOpType OpType;

    public long Param1;

  

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSUnionGmOpRes";
    }

    /// <summary>
    /// A negative Ret is sign-extended to 64 bits as an int32 varint and takes 10 bytes. For
    /// example, Ret = -1 costs 1 + 10 = 11 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Ret != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Ret);
      }
      if (RoleUid != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(RoleUid);
      }
      if (UnionId != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(UnionId);
      }
      if ((int) OpType != 0) {
        size += 1 + pb::WireFormat.ComputeEnumSize((int) OpType);
      }
      if (Param1 != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(Param1);
      }
      return size;
    }

    public void Clear() {
      if(Ret != 0) {
        Ret = 0;
      }
      if(RoleUid != 0L) {
        RoleUid = 0L;
      }
      if(UnionId != 0L) {
        UnionId = 0L;
      }
      if ((int) OpType != 0) {
        OpType = UnionGMOpType.UnionOpTypeNone;
      }
      if(Param1 != 0L) {
        Param1 = 0L;
      }
    }

    public void CopyFrom(ref SSUnionGmOpRes other) {
      Ret = other.Ret;
      RoleUid = other.RoleUid;
      UnionId = other.UnionId;
      OpType = other.OpType;
      Param1 = other.Param1;
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (Ret != 0) {
        output.WriteTag(8u);
        output.WriteInt32(Ret);
      }
      if (RoleUid != 0L) {
        output.WriteTag(16u);
        output.WriteInt64(RoleUid);
      }
      if (UnionId != 0L) {
        output.WriteTag(24u);
        output.WriteInt64(UnionId);
      }
      if ((int) OpType != 0) {
        output.WriteTag(32u);
        output.WriteEnum((int) OpType);
      }
      if (Param1 != 0L) {
        output.WriteTag(40u);
        output.WriteInt64(Param1);
      }
    }
    
    /// <summary>
    /// The tags here differ from SSUnionGmOpReq: 8 is Ret, 16 RoleUid, 24 UnionId, 32 OpType and 40
    /// Param1.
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
            Ret = input.ReadInt32();
            break;
          }
          case 16: {
            RoleUid = input.ReadInt64();
            break;
          }
          case 24: {
            UnionId = input.ReadInt64();
            break;
          }
          case 32: {
            OpType = (UnionGMOpType) input.ReadEnum();
            break;
          }
          case 40: {
            Param1 = input.ReadInt64();
            break;
          }
        }
      }
    }
    
    public override string ToString() {
      MessageFormat msg = new MessageFormat();
      msg.WriteLine("{");
      msg.Indent();
      msg.WriteLine("Ret : " + Ret+",");
      msg.WriteLine("RoleUid : " + RoleUid+",");
      msg.WriteLine("UnionId : " + UnionId+",");
      msg.WriteLine("OpType : " + OpType+"("+(int)OpType+"),");
      msg.WriteLine("Param1 : " + Param1+ " }");
      msg.Outdent();
      return msg.ToString();
    }

    public static StructMessageParser<SSUnionGmOpRes> Parser = new StructMessageParser<SSUnionGmOpRes>();
  }

  #endregion
}
#endregion Designer generated code
