/*
 * Fixed-layout value-type messages that encode and decode themselves in the protobuf wire format
 * through CodedOutputStream and CodedInputStream. Each struct has the same three-step cycle.
 * CalculateSize adds up the tag bytes and the varint or length-prefixed payload of every non-zero
 * or non-empty field. WriteTo emits exactly those fields in ascending field-number order, and
 * ReadFrom loops over tags until the input or the current pushed limit ends, skipping tags it does
 * not know. DBWilderness embeds DBWildAreaOne and WildNowLinePos, DBWildAreaOne holds a node list,
 * and DBTreasureSysData embeds TreasurePropData, while Clear and CopyFrom walk down the same
 * nesting.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

#region Messages
namespace ProtoCSStruct {
    /// <summary>
    /// Holds one repeated field, number 1, sent length-delimited under tag 10, which is (1 &lt;&lt;
    /// 3) | 2. When the list is empty, CalculateSize returns 0, and that is what lets
    /// DBTreasureSysData leave PropData out of its output entirely.
    /// </summary>
    public struct TreasurePropData : IStructMessage<TreasurePropData>, IStructMessage {
        /// <summary>
        /// StructSizeof reports this fixed value. It is a separate constant, so adding or resizing
        /// fields does not change it by itself.
        /// </summary>
        public const int SizeOf = 72;
        public RepeatedIDValue32_8 PropList;
        /// <summary>
        /// A single parser instance for this type, shared by every caller and created with the
        /// type's static fields.
        /// </summary>
        public static StructMessageParser<TreasurePropData> Parser = new StructMessageParser<TreasurePropData>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "TreasurePropData"; }
        /// <summary>
        /// Returns the exact byte count WriteTo will produce. The tag is handed to the list so that
        /// it counts its own tag and length prefixes. With an empty list nothing is added and the
        /// result is 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (PropList.GetCount() != 0) {
                size += PropList.CalculateSize(10);
            }
            return size;
        }
        public void Clear() {
            this.PropList.Clear();
        }
        public void CopyFrom(ref TreasurePropData other) {
            this.PropList.CopyFrom(ref other.PropList);
        }
        /// <summary>
        /// Must stay in step with CalculateSize. A parent writes the length it got from
        /// CalculateSize before calling this, so any byte written here but not counted there would
        /// shift everything after it in the enclosing message.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (PropList.GetCount() != 0) {
                PropList.WriteTo(output, 10);
            }
        }
        /// <summary>
        /// Keeps reading until ReadTag returns 0, which happens at the end of the input or at a
        /// limit pushed by a parent. Nothing is cleared first, so a struct that is reused should be
        /// cleared before reading; otherwise data absent from the input keeps its old value.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    // An unrecognised tag is skipped rather than rejected, and the loop goes on.
                    // For example, a field-1 value sent as a varint (tag 8) does not match case 10
                    // and is skipped here.
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                            PropList.ReadFrom(input, 10);
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Produces "{" followed by an indented "PropList : … }" line. Because the closing brace
        /// rides on the last field line, a parent can embed this text directly.
        /// </summary>
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("PropList : " + PropList.ToString() + " }");
            sbf.Outdent();
            return sbf.ToString();
        }
    }
    /// <summary>
    /// Same shape as TreasurePropData: a single list on field 1 under tag 10. An empty TreasureList
    /// encodes to zero bytes.
    /// </summary>
    public struct TreasureLineUpData : IStructMessage<TreasureLineUpData>, IStructMessage {
        public const int SizeOf = 136;
        public RepeatedDBTreasureSlot_8 TreasureList;
        public static StructMessageParser<TreasureLineUpData> Parser = new StructMessageParser<TreasureLineUpData>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "TreasureLineUpData"; }
        /// <summary>
        /// The size comes entirely from the list. When it is empty the message writes nothing, and
        /// a reader then leaves TreasureList as it was.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (TreasureList.GetCount() != 0) {
                size += TreasureList.CalculateSize(10);
            }
            return size;
        }
        public void Clear() {
            this.TreasureList.Clear();
        }
        public void CopyFrom(ref TreasureLineUpData other) {
            this.TreasureList.CopyFrom(ref other.TreasureList);
        }
        public void WriteTo(CodedOutputStream output) {
            if (TreasureList.GetCount() != 0) {
                TreasureList.WriteTo(output, 10);
            }
        }
        /// <summary>
        /// Every occurrence of tag 10 is passed to the list's own ReadFrom along with the tag. Any
        /// other tag is skipped, so data for other fields is ignored without error.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                            TreasureList.ReadFrom(input, 10);
                            break;
                        }
                }
            }
        }
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("TreasureList : " + TreasureList.ToString() + " }");
            sbf.Outdent();
            return sbf.ToString();
        }
    }
    /// <summary>
    /// Three fields: TreasureSlots is field 1 (tag 10), PropData is an embedded message on field 2
    /// (tag 18 = (2 &lt;&lt; 3) | 2), and TiesList is field 3 (tag 26).
    /// </summary>
    public struct DBTreasureSysData : IStructMessage<DBTreasureSysData>, IStructMessage {
        public const int SizeOf = 2264;
        public RepeatedDBTreasureSlot_128 TreasureSlots;
        public TreasurePropData PropData;
        public RepeatedDBTreasureTies_16 TiesList;
        public static StructMessageParser<DBTreasureSysData> Parser = new StructMessageParser<DBTreasureSysData>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "DBTreasureSysData"; }
        /// <summary>
        /// List fields add their own tag and length bytes through CalculateSize(tag). For the
        /// embedded PropData, this method adds the tag byte and the length prefix itself.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (TreasureSlots.GetCount() != 0) {
                size += TreasureSlots.CalculateSize(10);
            }
            // An embedded struct has no presence flag. It is counted only when its own size is
            // non-zero, so an all-empty PropData is omitted and reads back as whatever the target
            // already held.
            if (PropData.CalculateSize() != 0) {
                int __childsize = PropData.CalculateSize();
                // One byte for tag 18, then the child's bytes, then the varint length. For
                // example, a 20-byte child gives 1 + 20 + 1 = 22, while a 200-byte child needs a
                // 2-byte length and gives 1 + 200 + 2 = 203.
                size += 1 + __childsize + WireFormat.ComputeLengthSize(__childsize);
            }
            if (TiesList.GetCount() != 0) {
                size += TiesList.CalculateSize(26);
            }
            return size;
        }
        public void Clear() {
            this.TreasureSlots.Clear();
            this.PropData.Clear();
            this.TiesList.Clear();
        }
        public void CopyFrom(ref DBTreasureSysData other) {
            this.TreasureSlots.CopyFrom(ref other.TreasureSlots);
            this.PropData.CopyFrom(ref other.PropData);
            this.TiesList.CopyFrom(ref other.TiesList);
        }
        /// <summary>
        /// Writes in the same order and under the same conditions as CalculateSize, so that a
        /// parent's length prefix matches what this method writes.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (TreasureSlots.GetCount() != 0) {
                TreasureSlots.WriteTo(output, 10);
            }
            // The order is tag, then length, then body. The reader uses the length as a hard
            // limit, so it must equal what PropData.WriteTo emits, and here it is the child's
            // CalculateSize computed again.
            if (PropData.CalculateSize() != 0) {
                output.WriteTag(18);
                var __length = PropData.CalculateSize();
                output.WriteLength(__length);
                PropData.WriteTo(output);
            }
            if (TiesList.GetCount() != 0) {
                TiesList.WriteTo(output, 26);
            }
        }
        /// <summary>
        /// List fields are read in place by tag. The embedded PropData is read inside a limit so
        /// that its loop stops at its own end instead of consuming the rest of this message.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                            TreasureSlots.ReadFrom(input, 10);
                            break;
                        }
                    case 18: {
                            // The length prefix bounds the child. PushLimit returns the enclosing
                            // limit, which is kept so that it can be restored afterwards.
                            var __length = input.ReadLength();
                            var __oldLimit = input.PushLimit(__length);
                            // PropData.ReadFrom runs until ReadTag returns 0 at the pushed limit.
                            // It merges into the PropData already held here rather than replacing
                            // it.
                            PropData.ReadFrom(input);
                            // After the child returns, the stream performs its end-of-message
                            // check. If the child stopped before using up the declared length,
                            // TruncatedMessage is thrown and PopLimit is never reached.
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit) {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the outer limit so the loop continues past the embedded
                            // bytes. Without this, the next ReadTag would stop at the child's end
                            // and the remaining fields would be dropped.
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 26: {
                            TiesList.ReadFrom(input, 26);
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Two fields end their lines with ",". The PropData line has none because
        /// PropData.ToString already closes its own braces.
        /// </summary>
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("TreasureSlots : " + TreasureSlots.ToString() + ",");
            sbf.WriteLine("PropData : " + PropData.ToString());
            sbf.WriteLine("TiesList : " + TiesList.ToString() + " }");
            sbf.Outdent();
            return sbf.ToString();
        }
    }
    /// <summary>
    /// Four int32 fields, numbered 1 to 4, sent as varints under tags 8, 16, 24 and 32, which is (n
    /// &lt;&lt; 3) | 0. SizeOf 16 equals four 4-byte ints.
    /// </summary>
    public struct DBWildNodeOne : IStructMessage<DBWildNodeOne>, IStructMessage {
        public const int SizeOf = 16;
        public int NodeId;
        public int EventId;
        public int State;
        public int Param;
        public static StructMessageParser<DBWildNodeOne> Parser = new StructMessageParser<DBWildNodeOne>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "DBWildNodeOne"; }
        /// <summary>
        /// Each non-zero field costs one tag byte plus its varint. For example, NodeId = 5, State =
        /// 300 and the others 0 give (1 + 1) + (1 + 2) = 5 bytes, since 300 needs two 7-bit groups.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (NodeId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(NodeId);
            }
            if (EventId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(EventId);
            }
            if (State != 0) {
                size += 1 + WireFormat.ComputeInt32Size(State);
            }
            if (Param != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Param);
            }
            return size;
        }
        /// <summary>
        /// The guards only skip a store when the value is already zero, so every field ends at 0
        /// either way.
        /// </summary>
        public void Clear() {
            if (NodeId != 0) {
                this.NodeId = 0;
            }
            if (EventId != 0) {
                this.EventId = 0;
            }
            if (State != 0) {
                this.State = 0;
            }
            if (Param != 0) {
                this.Param = 0;
            }
        }
        /// <summary>
        /// A plain field-by-field copy. Afterwards this struct holds the same four values as other.
        /// </summary>
        public void CopyFrom(ref DBWildNodeOne other) {
            this.NodeId = other.NodeId;
            this.EventId = other.EventId;
            this.State = other.State;
            this.Param = other.Param;
        }
        /// <summary>
        /// Zero values are not written. On reading, such a field keeps whatever the target held,
        /// which is 0 only if the target was cleared or freshly created.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (NodeId != 0) {
                output.WriteTag(8);
                output.WriteInt32(NodeId);
            }
            if (EventId != 0) {
                output.WriteTag(16);
                output.WriteInt32(EventId);
            }
            if (State != 0) {
                output.WriteTag(24);
                output.WriteInt32(State);
            }
            if (Param != 0) {
                output.WriteTag(32);
                output.WriteInt32(Param);
            }
        }
        /// <summary>
        /// If a tag appears more than once, each occurrence overwrites the field, so the last value
        /// in the input wins.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                            NodeId = input.ReadInt32();
                            break;
                        }
                    case 16: {
                            EventId = input.ReadInt32();
                            break;
                        }
                    case 24: {
                            State = input.ReadInt32();
                            break;
                        }
                    case 32: {
                            Param = input.ReadInt32();
                            break;
                        }
                }
            }
        }
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("NodeId : " + NodeId.ToString() + ",");
            sbf.WriteLine("EventId : " + EventId.ToString() + ",");
            sbf.WriteLine("State : " + State.ToString() + ",");
            sbf.WriteLine("Param : " + Param.ToString() + " }");
            sbf.Outdent();
            return sbf.ToString();
        }
    }
    /// <summary>
    /// AreaId and AreaDescId are varint fields 1 and 2. Nodes is a list on field 3 under tag 26,
    /// and its entries go through the list type's own encoding.
    /// </summary>
    public struct DBWildAreaOne : IStructMessage<DBWildAreaOne>, IStructMessage {
        public const int SizeOf = 528;
        public int AreaId;
        public int AreaDescId;
        public RepeatedDBWildNodeOne_32 Nodes;
        public static StructMessageParser<DBWildAreaOne> Parser = new StructMessageParser<DBWildAreaOne>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "DBWildAreaOne"; }
        /// <summary>
        /// The area counts as empty, and is left out by DBWilderness, only when both ids are 0 and
        /// the node list has no entries.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (AreaId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(AreaId);
            }
            if (AreaDescId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(AreaDescId);
            }
            if (Nodes.GetCount() != 0) {
                size += Nodes.CalculateSize(26);
            }
            return size;
        }
        /// <summary>
        /// The two ints are reset directly, while the node list is emptied through its own Clear.
        /// </summary>
        public void Clear() {
            if (AreaId != 0) {
                this.AreaId = 0;
            }
            if (AreaDescId != 0) {
                this.AreaDescId = 0;
            }
            this.Nodes.Clear();
        }
        /// <summary>
        /// The ids are assigned, and the nodes are copied through the list's CopyFrom into this
        /// struct's own list storage. The ref parameter avoids passing a copy of the whole source
        /// by value.
        /// </summary>
        public void CopyFrom(ref DBWildAreaOne other) {
            this.AreaId = other.AreaId;
            this.AreaDescId = other.AreaDescId;
            this.Nodes.CopyFrom(ref other.Nodes);
        }
        public void WriteTo(CodedOutputStream output) {
            if (AreaId != 0) {
                output.WriteTag(8);
                output.WriteInt32(AreaId);
            }
            if (AreaDescId != 0) {
                output.WriteTag(16);
                output.WriteInt32(AreaDescId);
            }
            if (Nodes.GetCount() != 0) {
                Nodes.WriteTo(output, 26);
            }
        }
        /// <summary>
        /// Node entries arrive one tag 26 at a time and are handed, together with the tag, to the
        /// list. The ids follow the last-value-wins rule.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                            AreaId = input.ReadInt32();
                            break;
                        }
                    case 16: {
                            AreaDescId = input.ReadInt32();
                            break;
                        }
                    case 26: {
                            Nodes.ReadFrom(input, 26);
                            break;
                        }
                }
            }
        }
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("AreaId : " + AreaId.ToString() + ",");
            sbf.WriteLine("AreaDescId : " + AreaDescId.ToString() + ",");
            sbf.WriteLine("Nodes : " + Nodes.ToString() + " }");
            sbf.Outdent();
            return sbf.ToString();
        }
    }
    /// <summary>
    /// A single int on field number 2 (tag 16 = (2 &lt;&lt; 3) | 0). Field 1 is neither written nor
    /// read, so a value sent under tag 8 falls through to the skip branch.
    /// </summary>
    public struct WildNowLinePos : IStructMessage<WildNowLinePos>, IStructMessage {
        public const int SizeOf = 8;
        public int NodeId;
        public static StructMessageParser<WildNowLinePos> Parser = new StructMessageParser<WildNowLinePos>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "WildNowLinePos"; }
        /// <summary>
        /// Returns 0 when NodeId is 0. In that case DBWilderness omits LinePos entirely, and a
        /// reader leaves its own LinePos untouched.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (NodeId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(NodeId);
            }
            return size;
        }
        public void Clear() {
            if (NodeId != 0) {
                this.NodeId = 0;
            }
        }
        public void CopyFrom(ref WildNowLinePos other) {
            this.NodeId = other.NodeId;
        }
        public void WriteTo(CodedOutputStream output) {
            if (NodeId != 0) {
                output.WriteTag(16);
                output.WriteInt32(NodeId);
            }
        }
        /// <summary>
        /// Only tag 16 sets NodeId. Everything else is skipped, and the loop ends at the limit
        /// pushed by DBWilderness.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 16: {
                            NodeId = input.ReadInt32();
                            break;
                        }
                }
            }
        }
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("NodeId : " + NodeId.ToString() + " }");
            sbf.Outdent();
            return sbf.ToString();
        }
    }
    /// <summary>
    /// Uses tags 8, 16, 26, 32, 40 and 56, which are fields 1, 2, 3 (the Reward list), 4, 5 and 7.
    /// No field 6 exists, so data under tag 48 is skipped on read.
    /// </summary>
    public struct WildRelicAward : IStructMessage<WildRelicAward>, IStructMessage {
        public const int SizeOf = 64;
        public int AreaId;
        public int NodeId;
        public RepeatedIDValue32_4 Reward;
        public int ChoosenIndex;
        public int Param;
        public int SerialNum;
        public static StructMessageParser<WildRelicAward> Parser = new StructMessageParser<WildRelicAward>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "WildRelicAward"; }
        /// <summary>
        /// Example: AreaId = 3, NodeId = 12, an empty Reward, ChoosenIndex = 0, Param = 0 and
        /// SerialNum = 1000 give 2 + 2 + 0 + 0 + 0 + (1 + 2) = 7 bytes, since 1000 takes two varint
        /// bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (AreaId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(AreaId);
            }
            if (NodeId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(NodeId);
            }
            if (Reward.GetCount() != 0) {
                size += Reward.CalculateSize(26);
            }
            if (ChoosenIndex != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ChoosenIndex);
            }
            if (Param != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Param);
            }
            if (SerialNum != 0) {
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            return size;
        }
        /// <summary>
        /// The ints are zeroed and Reward is emptied through its own Clear, which leaves the struct
        /// with a CalculateSize of 0.
        /// </summary>
        public void Clear() {
            if (AreaId != 0) {
                this.AreaId = 0;
            }
            if (NodeId != 0) {
                this.NodeId = 0;
            }
            this.Reward.Clear();
            if (ChoosenIndex != 0) {
                this.ChoosenIndex = 0;
            }
            if (Param != 0) {
                this.Param = 0;
            }
            if (SerialNum != 0) {
                this.SerialNum = 0;
            }
        }
        public void CopyFrom(ref WildRelicAward other) {
            this.AreaId = other.AreaId;
            this.NodeId = other.NodeId;
            this.Reward.CopyFrom(ref other.Reward);
            this.ChoosenIndex = other.ChoosenIndex;
            this.Param = other.Param;
            this.SerialNum = other.SerialNum;
        }
        /// <summary>
        /// The fields go out in field-number order with the gap at 6. SerialNum's tag 56 is (7
        /// &lt;&lt; 3) | 0 and must match case 56 in ReadFrom.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (AreaId != 0) {
                output.WriteTag(8);
                output.WriteInt32(AreaId);
            }
            if (NodeId != 0) {
                output.WriteTag(16);
                output.WriteInt32(NodeId);
            }
            if (Reward.GetCount() != 0) {
                Reward.WriteTo(output, 26);
            }
            if (ChoosenIndex != 0) {
                output.WriteTag(32);
                output.WriteInt32(ChoosenIndex);
            }
            if (Param != 0) {
                output.WriteTag(40);
                output.WriteInt32(Param);
            }
            if (SerialNum != 0) {
                output.WriteTag(56);
                output.WriteInt32(SerialNum);
            }
        }
        /// <summary>
        /// The Reward list gets each tag-26 occurrence. The scalar cases overwrite their field, so
        /// a repeated tag keeps the last value.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                            AreaId = input.ReadInt32();
                            break;
                        }
                    case 16: {
                            NodeId = input.ReadInt32();
                            break;
                        }
                    case 26: {
                            Reward.ReadFrom(input, 26);
                            break;
                        }
                    case 32: {
                            ChoosenIndex = input.ReadInt32();
                            break;
                        }
                    case 40: {
                            Param = input.ReadInt32();
                            break;
                        }
                    case 56: {
                            SerialNum = input.ReadInt32();
                            break;
                        }
                }
            }
        }
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("AreaId : " + AreaId.ToString() + ",");
            sbf.WriteLine("NodeId : " + NodeId.ToString() + ",");
            sbf.WriteLine("Reward : " + Reward.ToString() + ",");
            sbf.WriteLine("ChoosenIndex : " + ChoosenIndex.ToString() + ",");
            sbf.WriteLine("Param : " + Param.ToString() + ",");
            sbf.WriteLine("SerialNum : " + SerialNum.ToString() + " }");
            sbf.Outdent();
            return sbf.ToString();
        }
    }
    /// <summary>
    /// AreaId and NodeId are varint fields 1 and 2, and ShopData is an embedded OneShopData on
    /// field 3 (tag 26). It is written with a length prefix and read inside a pushed limit.
    /// </summary>
    public struct WilderShopOne : IStructMessage<WilderShopOne>, IStructMessage {
        public const int SizeOf = 1120;
        public int AreaId;
        public int NodeId;
        public OneShopData ShopData;
        public static StructMessageParser<WilderShopOne> Parser = new StructMessageParser<WilderShopOne>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "WilderShopOne"; }
        /// <summary>
        /// Follows the same embedded-message rule as DBTreasureSysData: 1 tag byte plus the child
        /// size plus its varint length, added only when the child is non-empty.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (AreaId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(AreaId);
            }
            if (NodeId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(NodeId);
            }
            if (ShopData.CalculateSize() != 0) {
                int __childsize = ShopData.CalculateSize();
                size += 1 + __childsize + WireFormat.ComputeLengthSize(__childsize);
            }
            return size;
        }
        /// <summary>
        /// ShopData is reset through its own Clear, so an emptied shop contributes nothing to
        /// CalculateSize.
        /// </summary>
        public void Clear() {
            if (AreaId != 0) {
                this.AreaId = 0;
            }
            if (NodeId != 0) {
                this.NodeId = 0;
            }
            this.ShopData.Clear();
        }
        public void CopyFrom(ref WilderShopOne other) {
            this.AreaId = other.AreaId;
            this.NodeId = other.NodeId;
            this.ShopData.CopyFrom(ref other.ShopData);
        }
        /// <summary>
        /// ShopData.CalculateSize is checked first and then computed again for the length prefix,
        /// and the two must agree with what ShopData.WriteTo emits.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (AreaId != 0) {
                output.WriteTag(8);
                output.WriteInt32(AreaId);
            }
            if (NodeId != 0) {
                output.WriteTag(16);
                output.WriteInt32(NodeId);
            }
            if (ShopData.CalculateSize() != 0) {
                output.WriteTag(26);
                var __length = ShopData.CalculateSize();
                output.WriteLength(__length);
                ShopData.WriteTo(output);
            }
        }
        /// <summary>
        /// Tag 26 is read under a limit so that OneShopData's loop ends at its own length. A short
        /// child throws TruncatedMessage.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                            AreaId = input.ReadInt32();
                            break;
                        }
                    case 16: {
                            NodeId = input.ReadInt32();
                            break;
                        }
                    case 26: {
                            var __length = input.ReadLength();
                            var __oldLimit = input.PushLimit(__length);
                            ShopData.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit) {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
                            break;
                        }
                }
            }
        }
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("AreaId : " + AreaId.ToString() + ",");
            sbf.WriteLine("NodeId : " + NodeId.ToString() + ",");
            sbf.WriteLine("ShopData : " + ShopData.ToString());
            sbf.Outdent();
            return sbf.ToString();
        }
    }
    /// <summary>
    /// Fifteen fields, numbered 1 to 15. Area and LinePos are embedded messages, five fields are
    /// lists, and the rest are int32 varints. Every tag is below 128 and so takes one byte, which
    /// is why each scalar or embedded size term starts with 1.
    /// </summary>
    public struct DBWilderness : IStructMessage<DBWilderness>, IStructMessage {
        public const int SizeOf = 4872;
        public DBWildAreaOne Area;
        public WildNowLinePos LinePos;
        /// <summary>
        /// Field 3 (tag 24). Like every int here, it is left out of the output when it is 0.
        /// </summary>
        public int NowDiff;
        public int IsFinished;
        /// <summary>
        /// List on field 5 (tag 42). Its entries and prefixes are sized and written by the list
        /// type.
        /// </summary>
        public RepeatedWildRelicAward_16 Relics;
        public RepeatedIDValue32_8 RelicPutOn;
        public RepeatedEmployeeOne_16 Employee;
        public RepeatedEmployeeChoosen_16 EmployeeList;
        public int EnterTimes;
        public int CompleteTimes;
        public int LastEnterTime;
        /// <summary>
        /// List on field 12 (tag 98 = (12 &lt;&lt; 3) | 2). Like the other lists, it is written
        /// only when GetCount() is non-zero.
        /// </summary>
        public RepeatedInt_8 PropId;
        public RepeatedWilderShopOne_2 Shops;
        public int EmployeeTlevel1Count;
        /// <summary>
        /// Field 15 (tag 120) is the highest field number that still fits in a one-byte tag. A
        /// field number of 16 gives tag 128, which needs two bytes, so the "1 +" in CalculateSize
        /// would have to become 2.
        /// </summary>
        public int MaxAreaId;
        public static StructMessageParser<DBWilderness> Parser = new StructMessageParser<DBWilderness>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "DBWilderness"; }
        /// <summary>
        /// Example: only NowDiff = 2 and EnterTimes = 1 are set, and everything else is empty. That
        /// gives (1 + 1) + (1 + 1) = 4 bytes, with Area and LinePos skipped because their sizes are
        /// 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            // Area is counted only when AreaId or AreaDescId is non-zero or Nodes has entries,
            // because its size is 0 otherwise.
            if (Area.CalculateSize() != 0) {
                int __childsize = Area.CalculateSize();
                size += 1 + __childsize + WireFormat.ComputeLengthSize(__childsize);
            }
            // LinePos is counted only when its NodeId is non-zero. Its child size is then 2 to 6
            // bytes, so the length prefix takes one byte.
            if (LinePos.CalculateSize() != 0) {
                int __childsize = LinePos.CalculateSize();
                size += 1 + __childsize + WireFormat.ComputeLengthSize(__childsize);
            }
            if (NowDiff != 0) {
                size += 1 + WireFormat.ComputeInt32Size(NowDiff);
            }
            if (IsFinished != 0) {
                size += 1 + WireFormat.ComputeInt32Size(IsFinished);
            }
            if (Relics.GetCount() != 0) {
                size += Relics.CalculateSize(42);
            }
            if (RelicPutOn.GetCount() != 0) {
                size += RelicPutOn.CalculateSize(50);
            }
            if (Employee.GetCount() != 0) {
                size += Employee.CalculateSize(58);
            }
            if (EmployeeList.GetCount() != 0) {
                size += EmployeeList.CalculateSize(66);
            }
            if (EnterTimes != 0) {
                size += 1 + WireFormat.ComputeInt32Size(EnterTimes);
            }
            if (CompleteTimes != 0) {
                size += 1 + WireFormat.ComputeInt32Size(CompleteTimes);
            }
            if (LastEnterTime != 0) {
                size += 1 + WireFormat.ComputeInt32Size(LastEnterTime);
            }
            if (PropId.GetCount() != 0) {
                size += PropId.CalculateSize(98);
            }
            if (Shops.GetCount() != 0) {
                size += Shops.CalculateSize(106);
            }
            if (EmployeeTlevel1Count != 0) {
                size += 1 + WireFormat.ComputeInt32Size(EmployeeTlevel1Count);
            }
            if (MaxAreaId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(MaxAreaId);
            }
            return size;
        }
        /// <summary>
        /// Resets every field, including the embedded structs through their own Clear. This is what
        /// to call before ReadFrom on a reused instance, since ReadFrom only sets what it finds.
        /// </summary>
        public void Clear() {
            this.Area.Clear();
            this.LinePos.Clear();
            if (NowDiff != 0) {
                this.NowDiff = 0;
            }
            if (IsFinished != 0) {
                this.IsFinished = 0;
            }
            this.Relics.Clear();
            this.RelicPutOn.Clear();
            this.Employee.Clear();
            this.EmployeeList.Clear();
            if (EnterTimes != 0) {
                this.EnterTimes = 0;
            }
            if (CompleteTimes != 0) {
                this.CompleteTimes = 0;
            }
            if (LastEnterTime != 0) {
                this.LastEnterTime = 0;
            }
            this.PropId.Clear();
            this.Shops.Clear();
            if (EmployeeTlevel1Count != 0) {
                this.EmployeeTlevel1Count = 0;
            }
            if (MaxAreaId != 0) {
                this.MaxAreaId = 0;
            }
        }
        /// <summary>
        /// The ints are assigned directly. The embedded structs and lists are copied through their
        /// own CopyFrom, by ref, into this instance's own fields.
        /// </summary>
        public void CopyFrom(ref DBWilderness other) {
            this.Area.CopyFrom(ref other.Area);
            this.LinePos.CopyFrom(ref other.LinePos);
            this.NowDiff = other.NowDiff;
            this.IsFinished = other.IsFinished;
            this.Relics.CopyFrom(ref other.Relics);
            this.RelicPutOn.CopyFrom(ref other.RelicPutOn);
            this.Employee.CopyFrom(ref other.Employee);
            this.EmployeeList.CopyFrom(ref other.EmployeeList);
            this.EnterTimes = other.EnterTimes;
            this.CompleteTimes = other.CompleteTimes;
            this.LastEnterTime = other.LastEnterTime;
            this.PropId.CopyFrom(ref other.PropId);
            this.Shops.CopyFrom(ref other.Shops);
            this.EmployeeTlevel1Count = other.EmployeeTlevel1Count;
            this.MaxAreaId = other.MaxAreaId;
        }
        /// <summary>
        /// Fields 1 to 15 are written in ascending order. Each condition mirrors the matching term
        /// in CalculateSize, so a parent's length prefix for this message stays correct.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            // Area is written as tag 10, its length, and its bytes. The length is
            // Area.CalculateSize, which must equal what Area.WriteTo produces.
            if (Area.CalculateSize() != 0) {
                output.WriteTag(10);
                var __length = Area.CalculateSize();
                output.WriteLength(__length);
                Area.WriteTo(output);
            }
            if (LinePos.CalculateSize() != 0) {
                output.WriteTag(18);
                var __length = LinePos.CalculateSize();
                output.WriteLength(__length);
                LinePos.WriteTo(output);
            }
            if (NowDiff != 0) {
                output.WriteTag(24);
                output.WriteInt32(NowDiff);
            }
            if (IsFinished != 0) {
                output.WriteTag(32);
                output.WriteInt32(IsFinished);
            }
            if (Relics.GetCount() != 0) {
                Relics.WriteTo(output, 42);
            }
            if (RelicPutOn.GetCount() != 0) {
                RelicPutOn.WriteTo(output, 50);
            }
            if (Employee.GetCount() != 0) {
                Employee.WriteTo(output, 58);
            }
            if (EmployeeList.GetCount() != 0) {
                EmployeeList.WriteTo(output, 66);
            }
            if (EnterTimes != 0) {
                output.WriteTag(72);
                output.WriteInt32(EnterTimes);
            }
            if (CompleteTimes != 0) {
                output.WriteTag(80);
                output.WriteInt32(CompleteTimes);
            }
            if (LastEnterTime != 0) {
                output.WriteTag(88);
                output.WriteInt32(LastEnterTime);
            }
            if (PropId.GetCount() != 0) {
                PropId.WriteTo(output, 98);
            }
            if (Shops.GetCount() != 0) {
                Shops.WriteTo(output, 106);
            }
            if (EmployeeTlevel1Count != 0) {
                output.WriteTag(112);
                output.WriteInt32(EmployeeTlevel1Count);
            }
            if (MaxAreaId != 0) {
                output.WriteTag(120);
                output.WriteInt32(MaxAreaId);
            }
        }
        /// <summary>
        /// Scalars are assigned, with the last occurrence winning. Lists receive each occurrence
        /// together with its tag. The two embedded messages are read inside pushed limits, so their
        /// inner loops stop at their own length.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    // Area is field 1 (tag 10). Its nodes arrive inside this bounded section, and
                    // the outer limit is restored afterwards so that reading continues with the
                    // next field.
                    case 10: {
                            var __length = input.ReadLength();
                            var __oldLimit = input.PushLimit(__length);
                            Area.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit) {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    // LinePos.ReadFrom recognises only tag 16. Anything else inside this bounded
                    // section is skipped without ending the outer read.
                    case 18: {
                            var __length = input.ReadLength();
                            var __oldLimit = input.PushLimit(__length);
                            LinePos.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit) {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 24: {
                            NowDiff = input.ReadInt32();
                            break;
                        }
                    case 32: {
                            IsFinished = input.ReadInt32();
                            break;
                        }
                    case 42: {
                            Relics.ReadFrom(input, 42);
                            break;
                        }
                    case 50: {
                            RelicPutOn.ReadFrom(input, 50);
                            break;
                        }
                    case 58: {
                            Employee.ReadFrom(input, 58);
                            break;
                        }
                    case 66: {
                            EmployeeList.ReadFrom(input, 66);
                            break;
                        }
                    case 72: {
                            EnterTimes = input.ReadInt32();
                            break;
                        }
                    case 80: {
                            CompleteTimes = input.ReadInt32();
                            break;
                        }
                    case 88: {
                            LastEnterTime = input.ReadInt32();
                            break;
                        }
                    case 98: {
                            PropId.ReadFrom(input, 98);
                            break;
                        }
                    // The Shops list is field 13 (tag 106). Each entry is an embedded message that
                    // the list type reads by tag.
                    case 106: {
                            Shops.ReadFrom(input, 106);
                            break;
                        }
                    case 112: {
                            EmployeeTlevel1Count = input.ReadInt32();
                            break;
                        }
                    case 120: {
                            MaxAreaId = input.ReadInt32();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Area and LinePos lines get no trailing comma because the nested ToString closes its own
        /// braces. The last field line carries the outer " }".
        /// </summary>
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("Area : " + Area.ToString());
            sbf.WriteLine("LinePos : " + LinePos.ToString());
            sbf.WriteLine("NowDiff : " + NowDiff.ToString() + ",");
            sbf.WriteLine("IsFinished : " + IsFinished.ToString() + ",");
            sbf.WriteLine("Relics : " + Relics.ToString() + ",");
            sbf.WriteLine("RelicPutOn : " + RelicPutOn.ToString() + ",");
            sbf.WriteLine("Employee : " + Employee.ToString() + ",");
            sbf.WriteLine("EmployeeList : " + EmployeeList.ToString() + ",");
            sbf.WriteLine("EnterTimes : " + EnterTimes.ToString() + ",");
            sbf.WriteLine("CompleteTimes : " + CompleteTimes.ToString() + ",");
            sbf.WriteLine("LastEnterTime : " + LastEnterTime.ToString() + ",");
            sbf.WriteLine("PropId : " + PropId.ToString() + ",");
            sbf.WriteLine("Shops : " + Shops.ToString() + ",");
            sbf.WriteLine("EmployeeTlevel1Count : " + EmployeeTlevel1Count.ToString() + ",");
            sbf.WriteLine("MaxAreaId : " + MaxAreaId.ToString() + " }");
            sbf.Outdent();
            return sbf.ToString();
        }
    }
    /// <summary>
    /// A single list on field 1 (tag 10). When it is empty, CalculateSize is 0 and WriteTo emits
    /// nothing.
    /// </summary>
    public struct DBExchangeCodeData : IStructMessage<DBExchangeCodeData>, IStructMessage {
        public const int SizeOf = 72;
        public RepeatedUint_16 BitMap;
        public static StructMessageParser<DBExchangeCodeData> Parser = new StructMessageParser<DBExchangeCodeData>();
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "DBExchangeCodeData"; }
        public int CalculateSize() {
            int size = 0;
            if (BitMap.GetCount() != 0) {
                size += BitMap.CalculateSize(10);
            }
            return size;
        }
        public void Clear() {
            this.BitMap.Clear();
        }
        public void CopyFrom(ref DBExchangeCodeData other) {
            this.BitMap.CopyFrom(ref other.BitMap);
        }
        public void WriteTo(CodedOutputStream output) {
            if (BitMap.GetCount() != 0) {
                BitMap.WriteTo(output, 10);
            }
        }
        /// <summary>
        /// Tag 10 occurrences go to BitMap.ReadFrom, and everything else is skipped. Nothing is
        /// cleared first, so clear a reused instance before reading.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                            BitMap.ReadFrom(input, 10);
                            break;
                        }
                }
            }
        }
        public override string ToString() {
            MessageFormat sbf = new MessageFormat();
            sbf.WriteLine("{");
            sbf.Indent();
            sbf.WriteLine("BitMap : " + BitMap.ToString() + " }");
            sbf.Outdent();
            return sbf.ToString();
        }
    }
}
#endregion
#endregion Designer generated code
