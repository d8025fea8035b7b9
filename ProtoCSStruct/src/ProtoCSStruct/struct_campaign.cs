/*
 * Defines value-type records that encode and decode themselves in the protobuf wire format through
 * CodedOutputStream and CodedInputStream. In every type, CalculateSize applies the same zero and
 * empty tests as WriteTo. A parent therefore writes a nested struct's CalculateSize result as its
 * length prefix and then calls that struct's WriteTo, so the two methods must stay in step.
 * ReadFrom loops over tags until the input or a pushed limit ends, reads each nested message
 * inside a limit it pushes and pops, and skips tags it does not recognise. Clear and CopyFrom work
 * field by field in place, and CampaignHistoryLayer embeds a whole CampaignRoomOne inline.
 */
using System;





namespace ProtoCSStruct {
    /// <summary>
    /// Room record using field numbers 1, 2, 4, 5, 6, 7, 8 and 9. Each tag is the field number
    /// shifted left three bits ORed with the wire type, so RoomIndex (field 7, varint) becomes 56
    /// and StartTile (field 5, length-delimited) becomes 42.
    /// </summary>
    public struct CampaignRoomOne : IStructMessage<CampaignRoomOne> {



        /// <summary>
        /// SizeOf and StructSizeof return the same literal and are not derived from each other, so
        /// a change to one must be copied to the other by hand.
        /// </summary>
        public const int SizeOf = 4216;

        public int StructSizeof() { return 4216; }



        /// <summary>
        /// Static, so one parser object is shared by all CampaignRoomOne values, not created per
        /// instance.
        /// </summary>
        public static StructMessageParser<ProtoCSStruct.CampaignRoomOne> Parser = new StructMessageParser<ProtoCSStruct.CampaignRoomOne>();

        public string GetName() { return "CampaignRoomOne"; }



        /// <summary>
        /// The collection receives its tag (10: field 1, length-delimited) from this struct's
        /// methods and writes its own tags and lengths; it is sent only when GetCount is nonzero.
        /// </summary>
        public RepeatedDungeonEventOne_128 Events;

        public int Type;

        public int RoomId;

        /// <summary>
        /// StartTile and Size are Postion values stored inline, not references. Each is left off
        /// the wire whenever its own CalculateSize is 0.
        /// </summary>
        public Postion StartTile;

        public Postion Size;

        public int RoomIndex;

        public RepeatedInt_8 MainMap;

        public RepeatedInt_8 SubMap;





        /// <summary>
        /// Adds each field's encoded cost in the order WriteTo emits it. The total becomes the
        /// length prefix a parent writes, so any field added to WriteTo but not here gives a wrong
        /// prefix, and the reader then throws TruncatedMessage or misreads the bytes that follow.
        /// </summary>
        public int CalculateSize()

        {

            int size = 0;

            {

                if (this.Events.GetCount() != 0)

                {

                    size += this.Events.CalculateSize(0xa);

                }

            }

            {

                if (this.Type != 0)

                {

                    // Costs one tag byte, since field numbers below 16 fit one tag byte, plus the
                    // value's varint. Type = 5 gives 2 bytes, Type = 300 gives 3, and a negative
                    // Type gives 11, because protobuf sign-extends a negative int32 to a 10-byte
                    // varint.
                    size += 1 + WireFormat.ComputeInt32Size(this.Type);

                }

            }

            {

                if (this.RoomId != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.RoomId);

                }

            }

            {

                // Sizes the nested value twice, once to test presence and once to use it. The cost
                // is tag byte plus length varint plus body, so a 4-byte Postion body adds 1 + 1 +
                // 4 = 6.
                if (this.StartTile.CalculateSize() != 0)

                {

                    int subSize = this.StartTile.CalculateSize();

                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);

                }

            }

