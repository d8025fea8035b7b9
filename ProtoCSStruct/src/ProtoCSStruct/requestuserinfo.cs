/*
 * Defines five payment-related messages, each converting between inline fields and the protobuf
 * wire format by the same pattern. CalculateSize and WriteTo skip any field at its default value
 * or with zero Length or count, so the computed size matches what is written. ReadFrom loops on
 * tags until ReadTag returns 0, skipping unknown tags. String fields use fixed string structs, and
 * their read failures are rethrown as InvalidProtocolBufferException naming the field.
 * CSPayItemInfo's item list is a repeated field handled by its own collection type, which is
 * handed the field's tag.
 */
namespace ProtoCSStruct {
  public struct CSPayRes : IStructMessage<CSPayRes>
  {
    /// <summary>
    /// Returns the constant SizeOf, the same value for every instance whatever its field contents.
    /// </summary>
    public int StructSizeof() { return CSPayRes.SizeOf; }

    public string GetName() { return "CSPayRes"; }

    /// <summary>
    /// Field numbers below 16 keep every tag to one byte, hence the constant 1. For example, Ret =
    /// 1 and Uid = 300 give 2 + 3 = 5 bytes before the strings.
    /// </summary>
    public int CalculateSize() {
      int __repSize = 0;
        if (Ret != default) {
          __repSize += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (Uid != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(Uid);
        }
        if (PayType != default) {
          __repSize += 1 + WireFormat.ComputeInt32Size(PayType);
        }
        // A string field costs tag, length varint and body, so a 10-byte ItemID adds 1 + 1 + 10 =
        // 12 and an empty one adds nothing.
        if (ItemID.Length != 0) {
          int __subSize3 = ItemID.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize3) + __subSize3;
        }
        if (OrderId.Length != 0) {
          int __subSize4 = OrderId.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize4) + __subSize4;
        }
      return __repSize;
    }

    /// <summary>
    /// The default checks only skip writing to a field that is already zero; the end state is the
    /// same either way.
    /// </summary>
    public void Clear() {
        if (Ret != default) {
          Ret = 0;
        }
        if (Uid != default) {
          Uid = 0L;
        }
        if (PayType != default) {
          PayType = 0;
        }
        ItemID.Clear();
        OrderId.Clear();
    }

    /// <summary>
    /// Scalars are assigned, and the two strings copy from the source through their own ref-based
    /// CopyFrom, so the source struct is not copied as a whole.
    /// </summary>
    public void CopyFrom(ref CSPayRes other) {
      Ret = other.Ret;
      Uid = other.Uid;
      PayType = other.PayType;
      ItemID.CopyFrom(ref other.ItemID);
      OrderId.CopyFrom(ref other.OrderId);
    }

