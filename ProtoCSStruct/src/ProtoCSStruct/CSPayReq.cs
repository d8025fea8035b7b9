/*
 * CSPayReq holds a request with a 64-bit Uid, an int PayType and an ItemID string, and converts it
 * to and from the protobuf wire format. CalculateSize and WriteTo both skip a field that is at its
 * default value or has a zero Length, so the size they compute and the bytes they write stay in
 * step. ReadFrom loops over tags until the input ends.
 */
namespace ProtoCSStruct {
  public struct CSPayReq : IStructMessage<CSPayReq>
  {
    public int StructSizeof() { return CSPayReq.SizeOf; }

    public string GetName() { return "CSPayReq"; }

    /// <summary>
    /// Each present field costs one tag byte plus its varint payload. For example, Uid = 300 adds 1
    /// + 2 = 3 bytes, and a negative PayType adds 1 + 10 because int32 varints sign-extend.
    /// </summary>
    public int CalculateSize() {
      int __repSize = 0;
        if (Uid != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(Uid);
        }
        if (PayType != default) {
          __repSize += 1 + WireFormat.ComputeInt32Size(PayType);
        }
        if (ItemID.Length != 0) {
          // ItemID counts as tag byte, length prefix and body, so a 5-byte string gives 1 + 1 + 5
          // = 7.
          int __subSize2 = ItemID.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize2) + __subSize2;
        }
      return __repSize;
    }

    public void Clear() {
        if (Uid != default) {
          Uid = 0L;
        }
        if (PayType != default) {
          PayType = 0;
        }
        ItemID.Clear();
    }

    public void CopyFrom(ref CSPayReq other) {
      Uid = other.Uid;
      PayType = other.PayType;
      ItemID.CopyFrom(ref other.ItemID);
    }

    public void WriteTo(CodedOutputStream output) {
      if (Uid != default) {
        output.WriteTag(8);
        output.WriteInt64(Uid);
      }
      if (PayType != default) {
        output.WriteTag(16);
        output.WriteInt32(PayType);
      }
      if (ItemID.Length != 0) {
        output.WriteTag(26);
        ItemID.WriteTo(output);
      }
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      // Tag 8 is field 1 and tag 16 is field 2, both varint; tag 26 is field 3, length-delimited.
      // Unknown tags are skipped, and fields absent from the input keep their previous values.
      while((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
          case 16: {
            PayType = input.ReadInt32();
            break;
          }
          case 26: {
            try {
              ItemID.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayReq.ItemID] parse error, " + e.Message);
            }
            break;
          }
        }
      }
    }

    public override string ToString() {
      MessageFormat __output = new MessageFormat();
      __output.WriteLine("{");
      __output.Indent();
      __output.WriteLine("Uid : " + Uid.ToString() + ",");
      __output.WriteLine("PayType : " + PayType.ToString() + ",");
      __output.WriteLine("ItemID : \"" + ItemID.ToString() + "\" }");
      __output.Outdent();
      return __output.ToString();

    }

    public long Uid;
    public int PayType;
    public FixedStructString32 ItemID;
    public const int SizeOf = 88;
    public static ProtoCSStruct.StructMessageParser<CSPayReq> Parser = new ProtoCSStruct.StructMessageParser<CSPayReq>();
  }

}
