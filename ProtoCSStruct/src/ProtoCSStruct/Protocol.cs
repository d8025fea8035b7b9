/*
 * Defines arena request, response and notification messages as value-type structs that encode and
 * decode the protobuf wire format by hand. Each struct follows the same path. CalculateSize sums
 * exactly the bytes WriteTo will emit. WriteTo skips any scalar equal to zero and any nested
 * message whose encoded size is zero. ReadFrom loops over tags until ReadTag returns 0, switches
 * on the full tag value and skips tags it does not recognise. Nested messages are framed with a
 * length prefix and a pushed stream limit; the repeated rank list leaves its framing to its own
 * container.
 */
using System;

namespace ProtoCSStruct 
{
/// <summary>
/// Query for one player's arena defence data. Field numbers run 1 to 8 in declaration order, so
/// each tag is field number × 8 plus the wire type: 0 for the varint fields and 2 for RivalList.
/// </summary>
public struct SSArenaQueryDefenceReq : IStructMessage<SSArenaQueryDefenceReq>
{
    public const int SizeOf = 96;
    public Int64                    Uid;                                   //查询防守数据
    public int                      RealmId;                               //服务器id, 方便查询
    public ArenaType                ArenaType;                             //竞技场类型
    public int                      EnterType;                             //请求来自于哪步操作
    public int                      ArenaGroupId;                          //竞技场组id
    public ArenaDetailInfoType      Type;                                  //竞技场详情信息类型
    public QueryArenaDefenceReason  Reason;                                //查询说明
    public SimpleArenaGroupOne      RivalList;                             //玩家的对手列表

    static public StructMessageParser<SSArenaQueryDefenceReq> Parser = new StructMessageParser<SSArenaQueryDefenceReq>();
    
