/*
 * Defines fixed-size struct messages for battle records and arena lineups, read and written in the
 * protobuf wire format through CodedInputStream and CodedOutputStream. Each struct follows the
 * same cycle: CalculateSize adds up tag, length and value bytes for fields that differ from zero,
 * WriteTo emits those same fields in ascending tag order, and ReadFrom loops over tags until the
 * input or the current pushed limit ends. Records nest: RecordBaseInfo wraps one RecordSimInfo,
 * which holds an attacker and a defender RecordRoleInfo. Nested messages are framed by a length
 * prefix, so a parent computes the child's size before writing it. Clear and CopyFrom reset or
 * duplicate fields in place, recursing into nested structs and repeated containers, and each type
 * exposes a shared static Parser.
 */
using System;

namespace ProtoCSStruct
{
    /// <summary>
    /// Player summary embedded twice in RecordSimInfo; zero numbers and zero-length strings are
    /// left out of the encoding, so after decoding an omitted field and a default field look the
    /// same.
    /// </summary>
    public struct RecordRoleInfo : IStructMessage<RecordRoleInfo>
    {
        /// <summary>
        /// Field 1, varint, wire tag 8 (field number shifted left by 3, low bits holding the wire
        /// type).
        /// </summary>
        public long Uid;

        public int Level;

        /// <summary>
        /// Field 4, tag 32; no field 3 is defined in this message, so an incoming tag 24 falls to
        /// the default branch and is skipped.
        /// </summary>
        public long RankId;

        /// <summary>
        /// Field 5, tag 42, length-delimited; written only when Length is non-zero.
        /// </summary>
        public FixedStructString32 Icon;

        public FixedStructString64 Name;

        public long FightPower;

        /// <summary>
        /// Repeated field 8, tag 66; the container is handed that tag for sizing, writing and
        /// reading.
        /// </summary>
        public RepeatedRecordLineupInfo_4 Lineups;

        public int IconFrameId;

        /// <summary>
        /// 结构大小
        /// </summary>
        public const int SizeOf = 1120;

        /// <summary>
        /// 获取结构大小。用于泛型数据读取
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }
        /// <summary>
        /// Proto对象的类型名
        /// </summary>
        /// <returns>类型名</returns>
        public string GetName()
        {
            return "RecordRoleInfo";
        }
        /// <summary>
        /// 计算编码后的大小
        /// </summary>
        public int CalculateSize()
        {
            // Each scalar costs one tag byte, because every tag used here is below 128, plus its
            // varint. For example, Level = 300 needs two varint bytes because it is above 127, so
            // the field adds 3.
            int size = 0;

            if (this.Uid != 0L) { size += 1 + WireFormat.ComputeInt64Size(this.Uid); }

            if (this.Level != 0) { size += 1 + WireFormat.ComputeInt32Size(this.Level); }

            if (this.RankId != 0L) { size += 1 + WireFormat.ComputeInt64Size(this.RankId); }

            // A string is counted as the tag byte, the content size from Icon.CalculateSize, and
            // the varint that holds that size.
            if (this.Icon.Length != 0)
            {
                int messageSize = Icon.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }

            if (this.Name.Length != 0)
            {
                int messageSize = Name.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }

            if (this.FightPower != 0L) { size += 1 + WireFormat.ComputeInt64Size(this.FightPower); }

            // No separate tag byte is added here; the container receives tag 66 and its result is
            // taken as the whole cost of the repeated entries.
            if (this.Lineups.GetCount() != 0) { size += this.Lineups.CalculateSize(66); }

            if (this.IconFrameId != 0) { size += 1 + WireFormat.ComputeInt32Size(this.IconFrameId); }

            return size;
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            // Scalars go back to zero, the value CalculateSize and WriteTo treat as absent; the
            // strings and the lineup container reset through their own Clear.
            if (this.Uid != 0L) { this.Uid = 0L; }

            if (this.Level != 0) { this.Level = 0; }

            if (this.RankId != 0L) { this.RankId = 0L; }

            this.Icon.Clear();

            this.Name.Clear();

            if (this.FightPower != 0L) { this.FightPower = 0L; }

            this.Lineups.Clear();

            if (this.IconFrameId != 0) { this.IconFrameId = 0; }
        }

