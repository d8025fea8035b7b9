/*
 * Holds a two-int message as a value type and turns it into protobuf wire bytes and back.
 * CalculateSize and WriteTo apply the same rule, leaving out any zero field, so the predicted size
 * matches the bytes written. BattleRoleBriefInfo embeds this struct and omits it when
 * CalculateSize is zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  #region Messages
  public struct BattleCommanderBriefInfo: IStructMessage<BattleCommanderBriefInfo>
  {
    /// <summary>
    /// A fixed constant returned by StructSizeof. It equals two 4-byte ints and is not the encoded
    /// size.
    /// </summary>
    public const int SizeOf = 8;

    public int DescId;
    public int Level;
    
    public int StructSizeof() { return BattleCommanderBriefInfo.SizeOf; }
    public string GetName() { return "BattleCommanderBriefInfo"; }

    /// <summary>
    /// Each present field costs a one-byte tag plus the varint of its value. DescId 300 and Level 0
    /// give 1 + 2 = 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (DescId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(DescId);
      }
      if (Level != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Level);
      }
      return size;
    }

    public void Clear() {
      if (DescId != 0) {
        DescId = 0;
      }
      if (Level != 0) {
        Level = 0;
      }
    }

    public void CopyFrom(ref BattleCommanderBriefInfo other) {
      DescId = other.DescId;
      Level = other.Level;
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (DescId != 0) {
        output.WriteTag(8);
        output.WriteInt32(DescId);
      }
      if (Level != 0) {
        output.WriteTag(16);
        output.WriteInt32(Level);
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 and skips unknown tags. Fields missing from the input keep
    /// their old values, so call Clear first for a fresh parse.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          DescId = input.ReadInt32();
          break;
        }
        case 16: {
          Level = input.ReadInt32();
          break;
        }
      }
    }
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("DescId : " + DescId.ToString() + ",");
      format.WriteLine("Level : " + Level.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<BattleCommanderBriefInfo> Parser = new StructMessageParser<BattleCommanderBriefInfo>();
  }
  #endregion
}

#endregion Designer generated code
