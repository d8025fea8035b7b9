/*
 * Holds a Uid, a RealmId and a nested Data message and encodes them as protobuf fields 1 to 3: two
 * varints under tags 8 and 16, then Data as a length-delimited field under tag 26. Data is written
 * only when its own CalculateSize is nonzero. When written, it goes out as tag, length prefix and
 * body, so a reader can bound the nested read with PushLimit. ReadFrom assigns only the fields
 * present in the input.
 */
using Welritra;
using System;

namespace ProtoCSStruct
{
    public struct SSArenaPeakRegistrationReq : IStructMessage<SSArenaPeakRegistrationReq>
    {
        public const int SizeOf = 18648;
        public Int64 Uid;
        public int RealmId;
        public DBArenaDefenceData Data;

        public static StructMessageParser<SSArenaPeakRegistrationReq> Parser = new StructMessageParser<SSArenaPeakRegistrationReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaPeakRegistrationReq";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Uid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (RealmId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            // Example: a 150-byte Data adds 1 + 150 + 2 = 153, because a length of 150 exceeds 127
            // and needs a two-byte varint.
            if (this.Data.CalculateSize() != 0)
            {
                int msgSize = this.Data.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            return size;
        }

        public void Clear()
        {
            if (Uid != 0L)
            {
                Uid = 0L;
            }
            if (RealmId != 0)
            {
                RealmId = 0;
            }
            // Data is reset through its own Clear rather than by assignment.
            this.Data.Clear();
        }

        public void CopyFrom(ref SSArenaPeakRegistrationReq other)
        {
            Uid = other.Uid;
            RealmId = other.RealmId;
            this.Data.CopyFrom(ref other.Data);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0L)
            {
                output.WriteTag(8u);
                output.WriteInt64(Uid);
            }
            if (RealmId != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(RealmId);
            }
            if (this.Data.CalculateSize() != 0)
            {
                // 26 is field 3 (3 << 3 = 24) plus wire type 2 for length-delimited data; the
                // length written next must equal what Data.WriteTo emits.
                output.WriteTag(26u);
                int size = this.Data.CalculateSize();
                output.WriteLength(size);
                this.Data.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: // Uid
                        Uid = input.ReadInt64();
                        break;
                    case 16: // RealmId
                        RealmId = input.ReadInt32();
                        break;
                    case 26: // Data
                        {
                            int length = input.ReadLength();
                            // The limit makes the stream report its end after length bytes, so
                            // Data.ReadFrom stops at the edge of its own bytes. PopLimit below
                            // restores the outer bound, so fields that follow Data in the input
                            // are still read.
                            int oldLimit = input.PushLimit(length);
                            this.Data.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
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

            format.WriteLine("Uid : " + Uid + ",");
            format.WriteLine("RealmId : " + RealmId + ",");
            format.WriteLine("Data : " + this.Data.ToString());
            format.Outdent();

            return format.ToString();
        }
    }
}