            {

                if (this.Size.CalculateSize() != 0)

                {

                    int subSize = this.Size.CalculateSize();

                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);

                }

            }

            {

                if (this.RoomIndex != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.RoomIndex);

                }

            }

            {

                if (this.MainMap.GetCount() != 0)

                {

                    size += this.MainMap.CalculateSize(0x42);

                }

            }

            {

                if (this.SubMap.GetCount() != 0)

                {

                    size += this.SubMap.CalculateSize(0x4a);

                }

            }

            return size;

        }



        /// <summary>
        /// Sets every field back to its default in place. The guarded ints end at zero whether or
        /// not the test passes. Calling Clear on StartTile, Size and the collections changes this
        /// struct's own fields, because they are fields and not copies.
        /// </summary>
        public void Clear()

        {

            this.Events.Clear();

            if (this.Type != 0)

            {

                this.Type = 0;

            }

            if (this.RoomId != 0)

            {

                this.RoomId = 0;

            }

            this.StartTile.Clear();

            this.Size.Clear();

            if (this.RoomIndex != 0)

            {

                this.RoomIndex = 0;

            }

            this.MainMap.Clear();

            this.SubMap.Clear();

        }

        /// <summary>
        /// Taking other by ref avoids copying a 4216-SizeOf struct onto the stack. Every member is
        /// overwritten, zero and empty ones included, so no value from before the call remains.
        /// </summary>
        public void CopyFrom(ref ProtoCSStruct.CampaignRoomOne other)

        {

            this.Events.CopyFrom(ref other.Events);

            this.Type = other.Type;

            this.RoomId = other.RoomId;

            this.StartTile.CopyFrom(ref other.StartTile);

            this.Size.CopyFrom(ref other.Size);

            this.RoomIndex = other.RoomIndex;

            this.MainMap.CopyFrom(ref other.MainMap);

            this.SubMap.CopyFrom(ref other.SubMap);

        }

        /// <summary>
        /// Emits fields in ascending field-number order with the same presence tests as
        /// CalculateSize. A zero int or empty collection writes no bytes, and a reader then sees
        /// that field as absent.
        /// </summary>
        public void WriteTo(CodedOutputStream output)

        {

            if (Events.GetCount() != 0)

            {

                Events.WriteTo(output, 10);

            }

            if (Type != 0)

            {

                output.WriteTag(16);

                output.WriteInt32(Type);

            }

            if (RoomId != 0)

            {

                output.WriteTag(32);

                output.WriteInt32(RoomId);

            }

            // Tag, then length, then body. The length has to come before the body because the
            // reader pushes it as a limit before it parses the nested bytes.
            if (StartTile.CalculateSize() != 0)

            {

                output.WriteTag(42);

                int subSize = StartTile.CalculateSize();

                output.WriteLength(subSize);

                StartTile.WriteTo(output);

            }

            if (Size.CalculateSize() != 0)

            {

                output.WriteTag(50);

                int subSize = Size.CalculateSize();

                output.WriteLength(subSize);

                Size.WriteTo(output);

            }

            if (RoomIndex != 0)

            {

                output.WriteTag(56);

                output.WriteInt32(RoomIndex);

            }

            if (MainMap.GetCount() != 0)

            {

                MainMap.WriteTo(output, 66);

            }

            if (SubMap.GetCount() != 0)

            {

                SubMap.WriteTo(output, 74);

            }

        }

        /// <summary>
        /// Reads until ReadTag returns 0, which happens at the end of the input or at a limit a
        /// parent pushed. Fields are not reset first, so a field missing from the input keeps its
        /// earlier value. Read into a cleared struct to get only the encoded values. A scalar tag
        /// seen twice keeps the last value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)

        {

            uint tag;

            while ((tag = input.ReadTag()) != 0)

            {

                switch (tag)

                {

                    // The collection parses the bytes that follow tag 10. Each later tag 10 in the
                    // stream comes back through this case, handled by the same collection.
                    case 10:

                        {

                            Events.ReadFrom(input, 10);

                            continue;

                        }

                    case 16:

                        {

                            Type = input.ReadInt32();

                            continue;

                        }

                    case 32:

                        {

                            RoomId = input.ReadInt32();

                            continue;

                        }

                    case 42:

                        {

                            // Pushing the decoded length makes StartTile.ReadFrom's ReadTag loop
                            // stop at the end of the nested bytes instead of going on into this
                            // room's later fields.
                            int length = input.ReadLength();

                            int oldLimit = input.PushLimit(length);

                            StartTile.ReadFrom(input);

                            // Verifies that the nested loop ended by running into its limit and
                            // not on some other tag.
                            input.CheckReadEndOfStreamTag();

                            // Check that we've read exactly as much data as expected.

                            if (!input.ReachedLimit) {

                              throw InvalidProtocolBufferException.TruncatedMessage();

                            }

                            // Restores the room's own limit only after both checks pass. Without
                            // this call, the outer loop would keep running under the nested limit
                            // and stop reading early.
                            input.PopLimit(oldLimit);

                            continue;

                        }

                    case 50:

                        {

                            int length = input.ReadLength();

                            int oldLimit = input.PushLimit(length);

                            Size.ReadFrom(input);

                            input.CheckReadEndOfStreamTag();

                            // Check that we've read exactly as much data as expected.

                            if (!input.ReachedLimit) {

                              throw InvalidProtocolBufferException.TruncatedMessage();

                            }

                            input.PopLimit(oldLimit);

                            continue;

                        }

                    case 56:

                        {

                            RoomIndex = input.ReadInt32();

                            continue;

                        }

                    case 66:

                        {

                            MainMap.ReadFrom(input, 66);

                            continue;

                        }

                    case 74:

                        {

                            SubMap.ReadFrom(input, 74);

                            continue;

                        }

                }



                // Reached only when no case matches, because every case ends in continue. This
                // covers unknown field numbers and also a known number sent with another wire
                // type: tag 8 (field 1 as varint) is skipped here and never goes into Events.
                input.SkipLastField();

            }

        }



        /// <summary>
        /// Builds indented multi-line text. The opening brace gets its own line, each field gets
        /// one line, and the closing brace is added to the SubMap line. The nested Postion lines
        /// are written without a trailing comma.
        /// </summary>
        public override string ToString() {

            MessageFormat _s = new MessageFormat();

            _s.WriteLine("{");

            _s.Indent();



            _s.WriteLine("Events : " + Events.ToString() + ",");

            _s.WriteLine("Type : " + Type.ToString() + ",");

            _s.WriteLine("RoomId : " + RoomId.ToString() + ",");

            _s.WriteLine("StartTile : " + StartTile.ToString());

            _s.WriteLine("Size : " + Size.ToString());

            _s.WriteLine("RoomIndex : " + RoomIndex.ToString() + ",");

            _s.WriteLine("MainMap : " + MainMap.ToString() + ",");

            _s.WriteLine("SubMap : " + SubMap.ToString() + " }");



            _s.Outdent();

            return _s.ToString();

        }





        }

    }



namespace ProtoCSStruct {





