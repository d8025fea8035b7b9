/*
 * Defines value-type messages that encode and decode themselves in the protobuf wire format by
 * hand: two reward responses, a one-int request, a change notice and a box level-up
 * request/response pair. Every struct follows one pattern. CalculateSize predicts the encoded byte
 * count, and WriteTo emits only non-zero scalars, non-empty sub-messages and non-empty lists, each
 * under a fixed tag. ReadFrom loops over tags until the input or the current limit ends, and skips
 * any tag it does not handle. The nested DBHangupBonus is framed by a length prefix taken from its
 * own CalculateSize and is read back inside a pushed limit. Clear, CopyFrom and ToString support
 * reuse, duplication and logging, and each type holds a static parser instance.
 */
namespace ProtoCSStruct
{
    public struct CSHangupBonusRewardRes : IStructMessage<CSHangupBonusRewardRes>, IStructMessage
    {
        /// <summary>
        /// Fixed constant returned by StructSizeof; it does not vary with field contents, unlike
        /// CalculateSize, which gives the encoded length of the current values.
        /// </summary>
        public const int SizeOf = 6256;

        /// <summary>
        /// Field 1, tag 8 = (1 &lt;&lt; 3) | 0, a varint. WriteTo skips it when it is 0, so a
        /// reader cannot tell 0 from an absent field.
        /// </summary>
        public int RewardLevel;
        // 当前关卡
        public DBHangupBonus HangupBonus;
        // 当前挂机数据
        public RepeatedDropDataOne_128 NowReward;
        // 当前奖励
        public CSErrCode Ret;
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSHangupBonusRewardRes";
        }