        /// <summary>
        /// Taking other by ref avoids copying a struct whose SizeOf is 1120 on each call; strings
        /// and lineups copy through their own CopyFrom, and scalars are plainly assigned.
        /// </summary>
        public void CopyFrom(ref RecordRoleInfo other)
        {
            this.Uid = other.Uid;
            this.Level = other.Level;
            this.RankId = other.RankId;

            this.Icon.CopyFrom(ref other.Icon);

            this.Name.CopyFrom(ref other.Name);

            this.FightPower = other.FightPower;

            this.Lineups.CopyFrom(ref other.Lineups);

            this.IconFrameId = other.IconFrameId;

        }

        /// <summary>
        /// Uses the same non-zero tests and tag order as CalculateSize. Both must stay in step,
        /// because a parent writes this message's CalculateSize as its length prefix before calling
        /// WriteTo.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.Uid != 0L)
            {
                output.WriteTag(8);
                output.WriteInt64(this.Uid);
            }

            if (this.Level != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(this.Level);
            }

            if (this.RankId != 0L)
            {
                output.WriteTag(32);
                output.WriteInt64(this.RankId);
            }

            if (this.Icon.Length != 0)
            {
                // Tag 42 is field 5 with the length-delimited wire type; the bytes that follow the
                // tag come from Icon.WriteTo.
                output.WriteTag(42);
                this.Icon.WriteTo(output);
            }

            if (this.Name.Length != 0)
            {
                output.WriteTag(50);
                this.Name.WriteTo(output);
            }

            if (this.FightPower != 0L)
            {
                output.WriteTag(56);
                output.WriteInt64(this.FightPower);
            }

            // The container writes its own entries for tag 66, so no WriteTag call precedes it.
            if (this.Lineups.GetCount() != 0) { this.Lineups.WriteTo(output, 66); }