    /// <summary>
    /// Reports the SizeOf constant, which is not derived from the encoded length that CalculateSize
    /// computes.
    /// </summary>
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "SSArenaQueryDefenceReq"; }
    /// <summary>
    /// Every field number here is below 16, so each tag fits in one byte, which is the constant 1
    /// in each line. Example: Uid = 300 needs a two-byte varint and adds 3, while RealmId = 0 adds
    /// nothing because zero values are never written.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (Uid != 0)                                                       size += 1 + WireFormat.ComputeInt64Size(Uid);
        if (RealmId != 0)                                                   size += 1 + WireFormat.ComputeInt32Size(RealmId);
        // Enums are cast to int because that is what ComputeEnumSize takes. An enum whose integer
        // value is 0 is omitted like any other zero.
        if ((int)ArenaType != 0)                                            size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
        if (EnterType != 0)                                                 size += 1 + WireFormat.ComputeInt32Size(EnterType);
        if (ArenaGroupId != 0)                                              size += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
        if ((int)Type != 0)                                                 size += 1 + WireFormat.ComputeEnumSize((int)Type);
        if ((int)Reason != 0)                                               size += 1 + WireFormat.ComputeEnumSize((int)Reason);
        // A nested message costs its tag byte, plus a length varint, plus its body. Example: a
        // 130-byte RivalList body needs a two-byte length, giving 1 + 130 + 2 = 133. A body of
        // zero bytes is left out entirely, matching the same condition in WriteTo.
        if (RivalList.CalculateSize() != 0) { int sz0 = RivalList.CalculateSize(); size += 1 + sz0 + WireFormat.ComputeLengthSize(sz0); }
        return size; 
    }
    /// <summary>
    /// Scalars go back to zero and the three enums go back to their named reset members; RivalList
    /// is reset through its own Clear. An enum whose integer value is already 0 is left untouched
    /// by its guard.
    /// </summary>
    public void Clear()
    {
        if (Uid != 0) Uid = 0;
        if (RealmId != 0) RealmId = 0;
        if ((int)ArenaType != 0) ArenaType = ArenaType.None;
        if (EnterType != 0) EnterType = 0;
        if (ArenaGroupId != 0) ArenaGroupId = 0;
        if ((int)Type != 0) Type = ArenaDetailInfoType.None;
        if ((int)Reason != 0) Reason = QueryArenaDefenceReason.Node;
        RivalList.Clear();
    }
    /// <summary>
    /// Scalars are assigned directly, while RivalList is passed by ref to its own CopyFrom rather
    /// than assigned as a whole.
    /// </summary>
    public void CopyFrom(ref SSArenaQueryDefenceReq other)
    {
        Uid         = other.Uid;
        RealmId     = other.RealmId;
        ArenaType   = other.ArenaType;
        EnterType   = other.EnterType;
        ArenaGroupId = other.ArenaGroupId;
        Type        = other.Type;
        Reason      = other.Reason;
        RivalList.CopyFrom(ref other.RivalList);
    }
    /// <summary>
    /// Fields are emitted in ascending field-number order with the same zero checks as
    /// CalculateSize. If the two disagree, a length prefix written by an enclosing message no
    /// longer matches its body. Tag 8 is field 1 as a varint; tag 66 is field 8 length-delimited (8
    /// × 8 + 2).
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
        if (Uid != 0) { output.WriteTag(8); output.WriteInt64(Uid); }
        if (RealmId != 0) { output.WriteTag(16); output.WriteInt32(RealmId); }
        if ((int)ArenaType != 0) { output.WriteTag(24); output.WriteEnum((int)ArenaType); }
        if (EnterType != 0) { output.WriteTag(32); output.WriteInt32(EnterType); }
        if (ArenaGroupId != 0) { output.WriteTag(40); output.WriteInt32(ArenaGroupId); }
        if ((int)Type != 0) { output.WriteTag(48); output.WriteEnum((int)Type); }
        if ((int)Reason != 0) { output.WriteTag(56); output.WriteEnum((int)Reason); }
        // The length prefix is written before the body, so RivalList.CalculateSize must equal
        // exactly what RivalList.WriteTo then emits.
        if (RivalList.CalculateSize() != 0) { output.WriteTag(66); int sz0 = RivalList.CalculateSize(); output.WriteLength(sz0); RivalList.WriteTo(output); }
    }
    /// <summary>
    /// Reads until ReadTag returns 0, which ends the loop at the end of the input or at a pushed
    /// limit. Fields whose tags never appear keep whatever value the struct already held, so a
    /// reused struct needs Clear first. A scalar tag seen twice overwrites the earlier value.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag) 
            {
            // Unknown tags are skipped rather than rejected. This includes a known field number
            // sent with a different wire type, because that produces a different tag value.
            default: { input.SkipLastField(); break; }
            case 8: { Uid = input.ReadInt64(); break; }
            case 16: { RealmId = input.ReadInt32(); break; }
            // The cast from the wire integer does no range check, so a value with no named member
            // is kept as is.
            case 24: { ArenaType = (ArenaType)input.ReadEnum(); break; }
            case 32: { EnterType = input.ReadInt32(); break; }
            case 40: { ArenaGroupId = input.ReadInt32(); break; }
            case 48: { Type = (ArenaDetailInfoType)input.ReadEnum(); break; }
            case 56: { Reason = (QueryArenaDefenceReason)input.ReadEnum(); break; }
            // Limits reading to the declared length and lets RivalList consume it. The limit must
            // then be exactly reached; a nested message that stops early throws TruncatedMessage.
            // PopLimit restores the outer limit so decoding resumes right after the nested bytes.
            case 66: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); RivalList.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); } input.PopLimit(oldLimit); break; }
            }
        }
    }
    /// <summary>
    /// Builds indented debug text in which each enum prints as its name followed by its integer in
    /// parentheses. Example: a value of 2 with no named member prints as 2(2).
    /// </summary>
    public override string ToString()
    {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("Uid : " + Uid.ToString() + ",");
        f.WriteLine("RealmId : " + RealmId.ToString() + ",");
        f.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + "),");
        f.WriteLine("EnterType : " + EnterType.ToString() + ",");
        f.WriteLine("ArenaGroupId : " + ArenaGroupId.ToString() + ",");
        f.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + "),");
        f.WriteLine("Reason : " + Reason.ToString() + "(" + ((int)Reason).ToString() + "),");
        // The nested struct's own text follows the label, with no trailing comma.
        f.WriteLine("RivalList : " + RivalList.ToString());
        f.Outdent();
        return f.ToString();
    }
}
/// <summary>
/// Reply to the defence query. Its field numbers differ from the request's: Uid is field 2 here
/// (tag 16) but field 1 in the request (tag 8). The two messages therefore cannot be decoded as
/// each other, even though many of their fields share names.
/// </summary>
public struct SSArenaQueryDefenceRes : IStructMessage<SSArenaQueryDefenceRes>
{
    public const int SizeOf = 18736;
    public Int32                    Ret;                               //处理结果 返回
    public Int64                    Uid;                               //玩家Uid
    public int                      RealmId;                           //服务器id, 方便查询
    public int                      ArenaGroupId;                      //竞技场组id
    public ArenaType                ArenaType;                         //竞技场类型
    public DBArenaDefenceData       Data;                              //查询的防守数据信息
    public int                      EnterType;                         //请求来自于哪步操作
    public ArenaDetailInfoType      Type;                              //竞技场详情信息类型
    public QueryArenaDefenceReason  Reason;                            //查询说明
    public SimpleArenaGroupOne      RivalList;                         //玩家的对手列表