    /// <summary>
    /// Layer record holding one CampaignRoomOne inline, not a collection, plus three ints. It uses
    /// field numbers 1, 3, 4 and 5, so the tags are 10, 24, 32 and 40.
    /// </summary>
    public struct CampaignHistoryLayer : IStructMessage<CampaignHistoryLayer> {



        public const int SizeOf = 4232;

        public int StructSizeof() { return 4232; }



        public static StructMessageParser<ProtoCSStruct.CampaignHistoryLayer> Parser = new StructMessageParser<ProtoCSStruct.CampaignHistoryLayer>();

        public string GetName() { return "CampaignHistoryLayer"; }



        public CampaignRoomOne Rooms;

        public int LayerId;

        public int Width;

        public int Depth;





        /// <summary>
        /// Cost follows CampaignRoomOne.CalculateSize, which walks every room field. The room is
        /// sized twice here and twice more in WriteTo.
        /// </summary>
        public int CalculateSize()

        {

            int size = 0;

            {

                if (this.Rooms.CalculateSize() != 0)

                {

                    int subSize = this.Rooms.CalculateSize();

                    // A room whose only nonzero field is RoomId = 7 sizes to 2 (tag 32 plus one
                    // varint byte). The layer then adds a tag byte and a length byte, for 4 in
                    // total.
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);

                }

            }

            {

                if (this.LayerId != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.LayerId);

                }

            }

            {

                if (this.Width != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.Width);

                }

            }

            {

                if (this.Depth != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.Depth);

                }

            }

            return size;

        }



        /// <summary>
        /// Rooms.Clear resets the whole embedded room in place, including its collections and
        /// nested positions.
        /// </summary>
        public void Clear()

        {

            this.Rooms.Clear();

            if (this.LayerId != 0)

            {

                this.LayerId = 0;

            }

            if (this.Width != 0)

            {

                this.Width = 0;

            }

            if (this.Depth != 0)

            {

                this.Depth = 0;

            }

        }

        /// <summary>
        /// Copies the embedded room through its own CopyFrom, so its collections are filled member
        /// by member instead of the 4216-SizeOf room being assigned whole.
        /// </summary>
        public void CopyFrom(ref ProtoCSStruct.CampaignHistoryLayer other)

        {

            this.Rooms.CopyFrom(ref other.Rooms);

            this.LayerId = other.LayerId;

            this.Width = other.Width;

            this.Depth = other.Depth;

        }

        /// <summary>
        /// A room with every field zero or empty sizes to 0 and is omitted entirely. A reader of
        /// that output leaves its own Rooms as it was.
        /// </summary>
        public void WriteTo(CodedOutputStream output)

        {

            if (Rooms.CalculateSize() != 0)

            {

                output.WriteTag(10);

                int subSize = Rooms.CalculateSize();

                output.WriteLength(subSize);

                Rooms.WriteTo(output);

            }

            if (LayerId != 0)

            {

                output.WriteTag(24);

                output.WriteInt32(LayerId);

            }

            if (Width != 0)

            {

                output.WriteTag(32);

                output.WriteInt32(Width);

            }

            if (Depth != 0)

            {

                output.WriteTag(40);

                output.WriteInt32(Depth);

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

                            // Decodes the room inside a pushed limit. The room's ReadFrom
                            // therefore stops at the end of the room's bytes, and LayerId, Width
                            // and Depth that follow are read by this loop.
                            int length = input.ReadLength();

                            int oldLimit = input.PushLimit(length);

                            Rooms.ReadFrom(input);

                            input.CheckReadEndOfStreamTag();

                            // Check that we've read exactly as much data as expected.

                            if (!input.ReachedLimit) {

                              throw InvalidProtocolBufferException.TruncatedMessage();

                            }

                            input.PopLimit(oldLimit);

                            continue;

                        }

                    case 24:

                        {

                            LayerId = input.ReadInt32();

                            continue;

                        }

                    case 32:

                        {

                            Width = input.ReadInt32();

                            continue;

                        }

                    case 40:

                        {

                            Depth = input.ReadInt32();

                            continue;

                        }

                }



                // Tags this layer has no case for are skipped here. Tag 16 (field 2 as varint),
                // for example, is passed over and stored in no field.
                input.SkipLastField();

            }

        }



        /// <summary>
        /// Puts the room's own multi-line text after "Rooms : ", so the nested braces appear inside
        /// this struct's braces.
        /// </summary>
        public override string ToString() {

            MessageFormat _s = new MessageFormat();

            _s.WriteLine("{");

            _s.Indent();



            _s.WriteLine("Rooms : " + Rooms.ToString());

            _s.WriteLine("LayerId : " + LayerId.ToString() + ",");

            _s.WriteLine("Width : " + Width.ToString() + ",");

            _s.WriteLine("Depth : " + Depth.ToString() + " }");



            _s.Outdent();

            return _s.ToString();

        }





        }

    }



namespace ProtoCSStruct {





    /// <summary>
    /// Finish record with LayerId as field 1 (tag 8) and two integer collections as fields 2 and 3.
    /// Both collections use wire type 2 (length-delimited), giving tags 18 and 26.
    /// </summary>
    public struct CampaignHistoryFinishOne : IStructMessage<CampaignHistoryFinishOne> {



        public const int SizeOf = 160;

        public int StructSizeof() { return 160; }



        public static StructMessageParser<ProtoCSStruct.CampaignHistoryFinishOne> Parser = new StructMessageParser<ProtoCSStruct.CampaignHistoryFinishOne>();

        public string GetName() { return "CampaignHistoryFinishOne"; }



