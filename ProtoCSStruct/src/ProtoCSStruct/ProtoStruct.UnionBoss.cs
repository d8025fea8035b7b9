/*
 * Value-type server messages that encode and decode themselves in protocol buffer wire format
 * through CodedOutputStream and CodedInputStream. Every struct follows the same cycle.
 * CalculateSize sums the bytes that WriteTo will emit. WriteTo writes non-default fields in
 * ascending field-number order. ReadFrom loops over incoming tags, sends each known tag to its
 * field and skips the rest. Strings are held in FixedStructString structs and sub-messages are
 * embedded by value, so copies go through CopyFrom by reference, and for embedded messages the
 * encoded size is computed before the body because the length prefix comes first on the wire.
 */
using System;

namespace ProtoCSStruct
{
    /// <summary>
    /// Carries a name, an icon, a notice text and an Int32 NeedPermit as fields 1 to 4. Only
    /// non-empty strings and a non-zero NeedPermit reach the wire, so an all-default instance
    /// encodes to zero bytes.
    /// </summary>
    public struct SSCheckCreateUnionReq : IStructMessage<SSCheckCreateUnionReq>, IStructMessage
    {
        /// <summary>
        /// Fixed value reported by StructSizeof. It is not the encoded size, which CalculateSize
        /// computes from the current field values.
        /// </summary>
        public const int SizeOf = 672;
        public FixedStructString32 Name;
        public FixedStructString32 Icon;
        public FixedStructString256 Notices;
        public Int32 NeedPermit;
        public int StructSizeof() { return SizeOf; }
        /// <summary>
        /// Returns a fixed literal, so renaming the struct does not change the reported name.
        /// </summary>
        public string GetName() { return "SSCheckCreateUnionReq"; }

        /// <summary>
        /// Adds, for each present field, one tag byte (every tag in this file is below 128, so its
        /// varint is one byte) plus the payload; string fields also add their varint length prefix.
        /// Example: a Name of 5 encoded bytes contributes 1 + 5 + 1 = 7, while a 200-byte Notices
        /// needs a 2-byte prefix and contributes 1 + 200 + 2 = 203.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Name.Length != 0)
            {
                int nameSize = Name.CalculateSize();
                size += 1 + nameSize + WireFormat.ComputeLengthSize(nameSize);
            }
            if (Icon.Length != 0)
            {
                int iconSize = Icon.CalculateSize();
                size += 1 + iconSize + WireFormat.ComputeLengthSize(iconSize);
            }
            if (Notices.Length != 0)
            {
                int noticesSize = Notices.CalculateSize();
                size += 1 + noticesSize + WireFormat.ComputeLengthSize(noticesSize);
            }
            // Zero is the proto3 default and is left out of both the size and the output, so a
            // reader that finds no field 4 keeps 0. Example: NeedPermit = 300 is a 2-byte varint,
            // adding 3; under standard int32 encoding a negative value is sign-extended to a
            // 10-byte varint, adding 11.
            if (NeedPermit != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(NeedPermit);
            }
            return size;
        }
        /// <summary>
        /// Resets every field to its default. The zero test before assigning does not change the
        /// result, since a zero field stays zero either way.
        /// </summary>
        public void Clear()
        {
            Name.Clear();
            Icon.Clear();
            Notices.Clear();
            if (NeedPermit != 0)
            {
                NeedPermit = default(Int32);
            }
        }
        /// <summary>
        /// Copies field by field, and each string goes through its own CopyFrom. The ref parameter
        /// avoids copying the whole source struct at the call.
        /// </summary>
        public void CopyFrom(ref SSCheckCreateUnionReq other)
        {
            Name.CopyFrom(ref other.Name);
            Icon.CopyFrom(ref other.Icon);
            Notices.CopyFrom(ref other.Notices);
            NeedPermit = other.NeedPermit;
        }

