/*
 * Holds a return code, three sets of battle info, three sets of brief statistics, three sets of
 * full statistics, a battle index, and two user ids with two power values, and converts them to
 * and from the protobuf wire format. CalculateSize, WriteTo and ReadFrom walk the fields in the
 * same order with the same tags. They skip any scalar equal to zero and any nested message whose
 * own size is zero, so a default struct encodes to no bytes. Nested messages are length-prefixed,
 * which is why WriteTo asks each one for its size before calling its WriteTo. ReadFrom assigns
 * only the fields it finds, so a reused instance should be cleared first.
 */
using Welritra;
using System;

namespace ProtoCSStruct
{
    public struct SSArenaPeakBatteRes : IStructMessage<SSArenaPeakBatteRes>
    {
        /// <summary>
        /// Returned unchanged by StructSizeof; it is a fixed constant and does not come from the
        /// encoded size, which CalculateSize works out from the current field values.
        /// </summary>
        public const int SizeOf = 75000;
        public int Ret;
        /// <summary>
        /// BattleInfo, BattleInfo2 and BattleInfo3 share a type and are encoded as fields 2, 3 and
        /// 4 (tags 18, 26, 34). The BriefStats trio follows as fields 5 to 7 and the BattleStats
        /// trio as fields 8 to 10.
        /// </summary>
        public BattleInfoAll BattleInfo;
        public BattleInfoAll BattleInfo2;
        public BattleInfoAll BattleInfo3;
        public BattleBriefStatistics BriefStats;
        public BattleBriefStatistics BriefStats2;
        public BattleBriefStatistics BriefStats3;
        public BattleStatistics BattleStats;
        public BattleStatistics BattleStats2;
        public BattleStatistics BattleStats3;
        /// <summary>
        /// BattleIdx is unsigned and uses the UInt64 varint calls, while the four Int64 fields
        /// below use the Int64 ones; changing a field's type means changing its Compute, Write and
        /// Read calls together.
        /// </summary>
        public ulong BattleIdx;
        public Int64 UidA;
        public Int64 UidB;
        public Int64 PowerA;
        public Int64 PowerB;

        /// <summary>
        /// Because the field is static, every value of this struct type shares this one parser
        /// instance.
        /// </summary>
        public static StructMessageParser<SSArenaPeakBatteRes> Parser = new StructMessageParser<SSArenaPeakBatteRes>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaPeakBatteRes";
        }

