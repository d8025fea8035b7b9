/*
 * Defines a rename request and its response as protobuf messages. The request carries a Name
 * string as field 1 and OpSeq as field 2, and the response carries Ret as field 1 and OpSeq again
 * as field 2. Zero or empty fields are neither counted nor written.
 */
namespace ProtoCSStruct
{
public struct CSReUnionNameReq: IStructMessage<CSReUnionNameReq>{
    public const int SizeOf = 80;
    public FixedStructString32 Name;
    public int OpSeq;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName() => "CSReUnionNameReq";
    public int CalculateSize()
    {
      int dest = 0;
      // An empty Name contributes nothing and is not written, so an empty name and an absent one
      // parse to the same state.
      if (Name.Length != 0)
      {
        int data_size = Name.CalculateSize();
        dest += 1 + data_size + WireFormat.ComputeLengthSize(data_size);
      }
      if (OpSeq != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(OpSeq);
      }
      return dest;
    }
    public void Clear()
    {
      Name.Clear();
      if (OpSeq != 0)
      {
        OpSeq = 0;
      }
    }
    public void CopyFrom(ref CSReUnionNameReq other)
    {
      (Name).CopyFrom(ref other.Name);
      (OpSeq) = other.OpSeq;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Name.Length != 0) {
        // Tag 10 is field 1, length-delimited. Name.WriteTo supplies everything after the tag.
        output.WriteTag(10);
        Name.WriteTo(output);
      }
      if (OpSeq != 0) {
        output.WriteTag(16);
        output.WriteInt32(OpSeq);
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
          case 10: {
            try {
              Name.ReadFrom(input);
            }
            catch (System.Exception ex) {
              // A failed name read surfaces as InvalidProtocolBufferException naming
              // CSReUnionNameReq.Name, keeping only the original message text.
              throw new InvalidProtocolBufferException("proto message string field [" + "CSReUnionNameReq.Name" + "] parse error, " + ex.Message);
            }
            break;
          }
          
          case 16: {
            OpSeq = input.ReadInt32();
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
      buffer.WriteLine("Name" + " : \"" + Name.ToString() + "\",");
      // Fields render one per line inside braces, with the closing brace appended to the last
      // field's line, for example OpSeq : 7 }.
      buffer.WriteLine("OpSeq" + " : " + OpSeq.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CSReUnionNameReq> Parser = new StructMessageParser<CSReUnionNameReq>();
};
public struct CSReUnionNameRes: IStructMessage<CSReUnionNameRes>{
    public const int SizeOf = 8;
    public int Ret;
    public int OpSeq;
    public int StructSizeof()
    {
      // Returns the literal 8, the same value as SizeOf.
      return 8;
    }
    public string GetName() => "CSReUnionNameRes";
    public int CalculateSize()
    {
      int dest = 0;
      if (Ret != 0)
      {
        // A Ret of 0 is never written, so on the wire it looks the same as a missing field. A
        // negative Ret costs 1+10 = 11 bytes.
        dest += 1 + WireFormat.ComputeInt32Size(Ret);
      }
      if (OpSeq != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(OpSeq);
      }
      return dest;
    }
    public void Clear()
    {
      if (Ret != 0)
      {
        Ret = 0;
      }
      if (OpSeq != 0)
      {
        OpSeq = 0;
      }
    }
    public void CopyFrom(ref CSReUnionNameRes other)
    {
      (Ret) = other.Ret;
      (OpSeq) = other.OpSeq;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Ret != 0) {
        output.WriteTag(8);
        output.WriteInt32(Ret);
      }
      if (OpSeq != 0) {
        output.WriteTag(16);
        output.WriteInt32(OpSeq);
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
            // Repeated tags overwrite: if tag 8 appears twice, the second Ret wins.
            Ret = input.ReadInt32();
            break;
          }
          
          case 16: {
            OpSeq = input.ReadInt32();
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
      buffer.WriteLine("Ret" + " : " + Ret.ToString() + ",");
      buffer.WriteLine("OpSeq" + " : " + OpSeq.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CSReUnionNameRes> Parser = new StructMessageParser<CSReUnionNameRes>();
};
} //namespace
