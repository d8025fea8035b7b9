/*
 * Defines five fixed-layout structs that encode and decode themselves in the protobuf wire format
 * and expose a static parser each. For every struct, CalculateSize predicts the exact byte count
 * that WriteTo will emit, because both apply the same skip-when-default tests field by field.
 * WriteTo writes fields in ascending field-number order. Nested AccountInfo and QQPayInfo values
 * are wrapped in a length prefix. ReadFrom consumes tags until the input or the current length
 * limit runs out, and skips any tag it does not match. Clear, CopyFrom and ToString act on the
 * same fields without touching the stream.
 */
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {
    // generated begin
    public struct SSPayDiamondHolderCostReq : IStructMessage<SSPayDiamondHolderCostReq>, IStructMessage
    {
        /// <summary>
        /// StructSizeof returns this fixed constant whatever the field values are. The encoded
        /// length varies with the contents and comes only from CalculateSize.
        /// </summary>
        public const int SizeOf = 1872;
        /// <summary>
        /// Wire field numbers are fixed by the tags in WriteTo and ReadFrom, not by declaration
        /// order: Uid 1, RealmId 2, Cost 3, OrderId 4, Account 5, Qqpayinfo 6, OpType 7.
        /// </summary>
        public long Uid;
        public int RealmId;
        public int Cost;
        public FixedStructString64 OrderId;
        public AccountInfo Account;
        public QQPayInfo Qqpayinfo;
        public int OpType;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSPayDiamondHolderCostReq";
        }

    
        /// <summary>
        /// Sums, for each field that WriteTo would emit, one tag byte plus the encoded payload, so
        /// the result matches the bytes written. Example: a struct with only Uid = 300 and Cost = 5
        /// set gives (1 + 2) + (1 + 1) = 5, since 300 needs a two-byte varint.
        /// </summary>
        public int CalculateSize() {
            int structsize = 0;

            if (this.Uid != 0L) {
                // The constant 1 is the tag byte. Every tag here is below 128, so each tag's
                // varint fits in one byte. Field numbers above 15 would make that constant wrong.
                structsize += 1 + WireFormat.ComputeInt64Size(this.Uid);
            }
            if (this.RealmId != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.RealmId);
            }
            if (this.Cost != 0) {
                // Int32 values are varint-encoded with sign extension, so a negative Cost is
                // expensive: Cost = -1 adds 1 + 10 = 11 bytes, while Cost = 100 adds only 2.
                structsize += 1 + WireFormat.ComputeInt32Size(this.Cost);
            }
            // An OrderId of length zero is left out entirely, so the reader sees it as empty.
            // Example: an item size of 10 adds 1 tag byte + 10 + 1 length byte = 12.
            if (this.OrderId.Length != 0) {
                int structItemSize = this.OrderId.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            // A nested message whose encoded size is zero is not sent at all. Example: an Account
            // encoding to 200 bytes adds 1 + 200 + 2, because a length of 200 needs a two-byte
            // varint.
            if (this.Account.CalculateSize() != 0) {
                int structItemSize = this.Account.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                int structItemSize = this.Qqpayinfo.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.OpType != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.OpType);
            }
            return structsize;
        }

        /// <summary>
        /// Zeroes each scalar and delegates the nested values to their own Clear. Scalars left at
        /// zero are then skipped by CalculateSize and WriteTo. ReadFrom does not reset anything
        /// itself, so call this first when reusing a struct for a new message.
        /// </summary>
        public void Clear() {
            if (this.Uid != 0L) {
                this.Uid = 0L;
            }
            if (this.RealmId != 0) {
                this.RealmId = 0;
            }
            if (this.Cost != 0) {
                this.Cost = 0;
            }
            this.OrderId.Clear();
            this.Account.Clear();
            this.Qqpayinfo.Clear();
            if (this.OpType != 0) {
                this.OpType = 0;
            }
        }

        /// <summary>
        /// Takes the source by ref so the large struct is not copied as an argument. Nested fields
        /// go through their own CopyFrom rather than plain assignment.
        /// </summary>
        public void CopyFrom(ref SSPayDiamondHolderCostReq other) {
            this.Uid = other.Uid;
            this.RealmId = other.RealmId;
            this.Cost = other.Cost;
            this.OrderId.CopyFrom(ref other.OrderId);
            this.Account.CopyFrom(ref other.Account);
            this.Qqpayinfo.CopyFrom(ref other.Qqpayinfo);
            this.OpType = other.OpType;
        }

        /// <summary>
        /// Emits fields in ascending field-number order under exactly the same conditions as
        /// CalculateSize. If a condition changes in one method and not the other, a size computed
        /// beforehand no longer matches the bytes written.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.Uid != 0L) {
                // Tag 8 is (field 1 << 3) | wire type 0, the varint type. Tags 16, 24 and 56
                // follow the same rule for fields 2, 3 and 7.
                output.WriteTag(8);
                output.WriteInt64(this.Uid);
            }
            if (this.RealmId != 0) {
                output.WriteTag(16);
                output.WriteInt32(this.RealmId);
            }
            if (this.Cost != 0) {
                output.WriteTag(24);
                output.WriteInt32(this.Cost);
            }
            if (this.OrderId.Length != 0) {
                // Tag 34 is (4 << 3) | 2, the length-delimited type. No length is written here,
                // unlike for Account and Qqpayinfo. The prefix that CalculateSize counts has to
                // come from OrderId.WriteTo for the two to agree.
                output.WriteTag(34);
                this.OrderId.WriteTo(output);
            }
            if (this.Account.CalculateSize() != 0) {
                output.WriteTag(42);
                // The length prefix comes before the nested body, so the reader can bound the
                // nested parse. Tag 42 is (5 << 3) | 2.
                output.WriteLength(this.Account.CalculateSize());
                this.Account.WriteTo(output);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                output.WriteTag(50);
                output.WriteLength(this.Qqpayinfo.CalculateSize());
                this.Qqpayinfo.WriteTo(output);
            }
            if (this.OpType != 0) {
                output.WriteTag(56);
                output.WriteInt32(this.OpType);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which ends the loop at the end of input or at a
        /// limit pushed by an enclosing reader. Fields absent from the input keep their prior
        /// values. If a scalar field appears twice, the later value wins.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default: {
                        // Matching is on the full tag value, so unknown field numbers are skipped.
                        // So is a known field number arriving with a different wire type. Either
                        // way the rest of the message still parses.
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        this.Uid = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        this.RealmId = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        this.Cost = input.ReadInt32();
                        break;
                    }
                    case 34: {
                        // Any exception from the string read is rethrown as
                        // InvalidProtocolBufferException naming this field. Only the original
                        // message text is kept, not the exception object.
                        try{
                            this.OrderId.ReadFrom(input);
                        } catch(System.Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSPayDiamondHolderCostReq.OrderId] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 42: {
                        // The declared length becomes a temporary read limit, so the nested
                        // ReadFrom loop ends at the nested message's boundary instead of running
                        // into the outer fields. PushLimit returns the previous limit for
                        // restoring.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Account.ReadFrom(input);
                        // The end-tag check and the ReachedLimit test together reject a nested
                        // message whose own loop stopped before consuming all of its declared
                        // bytes.
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Restores the outer limit. It must run after the nested read, or the
                        // outer loop would stay bounded by the nested message's end and stop
                        // early.
                        input.PopLimit(oldLimit);
  
                        break;
                    }
                    case 50: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Qqpayinfo.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
  
                        break;
                    }
                    case 56: {
                        this.OpType = input.ReadInt32();
                        break;
                    }
               }
            }
        }

        /// <summary>
        /// A single parser instance per struct type, shared by every user of the type.
        /// </summary>
        static public StructMessageParser<SSPayDiamondHolderCostReq> Parser = new StructMessageParser<SSPayDiamondHolderCostReq>();

        /// <summary>
        /// Builds a brace-delimited, indented text dump with one line per field. OrderId is quoted,
        /// and nested values are printed by their own ToString. It is meant for reading, and
        /// nothing here parses it back.
        /// </summary>
        public override string ToString() {
            MessageFormat textstring = new MessageFormat();
            textstring.WriteLine("{");
            textstring.Indent();
            textstring.WriteLine("Uid : " + this.Uid.ToString() + ",");
            textstring.WriteLine("RealmId : " + this.RealmId.ToString() + ",");
            textstring.WriteLine("Cost : " + this.Cost.ToString() + ",");
            textstring.WriteLine("OrderId : \"" + this.OrderId.ToString() + "\",");
            textstring.WriteLine("Account : " + this.Account.ToString());
            textstring.WriteLine("Qqpayinfo : " + this.Qqpayinfo.ToString());
            textstring.WriteLine("OpType : " + this.OpType.ToString() + " }");
            textstring.Outdent();
            return textstring.ToString();
        }
    }

    /// <summary>
    /// Field numbers here differ from the request: Uid 1, NewDiamond 2, Ret 3, OrderId 4, RealmId
    /// 5, Cost 6, Account 7, Qqpayinfo 8, OldDiamond 9, OpType 10. RealmId, for instance, is field
    /// 2 in the request but field 5 here, so tags cannot be copied between the two types.
    /// </summary>
    public struct SSPayDiamondHolderCostRes : IStructMessage<SSPayDiamondHolderCostRes>, IStructMessage
    {
        public const int SizeOf = 1880;
        public long Uid;
        public int NewDiamond;
        public int Ret;
        public FixedStructString64 OrderId;
        public int RealmId;
        public int Cost;
        public AccountInfo Account;
        public QQPayInfo Qqpayinfo;
        public int OldDiamond;
        public int OpType;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSPayDiamondHolderCostRes";
        }

    
        /// <summary>
        /// Uses the same skip-when-default rule as the request. Example: only Uid = 1 and
        /// NewDiamond = 1000 set gives (1 + 1) + (1 + 2) = 5 bytes.
        /// </summary>
        public int CalculateSize() {
            int structsize = 0;

            if (this.Uid != 0L) {
                structsize += 1 + WireFormat.ComputeInt64Size(this.Uid);
            }
            if (this.NewDiamond != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.NewDiamond);
            }
            // A zero Ret is never written, so on the wire a zero result and an unset one look the
            // same to the reader.
            if (this.Ret != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.Ret);
            }
            if (this.OrderId.Length != 0) {
                int structItemSize = this.OrderId.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.RealmId != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.RealmId);
            }
            if (this.Cost != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.Cost);
            }
            if (this.Account.CalculateSize() != 0) {
                int structItemSize = this.Account.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                int structItemSize = this.Qqpayinfo.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.OldDiamond != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.OldDiamond);
            }
            if (this.OpType != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.OpType);
            }
            return structsize;
        }

        /// <summary>
        /// After this, every scalar is zero and is omitted from encoding. The order of resets does
        /// not matter because no field depends on another.
        /// </summary>
        public void Clear() {
            if (this.Uid != 0L) {
                this.Uid = 0L;
            }
            if (this.NewDiamond != 0) {
                this.NewDiamond = 0;
            }
            if (this.Ret != 0) {
                this.Ret = 0;
            }
            this.OrderId.Clear();
            if (this.RealmId != 0) {
                this.RealmId = 0;
            }
            if (this.Cost != 0) {
                this.Cost = 0;
            }
            this.Account.Clear();
            this.Qqpayinfo.Clear();
            if (this.OldDiamond != 0) {
                this.OldDiamond = 0;
            }
            if (this.OpType != 0) {
                this.OpType = 0;
            }
        }

        /// <summary>
        /// Copies all ten fields. Scalars are assigned directly and the three nested values go
        /// through CopyFrom by ref.
        /// </summary>
        public void CopyFrom(ref SSPayDiamondHolderCostRes other) {
            this.Uid = other.Uid;
            this.NewDiamond = other.NewDiamond;
            this.Ret = other.Ret;
            this.OrderId.CopyFrom(ref other.OrderId);
            this.RealmId = other.RealmId;
            this.Cost = other.Cost;
            this.Account.CopyFrom(ref other.Account);
            this.Qqpayinfo.CopyFrom(ref other.Qqpayinfo);
            this.OldDiamond = other.OldDiamond;
            this.OpType = other.OpType;
        }

        /// <summary>
        /// Writes the ten fields in field-number order 1 to 10, each guarded by the same test its
        /// CalculateSize entry uses.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(this.Uid);
            }
            if (this.NewDiamond != 0) {
                output.WriteTag(16);
                output.WriteInt32(this.NewDiamond);
            }
            if (this.Ret != 0) {
                output.WriteTag(24);
                output.WriteInt32(this.Ret);
            }
            if (this.OrderId.Length != 0) {
                output.WriteTag(34);
                this.OrderId.WriteTo(output);
            }
            if (this.RealmId != 0) {
                // Tag 40 is (5 << 3) | 0 and tag 48 is (6 << 3) | 0, the varint fields RealmId and
                // Cost.
                output.WriteTag(40);
                output.WriteInt32(this.RealmId);
            }
            if (this.Cost != 0) {
                output.WriteTag(48);
                output.WriteInt32(this.Cost);
            }
            if (this.Account.CalculateSize() != 0) {
                // Tag 58 is (7 << 3) | 2 and tag 66 is (8 << 3) | 2, so Account and Qqpayinfo take
                // length-delimited tags after the varint fields 5 and 6.
                output.WriteTag(58);
                output.WriteLength(this.Account.CalculateSize());
                this.Account.WriteTo(output);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                output.WriteTag(66);
                output.WriteLength(this.Qqpayinfo.CalculateSize());
                this.Qqpayinfo.WriteTo(output);
            }
            if (this.OldDiamond != 0) {
                // Tags 72 and 80 are fields 9 and 10 with wire type 0. Both are still below 128,
                // so the one-byte tag assumption in CalculateSize holds.
                output.WriteTag(72);
                output.WriteInt32(this.OldDiamond);
            }
            if (this.OpType != 0) {
                output.WriteTag(80);
                output.WriteInt32(this.OpType);
            }
        }

        /// <summary>
        /// The case labels mirror the tags WriteTo uses for this type. A request's encoding read
        /// here would put its RealmId, sent as tag 16, into NewDiamond.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        this.Uid = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        this.NewDiamond = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        this.Ret = input.ReadInt32();
                        break;
                    }
                    case 34: {
                        try{
                            this.OrderId.ReadFrom(input);
                        } catch(System.Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSPayDiamondHolderCostRes.OrderId] parse error, " + e.Message);
                        }
                        break;
                    }
                    // RealmId and Cost are read from tags 40 and 48 here, not from 16 and 24 as in
                    // the request.
                    case 40: {
                        this.RealmId = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        this.Cost = input.ReadInt32();
                        break;
                    }
                    case 58: {
                        // The nested reads follow the same limit discipline as in the request:
                        // push the declared length, parse, confirm the limit was reached, then
                        // pop.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Account.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
  
                        break;
                    }
                    case 66: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Qqpayinfo.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
  
                        break;
                    }
                    case 72: {
                        this.OldDiamond = input.ReadInt32();
                        break;
                    }
                    case 80: {
                        this.OpType = input.ReadInt32();
                        break;
                    }
               }
            }
        }

        /// <summary>
        /// Shared parser instance for the response type.
        /// </summary>
        static public StructMessageParser<SSPayDiamondHolderCostRes> Parser = new StructMessageParser<SSPayDiamondHolderCostRes>();

        /// <summary>
        /// Prints fields in field-number order. NewDiamond and OldDiamond appear as separate lines,
        /// so both balances show in one dump.
        /// </summary>
        public override string ToString() {
            MessageFormat textstring = new MessageFormat();
            textstring.WriteLine("{");
            textstring.Indent();
            textstring.WriteLine("Uid : " + this.Uid.ToString() + ",");
            textstring.WriteLine("NewDiamond : " + this.NewDiamond.ToString() + ",");
            textstring.WriteLine("Ret : " + this.Ret.ToString() + ",");
            textstring.WriteLine("OrderId : \"" + this.OrderId.ToString() + "\",");
            textstring.WriteLine("RealmId : " + this.RealmId.ToString() + ",");
            textstring.WriteLine("Cost : " + this.Cost.ToString() + ",");
            textstring.WriteLine("Account : " + this.Account.ToString());
            textstring.WriteLine("Qqpayinfo : " + this.Qqpayinfo.ToString());
            textstring.WriteLine("OldDiamond : " + this.OldDiamond.ToString() + ",");
            textstring.WriteLine("OpType : " + this.OpType.ToString() + " }");
            textstring.Outdent();
            return textstring.ToString();
        }
    }

    /// <summary>
    /// Carries the same six fields under the same numbers as the cost request, minus OpType. A cost
    /// request encoded with OpType = 0 is byte-for-byte a valid encoding of this type. One with
    /// OpType set parses here too, because tag 56 falls to the skip branch.
    /// </summary>
    public struct SSPayDiamondHolderCostCancelReq : IStructMessage<SSPayDiamondHolderCostCancelReq>, IStructMessage
    {
        /// <summary>
        /// Fixed size reported by StructSizeof. It is unrelated to the encoded length.
        /// </summary>
        public const int SizeOf = 1864;
        public long Uid;
        public int RealmId;
        public int Cost;
        public FixedStructString64 OrderId;
        public AccountInfo Account;
        public QQPayInfo Qqpayinfo;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSPayDiamondHolderCostCancelReq";
        }

    
        /// <summary>
        /// Counts at most six fields. Example: Uid = 7 with an OrderId of item size 12 gives (1 +
        /// 1) + (1 + 12 + 1) = 16.
        /// </summary>
        public int CalculateSize() {
            int structsize = 0;

            if (this.Uid != 0L) {
                structsize += 1 + WireFormat.ComputeInt64Size(this.Uid);
            }
            if (this.RealmId != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.RealmId);
            }
            if (this.Cost != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.Cost);
            }
            if (this.OrderId.Length != 0) {
                int structItemSize = this.OrderId.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.Account.CalculateSize() != 0) {
                int structItemSize = this.Account.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                int structItemSize = this.Qqpayinfo.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            return structsize;
        }

        /// <summary>
        /// Clears all six fields. The nested values are reset by their own Clear, whatever their
        /// contents.
        /// </summary>
        public void Clear() {
            if (this.Uid != 0L) {
                this.Uid = 0L;
            }
            if (this.RealmId != 0) {
                this.RealmId = 0;
            }
            if (this.Cost != 0) {
                this.Cost = 0;
            }
            this.OrderId.Clear();
            this.Account.Clear();
            this.Qqpayinfo.Clear();
        }

        /// <summary>
        /// Copies field by field, including OrderId through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref SSPayDiamondHolderCostCancelReq other) {
            this.Uid = other.Uid;
            this.RealmId = other.RealmId;
            this.Cost = other.Cost;
            this.OrderId.CopyFrom(ref other.OrderId);
            this.Account.CopyFrom(ref other.Account);
            this.Qqpayinfo.CopyFrom(ref other.Qqpayinfo);
        }

        /// <summary>
        /// The tags match the cost request's first six fields exactly: 8, 16, 24, 34, 42 and 50.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(this.Uid);
            }
            if (this.RealmId != 0) {
                output.WriteTag(16);
                output.WriteInt32(this.RealmId);
            }
            if (this.Cost != 0) {
                output.WriteTag(24);
                output.WriteInt32(this.Cost);
            }
            if (this.OrderId.Length != 0) {
                output.WriteTag(34);
                this.OrderId.WriteTo(output);
            }
            if (this.Account.CalculateSize() != 0) {
                output.WriteTag(42);
                output.WriteLength(this.Account.CalculateSize());
                this.Account.WriteTo(output);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                output.WriteTag(50);
                output.WriteLength(this.Qqpayinfo.CalculateSize());
                this.Qqpayinfo.WriteTo(output);
            }
        }

        /// <summary>
        /// No case for tag 56 exists here, so an OpType field in the input is consumed by
        /// SkipLastField and ignored.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        this.Uid = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        this.RealmId = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        this.Cost = input.ReadInt32();
                        break;
                    }
                    case 34: {
                        try{
                            this.OrderId.ReadFrom(input);
                        } catch(System.Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSPayDiamondHolderCostCancelReq.OrderId] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 42: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Account.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
  
                        break;
                    }
                    case 50: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Qqpayinfo.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
  
                        break;
                    }
               }
            }
        }

        /// <summary>
        /// Shared parser instance for the cancel type.
        /// </summary>
        static public StructMessageParser<SSPayDiamondHolderCostCancelReq> Parser = new StructMessageParser<SSPayDiamondHolderCostCancelReq>();

        /// <summary>
        /// Dumps the six fields with the same layout as the cost request.
        /// </summary>
        public override string ToString() {
            MessageFormat textstring = new MessageFormat();
            textstring.WriteLine("{");
            textstring.Indent();
            textstring.WriteLine("Uid : " + this.Uid.ToString() + ",");
            textstring.WriteLine("RealmId : " + this.RealmId.ToString() + ",");
            textstring.WriteLine("Cost : " + this.Cost.ToString() + ",");
            textstring.WriteLine("OrderId : \"" + this.OrderId.ToString() + "\",");
            textstring.WriteLine("Account : " + this.Account.ToString());
            textstring.WriteLine("Qqpayinfo : " + this.Qqpayinfo.ToString());
            textstring.Outdent();
            return textstring.ToString();
        }
    }

    /// <summary>
    /// Field numbers: Uid 1, RealmId 2, Add 3, OrderId 4, Mutex 5, Account 6, Qqpayinfo 7, ReasonId
    /// 8. Because Mutex takes number 5, the nested fields sit one number higher than in the cost
    /// request.
    /// </summary>
    public struct SSPayDiamondHolderAddReq : IStructMessage<SSPayDiamondHolderAddReq>, IStructMessage
    {
        public const int SizeOf = 1872;
        public long Uid;
        public int RealmId;
        public int Add;
        public FixedStructString64 OrderId;
        public bool Mutex;
        public AccountInfo Account;
        public QQPayInfo Qqpayinfo;
        public int ReasonId;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSPayDiamondHolderAddReq";
        }

    
        /// <summary>
        /// Sums the eight fields under the skip-when-default rule. Example: Add = 50 and Mutex =
        /// true give (1 + 1) + (1 + 1) = 4 bytes.
        /// </summary>
        public int CalculateSize() {
            int structsize = 0;

            if (this.Uid != 0L) {
                structsize += 1 + WireFormat.ComputeInt64Size(this.Uid);
            }
            if (this.RealmId != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.RealmId);
            }
            // A negative Add is valid but costs 11 bytes, the same sign-extension effect as for
            // Cost.
            if (this.Add != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.Add);
            }
            if (this.OrderId.Length != 0) {
                int structItemSize = this.OrderId.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            // A bool is only written when true, and its varint is one byte, so a true Mutex adds 2
            // bytes and false adds none.
            if (this.Mutex != false) {
                structsize += 1 + WireFormat.ComputeBoolSize(this.Mutex);
            }
            if (this.Account.CalculateSize() != 0) {
                int structItemSize = this.Account.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                int structItemSize = this.Qqpayinfo.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.ReasonId != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.ReasonId);
            }
            return structsize;
        }

        /// <summary>
        /// Mutex returns to false, which also drops it from the encoding.
        /// </summary>
        public void Clear() {
            if (this.Uid != 0L) {
                this.Uid = 0L;
            }
            if (this.RealmId != 0) {
                this.RealmId = 0;
            }
            if (this.Add != 0) {
                this.Add = 0;
            }
            this.OrderId.Clear();
            if (this.Mutex != false) {
                this.Mutex = false;
            }
            this.Account.Clear();
            this.Qqpayinfo.Clear();
            if (this.ReasonId != 0) {
                this.ReasonId = 0;
            }
        }

        /// <summary>
        /// Copies all eight fields, Mutex included.
        /// </summary>
        public void CopyFrom(ref SSPayDiamondHolderAddReq other) {
            this.Uid = other.Uid;
            this.RealmId = other.RealmId;
            this.Add = other.Add;
            this.OrderId.CopyFrom(ref other.OrderId);
            this.Mutex = other.Mutex;
            this.Account.CopyFrom(ref other.Account);
            this.Qqpayinfo.CopyFrom(ref other.Qqpayinfo);
            this.ReasonId = other.ReasonId;
        }

        /// <summary>
        /// Same ordering rule as the other types. A true Mutex goes out between OrderId and
        /// Account.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(this.Uid);
            }
            if (this.RealmId != 0) {
                output.WriteTag(16);
                output.WriteInt32(this.RealmId);
            }
            if (this.Add != 0) {
                output.WriteTag(24);
                output.WriteInt32(this.Add);
            }
            if (this.OrderId.Length != 0) {
                output.WriteTag(34);
                this.OrderId.WriteTo(output);
            }
            if (this.Mutex != false) {
                // Tag 40 is (5 << 3) | 0, the bool varint.
                output.WriteTag(40);
                output.WriteBool(this.Mutex);
            }
            if (this.Account.CalculateSize() != 0) {
                // Tag 50 here is Account, field 6. In the cost request tag 50 is Qqpayinfo, so
                // decoding one type's bytes with the other type's reader would misplace these
                // values.
                output.WriteTag(50);
                output.WriteLength(this.Account.CalculateSize());
                this.Account.WriteTo(output);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                output.WriteTag(58);
                output.WriteLength(this.Qqpayinfo.CalculateSize());
                this.Qqpayinfo.WriteTo(output);
            }
            if (this.ReasonId != 0) {
                output.WriteTag(64);
                output.WriteInt32(this.ReasonId);
            }
        }

        /// <summary>
        /// Reads the eight known tags and skips everything else. Nested fields are bounded by their
        /// declared lengths.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        this.Uid = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        this.RealmId = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        this.Add = input.ReadInt32();
                        break;
                    }
                    case 34: {
                        try{
                            this.OrderId.ReadFrom(input);
                        } catch(System.Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSPayDiamondHolderAddReq.OrderId] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 40: {
                        // The bool is read from a varint. Absence leaves whatever value Mutex
                        // already held.
                        this.Mutex = input.ReadBool();
                        break;
                    }
                    case 50: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Account.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
  
                        break;
                    }
                    case 58: {
                        // The push-read-check-pop order applies here too. Popping before the check
                        // would test the wrong limit.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Qqpayinfo.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
  
                        break;
                    }
                    case 64: {
                        this.ReasonId = input.ReadInt32();
                        break;
                    }
               }
            }
        }

        /// <summary>
        /// Shared parser instance for the add request.
        /// </summary>
        static public StructMessageParser<SSPayDiamondHolderAddReq> Parser = new StructMessageParser<SSPayDiamondHolderAddReq>();

        /// <summary>
        /// One line per field, ending with ReasonId.
        /// </summary>
        public override string ToString() {
            MessageFormat textstring = new MessageFormat();
            textstring.WriteLine("{");
            textstring.Indent();
            textstring.WriteLine("Uid : " + this.Uid.ToString() + ",");
            textstring.WriteLine("RealmId : " + this.RealmId.ToString() + ",");
            textstring.WriteLine("Add : " + this.Add.ToString() + ",");
            textstring.WriteLine("OrderId : \"" + this.OrderId.ToString() + "\",");
            textstring.WriteLine("Mutex : " + this.Mutex.ToString() + ",");
            textstring.WriteLine("Account : " + this.Account.ToString());
            textstring.WriteLine("Qqpayinfo : " + this.Qqpayinfo.ToString());
            textstring.WriteLine("ReasonId : " + this.ReasonId.ToString() + " }");
            textstring.Outdent();
            return textstring.ToString();
        }
    }

    /// <summary>
    /// Field numbers: Uid 1, NewDiamond 2, Ret 3, OrderId 4, Account 5, Qqpayinfo 6, OldDiamond 7,
    /// ReasonId 8. This type carries no RealmId or amount field.
    /// </summary>
    public struct SSPayDiamondHolderAddRes : IStructMessage<SSPayDiamondHolderAddRes>, IStructMessage
    {
        public const int SizeOf = 1872;
        public long Uid;
        public int NewDiamond;
        public int Ret;
        public FixedStructString64 OrderId;
        public AccountInfo Account;
        public QQPayInfo Qqpayinfo;
        public int OldDiamond;
        public int ReasonId;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSPayDiamondHolderAddRes";
        }

    
        /// <summary>
        /// Example: NewDiamond = 150 and OldDiamond = 50 give (1 + 2) + (1 + 1) = 5 bytes, because
        /// 150 is at least 128 and needs two varint bytes.
        /// </summary>
        public int CalculateSize() {
            int structsize = 0;

            if (this.Uid != 0L) {
                structsize += 1 + WireFormat.ComputeInt64Size(this.Uid);
            }
            if (this.NewDiamond != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.NewDiamond);
            }
            if (this.Ret != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.Ret);
            }
            if (this.OrderId.Length != 0) {
                int structItemSize = this.OrderId.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.Account.CalculateSize() != 0) {
                int structItemSize = this.Account.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                int structItemSize = this.Qqpayinfo.CalculateSize();
                structsize += 1 + structItemSize + WireFormat.ComputeLengthSize(structItemSize);
            }
            if (this.OldDiamond != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.OldDiamond);
            }
            if (this.ReasonId != 0) {
                structsize += 1 + WireFormat.ComputeInt32Size(this.ReasonId);
            }
            return structsize;
        }

        /// <summary>
        /// Resets all eight fields, so a reused response starts empty before ReadFrom.
        /// </summary>
        public void Clear() {
            if (this.Uid != 0L) {
                this.Uid = 0L;
            }
            if (this.NewDiamond != 0) {
                this.NewDiamond = 0;
            }
            if (this.Ret != 0) {
                this.Ret = 0;
            }
            this.OrderId.Clear();
            this.Account.Clear();
            this.Qqpayinfo.Clear();
            if (this.OldDiamond != 0) {
                this.OldDiamond = 0;
            }
            if (this.ReasonId != 0) {
                this.ReasonId = 0;
            }
        }

        /// <summary>
        /// Copies both balance fields and the result code along with the nested values.
        /// </summary>
        public void CopyFrom(ref SSPayDiamondHolderAddRes other) {
            this.Uid = other.Uid;
            this.NewDiamond = other.NewDiamond;
            this.Ret = other.Ret;
            this.OrderId.CopyFrom(ref other.OrderId);
            this.Account.CopyFrom(ref other.Account);
            this.Qqpayinfo.CopyFrom(ref other.Qqpayinfo);
            this.OldDiamond = other.OldDiamond;
            this.ReasonId = other.ReasonId;
        }

        /// <summary>
        /// The tags here are 8, 16, 24, 34, 42, 50, 56 and 64. Tag 64 is (8 &lt;&lt; 3) | 0 for
        /// ReasonId, the same number the add request uses.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(this.Uid);
            }
            if (this.NewDiamond != 0) {
                output.WriteTag(16);
                output.WriteInt32(this.NewDiamond);
            }
            if (this.Ret != 0) {
                output.WriteTag(24);
                output.WriteInt32(this.Ret);
            }
            if (this.OrderId.Length != 0) {
                output.WriteTag(34);
                this.OrderId.WriteTo(output);
            }
            if (this.Account.CalculateSize() != 0) {
                output.WriteTag(42);
                output.WriteLength(this.Account.CalculateSize());
                this.Account.WriteTo(output);
            }
            if (this.Qqpayinfo.CalculateSize() != 0) {
                output.WriteTag(50);
                output.WriteLength(this.Qqpayinfo.CalculateSize());
                this.Qqpayinfo.WriteTo(output);
            }
            if (this.OldDiamond != 0) {
                output.WriteTag(56);
                output.WriteInt32(this.OldDiamond);
            }
            if (this.ReasonId != 0) {
                output.WriteTag(64);
                output.WriteInt32(this.ReasonId);
            }
        }

        /// <summary>
        /// The switch recognises exactly the tags WriteTo emits. Any other tag is skipped, not
        /// rejected.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        this.Uid = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        this.NewDiamond = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        this.Ret = input.ReadInt32();
                        break;
                    }
                    case 34: {
                        try{
                            this.OrderId.ReadFrom(input);
                        } catch(System.Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSPayDiamondHolderAddRes.OrderId] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 42: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Account.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
  
                        break;
                    }
                    case 50: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Qqpayinfo.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
  
                        break;
                    }
                    case 56: {
                        // OldDiamond is read from tag 56, field 7. In the cost response that field
                        // number is not used, and the value sits at field 9 instead.
                        this.OldDiamond = input.ReadInt32();
                        break;
                    }
                    case 64: {
                        this.ReasonId = input.ReadInt32();
                        break;
                    }
               }
            }
        }

        /// <summary>
        /// Shared parser instance for the add response.
        /// </summary>
        static public StructMessageParser<SSPayDiamondHolderAddRes> Parser = new StructMessageParser<SSPayDiamondHolderAddRes>();

        /// <summary>
        /// Prints both balances and ReasonId, so the before and after values can be compared from a
        /// single dump.
        /// </summary>
        public override string ToString() {
            MessageFormat textstring = new MessageFormat();
            textstring.WriteLine("{");
            textstring.Indent();
            textstring.WriteLine("Uid : " + this.Uid.ToString() + ",");
            textstring.WriteLine("NewDiamond : " + this.NewDiamond.ToString() + ",");
            textstring.WriteLine("Ret : " + this.Ret.ToString() + ",");
            textstring.WriteLine("OrderId : \"" + this.OrderId.ToString() + "\",");
            textstring.WriteLine("Account : " + this.Account.ToString());
            textstring.WriteLine("Qqpayinfo : " + this.Qqpayinfo.ToString());
            textstring.WriteLine("OldDiamond : " + this.OldDiamond.ToString() + ",");
            textstring.WriteLine("ReasonId : " + this.ReasonId.ToString() + " }");
            textstring.Outdent();
            return textstring.ToString();
        }
    }
    // generated end
}
