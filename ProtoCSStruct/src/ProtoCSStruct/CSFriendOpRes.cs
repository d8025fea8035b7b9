/*
 * Holds the operation code, target id and sequence number of the request struct plus an int32
 * result code as field 4, and moves them to and from protobuf wire format. Zero fields are omitted
 * on write and count as zero bytes in CalculateSize. As a result, a cleared struct encodes to
 * nothing and decodes back to all zeros.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSFriendOpRes : IStructMessage<CSFriendOpRes>
    {
        public void CopyFrom(ref CSFriendOpRes other)
        {
            OpType = other.OpType;
            TargetUid = other.TargetUid;
            OpSeq = other.OpSeq;
            Ret = other.Ret;
        }

        public const int SizeOf = 24;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSFriendOpRes";
        }

        public static StructMessageParser<CSFriendOpRes> Parser = new StructMessageParser<CSFriendOpRes>();

        public int CalculateSize()
        {
            int size = 0;
            if(OpType != 0)
                size += 1 + WireFormat.ComputeInt32Size(OpType);

            if(TargetUid != 0)
                size += 1 + WireFormat.ComputeInt64Size(TargetUid);

            if(OpSeq != 0)
                size += 1 + WireFormat.ComputeInt32Size(OpSeq);

            // A Ret of 0 is indistinguishable on the wire from an absent Ret. Ret = -1 adds 1 + 10
            // = 11 bytes, because negative int32 values are sign-extended to 10-byte varints.
            if(Ret != 0)
                size += 1 + WireFormat.ComputeInt32Size(Ret);

            return size;
        }

        public void Clear()
        {
            if(OpType != 0)
                OpType = 0;

            if(TargetUid != 0)
                TargetUid = 0;

            if(OpSeq != 0)
                OpSeq = 0;

            if(Ret != 0)
                Ret = 0;

        }

        /// <summary>
        /// Order is field 1 to 4 with tags 8, 16, 24 and 32, and it must stay in step with
        /// CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(OpType != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(OpType);
            }

            if(TargetUid != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(TargetUid);
            }

            if(OpSeq != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(OpSeq);
            }

            if(Ret != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(Ret);
            }
        }

        /// <summary>
        /// Tag order in the input does not matter, since each case assigns only its own field. A
        /// repeated tag leaves the last value, and fields not present keep their earlier values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        OpType = input.ReadInt32();
                        break;
                    case 16:
                        TargetUid = input.ReadInt64();
                        break;
                    case 24:
                        OpSeq = input.ReadInt32();
                        break;
                    case 32:
                        Ret = input.ReadInt32();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an indented listing inside braces with one line per field; the Ret line closes
        /// the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("OpType : " + OpType + ",");
            mf.WriteLine("TargetUid : " + TargetUid + ",");
            mf.WriteLine("OpSeq : " + OpSeq + ",");
            mf.WriteLine("Ret : " + Ret + " }");
            mf.Outdent();
            return mf.ToString();
        }

        public int OpType;
        public long TargetUid;
        public int OpSeq;
        public int Ret;
    }
}
