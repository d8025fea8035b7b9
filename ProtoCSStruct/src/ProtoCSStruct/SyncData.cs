/*
 * Defines value-type messages for ranking queries and notices, score updates, client reports, item
 * use, ID reports, topic subscription and saved client data, each encoding itself in the protobuf
 * wire format through CodedOutputStream and CodedInputStream. In every message, CalculateSize and
 * WriteTo walk the fields in the same order and skip any field that is zero, empty or has no
 * elements, so the two must stay in step for a length prefix to match the bytes after it. ReadFrom
 * loops over tags until ReadTag yields zero, assigns known fields and skips unknown ones. It never
 * clears first, so fields missing from the input keep their earlier values unless Clear ran
 * before. Nested messages, repeated containers and fixed strings handle their own size, copy,
 * clear and encoding, and these structs call into them.
 */
using Welritra;
namespace ProtoCSStruct {
    /// <summary>
    /// Carries a result code, a rank id, a 64-bit player id and one nested DBRankPlayerInfo. The
    /// first three are varint fields 1 to 3 (tags 8, 16, 24), and the nested one is field 4,
    /// length-delimited (tag 34 = 4 &lt;&lt; 3 | 2).
    /// </summary>
    public struct CSQueryRankDetailRes : IStructMessage<CSQueryRankDetailRes>, IStructMessage
    {
        /// <summary>
        /// Constant handed back by StructSizeof; it is fixed here and is not derived from the
        /// current field values.
        /// </summary>
        public const int SizeOf = 208;

        public int Ret;

        public int RankId;

        public long Uid;

