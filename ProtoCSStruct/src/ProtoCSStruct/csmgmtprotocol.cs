/*
 * Five protobuf messages are modeled as mutable structs whose strings and lists live in fixed-size
 * struct fields, so each message has a constant SizeOf that StructSizeof reports. Each struct
 * follows the same cycle: CalculateSize totals the encoded bytes, WriteTo emits only non-default
 * fields in ascending field-number order, and ReadFrom loops over incoming tags, sends each to its
 * field and skips unknown ones. Nested messages are written behind a length prefix and read inside
 * a pushed input limit. Clear resets to defaults, CopyFrom copies field by field through ref
 * parameters, and ToString builds a brace-delimited text dump through MessageFormat. Each message
 * type keeps one static Parser instance.
 */
using System;
using ProtoCSStruct;


#pragma warning disable 1591, 0612, 3021

namespace ProtoCSStruct {
#region Messages

// Message: CSGameListRes
public struct CSGameListRes : IStructMessage<CSGameListRes>, IStructMessage {
    /// <summary>
    /// Returns the constant SizeOf, which stays the same whatever the content; the encoded length
    /// comes from CalculateSize instead. CSGameListRes carries an int32 count (field 1), two
    /// repeated message lists (fields 2 and 3) and a string (field 4).
    /// </summary>
    public int StructSizeof() {
        return SizeOf;
    }
    
    public string GetName() {
        return "CSGameListRes";
    }
    
    /// <summary>
    /// Each branch mirrors a branch of WriteTo, and the two must agree: an enclosing message uses
    /// this value as the length prefix for the bytes WriteTo then emits. Fields 1 to 4 all have
    /// tags below 128, so each present field costs one tag byte. Example: LeftCount = 300 adds 1 +
    /// 2 = 3 bytes, while LeftCount = -1 adds 1 + 10 = 11, because a negative int32 is encoded as a
    /// ten-byte varint.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (LeftCount != 0) {
            size += 1 + WireFormat.ComputeInt32Size(LeftCount);
        }
        // The list gets its wire tag, 18 (field 2, length-delimited), and computes its own total
        // from it. An empty list adds nothing, which matches WriteTo skipping it.
        if (this.Realms.GetCount() != 0) {
            size += this.Realms.CalculateSize(18);
        }
        if (this.RoleList.GetCount() != 0) {
            size += this.RoleList.CalculateSize(26);
        }
        // A string costs one tag byte, plus the varint length prefix, plus its encoded bytes. If
        // AreaName.CalculateSize reports 10, the field adds 1 + 10 + 1 = 12.
        if (this.AreaName.Length != 0) {
            int stringSize = this.AreaName.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        return size;
    }
    
    /// <summary>
    /// The != 0 guard only avoids a redundant store; the result is the same as assigning zero
    /// unconditionally. The lists and the string reset through their own Clear, which leaves the
    /// struct in the state WriteTo encodes as zero bytes.
    /// </summary>
    public void Clear() {
        if (LeftCount != 0) {
            LeftCount = 0;
        }
        this.Realms.Clear();
        this.RoleList.Clear();
        this.AreaName.Clear();
    }
    
    /// <summary>
    /// other is taken by ref, so the 14400-byte struct is not copied onto the stack for the call.
    /// The nested lists and the string copy through their own CopyFrom rather than by plain
    /// assignment.
    /// </summary>
    public void CopyFrom(ref CSGameListRes other) {
        this.LeftCount = other.LeftCount;
        this.Realms.CopyFrom(ref other.Realms);
        this.RoleList.CopyFrom(ref other.RoleList);
        this.AreaName.CopyFrom(ref other.AreaName);
    }
    