        /// <summary>
        /// Sums the bytes WriteTo will emit. Each present field costs one tag byte plus its
        /// payload: every field number here is 15 or below, so its tag fits in a single varint
        /// byte. WriteTo relies on nested sizes computed the same way to write correct length
        /// prefixes, so the two methods must stay in step field for field.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                // Example: Ret = 300 needs a two-byte varint, so it adds 1 + 2 = 3 bytes; Ret = 0
                // adds nothing and is not written.
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            // A nested message whose size is zero is left out entirely. Otherwise it costs tag +
            // length prefix + body: a 200-byte BattleInfo adds 1 + 200 + 2 = 203, because 200
            // exceeds 127 and so its length varint takes two bytes.
            if (this.BattleInfo.CalculateSize() != 0)
            {
                // The nested CalculateSize runs twice per field, once for the test and once here;
                // both calls must return the same value for the total to match what WriteTo emits.
                int msgSize = this.BattleInfo.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (this.BattleInfo2.CalculateSize() != 0)
            {
                int msgSize = this.BattleInfo2.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (this.BattleInfo3.CalculateSize() != 0)
            {
                int msgSize = this.BattleInfo3.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (this.BriefStats.CalculateSize() != 0)
            {
                int msgSize = this.BriefStats.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (this.BriefStats2.CalculateSize() != 0)
            {
                int msgSize = this.BriefStats2.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (this.BriefStats3.CalculateSize() != 0)
            {
                int msgSize = this.BriefStats3.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (this.BattleStats.CalculateSize() != 0)
            {
                int msgSize = this.BattleStats.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (this.BattleStats2.CalculateSize() != 0)
            {
                int msgSize = this.BattleStats2.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (this.BattleStats3.CalculateSize() != 0)
            {
                int msgSize = this.BattleStats3.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            // The scalar tail is fields 11 to 15. Field 15 is the last number whose tag still fits
            // in one byte, so the fixed 1 for the tag holds for PowerB as well.
            if (BattleIdx != 0UL)
            {
                size += 1 + WireFormat.ComputeUInt64Size(BattleIdx);
            }
            // Example: UidA = 1000 needs 10 bits, which is two varint bytes, giving 1 + 2 = 3.
            if (UidA != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(UidA);
            }
            if (UidB != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(UidB);
            }
            if (PowerA != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(PowerA);
            }
            if (PowerB != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(PowerB);
            }
            return size;
        }

        /// <summary>
        /// Resets every field to its default; the nested messages reset through their own Clear.
        /// The zero test before each scalar assignment does not change the outcome, since every
        /// scalar ends at zero either way.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
            this.BattleInfo.Clear();
            this.BattleInfo2.Clear();
            this.BattleInfo3.Clear();
            this.BriefStats.Clear();
            this.BriefStats2.Clear();
            this.BriefStats3.Clear();
            this.BattleStats.Clear();
            this.BattleStats2.Clear();
            this.BattleStats3.Clear();
            if (BattleIdx != 0UL)
            {
                BattleIdx = 0UL;
            }
            if (UidA != 0L)
            {
                UidA = 0L;
            }
            if (UidB != 0L)
            {
                UidB = 0L;
            }
            if (PowerA != 0L)
            {
                PowerA = 0L;
            }
            if (PowerB != 0L)
            {
                PowerB = 0L;
            }
        }

        /// <summary>
        /// Copies field by field, with the nested messages copying through their own CopyFrom.
        /// Passing other by ref avoids copying the large source struct for the call.
        /// </summary>
        public void CopyFrom(ref SSArenaPeakBatteRes other)
        {
            Ret = other.Ret;
            this.BattleInfo.CopyFrom(ref other.BattleInfo);
            this.BattleInfo2.CopyFrom(ref other.BattleInfo2);
            this.BattleInfo3.CopyFrom(ref other.BattleInfo3);
            this.BriefStats.CopyFrom(ref other.BriefStats);
            this.BriefStats2.CopyFrom(ref other.BriefStats2);
            this.BriefStats3.CopyFrom(ref other.BriefStats3);
            this.BattleStats.CopyFrom(ref other.BattleStats);
            this.BattleStats2.CopyFrom(ref other.BattleStats2);
            this.BattleStats3.CopyFrom(ref other.BattleStats3);
            BattleIdx = other.BattleIdx;
            UidA = other.UidA;
            UidB = other.UidB;
            PowerA = other.PowerA;
            PowerB = other.PowerB;
        }

        /// <summary>
        /// Emits the fields in ascending field-number order, using the same zero and empty tests as
        /// CalculateSize, so a field left out here is also left out of the size count. Each tag is
        /// the field number shifted left three bits plus the wire type: 8 is field 1 as a varint,
        /// and 18 is field 2 as length-delimited data.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }
            // For each nested message the order is fixed: tag, then the length prefix from its
            // CalculateSize, then its body. A reader uses that prefix to bound the nested read, so
            // the body must be exactly that many bytes.
            if (this.BattleInfo.CalculateSize() != 0)
            {
                output.WriteTag(18u);
                int size = this.BattleInfo.CalculateSize();
                output.WriteLength(size);
                this.BattleInfo.WriteTo(output);
            }
            if (this.BattleInfo2.CalculateSize() != 0)
            {
                output.WriteTag(26u);
                int size = this.BattleInfo2.CalculateSize();
                output.WriteLength(size);
                this.BattleInfo2.WriteTo(output);
            }
            if (this.BattleInfo3.CalculateSize() != 0)
            {
                output.WriteTag(34u);
                int size = this.BattleInfo3.CalculateSize();
                output.WriteLength(size);
                this.BattleInfo3.WriteTo(output);
            }
            if (this.BriefStats.CalculateSize() != 0)
            {
                output.WriteTag(42u);
                int size = this.BriefStats.CalculateSize();
                output.WriteLength(size);
                this.BriefStats.WriteTo(output);
            }
            if (this.BriefStats2.CalculateSize() != 0)
            {
                output.WriteTag(50u);
                int size = this.BriefStats2.CalculateSize();
                output.WriteLength(size);
                this.BriefStats2.WriteTo(output);
            }
            if (this.BriefStats3.CalculateSize() != 0)
            {
                output.WriteTag(58u);
                int size = this.BriefStats3.CalculateSize();
                output.WriteLength(size);
                this.BriefStats3.WriteTo(output);
            }
            if (this.BattleStats.CalculateSize() != 0)
            {
                output.WriteTag(66u);
                int size = this.BattleStats.CalculateSize();
                output.WriteLength(size);
                this.BattleStats.WriteTo(output);
            }
            if (this.BattleStats2.CalculateSize() != 0)
            {
                output.WriteTag(74u);
                int size = this.BattleStats2.CalculateSize();
                output.WriteLength(size);
                this.BattleStats2.WriteTo(output);
            }
            if (this.BattleStats3.CalculateSize() != 0)
            {
                output.WriteTag(82u);
                int size = this.BattleStats3.CalculateSize();
                output.WriteLength(size);
                this.BattleStats3.WriteTo(output);
            }
            if (BattleIdx != 0UL)
            {
                // 88 is field 11 with wire type 0 (11 << 3 = 88); tags 96 to 120 below are fields
                // 12 to 15, built the same way.
                output.WriteTag(88u);
                output.WriteUInt64(BattleIdx);
            }
            if (UidA != 0L)
            {
                output.WriteTag(96u);
                output.WriteInt64(UidA);
            }
            if (UidB != 0L)
            {
                output.WriteTag(104u);
                output.WriteInt64(UidB);
            }
            if (PowerA != 0L)
            {
                output.WriteTag(112u);
                output.WriteInt64(PowerA);
            }
            if (PowerB != 0L)
            {
                output.WriteTag(120u);
                output.WriteInt64(PowerB);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which happens at the end of the input or at the
        /// current pushed limit. Fields present in the input overwrite the current values, and
        /// fields absent keep whatever the struct already held. If a scalar tag appears twice, the
        /// later value replaces the earlier one.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: // Ret
                        Ret = input.ReadInt32();
                        break;
                    case 18: // BattleInfo
                        {
                            // Reads the byte count of the nested message, then PushLimit makes the
                            // stream report its end at that count, so the nested ReadFrom stops at
                            // its own boundary. oldLimit keeps the enclosing bound for PopLimit to
                            // restore.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.BattleInfo.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restoring the outer limit lets the loop carry on with the fields
                            // after this nested message; this step is not reached when the
                            // exception above is thrown.
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 26: // BattleInfo2
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.BattleInfo2.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 34: // BattleInfo3
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.BattleInfo3.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 42: // BriefStats
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.BriefStats.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 50: // BriefStats2
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.BriefStats2.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 58: // BriefStats3
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.BriefStats3.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 66: // BattleStats
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.BattleStats.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 74: // BattleStats2
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.BattleStats2.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 82: // BattleStats3
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.BattleStats3.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    // The scalar cases assign straight from the stream, with no length prefix or
                    // limit, since varints carry their own end.
                    case 88:  // BattleIdx
                        BattleIdx = input.ReadUInt64();
                        break;
                    case 96: // UidA
                        UidA = input.ReadInt64();
                        break;
                    case 104: // UidB
                        UidB = input.ReadInt64();
                        break;
                    case 112: // PowerA
                        PowerA = input.ReadInt64();
                        break;
                    case 120: // PowerB
                        PowerB = input.ReadInt64();
                        break;
                    default:
                        // SkipLastField consumes unknown tags so that later known fields are still
                        // read, which lets the reader accept input carrying field numbers this
                        // struct does not handle.
                        input.SkipLastField();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds indented text through MessageFormat. Scalar lines end with a comma, nested
        /// messages are appended through their own ToString with no comma, and the last line closes
        /// the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();

            format.WriteLine("Ret : " + Ret + ",");
            format.WriteLine("BattleInfo : " + this.BattleInfo.ToString());
            format.WriteLine("BattleInfo2 : " + this.BattleInfo2.ToString());
            format.WriteLine("BattleInfo3 : " + this.BattleInfo3.ToString());
            format.WriteLine("BriefStats : " + this.BriefStats.ToString());
            format.WriteLine("BriefStats2 : " + this.BriefStats2.ToString());
            format.WriteLine("BriefStats3 : " + this.BriefStats3.ToString());
            format.WriteLine("BattleStats : " + this.BattleStats.ToString());
            format.WriteLine("BattleStats2 : " + this.BattleStats2.ToString());
            format.WriteLine("BattleStats3 : " + this.BattleStats3.ToString());
            format.WriteLine("BattleIdx : " + BattleIdx + ",");
            format.WriteLine("UidA : " + UidA + ",");
            format.WriteLine("UidB : " + UidB + ",");
            format.WriteLine("PowerA : " + PowerA + ",");
            // The closing brace sits on this last value line; Outdent then undoes the Indent
            // applied after the opening brace.
            format.WriteLine("PowerB : " + PowerB + " }");
            format.Outdent();

            return format.ToString();
        }
    }
}