        public int LayerId;

        public RepeatedInt_32 EventId;

        public RepeatedInt_2 AllTreasure;





        /// <summary>
        /// 0x12 and 0x1a are 18 and 26, the tags WriteTo passes in decimal. The sizing and writing
        /// tags must match, or the computed length disagrees with the bytes written.
        /// </summary>
        public int CalculateSize()

        {

            int size = 0;

            {

                if (this.LayerId != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.LayerId);

                }

            }

            {

                if (this.EventId.GetCount() != 0)

                {

                    // A collection's cost comes wholly from its own CalculateSize, which receives
                    // the tag; no separate tag byte is added here, unlike the scalar fields.
                    size += this.EventId.CalculateSize(0x12);

                }

            }

            {

                if (this.AllTreasure.GetCount() != 0)

                {

                    size += this.AllTreasure.CalculateSize(0x1a);

                }

            }

            return size;

        }



        /// <summary>
        /// Resets LayerId and empties both collections in place.
        /// </summary>
        public void Clear()

        {

            if (this.LayerId != 0)

            {

                this.LayerId = 0;

            }

            this.EventId.Clear();

            this.AllTreasure.Clear();

        }

        /// <summary>
        /// Overwrites LayerId and refills both collections from other; nothing left over from the
        /// old EventId or AllTreasure remains.
        /// </summary>
        public void CopyFrom(ref ProtoCSStruct.CampaignHistoryFinishOne other)

        {

            this.LayerId = other.LayerId;

            this.EventId.CopyFrom(ref other.EventId);

            this.AllTreasure.CopyFrom(ref other.AllTreasure);

        }

        /// <summary>
        /// LayerId = 0 with empty collections writes nothing, which matches CalculateSize returning
        /// 0 for that state.
        /// </summary>
        public void WriteTo(CodedOutputStream output)

        {

            if (LayerId != 0)

            {

                output.WriteTag(8);

                output.WriteInt32(LayerId);

            }

            if (EventId.GetCount() != 0)

            {

                EventId.WriteTo(output, 18);

            }

            if (AllTreasure.GetCount() != 0)

            {

                AllTreasure.WriteTo(output, 26);

            }

        }

        /// <summary>
        /// Only tags 8, 18 and 26 are read. EventId sent as plain varints would carry tag 16 (field
        /// 2, wire type 0), which matches no case and is skipped.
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

                            LayerId = input.ReadInt32();

                            continue;

                        }

                    case 18:

                        {

                            EventId.ReadFrom(input, 18);

                            continue;

                        }

                    case 26:

                        {

                            AllTreasure.ReadFrom(input, 26);

                            continue;

                        }

                }



                input.SkipLastField();

            }

        }



        /// <summary>
        /// Output order is LayerId, EventId, AllTreasure, and the closing brace goes on the
        /// AllTreasure line.
        /// </summary>
        public override string ToString() {

            MessageFormat _s = new MessageFormat();

            _s.WriteLine("{");

            _s.Indent();



            _s.WriteLine("LayerId : " + LayerId.ToString() + ",");

            _s.WriteLine("EventId : " + EventId.ToString() + ",");

            _s.WriteLine("AllTreasure : " + AllTreasure.ToString() + " }");



            _s.Outdent();

            return _s.ToString();

        }





        }

    }



namespace ProtoCSStruct {





    /// <summary>
    /// Smallest record here: three varint ints as fields 1 to 3, tags 8, 16 and 24. With all three
    /// zero, CalculateSize is 0 and WriteTo emits no bytes.
    /// </summary>
    public struct CampaignEventStatOne : IStructMessage<CampaignEventStatOne> {



        public const int SizeOf = 16;

        public int StructSizeof() { return 16; }



        public static StructMessageParser<ProtoCSStruct.CampaignEventStatOne> Parser = new StructMessageParser<ProtoCSStruct.CampaignEventStatOne>();

        public string GetName() { return "CampaignEventStatOne"; }



        public int EventId;

        public int Stat;

        public int Tili;





        /// <summary>
        /// EventId = 1001, Stat = 2, Tili = 0 gives 3 + 2 + 0 = 5. 1001 needs two varint bytes
        /// because it is at least 128, plus one tag byte, and Tili is skipped because it is zero.
        /// </summary>
        public int CalculateSize() {

                int size = 0;

                {

                    if (this.EventId != 0) {

                        size += 1 + WireFormat.ComputeInt32Size(this.EventId);

                    }

                }

                {

                    if (this.Stat != 0) {

                        size += 1 + WireFormat.ComputeInt32Size(this.Stat);

                    }

                }

                {

                    if (this.Tili != 0) {

                        size += 1 + WireFormat.ComputeInt32Size(this.Tili);

                    }

                }

                return size;

        }



        /// <summary>
        /// Each int ends at zero. Nothing here is nested, so clearing is three field resets.
        /// </summary>
        public void Clear()

        {

            if (this.EventId != 0) {

                    this.EventId = 0;

                }

            if (this.Stat != 0) {

                    this.Stat = 0;

                }

            if (this.Tili != 0) {

                    this.Tili = 0;

                }

        }

        /// <summary>
        /// Plain field copies. The ref parameter only avoids passing other by value.
        /// </summary>
        public void CopyFrom(ref ProtoCSStruct.CampaignEventStatOne other)

        {

            this.EventId = other.EventId;

            this.Stat = other.Stat;

            this.Tili = other.Tili;

        }

