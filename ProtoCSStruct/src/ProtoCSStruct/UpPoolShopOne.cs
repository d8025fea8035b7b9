/*
 * Holds one limited-pool shop: pool id, begin and end times, an embedded shop record, award and
 * draw counters, a draw group id and wish values, as protocol buffer fields 1 to 10. Nine fields
 * are plain varints written only when nonzero. ShopData at field 4 is a length-delimited
 * sub-message, so sizing, writing, reading, clearing and copying all call into OneShopData's own
 * methods, which in turn reach its collections. WriteTo takes the length prefix from
 * ShopData.CalculateSize, and ReadFrom confines the nested read to that length with PushLimit and
 * restores the outer limit afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  //单个up池商店数据
  public struct UpPoolShopOne : IStructMessage<UpPoolShopOne>, IStructMessage {
    public const int SizeOf = 1160;
    public int UpPoolId;
    public long BeginTime;
    public long EndTime;
    /// <summary>
    /// Field 4, embedded with tag 34 = 4 × 8 + 2.
    /// </summary>
    public OneShopData ShopData;
    public int GetAward;
    public int TodayDrawTimes;
    public int TotalDrawTimes;
    public int DrawIndesGroupId;
    public int WishHeroId;
    public int WishValue;

    public int StructSizeof() { return SizeOf;}

    public string GetName(){
      return "UpPoolShopOne";
    }

    /// <summary>
    /// Adds one tag byte plus the varint body for each nonzero scalar. ShopData is measured by its
    /// own CalculateSize; at 0 the field is left out, otherwise it costs 1 + length-prefix bytes +
    /// body. Example: UpPoolId 7, a 10-byte ShopData and WishValue 100 give (1 + 1) + (1 + 1 + 10)
    /// + (1 + 1) = 15.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (UpPoolId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(UpPoolId);
      }
      if (BeginTime != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(BeginTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(EndTime);
      }
      if (ShopData.CalculateSize() != 0) {
        int subsize = ShopData.CalculateSize();
        size += 1 + subsize + pb::WireFormat.ComputeLengthSize(subsize);
      }
      if (GetAward != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(GetAward);
      }
      if (TodayDrawTimes != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(TodayDrawTimes);
      }
      if (TotalDrawTimes != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(TotalDrawTimes);
      }
      if (DrawIndesGroupId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(DrawIndesGroupId);
      }
      if (WishHeroId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(WishHeroId);
      }
      if (WishValue != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(WishValue);
      }
      return size;
    }

    public void Clear() {
      if (UpPoolId != 0) {
        UpPoolId = 0;
      }
      if (BeginTime != 0L) {
        BeginTime = 0L;
      }
      if (EndTime != 0L) {
        EndTime = 0L;
      }
      // The embedded shop resets through its own Clear, which also empties its collections.
      ShopData.Clear();
      if (GetAward != 0) {
        GetAward = 0;
      }
      if (TodayDrawTimes != 0) {
        TodayDrawTimes = 0;
      }
      if (TotalDrawTimes != 0) {
        TotalDrawTimes = 0;
      }
      if (DrawIndesGroupId != 0) {
        DrawIndesGroupId = 0;
      }
      if (WishHeroId != 0) {
        WishHeroId = 0;
      }
      if (WishValue != 0) {
        WishValue = 0;
      }
    }

    public void CopyFrom(ref UpPoolShopOne other) {
      UpPoolId = other.UpPoolId;
      BeginTime = other.BeginTime;
      EndTime = other.EndTime;
      ShopData.CopyFrom(ref other.ShopData);
      GetAward = other.GetAward;
      TodayDrawTimes = other.TodayDrawTimes;
      TotalDrawTimes = other.TotalDrawTimes;
      DrawIndesGroupId = other.DrawIndesGroupId;
      WishHeroId = other.WishHeroId;
      WishValue = other.WishValue;
    }

    /// <summary>
    /// Tags 8 to 80 cover fields 1 to 10 in order; only 34 uses wire type 2, the rest are varints.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (UpPoolId != 0) {
        output.WriteTag(8);
        output.WriteInt32(UpPoolId);
      }
      if (BeginTime != 0L) {
        output.WriteTag(16);
        output.WriteInt64(BeginTime);
      }
      if (EndTime != 0L) {
        output.WriteTag(24);
        output.WriteInt64(EndTime);
      }
      // The length goes out before the body because readers use it to find where the nested shop
      // ends.
      if (ShopData.CalculateSize() != 0) {
        output.WriteTag(34);
        output.WriteLength(ShopData.CalculateSize());
        ShopData.WriteTo(output);
      }
      if (GetAward != 0) {
        output.WriteTag(40);
        output.WriteInt32(GetAward);
      }
      if (TodayDrawTimes != 0) {
        output.WriteTag(48);
        output.WriteInt32(TodayDrawTimes);
      }
      if (TotalDrawTimes != 0) {
        output.WriteTag(56);
        output.WriteInt32(TotalDrawTimes);
      }
      if (DrawIndesGroupId != 0) {
        output.WriteTag(64);
        output.WriteInt32(DrawIndesGroupId);
      }
      if (WishHeroId != 0) {
        output.WriteTag(72);
        output.WriteInt32(WishHeroId);
      }
      if (WishValue != 0) {
        output.WriteTag(80);
        output.WriteInt32(WishValue);
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0; fields missing from the input keep their prior values and
    /// unknown tags are skipped.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UpPoolId = input.ReadInt32();
            break;
          }
          case 16: {
            BeginTime = input.ReadInt64();
            break;
          }
          case 24: {
            EndTime = input.ReadInt64();
            break;
          }
          case 34: {
              // ReadLength gives the nested byte count, and PushLimit restricts the stream to it,
              // so ShopData.ReadFrom, which loops until ReadTag returns 0, stops at the end of the
              // sub-message; its collections are read inside the same limit.
              int length = input.ReadLength();
                    int oldLimit = input.PushLimit(length);
                   ShopData.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Check that all of the declared input data was really read.
                    if (!input.ReachedLimit) {
                      // Raised when ShopData stopped before the declared length was consumed.
                      throw pb::InvalidProtocolBufferException.TruncatedMessage();
                    }
                    // Has to come after the check; without it the outer loop would meet the nested
                    // limit as the end of input and miss every field that follows.
                    input.PopLimit(oldLimit);
					break;
          }
          case 40: {
            GetAward = input.ReadInt32();
            break;
          }
          case 48: {
            TodayDrawTimes = input.ReadInt32();
            break;
          }
          case 56: {
            TotalDrawTimes = input.ReadInt32();
            break;
          }
          case 64: {
            DrawIndesGroupId = input.ReadInt32();
            break;
          }
          case 72: {
            WishHeroId = input.ReadInt32();
            break;
          }
          case 80: {
            WishValue = input.ReadInt32();
            break;
          }
        }
      }
    }


    public static pb::StructMessageParser<UpPoolShopOne> Parser = new pb::StructMessageParser<UpPoolShopOne>();

    public override string ToString() {
      global::ProtoCSStruct.MessageFormat messageformat = new global::ProtoCSStruct.MessageFormat();
      messageformat.WriteLine("{");
      messageformat.Indent();
      messageformat.WriteLine("UpPoolId : " + UpPoolId + ",");
      messageformat.WriteLine("BeginTime : " + BeginTime + ",");
      messageformat.WriteLine("EndTime : " + EndTime + ",");
      // ShopData's multi-line text goes in without a trailing comma.
      messageformat.WriteLine("ShopData : " + ShopData);
      messageformat.WriteLine("GetAward : " + GetAward + ",");
      messageformat.WriteLine("TodayDrawTimes : " + TodayDrawTimes + ",");
      messageformat.WriteLine("TotalDrawTimes : " + TotalDrawTimes + ",");
      messageformat.WriteLine("DrawIndesGroupId : " + DrawIndesGroupId + ",");
      messageformat.WriteLine("WishHeroId : " + WishHeroId + ",");
      messageformat.WriteLine("WishValue : " + WishValue + " }");
      messageformat.Outdent();
      return messageformat.ToString();
    }
  }
}

#endregion Designer generated code
