/*
 * Five value-type structs that each encode and decode one protobuf message by hand, with no
 * reflection. In every struct, CalculateSize predicts the encoded length, WriteTo emits a tag and
 * value for each field that is nonzero or non-empty, in field-number order, and ReadFrom loops
 * over incoming tags and dispatches on the full tag value. Unknown tags are skipped.
 * CSQueryUnionInfoRes nests the others: a DBUnionBaseOne as a length-delimited submessage, plus
 * repeated containers of DBUnionRoleOne and DBReqUnionInfo that write and read their own tags.
 * ReadFrom never resets the struct, so fields absent from the input keep whatever value they held
 * before, and Clear is what returns a struct to its empty state.
 */
using System;

namespace ProtoCSStruct
{
    /// <summary>
    /// Seventeen fields, numbered 1 to 17 in declaration order. Each tag below is field number × 8
    /// + wire type: Uid is field 1 as a varint (1×8+0 = 8), and Name is field 5, length-delimited
    /// (5×8+2 = 42).
    /// </summary>
    public struct DBUnionRoleOne :  IStructMessage<DBUnionRoleOne>, IStructMessage
    {
        /// <summary>
        /// Returned as-is by StructSizeof. It is a hand-set constant that is not derived from the
        /// fields, so it does not follow changes to them.
        /// </summary>
        public const int SizeOf = 248;
        public long Uid;
        public Int32 RealmId;
        public long UnionId;
        public Int32 Level;
        public FixedStructString32 Name;
        public FixedStructString32 Icon;
        public Int32 Gender;
        public long Power;
        public Int32 Profession;
        public Int64 JoinTime;
        public Int64 LastLoginTime;
        public Int64 LastLeaveTime;
        public Int32 OnlineState;
        public Int32 Contribution;
        public Int32 DailyActive;
        public Int64 LeaveUnionTime;
        public Int32 IconFrameId;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "DBUnionRoleOne"; }
        /// <summary>
        /// Adds one tag byte plus the varint length for each nonzero scalar. For example, Uid = 300
        /// needs a 2-byte varint, so it adds 3. A negative Int32 is sign-extended on the wire and
        /// costs 10 bytes. The terms must agree field by field with what WriteTo emits.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
		    if(Uid != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(Uid);
		    }
		    if(RealmId != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(RealmId);
		    }
		    if(UnionId != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(UnionId);
		    }
		    if(Level != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(Level);
		    }
		    if(Name.Length != 0)
 {
			    // fieldSize is the string payload only, and the length prefix is counted
			    // separately. A 3-byte name adds 1 (tag) + 3 + 1 (length varint) = 5.
			    int fieldSize = Name.CalculateSize();
                size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize);
		    }
		    if(Icon.Length != 0)
 {
			    int fieldSize = Icon.CalculateSize();
                size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize);
		    }
		    if(Gender != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(Gender);
		    }
		    if(Power != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(Power);
		    }
		    if(Profession != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(Profession);
		    }
		    if(JoinTime != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(JoinTime);
		    }
		    if(LastLoginTime != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(LastLoginTime);
		    }
		    if(LastLeaveTime != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(LastLeaveTime);
		    }
		    if(OnlineState != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(OnlineState);
		    }
		    if(Contribution != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(Contribution);
		    }
		    if(DailyActive != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(DailyActive);
		    }
		    if(LeaveUnionTime != 0)
 {
			    // Field 16 gives tag 16×8 = 128, which no longer fits in one varint byte, so the
			    // tag costs 2 bytes here and for IconFrameId (tag 136), where earlier fields cost
			    // 1.
			    size += 2 + WireFormat.ComputeInt64Size(LeaveUnionTime);
		    }
		    if(IconFrameId != 0)
 {
			    size += 2 + WireFormat.ComputeInt32Size(IconFrameId);
		    }
		    return size;
        }
        /// <summary>
        /// Each guard only skips an assignment that would not change anything, so the result equals
        /// setting every scalar to 0. The two strings are emptied through their own Clear.
        /// </summary>
        public void Clear()
        {
		    if(Uid != 0)
 {
                Uid = 0;
		    }
		    if(RealmId != 0)
 {
                RealmId = 0;
		    }
		    if(UnionId != 0)
 {
                UnionId = 0;
		    }
		    if(Level != 0)
 {
                Level = 0;
		    }
            Name.Clear();
            Icon.Clear();
		    if(Gender != 0)
 {
                Gender = 0;
		    }
		    if(Power != 0)
 {
                Power = 0;
		    }
		    if(Profession != 0)
 {
                Profession = 0;
		    }
		    if(JoinTime != 0)
 {
                JoinTime = 0;
		    }
		    if(LastLoginTime != 0)
 {
                LastLoginTime = 0;
		    }
		    if(LastLeaveTime != 0)
 {
                LastLeaveTime = 0;
		    }
		    if(OnlineState != 0)
 {
                OnlineState = 0;
		    }
		    if(Contribution != 0)
 {
                Contribution = 0;
		    }
		    if(DailyActive != 0)
 {
                DailyActive = 0;
		    }
		    if(LeaveUnionTime != 0)
 {
                LeaveUnionTime = 0;
		    }
		    if(IconFrameId != 0)
 {
                IconFrameId = 0;
            }
        }
        /// <summary>
        /// Copies field by field, with the strings going through their own CopyFrom. other is taken
        /// by ref, so the whole struct is not duplicated for the call, and the shown code only
        /// reads from it.
        /// </summary>
        public void CopyFrom(ref DBUnionRoleOne other)
        {
            Uid = other.Uid;
            RealmId = other.RealmId;
            UnionId = other.UnionId;
            Level = other.Level;
            Name.CopyFrom(ref other.Name);
            Icon.CopyFrom(ref other.Icon);
            Gender = other.Gender;
            Power = other.Power;
            Profession = other.Profession;
            JoinTime = other.JoinTime;
            LastLoginTime = other.LastLoginTime;
            LastLeaveTime = other.LastLeaveTime;
            OnlineState = other.OnlineState;
            Contribution = other.Contribution;
            DailyActive = other.DailyActive;
            LeaveUnionTime = other.LeaveUnionTime;
            IconFrameId = other.IconFrameId;
        }

        /// <summary>
        /// Uses the same conditions and order as CalculateSize. A zero field produces no bytes at
        /// all, so a reader cannot tell "set to 0" from "not sent".
        /// </summary>
        public void WriteTo(CodedOutputStream output)
		{
		    if(Uid != 0)
 {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
		    if(RealmId != 0)
 {
                output.WriteTag(16);
                output.WriteInt32(RealmId);
            }
		    if(UnionId != 0)
 {
                output.WriteTag(24);
                output.WriteInt64(UnionId);
            }
		    if(Level != 0)
 {
                output.WriteTag(32);
                output.WriteInt32(Level);
            }
		    if(Name.Length != 0)
 {
                // No length is written here before the string's own WriteTo, unlike the nested
                // Base in CSQueryUnionInfoRes, which writes its length explicitly.
                output.WriteTag(42);
                Name.WriteTo(output);
            }
		    if(Icon.Length != 0)
 {
                output.WriteTag(50);
                Icon.WriteTo(output);
            }
		    if(Gender != 0)
 {
                output.WriteTag(56);
                output.WriteInt32(Gender);
            }
		    if(Power != 0)
 {
                output.WriteTag(64);
                output.WriteInt64(Power);
            }
		    if(Profession != 0)
 {
                output.WriteTag(72);
                output.WriteInt32(Profession);
            }
		    if(JoinTime != 0)
 {
                output.WriteTag(80);
                output.WriteInt64(JoinTime);
            }
		    if(LastLoginTime != 0)
 {
                output.WriteTag(88);
                output.WriteInt64(LastLoginTime);
            }
		    if(LastLeaveTime != 0)
 {
                output.WriteTag(96);
                output.WriteInt64(LastLeaveTime);
            }
		    if(OnlineState != 0)
 {
                output.WriteTag(104);
                output.WriteInt32(OnlineState);
            }
		    if(Contribution != 0)
 {
                output.WriteTag(112);
                output.WriteInt32(Contribution);
            }
		    if(DailyActive != 0)
 {
                output.WriteTag(120);
                output.WriteInt32(DailyActive);
            }
		    if(LeaveUnionTime != 0)
 {
                // WriteTag(128) emits the two tag bytes that CalculateSize accounts for with its
                // 2.
                output.WriteTag(128);
                output.WriteInt64(LeaveUnionTime);
            }
		    if(IconFrameId != 0)
 {
                output.WriteTag(136);
                output.WriteInt32(IconFrameId);
            }
        }

        /// <summary>
        /// Reads until ReadTag returns 0, at the end of the input or of a pushed limit. The switch
        /// matches the whole tag, so a known field number arriving with a different wire type falls
        /// to default and is skipped. If a scalar appears twice, the later value wins.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {

		    const int id_Uid_Tag = 8;
		    const int id_RealmId_Tag = 16;
		    const int id_UnionId_Tag = 24;
		    const int id_Level_Tag = 32;
		    const int id_Name_Tag = 42;
		    const int id_Icon_Tag = 50;
		    const int id_Gender_Tag = 56;
		    const int id_Power_Tag = 64;
		    const int id_Profession_Tag = 72;
		    const int id_JoinTime_Tag = 80;
		    const int id_LastLoginTime_Tag = 88;
		    const int id_LastLeaveTime_Tag = 96;
		    const int id_OnlineState_Tag = 104;
		    const int id_Contribution_Tag = 112;
		    const int id_DailyActive_Tag = 120;
		    const int id_LeaveUnionTime_Tag = 128;
		    const int id_IconFrameId_Tag = 136;
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					// Placing default first is legal C#. Any tag not listed is skipped with its
					// payload, so extra fields from a newer sender do not stop parsing.
					default:
					    input.SkipLastField();
					    break;
					case id_Uid_Tag:
{
						    Uid = input.ReadInt64();
						    break;
					    }
					case id_RealmId_Tag:
{
						    RealmId = input.ReadInt32();
						    break;
					    }
					case id_UnionId_Tag:
{
						    UnionId = input.ReadInt64();
						    break;
					    }
					case id_Level_Tag:
{
						    Level = input.ReadInt32();
						    break;
					    }
					case id_Name_Tag:
{
					    // Any failure inside the string read is rethrown as a protocol error that
					    // names the field. Only the caught exception's message text is carried
					    // into the new exception.
					    try
                        {
						    Name.ReadFrom(input);
                        }
                        catch(Exception ex)
                        {
                            throw new InvalidProtocolBufferException(
                                "proto message string field [DBUnionRoleOne.Name] parse error, " + ex.Message);
                        }
						    break;
					    }
					case id_Icon_Tag:
{
					    try
                        {
						    Icon.ReadFrom(input);
                        }
                        catch(Exception ex)
                        {
                            throw new InvalidProtocolBufferException(
                                "proto message string field [DBUnionRoleOne.Icon] parse error, " + ex.Message);
                        }
						    break;
					    }
					case id_Gender_Tag:
{
						    Gender = input.ReadInt32();
						    break;
					    }
					case id_Power_Tag:
{
						    Power = input.ReadInt64();
						    break;
					    }
					case id_Profession_Tag:
{
						    Profession = input.ReadInt32();
						    break;
					    }
					case id_JoinTime_Tag:
{
						    JoinTime = input.ReadInt64();
						    break;
					    }
					case id_LastLoginTime_Tag:
{
						    LastLoginTime = input.ReadInt64();
						    break;
					    }
					case id_LastLeaveTime_Tag:
{
						    LastLeaveTime = input.ReadInt64();
						    break;
					    }
					case id_OnlineState_Tag:
{
						    OnlineState = input.ReadInt32();
						    break;
					    }
					case id_Contribution_Tag:
{
						    Contribution = input.ReadInt32();
						    break;
					    }
					case id_DailyActive_Tag:
{
						    DailyActive = input.ReadInt32();
						    break;
					    }
					case id_LeaveUnionTime_Tag:
{
						    LeaveUnionTime = input.ReadInt64();
						    break;
					    }
					case id_IconFrameId_Tag:
{
						    IconFrameId = input.ReadInt32();
						    break;
					    }
				}
			}
		}

        /// <summary>
        /// Writes one line per field inside braces. The last field closes the brace on its own
        /// line, and string values are wrapped in double quotes.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("Uid : " + Uid.ToString() +",");
            sb.WriteLine("RealmId : " + RealmId.ToString() +",");
            sb.WriteLine("UnionId : " + UnionId.ToString() +",");
            sb.WriteLine("Level : " + Level.ToString() +",");
            sb.WriteLine("Name : \"" + Name.ToString() +"\",");
            sb.WriteLine("Icon : \"" + Icon.ToString() +"\",");
            sb.WriteLine("Gender : " + Gender.ToString() +",");
            sb.WriteLine("Power : " + Power.ToString() +",");
            sb.WriteLine("Profession : " + Profession.ToString() +",");
            sb.WriteLine("JoinTime : " + JoinTime.ToString() +",");
            sb.WriteLine("LastLoginTime : " + LastLoginTime.ToString() +",");
            sb.WriteLine("LastLeaveTime : " + LastLeaveTime.ToString() +",");
            sb.WriteLine("OnlineState : " + OnlineState.ToString() +",");
            sb.WriteLine("Contribution : " + Contribution.ToString() +",");
            sb.WriteLine("DailyActive : " + DailyActive.ToString() +",");
            sb.WriteLine("LeaveUnionTime : " + LeaveUnionTime.ToString() +",");
            sb.WriteLine("IconFrameId : " + IconFrameId.ToString() +" }");
            sb.Outdent();
            return sb.ToString();
        }
	
        /// <summary>
        /// A single static parser instance, shared by every use of this struct type.
        /// </summary>
        public static StructMessageParser<DBUnionRoleOne> Parser = new StructMessageParser<DBUnionRoleOne>();
    }

    /// <summary>
    /// Seven fields, numbered 1 to 7. They share names with DBUnionRoleOne but not field numbers:
    /// Level is field 2 here and 4 there, Name 3 versus 5, and IconFrameId 7 versus 17. The two
    /// encodings therefore cannot be read as each other.
    /// </summary>
    public struct DBReqUnionInfo :  IStructMessage<DBReqUnionInfo>, IStructMessage
    {
        /// <summary>
        /// Returned by StructSizeof. Like the other SizeOf values, it is not computed from the
        /// fields.
        /// </summary>
        public const int SizeOf = 176;
        public long Uid;
        public Int32 Level;
        public FixedStructString32 Name;
        public FixedStructString32 Icon;
        public Int32 Gender;
        public long Power;
        public Int32 IconFrameId;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "DBReqUnionInfo"; }
        /// <summary>
        /// The highest tag here is 56, so every tag costs 1 byte, including IconFrameId, which
        /// needs 2 in DBUnionRoleOne.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
		    if(Uid != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(Uid);
		    }
		    if(Level != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(Level);
		    }
		    if(Name.Length != 0)
 {
			    int fieldSize = Name.CalculateSize();
                // A string counts tag + payload + length prefix. Name and Icon are skipped
                // entirely when Length is 0.
                size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize);
		    }
		    if(Icon.Length != 0)
 {
			    int fieldSize = Icon.CalculateSize();
                size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize);
		    }
		    if(Gender != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(Gender);
		    }
		    if(Power != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(Power);
		    }
		    if(IconFrameId != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(IconFrameId);
		    }
		    return size;
        }
        /// <summary>
        /// Produces the same all-zero state as unconditional assignment. Name and Icon are emptied
        /// by their own Clear.
        /// </summary>
        public void Clear()
        {
		    if(Uid != 0)
 {
                Uid = 0;
		    }
		    if(Level != 0)
 {
                Level = 0;
		    }
            Name.Clear();
            Icon.Clear();
		    if(Gender != 0)
 {
                Gender = 0;
		    }
		    if(Power != 0)
 {
                Power = 0;
		    }
		    if(IconFrameId != 0)
 {
                IconFrameId = 0;
            }
        }
        /// <summary>
        /// Takes other by ref and copies each field. The strings copy through CopyFrom instead of
        /// being assigned directly.
        /// </summary>
        public void CopyFrom(ref DBReqUnionInfo other)
        {
            Uid = other.Uid;
            Level = other.Level;
            Name.CopyFrom(ref other.Name);
            Icon.CopyFrom(ref other.Icon);
            Gender = other.Gender;
            Power = other.Power;
            IconFrameId = other.IconFrameId;
        }

        /// <summary>
        /// Emits only nonzero or non-empty fields, using the same conditions as CalculateSize, so
        /// the two stay byte-for-byte consistent.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
		{
		    if(Uid != 0)
 {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
		    if(Level != 0)
 {
                output.WriteTag(16);
                output.WriteInt32(Level);
            }
		    if(Name.Length != 0)
 {
                // Tag 26 is field 3, length-delimited (3×8+2). Icon's 34 is field 4 (4×8+2).
                output.WriteTag(26);
                Name.WriteTo(output);
            }
		    if(Icon.Length != 0)
 {
                output.WriteTag(34);
                Icon.WriteTo(output);
            }
		    if(Gender != 0)
 {
                output.WriteTag(40);
                output.WriteInt32(Gender);
            }
		    if(Power != 0)
 {
                output.WriteTag(48);
                output.WriteInt64(Power);
            }
		    if(IconFrameId != 0)
 {
                output.WriteTag(56);
                output.WriteInt32(IconFrameId);
            }
        }

        /// <summary>
        /// Fields missing from the input keep their prior values. Clear the struct first if it is
        /// being reused for a new message.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {

		    const int id_Uid_Tag = 8;
		    const int id_Level_Tag = 16;
		    const int id_Name_Tag = 26;
		    const int id_Icon_Tag = 34;
		    const int id_Gender_Tag = 40;
		    const int id_Power_Tag = 48;
		    const int id_IconFrameId_Tag = 56;
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					// Unlisted tags, including DBUnionRoleOne's numbering of the same names, are
					// skipped rather than mapped.
					default:
					    input.SkipLastField();
					    break;
					case id_Uid_Tag:
{
						    Uid = input.ReadInt64();
						    break;
					    }
					case id_Level_Tag:
{
						    Level = input.ReadInt32();
						    break;
					    }
					case id_Name_Tag:
{
					    // Rethrows any string read failure as a protocol error that carries this
					    // struct and field name plus the original message text.
					    try
                        {
						    Name.ReadFrom(input);
                        }
                        catch(Exception ex)
                        {
                            throw new InvalidProtocolBufferException(
                                "proto message string field [DBReqUnionInfo.Name] parse error, " + ex.Message);
                        }
						    break;
					    }
					case id_Icon_Tag:
{
					    try
                        {
						    Icon.ReadFrom(input);
                        }
                        catch(Exception ex)
                        {
                            throw new InvalidProtocolBufferException(
                                "proto message string field [DBReqUnionInfo.Icon] parse error, " + ex.Message);
                        }
						    break;
					    }
					case id_Gender_Tag:
{
						    Gender = input.ReadInt32();
						    break;
					    }
					case id_Power_Tag:
{
						    Power = input.ReadInt64();
						    break;
					    }
					case id_IconFrameId_Tag:
{
						    IconFrameId = input.ReadInt32();
						    break;
					    }
				}
			}
		}

        /// <summary>
        /// Builds the same one-line-per-field layout as the other structs, closing the brace after
        /// IconFrameId.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("Uid : " + Uid.ToString() +",");
            sb.WriteLine("Level : " + Level.ToString() +",");
            sb.WriteLine("Name : \"" + Name.ToString() +"\",");
            sb.WriteLine("Icon : \"" + Icon.ToString() +"\",");
            sb.WriteLine("Gender : " + Gender.ToString() +",");
            sb.WriteLine("Power : " + Power.ToString() +",");
            sb.WriteLine("IconFrameId : " + IconFrameId.ToString() +" }");
            sb.Outdent();
            return sb.ToString();
        }
	
        public static StructMessageParser<DBReqUnionInfo> Parser = new StructMessageParser<DBReqUnionInfo>();
    }

    /// <summary>
    /// Three fields. InfoType is an enum and goes on the wire as a varint of its integer value, via
    /// the (int) cast.
    /// </summary>
    public struct CSUnionInfoChangeNotify :  IStructMessage<CSUnionInfoChangeNotify>, IStructMessage
    {
        public const int SizeOf = 24;
        public UnionInfoType InfoType;
        public long UnionId;
        public long TargetUid;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "CSUnionInfoChangeNotify"; }
        public int CalculateSize()
        {
            int size = 0;
		    // Comparing the enum with the literal 0 is allowed in C#. An InfoType whose numeric
		    // value is 0 is neither sized nor written.
		    if(InfoType != 0)
 {
			    // ComputeEnumSize sizes the integer value, so the same 1-byte tag plus varint rule
			    // applies as for Int32.
			    size += 1 + WireFormat.ComputeEnumSize((int)(InfoType));
		    }
		    if(UnionId != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(UnionId);
		    }
		    if(TargetUid != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(TargetUid);
		    }
		    return size;
        }
        public void Clear()
        {
		    if(InfoType != 0)
 {
                InfoType =  UnionInfoType.Base;
		    }
		    if(UnionId != 0)
 {
                UnionId = 0;
		    }
		    if(TargetUid != 0)
 {
                TargetUid = 0;
            }
        }
        /// <summary>
        /// Plain field assignment. This struct holds no nested structs or strings.
        /// </summary>
        public void CopyFrom(ref CSUnionInfoChangeNotify other)
        {
            InfoType = other.InfoType;
            UnionId = other.UnionId;
            TargetUid = other.TargetUid;
        }

        public void WriteTo(CodedOutputStream output)
		{
		    // Writes in field order 1 to 3 and skips any field that is 0.
		    if(InfoType != 0)
 {
                output.WriteTag(8);
                output.WriteEnum((int)(InfoType));
            }
		    if(UnionId != 0)
 {
                output.WriteTag(16);
                output.WriteInt64(UnionId);
            }
		    if(TargetUid != 0)
 {
                output.WriteTag(24);
                output.WriteInt64(TargetUid);
            }
        }

        /// <summary>
        /// Tags 8, 16 and 24 are fields 1 to 3 as varints. Any other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {

		    const int id_InfoType_Tag = 8;
		    const int id_UnionId_Tag = 16;
		    const int id_TargetUid_Tag = 24;
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
					    input.SkipLastField();
					    break;
					case id_InfoType_Tag:
{
						    // The cast accepts any integer read from the wire, including values
						    // that no named UnionInfoType member has.
						    InfoType =  (UnionInfoType)input.ReadEnum();
						    break;
					    }
					case id_UnionId_Tag:
{
						    UnionId = input.ReadInt64();
						    break;
					    }
					case id_TargetUid_Tag:
{
						    TargetUid = input.ReadInt64();
						    break;
					    }
				}
			}
		}

        /// <summary>
        /// Prints InfoType both as its enum name and as its numeric value in parentheses, then the
        /// two ids.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("InfoType : " + InfoType.ToString() +"(" + ((int)InfoType).ToString() + "),");
            sb.WriteLine("UnionId : " + UnionId.ToString() +",");
            sb.WriteLine("TargetUid : " + TargetUid.ToString() +" }");
            sb.Outdent();
            return sb.ToString();
        }
	
        public static StructMessageParser<CSUnionInfoChangeNotify> Parser = new StructMessageParser<CSUnionInfoChangeNotify>();
    }

    /// <summary>
    /// Four varint fields. InfoType is a plain Int32 here rather than the enum. Fields 1 to 4 use
    /// the same tags (8, 16, 24, 32) as the first four fields of CSQueryUnionInfoRes.
    /// </summary>
    public struct CSQueryUnionInfoReq :  IStructMessage<CSQueryUnionInfoReq>, IStructMessage
    {
        public const int SizeOf = 24;
        public Int32 InfoType;
        public Int32 ReqReson;
        public long UnionId;
        public long SelfVersion;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "CSQueryUnionInfoReq"; }
        /// <summary>
        /// Each nonzero field adds one tag byte plus its varint size. With UnionId = 1 alone, the
        /// result is 1 + 1 = 2.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
		    if(InfoType != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(InfoType);
		    }
		    if(ReqReson != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(ReqReson);
		    }
		    if(UnionId != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(UnionId);
		    }
		    if(SelfVersion != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(SelfVersion);
		    }
		    return size;
        }
        /// <summary>
        /// Resets all four fields to 0. The guards only skip redundant writes.
        /// </summary>
        public void Clear()
        {
		    if(InfoType != 0)
 {
                InfoType = 0;
		    }
		    if(ReqReson != 0)
 {
                ReqReson = 0;
		    }
		    if(UnionId != 0)
 {
                UnionId = 0;
		    }
		    if(SelfVersion != 0)
 {
                SelfVersion = 0;
            }
        }
        public void CopyFrom(ref CSQueryUnionInfoReq other)
        {
            InfoType = other.InfoType;
            ReqReson = other.ReqReson;
            UnionId = other.UnionId;
            SelfVersion = other.SelfVersion;
        }

        /// <summary>
        /// Writes tags 8, 16, 24 and 32 in order, skipping zero fields.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
		{
		    if(InfoType != 0)
 {
                output.WriteTag(8);
                output.WriteInt32(InfoType);
            }
		    if(ReqReson != 0)
 {
                output.WriteTag(16);
                output.WriteInt32(ReqReson);
            }
		    if(UnionId != 0)
 {
                output.WriteTag(24);
                output.WriteInt64(UnionId);
            }
		    if(SelfVersion != 0)
 {
                output.WriteTag(32);
                output.WriteInt64(SelfVersion);
            }
        }

        /// <summary>
        /// Merges into the existing field values. A field not present on the wire is left
        /// unchanged.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {

		    const int id_InfoType_Tag = 8;
		    const int id_ReqReson_Tag = 16;
		    const int id_UnionId_Tag = 24;
		    const int id_SelfVersion_Tag = 32;
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
					    input.SkipLastField();
					    break;
					case id_InfoType_Tag:
{
						    InfoType = input.ReadInt32();
						    break;
					    }
					case id_ReqReson_Tag:
{
						    ReqReson = input.ReadInt32();
						    break;
					    }
					case id_UnionId_Tag:
{
						    UnionId = input.ReadInt64();
						    break;
					    }
					case id_SelfVersion_Tag:
{
						    SelfVersion = input.ReadInt64();
						    break;
					    }
				}
			}
		}

        /// <summary>
        /// Formats the four fields in the same brace style, with no quoting because all four are
        /// numbers.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("InfoType : " + InfoType.ToString() +",");
            sb.WriteLine("ReqReson : " + ReqReson.ToString() +",");
            sb.WriteLine("UnionId : " + UnionId.ToString() +",");
            sb.WriteLine("SelfVersion : " + SelfVersion.ToString() +" }");
            sb.Outdent();
            return sb.ToString();
        }
	
        public static StructMessageParser<CSQueryUnionInfoReq> Parser = new StructMessageParser<CSQueryUnionInfoReq>();
    }

    /// <summary>
    /// Fields 1 to 4 match the tags of CSQueryUnionInfoReq, with VersionId at field 4. Base is
    /// field 5 as a nested length-delimited message. RoleList and ReqList are fields 6 and 7 and
    /// are carried by repeated containers.
    /// </summary>
    public struct CSQueryUnionInfoRes :  IStructMessage<CSQueryUnionInfoRes>, IStructMessage
    {
        /// <summary>
        /// Returned by StructSizeof as a fixed constant. It covers the nested struct and both
        /// containers held inline in this struct.
        /// </summary>
        public const int SizeOf = 45440;
        public Int32 InfoType;
        public Int32 ReqReson;
        public long UnionId;
        public long VersionId;
        public DBUnionBaseOne Base;
        public RepeatedDBUnionRoleOne_128 RoleList;
        public RepeatedDBReqUnionInfo_64 ReqList;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "CSQueryUnionInfoRes"; }
        public int CalculateSize()
        {
            int size = 0;
		    if(InfoType != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(InfoType);
		    }
		    if(ReqReson != 0)
 {
			    size += 1 + WireFormat.ComputeInt32Size(ReqReson);
		    }
		    if(UnionId != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(UnionId);
		    }
		    if(VersionId != 0)
 {
			    size += 1 + WireFormat.ComputeInt64Size(VersionId);
		    }
            // Base is omitted whenever its own encoded size is 0, so a Base whose fields all hold
            // defaults is never sent. The receiver then keeps whatever Base it already had.
            int baseLen = Base.CalculateSize();
            if(baseLen != 0)
            {
			    // Recomputes the same value as baseLen. Both calls read the same unchanged Base.
			    int fieldSize = Base.CalculateSize();
                size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize);
            }
            if(RoleList.GetCount() != 0)
            {
                // 50 is field 6, length-delimited (6×8+2). The tag is passed to the container, and
                // no tag or length bytes are added here, so the container's result has to include
                // them.
                size += RoleList.CalculateSize(50);
            }
            if(ReqList.GetCount() != 0)
            {
                // 58 is field 7, length-delimited (7×8+2), handled the same way as RoleList. An
                // empty list contributes nothing.
                size += ReqList.CalculateSize(58);
            }
		    return size;
        }
        /// <summary>
        /// Clears the four scalars and then delegates to Base and both containers, so a cleared
        /// response encodes to 0 bytes.
        /// </summary>
        public void Clear()
        {
		    if(InfoType != 0)
 {
                InfoType = 0;
		    }
		    if(ReqReson != 0)
 {
                ReqReson = 0;
		    }
		    if(UnionId != 0)
 {
                UnionId = 0;
		    }
		    if(VersionId != 0)
 {
                VersionId = 0;
		    }
            Base.Clear();
            RoleList.Clear();
            ReqList.Clear();
        }
        /// <summary>
        /// Copies the scalars directly and delegates the nested struct and both lists to their own
        /// CopyFrom, passing each by ref.
        /// </summary>
        public void CopyFrom(ref CSQueryUnionInfoRes other)
        {
            InfoType = other.InfoType;
            ReqReson = other.ReqReson;
            UnionId = other.UnionId;
            VersionId = other.VersionId;
            Base.CopyFrom(ref other.Base);
            RoleList.CopyFrom(ref other.RoleList);
            ReqList.CopyFrom(ref other.ReqList);
        }

        public void WriteTo(CodedOutputStream output)
		{
		    if(InfoType != 0)
 {
                output.WriteTag(8);
                output.WriteInt32(InfoType);
            }
		    if(ReqReson != 0)
 {
                output.WriteTag(16);
                output.WriteInt32(ReqReson);
            }
		    if(UnionId != 0)
 {
                output.WriteTag(24);
                output.WriteInt64(UnionId);
            }
		    if(VersionId != 0)
 {
                output.WriteTag(32);
                output.WriteInt64(VersionId);
            }
            // Base is written as tag 42, then a length from Base.CalculateSize, then Base's own
            // bytes. That length must equal what Base.WriteTo emits, or the reader's limit check
            // fails.
            int baseLen = Base.CalculateSize();
            if(baseLen != 0)
            {
                output.WriteTag(42);
                int fieldSize = Base.CalculateSize();
                output.WriteLength(fieldSize);
                Base.WriteTo(output);
            }
            if(RoleList.GetCount() != 0)
            {
                // The container writes tag 50 itself for its elements, so nothing is written here
                // before the call.
                RoleList.WriteTo(output, 50);
            }
            if(ReqList.GetCount() != 0)
            {
                ReqList.WriteTo(output, 58);
            }
        }

        /// <summary>
        /// Scalar tags are handled inline, the nested Base under a pushed length limit, and the two
        /// lists by handing the tag to their containers.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {

		    const int id_InfoType_Tag = 8;
		    const int id_ReqReson_Tag = 16;
		    const int id_UnionId_Tag = 24;
		    const int id_VersionId_Tag = 32;
		    const int id_Base_Tag = 42;
		    const int id_RoleList_Tag = 50;
		    const int id_ReqList_Tag = 58;
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
					    input.SkipLastField();
					    break;
					case id_InfoType_Tag:
{
						    InfoType = input.ReadInt32();
						    break;
					    }
					case id_ReqReson_Tag:
{
						    ReqReson = input.ReadInt32();
						    break;
					    }
					case id_UnionId_Tag:
{
						    UnionId = input.ReadInt64();
						    break;
					    }
					case id_VersionId_Tag:
{
						    VersionId = input.ReadInt64();
						    break;
					    }
					case id_Base_Tag:
{
						    // The length is read first, and PushLimit makes Base.ReadFrom's tag
						    // loop return 0 at the submessage boundary. The loop ends there rather
						    // than running into the outer fields. Base is read into its current
						    // value, so fields Base already holds stay unless the input overwrites
						    // them.
						    int length = input.ReadLength();
						    int oldLimit = input.PushLimit(length);
						    Base.ReadFrom(input);
						    input.CheckReadEndOfStreamTag();
                            // If Base stopped reading before consuming all the declared bytes, the
                            // submessage is treated as truncated and parsing fails.
                            if(!input.ReachedLimit)
                            {
                              throw InvalidProtocolBufferException.TruncatedMessage();
                            }
						    // Restores the outer limit saved by PushLimit, so the remaining fields
						    // of this message are read again.
						    input.PopLimit(oldLimit);
						    break;
					    }
					case id_RoleList_Tag:
{
                      // The tag is passed on and the container does its own element reading. No
                      // length or limit handling happens at this level.
                      RoleList.ReadFrom(input, tag);

						    break;
					    }
					case id_ReqList_Tag:
{
                      // Same as RoleList, for field 7 (tag 58).
                      ReqList.ReadFrom(input, tag);

						    break;
					    }
				}
			}
		}

        /// <summary>
        /// Prints the scalars, then Base through its own ToString, then both lists through their
        /// containers' ToString, closing the brace after ReqList.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("InfoType : " + InfoType.ToString() +",");
            sb.WriteLine("ReqReson : " + ReqReson.ToString() +",");
            sb.WriteLine("UnionId : " + UnionId.ToString() +",");
            sb.WriteLine("VersionId : " + VersionId.ToString() +",");
            sb.WriteLine("Base : " + Base.ToString());
            sb.WriteLine("RoleList : " + RoleList.ToString() +",");
            sb.WriteLine("ReqList : " + ReqList.ToString() +" }");
            sb.Outdent();
            return sb.ToString();
        }
	
        /// <summary>
        /// A static parser instance shared across all uses of this response type.
        /// </summary>
        public static StructMessageParser<CSQueryUnionInfoRes> Parser = new StructMessageParser<CSQueryUnionInfoRes>();
    }
}
