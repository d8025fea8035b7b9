/*
 * Encodes and decodes a system notice as a fixed-size struct in the protobuf wire format. It
 * carries timing and display scalars, several fixed-capacity strings, a repeated int list under a
 * length-delimited tag, an enum trigger type and a nested ExtNotice. CalculateSize, WriteTo and
 * ReadFrom all walk the fields in ascending field number and skip default values, so an
 * all-default notice encodes to nothing. Fields numbered 16 and above need a two-byte tag, which
 * is why their size terms start at 2 instead of 1. The nested ExtNotice is written with a length
 * prefix and read inside a pushed stream limit; it is left out whenever its own size is 0.
 */
using System;

namespace ProtoCSStruct
{
    /// <summary>
    /// Every field is optional on the wire. Zero, false and empty values are neither counted nor
    /// written, so they cannot be told apart from fields that were never set.
    /// </summary>
    public struct SSSysNotice : IStructMessage<SSSysNotice>
    {
        public const int SizeOf = 9248;

        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSSysNotice"; }
        public int Seq;
        public long StartTime;
        public long EndTime;
        public FixedStructString64 Title;  // 标题
        public FixedStructString4096 Content;  // 内容
        public FixedStructString64 Icon;  // 图标
        public FixedStructString64 Pic;  //  图片
        public int Jump;  //  跳转位置
        public int Popup;  // 弹窗
        public int Id;  // ID,生成Key名使用
        public int Sort;  // 排序
        public FixedStructString64 Link;  //  活动跳转链接，PC/网页跳转。Notice表里Link字段
        public int State;  // 状态， 1 有效。Notice表里state字段
        public RepeatedInt_32  Realmlist;  //  公共部分字段--可见服务器
        public NoticeTriggerType Triggertype;  //  触发类型，请看NoticeTriggerType
        public int Openserverstartday;  //  按开服时间进行触发，开始几天
        public FixedStructString64 Openserverstarttime;  //  按开服时间进行触发，开始时间格式：09:00
        public int Openserverendday;  //  按开服时间进行触发，结束几天
        public FixedStructString64 Openserverendtime;  //  按开服时间进行触发，结束时间格式：14:00
        public int Dungeonid;  //  按剧情触发，甘霖镇剧情dungeonid
        public long Uptime;  //  定时触发，时间点
        public int Intervaldays;  //  定时触发，间隔天数
        public bool Showtimetext;  //  显示时间文本
        public bool IsAllSvr;  //  是否全服
        public bool Aotupop;  //  是否自动弹出
        public int Giftbagcustoms;  //  礼包商城定制
        public ExtNotice ExtNotice;  //  公告的扩展信息