        /// <summary>
        /// Held inline as a struct, so Clear and CopyFrom go through its own methods and do not
        /// assign a reference.
        /// </summary>
        public DBRankPlayerInfo DetailInfo;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSQueryRankDetailRes";
        }
        /// <summary>
        /// Each nonzero scalar costs one tag byte plus its varint; every tag in this struct is
        /// below 128, hence the constant 1. For example, Ret = 5 adds 1 + 1 = 2 and RankId = 300
        /// adds 1 + 2 = 3.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (Ret != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            if (RankId != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(RankId);
            }

            if (Uid != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt64Size(Uid);
            }

            // The nested size decides whether field 4 is sent at all, so a DetailInfo that
            // measures 0 is left out. When present it costs tag, length prefix and body: a
            // 150-byte body adds 1 + 2 + 150 = 153, because 150 needs two varint bytes.
            var DetailInfoSize = DetailInfo.CalculateSize();
            if (DetailInfoSize != 0)
            {
                nTotalSize += 1 + DetailInfoSize + WireFormat.ComputeLengthSize(DetailInfoSize);
            }


            return nTotalSize;
        }
        /// <summary>
        /// Returns each scalar to zero, the value WriteTo omits, and lets DetailInfo clear itself.
        /// Call it before ReadFrom on a reused struct, since ReadFrom overwrites only the fields
        /// present in the input.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }

            if (RankId != 0)
            {
                RankId = 0;
            }

            if (Uid != 0)
            {
                Uid = 0;
            }

            DetailInfo.Clear();

        }
        /// <summary>
        /// The source is passed by ref, so the struct is not copied on the call; scalars are
        /// assigned and the nested message copies itself through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref CSQueryRankDetailRes other)
        {
            Ret = other.Ret;

            RankId = other.RankId;

            Uid = other.Uid;

            DetailInfo.CopyFrom(ref other.DetailInfo);

        }
        /// <summary>
        /// Emits fields in field-number order, each as its tag and then its value, and only when
        /// nonzero, mirroring CalculateSize field for field.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }

            if (RankId != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(RankId);
            }

            if (Uid != 0)
            {
                output.WriteTag(24u);
                output.WriteInt64(Uid);
            }

            var DetailInfoSize = DetailInfo.CalculateSize();
            if (DetailInfoSize != 0)
            {
                // The length prefix must precede the body, so the nested size is measured first.
                // It has to equal what DetailInfo.WriteTo then writes, or a reader's limit will
                // not line up with the body.
                output.WriteTag(34u);
                var nSize = DetailInfo.CalculateSize();
                output.WriteLength(nSize);
                DetailInfo.WriteTo(output);
            }

        }
        /// <summary>
        /// Reads tag after tag until ReadTag returns 0 at the end of the input or of the current
        /// limit; a scalar tag seen twice simply overwrites the earlier value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        { uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        {
                            Ret = input.ReadInt32(); break;
                        }

                    case 16u:
                        {
                            RankId = input.ReadInt32(); break;
                        }

                    case 24u:
                        {
                            Uid = input.ReadInt64(); break;
                        }

                    case 34u:
                        {
                            // PushLimit confines the reader to the nested body, so
                            // DetailInfo.ReadFrom's own loop stops at its end and does not consume
                            // the outer fields. With a length of 150, the inner read sees exactly
                            // 150 bytes.
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            DetailInfo.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // If the inner read stopped short of the pushed limit, the nested
                            // message is rejected as truncated before the outer loop goes on.
                            if (!input.ReachedLimit)
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            // Restores the outer limit saved by PushLimit; without it the rest of
                            // this loop would stay bounded by the nested length.
                            input.PopLimit(oldLimit);
                            break;
                        }

                    // Unknown tags are skipped according to their wire type, so input carrying
                    // fields this struct does not define still parses.
                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }
        /// <summary>
        /// Builds brace-wrapped, indented text with one field per line, using DetailInfo's own
        /// ToString for the nested message.
        /// </summary>
        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("Ret : " + Ret.ToString() + ",");

            Str.WriteLine("RankId : " + RankId.ToString() + ",");

            Str.WriteLine("Uid : " + Uid.ToString() + ",");

            Str.WriteLine("DetailInfo : " + DetailInfo.ToString());

            Str.Outdent();
            return Str.ToString();
        }
        /// <summary>
        /// One shared parser instance per message type, created by the static field initializer
        /// when the type is first initialized.
        /// </summary>
        public static StructMessageParser<CSQueryRankDetailRes> Parser = new StructMessageParser<CSQueryRankDetailRes>();

    }
    /// <summary>
    /// Four int32 values sent as varint fields 1 to 4 (tags 8, 16, 24, 32); with all four at zero
    /// the request encodes to zero bytes.
    /// </summary>
    public struct CSQueryRankTopReq : IStructMessage<CSQueryRankTopReq>, IStructMessage
    {
        public const int SizeOf = 16;

        public int MainType;

        public int SubType;

        public int RealmId;

        public int BigRealmId;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSQueryRankTopReq";
        }
        /// <summary>
        /// Each nonzero field costs one tag byte plus its varint. For example, MainType = 1,
        /// SubType = 2, RealmId = 0 and BigRealmId = 1000 give 2 + 2 + 0 + 3 = 7 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (MainType != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(MainType);
            }

            if (SubType != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(SubType);
            }

            if (RealmId != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(RealmId);
            }

            if (BigRealmId != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(BigRealmId);
            }


            return nTotalSize;
        }
        /// <summary>
        /// Zeroes all four fields, after which CalculateSize returns 0 and WriteTo emits nothing.
        /// </summary>
        public void Clear()
        {
            if (MainType != 0)
            {
                MainType = 0;
            }

            if (SubType != 0)
            {
                SubType = 0;
            }

            if (RealmId != 0)
            {
                RealmId = 0;
            }

            if (BigRealmId != 0)
            {
                BigRealmId = 0;
            }

        }
        /// <summary>
        /// Plain field-by-field assignment, since every member is a scalar.
        /// </summary>
        public void CopyFrom(ref CSQueryRankTopReq other)
        {
            MainType = other.MainType;

            SubType = other.SubType;

            RealmId = other.RealmId;

            BigRealmId = other.BigRealmId;

        }
        /// <summary>
        /// Writes exactly the fields CalculateSize counted, in the same order. A zero field is not
        /// sent, so the receiver reads it as zero only if its struct was cleared beforehand.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (MainType != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(MainType);
            }

            if (SubType != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(SubType);
            }

            if (RealmId != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(RealmId);
            }

            if (BigRealmId != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(BigRealmId);
            }

        }
        /// <summary>
        /// Fields may arrive in any order; each tag is matched on its own and unknown ones are
        /// skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        { uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        {
                            MainType = input.ReadInt32(); break;
                        }

                    case 16u:
                        {
                            SubType = input.ReadInt32(); break;
                        }

                    case 24u:
                        {
                            RealmId = input.ReadInt32(); break;
                        }

                    case 32u:
                        {
                            BigRealmId = input.ReadInt32(); break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }
        /// <summary>
        /// The last field's line also carries the closing brace, so the text ends with " }" on the
        /// BigRealmId line.
        /// </summary>
        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("MainType : " + MainType.ToString() + ",");

            Str.WriteLine("SubType : " + SubType.ToString() + ",");

            Str.WriteLine("RealmId : " + RealmId.ToString() + ",");

            Str.WriteLine("BigRealmId : " + BigRealmId.ToString() + " }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSQueryRankTopReq> Parser = new StructMessageParser<CSQueryRankTopReq>();

    }
    /// <summary>
    /// Carries a result code, the two type values and a repeated collection of top-player entries,
    /// sent under tag 34 (field 4, length-delimited).
    /// </summary>
    public struct CSQueryRankTopRes : IStructMessage<CSQueryRankTopRes>, IStructMessage
    {
        public const int SizeOf = 9624;

        public int Ret;

        public int MainType;

        public int SubType;

        /// <summary>
        /// Repeated container that sizes, writes and reads its own entries, taking the field tag as
        /// an argument.
        /// </summary>
        public RepeatedRankTopPlayerInfo_50 TopInfo;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSQueryRankTopRes";
        }
        /// <summary>
        /// Unlike the single nested message above, the repeated field's tag and length bytes are
        /// counted inside TopInfo.CalculateSize(34u), so no 1 + length term is added here.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (Ret != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            if (MainType != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(MainType);
            }

            if (SubType != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(SubType);
            }

            // An empty collection adds nothing to the size and is not written.
            if (TopInfo.GetCount() != 0)
            {
                nTotalSize += TopInfo.CalculateSize(34u);
            }


            return nTotalSize;
        }
        /// <summary>
        /// Zeroes the scalars and lets the repeated container empty itself through its own Clear.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }

            if (MainType != 0)
            {
                MainType = 0;
            }

            if (SubType != 0)
            {
                SubType = 0;
            }
            TopInfo.Clear();

        }
        /// <summary>
        /// Scalars are assigned; the container copies the other's entries through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref CSQueryRankTopRes other)
        {
            Ret = other.Ret;

            MainType = other.MainType;

            SubType = other.SubType;

            TopInfo.CopyFrom(ref other.TopInfo);

        }
        /// <summary>
        /// TopInfo.WriteTo gets the same tag that CalculateSize used, which keeps the computed and
        /// written byte counts equal.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }

            if (MainType != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(MainType);
            }

            if (SubType != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(SubType);
            }

            if (TopInfo.GetCount() != 0)
            {
                TopInfo.WriteTo(output, 34u);
            }
        }
        /// <summary>
        /// Tags 8, 16 and 24 fill the scalars, and tag 34 is handed to the repeated container.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        { uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        {
                            Ret = input.ReadInt32(); break;
                        }

                    case 16u:
                        {
                            MainType = input.ReadInt32(); break;
                        }

                    case 24u:
                        {
                            SubType = input.ReadInt32(); break;
                        }

                    // The container is given the tag just read and parses what follows it; the
                    // loop then resumes with the next tag.
                    case 34u:
                        {
                            TopInfo.ReadFrom(input, tag);
                            break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }
        /// <summary>
        /// TopInfo is rendered by its own ToString, and the closing brace follows on the same line.
        /// </summary>
        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("Ret : " + Ret.ToString() + ",");

            Str.WriteLine("MainType : " + MainType.ToString() + ",");

            Str.WriteLine("SubType : " + SubType.ToString() + ",");

            Str.WriteLine("TopInfo : " + TopInfo.ToString() + " }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSQueryRankTopRes> Parser = new StructMessageParser<CSQueryRankTopRes>();

    }
    /// <summary>
    /// Two int32 varint fields: RealmId as field 1 (tag 8) and RankId as field 2 (tag 16).
    /// </summary>
    public struct CSNoticeRankChange : IStructMessage<CSNoticeRankChange>, IStructMessage
    {
        public const int SizeOf = 8;

        public int RealmId;

        public int RankId;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSNoticeRankChange";
        }
        /// <summary>
        /// At most two tags plus two varints. For example, RealmId = 3 and RankId = 200 give 2 + 3
        /// = 5 bytes, because 200 is at least 128 and needs two varint bytes.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (RealmId != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(RealmId);
            }

            if (RankId != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(RankId);
            }


            return nTotalSize;
        }
        /// <summary>
        /// Zeroes both fields, leaving nothing for WriteTo to emit.
        /// </summary>
        public void Clear()
        {
            if (RealmId != 0)
            {
                RealmId = 0;
            }

            if (RankId != 0)
            {
                RankId = 0;
            }

        }
        /// <summary>
        /// Plain assignment of both scalars.
        /// </summary>
        public void CopyFrom(ref CSNoticeRankChange other)
        {
            RealmId = other.RealmId;

            RankId = other.RankId;

        }
        /// <summary>
        /// Same order and zero checks as CalculateSize, so the written length equals the computed
        /// one.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (RealmId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(RealmId);
            }

            if (RankId != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(RankId);
            }

        }
        /// <summary>
        /// A zero tag ends the loop, and unknown tags are skipped so extra fields do not break
        /// parsing.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        { uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        {
                            RealmId = input.ReadInt32(); break;
                        }

                    case 16u:
                        {
                            RankId = input.ReadInt32(); break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }
        /// <summary>
        /// Prints both fields inside braces, with the closing brace on the RankId line.
        /// </summary>
        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("RealmId : " + RealmId.ToString() + ",");

            Str.WriteLine("RankId : " + RankId.ToString() + " }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSNoticeRankChange> Parser = new StructMessageParser<CSNoticeRankChange>();

    }
    /// <summary>
    /// Pairs an int32 rank id (tag 8) with a 64-bit score (tag 16), both varint encoded.
    /// </summary>
    public struct CSUpdateSelfScore : IStructMessage<CSUpdateSelfScore>, IStructMessage
    {
        public const int SizeOf = 16;

        public int RankId;

        public long SelfScore;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSUpdateSelfScore";
        }
        /// <summary>
        /// SelfScore uses the 64-bit varint size. For example, a score of 1,000,000 costs 1 + 3 = 4
        /// bytes, and with RankId = 2 the total is 6.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (RankId != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt32Size(RankId);
            }

            if (SelfScore != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt64Size(SelfScore);
            }


            return nTotalSize;
        }
        /// <summary>
        /// Zeroes both fields.
        /// </summary>
        public void Clear()
        {
            if (RankId != 0)
            {
                RankId = 0;
            }

            if (SelfScore != 0)
            {
                SelfScore = 0;
            }

        }
        /// <summary>
        /// Plain assignment of both scalars.
        /// </summary>
        public void CopyFrom(ref CSUpdateSelfScore other)
        {
            RankId = other.RankId;

            SelfScore = other.SelfScore;

        }
        /// <summary>
        /// WriteInt64 pairs with ComputeInt64Size in CalculateSize; changing one without the other
        /// would break the byte count.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (RankId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(RankId);
            }

            if (SelfScore != 0)
            {
                output.WriteTag(16u);
                output.WriteInt64(SelfScore);
            }

        }
        /// <summary>
        /// Tag 8 reads the int32 rank id and tag 16 the int64 score; anything else is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        { uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        {
                            RankId = input.ReadInt32(); break;
                        }

                    case 16u:
                        {
                            SelfScore = input.ReadInt64(); break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }
        /// <summary>
        /// Prints both fields inside braces, with the closing brace on the SelfScore line.
        /// </summary>
        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("RankId : " + RankId.ToString() + ",");

            Str.WriteLine("SelfScore : " + SelfScore.ToString() + " }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSUpdateSelfScore> Parser = new StructMessageParser<CSUpdateSelfScore>();

    }

    /// <summary>
    /// Two fixed-size string fields sent length-delimited: ReportStr as field 1 (tag 10) and
    /// ReportType as field 2 (tag 18).
    /// </summary>
    public struct CSCliReportBillReq : IStructMessage<CSCliReportBillReq>, IStructMessage
    {
        public const int SizeOf = 336;
        ///<summary>
        ///客户端上报的字符串，有长度限制;这里为了跟服务器定义兼容扩充了一些长度
        ///</summary>
        public FixedStructString128 ReportStr;
        ///<summary>
        ///客户端tlog类型
        ///</summary>
        public FixedStructString32 ReportType;

        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSCliReportBillReq";
        }
        /// <summary>
        /// A string counts only when its Length is nonzero. It then adds the tag byte, the length
        /// prefix and its encoded size; if ReportStr.CalculateSize() returns 20, that is 1 + 1 + 20
        /// = 22.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (ReportStr.Length != 0)
            {
                var ReportStrSize = ReportStr.CalculateSize();
                nTotalSize += 1 + ReportStrSize + WireFormat.ComputeLengthSize(ReportStrSize);
            }

            if (ReportType.Length != 0)
            {
                var ReportTypeSize = ReportType.CalculateSize();
                nTotalSize += 1 + ReportTypeSize + WireFormat.ComputeLengthSize(ReportTypeSize);
            }


            return nTotalSize;
        }
        /// <summary>
        /// Both strings clear themselves; there are no scalars to zero.
        /// </summary>
        public void Clear()
        {
        ReportStr.Clear();

        ReportType.Clear();


        }
        /// <summary>
        /// Each string copies the other's content through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref CSCliReportBillReq other)
        {
            ReportStr.CopyFrom(ref other.ReportStr);

            ReportType.CopyFrom(ref other.ReportType);

        }
        /// <summary>
        /// Only the tag is written here before each string's WriteTo, while CalculateSize also
        /// counts a length prefix, so the string's WriteTo has to emit that prefix for the sizes to
        /// agree.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (ReportStr.Length != 0)
            {
                output.WriteTag(10u);
                ReportStr.WriteTo(output);
            }

            if (ReportType.Length != 0)
            {
                output.WriteTag(18u);
                ReportType.WriteTo(output);
            }

        }
        /// <summary>
        /// Tags 10 and 18 go to the two strings; any other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {

                    case 10u:
                        {
                            // Any failure inside the string read is rethrown as
                            // InvalidProtocolBufferException naming this field. Only the original
                            // exception's message text is carried over, not the exception itself.
                            try
                            {
                                ReportStr.ReadFrom(input)
                            ;
                            }
                            catch (System.Exception E)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSCliReportBillReq.ReportStr] parse error, " + E.Message);
                            }
                            break;
                        }

                    case 18u:
                        {
                            try
                            {
                                ReportType.ReadFrom(input)
                            ;
                            }
                            catch (System.Exception E)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSCliReportBillReq.ReportType] parse error, " + E.Message);
                            }
                            break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }

        /// <summary>
        /// String values are printed between double quotes, one per line.
        /// </summary>
        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("ReportStr : \"" + ReportStr.ToString() + "\",");

            Str.WriteLine("ReportType : \"" + ReportType.ToString() + "\" }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSCliReportBillReq> Parser = new StructMessageParser<CSCliReportBillReq>();

    }
    /// <summary>
    /// Describes an item use: a signed 64-bit id, item id and count, a target id and an operation
    /// kind as varint fields 1 to 5 (tags 8 to 40). A repeated parameter list follows as field 6,
    /// length-delimited (tag 50 = 6 &lt;&lt; 3 | 2).
    /// </summary>
    public struct CSUseItemReq : IStructMessage<CSUseItemReq>, IStructMessage
    {
        public const int SizeOf = 168;

        public long UniqueID;
        public uint ItemID; ///<summary>
        ///背包物品使用
        ///</summary>
        public uint UseCount;

        public ulong TargetUID;
        /// <summary>
        /// Stored as the enum but encoded through its int value, so a value of 0 is never written.
        /// </summary>
        public UseItemOpType OpType;

        /// <summary>
        /// Repeated container for field 6; it sizes, writes and reads its entries given the tag.
        /// </summary>
        public RepeatedIDValue32_16 Params;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSUseItemReq";
        }
        /// <summary>
        /// Signed UniqueID uses the int64 size rule, while ItemID, UseCount and TargetUID use the
        /// unsigned rules, and each must match its Write call in WriteTo. For example, ItemID =
        /// 1001, UseCount = 1 and OpType at 0 add 3 + 2 + 0 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (UniqueID != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt64Size(UniqueID);
            }

            if (ItemID != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeUInt32Size(ItemID);
            }

            if (UseCount != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeUInt32Size(UseCount);
            }

            if (TargetUID != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeUInt64Size(TargetUID);
            }

            // The enum is compared through its int value, so whichever member equals 0 is treated
            // as absent.
            if ((int)OpType != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeEnumSize((int)OpType);
            }

            if (Params.GetCount() != 0)
            {
                nTotalSize += Params.CalculateSize(50u);
            }


            return nTotalSize;
        }
        /// <summary>
        /// Zeroes the numeric fields, resets OpType and empties Params through its own Clear.
        /// </summary>
        public void Clear()
        {
            if (UniqueID != 0)
            {
                UniqueID = 0;
            }

            if (ItemID != 0)
            {
                ItemID = 0;
            }

            if (UseCount != 0)
            {
                UseCount = 0;
            }

            if (TargetUID != 0)
            {
                TargetUID = 0;
            }

            // A nonzero OpType is reset to UseItemOpType.Use, not to a cast from 0.
            if ((int)OpType != 0)
            {
                OpType = UseItemOpType.Use;
            }

            Params.Clear();

        }
        /// <summary>
        /// Scalars and the enum are assigned; Params copies itself through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref CSUseItemReq other)
        {
            UniqueID = other.UniqueID;

            ItemID = other.ItemID;

            UseCount = other.UseCount;

            TargetUID = other.TargetUID;

            OpType = other.OpType;

            Params.CopyFrom(ref other.Params);

        }
        /// <summary>
        /// Emits fields 1 to 6 in order, skipping zeros and an empty Params, exactly as
        /// CalculateSize counted them.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (UniqueID != 0)
            {
                output.WriteTag(8u);
                output.WriteInt64(UniqueID);
            }

            if (ItemID != 0)
            {
                output.WriteTag(16u);
                output.WriteUInt32(ItemID);
            }

            if (UseCount != 0)
            {
                output.WriteTag(24u);
                output.WriteUInt32(UseCount);
            }

            if (TargetUID != 0)
            {
                output.WriteTag(32u);
                output.WriteUInt64(TargetUID);
            }

            // WriteEnum takes the int value, pairing with ComputeEnumSize in CalculateSize.
            if ((int)OpType != 0)
            {
                output.WriteTag(40u);
                output.WriteEnum((int)OpType);
            }

            if (Params.GetCount() != 0)
            {
                Params.WriteTo(output, 50u);
            }

        }
        /// <summary>
        /// Each known tag fills its field and tag 50 is passed to the Params container; other tags
        /// are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        { uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        {
                            UniqueID = input.ReadInt64(); break;
                        }

                    case 16u:
                        {
                            ItemID = input.ReadUInt32(); break;
                        }

                    case 24u:
                        {
                            UseCount = input.ReadUInt32(); break;
                        }

                    case 32u:
                        {
                            TargetUID = input.ReadUInt64(); break;
                        }

                    // The int read is cast to UseItemOpType with no range check, so a number
                    // outside the declared members is kept as is.
                    case 40u:
                        {
                            OpType = (UseItemOpType)input.ReadEnum(); break;
                        }

                    case 50u:
                        {
                            Params.ReadFrom(input, tag);
                            break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }
        /// <summary>
        /// Enum fields print as their name followed by the int value in parentheses.
        /// </summary>
        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("UniqueID : " + UniqueID.ToString() + ",");

            Str.WriteLine("ItemID : " + ItemID.ToString() + ",");

            Str.WriteLine("UseCount : " + UseCount.ToString() + ",");

            Str.WriteLine("TargetUID : " + TargetUID.ToString() + ",");

            Str.WriteLine("OpType : " + OpType.ToString() + "(" + ((int)OpType).ToString() + "),");

            Str.WriteLine("Params : " + Params.ToString() + " }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSUseItemReq> Parser = new StructMessageParser<CSUseItemReq>();

    }

    /// <summary>
    /// Result of an item use: two ids as varint fields 1 and 2, a CSErrCode as enum field 3 (tag
    /// 24), and a repeated drop list as field 4, length-delimited (tag 34).
    /// </summary>
    public struct CSUseItemRes : IStructMessage<CSUseItemRes>, IStructMessage
    {
        public const int SizeOf = 3096;

        public long UniqueID;

        public uint ItemID;

        public CSErrCode Ret;

        public RepeatedDropDataOne_128 Drops;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSUseItemRes";
        }
        /// <summary>
        /// The size covers the two ids, the enum when its int value is nonzero, and the drop list's
        /// own tagged size when it has entries.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (UniqueID != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeInt64Size(UniqueID);
            }

            if (ItemID != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeUInt32Size(ItemID);
            }

            if ((int)Ret != 0)
            {
                nTotalSize += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }

            if (Drops.GetCount() != 0)
            {
                nTotalSize += Drops.CalculateSize(34u);
            }


            return nTotalSize;
        }
        /// <summary>
        /// Zeroes the ids, resets a nonzero Ret to CSErrCode.None and empties Drops through its own
        /// Clear.
        /// </summary>
        public void Clear()
        {
            if (UniqueID != 0)
            {
                UniqueID = 0;
            }

            if (ItemID != 0)
            {
                ItemID = 0;
            }

            if ((int)Ret != 0)
            {
                Ret = CSErrCode.None;
            }
            Drops.Clear();

        }
        /// <summary>
        /// Scalars and the enum are assigned; Drops copies itself through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref CSUseItemRes other)
        {
            UniqueID = other.UniqueID;

            ItemID = other.ItemID;

            Ret = other.Ret;

            Drops.CopyFrom(ref other.Drops);

        }
        /// <summary>
        /// Emits the fields in the same order and under the same conditions that CalculateSize
        /// used.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (UniqueID != 0)
            {
                output.WriteTag(8u);
                output.WriteInt64(UniqueID);
            }

            if (ItemID != 0)
            {
                output.WriteTag(16u);
                output.WriteUInt32(ItemID);
            }

            if ((int)Ret != 0)
            {
                output.WriteTag(24u);
                output.WriteEnum((int)Ret);
            }

            if (Drops.GetCount() != 0)
            {
                Drops.WriteTo(output, 34u);
            }
        }
        /// <summary>
        /// Reads ids, result and drops by tag until ReadTag returns 0, skipping unknown tags.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        { uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        {
                            UniqueID = input.ReadInt64(); break;
                        }

                    case 16u:
                        {
                            ItemID = input.ReadUInt32(); break;
                        }

                    case 24u:
                        {
                            // The cast keeps any int read, including values with no named
                            // CSErrCode member.
                            Ret = (CSErrCode)input.ReadEnum(); break;
                        }

                    case 34u:
                        {
                            // The container parses the entry data that follows tag 34, and the
                            // loop resumes after it.
                            Drops.ReadFrom(input, tag);
                            break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }
        /// <summary>
        /// Ret prints as its name and number; Drops uses its own ToString.
        /// </summary>
        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("UniqueID : " + UniqueID.ToString() + ",");

            Str.WriteLine("ItemID : " + ItemID.ToString() + ",");

            Str.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");

            Str.WriteLine("Drops : " + Drops.ToString() + " }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSUseItemRes> Parser = new StructMessageParser<CSUseItemRes>();

    }

    /// <summary>
    /// A single fixed-size string sent as field 1, length-delimited (tag 10); an empty Adid encodes
    /// to zero bytes.
    /// </summary>
    public struct CSAdidReportReq : IStructMessage<CSAdidReportReq>, IStructMessage
    {
        public const int SizeOf = 136;

        public FixedStructString64 Adid;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSAdidReportReq";
        }
        /// <summary>
        /// A nonempty Adid adds tag, length prefix and body; if Adid.CalculateSize() returns 36,
        /// the total is 1 + 1 + 36 = 38.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (Adid.Length != 0)
            {
                var AdidSize = Adid.CalculateSize();
                nTotalSize += 1 + AdidSize + WireFormat.ComputeLengthSize(AdidSize);
            }


            return nTotalSize;
        }
        /// <summary>
        /// The string clears itself; it is the only field.
        /// </summary>
        public void Clear()
        {
        Adid.Clear();


        }
        public void CopyFrom(ref CSAdidReportReq other)
        {
            Adid.CopyFrom(ref other.Adid);

        }
        /// <summary>
        /// The string's WriteTo follows the tag and must supply the length prefix that
        /// CalculateSize counted.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Adid.Length != 0)
            {
                output.WriteTag(10u);
                Adid.WriteTo(output);
            }

        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {

                    case 10u:
                        {
                            // Read failures are rethrown as InvalidProtocolBufferException naming
                            // CSAdidReportReq.Adid and carrying the original message text.
                            try
                            {
                                Adid.ReadFrom(input)
                            ;
                            }
                            catch (System.Exception E)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSAdidReportReq.Adid] parse error, " + E.Message);
                            }
                            break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }

        /// <summary>
        /// Prints the single string between quotes inside braces.
        /// </summary>
        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("Adid : \"" + Adid.ToString() + "\" }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSAdidReportReq> Parser = new StructMessageParser<CSAdidReportReq>();

    }

    /// <summary>
    /// Same single-string layout as the previous request: Id as field 1 under tag 10, omitted when
    /// empty.
    /// </summary>
    public struct CSFirebaseIdReportReq : IStructMessage<CSFirebaseIdReportReq>, IStructMessage
    {
        public const int SizeOf = 136;

        public FixedStructString64 Id;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSFirebaseIdReportReq";
        }
        /// <summary>
        /// Counts the tag, length prefix and body only when Id has a nonzero Length.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (Id.Length != 0)
            {
                var IdSize = Id.CalculateSize();
                nTotalSize += 1 + IdSize + WireFormat.ComputeLengthSize(IdSize);
            }


            return nTotalSize;
        }
        public void Clear()
        {
        Id.Clear();


        }
        public void CopyFrom(ref CSFirebaseIdReportReq other)
        {
            Id.CopyFrom(ref other.Id);

        }
        /// <summary>
        /// Writes tag 10 and then the string, which supplies its own length prefix to match
        /// CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Id.Length != 0)
            {
                output.WriteTag(10u);
                Id.WriteTo(output);
            }

        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {

                    case 10u:
                        {
                            // Read failures are rethrown as InvalidProtocolBufferException naming
                            // CSFirebaseIdReportReq.Id.
                            try
                            {
                                Id.ReadFrom(input)
                            ;
                            }
                            catch (System.Exception E)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSFirebaseIdReportReq.Id] parse error, " + E.Message);
                            }
                            break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }

        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("Id : \"" + Id.ToString() + "\" }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSFirebaseIdReportReq> Parser = new StructMessageParser<CSFirebaseIdReportReq>();

    }

    /// <summary>
    /// Two fixed-size string fields: SubTopic as field 1 (tag 10) and UnsubTopic as field 2 (tag
    /// 18), each left out when empty.
    /// </summary>
    public struct CSFirebaseSubscribeTopic : IStructMessage<CSFirebaseSubscribeTopic>, IStructMessage
    {
        public const int SizeOf = 144;

        public FixedStructString32 SubTopic;

        public FixedStructString32 UnsubTopic;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSFirebaseSubscribeTopic";
        }
        /// <summary>
        /// Each nonempty string adds tag, length prefix and body; with both strings empty the
        /// message encodes to zero bytes.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (SubTopic.Length != 0)
            {
                var SubTopicSize = SubTopic.CalculateSize();
                nTotalSize += 1 + SubTopicSize + WireFormat.ComputeLengthSize(SubTopicSize);
            }

            if (UnsubTopic.Length != 0)
            {
                var UnsubTopicSize = UnsubTopic.CalculateSize();
                nTotalSize += 1 + UnsubTopicSize + WireFormat.ComputeLengthSize(UnsubTopicSize);
            }


            return nTotalSize;
        }
        public void Clear()
        {
        SubTopic.Clear();

        UnsubTopic.Clear();


        }
        public void CopyFrom(ref CSFirebaseSubscribeTopic other)
        {
            SubTopic.CopyFrom(ref other.SubTopic);

            UnsubTopic.CopyFrom(ref other.UnsubTopic);

        }
        /// <summary>
        /// Strings are written in field order, each only when its Length is nonzero, matching
        /// CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (SubTopic.Length != 0)
            {
                output.WriteTag(10u);
                SubTopic.WriteTo(output);
            }

            if (UnsubTopic.Length != 0)
            {
                output.WriteTag(18u);
                UnsubTopic.WriteTo(output);
            }

        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {

                    case 10u:
                        {
                            // Read failures on either string are rethrown with that field's name;
                            // other tags are skipped.
                            try
                            {
                                SubTopic.ReadFrom(input)
                            ;
                            }
                            catch (System.Exception E)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSFirebaseSubscribeTopic.SubTopic] parse error, " + E.Message);
                            }
                            break;
                        }

                    case 18u:
                        {
                            try
                            {
                                UnsubTopic.ReadFrom(input)
                            ;
                            }
                            catch (System.Exception E)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSFirebaseSubscribeTopic.UnsubTopic] parse error, " + E.Message);
                            }
                            break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }

        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            Str.WriteLine("SubTopic : \"" + SubTopic.ToString() + "\",");

            Str.WriteLine("UnsubTopic : \"" + UnsubTopic.ToString() + "\" }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSFirebaseSubscribeTopic> Parser = new StructMessageParser<CSFirebaseSubscribeTopic>();

    }

    /// <summary>
    /// A single fixed-size string, ClientData, sent as field 1 under tag 10 and left out when
    /// empty.
    /// </summary>
    public struct CSSaveClientDataReq : IStructMessage<CSSaveClientDataReq>, IStructMessage
    {
        public const int SizeOf = 136;

        public FixedStructString64 ClientData;


        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "CSSaveClientDataReq";
        }
        /// <summary>
        /// Counts tag, length prefix and body when ClientData is nonempty, and returns 0 otherwise.
        /// </summary>
        public int CalculateSize()
        {
            int nTotalSize = 0;

            if (ClientData.Length != 0)
            {
                var ClientDataSize = ClientData.CalculateSize();
                nTotalSize += 1 + ClientDataSize + WireFormat.ComputeLengthSize(ClientDataSize);
            }


            return nTotalSize;
        }
        public void Clear()
        {
        ClientData.Clear();


        }
        public void CopyFrom(ref CSSaveClientDataReq other)
        {
            ClientData.CopyFrom(ref other.ClientData);

        }
        /// <summary>
        /// The string's WriteTo follows tag 10 and must emit the length prefix that CalculateSize
        /// counted.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (ClientData.Length != 0)
            {
                output.WriteTag(10u);
                ClientData.WriteTo(output);
            }

        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {

                    case 10u:
                        {
                            // Read failures are rethrown as InvalidProtocolBufferException naming
                            // CSSaveClientDataReq.ClientData.
                            try
                            {
                                ClientData.ReadFrom(input)
                            ;
                            }
                            catch (System.Exception E)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSSaveClientDataReq.ClientData] parse error, " + E.Message);
                            }
                            break;
                        }

                    default:
                        {
                            input.SkipLastField(); break;
                        }

                }
            }
        }

        public override string ToString()
        {
            var Str = new MessageFormat();
            Str.WriteLine("{");
            Str.Indent();

            // Prints the string between quotes, with the closing brace on the same line.
            Str.WriteLine("ClientData : \"" + ClientData.ToString() + "\" }");

            Str.Outdent();
            return Str.ToString();
        }
        public static StructMessageParser<CSSaveClientDataReq> Parser = new StructMessageParser<CSSaveClientDataReq>();

    }
}