    static public StructMessageParser<SSArenaQueryDefenceRes> Parser = new StructMessageParser<SSArenaQueryDefenceRes>();
    
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "SSArenaQueryDefenceRes"; }
    public int CalculateSize()
    {
        int size = 0;
        // Ret is encoded as a signed int32, so a negative result code costs the full ten-byte
        // varint plus its tag.
        if (Ret != 0)                                                       size += 1 + WireFormat.ComputeInt32Size(Ret);
        if (Uid != 0)                                                       size += 1 + WireFormat.ComputeInt64Size(Uid);
        if (RealmId != 0)                                                   size += 1 + WireFormat.ComputeInt32Size(RealmId);
        if (ArenaGroupId != 0)                                              size += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
        if ((int)ArenaType != 0)                                            size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
        // Data is field 6 and is sized like RivalList: tag byte, length varint and body. It is
        // left out when its body encodes to zero bytes.
        if (Data.CalculateSize() != 0) { int sz0 = Data.CalculateSize(); size += 1 + sz0 + WireFormat.ComputeLengthSize(sz0); }
        if (EnterType != 0)                                                 size += 1 + WireFormat.ComputeInt32Size(EnterType);
        if ((int)Type != 0)                                                 size += 1 + WireFormat.ComputeEnumSize((int)Type);
        if ((int)Reason != 0)                                               size += 1 + WireFormat.ComputeEnumSize((int)Reason);
        if (RivalList.CalculateSize() != 0) { int sz0 = RivalList.CalculateSize(); size += 1 + sz0 + WireFormat.ComputeLengthSize(sz0); }
        return size; 
    }
    /// <summary>
    /// Data and RivalList are reset through their own Clear methods with no guard, whatever state
    /// they are in.
    /// </summary>
    public void Clear()
    {
        if (Ret != 0) Ret = 0;
        if (Uid != 0) Uid = 0;
        if (RealmId != 0) RealmId = 0;
        if (ArenaGroupId != 0) ArenaGroupId = 0;
        if ((int)ArenaType != 0) ArenaType = ArenaType.None;
        Data.Clear();
        if (EnterType != 0) EnterType = 0;
        if ((int)Type != 0) Type = ArenaDetailInfoType.None;
        if ((int)Reason != 0) Reason = QueryArenaDefenceReason.Node;
        RivalList.Clear();
    }
    public void CopyFrom(ref SSArenaQueryDefenceRes other)
    {
        Ret         = other.Ret;
        Uid         = other.Uid;
        RealmId     = other.RealmId;
        ArenaGroupId = other.ArenaGroupId;
        ArenaType   = other.ArenaType;
        Data.CopyFrom(ref other.Data);
        EnterType   = other.EnterType;
        Type        = other.Type;
        Reason      = other.Reason;
        RivalList.CopyFrom(ref other.RivalList);
    }
    /// <summary>
    /// Writes fields 1 to 10 in ascending order. The nested tags are 50 (6 × 8 + 2) and 82 (10 × 8
    /// + 2); every other tag is a varint field.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
        if (Ret != 0) { output.WriteTag(8); output.WriteInt32(Ret); }
        if (Uid != 0) { output.WriteTag(16); output.WriteInt64(Uid); }
        if (RealmId != 0) { output.WriteTag(24); output.WriteInt32(RealmId); }
        if (ArenaGroupId != 0) { output.WriteTag(32); output.WriteInt32(ArenaGroupId); }
        if ((int)ArenaType != 0) { output.WriteTag(40); output.WriteEnum((int)ArenaType); }
        // Data.CalculateSize runs once in the condition and again for the prefix, and both results
        // must match the bytes Data.WriteTo emits.
        if (Data.CalculateSize() != 0) { output.WriteTag(50); int sz0 = Data.CalculateSize(); output.WriteLength(sz0); Data.WriteTo(output); }
        if (EnterType != 0) { output.WriteTag(56); output.WriteInt32(EnterType); }
        if ((int)Type != 0) { output.WriteTag(64); output.WriteEnum((int)Type); }
        if ((int)Reason != 0) { output.WriteTag(72); output.WriteEnum((int)Reason); }
        if (RivalList.CalculateSize() != 0) { output.WriteTag(82); int sz0 = RivalList.CalculateSize(); output.WriteLength(sz0); RivalList.WriteTo(output); }
    }
    /// <summary>
    /// Uses the same tag loop as the request. Data and RivalList are each decoded inside their own
    /// pushed limit, so bytes belonging to one cannot be consumed by the other.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag) 
            {
            default: { input.SkipLastField(); break; }
            case 8: { Ret = input.ReadInt32(); break; }
            case 16: { Uid = input.ReadInt64(); break; }
            case 24: { RealmId = input.ReadInt32(); break; }
            case 32: { ArenaGroupId = input.ReadInt32(); break; }
            case 40: { ArenaType = (ArenaType)input.ReadEnum(); break; }
            case 50: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); Data.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); } input.PopLimit(oldLimit); break; }
            case 56: { EnterType = input.ReadInt32(); break; }
            case 64: { Type = (ArenaDetailInfoType)input.ReadEnum(); break; }
            case 72: { Reason = (QueryArenaDefenceReason)input.ReadEnum(); break; }
            case 82: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); RivalList.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); } input.PopLimit(oldLimit); break; }
            }
        }
    }
    /// <summary>
    /// Data and RivalList appear as their own multi-line text after their labels.
    /// </summary>
    public override string ToString()
    {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("Ret : " + Ret.ToString() + ",");
        f.WriteLine("Uid : " + Uid.ToString() + ",");
        f.WriteLine("RealmId : " + RealmId.ToString() + ",");
        f.WriteLine("ArenaGroupId : " + ArenaGroupId.ToString() + ",");
        f.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + "),");
        f.WriteLine("Data : " + Data.ToString());
        f.WriteLine("EnterType : " + EnterType.ToString() + ",");
        f.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + "),");
        f.WriteLine("Reason : " + Reason.ToString() + "(" + ((int)Reason).ToString() + "),");
        f.WriteLine("RivalList : " + RivalList.ToString());
        f.Outdent();
        return f.ToString();
    }
}
/// <summary>
/// Carries one arena group's rank list for a realm and arena type. Ranklist is field 4 with tag 34
/// (4 × 8 + 2), and that tag is passed to the container for sizing, writing and reading.
/// </summary>
public struct SSArenaRankListUpdateNotify : IStructMessage<SSArenaRankListUpdateNotify>
{
    public const int SizeOf = 931624;
    public int                               RealmId;                           //服务器id
    public int                               ArenaGroupId;                      //竞技场组id
    public ArenaType                         ArenaType;                         //竞技场类型
    public RepeatedDBArenaDefenceData_50     Ranklist;                          //竞技场排行榜列表, 50个

