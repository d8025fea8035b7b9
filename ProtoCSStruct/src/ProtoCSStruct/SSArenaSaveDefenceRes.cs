/*
 * Holds a result code together with a uid, an arena type, a sequence number and a realm id, all
 * scalars, encoded as protobuf varint fields 1 to 5. Each field is written only when nonzero.
 * CalculateSize is therefore the sum, over the nonzero fields, of one tag byte plus the varint
 * length. There are no nested or list fields, so Clear and CopyFrom are plain assignments.
 */
using System;

namespace ProtoCSStruct
{
    public struct SSArenaSaveDefenceRes : IStructMessage<SSArenaSaveDefenceRes>, IStructMessage
    {
        public const int SizeOf = 32;
        public int Ret; 	// 结果 ret
        public long Uid; 	//玩家uid
        public ArenaType Type; 	//竞技场类型
        public uint DataSeq; 	//序列号
        public int RealmId; 	//大区

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaSaveDefenceRes";
        }

        /// <summary>
        /// Example: Ret 0, Uid 123456789, Type 1, DataSeq 7 and RealmId 2 give 0 + (1+4) + (1+1) +
        /// (1+1) + (1+1) = 11 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int bytes = 0;
            if (Ret != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            if (Uid != 0)
            {
                bytes += 1 + WireFormat.ComputeInt64Size(Uid);
            }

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

            return bytes;
        }

        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }

            // Zeroing every field restores the all-default state, which encodes to zero bytes.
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
        }

        /// <summary>
        /// Copies all five fields unconditionally, zeros included.
        /// </summary>
        public void CopyFrom(ref SSArenaSaveDefenceRes other)
        {
            Ret = other.Ret;
            Uid = other.Uid;
            Type = other.Type;
            DataSeq = other.DataSeq;
            RealmId = other.RealmId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u); /*int,int32 Ret*/
                output.WriteInt32(Ret);
            }

            if (Uid != 0)
            {
                // Uid is field 2 (tag 16) here because Ret takes field 1, whereas in
                // SSArenaSaveDefenceReq Uid is field 1, so the two structs' encodings are not
                // interchangeable.
                output.WriteTag(16u); /*long,int64 Uid*/
                output.WriteInt64(Uid);
            }

            if (Type != 0)
            {
                output.WriteTag(24u); /*ArenaType,enum ArenaType*/
                output.WriteEnum((int)Type);
            }

            if (DataSeq != 0)
            {
                output.WriteTag(32u); /*uint,uint32 DataSeq*/
                output.WriteUInt32(DataSeq);
            }

            if (RealmId != 0)
            {
                // Tag 40 is field 5 as a varint; the case 40 in ReadFrom must match it.
                output.WriteTag(40u); /*int,int32 RealmId*/
                output.WriteInt32(RealmId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // The loop ends when ReadTag returns 0 at the end of input. A repeated scalar tag
            // simply overwrites the earlier value, so the last one wins.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: /*int,int32 Ret*/
                        Ret = input.ReadInt32();
                        break;
                    case 16: /*long,int64 Uid*/
                        Uid = input.ReadInt64();
                        break;
                    case 24: /*ArenaType,enum ArenaType*/
                        // The raw enum number is cast without a range check, so undefined values
                        // are kept as numbers.
                        Type = (ArenaType)input.ReadEnum();
                        break;
                    case 32: /*uint,uint32 DataSeq*/
                        DataSeq = input.ReadUInt32();
                        break;
                    case 40: /*int,int32 RealmId*/
                        RealmId = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            // Output is one field per line inside braces, with the closing brace on the last
            // field's line.
            MessageFormat writer = new MessageFormat();
            writer.WriteLine("{");
            writer.Indent();
            writer.WriteLine("Ret : " + Ret.ToString() + ",");
            writer.WriteLine("Uid : " + Uid.ToString() + ",");
            writer.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + "),");
            writer.WriteLine("DataSeq : " + DataSeq.ToString() + ",");
            writer.WriteLine("RealmId : " + RealmId.ToString() + " }");
            writer.Outdent();
            return writer.ToString();
        }

        public static StructMessageParser<SSArenaSaveDefenceRes> Parser =
            new StructMessageParser<SSArenaSaveDefenceRes>();
    }
}
