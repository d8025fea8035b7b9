/*
 * Holds a hero's battle figures in a value type and encodes them as protobuf fields 1 to 11. Seven
 * are ints and four are longs, all as varints. CalculateSize, WriteTo and ReadFrom must keep the
 * same field numbers and the same skip-when-zero rule. CalculateSize is what a parent writing this
 * as a nested message would use as the length prefix. CopyFrom and Clear touch every field, so a
 * new field must be added to all five methods and to ToString.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  #region Messages
  public struct BattleHeroBriefInfo: IStructMessage<BattleHeroBriefInfo>
  {
    /// <summary>
    /// The constant 64 equals the in-memory layout with longs on 8-byte boundaries. Five ints take
    /// 20 bytes, padded to 24. Four longs add 32 and the last two ints add 8. It is unrelated to
    /// the encoded size.
    /// </summary>
    public const int SizeOf = 64;

    public int DescId;
    public int Star;
    public int Level;
    public int RaceIconLevel;
    public int IsDead;
    public long Damage;
    public long Cure;
    public long Hurt;
    public long Power;
    public int SerialNum;
    public int HeroType;
    
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "BattleHeroBriefInfo"; }

    /// <summary>
    /// The tag always takes one byte because field numbers 1 to 11 give tags below 128. Int32 and
    /// int64 values add their varint length. With Star 5 and Damage 1000 and all else zero, the
    /// result is (1 + 1) + (1 + 2) = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (DescId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(DescId);
      }
      if (Star != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Star);
      }
      if (Level != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Level);
      }
      if (RaceIconLevel != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(RaceIconLevel);
      }
      if (IsDead != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(IsDead);
      }
      if (Damage != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(Damage);
      }
      if (Cure != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(Cure);
      }
      if (Hurt != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(Hurt);
      }
      if (Power != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(Power);
      }
      if (SerialNum != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(SerialNum);
      }
      if (HeroType != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(HeroType);
      }
      return size;
    }

    /// <summary>
    /// Zeroes every field, after which CalculateSize returns 0 and WriteTo writes nothing.
    /// </summary>
    public void Clear() {
      if (DescId != 0) {
        DescId = 0;
      }
      if (Star != 0) {
        Star = 0;
      }
      if (Level != 0) {
        Level = 0;
      }
      if (RaceIconLevel != 0) {
        RaceIconLevel = 0;
      }
      if (IsDead != 0) {
        IsDead = 0;
      }
      if (Damage != 0L) {
        Damage = 0L;
      }
      if (Cure != 0L) {
        Cure = 0L;
      }
      if (Hurt != 0L) {
        Hurt = 0L;
      }
      if (Power != 0L) {
        Power = 0L;
      }
      if (SerialNum != 0) {
        SerialNum = 0;
      }
      if (HeroType != 0) {
        HeroType = 0;
      }
    }

    public void CopyFrom(ref BattleHeroBriefInfo other) {
      DescId = other.DescId;
      Star = other.Star;
      Level = other.Level;
      RaceIconLevel = other.RaceIconLevel;
      IsDead = other.IsDead;
      Damage = other.Damage;
      Cure = other.Cure;
      Hurt = other.Hurt;
      Power = other.Power;
      SerialNum = other.SerialNum;
      HeroType = other.HeroType;
    }

    /// <summary>
    /// Tags are the field number times 8 with wire type 0. For example, HeroType is field 11,
    /// giving 88. Changing a tag here without matching ReadFrom would make readers skip that field
    /// as unknown.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (DescId != 0) {
        output.WriteTag(8);
        output.WriteInt32(DescId);
      }
      if (Star != 0) {
        output.WriteTag(16);
        output.WriteInt32(Star);
      }
      if (Level != 0) {
        output.WriteTag(24);
        output.WriteInt32(Level);
      }
      if (RaceIconLevel != 0) {
        output.WriteTag(32);
        output.WriteInt32(RaceIconLevel);
      }
      if (IsDead != 0) {
        output.WriteTag(40);
        output.WriteInt32(IsDead);
      }
      if (Damage != 0L) {
        output.WriteTag(48);
        output.WriteInt64(Damage);
      }
      if (Cure != 0L) {
        output.WriteTag(56);
        output.WriteInt64(Cure);
      }
      if (Hurt != 0L) {
        output.WriteTag(64);
        output.WriteInt64(Hurt);
      }
      if (Power != 0L) {
        output.WriteTag(72);
        output.WriteInt64(Power);
      }
      if (SerialNum != 0) {
        output.WriteTag(80);
        output.WriteInt32(SerialNum);
      }
      if (HeroType != 0) {
        output.WriteTag(88);
        output.WriteInt32(HeroType);
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 and sends unknown tags to SkipLastField. A tag that appears
    /// twice leaves the last value, and fields absent from the input keep what they held before.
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
          Star = input.ReadInt32();
          break;
        }
        case 24: {
          Level = input.ReadInt32();
          break;
        }
        case 32: {
          RaceIconLevel = input.ReadInt32();
          break;
        }
        case 40: {
          IsDead = input.ReadInt32();
          break;
        }
        case 48: {
          Damage = input.ReadInt64();
          break;
        }
        case 56: {
          Cure = input.ReadInt64();
          break;
        }
        case 64: {
          Hurt = input.ReadInt64();
          break;
        }
        case 72: {
          Power = input.ReadInt64();
          break;
        }
        case 80: {
          SerialNum = input.ReadInt32();
          break;
        }
        case 88: {
          HeroType = input.ReadInt32();
          break;
        }
      }
    }
    /// <summary>
    /// Builds a brace-wrapped, indented listing of all eleven fields, one per line, mainly for
    /// logs.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("DescId : " + DescId.ToString() + ",");
      format.WriteLine("Star : " + Star.ToString() + ",");
      format.WriteLine("Level : " + Level.ToString() + ",");
      format.WriteLine("RaceIconLevel : " + RaceIconLevel.ToString() + ",");
      format.WriteLine("IsDead : " + IsDead.ToString() + ",");
      format.WriteLine("Damage : " + Damage.ToString() + ",");
      format.WriteLine("Cure : " + Cure.ToString() + ",");
      format.WriteLine("Hurt : " + Hurt.ToString() + ",");
      format.WriteLine("Power : " + Power.ToString() + ",");
      format.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
      format.WriteLine("HeroType : " + HeroType.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<BattleHeroBriefInfo> Parser = new StructMessageParser<BattleHeroBriefInfo>();
  }
  #endregion
}

#endregion Designer generated code
