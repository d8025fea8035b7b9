/*
 * Stores a player's battle summary as one value type. It holds scalar ids and levels, two
 * fixed-size strings, a hero list container and an embedded commander message. Each method hands
 * nested parts to their own CalculateSize, WriteTo, ReadFrom, Clear and CopyFrom. Scalars are
 * handled inline with the skip-when-zero rule. Strings are fields 2 and 3, the hero list is field
 * 7 and the commander is field 8, all length-delimited (wire type 2).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  #region Messages
  public struct BattleRoleBriefInfo: IStructMessage<BattleRoleBriefInfo>
  {
    public const int SizeOf = 568;

    public long Uid;
    public FixedStructString32 Nick;
    public FixedStructString32 Icon;
    public int Level;
    public int IconFrameId;
    public long TeamPower;
    public RepeatedBattleHeroBriefInfo_6 HeroList;
    public BattleCommanderBriefInfo Commnander;
    
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "BattleRoleBriefInfo"; }

    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(Uid);
      }
      // A string costs a tag byte, the length prefix and its payload. A 5-byte nick adds 1 + 1 + 5
      // = 7.
      if (Nick.Length != 0) {
        int _sz = Nick.CalculateSize();
        size += 1 + _sz + pb::WireFormat.ComputeLengthSize(_sz);
      }
      if (Icon.Length != 0) {
        int _sz = Icon.CalculateSize();
        size += 1 + _sz + pb::WireFormat.ComputeLengthSize(_sz);
      }
      if (Level != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Level);
      }
      if (IconFrameId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(IconFrameId);
      }
      if (TeamPower != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(TeamPower);
      }
      // The container receives tag 58 (field 7, wire type 2) and returns the full cost of its
      // elements. An empty list contributes nothing.
      if (HeroList.GetCount() != 0) {
        size += HeroList.CalculateSize(58);
      }
      // The commander is left out when its own encoded size is zero, so a commander with DescId
      // and Level both 0 is not sent.
      if (Commnander.CalculateSize() != 0) {
        int _sz = Commnander.CalculateSize();
        size += 1 + _sz + pb::WireFormat.ComputeLengthSize(_sz);
      }
      return size;
    }

    public void Clear() {
      if (Uid != 0L) {
        Uid = 0L;
      }
      Nick.Clear();
      Icon.Clear();
      if (Level != 0) {
        Level = 0;
      }
      if (IconFrameId != 0) {
        IconFrameId = 0;
      }
      if (TeamPower != 0L) {
        TeamPower = 0L;
      }
      HeroList.Clear();
      Commnander.Clear();
    }

    public void CopyFrom(ref BattleRoleBriefInfo other) {
      Uid = other.Uid;
      Nick.CopyFrom(ref other.Nick);
      Icon.CopyFrom(ref other.Icon);
      Level = other.Level;
      IconFrameId = other.IconFrameId;
      TeamPower = other.TeamPower;
      HeroList.CopyFrom(ref other.HeroList);
      Commnander.CopyFrom(ref other.Commnander);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0L) {
        output.WriteTag(8);
        output.WriteInt64(Uid);
      }
      if (Nick.Length != 0) {
        output.WriteTag(18);
        Nick.WriteTo(output);
      }
      if (Icon.Length != 0) {
        output.WriteTag(26);
        Icon.WriteTo(output);
      }
      if (Level != 0) {
        output.WriteTag(32);
        output.WriteInt32(Level);
      }
      if (IconFrameId != 0) {
        output.WriteTag(40);
        output.WriteInt32(IconFrameId);
      }
      if (TeamPower != 0L) {
        output.WriteTag(48);
        output.WriteInt64(TeamPower);
      }
      if (HeroList.GetCount() != 0) {
        HeroList.WriteTo(output, 58);
      }
      // The length prefix must equal the commander's CalculateSize, since the reader limits its
      // nested parse to exactly that many bytes.
      if (Commnander.CalculateSize() != 0) {
        output.WriteTag(66);
        output.WriteLength(Commnander.CalculateSize());
        Commnander.WriteTo(output);
      }
    }

    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Uid = input.ReadInt64();
          break;
        }
        // Any failure inside the string read is rethrown as InvalidProtocolBufferException naming
        // the field. Only the inner message text is kept.
        case 18: {
          try {
            Nick.ReadFrom(input);
          }
          catch (System.Exception e) {
            throw new InvalidProtocolBufferException("proto message string field [BattleRoleBriefInfo.Nick] parse error, " + e.Message);
          }
          break;
        }
        case 26: {
          try {
            Icon.ReadFrom(input);
          }
          catch (System.Exception e) {
            throw new InvalidProtocolBufferException("proto message string field [BattleRoleBriefInfo.Icon] parse error, " + e.Message);
          }
          break;
        }
        case 32: {
          Level = input.ReadInt32();
          break;
        }
        case 40: {
          IconFrameId = input.ReadInt32();
          break;
        }
        case 48: {
          TeamPower = input.ReadInt64();
          break;
        }
        case 58: {
          HeroList.ReadFrom(input, 58);
          break;
        }
        // The nested parse is fenced by PushLimit so Commnander.ReadFrom stops at the declared
        // length. If the limit is not reached afterwards, the bytes are treated as truncated and
        // an exception is thrown. PopLimit then restores the outer limit so the loop can read the
        // remaining fields.
        case 66: {
          int length = input.ReadLength();
          int oldLimit = input.PushLimit(length);
          Commnander.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          // Check that we've read exactly as much data as expected.
          if (!input.ReachedLimit) {
            throw pb::InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit);
          break;
        }
      }
    }
    /// <summary>
    /// Prints strings in quotes and nests the list and commander through their own ToString.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Uid : " + Uid.ToString() + ",");
      format.WriteLine("Nick : \"" + Nick.ToString() + "\",");
      format.WriteLine("Icon : \"" + Icon.ToString() + "\",");
      format.WriteLine("Level : " + Level.ToString() + ",");
      format.WriteLine("IconFrameId : " + IconFrameId.ToString() + ",");
      format.WriteLine("TeamPower : " + TeamPower.ToString() + ",");
      format.WriteLine("HeroList : " + HeroList.ToString() + ",");
      format.WriteLine("Commnander : " + Commnander.ToString());
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<BattleRoleBriefInfo> Parser = new StructMessageParser<BattleRoleBriefInfo>();
  }
  #endregion
}

#endregion Designer generated code
