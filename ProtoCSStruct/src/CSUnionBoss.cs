/*
 * Defines a request and a response for union boss info that serialize to protobuf wire format
 * through CodedOutputStream and parse back from CodedInputStream. Each struct follows proto3
 * rules: a field equal to 0 or None adds no bytes, is not written, and reads back as its default.
 * CalculateSize, WriteTo and ReadFrom must agree on the same tag numbers, or a written message
 * will not parse back. The response adds a list of fight data under tag 26, and the list type does
 * its own sizing, writing and reading.
 */
namespace ProtoCSStruct
{
public struct CSUnionBossInfoReq: IStructMessage<CSUnionBossInfoReq>{
    public const int SizeOf = 8;
    public UnionBossType BossType;
    public int OpType;
    public int StructSizeof()
    {
      return 8;
    }
    public string GetName() => "CSUnionBossInfoReq";
    public int CalculateSize()
    {
      int dest = 0;
      // A None BossType adds nothing. Any other value costs one byte for tag 8 plus the varint of
      // its numeric value, so a value of 3 gives 1+1 = 2 bytes.
      if (BossType != UnionBossType.None)
      {
        dest += 1 + WireFormat.ComputeEnumSize((int)BossType);
      }
      if (OpType != 0)
      {
        // ComputeInt32Size sign-extends negative values to ten bytes, so OpType = -1 costs 1+10 =
        // 11 bytes and OpType = 300 costs 1+2 = 3.
        dest += 1 + WireFormat.ComputeInt32Size(OpType);
      }
      return dest;
    }
    public void Clear()
    {
      if (BossType != UnionBossType.None)
      {
        BossType = UnionBossType.None;
      }
      if (OpType != 0)
      {
        OpType = 0;
      }
    }
    public void CopyFrom(ref CSUnionBossInfoReq other)
    {
      (BossType) = other.BossType;
      (OpType) = other.OpType;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (BossType != UnionBossType.None) {
        // Tag 8 is field 1 with varint wire type ((1<<3)|0), and tag 16 below is field 2 varint.
        // Both fit in one byte, which is the 1 counted in CalculateSize, and both must match the
        // case labels in ReadFrom.
        output.WriteTag(8);
        output.WriteEnum((int)BossType);
      }
      if (OpType != 0) {
        output.WriteTag(16);
        output.WriteInt32(OpType);
      }
    }
    public void ReadFrom(CodedInputStream input)
    {
    	uint tag;
    	while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Unknown tags are skipped, and so is a known field number arriving with another wire
            // type, so a message carrying extra fields still parses. ReadTag returning 0 at the
            // end of input ends the loop.
            input.SkipLastField();
            break;
          case 8: {
            BossType = (UnionBossType)input.ReadEnum();
            break;
          }
          
          case 16: {
            OpType = input.ReadInt32();
            break;
          }
        }
      }
    }
    public override string ToString()
    {
      MessageFormat buffer = new MessageFormat();
      buffer.WriteLine("{");
      buffer.Indent();
      // Enums print as their name followed by the numeric value in parentheses. A BossType whose
      // value is 2 prints its name and then (2).
      buffer.WriteLine("BossType" + " : " + BossType.ToString() + "(" + ((int)BossType).ToString() + "),");
      buffer.WriteLine("OpType" + " : " + OpType.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CSUnionBossInfoReq> Parser = new StructMessageParser<CSUnionBossInfoReq>();
};
public struct CSUnionBossInfoRes: IStructMessage<CSUnionBossInfoRes>{
    public const int SizeOf = 18960;
    public UnionBossType BossType;
    public int OpType;
    public RepeatedUnionBossFightData_16 InfoList;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName() => "CSUnionBossInfoRes";
    public int CalculateSize()
    {
      int dest = 0;
      if (BossType != UnionBossType.None)
      {
        dest += 1 + WireFormat.ComputeEnumSize((int)BossType);
      }
      if (OpType != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(OpType);
      }
      if (InfoList.GetCount() != 0)
      {
        // The list is given tag 26 (field 3, length-delimited) and counts the tag bytes for its
        // own entries.
        dest += InfoList.CalculateSize(26);
      }
      return dest;
    }
    public void Clear()
    {
      if (BossType != UnionBossType.None)
      {
        BossType = UnionBossType.None;
      }
      if (OpType != 0)
      {
        OpType = 0;
      }
      InfoList.Clear();
    }
    public void CopyFrom(ref CSUnionBossInfoRes other)
    {
      (BossType) = other.BossType;
      (OpType) = other.OpType;
      (InfoList).CopyFrom(ref other.InfoList);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (BossType != UnionBossType.None) {
        output.WriteTag(8);
        output.WriteEnum((int)BossType);
      }
      if (OpType != 0) {
        output.WriteTag(16);
        output.WriteInt32(OpType);
      }
      if (InfoList.GetCount() != 0) {
        InfoList.WriteTo(output, 26);
      }
    }
    public void ReadFrom(CodedInputStream input)
    {
    	uint tag;
    	while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BossType = (UnionBossType)input.ReadEnum();
            break;
          }
          
          case 16: {
            OpType = input.ReadInt32();
            break;
          }
          
          case 26: {
            // Every occurrence of tag 26 is passed to the list together with the tag, and the list
            // type decides how entries accumulate. BossType and OpType, by contrast, keep only the
            // last value read.
            InfoList.ReadFrom(input, 26);
            break;
          }
        }
      }
    }
    public override string ToString()
    {
      MessageFormat buffer = new MessageFormat();
      buffer.WriteLine("{");
      buffer.Indent();
      buffer.WriteLine("BossType" + " : " + BossType.ToString() + "(" + ((int)BossType).ToString() + "),");
      buffer.WriteLine("OpType" + " : " + OpType.ToString() + ",");
      buffer.WriteLine("InfoList" + " : " + InfoList.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CSUnionBossInfoRes> Parser = new StructMessageParser<CSUnionBossInfoRes>();
};
} //namespace
