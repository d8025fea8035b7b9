/*
 * Defines four message structs that encode to and decode from the protobuf wire format, holding
 * their string fields in FixedStructString members rather than in .NET strings. The first pair
 * carries purchase data, signatures, order identifiers, pay parameters, currency and amount. The
 * second pair carries a user id, an order id and diamond counts. Every struct follows the same
 * cycle: CalculateSize predicts the encoded length, WriteTo emits only non-default fields in
 * ascending field-number order, ReadFrom consumes tags until ReadTag yields 0, and Clear and
 * CopyFrom reset or duplicate the value in place. Size prediction and writing use the same skip
 * test for each field, so any change to one must be mirrored in the other.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::ProtoCSStruct;

namespace ProtoCSStruct
{

    #region Messages

    /// <summary>
    /// Request message whose field numbers run 1 to 10 and 12 to 16; number 11 is neither written
    /// nor recognised by any method below, so data tagged 11 falls to the default skip in ReadFrom.
    /// </summary>
    public struct SSPayGoogleSuccessReq : IStructMessage<SSPayGoogleSuccessReq>
    {
        /// <summary>
        /// Constant handed back by StructSizeof; it is fixed at compile time and does not track the
        /// current contents, unlike CalculateSize, which gives the encoded length.
        /// </summary>
        public const int SizeOf = 34496;
        /// <summary>
        /// Field 1, varint, tag 8.
        /// </summary>
        public long Uid;
        /// <summary>
        /// Field 2, length-delimited, tag 18; left off the wire when its length is 0.
        /// </summary>
        public FixedStructString16384 PurchaseData;
        public FixedStructString512 Signature;
        public FixedStructString128 OrderId;
        /// <summary>
        /// Field 5, unsigned varint, tag 40.
        /// </summary>
        public uint PayType;
        public FixedStructString32 ItemID;
        public int CheckSuccess3rd;
        public FixedStructString128 OrderId3rd;
        /// <summary>
        /// Field 9, tag 72; only true is ever written, since false is the default.
        /// </summary>
        public bool GmTestPay;
        /// <summary>
        /// Field 10, tag 80; the next field in wire order is number 12.
        /// </summary>
        public uint HttpCtxId;
        public int PayParam1;
        public int PayParam2;
        public long PayTime3rd;
        public FixedStructString16 Currency;
        /// <summary>
        /// Field 16, tag 128, the only field in this message whose tag needs two bytes.
        /// </summary>
        public uint Amount;

        /// <summary>
        /// Returns the SizeOf constant unchanged, whatever the field values are.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// Returns a literal, not a reflected type name, so renaming the struct does not change
        /// this result.
        /// </summary>
        public string GetName()
        {
            return "SSPayGoogleSuccessReq";
        }
    
        /// <summary>
        /// Sums the bytes WriteTo would produce: a scalar costs its tag plus its varint, and a
        /// string costs its tag, its length prefix and its payload. Fields holding 0, false or an
        /// empty string add nothing, so a cleared message measures 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Uid != 0)
            {
                // Example: Uid 300 needs a two-byte varint, so this adds 1 + 2 = 3.
                size += 1 + pb::WireFormat.ComputeInt64Size(Uid);
            }
            if (PurchaseData.Length > 0)
            {
                // If the buffer reports 20 bytes, the field adds 1 tag + 1 length byte + 20 = 22;
                // at 300 bytes the length prefix grows to two bytes, giving 1 + 2 + 300 = 303.
                int dataSize = PurchaseData.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (Signature.Length > 0)
            {
                int dataSize = Signature.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (OrderId.Length > 0)
            {
                int dataSize = OrderId.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (PayType != 0)
            {
                size += 1 + pb::WireFormat.ComputeUInt32Size(PayType);
            }
            if (ItemID.Length > 0)
            {
                int dataSize = ItemID.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (CheckSuccess3rd != 0)
            {
                // Under protobuf int32 encoding a negative value is sign-extended to 64 bits, so
                // -1 takes 10 bytes and adds 11 here.
                size += 1 + pb::WireFormat.ComputeInt32Size(CheckSuccess3rd);
            }
            if (OrderId3rd.Length > 0)
            {
                int dataSize = OrderId3rd.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (GmTestPay != false)
            {
                // A true bool is one byte, so this always adds exactly 2.
                size += 1 + pb::WireFormat.ComputeBoolSize(GmTestPay);
            }
            if (HttpCtxId != 0)
            {
                size += 1 + pb::WireFormat.ComputeUInt32Size(HttpCtxId);
            }
            if (PayParam1 != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt32Size(PayParam1);
            }
            if (PayParam2 != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt32Size(PayParam2);
            }
            if (PayTime3rd != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt64Size(PayTime3rd);
            }
            if (Currency.Length > 0)
            {
                int dataSize = Currency.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (Amount != 0)
            {
                // Tag 128 is itself a varint of two bytes (0x80 0x01), which is why this field
                // alone adds 2 for its tag; Amount 1000 then adds 2 + 2 = 4.
                size += 2 + pb::WireFormat.ComputeUInt32Size(Amount);
            }
            return size;
        }
    
        /// <summary>
        /// Returns every field to its default, so that CalculateSize then yields 0 and WriteTo
        /// emits nothing; string buffers are emptied through their own Clear. The != tests before
        /// each assignment do not change the result.
        /// </summary>
        public  void Clear()
        {
            if (Uid != 0)
            {
                Uid = 0;
            }
            // Clearing matters before reusing an instance with ReadFrom, because ReadFrom only
            // overwrites fields present in the input.
            PurchaseData.Clear();
            Signature.Clear();
            OrderId.Clear();
            if (PayType != 0)
            {
                PayType = 0;
            }
            ItemID.Clear();
            if (CheckSuccess3rd != 0)
            {
                CheckSuccess3rd = 0;
            }
            OrderId3rd.Clear();
            if (GmTestPay != false)
            {
                GmTestPay = false;
            }
            if (HttpCtxId != 0)
            {
                HttpCtxId = 0;
            }
            if (PayParam1 != 0)
            {
                PayParam1 = 0;
            }
            if (PayParam2 != 0)
            {
                PayParam2 = 0;
            }
            if (PayTime3rd != 0)
            {
                PayTime3rd = 0;
            }
            Currency.Clear();
            if (Amount != 0)
            {
                Amount = 0;
            }
        }
    
        /// <summary>
        /// Overwrites every field from other, defaults included, so nothing from the previous
        /// contents survives. Passing other by ref avoids copying the whole struct as an argument,
        /// and this method never assigns to other.
        /// </summary>
        public void CopyFrom(ref SSPayGoogleSuccessReq other)
        {
            Uid = other.Uid;
            PurchaseData.CopyFrom(ref other.PurchaseData);
            Signature.CopyFrom(ref other.Signature);
            OrderId.CopyFrom(ref other.OrderId);
            PayType = other.PayType;
            ItemID.CopyFrom(ref other.ItemID);
            CheckSuccess3rd = other.CheckSuccess3rd;
            OrderId3rd.CopyFrom(ref other.OrderId3rd);
            GmTestPay = other.GmTestPay;
            HttpCtxId = other.HttpCtxId;
            PayParam1 = other.PayParam1;
            PayParam2 = other.PayParam2;
            PayTime3rd = other.PayTime3rd;
            Currency.CopyFrom(ref other.Currency);
            Amount = other.Amount;
        }
    
        /// <summary>
        /// Writes each non-default field as a tag followed by its value, in ascending field-number
        /// order. Each tag is the field number × 8 plus the wire type, which is 0 for varints and 2
        /// for length-delimited strings. The skip tests match CalculateSize one for one.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Uid
            if (Uid != 0)
            {
                // 8 = field 1 × 8 + 0.
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
    
            // PurchaseData
            if (PurchaseData.Length > 0)
            {
                // 18 = field 2 × 8 + 2; no call here writes a length, so the string's WriteTo must
                // emit the prefix counted in CalculateSize along with the bytes.
                output.WriteTag(18);
                PurchaseData.WriteTo(output);
            }

            // Signature
            if (Signature.Length > 0)
            {
                output.WriteTag(26);
                Signature.WriteTo(output);
            }

            // OrderId
            if (OrderId.Length > 0)
            {
                output.WriteTag(34);
                OrderId.WriteTo(output);
            }

            // PayType
            if (PayType != 0)
            {
                output.WriteTag(40);
                output.WriteUInt32(PayType);
            }

            // ItemID
            if (ItemID.Length > 0)
            {
                output.WriteTag(50);
                ItemID.WriteTo(output);
            }

            // CheckSuccess3rd
            if (CheckSuccess3rd != 0)
            {
                // 56 = field 7 × 8 + 0; a negative value goes out as a full sign-extended varint.
                output.WriteTag(56);
                output.WriteInt32(CheckSuccess3rd);
            }

            // OrderId3rd
            if (OrderId3rd.Length > 0)
            {
                output.WriteTag(66);
                OrderId3rd.WriteTo(output);
            }

            // GmTestPay
            if (GmTestPay != false)
            {
                output.WriteTag(72);
                output.WriteBool(GmTestPay);
            }

            // HttpCtxId
            if (HttpCtxId != 0)
            {
                output.WriteTag(80);
                output.WriteUInt32(HttpCtxId);
            }

            // PayParam1
            if (PayParam1 != 0)
            {
                // 96 = field 12 × 8 + 0; the field before it, HttpCtxId, is number 10 (tag 80).
                output.WriteTag(96);
                output.WriteInt32(PayParam1);
            }

            // PayParam2
            if (PayParam2 != 0)
            {
                output.WriteTag(104);
                output.WriteInt32(PayParam2);
            }

            // PayTime3rd
            if (PayTime3rd != 0)
            {
                output.WriteTag(112);
                output.WriteInt64(PayTime3rd);
            }

            // Currency
            if (Currency.Length > 0)
            {
                // 122 = field 15 × 8 + 2.
                output.WriteTag(122);
                Currency.WriteTo(output);
            }

            // Amount
            if (Amount != 0)
            {
                // 128 = field 16 × 8 + 0, the first tag above 127, so it is encoded in two bytes.
                output.WriteTag(128);
                output.WriteUInt32(Amount);
            }

        }
    
        /// <summary>
        /// Reads one tag at a time until ReadTag yields 0 and stores each recognised field. Fields
        /// absent from the input keep whatever the struct already held. A scalar field that appears
        /// twice ends with its last value.
        /// </summary>
        public void ReadFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    // Unknown tags are skipped, including a known field number sent with another
                    // wire type: Uid sent length-delimited arrives as tag 10, not 8, and is
                    // discarded.
                    default:
                        input.SkipLastField();
                        break;
                    // Uid
                    case 8:
                        {
                            Uid = input.ReadInt64();
                        }
                        break;

                    // PurchaseData
                    case 18:
                        {
                            // Any exception from the string read is rethrown as
                            // InvalidProtocolBufferException naming the field; only the inner
                            // message text is carried over, not the original exception object.
                            try
                            {
                                PurchaseData.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessReq.PurchaseData] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // Signature
                    case 26:
                        {
                            try
                            {
                                Signature.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessReq.Signature] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // OrderId
                    case 34:
                        {
                            try
                            {
                                OrderId.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessReq.OrderId] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // PayType
                    case 40:
                        {
                            PayType = input.ReadUInt32();
                        }
                        break;

                    // ItemID
                    case 50:
                        {
                            try
                            {
                                ItemID.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessReq.ItemID] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // CheckSuccess3rd
                    case 56:
                        {
                            CheckSuccess3rd = input.ReadInt32();
                        }
                        break;

                    // OrderId3rd
                    case 66:
                        {
                            try
                            {
                                OrderId3rd.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessReq.OrderId3rd] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // GmTestPay
                    case 72:
                        {
                            GmTestPay = input.ReadBool();
                        }
                        break;

                    // HttpCtxId
                    case 80:
                        {
                            HttpCtxId = input.ReadUInt32();
                        }
                        break;

                    // PayParam1
                    case 96:
                        {
                            PayParam1 = input.ReadInt32();
                        }
                        break;

                    // PayParam2
                    case 104:
                        {
                            PayParam2 = input.ReadInt32();
                        }
                        break;

                    // PayTime3rd
                    case 112:
                        {
                            PayTime3rd = input.ReadInt64();
                        }
                        break;

                    // Currency
                    case 122:
                        {
                            try
                            {
                                Currency.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessReq.Currency] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // Amount
                    case 128:
                        {
                            // Tag 128 matches here only because ReadTag returns the whole two-byte
                            // varint as one value.
                            Amount = input.ReadUInt32();
                        }
                        break;
                }
            }
        }
    
        /// <summary>
        /// Builds an indented, brace-wrapped listing of every field, defaults included, with string
        /// values in double quotes. The text is not the wire format and nothing in these structs
        /// parses it back.
        /// </summary>
        public override string ToString() 
        {
            var info = new MessageFormat();

            info.WriteLine("{");
            info.Indent();
            info.WriteLine("Uid : " + Uid.ToString() + ",");
            info.WriteLine("PurchaseData : \"" + PurchaseData.ToString() + "\",");
            info.WriteLine("Signature : \"" + Signature.ToString() + "\",");
            info.WriteLine("OrderId : \"" + OrderId.ToString() + "\",");
            info.WriteLine("PayType : " + PayType.ToString() + ",");
            info.WriteLine("ItemID : \"" + ItemID.ToString() + "\",");
            info.WriteLine("CheckSuccess3rd : " + CheckSuccess3rd.ToString() + ",");
            info.WriteLine("OrderId3rd : \"" + OrderId3rd.ToString() + "\",");
            info.WriteLine("GmTestPay : " + GmTestPay.ToString() + ",");
            info.WriteLine("HttpCtxId : " + HttpCtxId.ToString() + ",");
            info.WriteLine("PayParam1 : " + PayParam1.ToString() + ",");
            info.WriteLine("PayParam2 : " + PayParam2.ToString() + ",");
            info.WriteLine("PayTime3rd : " + PayTime3rd.ToString() + ",");
            info.WriteLine("Currency : \"" + Currency.ToString() + "\",");
            // The last field ends with " }" rather than a comma, so the closing brace shares its
            // line.
            info.WriteLine("Amount : " + Amount.ToString() + " }");
            info.Outdent();

            return info.ToString();
        }
    
        #region Static
        /// <summary>
        /// One parser instance per message type, created with the type's static state and shared by
        /// all callers.
        /// </summary>
        public static StructMessageParser<SSPayGoogleSuccessReq> Parser = new StructMessageParser<SSPayGoogleSuccessReq>();
        #endregion
    }

    /// <summary>
    /// Response message carrying Ret and Status codes alongside echoed order and pay fields. Its
    /// field numbers differ from the request's for the same names (Uid is 2 here, 1 there;
    /// PayParam1 is 11 here, 12 there), so bytes written by one cannot be read as the other.
    /// </summary>
    public struct SSPayGoogleSuccessRes : IStructMessage<SSPayGoogleSuccessRes>
    {
        /// <summary>
        /// Constant handed back by StructSizeof, independent of the field values.
        /// </summary>
        public const int SizeOf = 696;
        public int Ret;
        public long Uid;
        public FixedStructString32 ItemID;
        public FixedStructString128 OrderId;
        public FixedStructString128 OrderId3rd;
        public uint PayType;
        public int Status;
        public uint HttpCtxId;
        public int PayParam1;
        public int PayParam2;
        public long PayTime3rd;
        public bool GmTestPay;
        public FixedStructString16 Currency;
        public uint Amount;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSPayGoogleSuccessRes";
        }
    
        /// <summary>
        /// Same scheme as the request: each field costs one tag byte plus its value, except Amount,
        /// whose two-byte tag 128 accounts for the 2 in its term.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                // A negative Ret, such as -1, costs 1 + 10 = 11 bytes under sign-extended int32
                // encoding.
                size += 1 + pb::WireFormat.ComputeInt32Size(Ret);
            }
            if (Uid != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt64Size(Uid);
            }
            if (ItemID.Length > 0)
            {
                int dataSize = ItemID.CalculateSize();
                // For an ItemID of 8 bytes this adds 1 + 1 + 8 = 10.
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (OrderId.Length > 0)
            {
                int dataSize = OrderId.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (OrderId3rd.Length > 0)
            {
                int dataSize = OrderId3rd.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (PayType != 0)
            {
                size += 1 + pb::WireFormat.ComputeUInt32Size(PayType);
            }
            if (Status != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt32Size(Status);
            }
            if (HttpCtxId != 0)
            {
                size += 1 + pb::WireFormat.ComputeUInt32Size(HttpCtxId);
            }
            if (PayParam1 != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt32Size(PayParam1);
            }
            if (PayParam2 != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt32Size(PayParam2);
            }
            if (PayTime3rd != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt64Size(PayTime3rd);
            }
            if (GmTestPay != false)
            {
                size += 1 + pb::WireFormat.ComputeBoolSize(GmTestPay);
            }
            if (Currency.Length > 0)
            {
                int dataSize = Currency.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (Amount != 0)
            {
                // Amount 1 adds 2 + 1 = 3.
                size += 2 + pb::WireFormat.ComputeUInt32Size(Amount);
            }
            return size;
        }
    
        /// <summary>
        /// Resets all fields, after which CalculateSize returns 0; the != tests do not affect the
        /// outcome.
        /// </summary>
        public  void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
            if (Uid != 0)
            {
                Uid = 0;
            }
            ItemID.Clear();
            OrderId.Clear();
            OrderId3rd.Clear();
            if (PayType != 0)
            {
                PayType = 0;
            }
            if (Status != 0)
            {
                Status = 0;
            }
            if (HttpCtxId != 0)
            {
                HttpCtxId = 0;
            }
            if (PayParam1 != 0)
            {
                PayParam1 = 0;
            }
            if (PayParam2 != 0)
            {
                PayParam2 = 0;
            }
            if (PayTime3rd != 0)
            {
                PayTime3rd = 0;
            }
            if (GmTestPay != false)
            {
                GmTestPay = false;
            }
            Currency.Clear();
            if (Amount != 0)
            {
                Amount = 0;
            }
        }
    
        /// <summary>
        /// Copies every field, including zeros and empty strings, so the result mirrors other
        /// exactly; other is passed by ref and not assigned here.
        /// </summary>
        public void CopyFrom(ref SSPayGoogleSuccessRes other)
        {
            Ret = other.Ret;
            Uid = other.Uid;
            ItemID.CopyFrom(ref other.ItemID);
            OrderId.CopyFrom(ref other.OrderId);
            OrderId3rd.CopyFrom(ref other.OrderId3rd);
            PayType = other.PayType;
            Status = other.Status;
            HttpCtxId = other.HttpCtxId;
            PayParam1 = other.PayParam1;
            PayParam2 = other.PayParam2;
            PayTime3rd = other.PayTime3rd;
            GmTestPay = other.GmTestPay;
            Currency.CopyFrom(ref other.Currency);
            Amount = other.Amount;
        }
    
        /// <summary>
        /// Emits non-default fields in field-number order under the same tests as CalculateSize.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Ret
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }

            // Uid
            if (Uid != 0)
            {
                // 16 = field 2 × 8 + 0.
                output.WriteTag(16);
                output.WriteInt64(Uid);
            }
    
            // ItemID
            if (ItemID.Length > 0)
            {
                output.WriteTag(26);
                ItemID.WriteTo(output);
            }

            // OrderId
            if (OrderId.Length > 0)
            {
                output.WriteTag(34);
                OrderId.WriteTo(output);
            }

            // OrderId3rd
            if (OrderId3rd.Length > 0)
            {
                // 58 = field 7 × 8 + 2; numbers 5 and 6 are not used by this message.
                output.WriteTag(58);
                OrderId3rd.WriteTo(output);
            }

            // PayType
            if (PayType != 0)
            {
                output.WriteTag(64);
                output.WriteUInt32(PayType);
            }

            // Status
            if (Status != 0)
            {
                output.WriteTag(72);
                output.WriteInt32(Status);
            }

            // HttpCtxId
            if (HttpCtxId != 0)
            {
                output.WriteTag(80);
                output.WriteUInt32(HttpCtxId);
            }

            // PayParam1
            if (PayParam1 != 0)
            {
                output.WriteTag(88);
                output.WriteInt32(PayParam1);
            }

            // PayParam2
            if (PayParam2 != 0)
            {
                output.WriteTag(96);
                output.WriteInt32(PayParam2);
            }

            // PayTime3rd
            if (PayTime3rd != 0)
            {
                output.WriteTag(104);
                output.WriteInt64(PayTime3rd);
            }

            // GmTestPay
            if (GmTestPay != false)
            {
                // 112 = field 14 × 8 + 0; in the request the same name is field 9 (tag 72).
                output.WriteTag(112);
                output.WriteBool(GmTestPay);
            }

            // Currency
            if (Currency.Length > 0)
            {
                output.WriteTag(122);
                Currency.WriteTo(output);
            }

            // Amount
            if (Amount != 0)
            {
                // 128 = field 16 × 8 + 0, written as two bytes.
                output.WriteTag(128);
                output.WriteUInt32(Amount);
            }

        }
    
        /// <summary>
        /// Fills only the fields present in the input and leaves the rest unchanged, ending when
        /// ReadTag yields 0; Clear first to start from defaults.
        /// </summary>
        public void ReadFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    // Unrecognised tags, and known numbers arriving with the wrong wire type, are
                    // skipped.
                    default:
                        input.SkipLastField();
                        break;
                    // Ret
                    case 8:
                        {
                            Ret = input.ReadInt32();
                        }
                        break;

                    // Uid
                    case 16:
                        {
                            Uid = input.ReadInt64();
                        }
                        break;

                    // ItemID
                    case 26:
                        {
                            // Failures while reading the string are rewrapped with the field's
                            // name, keeping only the inner message text.
                            try
                            {
                                ItemID.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessRes.ItemID] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // OrderId
                    case 34:
                        {
                            try
                            {
                                OrderId.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessRes.OrderId] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // OrderId3rd
                    case 58:
                        {
                            try
                            {
                                OrderId3rd.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessRes.OrderId3rd] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // PayType
                    case 64:
                        {
                            PayType = input.ReadUInt32();
                        }
                        break;

                    // Status
                    case 72:
                        {
                            Status = input.ReadInt32();
                        }
                        break;

                    // HttpCtxId
                    case 80:
                        {
                            HttpCtxId = input.ReadUInt32();
                        }
                        break;

                    // PayParam1
                    case 88:
                        {
                            PayParam1 = input.ReadInt32();
                        }
                        break;

                    // PayParam2
                    case 96:
                        {
                            PayParam2 = input.ReadInt32();
                        }
                        break;

                    // PayTime3rd
                    case 104:
                        {
                            PayTime3rd = input.ReadInt64();
                        }
                        break;

                    // GmTestPay
                    case 112:
                        {
                            GmTestPay = input.ReadBool();
                        }
                        break;

                    // Currency
                    case 122:
                        {
                            try
                            {
                                Currency.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayGoogleSuccessRes.Currency] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // Amount
                    case 128:
                        {
                            Amount = input.ReadUInt32();
                        }
                        break;
                }
            }
        }
    
        /// <summary>
        /// Lists all fields, defaults included, one per indented line, with strings quoted and the
        /// closing brace on the last field's line.
        /// </summary>
        public override string ToString() 
        {
            var info = new MessageFormat();

            info.WriteLine("{");
            info.Indent();
            info.WriteLine("Ret : " + Ret.ToString() + ",");
            info.WriteLine("Uid : " + Uid.ToString() + ",");
            info.WriteLine("ItemID : \"" + ItemID.ToString() + "\",");
            info.WriteLine("OrderId : \"" + OrderId.ToString() + "\",");
            info.WriteLine("OrderId3rd : \"" + OrderId3rd.ToString() + "\",");
            info.WriteLine("PayType : " + PayType.ToString() + ",");
            info.WriteLine("Status : " + Status.ToString() + ",");
            info.WriteLine("HttpCtxId : " + HttpCtxId.ToString() + ",");
            info.WriteLine("PayParam1 : " + PayParam1.ToString() + ",");
            info.WriteLine("PayParam2 : " + PayParam2.ToString() + ",");
            info.WriteLine("PayTime3rd : " + PayTime3rd.ToString() + ",");
            info.WriteLine("GmTestPay : " + GmTestPay.ToString() + ",");
            info.WriteLine("Currency : \"" + Currency.ToString() + "\",");
            info.WriteLine("Amount : " + Amount.ToString() + " }");
            info.Outdent();

            return info.ToString();
        }
    
        #region Static
        /// <summary>
        /// Shared parser instance for this message type.
        /// </summary>
        public static StructMessageParser<SSPayGoogleSuccessRes> Parser = new StructMessageParser<SSPayGoogleSuccessRes>();
        #endregion
    }

    /// <summary>
    /// Request with four fields numbered 1 to 4 in declaration order: Uid (tag 8), OrderId (18),
    /// Diamond (24) and DiamondGift (32).
    /// </summary>
    public struct SSPayDBAddDiamondStatusReq : IStructMessage<SSPayDBAddDiamondStatusReq>
    {
        /// <summary>
        /// Constant handed back by StructSizeof, independent of the field values.
        /// </summary>
        public const int SizeOf = 152;
        public long Uid;
        public FixedStructString64 OrderId;
        public uint Diamond;
        public uint DiamondGift;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSPayDBAddDiamondStatusReq";
        }
    
        /// <summary>
        /// Example: Uid 5, a 10-byte OrderId, Diamond 100 and DiamondGift 0 give (1+1) + (1+1+10) +
        /// (1+1) + 0 = 16.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Uid != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt64Size(Uid);
            }
            if (OrderId.Length > 0)
            {
                int dataSize = OrderId.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (Diamond != 0)
            {
                size += 1 + pb::WireFormat.ComputeUInt32Size(Diamond);
            }
            if (DiamondGift != 0)
            {
                size += 1 + pb::WireFormat.ComputeUInt32Size(DiamondGift);
            }
            return size;
        }
    
        /// <summary>
        /// Returns every field to its default so that nothing is encoded; the != tests do not
        /// change the result.
        /// </summary>
        public  void Clear()
        {
            if (Uid != 0)
            {
                Uid = 0;
            }
            OrderId.Clear();
            if (Diamond != 0)
            {
                Diamond = 0;
            }
            if (DiamondGift != 0)
            {
                DiamondGift = 0;
            }
        }
    
        /// <summary>
        /// Overwrites all four fields from other, defaults included.
        /// </summary>
        public void CopyFrom(ref SSPayDBAddDiamondStatusReq other)
        {
            Uid = other.Uid;
            OrderId.CopyFrom(ref other.OrderId);
            Diamond = other.Diamond;
            DiamondGift = other.DiamondGift;
        }
    
        /// <summary>
        /// Writes non-default fields as tag then value, in field-number order, using the same tests
        /// as CalculateSize.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Uid
            if (Uid != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
    
            // OrderId
            if (OrderId.Length > 0)
            {
                output.WriteTag(18);
                OrderId.WriteTo(output);
            }

            // Diamond
            if (Diamond != 0)
            {
                // 24 = field 3 × 8 + 0.
                output.WriteTag(24);
                output.WriteUInt32(Diamond);
            }

            // DiamondGift
            if (DiamondGift != 0)
            {
                output.WriteTag(32);
                output.WriteUInt32(DiamondGift);
            }

        }
    
        /// <summary>
        /// Stores each recognised field until ReadTag yields 0; missing fields keep their previous
        /// values.
        /// </summary>
        public void ReadFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    // Skips unknown tags and known numbers with an unexpected wire type.
                    default:
                        input.SkipLastField();
                        break;
                    // Uid
                    case 8:
                        {
                            Uid = input.ReadInt64();
                        }
                        break;

                    // OrderId
                    case 18:
                        {
                            // A failed OrderId read surfaces as InvalidProtocolBufferException
                            // naming the field, with only the inner message text retained.
                            try
                            {
                                OrderId.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayDBAddDiamondStatusReq.OrderId] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // Diamond
                    case 24:
                        {
                            Diamond = input.ReadUInt32();
                        }
                        break;

                    // DiamondGift
                    case 32:
                        {
                            DiamondGift = input.ReadUInt32();
                        }
                        break;
                }
            }
        }
    
        /// <summary>
        /// Prints all four fields, defaults included, with OrderId quoted.
        /// </summary>
        public override string ToString() 
        {
            var info = new MessageFormat();

            info.WriteLine("{");
            info.Indent();
            info.WriteLine("Uid : " + Uid.ToString() + ",");
            info.WriteLine("OrderId : \"" + OrderId.ToString() + "\",");
            info.WriteLine("Diamond : " + Diamond.ToString() + ",");
            info.WriteLine("DiamondGift : " + DiamondGift.ToString() + " }");
            info.Outdent();

            return info.ToString();
        }
    
        #region Static
        /// <summary>
        /// Shared parser instance for this message type.
        /// </summary>
        public static StructMessageParser<SSPayDBAddDiamondStatusReq> Parser = new StructMessageParser<SSPayDBAddDiamondStatusReq>();
        #endregion
    }

    /// <summary>
    /// Response with Ret (field 1), OrderId (2), Status (3), Diamond (4) and Uid (5); Uid comes
    /// last here but first in the matching request, so their tags differ (40 versus 8).
    /// </summary>
    public struct SSPayDBAddDiamondStatusRes : IStructMessage<SSPayDBAddDiamondStatusRes>
    {
        /// <summary>
        /// Constant handed back by StructSizeof, independent of the field values.
        /// </summary>
        public const int SizeOf = 160;
        public int Ret;
        public FixedStructString64 OrderId;
        public int Status;
        public uint Diamond;
        public long Uid;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSPayDBAddDiamondStatusRes";
        }
    
        /// <summary>
        /// Example: Ret 0, a 10-byte OrderId, Status 1, Diamond 200 and Uid 7 give 0 + (1+1+10) +
        /// (1+1) + (1+2) + (1+1) = 19, since 200 needs a two-byte varint.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt32Size(Ret);
            }
            if (OrderId.Length > 0)
            {
                int dataSize = OrderId.CalculateSize();
                size += 1 + dataSize + pb::WireFormat.ComputeLengthSize(dataSize);
            }
            if (Status != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt32Size(Status);
            }
            if (Diamond != 0)
            {
                size += 1 + pb::WireFormat.ComputeUInt32Size(Diamond);
            }
            if (Uid != 0)
            {
                size += 1 + pb::WireFormat.ComputeInt64Size(Uid);
            }
            return size;
        }
    
        /// <summary>
        /// Resets all fields so nothing is encoded; the != tests do not change the outcome.
        /// </summary>
        public  void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
            OrderId.Clear();
            if (Status != 0)
            {
                Status = 0;
            }
            if (Diamond != 0)
            {
                Diamond = 0;
            }
            if (Uid != 0)
            {
                Uid = 0;
            }
        }
    
        /// <summary>
        /// Overwrites all five fields from other, defaults included.
        /// </summary>
        public void CopyFrom(ref SSPayDBAddDiamondStatusRes other)
        {
            Ret = other.Ret;
            OrderId.CopyFrom(ref other.OrderId);
            Status = other.Status;
            Diamond = other.Diamond;
            Uid = other.Uid;
        }
    
        /// <summary>
        /// Writes non-default fields in field-number order with the same tests as CalculateSize.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Ret
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }

            // OrderId
            if (OrderId.Length > 0)
            {
                output.WriteTag(18);
                OrderId.WriteTo(output);
            }

            // Status
            if (Status != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(Status);
            }

            // Diamond
            if (Diamond != 0)
            {
                output.WriteTag(32);
                output.WriteUInt32(Diamond);
            }

            // Uid
            if (Uid != 0)
            {
                // 40 = field 5 × 8 + 0.
                output.WriteTag(40);
                output.WriteInt64(Uid);
            }

        }
    
        /// <summary>
        /// Reads until ReadTag yields 0, storing recognised fields and leaving absent ones
        /// unchanged.
        /// </summary>
        public void ReadFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    // Skips unknown tags and known numbers with the wrong wire type.
                    default:
                        input.SkipLastField();
                        break;
                    // Ret
                    case 8:
                        {
                            Ret = input.ReadInt32();
                        }
                        break;

                    // OrderId
                    case 18:
                        {
                            try
                            {
                                OrderId.ReadFrom(input);
                            }
                            catch (System.Exception ex)
                            {
                                throw new pb::InvalidProtocolBufferException("proto message string field [SSPayDBAddDiamondStatusRes.OrderId] parse error, " + ex.Message);
                            }
                        }
                        break;
                    // Status
                    case 24:
                        {
                            Status = input.ReadInt32();
                        }
                        break;

                    // Diamond
                    case 32:
                        {
                            Diamond = input.ReadUInt32();
                        }
                        break;

                    // Uid
                    case 40:
                        {
                            // Uid is recognised only under tag 40; a Uid written under the
                            // request's tag 8 would be taken as Ret.
                            Uid = input.ReadInt64();
                        }
                        break;
                }
            }
        }
    
        /// <summary>
        /// Prints all five fields, defaults included, closing the brace on the Uid line.
        /// </summary>
        public override string ToString() 
        {
            var info = new MessageFormat();

            info.WriteLine("{");
            info.Indent();
            info.WriteLine("Ret : " + Ret.ToString() + ",");
            info.WriteLine("OrderId : \"" + OrderId.ToString() + "\",");
            info.WriteLine("Status : " + Status.ToString() + ",");
            info.WriteLine("Diamond : " + Diamond.ToString() + ",");
            info.WriteLine("Uid : " + Uid.ToString() + " }");
            info.Outdent();

            return info.ToString();
        }
    
        #region Static
        /// <summary>
        /// Shared parser instance for this message type.
        /// </summary>
        public static StructMessageParser<SSPayDBAddDiamondStatusRes> Parser = new StructMessageParser<SSPayDBAddDiamondStatusRes>();
        #endregion
    }

    #endregion

}