    static public StructMessageParser<SSArenaRankListUpdateNotify> Parser = new StructMessageParser<SSArenaRankListUpdateNotify>();
    
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "SSArenaRankListUpdateNotify"; }
    public int CalculateSize()
    {
        int size = 0;
        if (RealmId != 0)                                                   size += 1 + WireFormat.ComputeInt32Size(RealmId);
        if (ArenaGroupId != 0)                                              size += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
        if ((int)ArenaType != 0)                                            size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
        // Unlike the single nested messages, no tag byte or length prefix is added here. Whatever
        // Ranklist.CalculateSize returns for tag 34 is the list's whole contribution to the size.
        // The check is on element count, not on encoded size.
        if (Ranklist.GetCount() != 0)                                       size += Ranklist.CalculateSize(34);
        return size; 
    }
    public void Clear()
    {
        if (RealmId != 0) RealmId = 0;
        if (ArenaGroupId != 0) ArenaGroupId = 0;
        if ((int)ArenaType != 0) ArenaType = ArenaType.None;
        // The rank list is reset through its container's Clear with no guard.
        Ranklist.Clear();
    }
    public void CopyFrom(ref SSArenaRankListUpdateNotify other)
    {
        RealmId     = other.RealmId;
        ArenaGroupId = other.ArenaGroupId;
        ArenaType   = other.ArenaType;
        Ranklist.CopyFrom(ref other.Ranklist);
    }
    public void WriteTo(CodedOutputStream output)
    {
        if (RealmId != 0) { output.WriteTag(8); output.WriteInt32(RealmId); }
        if (ArenaGroupId != 0) { output.WriteTag(16); output.WriteInt32(ArenaGroupId); }
        if ((int)ArenaType != 0) { output.WriteTag(24); output.WriteEnum((int)ArenaType); }
        // The same tag 34 is handed to the container so it frames its own entries; an empty list
        // writes nothing.
        if (Ranklist.GetCount() != 0) { Ranklist.WriteTo(output, 34); }
    }
    public void ReadFrom(CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag) 
            {
            default: { input.SkipLastField(); break; }
            case 8: { RealmId = input.ReadInt32(); break; }
            case 16: { ArenaGroupId = input.ReadInt32(); break; }
            case 24: { ArenaType = (ArenaType)input.ReadEnum(); break; }
            // Each occurrence of tag 34 hands the stream to the container just after the tag. No
            // limit is pushed here, so reading the length prefix is left to the container.
            case 34: { Ranklist.ReadFrom(input, 34); break; }
            }
        }
    }
    public override string ToString()
    {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("RealmId : " + RealmId.ToString() + ",");
        f.WriteLine("ArenaGroupId : " + ArenaGroupId.ToString() + ",");
        f.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + "),");
        // The closing brace goes on the rank list's line, after the container's own text.
        f.WriteLine("Ranklist : " + Ranklist.ToString() + " }");
        f.Outdent();
        return f.ToString();
    }
}
/// <summary>
/// Request to store battle recordings. VideoCount is an independent field. Video, Video2 and Video3
/// are each written only when their body is non-empty, whatever VideoCount holds.
/// </summary>
public struct SSArenaSaveVideoReq : IStructMessage<SSArenaSaveVideoReq>
{
    public const int SizeOf = 3520;
    public ulong                 BattleId;                               //战斗id
    public Int64                 AttackUid;                              //攻击方的uid
    public Int64                 DefenceUid;                             //防守方的uid
    public int                   RealmId;                                //服务器id
    public int                   EffectiveTimes;                         //攻击方战斗有效次数
    public int                   VideoCount;                             //战斗数据个数
    public DBArenaVideoData      Video;                                  //第一个战斗视频数据
    public DBArenaVideoData      Video2;                                 //第二个战斗视频数据
    public DBArenaVideoData      Video3;                                 //第三个战斗视频数据

