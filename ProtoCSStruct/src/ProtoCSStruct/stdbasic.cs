/*
 * Defines value-type messages that convert to and from the protocol buffer wire format using
 * hand-coded field tags. The fields are ints, longs, bools, embedded structs and repeated
 * containers. Every struct follows the same cycle. CalculateSize totals the bytes that WriteTo
 * will emit, and WriteTo writes only fields that are non-zero or true. ReadFrom loops over tags,
 * assigns the fields that match and skips the rest. Embedded messages go out as tag, length and
 * body, so WriteTo depends on the nested CalculateSize for the length prefix, and ReadFrom
 * brackets each nested read with PushLimit and PopLimit. Repeated members are handed to their
 * container types together with the field's tag. Clear, CopyFrom and ToString reset, duplicate and
 * print the fields, recursing into nested and repeated members.
 */
namespace ProtoCSStruct{
    /// <summary>
    /// Holds two int32 fields: field 1 is Dir and field 2 is Dist, both varint-encoded. A value of
    /// 0 is never written, so an all-zero camera encodes to zero bytes and is left out entirely
    /// when it is nested in DBOneMapPosition.
    /// </summary>
    public struct DBCamera : IStructMessage<DBCamera>, IStructMessage {
	/// <summary>
	/// One shared parser instance per message type, held in a static field so callers do not
	/// construct their own.
	/// </summary>
	public static StructMessageParser<DBCamera> Parser = new StructMessageParser<DBCamera>();
        /// <summary>
        /// SizeOf and StructSizeof both report 8, which is two 4-byte ints. StructSizeof returns
        /// the literal rather than SizeOf, so a change to one must be copied into the other.
        /// </summary>
        public const int SizeOf = 8;
        public int Dir;
        public int Dist;
        public int StructSizeof() { return 8; }

        public string GetName() {
            return "DBCamera";
        }