        /// <summary>
        /// Adds the tag bytes plus the payload for each present field. A tag is a varint of the
        /// field number times 8 plus the wire type, so fields 1 to 15 fit in one byte and fields 16
        /// to 28 need two. Triggertype's tag, for instance, is 16 * 8 = 128, just past the one-byte
        /// limit of 127.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if(Seq != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Seq);
            }
            if(StartTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(StartTime);
            }
            if(EndTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(EndTime);
            }
            // A string costs its tag, its content and a varint length prefix. If Title's
            // CalculateSize returns 5, this adds 1 + 5 + 1 = 7; a content size of 128 or more
            // needs a two-byte prefix.
            if(Title.Length != 0) {
                var tmpSize = Title.CalculateSize();
                size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            if(Content.Length != 0) {
                var tmpSize = Content.CalculateSize();
                size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            if(Icon.Length != 0) {
                var tmpSize = Icon.CalculateSize();
                size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            if(Pic.Length != 0) {
                var tmpSize = Pic.CalculateSize();
                size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            if(Jump != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Jump);
            }
            if(Popup != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Popup);
            }
            if(Id != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if(Sort != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Sort);
            }
            if(Link.Length != 0) {
                var tmpSize = Link.CalculateSize();
                size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            if(State != 0) {
                size += 1 + WireFormat.ComputeInt32Size(State);
            }
            // Realmlist is field 15 with wire type 2, giving tag 122, the last tag that still fits
            // in one byte. The tag value is handed to the list, and no tag byte is added here.
            if(Realmlist.GetCount() != 0) {
                size += Realmlist.CalculateSize(122);
            }
            // The enum is compared against its zero value. Enum values are sized as int32 varints.
            if(Triggertype != 0) {
                size += 2 + WireFormat.ComputeEnumSize((int)Triggertype);
            }
            if(Openserverstartday != 0) {
                size += 2 + WireFormat.ComputeInt32Size(Openserverstartday);
            }
            if(Openserverstarttime.Length != 0) {
                var tmpSize = Openserverstarttime.CalculateSize();
                size += 2 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            if(Openserverendday != 0) {
                size += 2 + WireFormat.ComputeInt32Size(Openserverendday);
            }
            if(Openserverendtime.Length != 0) {
                var tmpSize = Openserverendtime.CalculateSize();
                size += 2 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            if(Dungeonid != 0) {
                size += 2 + WireFormat.ComputeInt32Size(Dungeonid);
            }
            // Uptime, like the other int64 fields, is a plain varint: small positive values take
            // few bytes, and negative ones always take 10.
            if(Uptime != 0) {
                size += 2 + WireFormat.ComputeInt64Size(Uptime);
            }
            if(Intervaldays != 0) {
                size += 2 + WireFormat.ComputeInt32Size(Intervaldays);
            }
            // Each true bool in this group costs 2 tag bytes plus 1 value byte, 3 in all; false
            // costs nothing.
            if(Showtimetext != false) {
                size += 2 + WireFormat.ComputeBoolSize(Showtimetext);
            }
            if(IsAllSvr != false) {
                size += 2 + WireFormat.ComputeBoolSize(IsAllSvr);
            }
            if(Aotupop != false) {
                size += 2 + WireFormat.ComputeBoolSize(Aotupop);
            }
            if(Giftbagcustoms != 0) {
                size += 2 + WireFormat.ComputeInt32Size(Giftbagcustoms);
            }
            // ExtNotice only contributes when its flag is true. It then costs 2 bytes for tag 226,
            // 1 for the length and 2 for the body, 5 bytes in all.
            if(ExtNotice.CalculateSize() != 0) {
                var tmpSize = ExtNotice.CalculateSize();
                size += 2 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            return size;
        }

        /// <summary>
        /// Resets every scalar to zero or false and calls Clear on each string, on Realmlist and on
        /// ExtNotice. This is what to call before reusing an instance for ReadFrom.
        /// </summary>
        public void Clear() {
            if(Seq != 0) {
                Seq = 0;
            }
            if(StartTime != 0) {
                StartTime = 0;
            }
            if(EndTime != 0) {
                EndTime = 0;
            }
            Title.Clear();
            Content.Clear();
            Icon.Clear();
            Pic.Clear();
            if(Jump != 0) {
                Jump = 0;
            }
            if(Popup != 0) {
                Popup = 0;
            }
            if(Id != 0) {
                Id = 0;
            }
            if(Sort != 0) {
                Sort = 0;
            }
            Link.Clear();
            if(State != 0) {
                State = 0;
            }
            Realmlist.Clear();
            if(Triggertype != 0) {
                Triggertype = 0;
            }
            if(Openserverstartday != 0) {
                Openserverstartday = 0;
            }
            Openserverstarttime.Clear();
            if(Openserverendday != 0) {
                Openserverendday = 0;
            }
            Openserverendtime.Clear();
            if(Dungeonid != 0) {
                Dungeonid = 0;
            }
            if(Uptime != 0) {
                Uptime = 0;
            }
            if(Intervaldays != 0) {
                Intervaldays = 0;
            }
            if(Showtimetext != false) {
                Showtimetext = false;
            }
            if(IsAllSvr != false) {
                IsAllSvr = false;
            }
            if(Aotupop != false) {
                Aotupop = false;
            }
            if(Giftbagcustoms != 0) {
                Giftbagcustoms = 0;
            }
            ExtNotice.Clear();
        }

        /// <summary>
        /// Copies all 27 fields. The strings, Realmlist and ExtNotice go through their own
        /// CopyFrom, with ref access to the source's fields.
        /// </summary>
        public void CopyFrom(ref SSSysNotice other) {
            this.Seq = other.Seq;
            this.StartTime = other.StartTime;
            this.EndTime = other.EndTime;
            this.Title.CopyFrom(ref other.Title);
            this.Content.CopyFrom(ref other.Content);
            this.Icon.CopyFrom(ref other.Icon);
            this.Pic.CopyFrom(ref other.Pic);
            this.Jump = other.Jump;
            this.Popup = other.Popup;
            this.Id = other.Id;
            this.Sort = other.Sort;
            this.Link.CopyFrom(ref other.Link);
            this.State = other.State;
            this.Realmlist.CopyFrom(ref other.Realmlist);
            this.Triggertype = other.Triggertype;
            this.Openserverstartday = other.Openserverstartday;
            this.Openserverstarttime.CopyFrom(ref other.Openserverstarttime);
            this.Openserverendday = other.Openserverendday;
            this.Openserverendtime.CopyFrom(ref other.Openserverendtime);
            this.Dungeonid = other.Dungeonid;
            this.Uptime = other.Uptime;
            this.Intervaldays = other.Intervaldays;
            this.Showtimetext = other.Showtimetext;
            this.IsAllSvr = other.IsAllSvr;
            this.Aotupop = other.Aotupop;
            this.Giftbagcustoms = other.Giftbagcustoms;
            this.ExtNotice.CopyFrom(ref other.ExtNotice);
        }
        /// <summary>
        /// Writes the fields in ascending field number, the same order that ReadFrom's case labels
        /// follow.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if(Seq != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Seq);
            }
            if(StartTime != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(StartTime);
            }
            if(EndTime != 0) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt64(EndTime);
            }
            if(Title.Length != 0) {
                output.WriteTag(4, WireFormat.WireType.LengthDelimited);
                Title.WriteTo(output);
            }
            // Content is field 6, so the read side matches it as 6 * 8 + 2 = 50.
            if(Content.Length != 0) {
                output.WriteTag(6, WireFormat.WireType.LengthDelimited);
                Content.WriteTo(output);
            }
            if(Icon.Length != 0) {
                output.WriteTag(7, WireFormat.WireType.LengthDelimited);
                Icon.WriteTo(output);
            }
            if(Pic.Length != 0) {
                output.WriteTag(8, WireFormat.WireType.LengthDelimited);
                Pic.WriteTo(output);
            }
            if(Jump != 0) {
                output.WriteTag(9, WireFormat.WireType.Varint);
                output.WriteInt32(Jump);
            }
            if(Popup != 0) {
                output.WriteTag(10, WireFormat.WireType.Varint);
                output.WriteInt32(Popup);
            }
            if(Id != 0) {
                output.WriteTag(11, WireFormat.WireType.Varint);
                output.WriteInt32(Id);
            }
            if(Sort != 0) {
                output.WriteTag(12, WireFormat.WireType.Varint);
                output.WriteInt32(Sort);
            }
            if(Link.Length != 0) {
                output.WriteTag(13, WireFormat.WireType.LengthDelimited);
                Link.WriteTo(output);
            }
            if(State != 0) {
                output.WriteTag(14, WireFormat.WireType.Varint);
                output.WriteInt32(State);
            }
            // The list writes its own tag 122 and its payload. Realmlist.ReadFrom must be given
            // the same value.
            if(Realmlist.GetCount() != 0) {
                Realmlist.WriteTo(output, 122);
            }
            // WriteTag(16, ...) emits the two-byte tag 128, which CalculateSize counts as 2.
            if(Triggertype != 0) {
                output.WriteTag(16, WireFormat.WireType.Varint);
                output.WriteEnum((int)Triggertype);
            }
            if(Openserverstartday != 0) {
                output.WriteTag(17, WireFormat.WireType.Varint);
                output.WriteInt32(Openserverstartday);
            }
            if(Openserverstarttime.Length != 0) {
                output.WriteTag(18, WireFormat.WireType.LengthDelimited);
                Openserverstarttime.WriteTo(output);
            }
            if(Openserverendday != 0) {
                output.WriteTag(19, WireFormat.WireType.Varint);
                output.WriteInt32(Openserverendday);
            }
            if(Openserverendtime.Length != 0) {
                output.WriteTag(20, WireFormat.WireType.LengthDelimited);
                Openserverendtime.WriteTo(output);
            }
            if(Dungeonid != 0) {
                output.WriteTag(21, WireFormat.WireType.Varint);
                output.WriteInt32(Dungeonid);
            }
            if(Uptime != 0) {
                output.WriteTag(22, WireFormat.WireType.Varint);
                output.WriteInt64(Uptime);
            }
            if(Intervaldays != 0) {
                output.WriteTag(23, WireFormat.WireType.Varint);
                output.WriteInt32(Intervaldays);
            }
            if(Showtimetext != false) {
                output.WriteTag(24, WireFormat.WireType.Varint);
                output.WriteBool(Showtimetext);
            }
            if(IsAllSvr != false) {
                output.WriteTag(25, WireFormat.WireType.Varint);
                output.WriteBool(IsAllSvr);
            }
            if(Aotupop != false) {
                output.WriteTag(26, WireFormat.WireType.Varint);
                output.WriteBool(Aotupop);
            }
            if(Giftbagcustoms != 0) {
                output.WriteTag(27, WireFormat.WireType.Varint);
                output.WriteInt32(Giftbagcustoms);
            }
            // The length prefix written here is ExtNotice's CalculateSize, which is 2 whenever
            // this branch runs. It must match what ExtNotice.WriteTo then emits.
            if(ExtNotice.CalculateSize() != 0) {
                output.WriteTag(28, WireFormat.WireType.LengthDelimited);
                output.WriteLength(ExtNotice.CalculateSize());
                ExtNotice.WriteTo(output);
            }
        }

        /// <summary>
        /// Case labels are full tags, the field number times 8 plus the wire type: 34 is Title (4 *
        /// 8 + 2) and 226 is ExtNotice (28 * 8 + 2). A field arriving with an unexpected wire type,
        /// such as Seq sent length-delimited as tag 10, does not match any case and is skipped by
        /// SkipLastField. Fields absent from the input keep their prior values, so Clear must come
        /// first on a reused instance.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {   // Seq
                        Seq = input.ReadInt32();
                        break;
                    }
                    case 16: {   // StartTime
                        StartTime = input.ReadInt64();
                        break;
                    }
                    case 24: {   // EndTime
                        EndTime = input.ReadInt64();
                        break;
                    }
                    case 34: {  // Title
                        try {
                            Title.ReadFrom(input);
                        } catch(Exception e) {
                            // Every string case wraps any exception in a protocol error that names
                            // the field. The cause's own exception type is lost; only its message
                            // text is kept.
                            throw new InvalidProtocolBufferException("proto message string field [SSSysNotice.Title] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 50: {  // Content
                        try {
                            Content.ReadFrom(input);
                        } catch(Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSysNotice.Content] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 58: {  // Icon
                        try {
                            Icon.ReadFrom(input);
                        } catch(Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSysNotice.Icon] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 66: {  // Pic
                        try {
                            Pic.ReadFrom(input);
                        } catch(Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSysNotice.Pic] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 72: {   // Jump
                        Jump = input.ReadInt32();
                        break;
                    }
                    case 80: {   // Popup
                        Popup = input.ReadInt32();
                        break;
                    }
                    case 88: {   // Id
                        Id = input.ReadInt32();
                        break;
                    }
                    case 96: {   // Sort
                        Sort = input.ReadInt32();
                        break;
                    }
                    case 106: {  // Link
                        try {
                            Link.ReadFrom(input);
                        } catch(Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSysNotice.Link] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 112: {   // State
                        State = input.ReadInt32();
                        break;
                    }
                    case 122: {  // Realmlist
                        Realmlist.ReadFrom(input, 122);
                        break;
                    }
                    case 128: {   // Triggertype
                        // The cast accepts any integer, so a trigger value that has no named
                        // NoticeTriggerType member is stored as is rather than rejected.
                        Triggertype = (NoticeTriggerType)input.ReadEnum();
                        break;
                    }
                    case 136: {   // Openserverstartday
                        Openserverstartday = input.ReadInt32();
                        break;
                    }
                    case 146: {  // Openserverstarttime
                        try {
                            Openserverstarttime.ReadFrom(input);
                        } catch(Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSysNotice.Openserverstarttime] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 152: {   // Openserverendday
                        Openserverendday = input.ReadInt32();
                        break;
                    }
                    case 162: {  // Openserverendtime
                        try {
                            Openserverendtime.ReadFrom(input);
                        } catch(Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSysNotice.Openserverendtime] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 168: {   // Dungeonid
                        Dungeonid = input.ReadInt32();
                        break;
                    }
                    case 176: {   // Uptime
                        Uptime = input.ReadInt64();
                        break;
                    }
                    case 184: {   // Intervaldays
                        Intervaldays = input.ReadInt32();
                        break;
                    }
                    case 192: {   // Showtimetext
                        Showtimetext = input.ReadBool();
                        break;
                    }
                    case 200: {   // IsAllSvr
                        IsAllSvr = input.ReadBool();
                        break;
                    }
                    case 208: {   // Aotupop
                        Aotupop = input.ReadBool();
                        break;
                    }
                    case 216: {   // Giftbagcustoms
                        Giftbagcustoms = input.ReadInt32();
                        break;
                    }
                    case 226: {  // ExtNotice
                        // ExtNotice is parsed inside a limit set from its length prefix, and its
                        // loop ends at that limit. If its reader stopped short, the limit is not
                        // reached and the message is reported as truncated; otherwise PopLimit
                        // restores the outer bound.
                        var length = input.ReadLength();
                        var oldLimit = input.PushLimit(length);
                        ExtNotice.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if(!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a brace-delimited listing with one field per line and string fields in quotes.
        /// MessageFormat handles the indentation between Indent and Outdent.
        /// </summary>
        public override string ToString()
        {
            MessageFormat fmtMsg = new MessageFormat();

            fmtMsg.WriteLine("{");
            fmtMsg.Indent();
            fmtMsg.WriteLine("Seq : " + Seq + ",");
            fmtMsg.WriteLine("StartTime : " + StartTime + ",");
            fmtMsg.WriteLine("EndTime : " + EndTime + ",");
            fmtMsg.WriteLine("Title : \"" + Title + "\",");
            fmtMsg.WriteLine("Content : \"" + Content + "\",");
            fmtMsg.WriteLine("Icon : \"" + Icon + "\",");
            fmtMsg.WriteLine("Pic : \"" + Pic + "\",");
            fmtMsg.WriteLine("Jump : " + Jump + ",");
            fmtMsg.WriteLine("Popup : " + Popup + ",");
            fmtMsg.WriteLine("Id : " + Id + ",");
            fmtMsg.WriteLine("Sort : " + Sort + ",");
            fmtMsg.WriteLine("Link : \"" + Link + "\",");
            fmtMsg.WriteLine("State : " + State + ",");
            fmtMsg.WriteLine("Realmlist : " + Realmlist + ",");
            // Prints both the enum's name and its numeric value. A value with no named member
            // prints as the number twice.
            fmtMsg.WriteLine("Triggertype : " + Triggertype + "(" + (int)Triggertype + ")" + ",");
            fmtMsg.WriteLine("Openserverstartday : " + Openserverstartday + ",");
            fmtMsg.WriteLine("Openserverstarttime : \"" + Openserverstarttime + "\",");
            fmtMsg.WriteLine("Openserverendday : " + Openserverendday + ",");
            fmtMsg.WriteLine("Openserverendtime : \"" + Openserverendtime + "\",");
            fmtMsg.WriteLine("Dungeonid : " + Dungeonid + ",");
            fmtMsg.WriteLine("Uptime : " + Uptime + ",");
            fmtMsg.WriteLine("Intervaldays : " + Intervaldays + ",");
            fmtMsg.WriteLine("Showtimetext : " + Showtimetext + ",");
            fmtMsg.WriteLine("IsAllSvr : " + IsAllSvr + ",");
            fmtMsg.WriteLine("Aotupop : " + Aotupop + ",");
            fmtMsg.WriteLine("Giftbagcustoms : " + Giftbagcustoms + ",");
            // ExtNotice renders through its own ToString, so its brace block is nested under this
            // one.
            fmtMsg.WriteLine("ExtNotice : " + ExtNotice);
            fmtMsg.Outdent();

            return fmtMsg.ToString();
        }

        public static StructMessageParser<SSSysNotice> Parser = new StructMessageParser<SSSysNotice>();
    }
}
