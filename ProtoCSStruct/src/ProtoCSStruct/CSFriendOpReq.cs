/*
 * Packs an int32 operation code, an int64 target id and an int32 sequence number as protobuf
 * fields 1 to 3. CalculateSize and WriteTo visit the fields in the same order and skip zeros, so
 * the predicted size equals the bytes written. ReadFrom reverses this by dispatching on the tags.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSFriendOpReq : IStructMessage<CSFriendOpReq>
    {
        public void CopyFrom(ref CSFriendOpReq other)
        {
            OpType = other.OpType;
            TargetUid = other.TargetUid;
            OpSeq = other.OpSeq;
        }

        public const int SizeOf = 24;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSFriendOpReq";
        }

        public static StructMessageParser<CSFriendOpReq> Parser = new StructMessageParser<CSFriendOpReq>();

        public int CalculateSize()
        {
            // Each nonzero field costs one tag byte plus its varint. Example: OpType 2, TargetUid
            // 100000 and OpSeq 7 give (1+1) + (1+3) + (1+1) = 8 bytes, because 100000 needs a
            // 3-byte varint.
            int size = 0;
            if(OpType != 0)
                size += 1 + WireFormat.ComputeInt32Size(OpType);

            if(TargetUid != 0)
                size += 1 + WireFormat.ComputeInt64Size(TargetUid);

            if(OpSeq != 0)
                size += 1 + WireFormat.ComputeInt32Size(OpSeq);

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

        }

        /// <summary>
        /// Tags are field &lt;&lt; 3 with wire type 0, giving 8, 16 and 24; ReadFrom matches
        /// exactly these values.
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
        }

        /// <summary>
        /// Reads until ReadTag returns 0. Unknown tags are skipped, and fields absent from the
        /// input keep whatever the struct held before.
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
                }
            }
        }

        /// <summary>
        /// Builds an indented listing inside braces with one line per field; the OpSeq line closes
        /// the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("OpType : " + OpType + ",");
            mf.WriteLine("TargetUid : " + TargetUid + ",");
            mf.WriteLine("OpSeq : " + OpSeq + " }");
            mf.Outdent();
            return mf.ToString();
        }

        public int OpType;
        public long TargetUid;
        public int OpSeq;
    }
}