    static public StructMessageParser<SSArenaSaveVideoReq> Parser = new StructMessageParser<SSArenaSaveVideoReq>();
    
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "SSArenaSaveVideoReq"; }
    public int CalculateSize()
    {
        int size = 0;
        // BattleId is unsigned and sized with ComputeUInt64Size. Values up to 127 take one byte,
        // while the largest values take ten.
        if (BattleId != 0)                                                  size += 1 + WireFormat.ComputeUInt64Size(BattleId);
        if (AttackUid != 0)                                                 size += 1 + WireFormat.ComputeInt64Size(AttackUid);
        if (DefenceUid != 0)                                                size += 1 + WireFormat.ComputeInt64Size(DefenceUid);
        if (RealmId != 0)                                                   size += 1 + WireFormat.ComputeInt32Size(RealmId);
        if (EffectiveTimes != 0)                                            size += 1 + WireFormat.ComputeInt32Size(EffectiveTimes);
        if (VideoCount != 0)                                                size += 1 + WireFormat.ComputeInt32Size(VideoCount);
        // The three video fields use identical framing and are checked independently. Example: a
        // cleared Video with a non-empty Video2 omits field 7 and still writes field 8.
        if (Video.CalculateSize() != 0) { int sz0 = Video.CalculateSize(); size += 1 + sz0 + WireFormat.ComputeLengthSize(sz0); }
        if (Video2.CalculateSize() != 0) { int sz0 = Video2.CalculateSize(); size += 1 + sz0 + WireFormat.ComputeLengthSize(sz0); }
        if (Video3.CalculateSize() != 0) { int sz0 = Video3.CalculateSize(); size += 1 + sz0 + WireFormat.ComputeLengthSize(sz0); }
        return size; 
    }
    public void Clear()
    {
        if (BattleId != 0) BattleId = 0;
        if (AttackUid != 0) AttackUid = 0;
        if (DefenceUid != 0) DefenceUid = 0;
        if (RealmId != 0) RealmId = 0;
        if (EffectiveTimes != 0) EffectiveTimes = 0;
        if (VideoCount != 0) VideoCount = 0;
        Video.Clear();
        Video2.Clear();
        Video3.Clear();
    }
    /// <summary>
    /// Each video is passed by ref to its own CopyFrom; the six scalars are plain assignments.
    /// </summary>
    public void CopyFrom(ref SSArenaSaveVideoReq other)
    {
        BattleId    = other.BattleId;
        AttackUid   = other.AttackUid;
        DefenceUid  = other.DefenceUid;
        RealmId     = other.RealmId;
        EffectiveTimes = other.EffectiveTimes;
        VideoCount  = other.VideoCount;
        Video.CopyFrom(ref other.Video);
        Video2.CopyFrom(ref other.Video2);
        Video3.CopyFrom(ref other.Video3);
    }
    /// <summary>
    /// Video tags 58, 66 and 74 are fields 7, 8 and 9 with wire type 2; tags 8 to 48 are the six
    /// varint fields.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
        if (BattleId != 0) { output.WriteTag(8); output.WriteUInt64(BattleId); }
        if (AttackUid != 0) { output.WriteTag(16); output.WriteInt64(AttackUid); }
        if (DefenceUid != 0) { output.WriteTag(24); output.WriteInt64(DefenceUid); }
        if (RealmId != 0) { output.WriteTag(32); output.WriteInt32(RealmId); }
        if (EffectiveTimes != 0) { output.WriteTag(40); output.WriteInt32(EffectiveTimes); }
        if (VideoCount != 0) { output.WriteTag(48); output.WriteInt32(VideoCount); }
        if (Video.CalculateSize() != 0) { output.WriteTag(58); int sz0 = Video.CalculateSize(); output.WriteLength(sz0); Video.WriteTo(output); }
        if (Video2.CalculateSize() != 0) { output.WriteTag(66); int sz0 = Video2.CalculateSize(); output.WriteLength(sz0); Video2.WriteTo(output); }
        if (Video3.CalculateSize() != 0) { output.WriteTag(74); int sz0 = Video3.CalculateSize(); output.WriteLength(sz0); Video3.WriteTo(output); }
    }
    /// <summary>
    /// Each video is decoded inside its own limit. A message that omits Video2 leaves the struct's
    /// existing Video2 untouched unless Clear was called first.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag) 
            {
            default: { input.SkipLastField(); break; }
            case 8: { BattleId = input.ReadUInt64(); break; }
            case 16: { AttackUid = input.ReadInt64(); break; }
            case 24: { DefenceUid = input.ReadInt64(); break; }
            case 32: { RealmId = input.ReadInt32(); break; }
            case 40: { EffectiveTimes = input.ReadInt32(); break; }
            case 48: { VideoCount = input.ReadInt32(); break; }
            case 58: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); Video.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); } input.PopLimit(oldLimit); break; }
            case 66: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); Video2.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); } input.PopLimit(oldLimit); break; }
            case 74: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); Video3.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); } input.PopLimit(oldLimit); break; }
            }
        }
    }
    public override string ToString()
    {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("BattleId : " + BattleId.ToString() + ",");
        f.WriteLine("AttackUid : " + AttackUid.ToString() + ",");
        f.WriteLine("DefenceUid : " + DefenceUid.ToString() + ",");
        f.WriteLine("RealmId : " + RealmId.ToString() + ",");
        f.WriteLine("EffectiveTimes : " + EffectiveTimes.ToString() + ",");
        f.WriteLine("VideoCount : " + VideoCount.ToString() + ",");
        f.WriteLine("Video : " + Video.ToString());
        f.WriteLine("Video2 : " + Video2.ToString());
        f.WriteLine("Video3 : " + Video3.ToString());
        f.Outdent();
        return f.ToString();
    }
}
/// <summary>
/// Result of saving a video, carrying only a result code. A Ret of zero encodes to an empty
/// message, so CalculateSize returns 0 and WriteTo writes nothing.
/// </summary>
public struct SSArenaSaveVideoRes : IStructMessage<SSArenaSaveVideoRes>
{
    public const int SizeOf = 8;
    public Int32                   Ret;                                  //处理结果

