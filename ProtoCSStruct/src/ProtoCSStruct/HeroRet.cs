/*
 * Carries a hero's serial number, level, current experience and gained experience as fields 1 to
 * 4, encoded as protocol buffer varints with tags 8, 16, 24 and 32. CalculateSize and WriteTo
 * visit the fields in that order under the same nonzero checks, so the size they agree on is what
 * a reader gets. ReadFrom maps the same tags back in any order. CopyFrom and Clear touch all four
 * fields directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  //英雄经验结构
  public struct HeroRet : IStructMessage<HeroRet>, IStructMessage {
    /// <summary>
    /// Equals four 4-byte int fields, 4 × 4 = 16.
    /// </summary>
    public const int SizeOf = 16;
    public int SerialNum;
    public int Level;
    public int CurExp;
    public int GainedExp;
    public int StructSizeof() { return SizeOf;}

    public string GetName(){
      return "HeroRet";
    }

    /// <summary>
    /// Each nonzero field costs its one tag byte plus the varint length of its value. Example:
    /// Level = 10 and CurExp = 150 give (1 + 1) + (1 + 2) = 5 bytes, with SerialNum and GainedExp
    /// at 0 adding nothing.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (SerialNum != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(SerialNum);
      }
      if (Level != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Level);
      }
      if (CurExp != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(CurExp);
      }
      if (GainedExp != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(GainedExp);
      }
      return size;
    }

    public void Clear() {
      if (SerialNum != 0) {
        SerialNum = 0;
      }
      if (Level != 0) {
        Level = 0;
      }
      if (CurExp != 0) {
        CurExp = 0;
      }
      if (GainedExp != 0) {
        GainedExp = 0;
      }
    }

    public void CopyFrom(ref HeroRet other) {
      SerialNum = other.SerialNum;
      Level = other.Level;
      CurExp = other.CurExp;
      GainedExp = other.GainedExp;
    }

    /// <summary>
    /// The order here fixes the byte order of the output; ReadFrom handles the tags in whatever
    /// order they arrive.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SerialNum != 0) {
        output.WriteTag(8);
        output.WriteInt32(SerialNum);
      }
      if (Level != 0) {
        output.WriteTag(16);
        output.WriteInt32(Level);
      }
      if (CurExp != 0) {
        output.WriteTag(24);
        output.WriteInt32(CurExp);
      }
      if (GainedExp != 0) {
        output.WriteTag(32);
        output.WriteInt32(GainedExp);
      }
    }

    /// <summary>
    /// Because nothing is reset first, fields absent from the input keep their earlier values;
    /// unknown tags fall to the default case and are skipped.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SerialNum = input.ReadInt32();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 24: {
            CurExp = input.ReadInt32();
            break;
          }
          case 32: {
            GainedExp = input.ReadInt32();
            break;
          }
        }
      }
    }


    /// <summary>
    /// A single parser instance reached through this static field by every caller.
    /// </summary>
    public static pb::StructMessageParser<HeroRet> Parser = new pb::StructMessageParser<HeroRet>();

    public override string ToString() {
      global::ProtoCSStruct.MessageFormat messageformat = new global::ProtoCSStruct.MessageFormat();
      messageformat.WriteLine("{");
      messageformat.Indent();
      messageformat.WriteLine("SerialNum : " + SerialNum + ",");
      messageformat.WriteLine("Level : " + Level + ",");
      messageformat.WriteLine("CurExp : " + CurExp + ",");
      messageformat.WriteLine("GainedExp : " + GainedExp + " }");
      messageformat.Outdent();
      return messageformat.ToString();
    }
  }
}

#endregion Designer generated code
