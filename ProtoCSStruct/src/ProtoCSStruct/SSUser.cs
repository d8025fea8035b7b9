/*
 * Holds one payment record, and a paged query result that wraps a list of such records, both as
 * protobuf messages stored in value-type structs. The record mixes varint numbers (fields 1, 3,
 * 5-9 and 11-14) with four fixed-size string fields (2, 4, 10 and 15). The string fields are
 * written length-delimited and hand their sizing, writing, reading, copying and clearing to the
 * string struct. The result nests the records under field 2 and passes tag 18 through to the
 * repeated type. Any field that is zero or empty is left out. CalculateSize, WriteTo and ReadFrom
 * list the fields in the same order, and any added field must follow that order.
 */
using System;


using Google.Protobuf;

using Google.Protobuf.Collections;



namespace ProtoCSStruct

{
    #region Messages



    public struct SSUserPayRecordOne : IStructMessage<SSUserPayRecordOne>
    {
        public const int SizeOf = 504;
        #region 字段定义

        //购买时间
        public System.UInt64 TimeSecond;

        //订单ID
        public FixedStructString64 OrderId;

        //支付方式
        public System.UInt32 PayType;

        //产品ID
        public FixedStructString64 ProductId;

        //价格    (注意 protobuf oc 版本最大支持uint类型
        public System.UInt64 PurchaseTime;

        //玩家uid
        public System.UInt32 Uid;

        //购买状态
        public System.UInt32 Status;

        //购买钻石数量
        public System.UInt32 Diamond;

        //支付金额
        public System.UInt32 Money;

        //订单ID_3RD
        public FixedStructString64 OrderId3rd;

        //钻石赠送数量
        public System.UInt32 DiamondGift;

        //是否试玩
        public System.UInt32 IsTestPay;

        //退款时间
        public System.UInt32 RefundTime;

        //支付金额
        public System.UInt32 Amount;