    static public StructMessageParser<SSArenaSaveVideoRes> Parser = new StructMessageParser<SSArenaSaveVideoRes>();
    
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "SSArenaSaveVideoRes"; }
    public int CalculateSize()
    {
        int size = 0;
        if (Ret != 0)                                                       size += 1 + WireFormat.ComputeInt32Size(Ret);
        return size; 
    }
    public void Clear()
    {
        if (Ret != 0) Ret = 0;
    }
    public void CopyFrom(ref SSArenaSaveVideoRes other)
    {
        Ret         = other.Ret;
    }
    public void WriteTo(CodedOutputStream output)
    {
        if (Ret != 0) { output.WriteTag(8); output.WriteInt32(Ret); }
    }
    /// <summary>
    /// Only tag 8 is read, and any other tag is skipped. An empty input leaves Ret at its current
    /// value.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag) 
            {
            default: { input.SkipLastField(); break; }
            case 8: { Ret = input.ReadInt32(); break; }
            }
        }
    }
    public override string ToString()
    {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("Ret : " + Ret.ToString() + " }");
        f.Outdent();
        return f.ToString();
    }
}
/// <summary>
/// Asks for a stored battle by id within a realm and arena type. All three fields are varints, with
/// tags 8, 16 and 24 for fields 1 to 3.
/// </summary>
public struct SSArenaQueryVideoReq : IStructMessage<SSArenaQueryVideoReq>
{
    public const int SizeOf = 16;
    public ulong            BattleId;                                   //战斗id
    public int              RealmId;                                    //服务器id
    public ArenaType        ArenaType;                                  //竞技场类型

