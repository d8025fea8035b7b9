/*
 * Carries a uid, an arena type, a sequence number, a realm id and a nested defence Data message,
 * encoded as protobuf fields 1 to 5. The nested Data is length-prefixed on write and read back
 * within a pushed limit. The scalars are varints and are skipped when zero. The struct is large,
 * so copies take the source by ref and Data is copied through its own CopyFrom.
 */
using System;

namespace ProtoCSStruct
{
    public struct SSArenaSaveDefenceReq : IStructMessage<SSArenaSaveDefenceReq>, IStructMessage
    {
        /// <summary>
        /// Fixed in-memory footprint returned by StructSizeof; it is unrelated to the encoded byte
        /// count from CalculateSize.
        /// </summary>
        public const int SizeOf = 18656;
        public long Uid; 	//玩家uid
        public ArenaType Type; 	//竞技场类型
        public uint DataSeq; 	//序列号
        public int RealmId; 	//大区
        public DBArenaDefenceData Data; 	//防守数据

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaSaveDefenceReq";
        }

        public int CalculateSize()
        {
            int bytes = 0;
            if (Uid != 0)
            {
                bytes += 1 + WireFormat.ComputeInt64Size(Uid);
            }

            // Type is compared to 0 numerically, so only an enum value of 0 is omitted.
            if (Type != 0)
            {
                bytes += 1 + WireFormat.ComputeEnumSize((int)Type);
            }

            if (DataSeq != 0)
            {
                bytes += 1 + WireFormat.ComputeUInt32Size(DataSeq);
            }

            if (RealmId != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(RealmId);
            }

            // Data.CalculateSize is evaluated twice here and twice more in WriteTo, so encoding
            // walks the nested data several times.
            if (Data.CalculateSize() != 0)
            {
                int size = Data.CalculateSize();
                bytes += 1 + size + WireFormat.ComputeLengthSize(size);
            }

            return bytes;
        }

        public void Clear()
        {
            if (Uid != 0)
            {
                Uid = 0;
            }

            if (Type != 0)
            {
                Type = ArenaType.None;
            }

            if (DataSeq != 0)
            {
                DataSeq = 0;
            }

            if (RealmId != 0)
            {
                RealmId = 0;
            }

            Data.Clear();
        }

        /// <summary>
        /// Taking other by ref avoids copying the whole struct; Data is then copied through its own
        /// CopyFrom.
        /// </summary>
        public void CopyFrom(ref SSArenaSaveDefenceReq other)
        {
            Uid = other.Uid;
            Type = other.Type;
            DataSeq = other.DataSeq;
            RealmId = other.RealmId;
            Data.CopyFrom(ref other.Data);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0)
            {
                output.WriteTag(8u); /*long,int64 Uid*/
                output.WriteInt64(Uid);
            }

            if (Type != 0)
            {
                output.WriteTag(16u); /*ArenaType,enum ArenaType*/
                output.WriteEnum((int)Type);
            }

            if (DataSeq != 0)
            {
                // DataSeq is uint32, so its varint is at most five bytes. A value of 0 is not
                // sent, and the reader then keeps whatever the struct already held.
                output.WriteTag(24u); /*uint,uint32 DataSeq*/
                output.WriteUInt32(DataSeq);
            }

            if (RealmId != 0)
            {
                output.WriteTag(32u); /*int,int32 RealmId*/
                output.WriteInt32(RealmId);
            }

            if (Data.CalculateSize() != 0)
            {
                output.WriteTag(42u); /*DBArenaDefenceData,struct Data*/
                int size = Data.CalculateSize();
                output.WriteLength(size);
                Data.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: /*long,int64 Uid*/
                        Uid = input.ReadInt64();
                        break;
                    case 16: /*ArenaType,enum ArenaType*/
                        Type = (ArenaType)input.ReadEnum();
                        break;
                    case 24: /*uint,uint32 DataSeq*/
                        DataSeq = input.ReadUInt32();
                        break;
                    case 32: /*int,int32 RealmId*/
                        RealmId = input.ReadInt32();
                        break;
                    case 42: /*DBArenaDefenceData,struct Data*/
                    {
                        int length = input.ReadLength();
                        // The old limit returned here must be restored by PopLimit after Data is
                        // read; otherwise the outer loop would stop at the end of Data.
                        int oldLimit = input.PushLimit(length);
                        Data.ReadFrom(input);
                        // After Data.ReadFrom returns, the stream must sit exactly at the pushed
                        // limit; leftover bytes inside the declared length mean a malformed field.
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }

                        input.PopLimit(oldLimit);
                        break;
                    }
                    // Unknown fields are skipped, so a sender can add fields without breaking this
                    // reader.
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat writer = new MessageFormat();
            writer.WriteLine("{");
            writer.Indent();
            writer.WriteLine("Uid : " + Uid.ToString() + ",");
            // Prints the enum as its name plus its numeric value in parentheses.
            writer.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + "),");
            writer.WriteLine("DataSeq : " + DataSeq.ToString() + ",");
            writer.WriteLine("RealmId : " + RealmId.ToString() + ",");
            writer.WriteLine("Data : " + Data.ToString());
            writer.Outdent();
            return writer.ToString();
        }

        public static StructMessageParser<SSArenaSaveDefenceReq> Parser =
            new StructMessageParser<SSArenaSaveDefenceReq>();
    }
}