        //币种，amount的单位
        public FixedStructString16 Currency;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSUserPayRecordOne"; }
        /// <summary>
        /// Each term is one tag byte plus the value. One byte is enough only because every field
        /// number here is at most 15; a field numbered 16 or above would need a two-byte tag
        /// counted here.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (TimeSecond != 0)
            {
                size += 1 + WireFormat.ComputeUInt64Size(TimeSecond);
            }
            // A string costs its tag, a length prefix and its content. If OrderId.CalculateSize()
            // returns 20, this adds 1 + 20 + 1 = 22. Content of 128 bytes or more needs a 2-byte
            // length prefix.
            if (OrderId.Length != 0)
            {
                int tempSize = OrderId.CalculateSize();
                size += 1 + tempSize + WireFormat.ComputeLengthSize(tempSize);
            }
            if (PayType != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(PayType);
            }
            if (ProductId.Length != 0)
            {
                int tempSize = ProductId.CalculateSize();
                size += 1 + tempSize + WireFormat.ComputeLengthSize(tempSize);
            }
            if (PurchaseTime != 0)
            {
                size += 1 + WireFormat.ComputeUInt64Size(PurchaseTime);
            }
            if (Uid != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(Uid);
            }
            if (Status != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(Status);
            }
            if (Diamond != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(Diamond);
            }
            if (Money != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(Money);
            }
            if (OrderId3rd.Length != 0)
            {
                int tempSize = OrderId3rd.CalculateSize();
                size += 1 + tempSize + WireFormat.ComputeLengthSize(tempSize);
            }
            if (DiamondGift != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(DiamondGift);
            }
            if (IsTestPay != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(IsTestPay);
            }
            if (RefundTime != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(RefundTime);
            }
            if (Amount != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(Amount);
            }
            if (Currency.Length != 0)
            {
                int tempSize = Currency.CalculateSize();
                size += 1 + tempSize + WireFormat.ComputeLengthSize(tempSize);
            }
            return size;
        }
        /// <summary>
        /// Numbers are reset to 0, and the four strings are handed to their own Clear with no
        /// length check.
        /// </summary>
        public void Clear()
        {
            if (TimeSecond != 0)
            {
                TimeSecond = 0;
            }
            OrderId.Clear();
            if (PayType != 0)
            {
                PayType = 0;
            }
            ProductId.Clear();
            if (PurchaseTime != 0)
            {
                PurchaseTime = 0;
            }
            if (Uid != 0)
            {
                Uid = 0;
            }
            if (Status != 0)
            {
                Status = 0;
            }
            if (Diamond != 0)
            {
                Diamond = 0;
            }
            if (Money != 0)
            {
                Money = 0;
            }
            OrderId3rd.Clear();
            if (DiamondGift != 0)
            {
                DiamondGift = 0;
            }
            if (IsTestPay != 0)
            {
                IsTestPay = 0;
            }
            if (RefundTime != 0)
            {
                RefundTime = 0;
            }
            if (Amount != 0)
            {
                Amount = 0;
            }
            Currency.Clear();
        }
        /// <summary>
        /// Numbers are assigned directly, and the four strings are copied through their own
        /// CopyFrom by ref.
        /// </summary>
        public void CopyFrom(ref SSUserPayRecordOne other)
        {
            TimeSecond = other.TimeSecond;
            OrderId.CopyFrom(ref other.OrderId);
            PayType = other.PayType;
            ProductId.CopyFrom(ref other.ProductId);
            PurchaseTime = other.PurchaseTime;
            Uid = other.Uid;
            Status = other.Status;
            Diamond = other.Diamond;
            Money = other.Money;
            OrderId3rd.CopyFrom(ref other.OrderId3rd);
            DiamondGift = other.DiamondGift;
            IsTestPay = other.IsTestPay;
            RefundTime = other.RefundTime;
            Amount = other.Amount;
            Currency.CopyFrom(ref other.Currency);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (TimeSecond != 0)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteUInt64(TimeSecond);
            }
            // The tag is written here with the length-delimited wire type, and OrderId.WriteTo
            // supplies the rest. What it writes must match the length prefix and content that
            // CalculateSize counts for this field.
            if (OrderId.Length != 0)
            {
                output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                OrderId.WriteTo(output);
            }
            if (PayType != 0)
            {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteUInt32(PayType);
            }
            if (ProductId.Length != 0)
            {
                output.WriteTag(4, WireFormat.WireType.LengthDelimited);
                ProductId.WriteTo(output);
            }
            if (PurchaseTime != 0)
            {
                output.WriteTag(5, WireFormat.WireType.Varint);
                output.WriteUInt64(PurchaseTime);
            }
            if (Uid != 0)
            {
                output.WriteTag(6, WireFormat.WireType.Varint);
                output.WriteUInt32(Uid);
            }
            if (Status != 0)
            {
                output.WriteTag(7, WireFormat.WireType.Varint);
                output.WriteUInt32(Status);
            }
            if (Diamond != 0)
            {
                output.WriteTag(8, WireFormat.WireType.Varint);
                output.WriteUInt32(Diamond);
            }
            if (Money != 0)
            {
                output.WriteTag(9, WireFormat.WireType.Varint);
                output.WriteUInt32(Money);
            }
            if (OrderId3rd.Length != 0)
            {
                output.WriteTag(10, WireFormat.WireType.LengthDelimited);
                OrderId3rd.WriteTo(output);
            }
            if (DiamondGift != 0)
            {
                output.WriteTag(11, WireFormat.WireType.Varint);
                output.WriteUInt32(DiamondGift);
            }
            if (IsTestPay != 0)
            {
                output.WriteTag(12, WireFormat.WireType.Varint);
                output.WriteUInt32(IsTestPay);
            }
            if (RefundTime != 0)
            {
                output.WriteTag(13, WireFormat.WireType.Varint);
                output.WriteUInt32(RefundTime);
            }
            if (Amount != 0)
            {
                output.WriteTag(14, WireFormat.WireType.Varint);
                output.WriteUInt32(Amount);
            }
            if (Currency.Length != 0)
            {
                output.WriteTag(15, WireFormat.WireType.LengthDelimited);
                Currency.WriteTo(output);
            }
        }
        /// <summary>
        /// Varint fields use tags of field times 8 (8, 24, 40 and so on). Strings use field times 8
        /// plus 2 (18, 34, 82, 122). A field that arrives with the other wire type falls to default
        /// and is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        TimeSecond = input.ReadUInt64();
                        break;
                    // Any failure while reading the string is rethrown as
                    // InvalidProtocolBufferException naming the field. Only the caught exception's
                    // message text is kept, not the exception itself.
                    case 18:
                        {
                            try
                            {
                                OrderId.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSUserPayRecordOne.OrderId] parse error, " + ex.Message);
                            }
                        }
                        break;
                    case 24:
                        PayType = input.ReadUInt32();
                        break;
                    case 34:
                        {
                            try
                            {
                                ProductId.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSUserPayRecordOne.ProductId] parse error, " + ex.Message);
                            }
                        }
                        break;
                    case 40:
                        PurchaseTime = input.ReadUInt64();
                        break;
                    case 48:
                        Uid = input.ReadUInt32();
                        break;
                    case 56:
                        Status = input.ReadUInt32();
                        break;
                    case 64:
                        Diamond = input.ReadUInt32();
                        break;
                    case 72:
                        Money = input.ReadUInt32();
                        break;
                    // Field 10 sits between numeric fields 9 and 11, so its tag is 10*8+2 = 82 and
                    // it goes through the same wrapped string read.
                    case 82:
                        {
                            try
                            {
                                OrderId3rd.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSUserPayRecordOne.OrderId3rd] parse error, " + ex.Message);
                            }
                        }
                        break;
                    case 88:
                        DiamondGift = input.ReadUInt32();
                        break;
                    case 96:
                        IsTestPay = input.ReadUInt32();
                        break;
                    case 104:
                        RefundTime = input.ReadUInt32();
                        break;
                    case 112:
                        Amount = input.ReadUInt32();
                        break;
                    // Field 15 gives tag 122. It is the highest field number whose tag still fits
                    // in one byte.
                    case 122:
                        {
                            try
                            {
                                Currency.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSUserPayRecordOne.Currency] parse error, " + ex.Message);
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// String fields print inside double quotes and numbers print bare. The Currency line
        /// closes the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("TimeSecond : " + TimeSecond.ToString() + ",");
            msg.WriteLine("OrderId : \"" + OrderId.ToString() + "\",");
            msg.WriteLine("PayType : " + PayType.ToString() + ",");
            msg.WriteLine("ProductId : \"" + ProductId.ToString() + "\",");
            msg.WriteLine("PurchaseTime : " + PurchaseTime.ToString() + ",");
            msg.WriteLine("Uid : " + Uid.ToString() + ",");
            msg.WriteLine("Status : " + Status.ToString() + ",");
            msg.WriteLine("Diamond : " + Diamond.ToString() + ",");
            msg.WriteLine("Money : " + Money.ToString() + ",");
            msg.WriteLine("OrderId3rd : \"" + OrderId3rd.ToString() + "\",");
            msg.WriteLine("DiamondGift : " + DiamondGift.ToString() + ",");
            msg.WriteLine("IsTestPay : " + IsTestPay.ToString() + ",");
            msg.WriteLine("RefundTime : " + RefundTime.ToString() + ",");
            msg.WriteLine("Amount : " + Amount.ToString() + ",");
            msg.WriteLine("Currency : \"" + Currency.ToString() + "\" }");
            msg.Outdent();
            return msg.ToString();
        }

        #endregion


        public static StructMessageParser<SSUserPayRecordOne> Parser = new StructMessageParser<SSUserPayRecordOne>();
    }

    /// <summary>
    /// Wraps an Id (field 1), a list of SSUserPayRecordOne (field 2, tag 18) and PageTotal (field
    /// 3). Each record in the list travels under the length-delimited tag 18.
    /// </summary>
    public struct SSGmQueryUserPayRecordRes : IStructMessage<SSGmQueryUserPayRecordRes>
    {
        public const int SizeOf = 16152;
        #region 字段定义

        //查询id
        public System.UInt32 Id;

        //记录数组
        public RepeatedSSUserPayRecordOne_32 Records;

        //页码总数
        public System.UInt64 PageTotal;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSGmQueryUserPayRecordRes"; }
        public int CalculateSize()
        {
            int size = 0;
            if (Id != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(Id);
            }
            // The repeated type receives the whole tag 18 (field 2 shifted left by 3, OR wire type
            // 2). Its result is added without a tag byte counted here.
            if (Records.GetCount() != 0)
            {
                size += Records.CalculateSize(18u);
            }
            if (PageTotal != 0)
            {
                size += 1 + WireFormat.ComputeUInt64Size(PageTotal);
            }
            return size;
        }
        public void Clear()
        {
            if (Id != 0)
            {
                Id = 0;
            }
            Records.Clear();
            if (PageTotal != 0)
            {
                PageTotal = 0;
            }
        }
        public void CopyFrom(ref SSGmQueryUserPayRecordRes other)
        {
            Id = other.Id;
            Records.CopyFrom(ref other.Records);
            PageTotal = other.PageTotal;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Id != 0)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteUInt32(Id);
            }
            // An empty list writes nothing, so a reader cannot tell an empty result from one where
            // field 2 was never set.
            if (Records.GetCount() != 0)
            {
                Records.WriteTo(output, 18u);
            }
            if (PageTotal != 0)
            {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteUInt64(PageTotal);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // Tags 8 and 24 are the varints for fields 1 and 3, and tag 18 hands the stream to the
            // list. There is no try/catch here, so errors from reading a record propagate as the
            // repeated type throws them.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        Id = input.ReadUInt32();
                        break;
                    case 18:
                        Records.ReadFrom(input, 18u);
                        break;
                    case 24:
                        PageTotal = input.ReadUInt64();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("Id : " + Id.ToString() + ",");
            // Records expands inline through its own ToString, between the Id and PageTotal lines.
            msg.WriteLine("Records : " + Records.ToString() + ",");
            msg.WriteLine("PageTotal : " + PageTotal.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        #endregion


        public static StructMessageParser<SSGmQueryUserPayRecordRes> Parser = new StructMessageParser<SSGmQueryUserPayRecordRes>();
    }


    #endregion

}