        /// <summary>
        /// Must emit exactly the fields CalculateSize counted, under the same zero and empty tests.
        /// The embedded-message pattern further down writes a length taken from CalculateSize
        /// before the body, and it relies on that agreement.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Name.Length != 0)
            {
                // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. No
                // WriteLength call comes before the string's WriteTo here, unlike the embedded
                // messages further down, although CalculateSize still counts a length prefix for
                // it.
                output.WriteTag(10);
                Name.WriteTo(output);
            }
            if (Icon.Length != 0)
            {
                output.WriteTag(18);
                Icon.WriteTo(output);
            }
            if (Notices.Length != 0)
            {
                output.WriteTag(26);
                Notices.WriteTo(output);
            }
            if (NeedPermit != 0)
            {
                // Tag 32 is field 4 with wire type 0 (varint): (4 << 3) | 0.
                output.WriteTag(32);
                output.WriteInt32(NeedPermit);
            }
        }

        /// <summary>
        /// Reads until ReadTag returns 0, which marks the end of the input or of a limit pushed by
        /// an enclosing message. Fields may arrive in any order, and a repeated scalar tag leaves
        /// the last value read. Fields absent from the input keep whatever the struct held before,
        /// so a caller wanting only the decoded values clears the struct first.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            try
                            {
                                Name.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                // Any failure while decoding the string is rethrown as
                                // InvalidProtocolBufferException naming the field. Only the
                                // original message text is kept, not the exception object or its
                                // type.
                                throw new InvalidProtocolBufferException("proto message string field [SSCheckCreateUnionReq.Name] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 18:
                        {
                            try
                            {
                                Icon.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSCheckCreateUnionReq.Icon] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 26:
                        {
                            try
                            {
                                Notices.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSCheckCreateUnionReq.Notices] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 32:
                        {
                            NeedPermit = input.ReadInt32();
                            break;
                        }
                    // Tags with no case here are skipped through SkipLastField instead of failing
                    // the parse.
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Builds a readable, brace-wrapped dump of every field, including zero and empty ones that
        /// WriteTo omits. String values are quoted.
        /// </summary>
        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                fmt.WriteLine("Name : \"" + Name.ToString() + "\"" + ",");
            }
            {
                fmt.WriteLine("Icon : \"" + Icon.ToString() + "\"" + ",");
            }
            {
                fmt.WriteLine("Notices : \"" + Notices.ToString() + "\"" + ",");
            }
            {
                // The last field's line also carries the closing brace, so reordering fields means
                // moving the brace and the commas with them.
                fmt.WriteLine("NeedPermit : " + NeedPermit.ToString() + " }");
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        /// <summary>
        /// One shared parser instance for this message type, created when the type is first
        /// initialized.
        /// </summary>
        public static StructMessageParser<SSCheckCreateUnionReq> Parser = new StructMessageParser<SSCheckCreateUnionReq>();
    }

    /// <summary>
    /// The reply carries Ret and OpSeq as fields 1 and 2, followed by the request's four fields
    /// shifted to numbers 3 to 6. Its tags therefore differ from the request's for the same data:
    /// Name is tag 26 here but tag 10 in the request.
    /// </summary>
    public struct SSCheckCreateUnionRes : IStructMessage<SSCheckCreateUnionRes>, IStructMessage
    {
        public const int SizeOf = 680;
        public Int32 Ret;
        public Int32 OpSeq;
        public FixedStructString32 Name;
        public FixedStructString32 Icon;
        public FixedStructString256 Notices;
        public Int32 NeedPermit;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSCheckCreateUnionRes"; }

        /// <summary>
        /// Uses the same per-field rule as the request: one tag byte plus payload, skipping
        /// defaults. Example: Ret = 1 and OpSeq = 7 add 2 + 2, so with all strings empty and
        /// NeedPermit 0 the total is 4.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (OpSeq != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(OpSeq);
            }
            if (Name.Length != 0)
            {
                int nameSize = Name.CalculateSize();
                size += 1 + nameSize + WireFormat.ComputeLengthSize(nameSize);
            }
            if (Icon.Length != 0)
            {
                int iconSize = Icon.CalculateSize();
                size += 1 + iconSize + WireFormat.ComputeLengthSize(iconSize);
            }
            if (Notices.Length != 0)
            {
                int noticesSize = Notices.CalculateSize();
                size += 1 + noticesSize + WireFormat.ComputeLengthSize(noticesSize);
            }
            if (NeedPermit != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(NeedPermit);
            }
            return size;
        }
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = default(Int32);
            }
            if (OpSeq != 0)
            {
                OpSeq = default(Int32);
            }
            Name.Clear();
            Icon.Clear();
            Notices.Clear();
            if (NeedPermit != 0)
            {
                NeedPermit = default(Int32);
            }
        }
        /// <summary>
        /// Plain assignment for the integers and CopyFrom for each string. After the call this
        /// struct holds the same field values as the source.
        /// </summary>
        public void CopyFrom(ref SSCheckCreateUnionRes other)
        {
            Ret = other.Ret;
            OpSeq = other.OpSeq;
            Name.CopyFrom(ref other.Name);
            Icon.CopyFrom(ref other.Icon);
            Notices.CopyFrom(ref other.Notices);
            NeedPermit = other.NeedPermit;
        }

        /// <summary>
        /// Writes in ascending field-number order with tags 8, 16, 26, 34, 42 and 48. Each tag is
        /// (field &lt;&lt; 3) | wire type, with wire type 0 for integers and 2 for strings.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (OpSeq != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(OpSeq);
            }
            if (Name.Length != 0)
            {
                output.WriteTag(26);
                Name.WriteTo(output);
            }
            if (Icon.Length != 0)
            {
                output.WriteTag(34);
                Icon.WriteTo(output);
            }
            if (Notices.Length != 0)
            {
                output.WriteTag(42);
                Notices.WriteTo(output);
            }
            if (NeedPermit != 0)
            {
                output.WriteTag(48);
                output.WriteInt32(NeedPermit);
            }
        }

        /// <summary>
        /// Each case must match the tag WriteTo emits for that field. A field arriving with a
        /// different wire type has a different tag value, falls to the default branch and is
        /// skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            OpSeq = input.ReadInt32();
                            break;
                        }
                    case 26:
                        {
                            try
                            {
                                Name.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSCheckCreateUnionRes.Name] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 34:
                        {
                            try
                            {
                                Icon.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSCheckCreateUnionRes.Icon] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 42:
                        {
                            try
                            {
                                Notices.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSCheckCreateUnionRes.Notices] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 48:
                        {
                            NeedPermit = input.ReadInt32();
                            break;
                        }
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Prints Ret and OpSeq first and then the request fields, in field order.
        /// </summary>
        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                fmt.WriteLine("Ret : " + Ret.ToString() + ",");
            }
            {
                fmt.WriteLine("OpSeq : " + OpSeq.ToString() + ",");
            }
            {
                fmt.WriteLine("Name : \"" + Name.ToString() + "\"" + ",");
            }
            {
                fmt.WriteLine("Icon : \"" + Icon.ToString() + "\"" + ",");
            }
            {
                fmt.WriteLine("Notices : \"" + Notices.ToString() + "\"" + ",");
            }
            {
                fmt.WriteLine("NeedPermit : " + NeedPermit.ToString() + " }");
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        public static StructMessageParser<SSCheckCreateUnionRes> Parser = new StructMessageParser<SSCheckCreateUnionRes>();
    }

    /// <summary>
    /// Carries only a name as field 1. An empty Name encodes to nothing, so the whole message can
    /// be zero bytes long.
    /// </summary>
    public struct SSCheckReUnionNameReq : IStructMessage<SSCheckReUnionNameReq>, IStructMessage
    {
        public const int SizeOf = 72;
        public FixedStructString32 Name;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSCheckReUnionNameReq"; }

        /// <summary>
        /// Example: a 10-byte Name gives 1 tag byte + 1 length byte + 10 = 12.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Name.Length != 0)
            {
                int nameSize = Name.CalculateSize();
                size += 1 + nameSize + WireFormat.ComputeLengthSize(nameSize);
            }
            return size;
        }
        public void Clear()
        {
            Name.Clear();
        }
        public void CopyFrom(ref SSCheckReUnionNameReq other)
        {
            Name.CopyFrom(ref other.Name);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Name.Length != 0)
            {
                output.WriteTag(10);
                Name.WriteTo(output);
            }
        }

        /// <summary>
        /// Any tag other than 10 is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            try
                            {
                                Name.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSCheckReUnionNameReq.Name] parse error, " + e.Message);
                            }
                            break;
                        }
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                // With a single field, its line also closes the brace.
                fmt.WriteLine("Name : \"" + Name.ToString() + "\" }");
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        public static StructMessageParser<SSCheckReUnionNameReq> Parser = new StructMessageParser<SSCheckReUnionNameReq>();
    }

    /// <summary>
    /// Reply with Ret, OpSeq and the checked Name as fields 1 to 3.
    /// </summary>
    public struct SSCheckReUnionNameRes : IStructMessage<SSCheckReUnionNameRes>, IStructMessage
    {
        public const int SizeOf = 80;
        public Int32 Ret;
        public Int32 OpSeq;
        public FixedStructString32 Name;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSCheckReUnionNameRes"; }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (OpSeq != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(OpSeq);
            }
            if (Name.Length != 0)
            {
                int nameSize = Name.CalculateSize();
                size += 1 + nameSize + WireFormat.ComputeLengthSize(nameSize);
            }
            return size;
        }
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = default(Int32);
            }
            if (OpSeq != 0)
            {
                OpSeq = default(Int32);
            }
            Name.Clear();
        }
        public void CopyFrom(ref SSCheckReUnionNameRes other)
        {
            Ret = other.Ret;
            OpSeq = other.OpSeq;
            Name.CopyFrom(ref other.Name);
        }

        /// <summary>
        /// Tags 8 and 16 are varint fields 1 and 2, and 26 is field 3, length-delimited.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (OpSeq != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(OpSeq);
            }
            if (Name.Length != 0)
            {
                output.WriteTag(26);
                Name.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            OpSeq = input.ReadInt32();
                            break;
                        }
                    case 26:
                        {
                            try
                            {
                                Name.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSCheckReUnionNameRes.Name] parse error, " + e.Message);
                            }
                            break;
                        }
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                fmt.WriteLine("Ret : " + Ret.ToString() + ",");
            }
            {
                fmt.WriteLine("OpSeq : " + OpSeq.ToString() + ",");
            }
            {
                fmt.WriteLine("Name : \"" + Name.ToString() + "\" }");
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        public static StructMessageParser<SSCheckReUnionNameRes> Parser = new StructMessageParser<SSCheckReUnionNameRes>();
    }

    /// <summary>
    /// Carries a single 64-bit RoleUid as field 1. A zero RoleUid encodes to an empty message.
    /// </summary>
    public struct SSCleanJoinUnionCd : IStructMessage<SSCleanJoinUnionCd>, IStructMessage
    {
        public const int SizeOf = 8;
        public Int64 RoleUid;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSCleanJoinUnionCd"; }

        /// <summary>
        /// Example: RoleUid = 300 is a 2-byte varint, so the size is 3, and a value of 1 gives 2.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (RoleUid != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(RoleUid);
            }
            return size;
        }
        public void Clear()
        {
            if (RoleUid != 0)
            {
                RoleUid = default(Int64);
            }
        }
        public void CopyFrom(ref SSCleanJoinUnionCd other)
        {
            RoleUid = other.RoleUid;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (RoleUid != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(RoleUid);
            }
        }

        /// <summary>
        /// Tag 8 reads a varint into RoleUid, and repeated occurrences leave the last value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            RoleUid = input.ReadInt64();
                            break;
                        }
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                fmt.WriteLine("RoleUid : " + RoleUid.ToString() + " }");
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        public static StructMessageParser<SSCleanJoinUnionCd> Parser = new StructMessageParser<SSCleanJoinUnionCd>();
    }

    /// <summary>
    /// Combines a 64-bit Uid, a boss-type enum, two embedded statistics messages and a 64-bit
    /// TotalPower. The fields are numbered 1 to 5 in declaration order.
    /// </summary>
    public struct SSSynUnionBossStats : IStructMessage<SSSynUnionBossStats>, IStructMessage
    {
        public const int SizeOf = 9224;
        public Int64 Uid;
        public UnionBossType BossType;
        public BattleStatistics BattleStats;
        public Int64 TotalPower;
        public BattleBriefStatistics BriefStats;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSSynUnionBossStats"; }

        public int CalculateSize()
        {
            int size = 0;
            if (Uid != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            // The enum is compared with 0 and cast to Int32 for sizing and writing, so an enum
            // value of 0 is treated as absent like any other default.
            if (BossType != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((Int32)BossType);
            }
            // An embedded message counts as present only when its own encoded size is non-zero, so
            // one whose fields are all default is omitted entirely. Its size is computed again on
            // the next line for the sum. Example: a BattleStats encoding to 150 bytes contributes
            // 1 + 2 + 150 = 153, because 150 needs a 2-byte length prefix.
            if (BattleStats.CalculateSize() != 0)
            {
                int battleStatsSize = BattleStats.CalculateSize();
                size += 1 + battleStatsSize + WireFormat.ComputeLengthSize(battleStatsSize);
            }
            if (TotalPower != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(TotalPower);
            }
            if (BriefStats.CalculateSize() != 0)
            {
                int briefStatsSize = BriefStats.CalculateSize();
                size += 1 + briefStatsSize + WireFormat.ComputeLengthSize(briefStatsSize);
            }
            return size;
        }
        /// <summary>
        /// Scalars are zeroed and the embedded messages are reset through their own Clear.
        /// </summary>
        public void Clear()
        {
            if (Uid != 0)
            {
                Uid = default(Int64);
            }
            if (BossType != 0)
            {
                BossType = default(UnionBossType);
            }
            BattleStats.Clear();
            if (TotalPower != 0)
            {
                TotalPower = default(Int64);
            }
            BriefStats.Clear();
        }
        /// <summary>
        /// The embedded statistics are copied through their own CopyFrom, taking the source by
        /// reference.
        /// </summary>
        public void CopyFrom(ref SSSynUnionBossStats other)
        {
            Uid = other.Uid;
            BossType = other.BossType;
            BattleStats.CopyFrom(ref other.BattleStats);
            TotalPower = other.TotalPower;
            BriefStats.CopyFrom(ref other.BriefStats);
        }

        /// <summary>
        /// Embedded messages are written as tag, length and body, with the length taken from
        /// CalculateSize. Each embedded type's CalculateSize and WriteTo must therefore agree byte
        /// for byte, or the reader's limit check fails.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
            if (BossType != 0)
            {
                output.WriteTag(16);
                output.WriteEnum((Int32)BossType);
            }
            // Tag 26 is field 3, length-delimited. The size test mirrors CalculateSize, so the
            // same fields are counted and written.
            if (BattleStats.CalculateSize() != 0)
            {
                output.WriteTag(26);
                // The size is computed before the body because the length prefix must come first.
                // It is recomputed here rather than carried over from the test above.
                int battleStatsSize = BattleStats.CalculateSize();
                output.WriteLength(battleStatsSize);
                BattleStats.WriteTo(output);
            }
            if (TotalPower != 0)
            {
                output.WriteTag(32);
                output.WriteInt64(TotalPower);
            }
            if (BriefStats.CalculateSize() != 0)
            {
                output.WriteTag(42);
                int briefStatsSize = BriefStats.CalculateSize();
                output.WriteLength(briefStatsSize);
                BriefStats.WriteTo(output);
            }
        }

        /// <summary>
        /// Scalar fields are read directly. Embedded messages are read inside a pushed limit, so
        /// their own loop stops at their end.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            Uid = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            // The varint is cast to UnionBossType without a range check, so a
                            // number with no named member is stored as it is.
                            BossType = (UnionBossType)input.ReadEnum();
                            break;
                        }
                    case 26:
                        {
                            // Reads the varint length prefix that the writer placed before the
                            // body.
                            var length = input.ReadLength();
                            // Restricts the stream to the next length bytes and keeps the previous
                            // limit. Without it, BattleStats.ReadFrom would go on consuming the
                            // outer message's following fields, because its loop stops only when
                            // ReadTag returns 0.
                            var oldLimit = input.PushLimit(length);
                            BattleStats.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // If the inner read ends before using up the declared length, parsing
                            // fails as truncated. This check must run before PopLimit, because
                            // after the pop the limit in force is the outer one.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the enclosing limit so the outer loop continues with the
                            // fields after this one.
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 32:
                        {
                            TotalPower = input.ReadInt64();
                            break;
                        }
                    // Repeats the length, limit, read, check and pop sequence of field 3, this
                    // time for BriefStats under tag 42 (field 5).
                    case 42:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            BriefStats.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The enum line shows both the enum name and its number in parentheses. The embedded
        /// messages insert their own formatted output.
        /// </summary>
        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                fmt.WriteLine("Uid : " + Uid.ToString() + ",");
            }
            {
                fmt.WriteLine("BossType : " + BossType.ToString() + "(" + ((Int32)BossType).ToString() + "),");
            }
            {
                fmt.WriteLine("BattleStats : " + BattleStats.ToString());
            }
            {
                fmt.WriteLine("TotalPower : " + TotalPower.ToString() + ",");
            }
            {
                fmt.WriteLine("BriefStats : " + BriefStats.ToString());
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        public static StructMessageParser<SSSynUnionBossStats> Parser = new StructMessageParser<SSSynUnionBossStats>();
    }

    /// <summary>
    /// Carries a single Int32 RealmId as field 1.
    /// </summary>
    public struct SSQueryUnionBossDbReq : IStructMessage<SSQueryUnionBossDbReq>, IStructMessage
    {
        public const int SizeOf = 8;
        public Int32 RealmId;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSQueryUnionBossDbReq"; }

        /// <summary>
        /// Example: RealmId = 5 gives 1 + 1 = 2, while RealmId = 0 gives 0 and the message encodes
        /// to nothing.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (RealmId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            return size;
        }
        public void Clear()
        {
            if (RealmId != 0)
            {
                RealmId = default(Int32);
            }
        }
        public void CopyFrom(ref SSQueryUnionBossDbReq other)
        {
            RealmId = other.RealmId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (RealmId != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(RealmId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            RealmId = input.ReadInt32();
                            break;
                        }
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                fmt.WriteLine("RealmId : " + RealmId.ToString() + " }");
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        public static StructMessageParser<SSQueryUnionBossDbReq> Parser = new StructMessageParser<SSQueryUnionBossDbReq>();
    }

    /// <summary>
    /// Reply with Ret, RealmId, Total and IsEnd as varint fields 1 to 4, plus a repeated list of
    /// records as field 5.
    /// </summary>
    public struct SSQueryUnionBossDbRes : IStructMessage<SSQueryUnionBossDbRes>, IStructMessage
    {
        public const int SizeOf = 5430296;
        public Int32 Ret;
        public Int32 RealmId;
        public Int32 Total;
        public Int32 IsEnd;
        public RepeatedDBUnionBoss_128 InfoList;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSQueryUnionBossDbRes"; }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (RealmId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            if (Total != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Total);
            }
            if (IsEnd != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(IsEnd);
            }
            // The list is counted only when it has elements; with none, field 5 contributes
            // nothing.
            if (InfoList.GetCount() != 0)
            {
                // The list receives tag 42 (field 5, length-delimited). Nothing is added here for
                // tags or lengths, so the list's CalculateSize must return the full bytes for its
                // elements, tags included.
                size += InfoList.CalculateSize(42);
            }
            return size;
        }
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = default(Int32);
            }
            if (RealmId != 0)
            {
                RealmId = default(Int32);
            }
            if (Total != 0)
            {
                Total = default(Int32);
            }
            if (IsEnd != 0)
            {
                IsEnd = default(Int32);
            }
            InfoList.Clear();
        }
        public void CopyFrom(ref SSQueryUnionBossDbRes other)
        {
            Ret = other.Ret;
            RealmId = other.RealmId;
            Total = other.Total;
            IsEnd = other.IsEnd;
            // The list copies itself from the source list, which it takes by reference.
            InfoList.CopyFrom(ref other.InfoList);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (RealmId != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(RealmId);
            }
            if (Total != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(Total);
            }
            if (IsEnd != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(IsEnd);
            }
            if (InfoList.GetCount() != 0)
            {
                // The list receives the same tag 42 used in CalculateSize and ReadFrom and writes
                // its elements itself. All three uses must stay equal.
                InfoList.WriteTo(output, 42);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            RealmId = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            Total = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            IsEnd = input.ReadInt32();
                            break;
                        }
                    case 42:
                        {
                            // Each occurrence of tag 42 on the wire is handed to the list's
                            // ReadFrom together with that tag.
                            InfoList.ReadFrom(input, 42);
                            break;
                        }
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                fmt.WriteLine("Ret : " + Ret.ToString() + ",");
            }
            {
                fmt.WriteLine("RealmId : " + RealmId.ToString() + ",");
            }
            {
                fmt.WriteLine("Total : " + Total.ToString() + ",");
            }
            {
                fmt.WriteLine("IsEnd : " + IsEnd.ToString() + ",");
            }
            {
                // The list's own ToString supplies the formatted elements, and the closing brace
                // follows them.
                fmt.WriteLine("InfoList : " + InfoList.ToString() + " }");
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        public static StructMessageParser<SSQueryUnionBossDbRes> Parser = new StructMessageParser<SSQueryUnionBossDbRes>();
    }

    /// <summary>
    /// Carries a 64-bit Seq and one embedded record as fields 1 and 2.
    /// </summary>
    public struct SSSaveUnionBossDbReq : IStructMessage<SSSaveUnionBossDbReq>, IStructMessage
    {
        public const int SizeOf = 42432;
        public Int64 Seq;
        public DBUnionBoss Data;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSSaveUnionBossDbReq"; }

        public int CalculateSize()
        {
            int size = 0;
            if (Seq != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(Seq);
            }
            // Data counts as present only when its encoded size is non-zero. Example: a Data
            // encoding to 3000 bytes needs a 2-byte length prefix and adds 1 + 2 + 3000 = 3003.
            if (Data.CalculateSize() != 0)
            {
                int dataSize = Data.CalculateSize();
                size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
            }
            return size;
        }
        public void Clear()
        {
            if (Seq != 0)
            {
                Seq = default(Int64);
            }
            // Seq is zeroed and Data is reset through its own Clear.
            Data.Clear();
        }
        public void CopyFrom(ref SSSaveUnionBossDbReq other)
        {
            Seq = other.Seq;
            Data.CopyFrom(ref other.Data);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Seq != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(Seq);
            }
            // Tag 18 is field 2, length-delimited. The size is computed first because the length
            // prefix comes before the body.
            if (Data.CalculateSize() != 0)
            {
                output.WriteTag(18);
                int dataSize = Data.CalculateSize();
                output.WriteLength(dataSize);
                Data.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            Seq = input.ReadInt64();
                            break;
                        }
                    // Uses the same length, push-limit, read, limit-check and pop sequence as the
                    // embedded statistics above. If Data's read ends before using up its declared
                    // length, a truncated-message error is thrown.
                    case 18:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            Data.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                fmt.WriteLine("Seq : " + Seq.ToString() + ",");
            }
            {
                // No comma follows the embedded record's text because it is the last field.
                fmt.WriteLine("Data : " + Data.ToString());
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        public static StructMessageParser<SSSaveUnionBossDbReq> Parser = new StructMessageParser<SSSaveUnionBossDbReq>();
    }

    /// <summary>
    /// Reply with Ret as Int32 field 1 and Seq and UnionId as 64-bit fields 2 and 3, all varints.
    /// </summary>
    public struct SSSaveUnionBossDbRes : IStructMessage<SSSaveUnionBossDbRes>, IStructMessage
    {
        public const int SizeOf = 24;
        public Int32 Ret;
        public Int64 Seq;
        public Int64 UnionId;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSSaveUnionBossDbRes"; }

        /// <summary>
        /// Example: Ret = 0, Seq = 300 and UnionId = 1 give 0 + 3 + 2 = 5.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (Seq != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(Seq);
            }
            if (UnionId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(UnionId);
            }
            return size;
        }
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = default(Int32);
            }
            if (Seq != 0)
            {
                Seq = default(Int64);
            }
            if (UnionId != 0)
            {
                UnionId = default(Int64);
            }
        }
        public void CopyFrom(ref SSSaveUnionBossDbRes other)
        {
            Ret = other.Ret;
            Seq = other.Seq;
            UnionId = other.UnionId;
        }

        /// <summary>
        /// Tags 8, 16 and 24 are fields 1 to 3 with wire type 0.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (Seq != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(Seq);
            }
            if (UnionId != 0)
            {
                output.WriteTag(24);
                output.WriteInt64(UnionId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            Seq = input.ReadInt64();
                            break;
                        }
                    case 24:
                        {
                            UnionId = input.ReadInt64();
                            break;
                        }
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Lists all three fields, including zero ones, with the closing brace on the UnionId line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            {
                fmt.WriteLine("Ret : " + Ret.ToString() + ",");
            }
            {
                fmt.WriteLine("Seq : " + Seq.ToString() + ",");
            }
            {
                fmt.WriteLine("UnionId : " + UnionId.ToString() + " }");
            }
            fmt.Outdent();
            return fmt.ToString();
        }

        public static StructMessageParser<SSSaveUnionBossDbRes> Parser = new StructMessageParser<SSSaveUnionBossDbRes>();
    }
}
