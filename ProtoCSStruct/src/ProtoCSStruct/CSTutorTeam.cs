/*
 * Defines the messages for setting a battle team's lineup (request and server reply) and for a
 * team power change notice, each as a fixed-layout struct that encodes itself in protobuf wire
 * format. For each message, CalculateSize predicts the encoded byte count and WriteTo emits only
 * fields that are not zero, None or empty, in field-number order. ReadFrom loops over tags until
 * the input or the current limit runs out and skips tags it does not know. The nested DBLineupData
 * is framed by a length prefix, and a limit is pushed while reading it so the inner reader stops
 * at its own end.
 */
namespace ProtoCSStruct
{
    #region GeneralMessages

    // 设置战车布阵
    //message CSSetBattleTeamPosReq
    //{
    //    optional DBLineupData TeamPos;    // 布阵
    //}
    public struct CSSetBattleTeamPosReq : IStructMessage<CSSetBattleTeamPosReq>
    {
        /// <summary>
        /// Constant handed back by StructSizeof; it stays the same whatever the fields hold or
        /// however many bytes they encode to.
        /// </summary>
        public const int SizeOf = 12568;

        public DBLineupData TeamPos;
        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "CSSetBattleTeamPosReq";
        }

        public int CalculateSize()
        {
            int __size = 0;
            // The lineup counts only when it encodes to at least one byte. Its cost is one tag
            // byte, then the payload, then a varint length: a 200-byte lineup needs a 2-byte
            // length (200 is at least 128), so it costs 1 + 200 + 2 = 203.
            if (TeamPos.CalculateSize() != 0)
            {
                int subSize = TeamPos.CalculateSize();
                __size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }

            return __size;
        }

        public void Clear()
        {
            TeamPos.Clear();
        }
        public void CopyFrom(ref CSSetBattleTeamPosReq other)
        {
            TeamPos.CopyFrom(ref other.TeamPos);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (TeamPos.CalculateSize() != 0)
            {
                // Tag 10 is field 1 with wire type 2 (length-delimited). The length written must
                // equal what TeamPos.WriteTo then emits, because the reader uses it to bound the
                // nested parse.
                output.WriteTag(10);
                int size = TeamPos.CalculateSize();
                output.WriteLength(size);
                TeamPos.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // Nothing is reset before reading, so fields absent from the input keep their current
            // values; call Clear on a reused struct. The loop stops when ReadTag returns 0, at the
            // end of the input or of a pushed limit.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            int length = input.ReadLength();
                            // PushLimit confines the nested read to the declared length and
                            // returns the outer limit. PopLimit later restores that limit, so the
                            // outer loop can go on past the lineup.
                            int oldLimit = input.PushLimit(length);
                            TeamPos.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // If the nested parse stopped before consuming all the declared bytes,
                            // the message is treated as truncated and an exception is thrown
                            // instead of resuming in the middle of a field.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    default:
                        // Unknown tags are skipped rather than rejected, so input carrying extra
                        // fields still parses.
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat formatWriter = new MessageFormat();
            // Output opens with a brace line, and the last field line carries the closing brace.
            formatWriter.WriteLine("{");
            formatWriter.Indent();
            formatWriter.WriteLine("TeamPos : " + TeamPos.ToString());
            formatWriter.Outdent();
            return formatWriter.ToString();
        }

        /// <summary>
        /// Holds one parser instance per message type, shared by every caller through this static
        /// field.
        /// </summary>
        public static StructMessageParser<CSSetBattleTeamPosReq> Parser = new StructMessageParser<CSSetBattleTeamPosReq>();
    }
    
    // 设置战车布阵(服务器返回)
    //message CSSetBattleTeamPosRes
    //{
    //    optional DBLineupData TeamPos;    // 布阵
    //    optional CSErrCode Ret;
    //}
    public struct CSSetBattleTeamPosRes : IStructMessage<CSSetBattleTeamPosRes>
    {
        public const int SizeOf = 12576;

        public DBLineupData TeamPos;
        public CSErrCode Ret;

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "CSSetBattleTeamPosRes";
        }

        public int CalculateSize()
        {
            int __size = 0;
            if (TeamPos.CalculateSize() != 0)
            {
                int subSize = TeamPos.CalculateSize();
                __size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }

            // Ret is left out while it is CSErrCode.None. A reader therefore ends with None for an
            // absent Ret only if it started from a cleared struct.
            if (Ret != CSErrCode.None)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }

            return __size;
        }

        public void Clear()
        {
            TeamPos.Clear();
            if (Ret != CSErrCode.None)
                Ret = CSErrCode.None;
        }
        public void CopyFrom(ref CSSetBattleTeamPosRes other)
        {
            TeamPos.CopyFrom(ref other.TeamPos);
            Ret = other.Ret;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (TeamPos.CalculateSize() != 0)
            {
                output.WriteTag(10);
                int size = TeamPos.CalculateSize();
                output.WriteLength(size);
                TeamPos.WriteTo(output);
            }

            if (Ret != CSErrCode.None)
            {
                // Tag 16 is field 2 encoded as a varint.
                output.WriteTag(16);
                output.WriteEnum((int)Ret);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            TeamPos.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 16:
                        {
                            // The cast accepts any integer, so codes that have no named CSErrCode
                            // member are kept, and ToString shows them by number.
                            Ret = (CSErrCode)input.ReadEnum();
                            break;
                        }
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat formatWriter = new MessageFormat();
            formatWriter.WriteLine("{");
            formatWriter.Indent();
            formatWriter.WriteLine("TeamPos : " + TeamPos.ToString());
            formatWriter.WriteLine("Ret : " + Ret.ToString() + "(" + (int)Ret + ") }");
            formatWriter.Outdent();
            return formatWriter.ToString();
        }

        public static StructMessageParser<CSSetBattleTeamPosRes> Parser = new StructMessageParser<CSSetBattleTeamPosRes>();
    }
    
    // 战车战力改变通知
    //message CSBattleTeamPowerChangeNotify
    //{
    //    optional int64 BattleTeamPower;    // 战车战力
    //}
    public struct CSBattleTeamPowerChangeNotify : IStructMessage<CSBattleTeamPowerChangeNotify>
    {
        public const int SizeOf = 8;

        public long BattleTeamPower;

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "CSBattleTeamPowerChangeNotify";
        }

        public int CalculateSize()
        {
            int __size = 0;
            // Zero is never written. A power of 300 is a two-byte varint, so the field costs 1 + 2
            // = 3 bytes, while any negative value takes ten varint bytes.
            if (BattleTeamPower != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(BattleTeamPower);
            }

            return __size;
        }

        public void Clear()
        {
            if (BattleTeamPower != 0)
                BattleTeamPower = 0;
        }
        public void CopyFrom(ref CSBattleTeamPowerChangeNotify other)
        {
            BattleTeamPower = other.BattleTeamPower;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (BattleTeamPower != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(BattleTeamPower);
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
                            BattleTeamPower = input.ReadInt64();
                            break;
                        }
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat formatWriter = new MessageFormat();
            formatWriter.WriteLine("{");
            formatWriter.Indent();
            formatWriter.WriteLine("BattleTeamPower : " + BattleTeamPower + " }");
            formatWriter.Outdent();
            return formatWriter.ToString();
        }

        public static StructMessageParser<CSBattleTeamPowerChangeNotify> Parser = new StructMessageParser<CSBattleTeamPowerChangeNotify>();
    }
    #endregion
}