        /// <summary>
        /// Writes in tag order 8, 16, 24, and only for nonzero values, matching CalculateSize one
        /// for one.
        /// </summary>
        public void WriteTo(CodedOutputStream output)

        {

            if (EventId != 0)

            {

                output.WriteTag(8);

                output.WriteInt32(EventId);

            }

            if (Stat != 0)

            {

                output.WriteTag(16);

                output.WriteInt32(Stat);

            }

            if (Tili != 0)

            {

                output.WriteTag(24);

                output.WriteInt32(Tili);

            }

        }

        /// <summary>
        /// Each case overwrites its field, so a stream holding tag 16 twice leaves Stat set to the
        /// second value.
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

                            EventId = input.ReadInt32();

                            continue;

                        }

                    case 16:

                        {

                            Stat = input.ReadInt32();

                            continue;

                        }

                    case 24:

                        {

                            Tili = input.ReadInt32();

                            continue;

                        }

                }



                // Unmatched tags, such as 10 (field 1 as length-delimited), are skipped instead of
                // read into EventId.
                input.SkipLastField();

            }

        }



        /// <summary>
        /// Same layout as the other records: brace line, one line per field, and the closing brace
        /// joined to the Tili line.
        /// </summary>
        public override string ToString() {

             MessageFormat _s = new MessageFormat();

             _s.WriteLine("{");

             _s.Indent();



             _s.WriteLine("EventId : " + EventId.ToString() + ",");

             _s.WriteLine("Stat : " + Stat.ToString() + ",");

             _s.WriteLine("Tili : " + Tili.ToString() + " }");



            _s.Outdent();

            return _s.ToString();

        }





        }

    }



namespace ProtoCSStruct {





    /// <summary>
    /// Stats record with six fields. CampType, Round, MyTili, MyStat and RoundStat are varints with
    /// tags 8, 24, 32, 40 and 48, and the Stats collection is field 2 under length-delimited tag
    /// 18.
    /// </summary>
    public struct CampaignStat : IStructMessage<CampaignStat> {



        public const int SizeOf = 544;

        public int StructSizeof() { return 544; }



        public static StructMessageParser<ProtoCSStruct.CampaignStat> Parser = new StructMessageParser<ProtoCSStruct.CampaignStat>();

        public string GetName() { return "CampaignStat"; }



        public int CampType;

        public RepeatedCampaignEventStatOne_32 Stats;

        public int Round;

        public int MyTili;

        public int MyStat;

        public int RoundStat;





        /// <summary>
        /// CampType = 1 and Round = 3 with an empty Stats and other fields zero gives 2 + 2 = 4
        /// bytes. Each small positive int costs one tag byte and one varint byte.
        /// </summary>
        public int CalculateSize()

        {

            int size = 0;

            {

                if (this.CampType != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.CampType);

                }

            }

            {

                if (this.Stats.GetCount() != 0)

                {

                    size += this.Stats.CalculateSize(0x12);

                }

            }

            {

                if (this.Round != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.Round);

                }

            }

            {

                if (this.MyTili != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.MyTili);

                }

            }

            {

                if (this.MyStat != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.MyStat);

                }

            }

            {

                if (this.RoundStat != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.RoundStat);

                }

            }

            return size;

        }



        /// <summary>
        /// Empties Stats in place and zeroes the five ints. The guarded resets give the same result
        /// as plain assignment.
        /// </summary>
        public void Clear()

        {

            if (this.CampType != 0)

            {

                this.CampType = 0;

            }

            this.Stats.Clear();

            if (this.Round != 0)

            {

                this.Round = 0;

            }

            if (this.MyTili != 0)

            {

                this.MyTili = 0;

            }

            if (this.MyStat != 0)

            {

                this.MyStat = 0;

            }

            if (this.RoundStat != 0)

            {

                this.RoundStat = 0;

            }

        }

        /// <summary>
        /// Overwrites all six fields. Stats is refilled through its own CopyFrom instead of by
        /// struct assignment.
        /// </summary>
        public void CopyFrom(ref ProtoCSStruct.CampaignStat other)

        {

            this.CampType = other.CampType;

            this.Stats.CopyFrom(ref other.Stats);

            this.Round = other.Round;

            this.MyTili = other.MyTili;

            this.MyStat = other.MyStat;

            this.RoundStat = other.RoundStat;

        }

        /// <summary>
        /// The tag order 8, 18, 24, 32, 40, 48 matches CalculateSize field for field, so a parent's
        /// length prefix equals the bytes actually written.
        /// </summary>
        public void WriteTo(CodedOutputStream output)

        {

            if (CampType != 0)

            {

                output.WriteTag(8);

                output.WriteInt32(CampType);

            }

            if (Stats.GetCount() != 0)

            {

                Stats.WriteTo(output, 18);

            }

            if (Round != 0)

            {

                output.WriteTag(24);

                output.WriteInt32(Round);

            }

            if (MyTili != 0)

            {

                output.WriteTag(32);

                output.WriteInt32(MyTili);

            }

            if (MyStat != 0)

            {

                output.WriteTag(40);

                output.WriteInt32(MyStat);

            }

            if (RoundStat != 0)

            {

                output.WriteTag(48);

                output.WriteInt32(RoundStat);

            }

        }

        /// <summary>
        /// Stats gets every tag 18 occurrence. The five ints keep their earlier values if their
        /// tags are absent.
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

                            CampType = input.ReadInt32();

                            continue;

                        }

                    case 18:

                        {

                            Stats.ReadFrom(input, 18);

                            continue;

                        }

                    case 24:

                        {

                            Round = input.ReadInt32();

                            continue;

                        }

                    case 32:

                        {

                            MyTili = input.ReadInt32();

                            continue;

                        }

                    case 40:

                        {

                            MyStat = input.ReadInt32();

                            continue;

                        }

                    case 48:

                        {

                            RoundStat = input.ReadInt32();

                            continue;

                        }

                }



                // A tag 16 (field 2 as varint) matches no case and is skipped, leaving Stats
                // unchanged.
                input.SkipLastField();

            }

        }



        /// <summary>
        /// Stats text is placed inline after its label. The RoundStat line ends the block with the
        /// closing brace.
        /// </summary>
        public override string ToString() {

            MessageFormat _s = new MessageFormat();

            _s.WriteLine("{");

            _s.Indent();



            _s.WriteLine("CampType : " + CampType.ToString() + ",");

            _s.WriteLine("Stats : " + Stats.ToString() + ",");

            _s.WriteLine("Round : " + Round.ToString() + ",");

            _s.WriteLine("MyTili : " + MyTili.ToString() + ",");

            _s.WriteLine("MyStat : " + MyStat.ToString() + ",");

            _s.WriteLine("RoundStat : " + RoundStat.ToString() + " }");



            _s.Outdent();

            return _s.ToString();

        }





        }

    }



