/*
 * Holds two union notification messages, each serialized to and from protobuf wire format.
 * CsUnionIdChangeNotify wraps one nested DBRoleUnionData as length-prefixed field 1. To write it,
 * the code computes the nested size, emits it as a length, then emits the nested bytes. To read
 * it, the code bounds the nested parse with a pushed limit. CSUnionMemberChange carries integer
 * ids plus a Name string in field 5, whose parse errors are rethrown with the field name attached.
 */
namespace ProtoCSStruct
{
public struct CsUnionIdChangeNotify: IStructMessage<CsUnionIdChangeNotify>{
    public const int SizeOf = 160;
    public DBRoleUnionData UnionData;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName() => "CsUnionIdChangeNotify";
    public int CalculateSize()
    {
      int dest = 0;
      // The nested message is left out whenever its encoded size is 0, so an empty UnionData and a
      // missing one read back the same. Otherwise it adds tag + body + length varint: a 5-byte
      // body gives 1+5+1 = 7, and a 200-byte body gives 1+200+2 = 203.
      if (UnionData.CalculateSize() != 0)
      {
        int data_size = UnionData.CalculateSize();
        dest += 1 + data_size + WireFormat.ComputeLengthSize(data_size);
      }
      return dest;
    }
    public void Clear()
    {
      UnionData.Clear();
    }
    public void CopyFrom(ref CsUnionIdChangeNotify other)
    {
      (UnionData).CopyFrom(ref other.UnionData);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (UnionData.CalculateSize() != 0) {
        output.WriteTag(10);
        // The length prefix must equal what UnionData.WriteTo then emits, or the reader's limit
        // check fails. Both values come from UnionData's current state.
        int data_len = UnionData.CalculateSize();
        output.WriteLength(data_len);
        UnionData.WriteTo(output);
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
            int length = input.ReadLength();
            // PushLimit caps reading at the nested length. UnionData.ReadFrom's own tag loop then
            // sees end of input at the field's end, instead of consuming the outer message's
            // remaining fields.
            int oldLimit = input.PushLimit(length);
            UnionData.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            // Restoring the previous limit lets the outer loop continue with whatever follows the
            // nested message.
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
      buffer.WriteLine("UnionData" + " : " + UnionData.ToString());
      
      buffer.Outdent();
      return buffer.ToString();
    }
 
    public static StructMessageParser<CsUnionIdChangeNotify> Parser = new StructMessageParser<CsUnionIdChangeNotify>();
};
public struct CSUnionMemberChange: IStructMessage<CSUnionMemberChange>{
    public const int SizeOf = 104;
    public long UnionId;
    public int ChangeType;
    public int RealmId;
    public long Uid;
    public FixedStructString32 Name;
    public int IntParam;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName() => "CSUnionMemberChange";
    public int CalculateSize()
    {
      int dest = 0;
      // UnionId and Uid are int64 varints. A value of 0 is skipped, 300 costs 1+2 = 3 bytes, and
      // any negative value costs 1+10 = 11.
      if (UnionId != 0L)
      {
        dest += 1 + WireFormat.ComputeInt64Size(UnionId);
      }
      if (ChangeType != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(ChangeType);
      }
      if (RealmId != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(RealmId);
      }
      if (Uid != 0L)
      {
        dest += 1 + WireFormat.ComputeInt64Size(Uid);
      }
      // The bytes counted are tag 42, Name's own size and a length varint for that size. WriteTo
      // issues no separate WriteLength for Name, so that prefix has to come out of Name.WriteTo.
      if (Name.Length != 0)
      {
        int data_size = Name.CalculateSize();
        dest += 1 + data_size + WireFormat.ComputeLengthSize(data_size);
      }
      if (IntParam != 0)
      {
        dest += 1 + WireFormat.ComputeInt32Size(IntParam);
      }
      return dest;
    }
    public void Clear()
    {
      if (UnionId != 0L)
      {
        UnionId = 0L;
      }
      if (ChangeType != 0)
      {
        ChangeType = 0;
      }
      if (RealmId != 0)
      {
        RealmId = 0;
      }
      if (Uid != 0L)
      {
        Uid = 0L;
      }
      Name.Clear();
      
      if (IntParam != 0)
      {
        IntParam = 0;
      }
    }
    public void CopyFrom(ref CSUnionMemberChange other)
    {
      (UnionId) = other.UnionId;
      (ChangeType) = other.ChangeType;
      (RealmId) = other.RealmId;
      (Uid) = other.Uid;
      (Name).CopyFrom(ref other.Name);
      
      (IntParam) = other.IntParam;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (UnionId != 0L) {
        // Fields are written in ascending field number, 1 through 6, with tag = field<<3 | wire
        // type. For example, 42 is field 5 length-delimited and 48 is field 6 varint.
        output.WriteTag(8);
        output.WriteInt64(UnionId);
      }
      if (ChangeType != 0) {
        output.WriteTag(16);
        output.WriteInt32(ChangeType);
      }
      if (RealmId != 0) {
        output.WriteTag(24);
        output.WriteInt32(RealmId);
      }
      if (Uid != 0L) {
        output.WriteTag(32);
        output.WriteInt64(Uid);
      }
      if (Name.Length != 0) {
        output.WriteTag(42);
        Name.WriteTo(output);
      }
      if (IntParam != 0) {
        output.WriteTag(48);
        output.WriteInt32(IntParam);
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
            UnionId = input.ReadInt64();
            break;
          }
          
          case 16: {
            ChangeType = input.ReadInt32();
            break;
          }
          
          case 24: {
            RealmId = input.ReadInt32();
            break;
          }
          
          case 32: {
            Uid = input.ReadInt64();
            break;
          }
          
          case 42: {
            try {
              Name.ReadFrom(input);
            }
            catch (System.Exception ex) {
              // Any failure while reading the name is rethrown as InvalidProtocolBufferException
              // naming CSUnionMemberChange.Name, whatever the original exception type. Only the
              // original message text is kept.
              throw new InvalidProtocolBufferException("proto message string field [" + "CSUnionMemberChange.Name" + "] parse error, " + ex.Message);
            }
            break;
          }
          
          case 48: {
            IntParam = input.ReadInt32();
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
      buffer.WriteLine("UnionId" + " : " + UnionId.ToString() + ",");
      buffer.WriteLine("ChangeType" + " : " + ChangeType.ToString() + ",");
      buffer.WriteLine("RealmId" + " : " + RealmId.ToString() + ",");
      buffer.WriteLine("Uid" + " : " + Uid.ToString() + ",");
      buffer.WriteLine("Name" + " : \"" + Name.ToString() + "\",");
      buffer.WriteLine("IntParam" + " : " + IntParam.ToString() + " }");
      buffer.Outdent();
      return buffer.ToString();
    }
    public static StructMessageParser<CSUnionMemberChange> Parser = new StructMessageParser<CSUnionMemberChange>();
};
} //namespace