    /// <summary>
    /// Fields are written in ascending field-number order. A zero int, an empty list or an empty
    /// string is left out, so a message with only default values writes nothing. Tag 8 is field 1
    /// with varint wire type, computed as 1 &lt;&lt; 3 | 0.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
        if (LeftCount != 0) {
            output.WriteTag(8u);
            output.WriteInt32(this.LeftCount);
        }
        if (this.Realms.GetCount() != 0) {
            this.Realms.WriteTo(output, 18);
        }
        if (this.RoleList.GetCount() != 0) {
            this.RoleList.WriteTo(output, 26);
        }
        // Only tag 34 (field 4, length-delimited) is written here. CalculateSize also counts a
        // length prefix and the bytes for this field, and those are left to AreaName.WriteTo.
        if (this.AreaName.Length != 0) {
            output.WriteTag(34u);
            this.AreaName.WriteTo(output);
        }
    }
    
    /// <summary>
    /// Reads until ReadTag returns 0 and switches on the full tag, so a known field that arrives
    /// with an unexpected wire type reaches the default branch and is skipped. The struct is not
    /// reset first: fields absent from the input keep their earlier values, so call Clear before
    /// reusing an instance. If a scalar tag appears twice, the later value overwrites the earlier
    /// one.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
            case 8: {
                    this.LeftCount = input.ReadInt32();
                    break;
                }
            case 18: {
                    // Each occurrence of tag 18 is handed to the list together with the tag value,
                    // and the list type decides how the element is read and appended.
                    this.Realms.ReadFrom(input, 18);
                    break;
                }
            case 26: {
                    this.RoleList.ReadFrom(input, 26);
                    break;
                }
            case 34: {
                        // Any exception from the string read, whatever its type, is rethrown as
                        // InvalidProtocolBufferException naming the field. Only e.Message is
                        // carried over; the original exception object is not attached as an inner
                        // exception.
                        try {
                            this.AreaName.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSGameListRes.AreaName] parse error, " + e.Message);
                        }
                    break;
                }
            default: {
                    // Unknown tags are skipped instead of rejected, so input that contains fields
                    // this struct does not declare still parses.
                    input.SkipLastField();
                    break;
                }
            }
        }
    }
    
    /// <summary>
    /// Builds a debugging text form with one line per field inside an indented block. Integers
    /// print bare, and strings are placed between double quotes without escaping. The last field's
    /// line also carries the closing brace.
    /// </summary>
    public override string ToString() {
        MessageFormat fmt = new MessageFormat();

        fmt.WriteLine("{");
        fmt.Indent();
        fmt.WriteLine("LeftCount : " + LeftCount.ToString() + ",");
        fmt.WriteLine("Realms : " + this.Realms.ToString() + ",");
        fmt.WriteLine("RoleList : " + this.RoleList.ToString() + ",");
        fmt.WriteLine("AreaName : \"" + this.AreaName.ToString() + "\" }");
        fmt.Outdent();

        return fmt.ToString();
    }
    
    /// <summary>
    /// StructSizeof returns this value. Unlike CalculateSize, it does not vary with the message
    /// content.
    /// </summary>
    public const int SizeOf = 14400;
    public int LeftCount;
    public RepeatedCSRealmInfo_32 Realms;
    public RepeatedCSRoleBrief_32 RoleList;
    public FixedStructString16 AreaName;
    
    /// <summary>
    /// One shared parser object per message type. It is static, so all callers of
    /// CSGameListRes.Parser use the same instance.
    /// </summary>
    public static StructMessageParser<CSGameListRes> Parser = new StructMessageParser<CSGameListRes>();
} // end of struct CSGameListRes

// Message: CSVersionCheckReq
public struct CSVersionCheckReq : IStructMessage<CSVersionCheckReq>, IStructMessage {
    /// <summary>
    /// CSVersionCheckReq holds a nested VersionInfo message (field 1) and two strings (fields 2 and
    /// 3).
    /// </summary>
    public int StructSizeof() {
        return SizeOf;
    }
    
    public string GetName() {
        return "CSVersionCheckReq";
    }
    