namespace ProtoCSStruct {





    /// <summary>
    /// Event base record. LayerId, RoomId, EventId, Direction and Index are varints with tags 8,
    /// 16, 32, 40 and 48, and Pos is an inline Postion under tag 26 (field 3, length-delimited).
    /// </summary>
    public struct DungeonEventOneBaseInfo : IStructMessage<DungeonEventOneBaseInfo> {



        public const int SizeOf = 32;

        public int StructSizeof() { return 32; }



        public static StructMessageParser<ProtoCSStruct.DungeonEventOneBaseInfo> Parser = new StructMessageParser<ProtoCSStruct.DungeonEventOneBaseInfo>();

        public string GetName() { return "DungeonEventOneBaseInfo"; }



        public int LayerId;

        public int RoomId;

        public Postion Pos;

        public int EventId;

        public int Direction;

        public int Index;





        /// <summary>
        /// Sums the five varint ints at one tag byte plus varint each, and adds Pos's tag, length
        /// prefix and body when Pos is non-empty.
        /// </summary>
        public int CalculateSize()

        {

            int size = 0;

            {

                if (this.LayerId != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.LayerId);

                }

            }

            {

                if (this.RoomId != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.RoomId);

                }

            }

            {

                // A Postion whose own CalculateSize is 0 adds nothing. One with a 3-byte body adds
                // 1 + 1 + 3 = 5.
                if (this.Pos.CalculateSize() != 0)

                {

                    int subSize = this.Pos.CalculateSize();

                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);

                }

            }

            {

                if (this.EventId != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.EventId);

                }

            }

            {

                if (this.Direction != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.Direction);

                }

            }

            {

                if (this.Index != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.Index);

                }

            }

            return size;

        }



        /// <summary>
        /// Pos.Clear resets the inline position in place, and the five ints end at zero.
        /// </summary>
        public void Clear()

        {

            if (this.LayerId != 0)

            {

                this.LayerId = 0;

            }

            if (this.RoomId != 0)

            {

                this.RoomId = 0;

            }

            this.Pos.Clear();

            if (this.EventId != 0)

            {

                this.EventId = 0;

            }

            if (this.Direction != 0)

            {

                this.Direction = 0;

            }

            if (this.Index != 0)

            {

                this.Index = 0;

            }

        }

        /// <summary>
        /// Pos is copied through its own CopyFrom, and the five ints are copied directly.
        /// </summary>
        public void CopyFrom(ref ProtoCSStruct.DungeonEventOneBaseInfo other)

        {

            this.LayerId = other.LayerId;

            this.RoomId = other.RoomId;

            this.Pos.CopyFrom(ref other.Pos);

            this.EventId = other.EventId;

            this.Direction = other.Direction;

            this.Index = other.Index;

        }

        public void WriteTo(CodedOutputStream output)

        {

            if (LayerId != 0)

            {

                output.WriteTag(8);

                output.WriteInt32(LayerId);

            }

            if (RoomId != 0)

            {

                output.WriteTag(16);

                output.WriteInt32(RoomId);

            }

            // Pos's size is computed before its body is written, so the length prefix comes first.
            // An empty Pos writes neither tag 26 nor a length.
            if (Pos.CalculateSize() != 0)

            {

                output.WriteTag(26);

                int subSize = Pos.CalculateSize();

                output.WriteLength(subSize);

                Pos.WriteTo(output);

            }

            if (EventId != 0)

            {

                output.WriteTag(32);

                output.WriteInt32(EventId);

            }

            if (Direction != 0)

            {

                output.WriteTag(40);

                output.WriteInt32(Direction);

            }

            if (Index != 0)

            {

                output.WriteTag(48);

                output.WriteInt32(Index);

            }

        }

        /// <summary>
        /// Reads varint fields directly. Only tag 26 pushes a limit, because it is the only nested
        /// message here.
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

                            LayerId = input.ReadInt32();

                            continue;

                        }

                    case 16:

                        {

                            RoomId = input.ReadInt32();

                            continue;

                        }

                    case 26:

                        {

                            // The limit restricts Pos.ReadFrom to its own bytes. The checks and
                            // PopLimit then return control to this loop for EventId, Direction and
                            // Index.
                            int length = input.ReadLength();

                            int oldLimit = input.PushLimit(length);

                            Pos.ReadFrom(input);

                            input.CheckReadEndOfStreamTag();

                            // Check that we've read exactly as much data as expected.

                            if (!input.ReachedLimit) {

                              throw InvalidProtocolBufferException.TruncatedMessage();

                            }

                            input.PopLimit(oldLimit);

                            continue;

                        }

                    case 32:

                        {

                            EventId = input.ReadInt32();

                            continue;

                        }

                    case 40:

                        {

                            Direction = input.ReadInt32();

                            continue;

                        }

                    case 48:

                        {

                            Index = input.ReadInt32();

                            continue;

                        }

                }



                // A known field number sent with another wire type ends up here too. Tag 24 (field
                // 3 as varint), for example, is skipped and not read into Pos.
                input.SkipLastField();

            }

        }



        /// <summary>
        /// The Pos line is written without a trailing comma, like the other nested-message lines in
        /// this document.
        /// </summary>
        public override string ToString() {

            MessageFormat _s = new MessageFormat();

            _s.WriteLine("{");

            _s.Indent();



            _s.WriteLine("LayerId : " + LayerId.ToString() + ",");

            _s.WriteLine("RoomId : " + RoomId.ToString() + ",");

            _s.WriteLine("Pos : " + Pos.ToString());

            _s.WriteLine("EventId : " + EventId.ToString() + ",");

            _s.WriteLine("Direction : " + Direction.ToString() + ",");

            _s.WriteLine("Index : " + Index.ToString() + " }");



            _s.Outdent();

            return _s.ToString();

        }





        }

    }



