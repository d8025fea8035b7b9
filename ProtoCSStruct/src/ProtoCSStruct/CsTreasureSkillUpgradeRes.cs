/*
 * Holds an error code, an identifier and a level as protobuf fields 1 to 3 (tags 8, 16 and 24),
 * all varints. CalculateSize, WriteTo and ReadFrom share the same tag numbers and the same rule
 * that zero means absent. So a response whose fields are all default encodes to nothing and
 * decodes back to all defaults. CopyFrom is a plain field copy, and ToString renders a multi-line
 * block for logs.
 */
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsTreasureSkillUpgradeRes : IStructMessage<CsTreasureSkillUpgradeRes>
    {
        public CSErrCode Ret;
        public int TreasureId;
        public int SkillLevel;
        public const int SizeOf = 16;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsTreasureSkillUpgradeRes";
        /// <summary>
        /// Each non-zero field costs one tag byte plus its varint. For example, Ret 1, TreasureId
        /// 10 and SkillLevel 2 give 2 + 2 + 2 = 6 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != default)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            if (TreasureId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(TreasureId);
            }
            if (SkillLevel != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(SkillLevel);
            }
            return size;
        }
        /// <summary>
        /// The guards only skip redundant stores. The end state is every field at its default, the
        /// same as assigning unconditionally.
        /// </summary>
        public void Clear()
        {
            if (Ret != default)
            {
                Ret = default;
            }
            if (TreasureId != default)
            {
                TreasureId = default;
            }
            if (SkillLevel != default)
            {
                SkillLevel = default;
            }
        }
        public void CopyFrom(ref CsTreasureSkillUpgradeRes other)
        {

            Ret = other.Ret;
            TreasureId = other.TreasureId;
            SkillLevel = other.SkillLevel;
        }
        /// <summary>
        /// Fields are written in tag order 8, 16, 24. Any change here must be mirrored in
        /// CalculateSize, or the computed size will no longer match the bytes written.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != default)
            {
                output.WriteTag(8);
                output.WriteEnum((int)Ret);
            }
            if (TreasureId != default)
            {
                output.WriteTag(16);
                output.WriteInt32(TreasureId);
            }
            if (SkillLevel != default)
            {
                output.WriteTag(24);
                output.WriteInt32(SkillLevel);
            }
        }
        /// <summary>
        /// Tags may arrive in any order, and each case simply overwrites its field. Tags 8, 16 and
        /// 24 must match the field numbers the writer uses.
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
                        {

                            Ret = (CSErrCode)input.ReadEnum();
                            break;
                        }
                    case 16:
                        {

                            TreasureId = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {

                            SkillLevel = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret + "(" + (int)Ret + ")," );
            format.WriteLine("TreasureId : " + TreasureId + "," );
            format.WriteLine("SkillLevel : " + SkillLevel + " }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsTreasureSkillUpgradeRes> Parser = new StructMessageParser<CsTreasureSkillUpgradeRes>();
    }
}