    public int CalculateSize() {
        int size = 0;
        // The nested message counts as present only when its encoded size is nonzero, so a
        // VersionInfo whose fields are all defaults is omitted entirely. Its CalculateSize is
        // called once for the test and again for the value. Example: a 5-byte body adds 1 tag + 5
        // + 1 length byte = 7.
        if (this.Version.CalculateSize() != 0) {
            int subSize = this.Version.CalculateSize();
            size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        }
        if (this.ApkVersion.Length != 0) {
            int stringSize = this.ApkVersion.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (this.DeviceId.Length != 0) {
            int stringSize = this.DeviceId.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        return size;
    }
    
    /// <summary>
    /// All three fields reset through their own Clear methods; this message has no scalar fields to
    /// zero.
    /// </summary>
    public void Clear() {
        this.Version.Clear();
        this.ApkVersion.Clear();
        this.DeviceId.Clear();
    }
    
    public void CopyFrom(ref CSVersionCheckReq other) {
        this.Version.CopyFrom(ref other.Version);
        this.ApkVersion.CopyFrom(ref other.ApkVersion);
        this.DeviceId.CopyFrom(ref other.DeviceId);
    }
    
    public void WriteTo(CodedOutputStream output) {
        // Tag 10 (field 1, length-delimited) is followed by the body length and then the body. The
        // order is required because ReadFrom reads the length first to bound the nested parse.
        // msgSize is computed again here rather than reused from the condition.
        if (this.Version.CalculateSize() != 0) {
            output.WriteTag(10u);
            int msgSize = this.Version.CalculateSize();
            output.WriteLength(msgSize);
            this.Version.WriteTo(output);
        }
        if (this.ApkVersion.Length != 0) {
            output.WriteTag(18u);
            this.ApkVersion.WriteTo(output);
        }
        if (this.DeviceId.Length != 0) {
            output.WriteTag(26u);
            this.DeviceId.WriteTo(output);
        }
    }
    
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
            case 10: {
                        // The length prefix bounds the nested read. PushLimit saves the outer
                        // limit in oldLimit and makes the stream report its end after length
                        // bytes, so the tag loop inside Version.ReadFrom stops at the boundary
                        // instead of running on into this message's later fields.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Version.ReadFrom(input);
                        // This step and the ReachedLimit test below must run while the nested
                        // limit is still pushed, which is why both come before PopLimit restores
                        // oldLimit.
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                    break;
                }
            case 18: {
                        try {
                            this.ApkVersion.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckReq.ApkVersion] parse error, " + e.Message);
                        }
                    break;
                }
            case 26: {
                        try {
                            this.DeviceId.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckReq.DeviceId] parse error, " + e.Message);
                        }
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
    /// The nested Version is rendered by VersionInfo's own ToString, placed inline after its label;
    /// the two strings are quoted.
    /// </summary>
    public override string ToString() {
        MessageFormat fmt = new MessageFormat();

        fmt.WriteLine("{");
        fmt.Indent();
        fmt.WriteLine("Version : " + this.Version.ToString());
        fmt.WriteLine("ApkVersion : \"" + this.ApkVersion.ToString() + "\",");
        fmt.WriteLine("DeviceId : \"" + this.DeviceId.ToString() + "\" }");
        fmt.Outdent();

        return fmt.ToString();
    }
    
    /// <summary>
    /// StructSizeof returns this value whatever the encoded length turns out to be.
    /// </summary>
    public const int SizeOf = 688;
    public VersionInfo Version;
    public FixedStructString32 ApkVersion;
    public FixedStructString64 DeviceId;
    
    public static StructMessageParser<CSVersionCheckReq> Parser = new StructMessageParser<CSVersionCheckReq>();
} // end of struct CSVersionCheckReq

// Message: CSVersionCheckRes
public struct CSVersionCheckRes : IStructMessage<CSVersionCheckRes>, IStructMessage {
    /// <summary>
    /// CSVersionCheckRes is the largest message here: 21 int32, int64 and string fields numbered 1
    /// to 21, with no nested messages or lists.
    /// </summary>
    public int StructSizeof() {
        return SizeOf;
    }
    
    public string GetName() {
        return "CSVersionCheckRes";
    }
    
