/*
 * Carries two integer award values as fields 1 and 2 and converts them to and from protocol buffer
 * varints, writing only nonzero values. CalculateSize and WriteTo test the same conditions in the
 * same order, so the predicted length matches the written bytes, and ReadFrom maps tags 8 and 16
 * back onto the same fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  public struct DrawAwardData : IStructMessage<DrawAwardData>, IStructMessage {
    /// <summary>
    /// Equals the two 4-byte int fields, 4 + 4 = 8.
    /// </summary>
    public const int SizeOf = 8;
    public int RewardComms;
    public int GetUnlockAward;

    public int StructSizeof() { return SizeOf; }
    public string GetName(){
      return "DrawAwardData";
    }

    /// <summary>
    /// Example: RewardComms = 5 and GetUnlockAward = 0 give 1 tag byte + 1 varint byte = 2; both
    /// zero give 0.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RewardComms != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(RewardComms);
      }
      if (GetUnlockAward != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(GetUnlockAward);
      }
      return size;
    }

    public void Clear() {
      if (RewardComms != 0) {
        RewardComms = 0;
      }
      if (GetUnlockAward != 0) {
        GetUnlockAward = 0;
      }
    }

    public void CopyFrom(ref DrawAwardData other) {
      RewardComms = other.RewardComms;
      GetUnlockAward = other.GetUnlockAward;
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RewardComms != 0) {
        output.WriteTag(8);
        output.WriteInt32(RewardComms);
      }
      if (GetUnlockAward != 0) {
        output.WriteTag(16);
        output.WriteInt32(GetUnlockAward);
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0; absent fields keep their prior values, a repeated tag keeps
    /// the last value, and unknown tags are skipped.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RewardComms = input.ReadInt32();
            break;
          }
          case 16: {
            GetUnlockAward = input.ReadInt32();
            break;
          }
        }
      }
    }


    public static pb::StructMessageParser<DrawAwardData> Parser = new pb::StructMessageParser<DrawAwardData>();

    public override string ToString() {
      global::ProtoCSStruct.MessageFormat messageformat = new global::ProtoCSStruct.MessageFormat();
      messageformat.WriteLine("{");
      messageformat.Indent();
      messageformat.WriteLine("RewardComms : " + RewardComms + ",");
      // The closing brace is appended to the last field's line rather than written on its own.
      messageformat.WriteLine("GetUnlockAward : " + GetUnlockAward + " }");
      messageformat.Outdent();
      return messageformat.ToString();
    }
  }
}

#endregion Designer generated code