        /// <summary>
        /// Each present field costs one tag byte, because tags 8 and 16 fit in a single varint
        /// byte, plus the varint length of its value. For example, Dir = 300 and Dist = 0 gives 1 +
        /// 2 = 3 bytes. Dir = -1 gives 1 + 10 = 11, because a negative int32 is sign-extended to a
        /// 10-byte varint.
        /// </summary>
        public int CalculateSize() {
            var size = 0;
            if (Dir != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Dir);
            }
            if (Dist != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Dist);
            }
            return size;
        }

        /// <summary>
        /// Resets both fields to 0, the value WriteTo treats as absent. The guards only skip stores
        /// that would change nothing, so the result is the same as assigning unconditionally.
        /// </summary>
        public void Clear() {
            if (Dir != 0) {
                this.Dir = 0;
            }
            if (Dist != 0) {
                this.Dist = 0;
            }
        }

        /// <summary>
        /// Copies field by field. other is passed by ref so the struct is not copied on the call,
        /// and it is only read.
        /// </summary>
        public void CopyFrom(ref DBCamera other) {
            this.Dir = other.Dir;
            this.Dist = other.Dist;
        }

        /// <summary>
        /// Must stay in step with CalculateSize, because a parent writes that size as the length
        /// prefix before calling this. Tag 8 is field 1 with wire type 0 (varint), and tag 16 is
        /// field 2 with wire type 0.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (Dir != 0) {
                output.WriteTag(8);
                output.WriteInt32(Dir);
            }
            if (Dist != 0) {
                output.WriteTag(16);
                output.WriteInt32(Dist);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which happens at the end of input or at a limit
        /// pushed by an enclosing message. Fields missing from the input keep their current values,
        /// so reading into a struct that was not cleared merges rather than replaces.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        // If the same tag appears more than once, each read overwrites the last,
                        // so the final occurrence wins.
                        Dir = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Dist = input.ReadInt32();
                        break;
                    }
                    default: {
                        // Any other tag is skipped rather than rejected, including a known field
                        // number sent with a different wire type. Input that carries extra fields
                        // therefore still parses.
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds an indented, brace-delimited text form with one line per field. Nothing in these
        /// structs parses this text back.
        /// </summary>
        public override string ToString() {
		    MessageFormat mf = new MessageFormat();
		    mf.WriteLine("{");
		    mf.Indent();
		    mf.WriteLine("Dir : " + this.Dir.ToString() + ",");
		    mf.WriteLine("Dist : " + this.Dist.ToString() + " }");
		    mf.Outdent();
		    return mf.ToString();
	    }
    } 
    /// <summary>
    /// Combines two scalars (field 1 int64, field 2 int32) with three embedded messages at fields
    /// 3, 4 and 5. Position and Direction share the type DBPosition.
    /// </summary>
    public struct DBOneMapPosition : IStructMessage<DBOneMapPosition>, IStructMessage {
	public static StructMessageParser<DBOneMapPosition> Parser = new StructMessageParser<DBOneMapPosition>();
        /// <summary>
        /// SizeOf is a fixed constant returned by StructSizeof. It is not computed from the field
        /// types, so it has to be updated by hand if the fields change.
        /// </summary>
        public const int SizeOf = 56;
        public long InstanceId;
        public int MapDescId;
        public DBPosition Position;
        public DBPosition Direction;
        public DBCamera Camera;
        public int StructSizeof() { return SizeOf; }

        public string GetName() {
            return "DBOneMapPosition";
        }

        public int CalculateSize() {
            var size = 0;
            // InstanceId uses the int64 varint size: 1 to 9 bytes for non-negative values and 10
            // for negative ones.
            if (InstanceId != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.InstanceId);
            }
            if (MapDescId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.MapDescId);
            }
            // An embedded message is counted only when it would encode to at least one byte, which
            // means at least one of its own fields is non-zero. Its cost is one tag byte, a varint
            // length prefix and the body.
            if (Position.CalculateSize() != 0) {
                var nestMsgSize = this.Position.CalculateSize();
                size += 1 + nestMsgSize + WireFormat.ComputeLengthSize(nestMsgSize);
            }
            if (Direction.CalculateSize() != 0) {
                var nestMsgSize = this.Direction.CalculateSize();
                size += 1 + nestMsgSize + WireFormat.ComputeLengthSize(nestMsgSize);
            }
            // For example, a Camera with Dir = 300 and Dist = 0 has a 3-byte body. Its prefix
            // needs one byte, so it adds 1 + 1 + 3 = 5 bytes here.
            if (Camera.CalculateSize() != 0) {
                var nestMsgSize = this.Camera.CalculateSize();
                size += 1 + nestMsgSize + WireFormat.ComputeLengthSize(nestMsgSize);
            }
            return size;
        }

        /// <summary>
        /// Zeroes the scalars directly and clears nested messages through their own Clear. Every
        /// level then returns to the all-zero state, which encodes to nothing.
        /// </summary>
        public void Clear() {
            if (InstanceId != 0L) {
                this.InstanceId = 0L;
            }
            if (MapDescId != 0) {
                this.MapDescId = 0;
            }
            this.Position.Clear();
            this.Direction.Clear();
            this.Camera.Clear();
        }

        /// <summary>
        /// Copies nested structs through their own CopyFrom by ref, so the copy recurses down to
        /// every leaf field.
        /// </summary>
        public void CopyFrom(ref DBOneMapPosition other) {
            this.InstanceId = other.InstanceId;
            this.MapDescId = other.MapDescId;
            this.Position.CopyFrom(ref other.Position);
            this.Direction.CopyFrom(ref other.Direction);
            this.Camera.CopyFrom(ref other.Camera);
        }

        /// <summary>
        /// Writes each embedded message as its tag, then its CalculateSize as a varint length, then
        /// its body. The length must equal the bytes the nested WriteTo emits, or a reader's limit
        /// check fails.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (InstanceId != 0L) {
                output.WriteTag(8);
                output.WriteInt64(InstanceId);
            }
            if (MapDescId != 0) {
                output.WriteTag(16);
                output.WriteInt32(MapDescId);
            }
            if (Position.CalculateSize() != 0) {
                // Tag 26 is field 3 with wire type 2 (length-delimited). Tags 34 and 42 below are
                // fields 4 and 5 with the same wire type.
                output.WriteTag(26);
                var __v = Position.CalculateSize();
                output.WriteLength(__v);
                this.Position.WriteTo(output);
            }
            if (Direction.CalculateSize() != 0) {
                output.WriteTag(34);
                var __v = Direction.CalculateSize();
                output.WriteLength(__v);
                this.Direction.WriteTo(output);
            }
            if (Camera.CalculateSize() != 0) {
                output.WriteTag(42);
                var __v = Camera.CalculateSize();
                output.WriteLength(__v);
                this.Camera.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        InstanceId = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        MapDescId = input.ReadInt32();
                        break;
                    }
                    case 26: {
                        // The length prefix bounds the nested read. PushLimit makes ReadTag return
                        // 0 once length bytes are consumed, which ends Position.ReadFrom's loop,
                        // and it returns the previous limit so that limit can be restored.
                        var length = input.ReadLength();
                        var oldLimit = input.PushLimit(length);
                        // Reads into the existing Position, so any values already there that the
                        // input does not carry are kept.
                        Position.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            // ReachedLimit is false when the input ran out before length bytes
                            // were consumed, meaning the nested body was shorter than its prefix
                            // claimed.
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Must run before the outer loop continues. Without it the outer ReadTag
                        // would still stop at the nested boundary and never see the remaining
                        // outer fields.
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 34: {
                        var length = input.ReadLength();
                        var oldLimit = input.PushLimit(length);
                        // Follows the same PushLimit, read, limit check, PopLimit sequence as
                        // Position. The three nested cases differ only in their tag and target.
                        Direction.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 42: {
                        var length = input.ReadLength();
                        var oldLimit = input.PushLimit(length);
                        Camera.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Formats nested messages with their own ToString and appends the result inline after the
        /// field name.
        /// </summary>
        public override string ToString() {
		    MessageFormat mf = new MessageFormat();
		    mf.WriteLine("{");
		    mf.Indent();
		    mf.WriteLine("InstanceId : " + this.InstanceId.ToString() + ",");
		    mf.WriteLine("MapDescId : " + this.MapDescId.ToString() + ",");
		    mf.WriteLine("Position : " + this.Position.ToString());
		    mf.WriteLine("Direction : " + this.Direction.ToString());
		    mf.WriteLine("Camera : " + this.Camera.ToString());
		    mf.Outdent();
		    return mf.ToString();
	    }
    } 
    /// <summary>
    /// Holds five int32 fields numbered 1 to 5, all varint. Any subset may be missing from the wire
    /// because zero values are left out.
    /// </summary>
    public struct DBWorldMapEventData : IStructMessage<DBWorldMapEventData>, IStructMessage {
	public static StructMessageParser<DBWorldMapEventData> Parser = new StructMessageParser<DBWorldMapEventData>();
        /// <summary>
        /// Fixed constant returned by StructSizeof; no code here derives it from the five fields.
        /// </summary>
        public const int SizeOf = 24;
        public int EventId;
        public int Stat;
        public int EventType;
        public int EventValue;
        public int NodeId;
        public int StructSizeof() { return SizeOf; }

        public string GetName() {
            return "DBWorldMapEventData";
        }

        /// <summary>
        /// For example, EventId = 5, Stat = 1 and the rest 0 gives (1 + 1) + (1 + 1) = 4 bytes. A
        /// value of 128 or more needs a 2-byte varint, and a negative value needs 10.
        /// </summary>
        public int CalculateSize() {
            var size = 0;
            if (EventId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.EventId);
            }
            if (Stat != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Stat);
            }
            if (EventType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.EventType);
            }
            if (EventValue != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.EventValue);
            }
            if (NodeId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.NodeId);
            }
            return size;
        }

        /// <summary>
        /// Zeroing every field makes CalculateSize return 0 and WriteTo emit nothing.
        /// </summary>
        public void Clear() {
            if (EventId != 0) {
                this.EventId = 0;
            }
            if (Stat != 0) {
                this.Stat = 0;
            }
            if (EventType != 0) {
                this.EventType = 0;
            }
            if (EventValue != 0) {
                this.EventValue = 0;
            }
            if (NodeId != 0) {
                this.NodeId = 0;
            }
        }

        public void CopyFrom(ref DBWorldMapEventData other) {
            this.EventId = other.EventId;
            this.Stat = other.Stat;
            this.EventType = other.EventType;
            this.EventValue = other.EventValue;
            this.NodeId = other.NodeId;
        }

        /// <summary>
        /// Tags 8, 16, 24, 32 and 40 are field numbers 1 to 5 shifted left by 3 with wire type 0.
        /// ReadFrom matches the same values, so a renumbering must change both.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (EventId != 0) {
                output.WriteTag(8);
                output.WriteInt32(EventId);
            }
            if (Stat != 0) {
                output.WriteTag(16);
                output.WriteInt32(Stat);
            }
            if (EventType != 0) {
                output.WriteTag(24);
                output.WriteInt32(EventType);
            }
            if (EventValue != 0) {
                output.WriteTag(32);
                output.WriteInt32(EventValue);
            }
            if (NodeId != 0) {
                output.WriteTag(40);
                output.WriteInt32(NodeId);
            }
        }

        /// <summary>
        /// Each case reads one varint. Tags of other wire types for these field numbers fall to the
        /// default branch and are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        EventId = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Stat = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        EventType = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        EventValue = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        NodeId = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }
        
        public override string ToString() {
		    MessageFormat mf = new MessageFormat();
		    mf.WriteLine("{");
		    mf.Indent();
		    mf.WriteLine("EventId : " + this.EventId.ToString() + ",");
		    mf.WriteLine("Stat : " + this.Stat.ToString() + ",");
		    mf.WriteLine("EventType : " + this.EventType.ToString() + ",");
		    mf.WriteLine("EventValue : " + this.EventValue.ToString() + ",");
		    mf.WriteLine("NodeId : " + this.NodeId.ToString() + " }");
		    mf.Outdent();
		    return mf.ToString();
	    }
    } 
    /// <summary>
    /// Combines two embedded DBOneMapPosition messages, four repeated members and two scalars,
    /// numbered 1 to 8 in declaration order.
    /// </summary>
    public struct DBInstancePosData : IStructMessage<DBInstancePosData>, IStructMessage {
	public static StructMessageParser<DBInstancePosData> Parser = new StructMessageParser<DBInstancePosData>();
        /// <summary>
        /// Fixed constant; no code here derives it from the members.
        /// </summary>
        public const int SizeOf = 4000;
        public DBOneMapPosition WorldPos;
        public DBOneMapPosition RoomPos;
        public RepeatedDBOneMapPosition_32 WorldMapPosRecord;
        public int NowMapId;
        public RepeatedDBWorldMapEventData_64 Events;
        public RepeatedInt_64 UnlockArea;
        public RepeatedInt_64 CompleteEvents;
        public long LastUpdateTime;
        public int StructSizeof() { return SizeOf; }

        public string GetName() {
            return "DBInstancePosData";
        }

        public int CalculateSize() {
            var size = 0;
            if (WorldPos.CalculateSize() != 0) {
                var nestMsgSize = this.WorldPos.CalculateSize();
                size += 1 + nestMsgSize + WireFormat.ComputeLengthSize(nestMsgSize);
            }
            if (RoomPos.CalculateSize() != 0) {
                var nestMsgSize = this.RoomPos.CalculateSize();
                size += 1 + nestMsgSize + WireFormat.ComputeLengthSize(nestMsgSize);
            }
            // Unlike the scalar and nested cases, no tag byte is added here. The container
            // receives the full tag value (26, field 3 with wire type 2), and the size it returns
            // is added as is. An empty container adds nothing.
            if (WorldMapPosRecord.GetCount() != 0) {
                size += this.WorldMapPosRecord.CalculateSize(26);
            }
            if (NowMapId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.NowMapId);
            }
            if (Events.GetCount() != 0) {
                size += this.Events.CalculateSize(42);
            }
            // UnlockArea and CompleteEvents hold ints but use tags 50 and 58, which carry wire
            // type 2 for fields 6 and 7.
            if (UnlockArea.GetCount() != 0) {
                size += this.UnlockArea.CalculateSize(50);
            }
            if (CompleteEvents.GetCount() != 0) {
                size += this.CompleteEvents.CalculateSize(58);
            }
            if (LastUpdateTime != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.LastUpdateTime);
            }
            return size;
        }

        /// <summary>
        /// Empties the nested messages and repeated containers through their own Clear and zeroes
        /// NowMapId and LastUpdateTime.
        /// </summary>
        public void Clear() {
            this.WorldPos.Clear();
            this.RoomPos.Clear();
            this.WorldMapPosRecord.Clear();
            if (NowMapId != 0) {
                this.NowMapId = 0;
            }
            this.Events.Clear();
            this.UnlockArea.Clear();
            this.CompleteEvents.Clear();
            if (LastUpdateTime != 0L) {
                this.LastUpdateTime = 0L;
            }
        }

        /// <summary>
        /// Copies members in declaration order and passes each nested or repeated member to its own
        /// CopyFrom by ref.
        /// </summary>
        public void CopyFrom(ref DBInstancePosData other) {
            this.WorldPos.CopyFrom(ref other.WorldPos);
            this.RoomPos.CopyFrom(ref other.RoomPos);
            this.WorldMapPosRecord.CopyFrom(ref other.WorldMapPosRecord);
            this.NowMapId = other.NowMapId;
            this.Events.CopyFrom(ref other.Events);
            this.UnlockArea.CopyFrom(ref other.UnlockArea);
            this.CompleteEvents.CopyFrom(ref other.CompleteEvents);
            this.LastUpdateTime = other.LastUpdateTime;
        }

        /// <summary>
        /// Tags 10 and 18 are fields 1 and 2 as length-delimited messages, while 32 and 64 are
        /// fields 4 and 8 as varints. The repeated members get their tag values passed in instead
        /// of having a tag written here.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (WorldPos.CalculateSize() != 0) {
                output.WriteTag(10);
                var __v = WorldPos.CalculateSize();
                output.WriteLength(__v);
                this.WorldPos.WriteTo(output);
            }
            if (RoomPos.CalculateSize() != 0) {
                output.WriteTag(18);
                var __v = RoomPos.CalculateSize();
                output.WriteLength(__v);
                this.RoomPos.WriteTo(output);
            }
            if (WorldMapPosRecord.GetCount() != 0) {
                // Passes the same tag that CalculateSize received. If the two differed, a parent's
                // length prefix would not match the bytes written.
                this.WorldMapPosRecord.WriteTo(output, 26);
            }
            if (NowMapId != 0) {
                output.WriteTag(32);
                output.WriteInt32(NowMapId);
            }
            if (Events.GetCount() != 0) {
                this.Events.WriteTo(output, 42);
            }
            if (UnlockArea.GetCount() != 0) {
                this.UnlockArea.WriteTo(output, 50);
            }
            if (CompleteEvents.GetCount() != 0) {
                this.CompleteEvents.WriteTo(output, 58);
            }
            if (LastUpdateTime != 0L) {
                output.WriteTag(64);
                output.WriteInt64(LastUpdateTime);
            }
        }

        /// <summary>
        /// Brackets the single nested messages with PushLimit and PopLimit here. For repeated
        /// members, the stream and the matched tag go to the container's ReadFrom.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 10: {
                        var length = input.ReadLength();
                        var oldLimit = input.PushLimit(length);
                        WorldPos.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 18: {
                        var length = input.ReadLength();
                        var oldLimit = input.PushLimit(length);
                        RoomPos.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 26: {
                        // Called once for each occurrence of tag 26 on the wire. Repeated
                        // occurrences go to the same container through successive calls.
                        WorldMapPosRecord.ReadFrom(input, 26);
                        break;
                    }
                    case 32: {
                        NowMapId = input.ReadInt32();
                        break;
                    }
                    case 42: {
                        Events.ReadFrom(input, 42);
                        break;
                    }
                    case 50: {
                        UnlockArea.ReadFrom(input, 50);
                        break;
                    }
                    case 58: {
                        CompleteEvents.ReadFrom(input, 58);
                        break;
                    }
                    case 64: {
                        // Tag 64 is field 8 with wire type 0, read as a signed int64 varint.
                        LastUpdateTime = input.ReadInt64();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Repeated containers and nested messages print through their own ToString, and the final
        /// scalar line carries the closing brace.
        /// </summary>
        public override string ToString() {
		    MessageFormat mf = new MessageFormat();
		    mf.WriteLine("{");
		    mf.Indent();
		    mf.WriteLine("WorldPos : " + this.WorldPos.ToString());
		    mf.WriteLine("RoomPos : " + this.RoomPos.ToString());
		    mf.WriteLine("WorldMapPosRecord : " + this.WorldMapPosRecord.ToString() + ",");
		    mf.WriteLine("NowMapId : " + this.NowMapId.ToString() + ",");
		    mf.WriteLine("Events : " + this.Events.ToString() + ",");
		    mf.WriteLine("UnlockArea : " + this.UnlockArea.ToString() + ",");
		    mf.WriteLine("CompleteEvents : " + this.CompleteEvents.ToString() + ",");
		    mf.WriteLine("LastUpdateTime : " + this.LastUpdateTime.ToString() + " }");
		    mf.Outdent();
		    return mf.ToString();
	    }
    } 
    /// <summary>
    /// Holds an int32 at field 1 and a bool at field 2. Done is written only when true, so false
    /// and absent read back the same.
    /// </summary>
    public struct DBTaskEXOneNode : IStructMessage<DBTaskEXOneNode>, IStructMessage {
	public static StructMessageParser<DBTaskEXOneNode> Parser = new StructMessageParser<DBTaskEXOneNode>();
        public const int SizeOf = 8;
        public int CurrVal;
        public bool Done;
        /// <summary>
        /// Returns the literal 8, matching SizeOf.
        /// </summary>
        public int StructSizeof() { return 8; }

        public string GetName() {
            return "DBTaskEXOneNode";
        }

        /// <summary>
        /// A true Done costs 2 bytes: tag 16 plus a one-byte varint. For example, CurrVal = 3 and
        /// Done = true gives 2 + 2 = 4 bytes.
        /// </summary>
        public int CalculateSize() {
            var size = 0;
            if (CurrVal != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.CurrVal);
            }
            if (Done != false) {
                size += 1 + WireFormat.ComputeBoolSize(this.Done);
            }
            return size;
        }

        /// <summary>
        /// Returns both fields to their defaults (0 and false), the values that WriteTo omits.
        /// </summary>
        public void Clear() {
            if (CurrVal != 0) {
                this.CurrVal = 0;
            }
            if (Done != false) {
                this.Done = false;
            }
        }

        public void CopyFrom(ref DBTaskEXOneNode other) {
            this.CurrVal = other.CurrVal;
            this.Done = other.Done;
        }

        public void WriteTo(CodedOutputStream output) {
            if (CurrVal != 0) {
                output.WriteTag(8);
                output.WriteInt32(CurrVal);
            }
            // Written as tag 16 (field 2, wire type 0) followed by the bool as a varint.
            if (Done != false) {
                output.WriteTag(16);
                output.WriteBool(Done);
            }
        }

        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        CurrVal = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        // ReadBool decodes the varint and treats any non-zero value as true.
                        Done = input.ReadBool();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }
        
        public override string ToString() {
		    MessageFormat mf = new MessageFormat();
		    mf.WriteLine("{");
		    mf.Indent();
		    mf.WriteLine("CurrVal : " + this.CurrVal.ToString() + ",");
		    mf.WriteLine("Done : " + this.Done.ToString() + " }");
		    mf.Outdent();
		    return mf.ToString();
	    }
    } 
    /// <summary>
    /// Holds int32 TaskId at field 1, a repeated Condition at field 2 (tag 18, wire type 2), then
    /// PickupTime and Status at fields 3 and 4 as varints.
    /// </summary>
    public struct DBTaskEXOne : IStructMessage<DBTaskEXOne>, IStructMessage {
	public static StructMessageParser<DBTaskEXOne> Parser = new StructMessageParser<DBTaskEXOne>();
        public const int SizeOf = 56;
        public int TaskId;
        public RepeatedDBTaskEXOneNode_4 Condition;
        public int PickupTime;
        public int Status;
        public int StructSizeof() { return SizeOf; }

        public string GetName() {
            return "DBTaskEXOne";
        }

        public int CalculateSize() {
            var size = 0;
            if (TaskId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.TaskId);
            }
            // Adds the container's reported size without a separate tag byte, and an empty
            // Condition contributes zero bytes.
            if (Condition.GetCount() != 0) {
                size += this.Condition.CalculateSize(18);
            }
            if (PickupTime != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.PickupTime);
            }
            if (Status != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Status);
            }
            return size;
        }

        public void Clear() {
            if (TaskId != 0) {
                this.TaskId = 0;
            }
            // Condition is emptied through its own Clear, and the other fields are zeroed.
            this.Condition.Clear();
            if (PickupTime != 0) {
                this.PickupTime = 0;
            }
            if (Status != 0) {
                this.Status = 0;
            }
        }

        public void CopyFrom(ref DBTaskEXOne other) {
            this.TaskId = other.TaskId;
            this.Condition.CopyFrom(ref other.Condition);
            this.PickupTime = other.PickupTime;
            this.Status = other.Status;
        }

        /// <summary>
        /// Writes fields 1 to 4 in order, and Condition writes its entries using the 18 passed in.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (TaskId != 0) {
                output.WriteTag(8);
                output.WriteInt32(TaskId);
            }
            if (Condition.GetCount() != 0) {
                this.Condition.WriteTo(output, 18);
            }
            if (PickupTime != 0) {
                output.WriteTag(24);
                output.WriteInt32(PickupTime);
            }
            if (Status != 0) {
                output.WriteTag(32);
                output.WriteInt32(Status);
            }
        }

        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        TaskId = input.ReadInt32();
                        break;
                    }
                    case 18: {
                        // Called once per occurrence of tag 18, so each Condition entry on the
                        // wire reaches the container in turn.
                        Condition.ReadFrom(input, 18);
                        break;
                    }
                    case 24: {
                        PickupTime = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Status = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }
        
        public override string ToString() {
		    MessageFormat mf = new MessageFormat();
		    mf.WriteLine("{");
		    mf.Indent();
		    mf.WriteLine("TaskId : " + this.TaskId.ToString() + ",");
		    mf.WriteLine("Condition : " + this.Condition.ToString() + ",");
		    mf.WriteLine("PickupTime : " + this.PickupTime.ToString() + ",");
		    mf.WriteLine("Status : " + this.Status.ToString() + " }");
		    mf.Outdent();
		    return mf.ToString();
	    }
    } 
    /// <summary>
    /// Holds two repeated members at fields 1 and 2, followed by four int32 and two int64 scalars
    /// at fields 3 to 8.
    /// </summary>
    public struct DBTaskEXData : IStructMessage<DBTaskEXData>, IStructMessage {
	public static StructMessageParser<DBTaskEXData> Parser = new StructMessageParser<DBTaskEXData>();
        public const int SizeOf = 8016;
        public RepeatedDBTaskEXOne_128 TaskList;
        public RepeatedInt_200 FinishTaskList;
        public int TaskDailyLiveness;
        public int LivenessDailyAward;
        public int TaskWeeklyLiveness;
        public int LivenessWeeklyAward;
        public long NextDailyRefreshTime;
        public long NextWeeklyRefreshTime;
        public int StructSizeof() { return SizeOf; }

        public string GetName() {
            return "DBTaskEXData";
        }

        /// <summary>
        /// For example, TaskDailyLiveness = 50 with empty lists and everything else 0 gives 1 + 1 =
        /// 2 bytes. A positive int64 of 1,000,000,000 takes 5 varint bytes plus its tag, 6 in all.
        /// </summary>
        public int CalculateSize() {
            var size = 0;
            if (TaskList.GetCount() != 0) {
                size += this.TaskList.CalculateSize(10);
            }
            if (FinishTaskList.GetCount() != 0) {
                size += this.FinishTaskList.CalculateSize(18);
            }
            if (TaskDailyLiveness != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.TaskDailyLiveness);
            }
            if (LivenessDailyAward != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.LivenessDailyAward);
            }
            if (TaskWeeklyLiveness != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.TaskWeeklyLiveness);
            }
            if (LivenessWeeklyAward != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.LivenessWeeklyAward);
            }
            if (NextDailyRefreshTime != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.NextDailyRefreshTime);
            }
            if (NextWeeklyRefreshTime != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.NextWeeklyRefreshTime);
            }
            return size;
        }

        public void Clear() {
            // Both lists are emptied through their container Clear; the six scalars are zeroed
            // below.
            this.TaskList.Clear();
            this.FinishTaskList.Clear();
            if (TaskDailyLiveness != 0) {
                this.TaskDailyLiveness = 0;
            }
            if (LivenessDailyAward != 0) {
                this.LivenessDailyAward = 0;
            }
            if (TaskWeeklyLiveness != 0) {
                this.TaskWeeklyLiveness = 0;
            }
            if (LivenessWeeklyAward != 0) {
                this.LivenessWeeklyAward = 0;
            }
            if (NextDailyRefreshTime != 0L) {
                this.NextDailyRefreshTime = 0L;
            }
            if (NextWeeklyRefreshTime != 0L) {
                this.NextWeeklyRefreshTime = 0L;
            }
        }

        public void CopyFrom(ref DBTaskEXData other) {
            this.TaskList.CopyFrom(ref other.TaskList);
            this.FinishTaskList.CopyFrom(ref other.FinishTaskList);
            this.TaskDailyLiveness = other.TaskDailyLiveness;
            this.LivenessDailyAward = other.LivenessDailyAward;
            this.TaskWeeklyLiveness = other.TaskWeeklyLiveness;
            this.LivenessWeeklyAward = other.LivenessWeeklyAward;
            this.NextDailyRefreshTime = other.NextDailyRefreshTime;
            this.NextWeeklyRefreshTime = other.NextWeeklyRefreshTime;
        }

        /// <summary>
        /// Writes the repeated members first with tags 10 and 18, then scalars with tags 24, 32, 40
        /// and 48 (int32) and 56 and 64 (int64). All scalar tags use wire type 0.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (TaskList.GetCount() != 0) {
                this.TaskList.WriteTo(output, 10);
            }
            if (FinishTaskList.GetCount() != 0) {
                this.FinishTaskList.WriteTo(output, 18);
            }
            if (TaskDailyLiveness != 0) {
                output.WriteTag(24);
                output.WriteInt32(TaskDailyLiveness);
            }
            if (LivenessDailyAward != 0) {
                output.WriteTag(32);
                output.WriteInt32(LivenessDailyAward);
            }
            if (TaskWeeklyLiveness != 0) {
                output.WriteTag(40);
                output.WriteInt32(TaskWeeklyLiveness);
            }
            if (LivenessWeeklyAward != 0) {
                output.WriteTag(48);
                output.WriteInt32(LivenessWeeklyAward);
            }
            if (NextDailyRefreshTime != 0L) {
                output.WriteTag(56);
                output.WriteInt64(NextDailyRefreshTime);
            }
            if (NextWeeklyRefreshTime != 0L) {
                output.WriteTag(64);
                output.WriteInt64(NextWeeklyRefreshTime);
            }
        }

        /// <summary>
        /// Matches the same eight tags WriteTo emits. The list cases hand the stream to the
        /// containers, and the others read one varint each, with later duplicates overwriting
        /// earlier ones.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 10: {
                        TaskList.ReadFrom(input, 10);
                        break;
                    }
                    case 18: {
                        FinishTaskList.ReadFrom(input, 18);
                        break;
                    }
                    case 24: {
                        TaskDailyLiveness = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        LivenessDailyAward = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        TaskWeeklyLiveness = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        LivenessWeeklyAward = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        NextDailyRefreshTime = input.ReadInt64();
                        break;
                    }
                    case 64: {
                        NextWeeklyRefreshTime = input.ReadInt64();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }
        
        public override string ToString() {
		    MessageFormat mf = new MessageFormat();
		    mf.WriteLine("{");
		    mf.Indent();
		    mf.WriteLine("TaskList : " + this.TaskList.ToString() + ",");
		    mf.WriteLine("FinishTaskList : " + this.FinishTaskList.ToString() + ",");
		    mf.WriteLine("TaskDailyLiveness : " + this.TaskDailyLiveness.ToString() + ",");
		    mf.WriteLine("LivenessDailyAward : " + this.LivenessDailyAward.ToString() + ",");
		    mf.WriteLine("TaskWeeklyLiveness : " + this.TaskWeeklyLiveness.ToString() + ",");
		    mf.WriteLine("LivenessWeeklyAward : " + this.LivenessWeeklyAward.ToString() + ",");
		    mf.WriteLine("NextDailyRefreshTime : " + this.NextDailyRefreshTime.ToString() + ",");
		    mf.WriteLine("NextWeeklyRefreshTime : " + this.NextWeeklyRefreshTime.ToString() + " }");
		    mf.Outdent();
		    return mf.ToString();
	    }
    } 
    /// <summary>
    /// Holds an int64 at field 1 and an int32 at field 2, both varint.
    /// </summary>
    public struct DBDoRateData : IStructMessage<DBDoRateData>, IStructMessage {
	public static StructMessageParser<DBDoRateData> Parser = new StructMessageParser<DBDoRateData>();
        /// <summary>
        /// Fixed constant returned by StructSizeof.
        /// </summary>
        public const int SizeOf = 16;
        public long LastRateTime;
        public int LastRateStar;
        public int StructSizeof() { return SizeOf; }

        public string GetName() {
            return "DBDoRateData";
        }

        /// <summary>
        /// For example, LastRateTime = 0 and LastRateStar = 5 gives 2 bytes. When both are zero the
        /// result is 0 and nothing is written.
        /// </summary>
        public int CalculateSize() {
            var size = 0;
            if (LastRateTime != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.LastRateTime);
            }
            if (LastRateStar != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.LastRateStar);
            }
            return size;
        }

        public void Clear() {
            if (LastRateTime != 0L) {
                this.LastRateTime = 0L;
            }
            if (LastRateStar != 0) {
                this.LastRateStar = 0;
            }
        }

        public void CopyFrom(ref DBDoRateData other) {
            this.LastRateTime = other.LastRateTime;
            this.LastRateStar = other.LastRateStar;
        }

        /// <summary>
        /// Tag 8 is field 1 and tag 16 is field 2, both wire type 0, matching the cases in
        /// ReadFrom.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (LastRateTime != 0L) {
                output.WriteTag(8);
                output.WriteInt64(LastRateTime);
            }
            if (LastRateStar != 0) {
                output.WriteTag(16);
                output.WriteInt32(LastRateStar);
            }
        }

        /// <summary>
        /// A stream that holds nothing, or only unknown tags, leaves both fields as they were.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        LastRateTime = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        LastRateStar = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Prints both fields on separate lines, and the closing brace follows LastRateStar.
        /// </summary>
        public override string ToString() {
		    MessageFormat mf = new MessageFormat();
		    mf.WriteLine("{");
		    mf.Indent();
		    mf.WriteLine("LastRateTime : " + this.LastRateTime.ToString() + ",");
		    mf.WriteLine("LastRateStar : " + this.LastRateStar.ToString() + " }");
		    mf.Outdent();
		    return mf.ToString();
	    }
    } 
}