    /// <summary>
    /// Fields 1 to 15 have tags below 128 and cost one tag byte. From field 16 on, the tag is 128
    /// or more and needs a two-byte varint, which is why the later branches add 2 instead of 1.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (Ret != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (this.NewVersion.Length != 0) {
            int stringSize = this.NewVersion.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (this.DownloadUrl.Length != 0) {
            int stringSize = this.DownloadUrl.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (this.GateUrl.Length != 0) {
            int stringSize = this.GateUrl.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        // Chip and Diamond are int64 varints. A value of 100 takes 1 + 1 = 2 bytes, 1000 takes 1 +
        // 2 = 3, and any negative value takes 1 + 10 = 11.
        if (Chip != 0L) {
            size += 1 + WireFormat.ComputeInt64Size(Chip);
        }
        if (Diamond != 0L) {
            size += 1 + WireFormat.ComputeInt64Size(Diamond);
        }
        if (ItemID != 0) {
            size += 1 + WireFormat.ComputeInt32Size(ItemID);
        }
        if (ItemCount != 0) {
            size += 1 + WireFormat.ComputeInt32Size(ItemCount);
        }
        if (this.Content.Length != 0) {
            int stringSize = this.Content.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (PatchFileSize != 0) {
            size += 1 + WireFormat.ComputeInt32Size(PatchFileSize);
        }
        if (this.PatchFileMd5.Length != 0) {
            int stringSize = this.PatchFileMd5.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (ForReview != 0) {
            size += 1 + WireFormat.ComputeInt32Size(ForReview);
        }
        if (MaintenanceMode != 0) {
            size += 1 + WireFormat.ComputeInt32Size(MaintenanceMode);
        }
        if (this.MaintenanceNotice.Length != 0) {
            int stringSize = this.MaintenanceNotice.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (NeedUpdateApk != 0) {
            size += 1 + WireFormat.ComputeInt32Size(NeedUpdateApk);
        }
        if (HotPatchFileSize != 0) {
            // Field 16 uses tag 128, the first two-byte tag. Example: HotPatchFileSize = 1000
            // costs 2 tag bytes + 2 varint bytes = 4.
            size += 2 + WireFormat.ComputeInt32Size(HotPatchFileSize);
        }
        if (this.HotPatchFileMd5.Length != 0) {
            int stringSize = this.HotPatchFileMd5.CalculateSize();
            // Strings past field 15 also add 2 for the tag, plus the length prefix and the bytes.
            // If CalculateSize reports 32, the field costs 2 + 32 + 1 = 35.
            size += 2 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (this.HotPatchDownloadUrl.Length != 0) {
            int stringSize = this.HotPatchDownloadUrl.CalculateSize();
            size += 2 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (this.ApkMarketUrl.Length != 0) {
            int stringSize = this.ApkMarketUrl.CalculateSize();
            size += 2 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (HotPatchUpdateSelf != 0) {
            size += 2 + WireFormat.ComputeInt32Size(HotPatchUpdateSelf);
        }
        if (MaintenanceRemainTime != 0) {
            size += 2 + WireFormat.ComputeInt32Size(MaintenanceRemainTime);
        }
        return size;
    }
    
    /// <summary>
    /// Returns every one of the 21 fields to zero or empty, which is the state where CalculateSize
    /// is 0 and WriteTo emits nothing.
    /// </summary>
    public void Clear() {
        if (Ret != 0) {
            Ret = 0;
        }
        this.NewVersion.Clear();
        this.DownloadUrl.Clear();
        this.GateUrl.Clear();
        if (Chip != 0L) {
            Chip = 0L;
        }
        if (Diamond != 0L) {
            Diamond = 0L;
        }
        if (ItemID != 0) {
            ItemID = 0;
        }
        if (ItemCount != 0) {
            ItemCount = 0;
        }
        this.Content.Clear();
        if (PatchFileSize != 0) {
            PatchFileSize = 0;
        }
        this.PatchFileMd5.Clear();
        if (ForReview != 0) {
            ForReview = 0;
        }
        if (MaintenanceMode != 0) {
            MaintenanceMode = 0;
        }
        this.MaintenanceNotice.Clear();
        if (NeedUpdateApk != 0) {
            NeedUpdateApk = 0;
        }
        if (HotPatchFileSize != 0) {
            HotPatchFileSize = 0;
        }
        this.HotPatchFileMd5.Clear();
        this.HotPatchDownloadUrl.Clear();
        this.ApkMarketUrl.Clear();
        if (HotPatchUpdateSelf != 0) {
            HotPatchUpdateSelf = 0;
        }
        if (MaintenanceRemainTime != 0) {
            MaintenanceRemainTime = 0;
        }
    }
    
    /// <summary>
    /// Copies all 21 fields. A field added to the struct has to be handled here and also in Clear,
    /// CalculateSize, WriteTo, ReadFrom and ToString; otherwise that operation silently drops it.
    /// </summary>
    public void CopyFrom(ref CSVersionCheckRes other) {
        this.Ret = other.Ret;
        this.NewVersion.CopyFrom(ref other.NewVersion);
        this.DownloadUrl.CopyFrom(ref other.DownloadUrl);
        this.GateUrl.CopyFrom(ref other.GateUrl);
        this.Chip = other.Chip;
        this.Diamond = other.Diamond;
        this.ItemID = other.ItemID;
        this.ItemCount = other.ItemCount;
        this.Content.CopyFrom(ref other.Content);
        this.PatchFileSize = other.PatchFileSize;
        this.PatchFileMd5.CopyFrom(ref other.PatchFileMd5);
        this.ForReview = other.ForReview;
        this.MaintenanceMode = other.MaintenanceMode;
        this.MaintenanceNotice.CopyFrom(ref other.MaintenanceNotice);
        this.NeedUpdateApk = other.NeedUpdateApk;
        this.HotPatchFileSize = other.HotPatchFileSize;
        this.HotPatchFileMd5.CopyFrom(ref other.HotPatchFileMd5);
        this.HotPatchDownloadUrl.CopyFrom(ref other.HotPatchDownloadUrl);
        this.ApkMarketUrl.CopyFrom(ref other.ApkMarketUrl);
        this.HotPatchUpdateSelf = other.HotPatchUpdateSelf;
        this.MaintenanceRemainTime = other.MaintenanceRemainTime;
    }
    
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type: 40 is field 5 as a varint, and 74
    /// is field 9 length-delimited (9 * 8 + 2). Fields are written in field-number order, and zero
    /// or empty values are skipped.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
        if (Ret != 0) {
            output.WriteTag(8u);
            output.WriteInt32(this.Ret);
        }
        if (this.NewVersion.Length != 0) {
            output.WriteTag(18u);
            this.NewVersion.WriteTo(output);
        }
        if (this.DownloadUrl.Length != 0) {
            output.WriteTag(26u);
            this.DownloadUrl.WriteTo(output);
        }
        if (this.GateUrl.Length != 0) {
            output.WriteTag(34u);
            this.GateUrl.WriteTo(output);
        }
        if (Chip != 0L) {
            output.WriteTag(40u);
            output.WriteInt64(this.Chip);
        }
        if (Diamond != 0L) {
            output.WriteTag(48u);
            output.WriteInt64(this.Diamond);
        }
        if (ItemID != 0) {
            output.WriteTag(56u);
            output.WriteInt32(this.ItemID);
        }
        if (ItemCount != 0) {
            output.WriteTag(64u);
            output.WriteInt32(this.ItemCount);
        }
        if (this.Content.Length != 0) {
            output.WriteTag(74u);
            this.Content.WriteTo(output);
        }
        if (PatchFileSize != 0) {
            output.WriteTag(80u);
            output.WriteInt32(this.PatchFileSize);
        }
        if (this.PatchFileMd5.Length != 0) {
            output.WriteTag(90u);
            this.PatchFileMd5.WriteTo(output);
        }
        if (ForReview != 0) {
            output.WriteTag(96u);
            output.WriteInt32(this.ForReview);
        }
        if (MaintenanceMode != 0) {
            output.WriteTag(104u);
            output.WriteInt32(this.MaintenanceMode);
        }
        if (this.MaintenanceNotice.Length != 0) {
            output.WriteTag(114u);
            this.MaintenanceNotice.WriteTo(output);
        }
        if (NeedUpdateApk != 0) {
            output.WriteTag(120u);
            output.WriteInt32(this.NeedUpdateApk);
        }
        if (HotPatchFileSize != 0) {
            // WriteTag(128u) produces the two-byte varint that CalculateSize counts with its 2.
            output.WriteTag(128u);
            output.WriteInt32(this.HotPatchFileSize);
        }
        if (this.HotPatchFileMd5.Length != 0) {
            output.WriteTag(138u);
            this.HotPatchFileMd5.WriteTo(output);
        }
        if (this.HotPatchDownloadUrl.Length != 0) {
            output.WriteTag(146u);
            this.HotPatchDownloadUrl.WriteTo(output);
        }
        if (this.ApkMarketUrl.Length != 0) {
            output.WriteTag(154u);
            this.ApkMarketUrl.WriteTo(output);
        }
        if (HotPatchUpdateSelf != 0) {
            output.WriteTag(160u);
            output.WriteInt32(this.HotPatchUpdateSelf);
        }
        if (MaintenanceRemainTime != 0) {
            output.WriteTag(168u);
            output.WriteInt32(this.MaintenanceRemainTime);
        }
    }
    
    /// <summary>
    /// Every case label has to equal the tag WriteTo emits for that field. A label that does not
    /// match would send the field to the default branch, where it is skipped and the field keeps
    /// its old value. Fields absent from the input also keep their old values, because nothing is
    /// reset here.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
            case 8: {
                    this.Ret = input.ReadInt32();
                    break;
                }
            case 18: {
                        try {
                            this.NewVersion.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckRes.NewVersion] parse error, " + e.Message);
                        }
                    break;
                }
            case 26: {
                        try {
                            this.DownloadUrl.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckRes.DownloadUrl] parse error, " + e.Message);
                        }
                    break;
                }
            case 34: {
                        try {
                            this.GateUrl.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckRes.GateUrl] parse error, " + e.Message);
                        }
                    break;
                }
            case 40: {
                    this.Chip = input.ReadInt64();
                    break;
                }
            case 48: {
                    this.Diamond = input.ReadInt64();
                    break;
                }
            case 56: {
                    this.ItemID = input.ReadInt32();
                    break;
                }
            case 64: {
                    this.ItemCount = input.ReadInt32();
                    break;
                }
            case 74: {
                        try {
                            this.Content.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckRes.Content] parse error, " + e.Message);
                        }
                    break;
                }
            case 80: {
                    this.PatchFileSize = input.ReadInt32();
                    break;
                }
            case 90: {
                        try {
                            this.PatchFileMd5.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckRes.PatchFileMd5] parse error, " + e.Message);
                        }
                    break;
                }
            case 96: {
                    this.ForReview = input.ReadInt32();
                    break;
                }
            case 104: {
                    this.MaintenanceMode = input.ReadInt32();
                    break;
                }
            case 114: {
                        try {
                            this.MaintenanceNotice.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckRes.MaintenanceNotice] parse error, " + e.Message);
                        }
                    break;
                }
            case 120: {
                    this.NeedUpdateApk = input.ReadInt32();
                    break;
                }
            // ReadTag returns a two-byte tag as a single uint, so 128 and above are matched
            // exactly like the one-byte tags.
            case 128: {
                    this.HotPatchFileSize = input.ReadInt32();
                    break;
                }
            case 138: {
                        try {
                            this.HotPatchFileMd5.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckRes.HotPatchFileMd5] parse error, " + e.Message);
                        }
                    break;
                }
            case 146: {
                        try {
                            this.HotPatchDownloadUrl.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckRes.HotPatchDownloadUrl] parse error, " + e.Message);
                        }
                    break;
                }
            case 154: {
                        try {
                            this.ApkMarketUrl.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSVersionCheckRes.ApkMarketUrl] parse error, " + e.Message);
                        }
                    break;
                }
            case 160: {
                    this.HotPatchUpdateSelf = input.ReadInt32();
                    break;
                }
            case 168: {
                    this.MaintenanceRemainTime = input.ReadInt32();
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
    /// One line per field in field-number order. Strings appear as stored, between quotes, and the
    /// final field closes the brace.
    /// </summary>
    public override string ToString() {
        MessageFormat fmt = new MessageFormat();

        fmt.WriteLine("{");
        fmt.Indent();
        fmt.WriteLine("Ret : " + Ret.ToString() + ",");
        fmt.WriteLine("NewVersion : \"" + this.NewVersion.ToString() + "\",");
        fmt.WriteLine("DownloadUrl : \"" + this.DownloadUrl.ToString() + "\",");
        fmt.WriteLine("GateUrl : \"" + this.GateUrl.ToString() + "\",");
        fmt.WriteLine("Chip : " + Chip.ToString() + ",");
        fmt.WriteLine("Diamond : " + Diamond.ToString() + ",");
        fmt.WriteLine("ItemID : " + ItemID.ToString() + ",");
        fmt.WriteLine("ItemCount : " + ItemCount.ToString() + ",");
        fmt.WriteLine("Content : \"" + this.Content.ToString() + "\",");
        fmt.WriteLine("PatchFileSize : " + PatchFileSize.ToString() + ",");
        fmt.WriteLine("PatchFileMd5 : \"" + this.PatchFileMd5.ToString() + "\",");
        fmt.WriteLine("ForReview : " + ForReview.ToString() + ",");
        fmt.WriteLine("MaintenanceMode : " + MaintenanceMode.ToString() + ",");
        fmt.WriteLine("MaintenanceNotice : \"" + this.MaintenanceNotice.ToString() + "\",");
        fmt.WriteLine("NeedUpdateApk : " + NeedUpdateApk.ToString() + ",");
        fmt.WriteLine("HotPatchFileSize : " + HotPatchFileSize.ToString() + ",");
        fmt.WriteLine("HotPatchFileMd5 : \"" + this.HotPatchFileMd5.ToString() + "\",");
        fmt.WriteLine("HotPatchDownloadUrl : \"" + this.HotPatchDownloadUrl.ToString() + "\",");
        fmt.WriteLine("ApkMarketUrl : \"" + this.ApkMarketUrl.ToString() + "\",");
        fmt.WriteLine("HotPatchUpdateSelf : " + HotPatchUpdateSelf.ToString() + ",");
        fmt.WriteLine("MaintenanceRemainTime : " + MaintenanceRemainTime.ToString() + " }");
        fmt.Outdent();

        return fmt.ToString();
    }
    
    /// <summary>
    /// StructSizeof returns this value whatever content the fields hold.
    /// </summary>
    public const int SizeOf = 4232;
    public int Ret;
    public FixedStructString32 NewVersion;
    public FixedStructString128 DownloadUrl;
    public FixedStructString32 GateUrl;
    /// <summary>
    /// Chip and Diamond are the only int64 fields in this message (tags 40 and 48); every other
    /// integer field here is int32.
    /// </summary>
    public long Chip;
    public long Diamond;
    public int ItemID;
    public int ItemCount;
    public FixedStructString1024 Content;
    public int PatchFileSize;
    public FixedStructString32 PatchFileMd5;
    public int ForReview;
    public int MaintenanceMode;
    public FixedStructString512 MaintenanceNotice;
    public int NeedUpdateApk;
    public int HotPatchFileSize;
    public FixedStructString32 HotPatchFileMd5;
    public FixedStructString128 HotPatchDownloadUrl;
    public FixedStructString128 ApkMarketUrl;
    public int HotPatchUpdateSelf;
    public int MaintenanceRemainTime;
    
    public static StructMessageParser<CSVersionCheckRes> Parser = new StructMessageParser<CSVersionCheckRes>();
} // end of struct CSVersionCheckRes