    static public StructMessageParser<SSArenaQueryVideoReq> Parser = new StructMessageParser<SSArenaQueryVideoReq>();
    
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "SSArenaQueryVideoReq"; }
    /// <summary>
    /// The largest result comes from a BattleId needing ten bytes, plus a five-byte RealmId and an
    /// enum: for non-negative RealmId and ArenaType values this gives 11 + 6 + 6 = 23 bytes.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (BattleId != 0)                                                  size += 1 + WireFormat.ComputeUInt64Size(BattleId);
        if (RealmId != 0)                                                   size += 1 + WireFormat.ComputeInt32Size(RealmId);
        if ((int)ArenaType != 0)                                            size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
        return size; 
    }
    public void Clear()
    {
        if (BattleId != 0) BattleId = 0;
        if (RealmId != 0) RealmId = 0;
        if ((int)ArenaType != 0) ArenaType = ArenaType.None;
    }
    public void CopyFrom(ref SSArenaQueryVideoReq other)
    {
        BattleId    = other.BattleId;
        RealmId     = other.RealmId;
        ArenaType   = other.ArenaType;
    }
    public void WriteTo(CodedOutputStream output)
    {
        if (BattleId != 0) { output.WriteTag(8); output.WriteUInt64(BattleId); }
        if (RealmId != 0) { output.WriteTag(16); output.WriteInt32(RealmId); }
        if ((int)ArenaType != 0) { output.WriteTag(24); output.WriteEnum((int)ArenaType); }
    }
    /// <summary>
    /// Fields missing from the input keep their prior values, so a struct that is reused across
    /// queries should be cleared before ReadFrom.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag) 
            {
            default: { input.SkipLastField(); break; }
            case 8: { BattleId = input.ReadUInt64(); break; }
            case 16: { RealmId = input.ReadInt32(); break; }
            case 24: { ArenaType = (ArenaType)input.ReadEnum(); break; }
            }
        }
    }
    /// <summary>
    /// Prints the three fields on indented lines; the closing brace follows the ArenaType entry.
    /// </summary>
    public override string ToString()
    {
        MessageFormat f = new MessageFormat();
        f.WriteLine("{");
        f.Indent();
        f.WriteLine("BattleId : " + BattleId.ToString() + ",");
        f.WriteLine("RealmId : " + RealmId.ToString() + ",");
        f.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + ") }");
        f.Outdent();
        return f.ToString();
    }
}
}