namespace ProtoCSStruct {





    /// <summary>
    /// Position record. It holds an inline Postion as field 1 (tag 10), Direction as a varint under
    /// tag 16, and two collections under length-delimited tags 26 and 34.
    /// </summary>
    public struct CampaignPosData : IStructMessage<CampaignPosData> {



        public const int SizeOf = 1184;

        public int StructSizeof() { return 1184; }



        public static StructMessageParser<ProtoCSStruct.CampaignPosData> Parser = new StructMessageParser<ProtoCSStruct.CampaignPosData>();

        public string GetName() { return "CampaignPosData"; }



        public Postion Pos;

        public int Direction;

        public RepeatedDungeonEventOneBaseInfo_32 Events;

        public RepeatedInt_32 LastEvent;





        /// <summary>
        /// 0x1a and 0x22 are 26 and 34, the same tags WriteTo and ReadFrom use for Events and
        /// LastEvent.
        /// </summary>
        public int CalculateSize()

        {

            int size = 0;

            {

                if (this.Pos.CalculateSize() != 0)

                {

                    int subSize = this.Pos.CalculateSize();

                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);

                }

            }

            {

                if (this.Direction != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.Direction);

                }

            }

            {

                if (this.Events.GetCount() != 0)

                {

                    size += this.Events.CalculateSize(0x1a);

                }

            }

            {

                if (this.LastEvent.GetCount() != 0)

                {

                    size += this.LastEvent.CalculateSize(0x22);

                }

            }

            return size;

        }



        /// <summary>
        /// Resets Pos and Direction and empties both collections, all in place.
        /// </summary>
        public void Clear()

        {

            this.Pos.Clear();

            if (this.Direction != 0)

            {

                this.Direction = 0;

            }

            this.Events.Clear();

            this.LastEvent.Clear();

        }

        /// <summary>
        /// Every member, including both collections, is replaced from other through its own
        /// CopyFrom or by assignment.
        /// </summary>
        public void CopyFrom(ref ProtoCSStruct.CampaignPosData other)

        {

            this.Pos.CopyFrom(ref other.Pos);

            this.Direction = other.Direction;

            this.Events.CopyFrom(ref other.Events);

            this.LastEvent.CopyFrom(ref other.LastEvent);

        }

        /// <summary>
        /// Writes Pos first with a length prefix. Direction, Events and LastEvent follow under
        /// their own tags, each only when nonzero or non-empty.
        /// </summary>
        public void WriteTo(CodedOutputStream output)

        {

            if (Pos.CalculateSize() != 0)

            {

                output.WriteTag(10);

                int subSize = Pos.CalculateSize();

                output.WriteLength(subSize);

                Pos.WriteTo(output);

            }

            if (Direction != 0)

            {

                output.WriteTag(16);

                output.WriteInt32(Direction);

            }

            if (Events.GetCount() != 0)

            {

                Events.WriteTo(output, 26);

            }

            if (LastEvent.GetCount() != 0)

            {

                LastEvent.WriteTo(output, 34);

            }

        }

        /// <summary>
        /// Only Pos needs a pushed limit. The two collections receive their tags and handle their
        /// own bytes.
        /// </summary>
        public void ReadFrom(CodedInputStream input)

        {

            uint tag;

            while ((tag = input.ReadTag()) != 0)

            {

                switch (tag)

                {

                    // The same push, check and pop sequence as in the other records keeps Pos's
                    // ReadTag loop from consuming Direction or the collections.
                    case 10:

                        {

                            int length = input.ReadLength();

                            int oldLimit = input.PushLimit(length);

                            Pos.ReadFrom(input);

                            input.CheckReadEndOfStreamTag();

                            // Check that we've read exactly as much data as expected.

                            if (!input.ReachedLimit) {

                              throw InvalidProtocolBufferException.TruncatedMessage();

                            }

                            input.PopLimit(oldLimit);

                            continue;

                        }

                    case 16:

                        {

                            Direction = input.ReadInt32();

                            continue;

                        }

                    case 26:

                        {

                            Events.ReadFrom(input, 26);

                            continue;

                        }

                    case 34:

                        {

                            LastEvent.ReadFrom(input, 34);

                            continue;

                        }

                }



                // Any tag other than 10, 16, 26 or 34 is skipped, so unrelated field numbers leave
                // this struct unchanged.
                input.SkipLastField();

            }

        }



        /// <summary>
        /// Lists Pos, Direction, Events and LastEvent in field order, with the closing brace on the
        /// LastEvent line.
        /// </summary>
        public override string ToString() {

            MessageFormat _s = new MessageFormat();

            _s.WriteLine("{");

            _s.Indent();



            _s.WriteLine("Pos : " + Pos.ToString());

            _s.WriteLine("Direction : " + Direction.ToString() + ",");

            _s.WriteLine("Events : " + Events.ToString() + ",");

            _s.WriteLine("LastEvent : " + LastEvent.ToString() + " }");



            _s.Outdent();

            return _s.ToString();

        }





        }

    }