// Message: CSBindGuestFacebookReq
public struct CSBindGuestFacebookReq : IStructMessage<CSBindGuestFacebookReq>, IStructMessage {
    /// <summary>
    /// CSBindGuestFacebookReq pairs a nested AccountInfo message (field 1) with an int64 (field 2)
    /// and a string (field 3).
    /// </summary>
    public int StructSizeof() {
        return SizeOf;
    }
    
    public string GetName() {
        return "CSBindGuestFacebookReq";
    }
    
    public int CalculateSize() {
        int size = 0;
        // As with Version in CSVersionCheckReq, an AccountInfo whose encoded size is zero is left
        // out, and a present one costs tag + length prefix + body.
        if (this.Account.CalculateSize() != 0) {
            int subSize = this.Account.CalculateSize();
            size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        }
        if (Uid != 0L) {
            size += 1 + WireFormat.ComputeInt64Size(Uid);
        }
        if (this.GuestAccountID.Length != 0) {
            int stringSize = this.GuestAccountID.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        return size;
    }
    
    public void Clear() {
        this.Account.Clear();
        if (Uid != 0L) {
            Uid = 0L;
        }
        this.GuestAccountID.Clear();
    }
    
    public void CopyFrom(ref CSBindGuestFacebookReq other) {
        this.Account.CopyFrom(ref other.Account);
        this.Uid = other.Uid;
        this.GuestAccountID.CopyFrom(ref other.GuestAccountID);
    }
    
    public void WriteTo(CodedOutputStream output) {
        if (this.Account.CalculateSize() != 0) {
            output.WriteTag(10u);
            int msgSize = this.Account.CalculateSize();
            output.WriteLength(msgSize);
            this.Account.WriteTo(output);
        }
        if (Uid != 0L) {
            // Tag 16 is field 2 as a varint. A Uid of 0 is not written, so a reader sees it as
            // absent and keeps its own value.
            output.WriteTag(16u);
            output.WriteInt64(this.Uid);
        }
        if (this.GuestAccountID.Length != 0) {
            output.WriteTag(26u);
            this.GuestAccountID.WriteTo(output);
        }
    }
    
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
            case 10: {
                        // The same bounded nested read as in CSVersionCheckReq: the length caps
                        // Account.ReadFrom, and the exact-length check runs before PopLimit
                        // restores the outer limit saved in oldLimit.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Account.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                    break;
                }
            case 16: {
                    this.Uid = input.ReadInt64();
                    break;
                }
            case 26: {
                        try {
                            this.GuestAccountID.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSBindGuestFacebookReq.GuestAccountID] parse error, " + e.Message);
                        }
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
    /// Account is rendered by its own ToString, Uid prints bare, and the string is quoted on the
    /// line that closes the brace.
    /// </summary>
    public override string ToString() {
        MessageFormat fmt = new MessageFormat();

        fmt.WriteLine("{");
        fmt.Indent();
        fmt.WriteLine("Account : " + this.Account.ToString());
        fmt.WriteLine("Uid : " + Uid.ToString() + ",");
        fmt.WriteLine("GuestAccountID : \"" + this.GuestAccountID.ToString() + "\" }");
        fmt.Outdent();

        return fmt.ToString();
    }
    
    /// <summary>
    /// StructSizeof returns this value; the encoded length comes from CalculateSize.
    /// </summary>
    public const int SizeOf = 808;
    public AccountInfo Account;
    public long Uid;
    public FixedStructString64 GuestAccountID;
    
    public static StructMessageParser<CSBindGuestFacebookReq> Parser = new StructMessageParser<CSBindGuestFacebookReq>();
} // end of struct CSBindGuestFacebookReq

// Message: CSBindGuestFacebookRes
public struct CSBindGuestFacebookRes : IStructMessage<CSBindGuestFacebookRes>, IStructMessage {
    /// <summary>
    /// CSBindGuestFacebookRes carries two int32 scalars (fields 1 and 2) and three strings (fields
    /// 3 to 5), and all five tags fit in one byte.
    /// </summary>
    public int StructSizeof() {
        return SizeOf;
    }
    