    /// <summary>
    /// Fields go out in field-number order: tags 8, 16 and 24 are varint fields 1 to 3, and tags 34
    /// and 42 are length-delimited fields 4 and 5.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (Ret != default) {
        output.WriteTag(8);
        output.WriteInt32(Ret);
      }
      if (Uid != default) {
        output.WriteTag(16);
        output.WriteInt64(Uid);
      }
      if (PayType != default) {
        output.WriteTag(24);
        output.WriteInt32(PayType);
      }
      if (ItemID.Length != 0) {
        output.WriteTag(34);
        ItemID.WriteTo(output);
      }
      if (OrderId.Length != 0) {
        output.WriteTag(42);
        OrderId.WriteTo(output);
      }
    }

    /// <summary>
    /// ReadFrom never clears first, so a field missing from the input keeps whatever the struct
    /// held; call Clear before reusing an instance.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Ret = input.ReadInt32();
            break;
          }
          case 16: {
            Uid = input.ReadInt64();
            break;
          }
          case 24: {
            PayType = input.ReadInt32();
            break;
          }
          // Any exception from the string read is replaced by one whose text names this field,
          // keeping only the inner message text.
          case 34: {
            try {
              ItemID.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayRes.ItemID] parse error, " + e.Message);
            }
            break;
          }
          case 42: {
            try {
              OrderId.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayRes.OrderId] parse error, " + e.Message);
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Strings are quoted in the dump, and the last line closes the brace opened at the top.
    /// </summary>
    public override string ToString() {
      MessageFormat __output = new MessageFormat();
      __output.WriteLine("{");
      __output.Indent();
      __output.WriteLine("Ret : " + Ret.ToString() + ",");
      __output.WriteLine("Uid : " + Uid.ToString() + ",");
      __output.WriteLine("PayType : " + PayType.ToString() + ",");
      __output.WriteLine("ItemID : \"" + ItemID.ToString() + "\",");
      __output.WriteLine("OrderId : \"" + OrderId.ToString() + "\" }");
      __output.Outdent();
      return __output.ToString();

    }

    /// <summary>
    /// Ret leads the field list, so the later fields sit one number higher than in CSPayReq; Uid
    /// here is field 2 (tag 16) rather than field 1 (tag 8).
    /// </summary>
    public int Ret;
    public long Uid;
    public int PayType;
    public FixedStructString32 ItemID;
    public FixedStructString64 OrderId;
    public const int SizeOf = 232;
    public static ProtoCSStruct.StructMessageParser<CSPayRes> Parser = new ProtoCSStruct.StructMessageParser<CSPayRes>();
  }

  /// <summary>
  /// Lists what a payment grants: an unsigned Diamond count, three 64-bit amounts, a card type and
  /// a repeated item list, encoded as fields 1 to 6.
  /// </summary>
  public struct CSPayItemInfo : IStructMessage<CSPayItemInfo>
  {
    public int StructSizeof() { return CSPayItemInfo.SizeOf; }

    public string GetName() { return "CSPayItemInfo"; }

    public int CalculateSize() {
      int __repSize = 0;
        if (Diamond != default) {
          // Diamond is unsigned, so its varint never sign-extends: 4000000000 costs 5 bytes plus
          // the tag, whereas a negative VipCardType costs 10 plus the tag.
          __repSize += 1 + WireFormat.ComputeUInt32Size(Diamond);
        }
        if (Chip != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(Chip);
        }
        if (VipExp != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(VipExp);
        }
        if (HeroExpPool != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(HeroExpPool);
        }
        if (VipCardType != default) {
          __repSize += 1 + WireFormat.ComputeInt32Size(VipCardType);
        }
        // The repeated list computes its own size from the tag 50 it is given (field 6,
        // length-delimited), so no tag byte is added here.
        if (this.GetItemList.GetCount() != 0) {
          __repSize += this.GetItemList.CalculateSize(50);
        }
      return __repSize;
    }

    /// <summary>
    /// Chip, VipExp and HeroExpPool take the int literal 0, widened to long, and the list clears
    /// through its own Clear.
    /// </summary>
    public void Clear() {
        if (Diamond != default) {
          Diamond = 0u;
        }
        if (Chip != default) {
          Chip = 0;
        }
        if (VipExp != default) {
          VipExp = 0;
        }
        if (HeroExpPool != default) {
          HeroExpPool = 0;
        }
        if (VipCardType != default) {
          VipCardType = 0;
        }
        this.GetItemList.Clear();
    }

    public void CopyFrom(ref CSPayItemInfo other) {
      Diamond = other.Diamond;
      Chip = other.Chip;
      VipExp = other.VipExp;
      HeroExpPool = other.HeroExpPool;
      VipCardType = other.VipCardType;
      // The list copies itself from the source by ref instead of being assigned, like the other
      // inline composite fields.
      this.GetItemList.CopyFrom(ref other.GetItemList);
    }

    public void WriteTo(CodedOutputStream output) {
      if (Diamond != default) {
        output.WriteTag(8);
        output.WriteUInt32(Diamond);
      }
      if (Chip != default) {
        output.WriteTag(16);
        output.WriteInt64(Chip);
      }
      if (VipExp != default) {
        output.WriteTag(24);
        output.WriteInt64(VipExp);
      }
      if (HeroExpPool != default) {
        output.WriteTag(32);
        output.WriteInt64(HeroExpPool);
      }
      if (VipCardType != default) {
        output.WriteTag(40);
        output.WriteInt32(VipCardType);
      }
      // WriteTo also receives the tag, so the list writes its tags itself; nothing is written for
      // an empty list.
      if (this.GetItemList.GetCount() != 0) {
        this.GetItemList.WriteTo(output, 50);
      }
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Diamond = input.ReadUInt32();
            break;
          }
          case 16: {
            Chip = input.ReadInt64();
            break;
          }
          case 24: {
            VipExp = input.ReadInt64();
            break;
          }
          case 32: {
            HeroExpPool = input.ReadInt64();
            break;
          }
          case 40: {
            VipCardType = input.ReadInt32();
            break;
          }
          // Each occurrence of tag 50 is passed to the list's ReadFrom along with the tag, so
          // successive entries are gathered there rather than in this loop.
          case 50: {
            this.GetItemList.ReadFrom(input, 50);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The item list prints unquoted through its own ToString, and its line closes the brace.
    /// </summary>
    public override string ToString() {
      MessageFormat __output = new MessageFormat();
      __output.WriteLine("{");
      __output.Indent();
      __output.WriteLine("Diamond : " + Diamond.ToString() + ",");
      __output.WriteLine("Chip : " + Chip.ToString() + ",");
      __output.WriteLine("VipExp : " + VipExp.ToString() + ",");
      __output.WriteLine("HeroExpPool : " + HeroExpPool.ToString() + ",");
      __output.WriteLine("VipCardType : " + VipCardType.ToString() + ",");
      __output.WriteLine("GetItemList : " + this.GetItemList.ToString() + " }");
      __output.Outdent();
      return __output.ToString();

    }

    public uint Diamond;
    public long Chip;
    public long VipExp;
    public long HeroExpPool;
    public int VipCardType;
    /// <summary>
    /// Holds the repeated entries of field 6; its count decides whether CalculateSize and WriteTo
    /// touch it at all.
    /// </summary>
    public RepeatedCSItemInfo_4 GetItemList;
    public const int SizeOf = 144;
    public static ProtoCSStruct.StructMessageParser<CSPayItemInfo> Parser = new ProtoCSStruct.StructMessageParser<CSPayItemInfo>();
  }

  /// <summary>
  /// Request carrying Uid, ItemID and three int fields. ItemID is field 2 here, so it uses tag 18,
  /// not 26 as in CSPayReq.
  /// </summary>
  public struct CSPayGoogleReq : IStructMessage<CSPayGoogleReq>
  {
    public int StructSizeof() { return CSPayGoogleReq.SizeOf; }

    public string GetName() { return "CSPayGoogleReq"; }

    /// <summary>
    /// Fields are sized in field order. With Uid = 1, a 6-byte ItemID and IsTestPay = 1, the total
    /// is 2 + 8 + 2 = 12.
    /// </summary>
    public int CalculateSize() {
      int __repSize = 0;
        if (Uid != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(Uid);
        }
        if (ItemID.Length != 0) {
          int __subSize2 = ItemID.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize2) + __subSize2;
        }
        // Param1, Param2 and IsTestPay are plain int32 varints, and a zero value is omitted, so
        // zero and absent encode identically.
        if (Param1 != default) {
          __repSize += 1 + WireFormat.ComputeInt32Size(Param1);
        }
        if (Param2 != default) {
          __repSize += 1 + WireFormat.ComputeInt32Size(Param2);
        }
        if (IsTestPay != default) {
          __repSize += 1 + WireFormat.ComputeInt32Size(IsTestPay);
        }
      return __repSize;
    }

    public void Clear() {
        if (Uid != default) {
          Uid = 0L;
        }
        ItemID.Clear();
        if (Param1 != default) {
          Param1 = 0;
        }
        if (Param2 != default) {
          Param2 = 0;
        }
        if (IsTestPay != default) {
          IsTestPay = 0;
        }
    }

    public void CopyFrom(ref CSPayGoogleReq other) {
      Uid = other.Uid;
      ItemID.CopyFrom(ref other.ItemID);
      Param1 = other.Param1;
      Param2 = other.Param2;
      IsTestPay = other.IsTestPay;
    }

    /// <summary>
    /// Output order matches field numbers: tags 8 and 18 for Uid and ItemID, then 24, 32 and 40 for
    /// the three int fields.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (Uid != default) {
        output.WriteTag(8);
        output.WriteInt64(Uid);
      }
      if (ItemID.Length != 0) {
        output.WriteTag(18);
        ItemID.WriteTo(output);
      }
      if (Param1 != default) {
        output.WriteTag(24);
        output.WriteInt32(Param1);
      }
      if (Param2 != default) {
        output.WriteTag(32);
        output.WriteInt32(Param2);
      }
      if (IsTestPay != default) {
        output.WriteTag(40);
        output.WriteInt32(IsTestPay);
      }
    }

    /// <summary>
    /// Any tag not listed is skipped by SkipLastField, which uses the wire type in the tag's low
    /// three bits to consume the value.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
          case 18: {
            try {
              ItemID.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleReq.ItemID] parse error, " + e.Message);
            }
            break;
          }
          case 24: {
            Param1 = input.ReadInt32();
            break;
          }
          case 32: {
            Param2 = input.ReadInt32();
            break;
          }
          case 40: {
            IsTestPay = input.ReadInt32();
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
      __output.WriteLine("ItemID : \"" + ItemID.ToString() + "\",");
      __output.WriteLine("Param1 : " + Param1.ToString() + ",");
      __output.WriteLine("Param2 : " + Param2.ToString() + ",");
      __output.WriteLine("IsTestPay : " + IsTestPay.ToString() + " }");
      __output.Outdent();
      return __output.ToString();

    }

    public long Uid;
    public FixedStructString32 ItemID;
    public int Param1;
    public int Param2;
    public int IsTestPay;
    public const int SizeOf = 96;
    public static ProtoCSStruct.StructMessageParser<CSPayGoogleReq> Parser = new ProtoCSStruct.StructMessageParser<CSPayGoogleReq>();
  }

  /// <summary>
  /// Response with fields 1 to 5: Ret, Uid and ItemID plus two more string fields, OrderId and
  /// PaymentId.
  /// </summary>
  public struct CSPayGoogleRes : IStructMessage<CSPayGoogleRes>
  {
    public int StructSizeof() { return CSPayGoogleRes.SizeOf; }

    public string GetName() { return "CSPayGoogleRes"; }

    public int CalculateSize() {
      int __repSize = 0;
        if (Ret != default) {
          __repSize += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (Uid != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(Uid);
        }
        if (ItemID.Length != 0) {
          int __subSize3 = ItemID.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize3) + __subSize3;
        }
        if (OrderId.Length != 0) {
          int __subSize4 = OrderId.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize4) + __subSize4;
        }
        // Each of the three strings adds tag, length and body. With ItemID, OrderId and PaymentId
        // of 8, 20 and 12 bytes, the strings total 10 + 22 + 14 = 46.
        if (PaymentId.Length != 0) {
          int __subSize5 = PaymentId.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize5) + __subSize5;
        }
      return __repSize;
    }

    public void Clear() {
        if (Ret != default) {
          Ret = 0;
        }
        if (Uid != default) {
          Uid = 0L;
        }
        ItemID.Clear();
        OrderId.Clear();
        PaymentId.Clear();
    }

    public void CopyFrom(ref CSPayGoogleRes other) {
      Ret = other.Ret;
      Uid = other.Uid;
      ItemID.CopyFrom(ref other.ItemID);
      OrderId.CopyFrom(ref other.OrderId);
      PaymentId.CopyFrom(ref other.PaymentId);
    }

    /// <summary>
    /// Tags 26, 34 and 42 are length-delimited fields 3 to 5. Each string's WriteTo follows its tag
    /// directly, so the string must emit its own length prefix for the output to match
    /// CalculateSize.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (Ret != default) {
        output.WriteTag(8);
        output.WriteInt32(Ret);
      }
      if (Uid != default) {
        output.WriteTag(16);
        output.WriteInt64(Uid);
      }
      if (ItemID.Length != 0) {
        output.WriteTag(26);
        ItemID.WriteTo(output);
      }
      if (OrderId.Length != 0) {
        output.WriteTag(34);
        OrderId.WriteTo(output);
      }
      if (PaymentId.Length != 0) {
        output.WriteTag(42);
        PaymentId.WriteTo(output);
      }
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      // Parsing is order-independent: each tag sets its field wherever it appears, and a repeated
      // scalar tag keeps the last value read.
      while((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Ret = input.ReadInt32();
            break;
          }
          case 16: {
            Uid = input.ReadInt64();
            break;
          }
          case 26: {
            try {
              ItemID.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleRes.ItemID] parse error, " + e.Message);
            }
            break;
          }
          case 34: {
            try {
              OrderId.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleRes.OrderId] parse error, " + e.Message);
            }
            break;
          }
          case 42: {
            try {
              PaymentId.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleRes.PaymentId] parse error, " + e.Message);
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Each string is quoted, and the numeric fields print with their default ToString.
    /// </summary>
    public override string ToString() {
      MessageFormat __output = new MessageFormat();
      __output.WriteLine("{");
      __output.Indent();
      __output.WriteLine("Ret : " + Ret.ToString() + ",");
      __output.WriteLine("Uid : " + Uid.ToString() + ",");
      __output.WriteLine("ItemID : \"" + ItemID.ToString() + "\",");
      __output.WriteLine("OrderId : \"" + OrderId.ToString() + "\",");
      __output.WriteLine("PaymentId : \"" + PaymentId.ToString() + "\" }");
      __output.Outdent();
      return __output.ToString();

    }

    public int Ret;
    public long Uid;
    public FixedStructString32 ItemID;
    public FixedStructString64 OrderId;
    public FixedStructString32 PaymentId;
    public const int SizeOf = 296;
    public static ProtoCSStruct.StructMessageParser<CSPayGoogleRes> Parser = new ProtoCSStruct.StructMessageParser<CSPayGoogleRes>();
  }

  /// <summary>
  /// Reports a completed purchase: purchase data, a signature and two order identifiers beside Uid.
  /// No field 2 is handled, so the strings start at tag 26 (field 3) and an incoming tag 18 falls
  /// to the default branch and is skipped.
  /// </summary>
  public struct CSPayGoogleSuccessReq : IStructMessage<CSPayGoogleSuccessReq>
  {
    public int StructSizeof() { return CSPayGoogleSuccessReq.SizeOf; }

    public string GetName() { return "CSPayGoogleSuccessReq"; }

    public int CalculateSize() {
      int __repSize = 0;
        if (Uid != default) {
          __repSize += 1 + WireFormat.ComputeInt64Size(Uid);
        }
        // Long bodies need multi-byte length prefixes; a 1000-byte PurchaseData adds 1 + 2 + 1000
        // = 1003.
        if (PurchaseData.Length != 0) {
          int __subSize2 = PurchaseData.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize2) + __subSize2;
        }
        if (Signature.Length != 0) {
          int __subSize3 = Signature.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize3) + __subSize3;
        }
        if (OrderId.Length != 0) {
          int __subSize4 = OrderId.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize4) + __subSize4;
        }
        if (OrderId3rd.Length != 0) {
          int __subSize5 = OrderId3rd.CalculateSize();
          __repSize += 1 + WireFormat.ComputeLengthSize(__subSize5) + __subSize5;
        }
      return __repSize;
    }

    /// <summary>
    /// Uid is the only scalar; each of the four strings clears itself.
    /// </summary>
    public void Clear() {
        if (Uid != default) {
          Uid = 0L;
        }
        PurchaseData.Clear();
        Signature.Clear();
        OrderId.Clear();
        OrderId3rd.Clear();
    }

    /// <summary>
    /// Copying goes through each string's CopyFrom with ref, so the large source struct is not
    /// copied as a whole.
    /// </summary>
    public void CopyFrom(ref CSPayGoogleSuccessReq other) {
      Uid = other.Uid;
      PurchaseData.CopyFrom(ref other.PurchaseData);
      Signature.CopyFrom(ref other.Signature);
      OrderId.CopyFrom(ref other.OrderId);
      OrderId3rd.CopyFrom(ref other.OrderId3rd);
    }

    /// <summary>
    /// Fields are written in order, skipping any empty string. A struct holding only Uid = 5 writes
    /// just the two bytes 8 and 5.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (Uid != default) {
        output.WriteTag(8);
        output.WriteInt64(Uid);
      }
      if (PurchaseData.Length != 0) {
        output.WriteTag(26);
        PurchaseData.WriteTo(output);
      }
      if (Signature.Length != 0) {
        output.WriteTag(34);
        Signature.WriteTo(output);
      }
      if (OrderId.Length != 0) {
        output.WriteTag(42);
        OrderId.WriteTo(output);
      }
      if (OrderId3rd.Length != 0) {
        output.WriteTag(50);
        OrderId3rd.WriteTo(output);
      }
    }

    /// <summary>
    /// Tags 26, 34, 42 and 50 map to PurchaseData, Signature, OrderId and OrderId3rd, and each read
    /// is wrapped so that a failure names its field.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
          case 26: {
            try {
              PurchaseData.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleSuccessReq.PurchaseData] parse error, " + e.Message);
            }
            break;
          }
          case 34: {
            try {
              Signature.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleSuccessReq.Signature] parse error, " + e.Message);
            }
            break;
          }
          case 42: {
            try {
              OrderId.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleSuccessReq.OrderId] parse error, " + e.Message);
            }
            break;
          }
          case 50: {
            try {
              OrderId3rd.ReadFrom(input);
            }
            catch (System.Exception e) {
              throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleSuccessReq.OrderId3rd] parse error, " + e.Message);
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Prints all four strings in full inside quotes, including PurchaseData and Signature.
    /// </summary>
    public override string ToString() {
      MessageFormat __output = new MessageFormat();
      __output.WriteLine("{");
      __output.Indent();
      __output.WriteLine("Uid : " + Uid.ToString() + ",");
      __output.WriteLine("PurchaseData : \"" + PurchaseData.ToString() + "\",");
      __output.WriteLine("Signature : \"" + Signature.ToString() + "\",");
      __output.WriteLine("OrderId : \"" + OrderId.ToString() + "\",");
      __output.WriteLine("OrderId3rd : \"" + OrderId3rd.ToString() + "\" }");
      __output.Outdent();
      return __output.ToString();

    }

    public long Uid;
    public FixedStructString16384 PurchaseData;
    public FixedStructString512 Signature;
    public FixedStructString128 OrderId;
    public FixedStructString128 OrderId3rd;
    public const int SizeOf = 34344;
    public static ProtoCSStruct.StructMessageParser<CSPayGoogleSuccessReq> Parser = new ProtoCSStruct.StructMessageParser<CSPayGoogleSuccessReq>();
  }

}
