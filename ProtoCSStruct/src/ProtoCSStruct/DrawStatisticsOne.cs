/*
 * Stores an id and count pair as fields 1 and 2 and moves it between the struct and protocol
 * buffer bytes. Both fields are left out when zero, so a pair with Id 0 and Count 0 serializes to
 * no bytes at all and, read into a cleared struct, comes back as the same zero pair.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  //该结构体保证序列化长度固定
  //===========数据库结构========================
  public struct DrawStatisticsOne : IStructMessage<DrawStatisticsOne>, IStructMessage {
    /// <summary>
    /// Equals the two 4-byte int fields, 4 + 4 = 8.
    /// </summary>
    public const int SizeOf = 8;
    public int Id;
    public int Count;

    public int StructSizeof() { return SizeOf; }
    public string GetName(){
      return "DrawStatisticsOne";
    }

    /// <summary>
    /// Example: Id = 200 and Count = 1 give (1 + 2) + (1 + 1) = 5 bytes, since 200 is at least 128
    /// and needs two varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Id);
      }
      if (Count != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Count);
      }
      return size;
    }

    public void Clear() {
      if (Id != 0) {
        Id = 0;
      }
      if (Count != 0) {
        Count = 0;
      }
    }

    public void CopyFrom(ref DrawStatisticsOne other) {
      Id = other.Id;
      Count = other.Count;
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteTag(8);
        output.WriteInt32(Id);
      }
      if (Count != 0) {
        output.WriteTag(16);
        output.WriteInt32(Count);
      }
    }

    /// <summary>
    /// A second occurrence of a tag overwrites the first; anything other than tags 8 and 16 is
    /// skipped, and fields not present keep their earlier values.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

    public static pb::StructMessageParser<DrawStatisticsOne> Parser = new pb::StructMessageParser<DrawStatisticsOne>();

    public override string ToString() {
      global::ProtoCSStruct.MessageFormat messageformat = new global::ProtoCSStruct.MessageFormat();
      messageformat.WriteLine("{");
      messageformat.Indent();
      messageformat.WriteLine("Id : " + Id + ",");
      messageformat.WriteLine("Count : " + Count + " }");
      messageformat.Outdent();
      return messageformat.ToString();
    }
  }
}


#endregion Designer generated code