    public string GetName() {
        return "CSBindGuestFacebookRes";
    }
    
    /// <summary>
    /// Example: Ret = 0, AccountType = 1 and a Nick whose CalculateSize is 4 give 0 + 2 + (1 + 4 +
    /// 1) = 8 bytes. Ret adds nothing because zero is never written.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (Ret != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (AccountType != 0) {
            size += 1 + WireFormat.ComputeInt32Size(AccountType);
        }
        if (this.FacebookAccountID.Length != 0) {
            int stringSize = this.FacebookAccountID.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (this.Email.Length != 0) {
            int stringSize = this.Email.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        if (this.Nick.Length != 0) {
            int stringSize = this.Nick.CalculateSize();
            size += 1 + stringSize + WireFormat.ComputeLengthSize(stringSize);
        }
        return size;
    }
    
    public void Clear() {
        if (Ret != 0) {
            Ret = 0;
        }
        if (AccountType != 0) {
            AccountType = 0;
        }
        this.FacebookAccountID.Clear();
        this.Email.Clear();
        this.Nick.Clear();
    }
    
    public void CopyFrom(ref CSBindGuestFacebookRes other) {
        this.Ret = other.Ret;
        this.AccountType = other.AccountType;
        this.FacebookAccountID.CopyFrom(ref other.FacebookAccountID);
        this.Email.CopyFrom(ref other.Email);
        this.Nick.CopyFrom(ref other.Nick);
    }
    
    /// <summary>
    /// Emits fields 1 to 5 in order and skips zero integers and empty strings, matching the
    /// branches counted in CalculateSize.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
        if (Ret != 0) {
            output.WriteTag(8u);
            output.WriteInt32(this.Ret);
        }
        if (AccountType != 0) {
            output.WriteTag(16u);
            output.WriteInt32(this.AccountType);
        }
        if (this.FacebookAccountID.Length != 0) {
            output.WriteTag(26u);
            this.FacebookAccountID.WriteTo(output);
        }
        if (this.Email.Length != 0) {
            output.WriteTag(34u);
            this.Email.WriteTo(output);
        }
        if (this.Nick.Length != 0) {
            output.WriteTag(42u);
            this.Nick.WriteTo(output);
        }
    }
    
