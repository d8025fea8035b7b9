/*
 * Represents one goods slot with an index, a position, a quantity and a current purchase count,
 * serialized as protocol buffer varint fields 1 to 4 with tags 8, 16, 24 and 32. CalculateSize and
 * WriteTo share the same nonzero checks, so the predicted length equals the written bytes, and
 * ReadFrom maps the same tags back to the fields in any order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  //单个商品
  public struct OneGridGoods : IStructMessage<OneGridGoods>, IStructMessage {
    /// <summary>
    /// Equals four 4-byte int fields, 4 × 4 = 16.
    /// </summary>
    public const int SizeOf = 16;
    public int GoodsIndex;
    public int GoodsPos;
    public int GoodsNum;
    public int CurBuyTimes;

    public int StructSizeof() { return SizeOf;}

    public string GetName(){
      return "OneGridGoods";
    }


    /// <summary>
    /// Example: GoodsIndex 2, GoodsPos 0, GoodsNum 1 and CurBuyTimes 130 give (1 + 1) + (1 + 1) +
    /// (1 + 2) = 7 bytes; GoodsPos 0 is not counted, and 130 needs two varint bytes because it is
    /// at least 128.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (GoodsIndex != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(GoodsIndex);
      }
      if (GoodsPos != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(GoodsPos);
      }
      if (GoodsNum != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(GoodsNum);
      }
      if (CurBuyTimes != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(CurBuyTimes);
      }
      return size;
    }

    /// <summary>
    /// Leaves all four fields at zero, which CalculateSize measures as 0 bytes and WriteTo writes
    /// as nothing.
    /// </summary>
    public void Clear() {
      if (GoodsIndex != 0) {
        GoodsIndex = 0;
      }
      if (GoodsPos != 0) {
        GoodsPos = 0;
      }
      if (GoodsNum != 0) {
        GoodsNum = 0;
      }
      if (CurBuyTimes != 0) {
        CurBuyTimes = 0;
      }
    }

    public void CopyFrom(ref OneGridGoods other) {
      GoodsIndex = other.GoodsIndex;
      GoodsPos = other.GoodsPos;
      GoodsNum = other.GoodsNum;
      CurBuyTimes = other.CurBuyTimes;
    }

    /// <summary>
    /// Tags are the field number times eight with wire type 0; they must stay in step with
    /// ReadFrom's cases.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (GoodsIndex != 0) {
        output.WriteTag(8);
        output.WriteInt32(GoodsIndex);
      }
      if (GoodsPos != 0) {
        output.WriteTag(16);
        output.WriteInt32(GoodsPos);
      }
      if (GoodsNum != 0) {
        output.WriteTag(24);
        output.WriteInt32(GoodsNum);
      }
      if (CurBuyTimes != 0) {
        output.WriteTag(32);
        output.WriteInt32(CurBuyTimes);
      }
    }

    /// <summary>
    /// Unknown or mismatched tags are skipped; a missing field keeps its earlier value, and a
    /// repeated tag keeps the last value read.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            GoodsIndex = input.ReadInt32();
            break;
          }
          case 16: {
            GoodsPos = input.ReadInt32();
            break;
          }
          case 24: {
            GoodsNum = input.ReadInt32();
            break;
          }
          case 32: {
            CurBuyTimes = input.ReadInt32();
            break;
          }
        }
      }
    }


    /// <summary>
    /// A single parser instance reached through this static field by every caller.
    /// </summary>
    public static pb::StructMessageParser<OneGridGoods> Parser = new pb::StructMessageParser<OneGridGoods>();

    /// <summary>
    /// Produces a brace-wrapped, indented listing with the closing brace on the last field's line.
    /// </summary>
    public override string ToString() {
      global::ProtoCSStruct.MessageFormat messageformat = new global::ProtoCSStruct.MessageFormat();
      messageformat.WriteLine("{");
      messageformat.Indent();
      messageformat.WriteLine("GoodsIndex : " + GoodsIndex + ",");
      messageformat.WriteLine("GoodsPos : " + GoodsPos + ",");
      messageformat.WriteLine("GoodsNum : " + GoodsNum + ",");
      messageformat.WriteLine("CurBuyTimes : " + CurBuyTimes + " }");
      messageformat.Outdent();
      return messageformat.ToString();
    }
  }
}

#endregion Designer generated code