        /// <summary>
        /// Sums tag byte, optional length prefix and payload for exactly the fields WriteTo would
        /// emit, using the same non-zero and non-empty tests, so the two methods must change
        /// together. Every tag here is below 128, which is why each costs a single leading byte.
        /// Example: RewardLevel = 300 is a two-byte varint, adding 1 + 2 = 3 bytes; a 40-byte
        /// HangupBonus adds 1 + 1 + 40 = 42, since a length under 128 needs one prefix byte.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (RewardLevel != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RewardLevel);
            }
            // A sub-message whose encoded size is 0 is left out entirely, matching the same test
            // in WriteTo.
            if (HangupBonus.CalculateSize() != 0)
            {
                int subSize = HangupBonus.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (NowReward.GetCount() != 0)
            {
                // The list wrapper counts its own tags and per-element framing, so it is given tag
                // 26 (field 3, length-delimited), the same value passed in WriteTo and ReadFrom.
                size += NowReward.CalculateSize(26u);
            }
            if (Ret != 0)
            {
                // Enums are sized as varints of their int value.
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            return size;
        }

        /// <summary>
        /// Returns each field to zero or its default so the struct can be reused. ReadFrom only
        /// assigns fields whose tags appear, so values left from an earlier decode survive unless
        /// Clear runs first. The guarded assignments end in the same state as unconditional ones.
        /// </summary>
        public void Clear()
        {
            if (RewardLevel != 0)
            {
                RewardLevel = 0;
            }
            HangupBonus.Clear();
            NowReward.Clear();
            if (Ret != 0)
            {
                Ret = CSErrCode.None;
            }
        }

        /// <summary>
        /// Scalars are assigned, and nested values copy through their own CopyFrom with other
        /// passed by reference, so the large struct argument itself is not copied on the call.
        /// </summary>
        public void CopyFrom(ref CSHangupBonusRewardRes other)
        {
            RewardLevel = other.RewardLevel;
            HangupBonus.CopyFrom(ref other.HangupBonus);
            NowReward.CopyFrom(ref other.NowReward);
            Ret = other.Ret;
        }

        /// <summary>
        /// Writes fields in ascending field-number order, each only when non-zero or non-empty. For
        /// HangupBonus, tag 18 (field 2, length-delimited) is followed by the length from
        /// CalculateSize and then the body. If that length differs from what HangupBonus.WriteTo
        /// emits, a reader misframes everything after it.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (RewardLevel != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(RewardLevel);
            }
            if (HangupBonus.CalculateSize() != 0)
            {
                output.WriteTag(18u);
                int subSize = HangupBonus.CalculateSize();
                output.WriteLength(subSize);
                HangupBonus.WriteTo(output);
            }
            if (NowReward.GetCount() != 0)
            {
                NowReward.WriteTo(output, 26u);
            }
            if (Ret != 0)
            {
                // Tag 32 is field 4 as a varint, carrying the enum's int value.
                output.WriteTag(32u);
                output.WriteEnum((int)Ret);
            }
        }

        /// <summary>
        /// Reads tag by tag until ReadTag returns 0, which marks the end of the input or of a limit
        /// pushed by an enclosing message. Fields may arrive in any order, and a repeated scalar
        /// tag overwrites the earlier value. A tag not matched here, including a known field number
        /// sent with another wire type, goes to SkipLastField.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        RewardLevel = input.ReadInt32();
                        continue;
                    case 18u:
                        {
                            // The length prefix bounds the nested read. PushLimit makes ReadTag
                            // return 0 at the end of the sub-message, so HangupBonus.ReadFrom
                            // stops there instead of consuming the outer message's fields.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            HangupBonus.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // After the nested read the limit must have been reached. A body that
                            // ends early fails with a truncated-message exception rather than
                            // leaving the stream misaligned.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the enclosing limit; without it the outer loop would end at
                            // the sub-message boundary.
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    case 26u:
                        // Each occurrence of tag 26 is handed to the list wrapper together with
                        // that tag.
                        NowReward.ReadFrom(input, 26u);
                        continue;
                    case 32u:
                        // The cast does not check range, so an int with no named CSErrCode member
                        // is kept as a raw number.
                        Ret = (CSErrCode)input.ReadEnum();
                        continue;
                }
                // Reached only for unmatched tags, because every handled case continues the loop.
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Builds an indented, brace-wrapped dump through MessageFormat. Nested values embed their
        /// own ToString, and the enum shows its name followed by its int in parentheses.
        /// </summary>
        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("RewardLevel : " + RewardLevel + ",");
            P.WriteLine("HangupBonus : " + HangupBonus.ToString());
            P.WriteLine("NowReward : " + NowReward.ToString() + ",");
            P.WriteLine("Ret : " + Ret + "(" + (int)Ret + ") }");
            P.Outdent();


            return P.ToString();
        }

        /// <summary>
        /// One shared parser instance per message type.
        /// </summary>
        public static StructMessageParser<CSHangupBonusRewardRes> Parser = new StructMessageParser<CSHangupBonusRewardRes>();
    }

    /// <summary>
    /// A single int in field 1; with Seq at 0 the message encodes to zero bytes.
    /// </summary>
    public struct CSHangupBonusQuickRewardReq : IStructMessage<CSHangupBonusQuickRewardReq>, IStructMessage
    {
        public const int SizeOf = 8;

        public int Seq;
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSHangupBonusQuickRewardReq";
        }

        /// <summary>
        /// Example: Seq = 5 gives 1 tag byte plus 1 varint byte, so 2 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Seq != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Seq);
            }
            return size;
        }

        public void Clear()
        {
            if (Seq != 0)
            {
                Seq = 0;
            }
        }

        public void CopyFrom(ref CSHangupBonusQuickRewardReq other)
        {
            Seq = other.Seq;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Seq != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Seq);
            }
        }

        /// <summary>
        /// The same tag loop written as if/else: tag 8 (field 1, varint) is read, and anything else
        /// is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if (tag == 8)
                {
                    Seq = input.ReadInt32();
                }
                else
                {
                    input.SkipLastField();
                }
            }
        }

        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("Seq : " + Seq + " }");
            P.Outdent();

            return P.ToString();
        }

        public static StructMessageParser<CSHangupBonusQuickRewardReq> Parser = new StructMessageParser<CSHangupBonusQuickRewardReq>();
    }

    /// <summary>
    /// Field for field the same layout, tags and encoding as CSHangupBonusRewardRes; only GetName
    /// and the parser type differ.
    /// </summary>
    public struct CSHangupBonusQuickRewardRes : IStructMessage<CSHangupBonusQuickRewardRes>, IStructMessage
    {
        public const int SizeOf = 6256;

        public int RewardLevel;
        // 当前关卡
        public DBHangupBonus HangupBonus;
        // 当前挂机数据
        public RepeatedDropDataOne_128 NowReward;
        // 当前奖励
        public CSErrCode Ret;
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSHangupBonusQuickRewardRes";
        }

        /// <summary>
        /// Mirrors the sizing in CSHangupBonusRewardRes: a 1-byte tag per field, plus a length
        /// prefix for the nested HangupBonus, and per-element framing counted by the list wrapper
        /// under tag 26.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (RewardLevel != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RewardLevel);
            }
            if (HangupBonus.CalculateSize() != 0)
            {
                int subSize = HangupBonus.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (NowReward.GetCount() != 0)
            {
                size += NowReward.CalculateSize(26u);
            }
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            return size;
        }

        /// <summary>
        /// Clear must run before reusing an instance for ReadFrom, since absent fields are not
        /// reset by decoding.
        /// </summary>
        public void Clear()
        {
            if (RewardLevel != 0)
            {
                RewardLevel = 0;
            }
            HangupBonus.Clear();
            NowReward.Clear();
            if (Ret != 0)
            {
                Ret = CSErrCode.None;
            }
        }

        public void CopyFrom(ref CSHangupBonusQuickRewardRes other)
        {
            RewardLevel = other.RewardLevel;
            HangupBonus.CopyFrom(ref other.HangupBonus);
            NowReward.CopyFrom(ref other.NowReward);
            Ret = other.Ret;
        }

        /// <summary>
        /// The length written after tag 18 comes from HangupBonus.CalculateSize, so that method and
        /// HangupBonus.WriteTo must agree byte for byte.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (RewardLevel != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(RewardLevel);
            }
            if (HangupBonus.CalculateSize() != 0)
            {
                output.WriteTag(18u);
                int subSize = HangupBonus.CalculateSize();
                output.WriteLength(subSize);
                HangupBonus.WriteTo(output);
            }
            if (NowReward.GetCount() != 0)
            {
                NowReward.WriteTo(output, 26u);
            }
            if (Ret != 0)
            {
                output.WriteTag(32u);
                output.WriteEnum((int)Ret);
            }
        }

        /// <summary>
        /// Decodes until ReadTag returns 0. Tags 8, 18, 26 and 32 match the values used in WriteTo;
        /// any other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        RewardLevel = input.ReadInt32();
                        continue;
                    case 18u:
                        {
                            // The nested body is confined to its length prefix by PushLimit,
                            // checked with ReachedLimit, and the outer limit is then restored with
                            // PopLimit.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            HangupBonus.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    case 26u:
                        NowReward.ReadFrom(input, 26u);
                        continue;
                    case 32u:
                        Ret = (CSErrCode)input.ReadEnum();
                        continue;
                }
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Same textual format as the other response: each field on its own indented line, with the
        /// closing brace appended to the last field's line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("RewardLevel : " + RewardLevel + ",");
            P.WriteLine("HangupBonus : " + HangupBonus.ToString());
            P.WriteLine("NowReward : " + NowReward.ToString() + ",");
            P.WriteLine("Ret : " + Ret + "(" + (int)Ret + ") }");
            P.Outdent();

            return P.ToString();
        }

        /// <summary>
        /// Shared parser instance for this type.
        /// </summary>
        public static StructMessageParser<CSHangupBonusQuickRewardRes> Parser = new StructMessageParser<CSHangupBonusQuickRewardRes>();
    }

    /// <summary>
    /// Carries only the nested bonus data, under field 2 (tag 18, length-delimited). No field 1 is
    /// defined, so a field-1 entry is skipped like any unknown tag.
    /// </summary>
    public struct CsHangupChangeNotify : IStructMessage<CsHangupChangeNotify>, IStructMessage
    {
        public const int SizeOf = 3168;

        public DBHangupBonus HangupBonus;
        // 挂机数据
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsHangupChangeNotify";
        }

        /// <summary>
        /// Zero when HangupBonus encodes to nothing. Otherwise the size is 1 tag byte + length
        /// prefix + body; a 200-byte body needs a two-byte prefix, giving 203.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (HangupBonus.CalculateSize() != 0)
            {
                int subSize = HangupBonus.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size;
        }

        /// <summary>
        /// Delegates entirely to the nested value's Clear.
        /// </summary>
        public void Clear()
        {
            HangupBonus.Clear();
        }

        public void CopyFrom(ref CsHangupChangeNotify other)
        {
            HangupBonus.CopyFrom(ref other.HangupBonus);
        }

        /// <summary>
        /// The message writes nothing at all when the nested data is empty.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (HangupBonus.CalculateSize() != 0)
            {
                output.WriteTag(18u);
                int subSize = HangupBonus.CalculateSize();
                output.WriteLength(subSize);
                HangupBonus.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // Only tag 18 is handled. The push, read, check and pop sequence keeps the nested
                // reader inside its length prefix and rejects a body that ends before the limit.
                if (tag == 18)
                {
                    int length = input.ReadLength();
                    int oldLimit = input.PushLimit(length);
                    HangupBonus.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    if (!input.ReachedLimit)
                    {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                }
                else
                {
                    input.SkipLastField();
                }
            }
        }

        /// <summary>
        /// The dump holds a single line with the nested value's text.
        /// </summary>
        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("HangupBonus : " + HangupBonus.ToString());
            P.Outdent();

            return P.ToString();
        }

        public static StructMessageParser<CsHangupChangeNotify> Parser = new StructMessageParser<CsHangupChangeNotify>();
    }

    /// <summary>
    /// A single int, Level, in field 1 (tag 8, varint); 0 is not written.
    /// </summary>
    public struct CsHangupBoxUpReq : IStructMessage<CsHangupBoxUpReq>, IStructMessage
    {
        public const int SizeOf = 8;

        public int Level;
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsHangupBoxUpReq";
        }

        /// <summary>
        /// Example: Level = 3 gives 1 + 1 = 2 bytes; Level = 0 gives 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Level != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            return size;
        }

        public void Clear()
        {
            if (Level != 0)
            {
                Level = 0;
            }
        }

        /// <summary>
        /// Plain assignment, since the only field is a scalar.
        /// </summary>
        public void CopyFrom(ref CsHangupBoxUpReq other)
        {
            Level = other.Level;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Level != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Level);
            }
        }

        /// <summary>
        /// Tag 8 fills Level; any other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if (tag == 8)
                {
                    Level = input.ReadInt32();
                }
                else
                {
                    input.SkipLastField();
                }
            }
        }

        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("Level : " + Level + " }");
            P.Outdent();

            return P.ToString();
        }

        public static StructMessageParser<CsHangupBoxUpReq> Parser = new StructMessageParser<CsHangupBoxUpReq>();
    }

    /// <summary>
    /// Here Ret is field 1 (tag 8) and Level is field 2 (tag 16, varint), whereas the reward
    /// responses put Ret at field 4. Tags are fixed per message and must match the peer's
    /// definition of this message.
    /// </summary>
    public struct CsHangupBoxUpRes : IStructMessage<CsHangupBoxUpRes>, IStructMessage
    {
        public const int SizeOf = 112;

        public CSErrCode Ret;
        public int Level;
        public RepeatedDropDataOne_4 Drops;
        // 掉落
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsHangupBoxUpRes";
        }

        /// <summary>
        /// Example: Ret with int value 1, Level = 2 and no drops gives (1 + 1) + (1 + 1) = 4 bytes.
        /// Drops adds only what its wrapper computes for tag 26.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            if (Level != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            if (Drops.GetCount() != 0)
            {
                size += Drops.CalculateSize(26u);
            }
            return size;
        }

        /// <summary>
        /// Resets Ret to CSErrCode.None, Level to 0, and asks the drop list to clear itself.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = CSErrCode.None;
            }
            if (Level != 0)
            {
                Level = 0;
            }
            Drops.Clear();
        }

        public void CopyFrom(ref CsHangupBoxUpRes other)
        {
            Ret = other.Ret;
            Level = other.Level;
            Drops.CopyFrom(ref other.Drops);
        }

        /// <summary>
        /// Writes Ret, then Level, then Drops; each is omitted when zero or empty.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteEnum((int)Ret);
            }
            if (Level != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(Level);
            }
            if (Drops.GetCount() != 0)
            {
                Drops.WriteTo(output, 26u);
            }
        }

        /// <summary>
        /// Matches tags 8, 16 and 26 against the values in WriteTo; anything else, including a
        /// known number with another wire type, is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        Ret = (CSErrCode)input.ReadEnum();
                        continue;
                    case 16u:
                        Level = input.ReadInt32();
                        continue;
                    case 26u:
                        // The drop list wrapper reads this occurrence using tag 26.
                        Drops.ReadFrom(input, 26u);
                        continue;
                }
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Ret is printed as its name and then its int in parentheses; the closing brace follows
        /// the Drops text.
        /// </summary>
        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("Ret : " + Ret + "(" + (int)Ret + "),");
            P.WriteLine("Level : " + Level + ",");
            P.WriteLine("Drops : " + Drops.ToString() + " }");
            P.Outdent();

            return P.ToString();
        }

        public static StructMessageParser<CsHangupBoxUpRes> Parser = new StructMessageParser<CsHangupBoxUpRes>();
    }
}
