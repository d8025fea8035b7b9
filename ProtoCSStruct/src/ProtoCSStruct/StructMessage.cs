/*
 * Declares a set of fixed-size message structs that all follow the same pattern. Each has a
 * constant SizeOf, a CalculateSize and a WriteTo that skip zero scalars, empty strings and empty
 * lists under matching conditions, and a ReadFrom that dispatches on protobuf tags and skips
 * unknown ones. DBInviteeFriendData and DBBindAccountData keep fixed-capacity repeated containers
 * whose names match DBInviteeRoleInfo and DBBindAccount; DBMainlandAchievement and PossibleRewards
 * do the same for other element types. FightingMainland has no fields at all. String fields are
 * FixedStructString values, sent as length-delimited entries under tags 18, 26 and 34 (fields 2 to
 * 4, wire type 2).
 */
using Welritra;
using System;
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    /// <summary>
    /// DBInviteeRoleInfo
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DBInviteeRoleInfo : IStructMessage<DBInviteeRoleInfo> {
        /// <summary>
        /// StructSizeof returns this constant. It is unrelated to the variable wire size that
        /// CalculateSize computes.
        /// </summary>
        public const int SizeOf = 152;
        
        public Int64 Uid;
        /// <summary>
        /// Fixed-capacity string storage. Its Length decides whether the field is sized or written
        /// at all, so an empty Nick or Icon leaves no bytes on the wire.
        /// </summary>
        public FixedStructString32 Nick;
        public FixedStructString32 Icon;
        /// <summary>
        /// ☆ structore sizeof
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// ☆ get message name
        /// </summary>
        public string GetName()
        {
            return "DBInviteeRoleInfo";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            // Uid costs one tag byte plus its varint size. A non-empty string costs one tag byte,
            // a varint length prefix and the payload. Example: a 5-byte Nick gives 1 + 1 + 5 = 7.
            // The prefix stays one byte while the payload is under 128 bytes.
            int size = 0;
            if (Uid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (Nick.Length != 0) {
                int nickSize = Nick.CalculateSize();
                size += 1 + nickSize + WireFormat.ComputeLengthSize(nickSize);
            }
            if (Icon.Length != 0) {
                int iconSize = Icon.CalculateSize();
                size += 1 + iconSize + WireFormat.ComputeLengthSize(iconSize);
            }
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
            // Uid is zeroed and both strings are emptied through their own Clear, so Length is 0
            // afterwards and neither string is written.
            if (Uid != 0L) {
                Uid = 0L;
            }
            Nick.Clear();
            Icon.Clear();
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref DBInviteeRoleInfo other)
        {
            Uid = other.Uid;
            // Strings copy themselves through their own CopyFrom, with the source fields passed by
            // reference.
            Nick.CopyFrom(ref other.Nick);
            Icon.CopyFrom(ref other.Icon);
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            // Uses tag 8 for Uid as a varint, and tags 18 and 26 for the two strings as
            // length-delimited fields. The tag is written here, and each string then writes the
            // rest of its field itself.
            if (Uid != 0L) {                
output.WriteTag(8);
output.WriteInt64((Uid));
            }
            if (Nick.Length != 0) {                
output.WriteTag(18);
Nick.WriteTo(output);
            }
            if (Icon.Length != 0) {                
output.WriteTag(26);
Icon.WriteTo(output);
            }
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;            
            // Reads until ReadTag returns 0. Fields missing from the input keep whatever they held
            // before the call.
            while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                    Uid = input.ReadInt64();
                    break;
                }
                case 18: {
                            // Any exception raised while reading the string is rethrown as
                            // InvalidProtocolBufferException that names the field. Only the
                            // original message text is carried over, not the original exception
                            // object.
                            try {
                                Nick.ReadFrom(input); 
                            }                                                                                                                                                                                                                                                                                           
                            catch (Exception e) {                                                                                                                                                                                                                                                                        
                                    throw new InvalidProtocolBufferException("proto message string field [DBInviteeRoleInfo.Nick] parse error, " + e.Message);
                            }                                                            
                    break;
                }
                case 26: {
                            try {
                                Icon.ReadFrom(input); 
                            }                                                                                                                                                                                                                                                                                           
                            catch (Exception e) {                                                                                                                                                                                                                                                                        
                                    throw new InvalidProtocolBufferException("proto message string field [DBInviteeRoleInfo.Icon] parse error, " + e.Message);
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
        /// ☆ to string
        /// </summary>
        public override string ToString() {
            // Prints Uid as a number and wraps both strings in quotes. Icon closes the brace.
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("Uid : " + Uid.ToString() + ",");
            fmt.WriteLine("Nick : \"" + Nick.ToString() + "\",");
            fmt.WriteLine("Icon : \"" + Icon.ToString() + "\" }");
            fmt.Outdent();
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<DBInviteeRoleInfo> Parser = new StructMessageParser<DBInviteeRoleInfo>();


    } //end of struct DBInviteeRoleInfo

    /// <summary>
    /// DBInviteeFriendData
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DBInviteeFriendData : IStructMessage<DBInviteeFriendData> {
        /// <summary>
        /// StructSizeof returns this constant. Most of it is the inline storage of the 32-slot role
        /// container.
        /// </summary>
        public const int SizeOf = 4880;
        
        public int InviteeLvupRewardGetCount;
        /// <summary>
        /// Field 2, a fixed-capacity list that is read and written under tag 18.
        /// </summary>
        public RepeatedDBInviteeRoleInfo_32 InviteeRewardRole;
        /// <summary>
        /// ☆ structore sizeof
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// ☆ get message name
        /// </summary>
        public string GetName()
        {
            return "DBInviteeFriendData";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            // The scalar costs one tag byte plus its varint. The list is sized entirely by its
            // container, given tag 18. An empty list adds nothing, which matches the skip in
            // WriteTo.
            int size = 0;
            if (InviteeLvupRewardGetCount != 0) {
                size += 1 + WireFormat.ComputeInt32Size(InviteeLvupRewardGetCount);
            }
            if ( InviteeRewardRole.GetCount() != 0) {
                size += InviteeRewardRole.CalculateSize(18);
            }
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
            if (InviteeLvupRewardGetCount != 0) {
                InviteeLvupRewardGetCount = 0;
            }
            // The list is emptied through the container's Clear. The count field is zeroed only if
            // it is not already zero.
            InviteeRewardRole.Clear();
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref DBInviteeFriendData other)
        {
            // The count is assigned, and the list copies itself from other's list, which is passed
            // by reference.
            InviteeLvupRewardGetCount = other.InviteeLvupRewardGetCount;
            InviteeRewardRole.CopyFrom(ref other.InviteeRewardRole);
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (InviteeLvupRewardGetCount != 0) {                
output.WriteTag(8);
output.WriteInt32((InviteeLvupRewardGetCount));
            }
            if ( InviteeRewardRole.GetCount() != 0) {                
               // The container writes the tag-18 entries itself; nothing is written for the list
               // when its count is 0.
               InviteeRewardRole.WriteTo(output, 18);                
            }            
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;            
            // Tag 18 may appear many times in one input. Each occurrence is passed to the
            // container with the same tag.
            while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                    InviteeLvupRewardGetCount = input.ReadInt32();
                    break;
                }
                case 18: {
                    InviteeRewardRole.ReadFrom(input, 18);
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
        /// ☆ to string
        /// </summary>
        public override string ToString() {
            // Shows the count and then the container's own text form. The container's text closes
            // the brace.
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("InviteeLvupRewardGetCount : " + InviteeLvupRewardGetCount.ToString() + ",");
            fmt.WriteLine("InviteeRewardRole : " + InviteeRewardRole.ToString() + " }");
            fmt.Outdent();
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<DBInviteeFriendData> Parser = new StructMessageParser<DBInviteeFriendData>();


    } //end of struct DBInviteeFriendData

    /// <summary>
    /// DBBindAccount
    /// 用于绑定账号查询列表
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DBBindAccount : IStructMessage<DBBindAccount> {
        /// <summary>
        /// StructSizeof returns this constant. It covers the account type and the three inline
        /// fixed strings.
        /// </summary>
        public const int SizeOf = 288;
        
        /// <summary>
		/// 账号类型
		/// </summary>
        public int AccountType;
        /// <summary>
		/// 对应绑定社交需要的账号ID
		/// </summary>
        public FixedStructString64 AccountId;
        /// <summary>
		/// 对应绑定社交绑定的邮箱
		/// </summary>
        public FixedStructString32 Email;
        /// <summary>
		/// 对应绑定社交的昵称
		/// </summary>
        public FixedStructString32 Nick;
        /// <summary>
        /// ☆ structore sizeof
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// ☆ get message name
        /// </summary>
        public string GetName()
        {
            return "DBBindAccount";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            // Example: AccountType = 1 and a 10-byte AccountId, with the other fields empty, give
            // (1 + 1) + (1 + 1 + 10) = 14. Each string adds its tag, its length prefix and its
            // payload only when its Length is non-zero.
            int size = 0;
            if (AccountType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(AccountType);
            }
            if (AccountId.Length != 0) {
                int accountIdSize = AccountId.CalculateSize();
                size += 1 + accountIdSize + WireFormat.ComputeLengthSize(accountIdSize);
            }
            if (Email.Length != 0) {
                int emailSize = Email.CalculateSize();
                size += 1 + emailSize + WireFormat.ComputeLengthSize(emailSize);
            }
            if (Nick.Length != 0) {
                int nickSize = Nick.CalculateSize();
                size += 1 + nickSize + WireFormat.ComputeLengthSize(nickSize);
            }
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
            // AccountType is zeroed, and the three strings are emptied through their own Clear.
            if (AccountType != 0) {
                AccountType = 0;
            }
            AccountId.Clear();
            Email.Clear();
            Nick.Clear();
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref DBBindAccount other)
        {
            // The type is assigned directly, and each string copies itself through its own
            // CopyFrom by reference.
            AccountType = other.AccountType;
            AccountId.CopyFrom(ref other.AccountId);
            Email.CopyFrom(ref other.Email);
            Nick.CopyFrom(ref other.Nick);
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            // Tags 8, 18, 26 and 34 are fields 1 to 4: one varint and three length-delimited
            // strings, written in field order.
            if (AccountType != 0) {                
output.WriteTag(8);
output.WriteInt32((AccountType));
            }
            if (AccountId.Length != 0) {                
output.WriteTag(18);
AccountId.WriteTo(output);
            }
            if (Email.Length != 0) {                
output.WriteTag(26);
Email.WriteTo(output);
            }
            if (Nick.Length != 0) {                
output.WriteTag(34);
Nick.WriteTo(output);
            }
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;            
            // Reads until ReadTag returns 0. Tags other than the four listed, including these
            // field numbers under another wire type, are skipped.
            while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                    AccountType = input.ReadInt32();
                    break;
                }
                case 18: {
                            // Each string read has its own wrapper, so a parse failure reports
                            // exactly which of AccountId, Email or Nick failed, along with the
                            // inner message.
                            try {
                                AccountId.ReadFrom(input); 
                            }                                                                                                                                                                                                                                                                                           
                            catch (Exception e) {                                                                                                                                                                                                                                                                        
                                    throw new InvalidProtocolBufferException("proto message string field [DBBindAccount.AccountId] parse error, " + e.Message);
                            }                                                            
                    break;
                }
                case 26: {
                            try {
                                Email.ReadFrom(input); 
                            }                                                                                                                                                                                                                                                                                           
                            catch (Exception e) {                                                                                                                                                                                                                                                                        
                                    throw new InvalidProtocolBufferException("proto message string field [DBBindAccount.Email] parse error, " + e.Message);
                            }                                                            
                    break;
                }
                case 34: {
                            try {
                                Nick.ReadFrom(input); 
                            }                                                                                                                                                                                                                                                                                           
                            catch (Exception e) {                                                                                                                                                                                                                                                                        
                                    throw new InvalidProtocolBufferException("proto message string field [DBBindAccount.Nick] parse error, " + e.Message);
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
        /// ☆ to string
        /// </summary>
        public override string ToString() {
            // Prints the type as a number and the three strings in quotes. Nick closes the brace.
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("AccountType : " + AccountType.ToString() + ",");
            fmt.WriteLine("AccountId : \"" + AccountId.ToString() + "\",");
            fmt.WriteLine("Email : \"" + Email.ToString() + "\",");
            fmt.WriteLine("Nick : \"" + Nick.ToString() + "\" }");
            fmt.Outdent();
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<DBBindAccount> Parser = new StructMessageParser<DBBindAccount>();


    } //end of struct DBBindAccount

    /// <summary>
    /// DBBindAccountData
    /// 用于整个绑定账号相关数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DBBindAccountData : IStructMessage<DBBindAccountData> {
        /// <summary>
        /// StructSizeof returns this constant. It is mostly the inline storage of the 32-slot
        /// account container.
        /// </summary>
        public const int SizeOf = 9224;
        
        /// <summary>
		/// 绑定账号信息列表(有存放三套，正式，测试，Steam)
		/// </summary>
        public RepeatedDBBindAccount_32 AccoutList;
        /// <summary>
        /// ☆ structore sizeof
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// ☆ get message name
        /// </summary>
        public string GetName()
        {
            return "DBBindAccountData";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            // This is the only field. An empty list gives size 0, and the whole message then
            // encodes to no bytes.
            int size = 0;
            if ( AccoutList.GetCount() != 0) {
                size += AccoutList.CalculateSize(10);
            }
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
            // Emptying the container is all Clear needs to do, because the struct has no other
            // field.
            AccoutList.Clear();
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref DBBindAccountData other)
        {
            // Copies the list through the container's CopyFrom, passing other's list by reference.
            AccoutList.CopyFrom(ref other.AccoutList);
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if ( AccoutList.GetCount() != 0) {                
               // Tag 10 is field 1 with wire type 2. The container writes its own entries under
               // it.
               AccoutList.WriteTo(output, 10);                
            }            
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;            
            // Every tag-10 occurrence goes to the container. Anything else is skipped, so an input
            // with only unknown fields leaves the list as it was.
            while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 10: {
                    AccoutList.ReadFrom(input, 10);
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
        /// ☆ to string
        /// </summary>
        public override string ToString() {
            // The container's text form is embedded directly and closes the brace.
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("AccoutList : " + AccoutList.ToString() + " }");
            fmt.Outdent();
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<DBBindAccountData> Parser = new StructMessageParser<DBBindAccountData>();


    } //end of struct DBBindAccountData

    /// <summary>
    /// DBMainlandAchievement
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DBMainlandAchievement : IStructMessage<DBMainlandAchievement> {
        /// <summary>
        /// StructSizeof returns this constant.
        /// </summary>
        public const int SizeOf = 48;
        
        public int MainlandId;
        /// <summary>
		/// 每个主堂(DBGeneralOne.mainland_id)成就定义,协议第几项完成阶数
		/// </summary>
        public RepeatedIDValue32_4 AchievementOne;
        /// <summary>
        /// ☆ structore sizeof
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// ☆ get message name
        /// </summary>
        public string GetName()
        {
            return "DBMainlandAchievement";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            // MainlandId costs one tag byte plus its varint. The 4-slot list is sized by its
            // container under tag 18, and only when it holds entries.
            int size = 0;
            if (MainlandId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(MainlandId);
            }
            if ( AchievementOne.GetCount() != 0) {
                size += AchievementOne.CalculateSize(18);
            }
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
            if (MainlandId != 0) {
                MainlandId = 0;
            }
            // The id is zeroed if needed, and the list is emptied through its own Clear.
            AchievementOne.Clear();
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref DBMainlandAchievement other)
        {
            MainlandId = other.MainlandId;
            AchievementOne.CopyFrom(ref other.AchievementOne);
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (MainlandId != 0) {                
output.WriteTag(8);
output.WriteInt32((MainlandId));
            }
            if ( AchievementOne.GetCount() != 0) {                
               // Tag 18 is field 2, length-delimited. The container writes its entries, and does
               // so only when its count is non-zero.
               AchievementOne.WriteTo(output, 18);                
            }            
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;            
            // Field 1 is read as a varint. Every tag-18 occurrence is passed to the container, and
            // other tags are skipped.
            while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                    MainlandId = input.ReadInt32();
                    break;
                }
                case 18: {
                    AchievementOne.ReadFrom(input, 18);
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
        /// ☆ to string
        /// </summary>
        public override string ToString() {
            // Prints the id and then the container's text, which closes the brace.
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
            fmt.WriteLine("AchievementOne : " + AchievementOne.ToString() + " }");
            fmt.Outdent();
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<DBMainlandAchievement> Parser = new StructMessageParser<DBMainlandAchievement>();


    } //end of struct DBMainlandAchievement

    /// <summary>
    /// PossibleRewards
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PossibleRewards : IStructMessage<PossibleRewards> {
        /// <summary>
        /// StructSizeof returns this constant. Most of it is the inline storage of the 32-slot
        /// reward container.
        /// </summary>
        public const int SizeOf = 6672;
        
        /// <summary>
        /// Field 1 as a varint. It is counted and written only when non-zero.
        /// </summary>
        public int MainlandType;
        /// <summary>
		/// 所有宝箱的随机属性,进关的时候随机好
		/// </summary>
        public RepeatedTreasureDrop_32 AllRewards;
        /// <summary>
        /// ☆ structore sizeof
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// ☆ get message name
        /// </summary>
        public string GetName()
        {
            return "PossibleRewards";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (MainlandType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(MainlandType);
            }
            // The reward list is sized by its container under tag 18. It is skipped when empty,
            // matching WriteTo.
            if ( AllRewards.GetCount() != 0) {
                size += AllRewards.CalculateSize(18);
            }
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
            if (MainlandType != 0) {
                MainlandType = 0;
            }
            // The list is emptied through its container's Clear.
            AllRewards.Clear();
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref PossibleRewards other)
        {
            MainlandType = other.MainlandType;
            // Rewards are copied by the container's CopyFrom from other's list, which is passed by
            // reference.
            AllRewards.CopyFrom(ref other.AllRewards);
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (MainlandType != 0) {                
output.WriteTag(8);
output.WriteInt32((MainlandType));
            }
            if ( AllRewards.GetCount() != 0) {                
               // Tag 18 is field 2, length-delimited. The container writes all entries.
               AllRewards.WriteTo(output, 18);                
            }            
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;            
            while ((tag = input.ReadTag()) != 0) {
            // Reads until ReadTag returns 0. Each tag-18 occurrence goes to the container, and
            // unmatched tags are skipped.
            switch (tag) {
                case 8: {
                    MainlandType = input.ReadInt32();
                    break;
                }
                case 18: {
                    AllRewards.ReadFrom(input, 18);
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
        /// ☆ to string
        /// </summary>
        public override string ToString() {
            // Prints MainlandType and then the container's text, which closes the brace.
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("MainlandType : " + MainlandType.ToString() + ",");
            fmt.WriteLine("AllRewards : " + AllRewards.ToString() + " }");
            fmt.Outdent();
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<PossibleRewards> Parser = new StructMessageParser<PossibleRewards>();


    } //end of struct PossibleRewards

    /// <summary>
    /// FightingMainland
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FightingMainland : IStructMessage<FightingMainland> {
        /// <summary>
        /// StructSizeof returns this constant, although the struct declares no fields of its own.
        /// </summary>
        public const int SizeOf = 8;
        
        /// <summary>
        /// ☆ structore sizeof
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// ☆ get message name
        /// </summary>
        public string GetName()
        {
            return "FightingMainland";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            // The struct has no fields, so the size is always 0, and WriteTo writes nothing.
            int size = 0;
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref FightingMainland other)
        {
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            // Consumes the input by skipping every field, so all bytes handed to this message are
            // read past and none are stored.
            uint tag;            
            while ((tag = input.ReadTag()) != 0) {
                input.SkipLastField();
            }
        }
        
        /// <summary>
        /// ☆ to string
        /// </summary>
        public override string ToString() {
            MessageFormat fmt = new MessageFormat();
            // Prints empty braces on one line. No Indent or Outdent is needed because there is
            // nothing to nest.
            fmt.WriteLine("{ }");
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<FightingMainland> Parser = new StructMessageParser<FightingMainland>();


    } //end of struct FightingMainland
}
