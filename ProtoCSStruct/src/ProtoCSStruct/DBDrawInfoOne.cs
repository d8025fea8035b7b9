/*
 * Holds one draw record as a value-type message and converts it to and from the protocol buffer
 * wire format. CalculateSize and WriteTo walk the same six fields in the same order with the same
 * zero checks, so the counted length always matches the bytes WriteTo emits. ReadFrom accepts the
 * fields in any order and skips tags it does not know. The fields use numbers 1, 2, 3, 6, 7 and 8,
 * with nothing at 4 or 5. Clear, CopyFrom and ToString work field by field and share no state
 * beyond the struct itself.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  //配置文件保障该消息序列化大小为指定大小
  public struct DBDrawInfoOne : IStructMessage<DBDrawInfoOne>, IStructMessage {
    /// <summary>
    /// Returned by StructSizeof as a fixed constant; it is not the result of CalculateSize, which
    /// changes with the field values.
    /// </summary>
    public const int SizeOf = 32;
    public long LastDrawTime;
    public int TodayDrawTimes;
    public int DrawTimes;
    public int DrawIndexGroupId;
    public DrawType Type;
    public int SubType;
    public int StructSizeof() { return SizeOf;}

    public string GetName(){
      return "DBDrawInfoOne";
    }

    /// <summary>
    /// Each nonzero field costs one tag byte plus its varint body, and zero fields cost nothing, so
    /// a cleared struct measures 0. Example: LastDrawTime = 300 needs a two-byte varint, adding 1 +
    /// 2 = 3 bytes; with DrawTimes = 5 as well, the total is 3 + (1 + 1) = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (LastDrawTime != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(LastDrawTime);
      }
      if (TodayDrawTimes != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(TodayDrawTimes);
      }
      if (DrawTimes != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(DrawTimes);
      }
      if (DrawIndexGroupId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(DrawIndexGroupId);
      }
      // None counts as the default here, so it is left out exactly like a zero integer.
      if (Type != global::ProtoCSStruct.DrawType.None) {
        size += 1 + pb::WireFormat.ComputeEnumSize((int) Type);
      }
      if (SubType != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(SubType);
      }
      return size;
    }

    /// <summary>
    /// Puts every field back to zero or None, the state in which WriteTo writes nothing and
    /// CalculateSize returns 0.
    /// </summary>
    public void Clear() {
      if (LastDrawTime != 0L) {
        LastDrawTime = 0L;
      }
      if (TodayDrawTimes != 0) {
        TodayDrawTimes = 0;
      }
      if (DrawTimes != 0) {
        DrawTimes = 0;
      }
      if (DrawIndexGroupId != 0) {
        DrawIndexGroupId = 0;
      }
      if (Type != global::ProtoCSStruct.DrawType.None) {
        Type = global::ProtoCSStruct.DrawType.None;
      }
      if (SubType != 0) {
        SubType = 0;
      }
    }

    public void CopyFrom(ref DBDrawInfoOne other) {
      LastDrawTime = other.LastDrawTime;
      TodayDrawTimes = other.TodayDrawTimes;
      DrawTimes = other.DrawTimes;
      DrawIndexGroupId = other.DrawIndexGroupId;
      Type = other.Type;
      SubType = other.SubType;
    }

    /// <summary>
    /// Each tag is the field number times eight plus wire type 0 (varint), so 8 is field 1 and 48
    /// is field 6. A changed tag here needs the same change in ReadFrom and CalculateSize keeps its
    /// one-byte cost only while tags stay below 128.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (LastDrawTime != 0L) {
        output.WriteTag(8);
        output.WriteInt64(LastDrawTime);
      }
      if (TodayDrawTimes != 0) {
        output.WriteTag(16);
        output.WriteInt32(TodayDrawTimes);
      }
      if (DrawTimes != 0) {
        output.WriteTag(24);
        output.WriteInt32(DrawTimes);
      }
      if (DrawIndexGroupId != 0) {
        output.WriteTag(48);
        output.WriteInt32(DrawIndexGroupId);
      }
      if (Type != global::ProtoCSStruct.DrawType.None) {
        output.WriteTag(56);
        output.WriteEnum((int) Type);
      }
      if (SubType != 0) {
        output.WriteTag(64);
        output.WriteInt32(SubType);
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input. Nothing is reset first, so fields missing
    /// from the input keep the values the struct already held, and a tag that appears twice leaves
    /// the later value.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including a known field number sent with another wire type, is
            // consumed and ignored.
            input.SkipLastField();
            break;
          case 8: {
            LastDrawTime = input.ReadInt64();
            break;
          }
          case 16: {
            TodayDrawTimes = input.ReadInt32();
            break;
          }
          case 24: {
            DrawTimes = input.ReadInt32();
            break;
          }
          case 48: {
            DrawIndexGroupId = input.ReadInt32();
            break;
          }
          case 56: {
            Type = (global::ProtoCSStruct.DrawType) input.ReadEnum();
            break;
          }
          case 64: {
            SubType = input.ReadInt32();
            break;
          }
        }
      }
    }


    /// <summary>
    /// A single parser instance reached through this static field by every caller.
    /// </summary>
    public static pb::StructMessageParser<DBDrawInfoOne> Parser = new pb::StructMessageParser<DBDrawInfoOne>();

    public override string ToString() {
      global::ProtoCSStruct.MessageFormat messageformat = new global::ProtoCSStruct.MessageFormat();
      messageformat.WriteLine("{");
      messageformat.Indent();
      messageformat.WriteLine("LastDrawTime : " + LastDrawTime + ",");
      messageformat.WriteLine("TodayDrawTimes : " + TodayDrawTimes + ",");
      messageformat.WriteLine("DrawTimes : " + DrawTimes + ",");
      messageformat.WriteLine("DrawIndexGroupId : " + DrawIndexGroupId + ",");
      // Prints the enum's name followed by its numeric value in parentheses.
      messageformat.WriteLine("Type : " + Type + "(" + (int) Type + "),");
      messageformat.WriteLine("SubType : " + SubType + " }");
      messageformat.Outdent();
      return messageformat.ToString();
    }
  }
}

#endregion Designer generated code
