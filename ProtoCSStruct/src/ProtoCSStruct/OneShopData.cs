/*
 * Holds one shop's state: an id, two repeated lists, refresh counters and timestamps, and a goods
 * group id, encoded as protocol buffer fields 1 and 3 to 8. Scalar fields are varints written only
 * when nonzero. The two repeated fields receive their tags, 26 and 66, and handle their own
 * sizing, writing and reading, so this struct only checks their counts and forwards the calls.
 * UpPoolShopOne embeds one of these as a nested message and reads it inside a stream limit.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  //data for db
  //单个商店数据
  public struct OneShopData : IStructMessage<OneShopData>, IStructMessage {
    public const int SizeOf = 1112;
    public int ShopId;
    /// <summary>
    /// Field 3, length-delimited: tag 26 = 3 × 8 + 2.
    /// </summary>
    public RepeatedOneGridGoods_64 GridGoods;
    public long LastAutoRefreshTime;
    public int HandrefreshTimes;
    public long LastHandRefreshTime;
    public int GoodsGroupId;
    /// <summary>
    /// Field 8, length-delimited: tag 66 = 8 × 8 + 2.
    /// </summary>
    public RepeatedIDValue32_4 LimitGoodsData;
    public int StructSizeof() { return SizeOf;}

    public string GetName(){
      return "OneShopData";
    }

    /// <summary>
    /// Collections add to the total only when they hold entries, and their cost, tag bytes
    /// included, comes from the collection itself. Example: ShopId = 3 with both collections empty
    /// and all other fields zero gives 1 + 1 = 2 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ShopId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(ShopId);
      }
      if (GridGoods.GetCount() != 0) {
        size += GridGoods.CalculateSize(26);
      }
      if (LastAutoRefreshTime != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(LastAutoRefreshTime);
      }
      if (HandrefreshTimes != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(HandrefreshTimes);
      }
      if (LastHandRefreshTime != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(LastHandRefreshTime);
      }
      if (GoodsGroupId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(GoodsGroupId);
      }
      if (LimitGoodsData.GetCount() != 0) {
        size += LimitGoodsData.CalculateSize(66);
      }
      return size;
    }

    /// <summary>
    /// Both collections are emptied through their own Clear; the scalar fields go to zero.
    /// </summary>
    public void Clear() {
      if (ShopId != 0) {
        ShopId = 0;
      }
        GridGoods.Clear();
      if (LastAutoRefreshTime != 0L) {
        LastAutoRefreshTime = 0L;
      }
      if (HandrefreshTimes != 0) {
        HandrefreshTimes = 0;
      }
      if (LastHandRefreshTime != 0L) {
        LastHandRefreshTime = 0L;
      }
      if (GoodsGroupId != 0) {
        GoodsGroupId = 0;
      }
        LimitGoodsData.Clear();
    }

    /// <summary>
    /// Collections copy through their own CopyFrom, taking the source by reference; scalars are
    /// assigned directly.
    /// </summary>
    public void CopyFrom(ref OneShopData other) {
      ShopId = other.ShopId;
        GridGoods.CopyFrom(ref other.GridGoods);
      LastAutoRefreshTime = other.LastAutoRefreshTime;
      HandrefreshTimes = other.HandrefreshTimes;
      LastHandRefreshTime = other.LastHandRefreshTime;
      GoodsGroupId = other.GoodsGroupId;
        LimitGoodsData.CopyFrom(ref other.LimitGoodsData);
    }

    /// <summary>
    /// No field uses number 2, so the written order runs 1, 3, 4, 5, 6, 7, 8; the time fields use
    /// int64 varints.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ShopId != 0) {
        output.WriteTag(8);
        output.WriteInt32(ShopId);
      }
      if (GridGoods.GetCount() != 0) {
         GridGoods.WriteTo(output,26);
      }
      if (LastAutoRefreshTime != 0L) {
        output.WriteTag(32);
        output.WriteInt64(LastAutoRefreshTime);
      }
      if (HandrefreshTimes != 0) {
        output.WriteTag(40);
        output.WriteInt32(HandrefreshTimes);
      }
      if (LastHandRefreshTime != 0L) {
        output.WriteTag(48);
        output.WriteInt64(LastHandRefreshTime);
      }
      if (GoodsGroupId != 0) {
        output.WriteTag(56);
        output.WriteInt32(GoodsGroupId);
      }
      if (LimitGoodsData.GetCount() != 0) {
         LimitGoodsData.WriteTo(output,66);
      }
    }

    /// <summary>
    /// Each tag 26 or 66 hands control to the matching collection, which can be called several
    /// times in one message; scalar tags overwrite earlier values, and fields not present keep what
    /// the struct held.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ShopId = input.ReadInt32();
            break;
          }
          case 26: {
            GridGoods.ReadFrom(input,26);
            break;
          }
          case 32: {
            LastAutoRefreshTime = input.ReadInt64();
            break;
          }
          case 40: {
            HandrefreshTimes = input.ReadInt32();
            break;
          }
          case 48: {
            LastHandRefreshTime = input.ReadInt64();
            break;
          }
          case 56: {
            GoodsGroupId = input.ReadInt32();
            break;
          }
          case 66: {
            LimitGoodsData.ReadFrom(input,66);
            break;
          }
        }
      }
    }


    public static pb::StructMessageParser<OneShopData> Parser = new pb::StructMessageParser<OneShopData>();

    public override string ToString() {
      global::ProtoCSStruct.MessageFormat messageformat = new global::ProtoCSStruct.MessageFormat();
      messageformat.WriteLine("{");
      messageformat.Indent();
      messageformat.WriteLine("ShopId : " + ShopId + ",");
      messageformat.WriteLine("GridGoods : " + GridGoods + ",");
      messageformat.WriteLine("LastAutoRefreshTime : " + LastAutoRefreshTime + ",");
      messageformat.WriteLine("HandrefreshTimes : " + HandrefreshTimes + ",");
      messageformat.WriteLine("LastHandRefreshTime : " + LastHandRefreshTime + ",");
      messageformat.WriteLine("GoodsGroupId : " + GoodsGroupId + ",");
      messageformat.WriteLine("LimitGoodsData : " + LimitGoodsData + " }");
      messageformat.Outdent();
      return messageformat.ToString();
    }
  }
}

#endregion Designer generated code