            if (this.IconFrameId != 0)
            {
                output.WriteTag(72);
                output.WriteInt32(this.IconFrameId);
            }
        }
        /// <summary>
        /// Reads until ReadTag returns 0, which happens at the end of input or at a limit pushed by
        /// an enclosing message. Only fields whose tags appear are assigned, so a reused struct
        /// keeps earlier values for missing fields unless Clear runs first. A repeated scalar tag
        /// overwrites the earlier value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // default may come first: C# takes it only when no case label matches, so
                    // unknown tags are skipped instead of stopping the parse.
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            this.Uid = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            this.Level = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            this.RankId = input.ReadInt64();
                            break;
                        }
                    case 42:
                        {
                            // A failure in the string reader is rethrown as
                            // InvalidProtocolBufferException with the field name in the text. Only
                            // the inner message string is carried over, not the inner exception
                            // object.
                            try
                            {
                                this.Icon.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [RecordRoleInfo.Icon] parse error, " + ex.Message);
                            }
                            break;
                        }
                    case 50:
                        {
                            try
                            {
                                this.Name.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [RecordRoleInfo.Name] parse error, " + ex.Message);
                            }
                            break;
                        }
                    case 56:
                        {
                            this.FightPower = input.ReadInt64();
                            break;
                        }
                    case 66:
                        {
                            // Runs once per tag-66 occurrence, so every lineup entry in the input
                            // is passed to the same container.
                            this.Lineups.ReadFrom(input, 66);
                            break;
                        }
                    case 72:
                        {
                            this.IconFrameId = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            // Builds an indented, brace-wrapped dump with one line per field and string values
            // shown in quotes.
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("Uid : " + this.Uid.ToString() + ",");
            msg.WriteLine("Level : " + this.Level.ToString() + ",");
            msg.WriteLine("RankId : " + this.RankId.ToString() + ",");
            msg.WriteLine("Icon : \"" + this.Icon.ToString() + "\",");
            msg.WriteLine("Name : \"" + this.Name.ToString() + "\",");
            msg.WriteLine("FightPower : " + this.FightPower.ToString() + ",");
            msg.WriteLine("Lineups : " + this.Lineups.ToString() + ",");
            msg.WriteLine("IconFrameId : " + this.IconFrameId.ToString() + " }");

            msg.Outdent();
            return msg.ToString();
        }


        #region static parser

        /// <summary>
        /// One parser instance per message type, created by the static field initializer and shared
        /// by all users of the type.
        /// </summary>
        public static StructMessageParser<RecordRoleInfo> Parser = new StructMessageParser<RecordRoleInfo>();
        #endregion


    }

    /// <summary>
    /// Battle record using field numbers 1 to 13 in order: scalar outcome data, two nested
    /// RecordRoleInfo messages, and repeated id and result lists.
    /// </summary>
    public struct RecordSimInfo : IStructMessage<RecordSimInfo>
    {
        public int RecordType;

        public int RecordIndex;

        public int BattleResult;

        public long BattleTime;

        public long RankChange;

        /// <summary>
        /// Field 6, tag 50; embedded as a length-delimited sub-message, unlike the scalar fields
        /// around it.
        /// </summary>
        public RecordRoleInfo Attacker;

        public RecordRoleInfo Defencer;

        public int IntegralChange;

        public RepeatedUlong_4 BattleIds;

        public int RevengeCount;

        /// <summary>
        /// Enum field 11, tag 88, encoded as its int value. ReadFrom casts whatever int it reads,
        /// so values without a named member can appear after decoding.
        /// </summary>
        public ProtoCSStruct.ArenaType ArenaType;

        public RepeatedInt_4 BattleResults;

        public int Id;


        /// <summary>
        /// 结构大小
        /// </summary>
        public const int SizeOf = 2360;

        /// <summary>
        /// 获取结构大小。用于泛型数据读取
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }
        /// <summary>
        /// Proto对象的类型名
        /// </summary>
        /// <returns>类型名</returns>
        public string GetName()
        {
            return "RecordSimInfo";
        }
        /// <summary>
        /// 计算编码后的大小
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;

            if (this.RecordType != 0) { size += 1 + WireFormat.ComputeInt32Size(this.RecordType); }

            if (this.RecordIndex != 0) { size += 1 + WireFormat.ComputeInt32Size(this.RecordIndex); }

            if (this.BattleResult != 0) { size += 1 + WireFormat.ComputeInt32Size(this.BattleResult); }

            if (this.BattleTime != 0L) { size += 1 + WireFormat.ComputeInt64Size(this.BattleTime); }

            if (this.RankChange != 0L) { size += 1 + WireFormat.ComputeInt64Size(this.RankChange); }

            // A nested role is counted only when its own encoded size is non-zero, that is, when
            // at least one of its fields is set. For example, a 200-byte body needs a 2-byte
            // length varint, so Attacker adds 1 + 200 + 2 = 203.
            if (Attacker.CalculateSize() != 0)
            {
                int messageSize = Attacker.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }

            if (Defencer.CalculateSize() != 0)
            {
                int messageSize = Defencer.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }

            if (this.IntegralChange != 0) { size += 1 + WireFormat.ComputeInt32Size(this.IntegralChange); }

            // Repeated field 9, tag 74; the container's result already covers its entries'
            // framing.
            if (this.BattleIds.GetCount() != 0) { size += this.BattleIds.CalculateSize(74); }

            if (this.RevengeCount != 0) { size += 1 + WireFormat.ComputeInt32Size(this.RevengeCount); }

            // The cast to uint tests the raw numeric value, so only the value 0 is omitted,
            // whatever member names the enum defines.
            if ((uint)this.ArenaType != 0) { size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType); }

            if (this.BattleResults.GetCount() != 0) { size += this.BattleResults.CalculateSize(98); }

            if (this.Id != 0) { size += 1 + WireFormat.ComputeInt32Size(this.Id); }

            return size;
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            if (this.RecordType != 0) { this.RecordType = 0; }

            if (this.RecordIndex != 0) { this.RecordIndex = 0; }

            if (this.BattleResult != 0) { this.BattleResult = 0; }

            if (this.BattleTime != 0L) { this.BattleTime = 0L; }

            if (this.RankChange != 0L) { this.RankChange = 0L; }

            this.Attacker.Clear();

            this.Defencer.Clear();

            if (this.IntegralChange != 0) { this.IntegralChange = 0; }

            this.BattleIds.Clear();

            if (this.RevengeCount != 0) { this.RevengeCount = 0; }

            // Resets through the named member None, while the tests here and in WriteTo look only
            // at the numeric value.
            if ((uint)this.ArenaType != 0) { this.ArenaType = ProtoCSStruct.ArenaType.None; }

            this.BattleResults.Clear();

            if (this.Id != 0) { this.Id = 0; }
        }

        /// <summary>
        /// Copies every field in declaration order, recursing into Attacker and Defencer by ref so
        /// the two 1120-sized role structs are not copied on each call.
        /// </summary>
        public void CopyFrom(ref RecordSimInfo other)
        {
            this.RecordType = other.RecordType;
            this.RecordIndex = other.RecordIndex;
            this.BattleResult = other.BattleResult;
            this.BattleTime = other.BattleTime;
            this.RankChange = other.RankChange;
            this.Attacker.CopyFrom(ref other.Attacker);

            this.Defencer.CopyFrom(ref other.Defencer);

            this.IntegralChange = other.IntegralChange;
            this.BattleIds.CopyFrom(ref other.BattleIds);

            this.RevengeCount = other.RevengeCount;
            this.ArenaType = other.ArenaType;
            this.BattleResults.CopyFrom(ref other.BattleResults);

            this.Id = other.Id;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (this.RecordType != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(this.RecordType);
            }

            if (this.RecordIndex != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(this.RecordIndex);
            }

            if (this.BattleResult != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(this.BattleResult);
            }

            if (this.BattleTime != 0L)
            {
                output.WriteTag(32);
                output.WriteInt64(this.BattleTime);
            }

            if (this.RankChange != 0L)
            {
                output.WriteTag(40);
                output.WriteInt64(this.RankChange);
            }

            // The length prefix must come before the body, so the nested size is computed first.
            // It must equal exactly what Attacker.WriteTo then emits, or the reader's limit check
            // on the receiving side sees a body of the wrong length.
            if (this.Attacker.CalculateSize() != 0)
            {
                output.WriteTag(50);
                int size = this.Attacker.CalculateSize();
                output.WriteLength(size);
                this.Attacker.WriteTo(output);
            }

            if (this.Defencer.CalculateSize() != 0)
            {
                output.WriteTag(58);
                int size = this.Defencer.CalculateSize();
                output.WriteLength(size);
                this.Defencer.WriteTo(output);
            }

            if (this.IntegralChange != 0)
            {
                output.WriteTag(64);
                output.WriteInt32(this.IntegralChange);
            }

            if (this.BattleIds.GetCount() != 0) { this.BattleIds.WriteTo(output, 74); }

            if (this.RevengeCount != 0)
            {
                output.WriteTag(80);
                output.WriteInt32(this.RevengeCount);
            }

            if ((uint)this.ArenaType != 0)
            {
                output.WriteTag(88);
                output.WriteEnum((int)this.ArenaType);
            }

            if (this.BattleResults.GetCount() != 0) { this.BattleResults.WriteTo(output, 98); }

            if (this.Id != 0)
            {
                output.WriteTag(104);
                output.WriteInt32(this.Id);
            }
        }
        /// <summary>
        /// Follows the same loop as RecordRoleInfo.ReadFrom, adding limit handling for the two
        /// nested roles.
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
                        {
                            this.RecordType = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            this.RecordIndex = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            this.BattleResult = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            this.BattleTime = input.ReadInt64();
                            break;
                        }
                    case 40:
                        {
                            this.RankChange = input.ReadInt64();
                            break;
                        }
                    // PushLimit caps reading at the announced length, so the nested ReadFrom loop
                    // stops there when ReadTag returns 0 at the limit. Without it, the role would
                    // consume the rest of this record's fields.
                    case 50:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.Attacker.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the outer limit returned by PushLimit. This must run after
                            // the check and before the next outer tag, or the remaining
                            // RecordSimInfo fields would be read under the nested limit.
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 58:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.Defencer.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Same restore step as for Attacker; each PushLimit here is paired
                            // with exactly one PopLimit on the success path.
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 64:
                        {
                            this.IntegralChange = input.ReadInt32();
                            break;
                        }
                    case 74:
                        {
                            this.BattleIds.ReadFrom(input, 74);
                            break;
                        }
                    case 80:
                        {
                            this.RevengeCount = input.ReadInt32();
                            break;
                        }
                    case 88:
                        {
                            this.ArenaType = (ProtoCSStruct.ArenaType)input.ReadEnum();
                            break;
                        }
                    case 98:
                        {
                            this.BattleResults.ReadFrom(input, 98);
                            break;
                        }
                    case 104:
                        {
                            this.Id = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Nested roles are embedded with their own multi-line dumps, and ArenaType is printed as
        /// its name followed by its numeric value in parentheses.
        /// </summary>
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("RecordType : " + this.RecordType.ToString() + ",");
            msg.WriteLine("RecordIndex : " + this.RecordIndex.ToString() + ",");
            msg.WriteLine("BattleResult : " + this.BattleResult.ToString() + ",");
            msg.WriteLine("BattleTime : " + this.BattleTime.ToString() + ",");
            msg.WriteLine("RankChange : " + this.RankChange.ToString() + ",");
            msg.WriteLine("Attacker : " + this.Attacker.ToString());
            msg.WriteLine("Defencer : " + this.Defencer.ToString());
            msg.WriteLine("IntegralChange : " + this.IntegralChange.ToString() + ",");
            msg.WriteLine("BattleIds : " + this.BattleIds.ToString() + ",");
            msg.WriteLine("RevengeCount : " + this.RevengeCount.ToString() + ",");
            msg.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((int)this.ArenaType).ToString() + "),");
            msg.WriteLine("BattleResults : " + this.BattleResults.ToString() + ",");
            msg.WriteLine("Id : " + this.Id.ToString() + " }");

            msg.Outdent();
            return msg.ToString();
        }


        #region static parser

        /// <summary>
        /// Shared parser instance for RecordSimInfo, set up by the static initializer.
        /// </summary>
        public static StructMessageParser<RecordSimInfo> Parser = new StructMessageParser<RecordSimInfo>();
        #endregion


    }


    /// <summary>
    /// Wrapper holding a single RecordSimInfo as field 1, tag 10; its SizeOf matches
    /// RecordSimInfo.SizeOf.
    /// </summary>
    public struct RecordBaseInfo : IStructMessage<RecordBaseInfo>
    {
        public RecordSimInfo SimInfo;

        /// <summary>
        /// 结构大小
        /// </summary>
        public const int SizeOf = 2360;

        /// <summary>
        /// 获取结构大小。用于泛型数据读取
        /// </summary>
        public int StructSizeof() {
            return SizeOf;
        }
        /// <summary>
        /// Proto对象的类型名
        /// </summary>
        /// <returns>类型名</returns>
        public string GetName() {
            return "RecordBaseInfo";
        }
        /// <summary>
        /// 计算编码后的大小
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;

            // When every SimInfo field is at its default, SimInfo encodes to nothing, so the
            // wrapper's size is 0 and WriteTo emits no bytes at all.
            if (SimInfo.CalculateSize() != 0)
            {
                int messageSize = SimInfo.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }

            return size;
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            this.SimInfo.Clear();
        }

        public void CopyFrom(ref RecordBaseInfo other)
        {
            this.SimInfo.CopyFrom(ref other.SimInfo);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (SimInfo.CalculateSize() != 0)
            {
                // Tag 10 is field 1 with the length-delimited wire type; the length written next
                // must match the bytes SimInfo.WriteTo produces.
                output.WriteTag(10);
                int size = SimInfo.CalculateSize();
                output.WriteLength(size);
                SimInfo.WriteTo(output);
            }

        }
        /// <summary>
        /// Uses the same framing as the nested reads in RecordSimInfo: read the length, push it as
        /// a limit, parse SimInfo, confirm the limit was reached, then pop it.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            int length = input.ReadLength();
                            int limit = input.PushLimit(length);

                            SimInfo.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the caller's limit so that any bytes after this field are
                            // read at the wrapper level again.
                            input.PopLimit(limit);


                            break;
                        }
                }
            }
        }



        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("SimInfo : " + this.SimInfo.ToString());

            msg.Outdent();
            return msg.ToString();
        }


        #region static parser

        public static StructMessageParser<RecordBaseInfo> Parser = new StructMessageParser<RecordBaseInfo>();
        #endregion


    }

    /// <summary>
    /// Arena lineup with power, commander and two repeated lists on fields 1 to 4; it follows the
    /// same size, write and read cycle as the record types.
    /// </summary>
    public struct DBArenaLineupInfo : IStructMessage<DBArenaLineupInfo>
    {
        /// <summary>
        /// Fixed struct size returned by StructSizeof.
        /// </summary>
        public const int SizeOf = 120;
        public long Power;

        /// <summary>
        /// Repeated field 2, tag 18, length-delimited; its container does its own sizing, writing
        /// and reading for that tag.
        /// </summary>
        public RepeatedIDValue32_8 DefendHero;

        public int CommanderId;

        /// <summary>
        /// Repeated field 4, tag 34, handled by its container in the same way.
        /// </summary>
        public RepeatedInt_6 TreasureList;

        /// <summary>
        /// 结构大小
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }
        /// <summary>
        /// Proto对象的类型名
        /// </summary>
        /// <returns>类型名</returns>
        public string GetName()
        {
            return "DBArenaLineupInfo";
        }
        /// <summary>
        /// 计算编码后的大小
        /// </summary>
        public int CalculateSize()
        {
            // Power and CommanderId each cost a tag byte plus a varint. For example, Power = 5000
            // fits in two varint bytes because it is below 16384, so it adds 3. The two lists add
            // whatever their containers report for tags 18 and 34.
            int size = 0;
            if (this.Power != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(this.Power);
            }
            if (this.DefendHero.GetCount() != 0)
            {
                size += DefendHero.CalculateSize(18); ;
            }
            if (this.CommanderId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.CommanderId);
            }
            if (this.TreasureList.GetCount() != 0)
            {
                size += TreasureList.CalculateSize(34);
            }

            return size;
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            if (this.Power != 0L)
            {
                this.Power = 0L;
            }
            this.DefendHero.Clear();
            if (this.CommanderId != 0)
            {
                this.CommanderId = 0;
            }
            this.TreasureList.Clear();
        }

        /// <summary>
        /// Takes other by ref, assigns the scalars, and hands the two lists to their own CopyFrom.
        /// </summary>
        public void CopyFrom(ref DBArenaLineupInfo other)
        {
            this.Power = other.Power;
            this.DefendHero.CopyFrom(ref other.DefendHero);
            this.CommanderId = other.CommanderId;
            this.TreasureList.CopyFrom(ref other.TreasureList);
        }

        /// <summary>
        /// Writes fields 1 to 4 in order under the same non-zero tests as CalculateSize, so the
        /// reported size and the bytes written agree.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.Power != 0L)
            {
                output.WriteTag(8);
                output.WriteInt64(this.Power);
            }
            if (this.DefendHero.GetCount() != 0)
            {
                this.DefendHero.WriteTo(output, 18);

            }
            if (this.CommanderId != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(this.CommanderId);
            }
            if (this.TreasureList.GetCount() != 0)
            {
                this.TreasureList.WriteTo(output, 34);

            }
        }
        /// <summary>
        /// DefendHero and TreasureList receive their tag and run once per occurrence, so entries
        /// split across several occurrences all go into the same container. Unknown tags are
        /// skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {

            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            this.Power = input.ReadInt64();
                            break;
                        }
                    case 18:
                        {
                            this.DefendHero.ReadFrom(input, 18);
                            break;
                        }
                    case 24:
                        {
                            this.CommanderId = input.ReadInt32();
                            break;
                        }
                    case 34:
                        {
                            this.TreasureList.ReadFrom(input, 34);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// One line per field inside braces, with the repeated lists shown through their own
        /// ToString.
        /// </summary>
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("Power : " + this.Power.ToString() + ",");
            msg.WriteLine("DefendHero : " + this.DefendHero.ToString() + ",");
            msg.WriteLine("CommanderId : " + this.CommanderId.ToString() + ",");
            msg.WriteLine("TreasureList : " + this.TreasureList.ToString() + " }");

            msg.Outdent();
            return msg.ToString();
        }


        #region static parser

        /// <summary>
        /// Shared parser instance for DBArenaLineupInfo, created by the static initializer.
        /// </summary>
        public static StructMessageParser<DBArenaLineupInfo> Parser = new StructMessageParser<DBArenaLineupInfo>();
        #endregion


    }


}
