/*
 * Defines value-type messages for a position or lineup adjustment request and response, a lineup
 * change notice, and a formation adjustment request, each hand-encoded in the protobuf wire
 * format. CalculateSize, WriteTo and ReadFrom in each struct share one set of tags and the same
 * rule of skipping zero scalars, empty sub-messages and empty lists, so a change to a field number
 * must be made in all three. Nested values are length-prefixed using their own CalculateSize and
 * are decoded inside a pushed limit that must end exactly where the prefix says. Clear and
 * CopyFrom reset and duplicate instances for reuse, ToString renders an indented dump, and each
 * type holds a static parser.
 */
namespace ProtoCSStruct
{
    public struct CsAdjustHeroPosReq : IStructMessage<CsAdjustHeroPosReq>, IStructMessage
    {
        /// <summary>
        /// Fixed constant returned by StructSizeof, independent of the encoded length.
        /// </summary>
        public const int SizeOf = 632;
        /// <summary>
        /// Field 1 (tag 8), written as an enum varint only when its int value is non-zero.
        /// </summary>
        public MainlandType MainlandType;
        /// <summary>
        /// Field 2 (tag 16, varint).
        /// </summary>
        public int OpType;
        /// <summary>
        /// Field 3 (tag 26, length-delimited); omitted when its CalculateSize is 0.
        /// </summary>
        public IDValue32 Hero;
        /// <summary>
        /// Field 5 (tag 40). No field 4 is read or written in this message; the Lineup below is
        /// field 6 (tag 50).
        /// </summary>
        public int Subtype;
        // 阵容
        public DBLineupOne Lineup;
        /// <summary>
        /// Field 7 (tag 56, varint).
        /// </summary>
        public int Commander;

        /// <summary>
        /// Field 8 (tag 66); its wrapper handles the framing of each element.
        /// </summary>
        public RepeatedDBLineupOne_4 MultiLineup;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsAdjustHeroPosReq";
        }

