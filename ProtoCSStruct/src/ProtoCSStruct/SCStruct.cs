/*
 * Gives each of these game-record structs a protobuf-style binary encoding that works directly on
 * value types. Each struct follows one cycle: CalculateSize predicts the encoded byte count,
 * WriteTo emits the tags and values in ascending field-number order, ReadFrom decodes by
 * dispatching on each tag, and Clear and CopyFrom reset or duplicate the state. Zero scalars and
 * empty repeated fields are never encoded, and CalculateSize and WriteTo use the same guards, so
 * the predicted size always matches the bytes written. Repeated fields go to container structs
 * that emit their own tags. Some structs nest others, for example RecordLineupInfo holding a
 * RecordCommander, and that nesting relies on the size prediction to write length prefixes.
 */
using System.Collections.Generic;
using System.Net.Sockets;

namespace ProtoCSStruct
{
    #region Struct

    /// <summary>
    /// A flat message with int32 fields 1 to 3 and a repeated field 4. It follows the same size,
    /// write, read and copy pattern as the structs below it.
    /// </summary>
    public struct DBArtifact : IStructMessage<ProtoCSStruct.DBArtifact>, IStructMessage
    {
        /// <summary>
        /// StructSizeof returns this value unchanged. No code here computes it from the fields, so
        /// editing the field list does not update it.
        /// </summary>
        public const int SizeOf = 56;

        
        /// field SerialNum
        public int SerialNum;

        /// field DescId
        public int DescId;

        /// field Level
        public int Level;

        /// field ArtifactOwners
        public RepeatedInt_8 ArtifactOwners;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "DBArtifact"; }

