/*
 * Carries the result record holding gained player experience, a nested drop record and reward
 * gold. The two integers are plain varints at fields 1 and 3, while DropData is embedded as a
 * length-delimited sub-message at field 2, so CalculateSize, WriteTo, ReadFrom, Clear and CopyFrom
 * each call into the nested struct's own method of the same name. WriteTo takes the length prefix
 * from the nested CalculateSize before writing the nested bytes, and ReadFrom bounds the nested
 * read with a stream limit that it pops again afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  /// <summary>
  ///剧情完成，战斗胜利的时候，返回给给玩家的信息
  /// </summary>
  public struct MainlandFinishOK : IStructMessage<MainlandFinishOK>, IStructMessage {
    public const int SizeOf = 4136;
    public int GainedPlayerExp;
    public CSMainlandDropOne DropData;
    public int RewardGold;
    public int StructSizeof() { return SizeOf; }

    public string GetName(){
      return "MainlandFinishOK";
    }

    public int CalculateSize() {
      int size = 0;
      if (GainedPlayerExp != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(GainedPlayerExp);
      }
      // A nested struct whose own size is 0 is left out entirely. Otherwise the cost is tag byte +
      // length prefix + body: a 200-byte body needs a two-byte length varint, giving 1 + 2 + 200 =
      // 203.
      if (DropData.CalculateSize() != 0) {
        int subsize = DropData.CalculateSize();
        size += 1 + subsize + pb::WireFormat.ComputeLengthSize(subsize);
      }
      if (RewardGold != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(RewardGold);
      }
      return size;
    }

    public void Clear() {
      if (GainedPlayerExp != 0) {
        GainedPlayerExp = 0;
      }
      // The nested struct resets through its own Clear instead of a zero check.
      DropData.Clear();
      if (RewardGold != 0) {
        RewardGold = 0;
      }
    }

    public void CopyFrom(ref MainlandFinishOK other) {
      GainedPlayerExp = other.GainedPlayerExp;
      DropData.CopyFrom(ref other.DropData);
      RewardGold = other.RewardGold;
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (GainedPlayerExp != 0) {
        output.WriteTag(8);
        output.WriteInt32(GainedPlayerExp);
      }
      // The prefix written must equal the byte count DropData.WriteTo then emits; both come from
      // the nested struct's state, which does not change between the calls.
      if (DropData.CalculateSize() != 0) {
        output.WriteTag(18);
        output.WriteLength(DropData.CalculateSize());
        DropData.WriteTo(output);
      }
      if (RewardGold != 0) {
        output.WriteTag(24);
        output.WriteInt32(RewardGold);
      }
    }

    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            GainedPlayerExp = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 with wire type 2. PushLimit caps reading at the declared length, so
          // the nested ReadFrom loop sees ReadTag return 0 at the end of the sub-message instead
          // of running on into the outer fields.
          case 18: {
              int length = input.ReadLength();
                    int oldLimit = input.PushLimit(length);
                   DropData.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Check that all of the declared input data was really read.
                    if (!input.ReachedLimit) {
                      // Raised when the nested read stopped before the declared length was used
                      // up.
                      throw pb::InvalidProtocolBufferException.TruncatedMessage();
                    }
                    // Restores the outer limit; it has to follow the nested read and the check, or
                    // the outer loop would stop at the sub-message's end and miss every field
                    // after it.
                    input.PopLimit(oldLimit);
					break;
          }
          case 24: {
            RewardGold = input.ReadInt32();
            break;
          }
        }
      }
    }


    public static pb::StructMessageParser<MainlandFinishOK> Parser = new pb::StructMessageParser<MainlandFinishOK>();

    public override string ToString() {
      global::ProtoCSStruct.MessageFormat messageformat = new global::ProtoCSStruct.MessageFormat();
      messageformat.WriteLine("{");
      messageformat.Indent();
      messageformat.WriteLine("GainedPlayerExp : " + GainedPlayerExp + ",");
      messageformat.WriteLine("DropData : " + DropData.ToString());
      messageformat.WriteLine("RewardGold : " + RewardGold + " }");
      messageformat.Outdent();
      return messageformat.ToString();
    }
  }
}

#endregion Designer generated code