        /// <summary>
        /// Counts 1 tag byte per emitted field plus varint payloads, and adds a length prefix for
        /// Hero and Lineup. Example: MainlandType with int value 2 and OpType = 1, everything else
        /// zero or empty, gives (1 + 1) + (1 + 1) = 4 bytes. A 10-byte Hero would add 1 + 1 + 10 =
        /// 12 more.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (MainlandType != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)MainlandType);
            }
            if (OpType != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(OpType);
            }
            if (Hero.CalculateSize() != 0)
            {
                int subSize = Hero.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (Subtype != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Subtype);
            }
            if (Lineup.CalculateSize() != 0)
            {
                int subSize = Lineup.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (Commander != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Commander);
            }
            if (MultiLineup.GetCount() != 0)
            {
                // Tag 66 is field 8, length-delimited, and must be the same value passed in
                // WriteTo and ReadFrom.
                size += MultiLineup.CalculateSize(66u);
            }
            return size;
        }

        /// <summary>
        /// MainlandType is reset to its Min member rather than a literal 0; other scalars go to 0,
        /// and nested values clear themselves. ReadFrom does not clear first, so call this before
        /// decoding into a reused instance.
        /// </summary>
        public void Clear()
        {
            if (MainlandType != 0)
            {
                MainlandType = MainlandType.Min;
            }
            if (OpType != 0)
            {
                OpType = 0;
            }
            Hero.Clear();
            if (Subtype != 0)
            {
                Subtype = 0;
            }
            Lineup.Clear();
            if (Commander != 0)
            {
                Commander = 0;
            }
            MultiLineup.Clear();
        }

        /// <summary>
        /// Copies every field, scalars by assignment and nested values through their own CopyFrom
        /// by reference.
        /// </summary>
        public void CopyFrom(ref CsAdjustHeroPosReq other)
        {
            MainlandType = other.MainlandType;
            OpType = other.OpType;
            Hero.CopyFrom(ref other.Hero);
            Subtype = other.Subtype;
            Lineup.CopyFrom(ref other.Lineup);
            Commander = other.Commander;
            MultiLineup.CopyFrom(ref other.MultiLineup);
        }

        /// <summary>
        /// Writes fields in ascending field-number order. Each nested value's length prefix comes
        /// from its CalculateSize and precedes its body, so that size must equal what the nested
        /// WriteTo produces.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (MainlandType != 0)
            {
                output.WriteTag(8u);
                output.WriteEnum((int)MainlandType);
            }
            if (OpType != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(OpType);
            }
            if (Hero.CalculateSize() != 0)
            {
                output.WriteTag(26u);
                int subSize = Hero.CalculateSize();
                output.WriteLength(subSize);
                Hero.WriteTo(output);
            }
            if (Subtype != 0)
            {
                output.WriteTag(40u);
                output.WriteInt32(Subtype);
            }
            if (Lineup.CalculateSize() != 0)
            {
                output.WriteTag(50u);
                int subSize = Lineup.CalculateSize();
                output.WriteLength(subSize);
                Lineup.WriteTo(output);
            }
            if (Commander != 0)
            {
                output.WriteTag(56u);
                output.WriteInt32(Commander);
            }
            if (MultiLineup.GetCount() != 0)
            {
                MultiLineup.WriteTo(output, 66u);
            }
        }

        /// <summary>
        /// Decodes fields in whatever order they arrive; a later occurrence of a scalar tag
        /// overwrites an earlier one.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        // The unchecked cast keeps an int with no named member as a raw enum
                        // value.
                        MainlandType = (MainlandType)input.ReadEnum();
                        continue;
                    case 16u:
                        OpType = input.ReadInt32();
                        continue;
                    case 26u:
                        {
                            // Hero's body is bounded by its length prefix. The pushed limit stops
                            // its ReadFrom at the boundary, and the ReachedLimit check rejects a
                            // body that ends early.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            Hero.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    case 40u:
                        Subtype = input.ReadInt32();
                        continue;
                    case 50u:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            // Same framing for Lineup under tag 50; PopLimit afterwards lets the
                            // loop continue with the outer fields.
                            Lineup.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    case 56u:
                        Commander = input.ReadInt32();
                        continue;
                    case 66u:
                        MultiLineup.ReadFrom(input, 66u);
                        continue;
                }
                // Unknown tags, or a known field number sent with another wire type, are skipped
                // here.
                input.SkipLastField();
            }
        }

        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("MainlandType : " + MainlandType + "(" + (int)MainlandType + "),");
            P.WriteLine("OpType : " + OpType + ",");
            P.WriteLine("Hero : " + Hero.ToString());
            P.WriteLine("Subtype : " + Subtype + ",");
            P.WriteLine("Lineup : " + Lineup.ToString());
            P.WriteLine("Commander : " + Commander + ",");
            P.WriteLine("MultiLineup : " + MultiLineup.ToString() + " }");
            P.Outdent();

            return P.ToString();
        }

        public static StructMessageParser<CsAdjustHeroPosReq> Parser = new StructMessageParser<CsAdjustHeroPosReq>();
    }

    /// <summary>
    /// Shares several field names with the request but numbers them differently: Ret is field 1,
    /// MainlandType field 2 (tag 16), OpType field 3 (tag 24) and MultiLineup field 7 (tag 58)
    /// instead of 8, and there is no Hero or Commander. Decoding request bytes with this type would
    /// read the request's MainlandType (tag 8) into Ret.
    /// </summary>
    public struct CsAdjustHeroPosRes : IStructMessage<CsAdjustHeroPosRes>, IStructMessage
    {
        public const int SizeOf = 624;
        /// <summary>
        /// A plain int encoded as an int32 varint, unlike the CSErrCode enum used for Ret in other
        /// responses.
        /// </summary>
        public int Ret;
        public MainlandType MainlandType;
        public int OpType;
        public int Subtype;
        // 阵容
        public DBLineupOne Lineup;

        public RepeatedDBLineupOne_4 MultiLineup;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsAdjustHeroPosRes";
        }

        /// <summary>
        /// Same sizing rule as the request: 1 tag byte per emitted field, varint payloads, and a
        /// length prefix for Lineup.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (MainlandType != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)MainlandType);
            }
            if (OpType != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(OpType);
            }
            if (Subtype != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Subtype);
            }
            if (Lineup.CalculateSize() != 0)
            {
                int subSize = Lineup.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (MultiLineup.GetCount() != 0)
            {
                // Tag 58 is field 7, length-delimited, and is used identically in WriteTo and
                // ReadFrom.
                size += MultiLineup.CalculateSize(58u);
            }
            return size;
        }

        /// <summary>
        /// Brings every field back to its zero or default state, with MainlandType going to its Min
        /// member.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
            if (MainlandType != 0)
            {
                MainlandType = MainlandType.Min;
            }
            if (OpType != 0)
            {
                OpType = 0;
            }
            if (Subtype != 0)
            {
                Subtype = 0;
            }
            Lineup.Clear();
            MultiLineup.Clear();
        }

        public void CopyFrom(ref CsAdjustHeroPosRes other)
        {
            Ret = other.Ret;
            MainlandType = other.MainlandType;
            OpType = other.OpType;
            Subtype = other.Subtype;
            Lineup.CopyFrom(ref other.Lineup);
            MultiLineup.CopyFrom(ref other.MultiLineup);
        }

        /// <summary>
        /// Emits Ret, MainlandType, OpType, Subtype, Lineup and MultiLineup in that order, skipping
        /// any that are zero or empty.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }
            if (MainlandType != 0)
            {
                output.WriteTag(16u);
                output.WriteEnum((int)MainlandType);
            }
            if (OpType != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(OpType);
            }
            if (Subtype != 0)
            {
                output.WriteTag(40u);
                output.WriteInt32(Subtype);
            }
            if (Lineup.CalculateSize() != 0)
            {
                output.WriteTag(50u);
                int subSize = Lineup.CalculateSize();
                output.WriteLength(subSize);
                Lineup.WriteTo(output);
            }
            if (MultiLineup.GetCount() != 0)
            {
                MultiLineup.WriteTo(output, 58u);
            }
        }

        /// <summary>
        /// Tags 8, 16, 24, 40, 50 and 58 are handled; any other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8u:
                        Ret = input.ReadInt32();
                        continue;
                    case 16u:
                        MainlandType = (MainlandType)input.ReadEnum();
                        continue;
                    case 24u:
                        OpType = input.ReadInt32();
                        continue;
                    case 40u:
                        Subtype = input.ReadInt32();
                        continue;
                    case 50u:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            Lineup.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    case 58u:
                        MultiLineup.ReadFrom(input, 58u);
                        continue;
                }
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Scalar and enum fields end their lines with a comma; the nested Lineup line carries only
        /// its own text.
        /// </summary>
        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("Ret : " + Ret + ",");
            P.WriteLine("MainlandType : " + MainlandType + "(" + (int)MainlandType + "),");
            P.WriteLine("OpType : " + OpType + ",");
            P.WriteLine("Subtype : " + Subtype + ",");
            P.WriteLine("Lineup : " + Lineup.ToString());
            P.WriteLine("MultiLineup : " + MultiLineup.ToString() + " }");
            P.Outdent();


            return P.ToString();
        }

        public static StructMessageParser<CsAdjustHeroPosRes> Parser = new StructMessageParser<CsAdjustHeroPosRes>();
    }

    /// <summary>
    /// Wraps a single DBLineupData in field 1 (tag 10, length-delimited); the message is empty when
    /// that value encodes to nothing.
    /// </summary>
    public struct CsHeroPosChangeNotify : IStructMessage<CsHeroPosChangeNotify>, IStructMessage
    {
        public const int SizeOf = 12568;

        public DBLineupData Lineup;
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsHeroPosChangeNotify";
        }

        /// <summary>
        /// Example: a 300-byte Lineup needs a two-byte length prefix, so the total is 1 + 2 + 300 =
        /// 303.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Lineup.CalculateSize() != 0)
            {
                int subSize = Lineup.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size;
        }

        public void Clear()
        {
            Lineup.Clear();
        }

        public void CopyFrom(ref CsHeroPosChangeNotify other)
        {
            Lineup.CopyFrom(ref other.Lineup);
        }

        /// <summary>
        /// The length written after tag 10 must equal the bytes Lineup.WriteTo then emits.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Lineup.CalculateSize() != 0)
            {
                output.WriteTag(10u);
                int subSize = Lineup.CalculateSize();
                output.WriteLength(subSize);
                Lineup.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // Only tag 10 is handled. The nested read runs under a pushed limit and fails with
                // a truncated-message exception if it stops before that limit.
                if (tag == 10)
                {
                    int length = input.ReadLength();
                    int oldLimit = input.PushLimit(length);
                    Lineup.ReadFrom(input);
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
        /// The dump is one indented line holding the nested lineup text.
        /// </summary>
        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("Lineup : " + Lineup.ToString());
            P.Outdent();

            return P.ToString();
        }

        public static StructMessageParser<CsHeroPosChangeNotify> Parser = new StructMessageParser<CsHeroPosChangeNotify>();
    }


    /// <summary>
    /// Formation is field 2 (tag 18) and OpType is field 3 (tag 24). Field 1 is not defined here,
    /// so an entry with that number is skipped.
    /// </summary>
    public struct CsAdjustFormationReq : IStructMessage<CsAdjustFormationReq>, IStructMessage
    {
        public const int SizeOf = 160;
        public DBFormationOne Formation;
        public FormationOpType OpType;
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsAdjustFormationReq";
        }

        /// <summary>
        /// Example: a 20-byte Formation and an OpType with int value 1 give (1 + 1 + 20) + (1 + 1)
        /// = 24 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Formation.CalculateSize() != 0)
            {
                int subSize = Formation.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (OpType != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)OpType);
            }
            return size;
        }

        /// <summary>
        /// OpType is reset to FormationOpType.None; Formation clears itself.
        /// </summary>
        public void Clear()
        {
            Formation.Clear();
            if (OpType != 0)
            {
                OpType = FormationOpType.None;
            }
        }

        public void CopyFrom(ref CsAdjustFormationReq other)
        {
            Formation.CopyFrom(ref other.Formation);
            OpType = other.OpType;
        }

        /// <summary>
        /// Formation is written first as a length-prefixed sub-message, then OpType as an enum
        /// varint.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Formation.CalculateSize() != 0)
            {
                output.WriteTag(18u);
                int subSize = Formation.CalculateSize();
                output.WriteLength(subSize);
                Formation.WriteTo(output);
            }
            if (OpType != 0)
            {
                output.WriteTag(24u);
                output.WriteEnum((int)OpType);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 18u:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            Formation.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    case 24u:
                        // The unchecked cast keeps unnamed FormationOpType numbers as raw values.
                        OpType = (FormationOpType)input.ReadEnum();
                        continue;
                }
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Prints the Formation text, then OpType as its name with its int in parentheses, followed
        /// by the closing brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat P = new MessageFormat();
            P.WriteLine("{");
            P.Indent();
            P.WriteLine("Formation : " + Formation.ToString());
            P.WriteLine("OpType : " + OpType + "(" + (int)OpType + ") }");
            P.Outdent();


            return P.ToString();
        }

        /// <summary>
        /// Shared parser instance for this type.
        /// </summary>
        public static StructMessageParser<CsAdjustFormationReq> Parser = new StructMessageParser<CsAdjustFormationReq>();
    }
}