    /// <summary>
    /// Fields 1 and 2 are read as int32. A field 2 that arrives length-delimited (tag 18) does not
    /// match case 16 and is skipped. As in the other messages, fields that are missing keep their
    /// previous values.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
            case 8: {
                    this.Ret = input.ReadInt32();
                    break;
                }
            case 16: {
                    this.AccountType = input.ReadInt32();
                    break;
                }
            case 26: {
                        try {
                            this.FacebookAccountID.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSBindGuestFacebookRes.FacebookAccountID] parse error, " + e.Message);
                        }
                    break;
                }
            case 34: {
                        try {
                            this.Email.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSBindGuestFacebookRes.Email] parse error, " + e.Message);
                        }
                    break;
                }
            case 42: {
                        try {
                            this.Nick.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [CSBindGuestFacebookRes.Nick] parse error, " + e.Message);
                        }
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
    /// Prints the two integers bare and the three strings quoted, one per line, closing the brace
    /// on the Nick line.
    /// </summary>
    public override string ToString() {
        MessageFormat fmt = new MessageFormat();

        fmt.WriteLine("{");
        fmt.Indent();
        fmt.WriteLine("Ret : " + Ret.ToString() + ",");
        fmt.WriteLine("AccountType : " + AccountType.ToString() + ",");
        fmt.WriteLine("FacebookAccountID : \"" + this.FacebookAccountID.ToString() + "\",");
        fmt.WriteLine("Email : \"" + this.Email.ToString() + "\",");
        fmt.WriteLine("Nick : \"" + this.Nick.ToString() + "\" }");
        fmt.Outdent();

        return fmt.ToString();
    }
    
    /// <summary>
    /// StructSizeof returns this value whatever content the fields hold.
    /// </summary>
    public const int SizeOf = 288;
    public int Ret;
    public int AccountType;
    public FixedStructString64 FacebookAccountID;
    public FixedStructString32 Email;
    public FixedStructString32 Nick;
    
    public static StructMessageParser<CSBindGuestFacebookRes> Parser = new StructMessageParser<CSBindGuestFacebookRes>();
} // end of struct CSBindGuestFacebookRes

#endregion Messages

}
#pragma warning restore 1591, 0612
