/*
 * Pairs a request that carries a list of 64-bit uids with a response that carries a list of role
 * briefs. Both put their list under protobuf field 1 with the length-delimited wire type, which is
 * tag 10. Each method forwards to the repeated-field struct and passes it that tag, so
 * CalculateSize, WriteTo and ReadFrom agree on it. An empty list is left out of the output
 * entirely. Unknown tags are skipped when reading, and ReadFrom does not clear the list itself.
 */
using Google.Protobuf;

using Google.Protobuf.Collections;



namespace ProtoCSStruct

{
    #region Messages

    public struct SSQueryRoleBriefReq : IStructMessage<SSQueryRoleBriefReq>
    {
        public const int SizeOf = 264;
        #region 字段定义

        /// <summary>
        /// 玩家uidlist
        /// </summary>
        public RepeatedLong_32 UidList;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSQueryRoleBriefReq"; }
        public int CalculateSize()
        {
            int size = 0;
            // No tag byte is added here, unlike the scalar fields in other messages. The tag cost
            // for the list is left to the repeated type's CalculateSize.
            if (UidList.GetCount() != 0)
            {
                size += UidList.CalculateSize(10u);
            }
            return size;
        }
        public void Clear()
        {
            UidList.Clear();
        }
        /// <summary>
        /// The source is passed by ref, so the struct is not copied as an argument.
        /// </summary>
        public void CopyFrom(ref SSQueryRoleBriefReq other)
        {
            UidList.CopyFrom(ref other.UidList);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (UidList.GetCount() != 0)
            {
                UidList.WriteTo(output, 10u);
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
                    // Only tag 10 reaches UidList. Field 1 arriving with another wire type, such
                    // as tag 8, falls to default and is skipped.
                    case 10:
                        UidList.ReadFrom(input, 10u);
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("UidList : " + UidList.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        #endregion


        public static StructMessageParser<SSQueryRoleBriefReq> Parser = new StructMessageParser<SSQueryRoleBriefReq>();
    }

    /// <summary>
    /// Mirrors the request: RoleList uses the same tag 10 in CalculateSize, WriteTo and ReadFrom.
    /// Changing its field number means updating all three call sites.
    /// </summary>
    public struct SSQueryRoleBriefRes : IStructMessage<SSQueryRoleBriefRes>
    {
        public const int SizeOf = 5384;
        #region 字段定义

        public RepeatedCSRoleBrief_32 RoleList;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSQueryRoleBriefRes"; }
        public int CalculateSize()
        {
            int size = 0;
            if (RoleList.GetCount() != 0)
            {
                size += RoleList.CalculateSize(10u);
            }
            return size;
        }
        public void Clear()
        {
            RoleList.Clear();
        }
        public void CopyFrom(ref SSQueryRoleBriefRes other)
        {
            RoleList.CopyFrom(ref other.RoleList);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (RoleList.GetCount() != 0)
            {
                RoleList.WriteTo(output, 10u);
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
                        RoleList.ReadFrom(input, 10u);
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            // RoleList's ToString output is placed inline after the label, with the closing brace
            // added on the same line.
            msg.WriteLine("RoleList : " + RoleList.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        #endregion


        public static StructMessageParser<SSQueryRoleBriefRes> Parser = new StructMessageParser<SSQueryRoleBriefRes>();
    }

    #endregion

}