namespace ProtoCSStruct {





    /// <summary>
    /// Chess record with EventId and Race as varints (tags 8 and 16) and two ID/value collections
    /// as length-delimited fields 3 and 4 (tags 26 and 34).
    /// </summary>
    public struct CampaignChess : IStructMessage<CampaignChess> {



        public const int SizeOf = 216;

        public int StructSizeof() { return 216; }



        public static StructMessageParser<ProtoCSStruct.CampaignChess> Parser = new StructMessageParser<ProtoCSStruct.CampaignChess>();

        public string GetName() { return "CampaignChess"; }



        public int EventId;

        public int Race;

        public RepeatedIDValue32_16 HeroList;

        public RepeatedIDValue32_8 HeroLineup;





        /// <summary>
        /// EventId = 200, Race = 1 and both collections empty gives 3 + 2 = 5. 200 is at least 128,
        /// so it takes two varint bytes plus the tag byte.
        /// </summary>
        public int CalculateSize()

        {

            int size = 0;

            {

                if (this.EventId != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.EventId);

                }

            }

            {

                if (this.Race != 0)

                {

                    size += 1 + WireFormat.ComputeInt32Size(this.Race);

                }

            }

            {

                if (this.HeroList.GetCount() != 0)

                {

                    size += this.HeroList.CalculateSize(0x1a);

                }

            }

            {

                if (this.HeroLineup.GetCount() != 0)

                {

                    size += this.HeroLineup.CalculateSize(0x22);

                }

            }

            return size;

        }



        /// <summary>
        /// Zeroes EventId and Race and empties HeroList and HeroLineup in place.
        /// </summary>
        public void Clear()

        {

            if (this.EventId != 0)

            {

                this.EventId = 0;

            }

            if (this.Race != 0)

            {

                this.Race = 0;

            }

            this.HeroList.Clear();

            this.HeroLineup.Clear();

        }

        /// <summary>
        /// Both collections are refilled from other, so no earlier entries remain in either.
        /// </summary>
        public void CopyFrom(ref ProtoCSStruct.CampaignChess other)

        {

            this.EventId = other.EventId;

            this.Race = other.Race;

            this.HeroList.CopyFrom(ref other.HeroList);

            this.HeroLineup.CopyFrom(ref other.HeroLineup);

        }

        /// <summary>
        /// Collections are passed their tags, 26 and 34, and write only when GetCount is nonzero,
        /// matching the hex tags used in CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)

        {

            if (EventId != 0)

            {

                output.WriteTag(8);

                output.WriteInt32(EventId);

            }

            if (Race != 0)

            {

                output.WriteTag(16);

                output.WriteInt32(Race);

            }

            if (HeroList.GetCount() != 0)

            {

                HeroList.WriteTo(output, 26);

            }

            if (HeroLineup.GetCount() != 0)

            {

                HeroLineup.WriteTo(output, 34);

            }

        }

        /// <summary>
        /// Every tag 26 goes to HeroList and every tag 34 to HeroLineup. Scalars seen more than
        /// once keep the last value read.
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

                            EventId = input.ReadInt32();

                            continue;

                        }

                    case 16:

                        {

                            Race = input.ReadInt32();

                            continue;

                        }

                    case 26:

                        {

                            HeroList.ReadFrom(input, 26);

                            continue;

                        }

                    case 34:

                        {

                            HeroLineup.ReadFrom(input, 34);

                            continue;

                        }

                }



                // Unmatched tags are skipped. Tag 24 (field 3 as varint), for example, does not
                // reach HeroList.
                input.SkipLastField();

            }

        }



        /// <summary>
        /// The EventId, Race and HeroList lines end with commas, and the closing brace goes on the
        /// HeroLineup line.
        /// </summary>
        public override string ToString() {

            MessageFormat _s = new MessageFormat();

            _s.WriteLine("{");

            _s.Indent();



            _s.WriteLine("EventId : " + EventId.ToString() + ",");

            _s.WriteLine("Race : " + Race.ToString() + ",");

            _s.WriteLine("HeroList : " + HeroList.ToString() + ",");

            _s.WriteLine("HeroLineup : " + HeroLineup.ToString() + " }");



            _s.Outdent();

            return _s.ToString();

        }





        }

    }