        /// <summary>
        /// For each non-zero scalar, adds one byte for its tag plus the varint size of its value.
        /// Every tag in this file is below 128 and so fits in one varint byte. For example,
        /// SerialNum 300, DescId 5, Level 0 and no owners gives (1+2)+(1+1)+0 = 5 bytes, because
        /// 300 needs two varint bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            // A zero value is left out entirely, which matches WriteTo. After decoding, a zero
            // field therefore looks the same as a field that was never sent.
            if (SerialNum != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(SerialNum); }
            if (DescId != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(DescId); }
            if (Level != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(Level); }
            // An empty container adds nothing. WriteTo uses the same GetCount test, which keeps
            // the computed size equal to the bytes actually written.
            if (ArtifactOwners.GetCount() != default(int))
                { size += ArtifactOwners.CalculateSize(34); }
            return size;
        }

        /// <summary>
        /// Sets each scalar back to zero and hands the repeated field to its container's Clear. The
        /// guarded assignments end in the same state that unconditional assignments would.
        /// </summary>
        public void Clear()
        {
            if (SerialNum != default(int)) 
                { SerialNum = default(int); }
            if (DescId != default(int)) 
                { DescId = default(int); }
            if (Level != default(int)) 
                { Level = default(int); }
            ArtifactOwners.Clear();
        }

        /// <summary>
        /// Copies the scalars by assignment and hands the repeated field to its container's
        /// CopyFrom. The source is passed by ref, so the struct itself is not copied for the call.
        /// </summary>
        public void CopyFrom(ref DBArtifact other)
        {
            SerialNum = other.SerialNum;
            DescId = other.DescId;
            Level = other.Level;
            ArtifactOwners.CopyFrom(ref other.ArtifactOwners);
        }

        /// <summary>
        /// Each tag is (field number &lt;&lt; 3) | wire type. Tags 8, 16 and 24 are fields 1 to 3
        /// as varints (wire type 0), and tag 34 is field 4 as length-delimited (wire type 2).
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (SerialNum != default(int)) 
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }
            if (DescId != default(int)) 
            {
                output.WriteTag(16);
                output.WriteInt32(DescId);
            }
            if (Level != default(int)) 
            {
                output.WriteTag(24);
                output.WriteInt32(Level);
            }
            // The container gets the tag together with the stream because this struct writes no
            // tag of its own for the repeated field.
            if (ArtifactOwners.GetCount() != default(int))
            {
                ArtifactOwners.WriteTo(output, 34);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which happens at the end of the input or at the end
        /// of a limit pushed by an enclosing message. Fields that are absent from the input keep
        /// whatever value the struct held before the call. Reading into a used struct therefore
        /// merges into it rather than replacing it.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Skips any unlisted tag. This includes a known field number that arrives with
                    // a different wire type: field 1 sent as tag 10 does not match case 8 and is
                    // skipped.
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        // If the same scalar tag occurs twice, the later value overwrites the
                        // earlier one.
                        SerialNum = input.ReadInt32();
                        break;
                    case 16:
                        DescId = input.ReadInt32();
                        break;
                    case 24:
                        Level = input.ReadInt32();
                        break;
                    case 34:
                        // The loop hands every occurrence of tag 34 to the container. How several
                        // occurrences combine is decided by the container.
                        ArtifactOwners.ReadFrom(input, 34);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a brace-wrapped, indented multi-line text through MessageFormat. The closing
        /// brace is attached to the last field's line, and Outdent runs before the text is
        /// returned.
        /// </summary>
        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
            str.WriteLine("DescId : " + DescId.ToString() + ",");
            str.WriteLine("Level : " + Level.ToString() + ",");
            str.WriteLine("ArtifactOwners : " + ArtifactOwners.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        /// <summary>
        /// One static parser instance is shared per struct type. Its field initializer creates it
        /// when the type is initialised.
        /// </summary>
        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBArtifact> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBArtifact>();
    }
    /// <summary>
    /// Holds a repeated list at field 1 (tag 10), int32 counters at fields 2 and 3 (tags 16 and
    /// 24), and a repeated int at field 4 (tag 34).
    /// </summary>
    public struct DBEquipmentData : IStructMessage<ProtoCSStruct.DBEquipmentData>, IStructMessage
    {
        /// <summary>
        /// As a value type, this struct is copied in full on every plain assignment or by-value
        /// pass, including both containers. CopyFrom and the container calls take a ref instead.
        /// </summary>
        public const int SizeOf = 90168;

        
        /// field List
        public RepeatedDBEquipment_1024 List;

        /// field CurMaxEquipmentList
        public int CurMaxEquipmentList;

        /// field CurMaxSerialNumber
        public int CurMaxSerialNumber;

        /// field AutoResolve
        public RepeatedInt_8 AutoResolve;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "DBEquipmentData"; }

        /// <summary>
        /// For example, with both containers empty, CurMaxEquipmentList 10 and CurMaxSerialNumber
        /// 200 give (1+1)+(1+2) = 5 bytes, because 200 is above 127 and needs two varint bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            // The container receives tag 10 and reports the field's full encoded size, including
            // its tags.
            if (List.GetCount() != default(int))
                { size += List.CalculateSize(10); }
            if (CurMaxEquipmentList != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(CurMaxEquipmentList); }
            if (CurMaxSerialNumber != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(CurMaxSerialNumber); }
            if (AutoResolve.GetCount() != default(int))
                { size += AutoResolve.CalculateSize(34); }
            return size;
        }

        public void Clear()
        {
            // The fields are independent, so the order of these resets has no effect on the
            // result.
            List.Clear();
            if (CurMaxEquipmentList != default(int)) 
                { CurMaxEquipmentList = default(int); }
            if (CurMaxSerialNumber != default(int)) 
                { CurMaxSerialNumber = default(int); }
            AutoResolve.Clear();
        }

        public void CopyFrom(ref DBEquipmentData other)
        {
            // The list's container copies itself from the source list by ref. The two counters are
            // then assigned directly.
            List.CopyFrom(ref other.List);
            CurMaxEquipmentList = other.CurMaxEquipmentList;
            CurMaxSerialNumber = other.CurMaxSerialNumber;
            AutoResolve.CopyFrom(ref other.AutoResolve);
        }

        /// <summary>
        /// Writes the fields in ascending field-number order, 1 to 4. The list comes first only
        /// because its field number is 1.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (List.GetCount() != default(int))
            {
                List.WriteTo(output, 10);
            }
            if (CurMaxEquipmentList != default(int)) 
            {
                output.WriteTag(16);
                output.WriteInt32(CurMaxEquipmentList);
            }
            if (CurMaxSerialNumber != default(int)) 
            {
                output.WriteTag(24);
                output.WriteInt32(CurMaxSerialNumber);
            }
            if (AutoResolve.GetCount() != default(int))
            {
                AutoResolve.WriteTo(output, 34);
            }
        }

        /// <summary>
        /// Tags 10 and 34 go to the two containers and tags 16 and 24 to the counters. Tag 8, or
        /// any other unlisted tag, falls through to default and is skipped.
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
                    case 10:
                        List.ReadFrom(input, 10);
                        break;
                    case 16:
                        CurMaxEquipmentList = input.ReadInt32();
                        break;
                    case 24:
                        CurMaxSerialNumber = input.ReadInt32();
                        break;
                    case 34:
                        AutoResolve.ReadFrom(input, 34);
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            // Embeds the container's own ToString text, so a long list produces a long line here.
            str.WriteLine("List : " + List.ToString() + ",");
            str.WriteLine("CurMaxEquipmentList : " + CurMaxEquipmentList.ToString() + ",");
            str.WriteLine("CurMaxSerialNumber : " + CurMaxSerialNumber.ToString() + ",");
            str.WriteLine("AutoResolve : " + AutoResolve.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBEquipmentData> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBEquipmentData>();
    }
    /// <summary>
    /// Uses only field numbers 2, 3 and 4, with no field 1. A tag 8 in the input is therefore
    /// treated as unknown and skipped.
    /// </summary>
    public struct DBArtifactData : IStructMessage<ProtoCSStruct.DBArtifactData>, IStructMessage
    {
        public const int SizeOf = 1808;

        
        /// field CurMaxArtifactList
        public int CurMaxArtifactList;

        /// field CurMaxSerialNumber
        public int CurMaxSerialNumber;

        /// field ArtifactList
        public RepeatedDBArtifact_32 ArtifactList;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "DBArtifactData"; }

        /// <summary>
        /// For example, CurMaxArtifactList 3, CurMaxSerialNumber 0 and an empty ArtifactList give
        /// 1+1 = 2 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (CurMaxArtifactList != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(CurMaxArtifactList); }
            if (CurMaxSerialNumber != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(CurMaxSerialNumber); }
            if (ArtifactList.GetCount() != default(int))
                { size += ArtifactList.CalculateSize(34); }
            return size;
        }

        public void Clear()
        {
            if (CurMaxArtifactList != default(int)) 
                { CurMaxArtifactList = default(int); }
            if (CurMaxSerialNumber != default(int)) 
                { CurMaxSerialNumber = default(int); }
            // The container's Clear resets the list, and the two counters are zeroed before it.
            ArtifactList.Clear();
        }

        public void CopyFrom(ref DBArtifactData other)
        {
            CurMaxArtifactList = other.CurMaxArtifactList;
            CurMaxSerialNumber = other.CurMaxSerialNumber;
            ArtifactList.CopyFrom(ref other.ArtifactList);
        }

        /// <summary>
        /// The first tag written is 16, because field 2 is the lowest field number in this struct.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (CurMaxArtifactList != default(int)) 
            {
                output.WriteTag(16);
                output.WriteInt32(CurMaxArtifactList);
            }
            if (CurMaxSerialNumber != default(int)) 
            {
                output.WriteTag(24);
                output.WriteInt32(CurMaxSerialNumber);
            }
            if (ArtifactList.GetCount() != default(int))
            {
                ArtifactList.WriteTo(output, 34);
            }
        }

        /// <summary>
        /// Same dispatch loop as the other structs. Tags 16, 24 and 34 are the only ones kept.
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
                    case 16:
                        CurMaxArtifactList = input.ReadInt32();
                        break;
                    case 24:
                        CurMaxSerialNumber = input.ReadInt32();
                        break;
                    case 34:
                        // Every tag-34 occurrence is passed to the ArtifactList container. This
                        // loop only dispatches; it does no decoding of its own.
                        ArtifactList.ReadFrom(input, 34);
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("CurMaxArtifactList : " + CurMaxArtifactList.ToString() + ",");
            str.WriteLine("CurMaxSerialNumber : " + CurMaxSerialNumber.ToString() + ",");
            str.WriteLine("ArtifactList : " + ArtifactList.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBArtifactData> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBArtifactData>();
    }
    /// <summary>
    /// Two int32 fields and no containers. The encoding is therefore at most two one-byte tags plus
    /// two varints.
    /// </summary>
    public struct BattleArtifact : IStructMessage<ProtoCSStruct.BattleArtifact>, IStructMessage
    {
        public const int SizeOf = 8;

        
        /// field ArtifactDescId
        public int ArtifactDescId;

        /// field ArtifactLevel
        public int ArtifactLevel;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "BattleArtifact"; }

        /// <summary>
        /// For example, ArtifactDescId 1001 and ArtifactLevel 5 give (1+2)+(1+1) = 5, because 1001
        /// is above 127. Under standard protobuf encoding a negative int32 is sign-extended to ten
        /// varint bytes, so such a field adds 11.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (ArtifactDescId != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(ArtifactDescId); }
            if (ArtifactLevel != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(ArtifactLevel); }
            return size;
        }

        public void Clear()
        {
            if (ArtifactDescId != default(int)) 
                { ArtifactDescId = default(int); }
            if (ArtifactLevel != default(int)) 
                { ArtifactLevel = default(int); }
        }

        /// <summary>
        /// Both fields are plain ints, so assignment alone makes an independent copy.
        /// </summary>
        public void CopyFrom(ref BattleArtifact other)
        {
            ArtifactDescId = other.ArtifactDescId;
            ArtifactLevel = other.ArtifactLevel;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (ArtifactDescId != default(int)) 
            {
                output.WriteTag(8);
                output.WriteInt32(ArtifactDescId);
            }
            if (ArtifactLevel != default(int)) 
            {
                output.WriteTag(16);
                output.WriteInt32(ArtifactLevel);
            }
        }

        /// <summary>
        /// Dispatch goes by tag, so the two fields may arrive in either order. If a tag repeats,
        /// the last value read is kept.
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
                        ArtifactDescId = input.ReadInt32();
                        break;
                    case 16:
                        ArtifactLevel = input.ReadInt32();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("ArtifactDescId : " + ArtifactDescId.ToString() + ",");
            str.WriteLine("ArtifactLevel : " + ArtifactLevel.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.BattleArtifact> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.BattleArtifact>();
    }
    /// <summary>
    /// Int32 fields 1 to 3 are followed by two repeated fields: field 4 (tag 34) and field 5 (tag
    /// 42).
    /// </summary>
    public struct OneHeroAtlasGroup : IStructMessage<ProtoCSStruct.OneHeroAtlasGroup>, IStructMessage
    {
        public const int SizeOf = 104;

        
        /// field GroupId
        public int GroupId;

        /// field Lv
        public int Lv;

        /// field CurMaxGridNum
        public int CurMaxGridNum;

        /// field HeroSerialNum
        public RepeatedInt_6 HeroSerialNum;

        /// field HeroAtlasIndex
        public RepeatedIDValue32_6 HeroAtlasIndex;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "OneHeroAtlasGroup"; }

        /// <summary>
        /// For example, GroupId 2, Lv 1 and CurMaxGridNum 0 with both containers empty give
        /// (1+1)+(1+1) = 4 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (GroupId != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(GroupId); }
            if (Lv != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(Lv); }
            if (CurMaxGridNum != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(CurMaxGridNum); }
            if (HeroSerialNum.GetCount() != default(int))
                { size += HeroSerialNum.CalculateSize(34); }
            // Tag 42 is field 5 with wire type 2. The container both sizes and writes under it.
            if (HeroAtlasIndex.GetCount() != default(int))
                { size += HeroAtlasIndex.CalculateSize(42); }
            return size;
        }

        /// <summary>
        /// The three scalars are zeroed first, then each container is cleared through its own
        /// Clear.
        /// </summary>
        public void Clear()
        {
            if (GroupId != default(int)) 
                { GroupId = default(int); }
            if (Lv != default(int)) 
                { Lv = default(int); }
            if (CurMaxGridNum != default(int)) 
                { CurMaxGridNum = default(int); }
            HeroSerialNum.Clear();
            HeroAtlasIndex.Clear();
        }

        /// <summary>
        /// The scalars are assigned, and each of the two containers copies itself from its
        /// counterpart in the source.
        /// </summary>
        public void CopyFrom(ref OneHeroAtlasGroup other)
        {
            GroupId = other.GroupId;
            Lv = other.Lv;
            CurMaxGridNum = other.CurMaxGridNum;
            HeroSerialNum.CopyFrom(ref other.HeroSerialNum);
            HeroAtlasIndex.CopyFrom(ref other.HeroAtlasIndex);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (GroupId != default(int)) 
            {
                output.WriteTag(8);
                output.WriteInt32(GroupId);
            }
            if (Lv != default(int)) 
            {
                output.WriteTag(16);
                output.WriteInt32(Lv);
            }
            if (CurMaxGridNum != default(int)) 
            {
                output.WriteTag(24);
                output.WriteInt32(CurMaxGridNum);
            }
            if (HeroSerialNum.GetCount() != default(int))
            {
                HeroSerialNum.WriteTo(output, 34);
            }
            // Written last, because 5 is the highest field number. WriteTo keeps the same order as
            // CalculateSize and ReadFrom's cases.
            if (HeroAtlasIndex.GetCount() != default(int))
            {
                HeroAtlasIndex.WriteTo(output, 42);
            }
        }

        /// <summary>
        /// Tags 34 and 42 go to their containers. Tags 8, 16 and 24 set the scalars, and anything
        /// else is skipped.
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
                        GroupId = input.ReadInt32();
                        break;
                    case 16:
                        Lv = input.ReadInt32();
                        break;
                    case 24:
                        CurMaxGridNum = input.ReadInt32();
                        break;
                    case 34:
                        HeroSerialNum.ReadFrom(input, 34);
                        break;
                    case 42:
                        HeroAtlasIndex.ReadFrom(input, 42);
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("GroupId : " + GroupId.ToString() + ",");
            str.WriteLine("Lv : " + Lv.ToString() + ",");
            str.WriteLine("CurMaxGridNum : " + CurMaxGridNum.ToString() + ",");
            str.WriteLine("HeroSerialNum : " + HeroSerialNum.ToString() + ",");
            str.WriteLine("HeroAtlasIndex : " + HeroAtlasIndex.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.OneHeroAtlasGroup> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.OneHeroAtlasGroup>();
    }
    /// <summary>
    /// Wraps a single repeated field at field 1. When that list is empty, CalculateSize returns 0
    /// and WriteTo writes nothing at all.
    /// </summary>
    public struct DBHeroAtlasData : IStructMessage<ProtoCSStruct.DBHeroAtlasData>, IStructMessage
    {
        public const int SizeOf = 1048;

        
        /// field OneGroupList
        public RepeatedOneHeroAtlasGroup_10 OneGroupList;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "DBHeroAtlasData"; }

        /// <summary>
        /// The result is either 0 or exactly the size the container reports for tag 10.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (OneGroupList.GetCount() != default(int))
                { size += OneGroupList.CalculateSize(10); }
            return size;
        }

        public void Clear()
        {
            OneGroupList.Clear();
        }

        public void CopyFrom(ref DBHeroAtlasData other)
        {
            OneGroupList.CopyFrom(ref other.OneGroupList);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (OneGroupList.GetCount() != default(int))
            {
                OneGroupList.WriteTo(output, 10);
            }
        }

        /// <summary>
        /// The only tag kept is 10, and every occurrence of it goes to the container. All other
        /// tags are skipped.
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
                    case 10:
                        OneGroupList.ReadFrom(input, 10);
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("OneGroupList : " + OneGroupList.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBHeroAtlasData> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBHeroAtlasData>();
    }
    /// <summary>
    /// Three int32 fields at field numbers 1 to 3, encoded as tags 8, 16 and 24.
    /// </summary>
    public struct HeroTujianOne : IStructMessage<ProtoCSStruct.HeroTujianOne>, IStructMessage
    {
        public const int SizeOf = 16;

        
        /// field HeroDescId
        public int HeroDescId;

        /// field StarLv
        public int StarLv;

        /// field GetReward
        public int GetReward;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "HeroTujianOne"; }

        /// <summary>
        /// For example, HeroDescId 150, StarLv 3 and GetReward 1 give (1+2)+(1+1)+(1+1) = 7 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (HeroDescId != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(HeroDescId); }
            if (StarLv != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(StarLv); }
            if (GetReward != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(GetReward); }
            return size;
        }

        public void Clear()
        {
            if (HeroDescId != default(int)) 
                { HeroDescId = default(int); }
            if (StarLv != default(int)) 
                { StarLv = default(int); }
            if (GetReward != default(int)) 
                { GetReward = default(int); }
        }

        public void CopyFrom(ref HeroTujianOne other)
        {
            HeroDescId = other.HeroDescId;
            StarLv = other.StarLv;
            GetReward = other.GetReward;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (HeroDescId != default(int)) 
            {
                output.WriteTag(8);
                output.WriteInt32(HeroDescId);
            }
            if (StarLv != default(int)) 
            {
                output.WriteTag(16);
                output.WriteInt32(StarLv);
            }
            if (GetReward != default(int)) 
            {
                output.WriteTag(24);
                output.WriteInt32(GetReward);
            }
        }

        /// <summary>
        /// A struct read from empty input keeps its earlier values. Only the fields present in the
        /// input are overwritten.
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
                        HeroDescId = input.ReadInt32();
                        break;
                    case 16:
                        StarLv = input.ReadInt32();
                        break;
                    case 24:
                        GetReward = input.ReadInt32();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("HeroDescId : " + HeroDescId.ToString() + ",");
            str.WriteLine("StarLv : " + StarLv.ToString() + ",");
            str.WriteLine("GetReward : " + GetReward.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.HeroTujianOne> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.HeroTujianOne>();
    }
    /// <summary>
    /// Shares its layout of field numbers 1 to 3 with HeroTujianOne, but field 3 here is an
    /// unsigned uint32.
    /// </summary>
    public struct HeroArchiveOne : IStructMessage<ProtoCSStruct.HeroArchiveOne>, IStructMessage
    {
        public const int SizeOf = 16;

        
        /// field DescId
        public int DescId;

        /// field Star
        public int Star;

        /// field RewardStatus
        public uint RewardStatus;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "HeroArchiveOne"; }

        public int CalculateSize()
        {
            int size = 0;
            if (DescId != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(DescId); }
            if (Star != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(Star); }
            // RewardStatus uses the UInt32 routines. A uint is never sign-extended, so its varint
            // is at most five bytes; 4294967295, for example, adds 1+5.
            if (RewardStatus != default(uint)) 
                { size += 1 + WireFormat.ComputeUInt32Size(RewardStatus); }
            return size;
        }

        public void Clear()
        {
            if (DescId != default(int)) 
                { DescId = default(int); }
            if (Star != default(int)) 
                { Star = default(int); }
            if (RewardStatus != default(uint)) 
                { RewardStatus = default(uint); }
        }

        public void CopyFrom(ref HeroArchiveOne other)
        {
            DescId = other.DescId;
            Star = other.Star;
            RewardStatus = other.RewardStatus;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (DescId != default(int)) 
            {
                output.WriteTag(8);
                output.WriteInt32(DescId);
            }
            if (Star != default(int)) 
            {
                output.WriteTag(16);
                output.WriteInt32(Star);
            }
            // Compared with default(uint) rather than default(int) to match the field's type. The
            // effect is the same: zero is not written.
            if (RewardStatus != default(uint)) 
            {
                output.WriteTag(24);
                output.WriteUInt32(RewardStatus);
            }
        }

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
                        DescId = input.ReadInt32();
                        break;
                    case 16:
                        Star = input.ReadInt32();
                        break;
                    case 24:
                        // Read with ReadUInt32 to match the UInt32 used when writing, so values
                        // above int.MaxValue come back intact.
                        RewardStatus = input.ReadUInt32();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("DescId : " + DescId.ToString() + ",");
            str.WriteLine("Star : " + Star.ToString() + ",");
            str.WriteLine("RewardStatus : " + RewardStatus.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.HeroArchiveOne> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.HeroArchiveOne>();
    }
    /// <summary>
    /// Two repeated containers at fields 1 and 2, under tags 10 and 18. There are no scalar fields.
    /// </summary>
    public struct DBTujianInfo : IStructMessage<ProtoCSStruct.DBTujianInfo>, IStructMessage
    {
        public const int SizeOf = 8208;

        
        /// field Tujians
        public RepeatedHeroTujianOne_256 Tujians;

        /// field Archives
        public RepeatedHeroArchiveOne_256 Archives;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "DBTujianInfo"; }

        /// <summary>
        /// Each container adds its own reported size only when it holds at least one element.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Tujians.GetCount() != default(int))
                { size += Tujians.CalculateSize(10); }
            if (Archives.GetCount() != default(int))
                { size += Archives.CalculateSize(18); }
            return size;
        }

        public void Clear()
        {
            Tujians.Clear();
            Archives.Clear();
        }

        public void CopyFrom(ref DBTujianInfo other)
        {
            Tujians.CopyFrom(ref other.Tujians);
            Archives.CopyFrom(ref other.Archives);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Tujians.GetCount() != default(int))
            {
                Tujians.WriteTo(output, 10);
            }
            if (Archives.GetCount() != default(int))
            {
                Archives.WriteTo(output, 18);
            }
        }

        /// <summary>
        /// Tag 10 goes to Tujians and tag 18 to Archives. Each container receives its own tag.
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
                    case 10:
                        Tujians.ReadFrom(input, 10);
                        break;
                    case 18:
                        Archives.ReadFrom(input, 18);
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("Tujians : " + Tujians.ToString() + ",");
            str.WriteLine("Archives : " + Archives.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBTujianInfo> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.DBTujianInfo>();
    }
    /// <summary>
    /// Three int32 fields, then Power as an int64 at field 4, encoded as tag 32 with a varint.
    /// </summary>
    public struct RecordHero : IStructMessage<ProtoCSStruct.RecordHero>, IStructMessage
    {
        public const int SizeOf = 24;

        
        /// field DescID
        public int DescID;

        /// field Star
        public int Star;

        /// field Level
        public int Level;

        /// field Power
        public long Power;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "RecordHero"; }

        public int CalculateSize()
        {
            int size = 0;
            if (DescID != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(DescID); }
            if (Star != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(Star); }
            if (Level != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(Level); }
            // For example, Power 5000000000 needs 33 bits, which is five 7-bit varint groups, so
            // it adds 1+5 = 6 bytes.
            if (Power != default(long)) 
                { size += 1 + WireFormat.ComputeInt64Size(Power); }
            return size;
        }

        public void Clear()
        {
            if (DescID != default(int)) 
                { DescID = default(int); }
            if (Star != default(int)) 
                { Star = default(int); }
            if (Level != default(int)) 
                { Level = default(int); }
            if (Power != default(long)) 
                { Power = default(long); }
        }

        public void CopyFrom(ref RecordHero other)
        {
            DescID = other.DescID;
            Star = other.Star;
            Level = other.Level;
            Power = other.Power;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (DescID != default(int)) 
            {
                output.WriteTag(8);
                output.WriteInt32(DescID);
            }
            if (Star != default(int)) 
            {
                output.WriteTag(16);
                output.WriteInt32(Star);
            }
            if (Level != default(int)) 
            {
                output.WriteTag(24);
                output.WriteInt32(Level);
            }
            if (Power != default(long)) 
            {
                output.WriteTag(32);
                // Written with WriteInt64, so values beyond the int range are kept in full.
                output.WriteInt64(Power);
            }
        }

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
                        DescID = input.ReadInt32();
                        break;
                    case 16:
                        Star = input.ReadInt32();
                        break;
                    case 24:
                        Level = input.ReadInt32();
                        break;
                    case 32:
                        // Read with ReadInt64 to match WriteInt64. Reading with a 32-bit reader
                        // would lose the upper bits.
                        Power = input.ReadInt64();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("DescID : " + DescID.ToString() + ",");
            str.WriteLine("Star : " + Star.ToString() + ",");
            str.WriteLine("Level : " + Level.ToString() + ",");
            str.WriteLine("Power : " + Power.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.RecordHero> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.RecordHero>();
    }
    /// <summary>
    /// Two int32 fields. RecordLineupInfo embeds this struct directly as its field 2.
    /// </summary>
    public struct RecordCommander : IStructMessage<ProtoCSStruct.RecordCommander>, IStructMessage
    {
        public const int SizeOf = 8;

        
        /// field DescID
        public int DescID;

        /// field Level
        public int Level;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "RecordCommander"; }

        public int CalculateSize()
        {
            int size = 0;
            if (DescID != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(DescID); }
            if (Level != default(int)) 
                { size += 1 + WireFormat.ComputeInt32Size(Level); }
            return size;
        }

        public void Clear()
        {
            if (DescID != default(int)) 
                { DescID = default(int); }
            if (Level != default(int)) 
                { Level = default(int); }
        }

        public void CopyFrom(ref RecordCommander other)
        {
            DescID = other.DescID;
            Level = other.Level;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (DescID != default(int)) 
            {
                output.WriteTag(8);
                output.WriteInt32(DescID);
            }
            if (Level != default(int)) 
            {
                output.WriteTag(16);
                output.WriteInt32(Level);
            }
        }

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
                        DescID = input.ReadInt32();
                        break;
                    case 16:
                        Level = input.ReadInt32();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("DescID : " + DescID.ToString() + ",");
            str.WriteLine("Level : " + Level.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.RecordCommander> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.RecordCommander>();
    }
    /// <summary>
    /// Combines a repeated RecordHero field (field 1, tag 10), an embedded RecordCommander message
    /// (field 2, tag 18) and an int64 Power (field 3, tag 24).
    /// </summary>
    public struct RecordLineupInfo : IStructMessage<ProtoCSStruct.RecordLineupInfo>, IStructMessage
    {
        public const int SizeOf = 216;

        
        /// field Heros
        public RepeatedRecordHero_8 Heros;

        /// field Commaner
        public ProtoCSStruct.RecordCommander Commaner;

        /// field Power
        public long Power;

        public int StructSizeof() { return SizeOf;  }
        public string GetName() { return "RecordLineupInfo"; }

        public int CalculateSize()
        {
            int size = 0;
            if (Heros.GetCount() != default(int))
                { size += Heros.CalculateSize(10); }
            // The embedded message's own size serves as the presence test. A commander whose
            // DescID and Level are both zero encodes to nothing, and the whole field is then
            // omitted.
            if (Commaner.CalculateSize() != default(int))
            {
                // An embedded message costs one tag byte, plus the varint length prefix, plus its
                // body. For example, DescID 5 and Level 3 give a 4-byte body, a 1-byte prefix and
                // a 1-byte tag, for 6 in total.
                int __calc__ = Commaner.CalculateSize();
                size += 1 + __calc__ + WireFormat.ComputeLengthSize(__calc__);
            }
            if (Power != default(long)) 
                { size += 1 + WireFormat.ComputeInt64Size(Power); }
            return size;
        }

        public void Clear()
        {
            Heros.Clear();
            // Clears the embedded struct in place through its own Clear, because it is a value
            // field rather than a reference.
            Commaner.Clear();
            if (Power != default(long)) 
                { Power = default(long); }
        }

        public void CopyFrom(ref RecordLineupInfo other)
        {
            Heros.CopyFrom(ref other.Heros);
            // The embedded commander copies its fields from the source through its own CopyFrom,
            // so no reference is shared.
            Commaner.CopyFrom(ref other.Commaner);
            Power = other.Power;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Heros.GetCount() != default(int))
            {
                Heros.WriteTo(output, 10);
            }
            // The length prefix must equal the exact number of bytes Commaner.WriteTo then emits.
            // Commaner's CalculateSize and WriteTo therefore have to stay consistent, or the
            // reader's limit will end at the wrong byte.
            if (Commaner.CalculateSize() != default(int))
            {
                output.WriteTag(18);
                // Calls CalculateSize again instead of reusing the value from the guard. The
                // result is the same because nothing changes Commaner in between.
                int size = Commaner.CalculateSize();
                output.WriteLength(size);
                Commaner.WriteTo(output);
            }
            if (Power != default(long)) 
            {
                output.WriteTag(24);
                output.WriteInt64(Power);
            }
        }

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
                    case 10:
                        Heros.ReadFrom(input, 10);
                        break;
                    case 18:
                        // Reads the byte count that the writer placed before the embedded
                        // commander's body.
                        int __nsize__ = input.ReadLength();
                        // Restricts reading to those bytes, so the nested ReadFrom loop stops at
                        // the end of the commander instead of consuming the outer fields. The
                        // previous limit is returned and saved for PopLimit.
                        int __nlimit__ = input.PushLimit(__nsize__);
                        Commaner.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // If the nested read stopped before using all of the declared bytes, for
                        // example because the input ended early, decoding stops with
                        // TruncatedMessage.
                        if (!input.ReachedLimit)
                            { throw InvalidProtocolBufferException.TruncatedMessage(); }

                        // Restores the outer limit, so the outer loop can continue with later
                        // fields such as Power.
                        input.PopLimit(__nlimit__);
                        break;
                    case 24:
                        Power = input.ReadInt64();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("Heros : " + Heros.ToString() + ",");
            // Inserts Commaner's own brace-wrapped text, which comes from its ToString, as the
            // middle entry.
            str.WriteLine("Commaner : " + Commaner.ToString());
            str.WriteLine("Power : " + Power.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }

        public static ProtoCSStruct.StructMessageParser<ProtoCSStruct.RecordLineupInfo> Parser = new ProtoCSStruct.StructMessageParser<ProtoCSStruct.RecordLineupInfo>();
    }

    #endregion
}
