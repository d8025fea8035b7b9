/*
 * Holds two nested position messages and an enum reason, and encodes them as protobuf fields 1 to
 * 3. PosData goes under tag 10 and TransDst under tag 18, both length-delimited, then Reason as a
 * varint under tag 24. The nested messages are written only when their own size is nonzero, each
 * as tag, length prefix and body, and are read back inside a pushed limit of that length. The enum
 * travels as its int value and is left out when that value is zero.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct SSMapTransMapReq : IStructMessage<SSMapTransMapReq>
    {
        public const int SizeOf = 4064;
        public DBInstancePosData PosData;
        public DBOneMapPosition TransDst;
        public EnterMapReason Reason;

        public static StructMessageParser<SSMapTransMapReq> Parser = new StructMessageParser<SSMapTransMapReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapTransMapReq";
        }

        public int CalculateSize()
        {
            int size = 0;
            // Example: a 40-byte PosData adds 1 + 40 + 1 = 42, since a length under 128 fits in
            // one varint byte.
            if (this.PosData.CalculateSize() != 0)
            {
                int msgSize = this.PosData.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (this.TransDst.CalculateSize() != 0)
            {
                int msgSize = this.TransDst.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if ((int)Reason != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Reason);
            }
            return size;
        }

        public void Clear()
        {
            // Both nested messages reset through their own Clear; Reason is set to
            // EnterMapReason.EMRNone.
            this.PosData.Clear();
            this.TransDst.Clear();
            if ((int)Reason != 0)
            {
                Reason = EnterMapReason.EMRNone;
            }
        }

        /// <summary>
        /// The nested messages copy through their own CopyFrom from the matching fields of other;
        /// Reason is assigned directly.
        /// </summary>
        public void CopyFrom(ref SSMapTransMapReq other)
        {
            this.PosData.CopyFrom(ref other.PosData);
            this.TransDst.CopyFrom(ref other.TransDst);
            Reason = other.Reason;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (this.PosData.CalculateSize() != 0)
            {
                // 10 is field 1 (1 << 3 = 8) plus wire type 2 for length-delimited data.
                output.WriteTag(10u);
                int size = this.PosData.CalculateSize();
                output.WriteLength(size);
                this.PosData.WriteTo(output);
            }
            if (this.TransDst.CalculateSize() != 0)
            {
                output.WriteTag(18u);
                int size = this.TransDst.CalculateSize();
                output.WriteLength(size);
                this.TransDst.WriteTo(output);
            }
            if ((int)Reason != 0)
            {
                output.WriteTag(24u);
                output.WriteEnum((int)Reason);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10: // PosData
                        {
                            int length = input.ReadLength();
                            // Bounds PosData.ReadFrom to its own bytes; without the limit it would
                            // keep reading tags that belong to TransDst and Reason.
                            int oldLimit = input.PushLimit(length);
                            this.PosData.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 18: // TransDst
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.TransDst.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the outer limit so that fields after TransDst in the input,
                            // such as Reason, can still be read.
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 24: // Reason
                        Reason = (EnterMapReason)input.ReadEnum();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();

            format.WriteLine("PosData : " + this.PosData.ToString());
            format.WriteLine("TransDst : " + this.TransDst.ToString());
            // The closing brace sits on the Reason line, which shows the enum name followed by its
            // number in parentheses.
            format.WriteLine("Reason : " + Reason.ToString() + "(" + (int)Reason + ") }");
            format.Outdent();

            return format.ToString();
        }
    }
}
