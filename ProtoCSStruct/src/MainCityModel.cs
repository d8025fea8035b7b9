/*
 * Defines request and response messages for main-city actions: upgrade, quick upgrade, reward and
 * cancel. Each request carries only an Id. Each response carries Ret, in some cases Id, a nested
 * DBMainCityOne and, for quick upgrade and reward, a list of drops. In every struct, CalculateSize
 * sums only non-default fields, WriteTo emits them in field order, and ReadFrom loops until
 * ReadTag returns 0, skipping unknown tags. The same member sits under different tags in different
 * responses (One is field 2, 3 or 5), so each struct's three methods must be edited together.
 */
namespace ProtoCSStruct
{
public struct CsMainCityUpgradeReq: IStructMessage<CsMainCityUpgradeReq>{
    public const int SizeOf = 8;
    public int Id;
    public int StructSizeof()
    {
      return 8;
    }
    public string GetName() => "CsMainCityUpgradeReq";
    public int CalculateSize()
    {
      int dest = 0;
      // An Id of 0 is omitted entirely, so that request serializes to zero bytes. Id 5 gives 1+1 =
      // 2 bytes, and Id 200 gives 1+2 = 3.
      if (Id != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(Id);
      }
      return dest;
    }
    /// <summary>
    /// The guarded reset writes Id only when it is non-zero. Either way Id ends at 0, and
    /// CalculateSize then returns 0.
    /// </summary>
    public void Clear()
    {
      if (Id != 0)
      {
        Id = 0;
      }
    }
    public void CopyFrom(ref CsMainCityUpgradeReq other)
    {
      (Id) = other.Id;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Id != 0) {
        output.WriteTag(8);
        // Tag 8 is field 1 << 3 | varint type 0. It fits in one byte, which is the 1 counted in
        // CalculateSize.
        output.WriteInt32(Id);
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
            // A later tag 8 overwrites an earlier one. A field 1 arriving with a non-varint wire
            // type falls to the default case and is skipped, leaving Id unchanged.
            Id = input.ReadInt32();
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
      buffer.WriteLine("Id" + " : " + Id.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CsMainCityUpgradeReq> Parser = new StructMessageParser<CsMainCityUpgradeReq>();
};
public struct CsMainCityUpgradeRes: IStructMessage<CsMainCityUpgradeRes>{
    public const int SizeOf = 24;
    public int Ret;
    public DBMainCityOne One;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName() => "CsMainCityUpgradeRes";
    public int CalculateSize()
    {
      int dest = 0;
      if (Ret != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(Ret);
      }
      // One.CalculateSize is evaluated here and again for data_size. One is counted only when its
      // encoding is non-empty, as tag 18 + body + length varint.
      if (One.CalculateSize() != 0)
      {
        int data_size = One.CalculateSize();
        dest += 1 + data_size + WireFormat.ComputeLengthSize(data_size);
      }
      return dest;
    }
    public void Clear()
    {
      if (Ret != 0)
      {
        Ret = 0;
      }
      One.Clear();
    }
    public void CopyFrom(ref CsMainCityUpgradeRes other)
    {
      (Ret) = other.Ret;
      (One).CopyFrom(ref other.One);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Ret != 0) {
        output.WriteTag(8);
        output.WriteInt32(Ret);
      }
      if (One.CalculateSize() != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited), so a length varint follows before
        // One's bytes.
        output.WriteTag(18);
        // This length must equal the bytes One.WriteTo produces next. Both are derived from One's
        // state at this moment.
        int data_len = One.CalculateSize();
        output.WriteLength(data_len);
        One.WriteTo(output);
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
            Ret = input.ReadInt32();
            break;
          }
          
          case 18: {
            int length = input.ReadLength();
            // The limit keeps One.ReadFrom's loop inside the nested bytes. Without it, One would
            // absorb the outer fields that follow.
            int oldLimit = input.PushLimit(length);
            One.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              // If the input ends before the declared length, ReadTag still returns 0 but
              // ReachedLimit is false. A truncated body therefore throws here rather than being
              // accepted.
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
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
      buffer.WriteLine("One" + " : " + One.ToString());
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CsMainCityUpgradeRes> Parser = new StructMessageParser<CsMainCityUpgradeRes>();
};
/// <summary>
/// Wire-identical to CsMainCityUpgradeReq, with only field 1 Id, so only the message type chosen by
/// the caller tells the two apart.
/// </summary>
public struct CsMainCityQuickUpgradeReq: IStructMessage<CsMainCityQuickUpgradeReq>{
    public const int SizeOf = 8;
    public int Id;
    public int StructSizeof()
    {
      return 8;
    }
    public string GetName() => "CsMainCityQuickUpgradeReq";
    public int CalculateSize()
    {
      int dest = 0;
      if (Id != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(Id);
      }
      return dest;
    }
    public void Clear()
    {
      if (Id != 0)
      {
        Id = 0;
      }
    }
    public void CopyFrom(ref CsMainCityQuickUpgradeReq other)
    {
      (Id) = other.Id;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Id != 0) {
        output.WriteTag(8);
        output.WriteInt32(Id);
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
            Id = input.ReadInt32();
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
      buffer.WriteLine("Id" + " : " + Id.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CsMainCityQuickUpgradeReq> Parser = new StructMessageParser<CsMainCityQuickUpgradeReq>();
};
public struct CsMainCityQuickUpgradeRes: IStructMessage<CsMainCityQuickUpgradeRes>{
    public const int SizeOf = 128;
    public int Ret;
    public DBMainCityOne One;
    public RepeatedDropDataOne_4 Drops;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName() => "CsMainCityQuickUpgradeRes";
    public int CalculateSize()
    {
      int dest = 0;
      if (Ret != 0)
      {
        // A Ret of 0 is left out. A negative Ret is sign-extended to a 10-byte varint, which is 11
        // bytes with its tag.
        dest += 1 + WireFormat.ComputeInt32Size(Ret);
      }
      if (One.CalculateSize() != 0)
      {
        int data_size = One.CalculateSize();
        dest += 1 + data_size + WireFormat.ComputeLengthSize(data_size);
      }
      if (Drops.GetCount() != 0)
      {
        // Drops uses tag 26 (field 3, length-delimited). The list receives the tag so it can size
        // its own entries, and it is skipped entirely when it holds no items.
        dest += Drops.CalculateSize(26);
      }
      return dest;
    }
    public void Clear()
    {
      if (Ret != 0)
      {
        Ret = 0;
      }
      One.Clear();
      // One and Drops are emptied through their own Clear methods. Only Ret is zeroed directly
      // here.
      Drops.Clear();
    }
    /// <summary>
    /// Ret copies by value, and One and Drops go through their own CopyFrom with other's members
    /// passed by ref.
    /// </summary>
    public void CopyFrom(ref CsMainCityQuickUpgradeRes other)
    {
      (Ret) = other.Ret;
      (One).CopyFrom(ref other.One);
      (Drops).CopyFrom(ref other.Drops);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Ret != 0) {
        output.WriteTag(8);
        output.WriteInt32(Ret);
      }
      if (One.CalculateSize() != 0) {
        output.WriteTag(18);
        int data_len = One.CalculateSize();
        output.WriteLength(data_len);
        One.WriteTo(output);
      }
      if (Drops.GetCount() != 0) {
        // The tag is handed to Drops, which writes its own tags, so nothing is emitted when the
        // list is empty.
        Drops.WriteTo(output, 26);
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
            Ret = input.ReadInt32();
            break;
          }
          
          case 18: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            // This is the same bounded read as in CsMainCityUpgradeRes, and One is field 2 here
            // too.
            One.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          
          case 26: {
            // Each tag-26 occurrence is passed to Drops.ReadFrom with the tag, leaving
            // accumulation to the list type. Ret keeps only its last value.
            Drops.ReadFrom(input, 26);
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
      buffer.WriteLine("One" + " : " + One.ToString());
      buffer.WriteLine("Drops" + " : " + Drops.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CsMainCityQuickUpgradeRes> Parser = new StructMessageParser<CsMainCityQuickUpgradeRes>();
};
public struct CsMainCityRewardReq: IStructMessage<CsMainCityRewardReq>{
    public const int SizeOf = 8;
    public int Id;
    public int StructSizeof()
    {
      return 8;
    }
    public string GetName() => "CsMainCityRewardReq";
    public int CalculateSize()
    {
      int dest = 0;
      if (Id != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(Id);
      }
      return dest;
    }
    public void Clear()
    {
      if (Id != 0)
      {
        Id = 0;
      }
    }
    public void CopyFrom(ref CsMainCityRewardReq other)
    {
      (Id) = other.Id;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Id != 0) {
        output.WriteTag(8);
        output.WriteInt32(Id);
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
            Id = input.ReadInt32();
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
      buffer.WriteLine("Id" + " : " + Id.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CsMainCityRewardReq> Parser = new StructMessageParser<CsMainCityRewardReq>();
};
public struct CsMainCityRewardRes: IStructMessage<CsMainCityRewardRes>{
    public const int SizeOf = 128;
    public int Id;
    public int Ret;
    public RepeatedDropDataOne_4 Drops;
    public DBMainCityOne One;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName() => "CsMainCityRewardRes";
    public int CalculateSize()
    {
      int dest = 0;
      if (Id != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(Id);
      }
      if (Ret != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(Ret);
      }
      if (Drops.GetCount() != 0)
      {
        // Drops sits under tag 34 (field 4) here, not 26 as in the quick-upgrade response, so the
        // drop list has a different wire position in the two responses.
        dest += Drops.CalculateSize(34);
      }
      if (One.CalculateSize() != 0)
      {
        // With a 10-byte One body, this adds 1 tag + 1 length + 10 = 12 bytes.
        int data_size = One.CalculateSize();
        dest += 1 + data_size + WireFormat.ComputeLengthSize(data_size);
      }
      return dest;
    }
    public void Clear()
    {
      if (Id != 0)
      {
        Id = 0;
      }
      if (Ret != 0)
      {
        Ret = 0;
      }
      // Drops and One are cleared through their own Clear methods, while Id and Ret are zeroed
      // here.
      Drops.Clear();
      One.Clear();
    }
    public void CopyFrom(ref CsMainCityRewardRes other)
    {
      (Id) = other.Id;
      (Ret) = other.Ret;
      (Drops).CopyFrom(ref other.Drops);
      (One).CopyFrom(ref other.One);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Id != 0) {
        output.WriteTag(8);
        output.WriteInt32(Id);
      }
      if (Ret != 0) {
        // Field numbers here are Id 1, Ret 3, Drops 4 and One 5. No field 2 exists, so an incoming
        // tag 16 falls to the default case and is skipped.
        output.WriteTag(24);
        output.WriteInt32(Ret);
      }
      if (Drops.GetCount() != 0) {
        Drops.WriteTo(output, 34);
      }
      if (One.CalculateSize() != 0) {
        // One is field 5 (tag 42) in this response, but field 2 in the upgrade and quick-upgrade
        // responses.
        output.WriteTag(42);
        int data_len = One.CalculateSize();
        output.WriteLength(data_len);
        One.WriteTo(output);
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
            Id = input.ReadInt32();
            break;
          }
          
          case 24: {
            Ret = input.ReadInt32();
            break;
          }
          
          case 34: {
            // Only tag 34 is accepted. A drop list sent under tag 26, as the quick-upgrade
            // response writes it, would be skipped by the default case.
            Drops.ReadFrom(input, 34);
            break;
          }
          
          case 42: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            // PushLimit keeps One's loop within its declared length, so any fields after it are
            // left for this loop.
            One.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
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
      buffer.WriteLine("Id" + " : " + Id.ToString() + ",");
      buffer.WriteLine("Ret" + " : " + Ret.ToString() + ",");
      buffer.WriteLine("Drops" + " : " + Drops.ToString() + ",");
      buffer.WriteLine("One" + " : " + One.ToString());
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CsMainCityRewardRes> Parser = new StructMessageParser<CsMainCityRewardRes>();
};
/// <summary>
/// Cancel request, wire-identical to CsMainCityUpgradeReq: bytes written by one parse as the other.
/// </summary>
public struct CsMainCityCancleUpgradeReq: IStructMessage<CsMainCityCancleUpgradeReq>{
    public const int SizeOf = 8;
    public int Id;
    public int StructSizeof()
    {
      // Returns the literal 8, equal to SizeOf.
      return 8;
    }
    public string GetName() => "CsMainCityCancleUpgradeReq";
    public int CalculateSize()
    {
      int dest = 0;
      if (Id != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(Id);
      }
      return dest;
    }
    public void Clear()
    {
      if (Id != 0)
      {
        Id = 0;
      }
    }
    public void CopyFrom(ref CsMainCityCancleUpgradeReq other)
    {
      (Id) = other.Id;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Id != 0) {
        output.WriteTag(8);
        output.WriteInt32(Id);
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
            Id = input.ReadInt32();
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
      buffer.WriteLine("Id" + " : " + Id.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CsMainCityCancleUpgradeReq> Parser = new StructMessageParser<CsMainCityCancleUpgradeReq>();
};
public struct CsMainCityCancleUpgradeRes: IStructMessage<CsMainCityCancleUpgradeRes>{
    public const int SizeOf = 24;
    public int Id;
    public int Ret;
    public DBMainCityOne One;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName() => "CsMainCityCancleUpgradeRes";
    public int CalculateSize()
    {
      int dest = 0;
      if (Id != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(Id);
      }
      if (Ret != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(Ret);
      }
      // One is included only when its encoded size is non-zero, counted as tag 26 + length varint
      // + body.
      if (One.CalculateSize() != 0)
      {
        int data_size = One.CalculateSize();
        dest += 1 + data_size + WireFormat.ComputeLengthSize(data_size);
      }
      return dest;
    }
    public void Clear()
    {
      if (Id != 0)
      {
        Id = 0;
      }
      if (Ret != 0)
      {
        Ret = 0;
      }
      One.Clear();
    }
    /// <summary>
    /// Id and Ret copy by value, and One copies through its own CopyFrom.
    /// </summary>
    public void CopyFrom(ref CsMainCityCancleUpgradeRes other)
    {
      (Id) = other.Id;
      (Ret) = other.Ret;
      (One).CopyFrom(ref other.One);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Id != 0) {
        output.WriteTag(8);
        output.WriteInt32(Id);
      }
      if (Ret != 0) {
        output.WriteTag(16);
        output.WriteInt32(Ret);
      }
      if (One.CalculateSize() != 0) {
        // Here One is field 3 (tag 26), the same tag Drops uses in the quick-upgrade response, so
        // the two response bodies are not interchangeable.
        output.WriteTag(26);
        int data_len = One.CalculateSize();
        output.WriteLength(data_len);
        One.WriteTo(output);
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
            Id = input.ReadInt32();
            break;
          }
          
          case 16: {
            // Ret is read from tag 16 here, whereas the reward response reads Ret from tag 24.
            // Each struct's ReadFrom must match its own WriteTo.
            Ret = input.ReadInt32();
            break;
          }
          
          case 26: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            One.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              // A body cut short of its declared length throws. Otherwise the outer loop resumes
              // after One.
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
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
      buffer.WriteLine("Id" + " : " + Id.ToString() + ",");
      buffer.WriteLine("Ret" + " : " + Ret.ToString() + ",");
      buffer.WriteLine("One" + " : " + One.ToString());
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CsMainCityCancleUpgradeRes> Parser = new StructMessageParser<CsMainCityCancleUpgradeRes>();
};
} //namespace
