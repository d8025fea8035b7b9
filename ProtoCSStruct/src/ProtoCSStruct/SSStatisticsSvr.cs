/*
 * Defines a request that carries a freeze time for a uid, together with the sending server ID and
 * an operation id. It also defines a response that repeats those four fields under the same
 * numbers and adds a Ret code as field 5. Every field is encoded as a varint under tags 8, 16, 24
 * and 32, plus 40 in the response, and any field equal to zero is dropped. As a result, a zero
 * FreezeTime or Ret cannot be told apart from an absent one on the wire. CalculateSize and WriteTo
 * test the same conditions in the same order and must stay in step.
 */
using System;


using Google.Protobuf;

using Google.Protobuf.Collections;



namespace ProtoCSStruct

{
    #region Messages

    public struct SSGMSetFreezeTime : IStructMessage<SSGMSetFreezeTime>
    {
        /// <summary>
        /// The two Int64 fields and the two 4-byte fields add up to the 24 that StructSizeof
        /// returns.
        /// </summary>
        public const int SizeOf = 24;
        #region 字段定义

        public System.Int64 FreezeTime;

        public System.Int64 Uid;

        /// <summary>
        /// Encoded as an unsigned varint under tag 24, so it never takes the 10-byte form that a
        /// negative OpId does.
        /// </summary>
        public uint FromServerID;

        /// <summary>
        /// A signed Int32 sent as a plain varint, not zigzag: a negative OpId such as -1 costs 10
        /// bytes plus the tag.
        /// </summary>
        public int OpId;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSGMSetFreezeTime"; }
        public int CalculateSize()
        {
            // Example: FreezeTime 1000 (a 2-byte varint), Uid 5, FromServerID 0 and OpId 3 give 3
            // + 2 + 0 + 2 = 7 bytes.
            int size = 0;
            if (FreezeTime != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(FreezeTime);
            }
            if (Uid != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (FromServerID != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(FromServerID);
            }
            if (OpId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(OpId);
            }
            return size;
        }
        public void Clear()
        {
            // Resetting to zero makes every field drop out of WriteTo and CalculateSize, so a
            // cleared message encodes to zero bytes.
            if (FreezeTime != 0)
            {
                FreezeTime = 0;
            }
            if (Uid != 0)
            {
                Uid = 0;
            }
            if (FromServerID != 0)
            {
                FromServerID = 0;
            }
            if (OpId != 0)
            {
                OpId = 0;
            }
        }
        /// <summary>
        /// Assigns field by field. The source is passed by ref and left unchanged.
        /// </summary>
        public void CopyFrom(ref SSGMSetFreezeTime other)
        {
            FreezeTime = other.FreezeTime;
            Uid = other.Uid;
            FromServerID = other.FromServerID;
            OpId = other.OpId;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (FreezeTime != 0)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(FreezeTime);
            }
            if (Uid != 0)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(Uid);
            }
            if (FromServerID != 0)
            {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteUInt32(FromServerID);
            }
            if (OpId != 0)
            {
                output.WriteTag(4, WireFormat.WireType.Varint);
                output.WriteInt32(OpId);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // The loop stops when ReadTag returns 0 at end of input. Each tag is the field number
            // times 8 plus wire type 0, so 24 is field 3. A field missing from the input keeps its
            // previous value.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        FreezeTime = input.ReadInt64();
                        break;
                    case 16:
                        Uid = input.ReadInt64();
                        break;
                    case 24:
                        FromServerID = input.ReadUInt32();
                        break;
                    case 32:
                        OpId = input.ReadInt32();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("FreezeTime : " + FreezeTime.ToString() + ",");
            msg.WriteLine("Uid : " + Uid.ToString() + ",");
            msg.WriteLine("FromServerID : " + FromServerID.ToString() + ",");
            msg.WriteLine("OpId : " + OpId.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        #endregion


        public static StructMessageParser<SSGMSetFreezeTime> Parser = new StructMessageParser<SSGMSetFreezeTime>();
    }

    /// <summary>
    /// The same four fields under the same numbers, plus Ret as field 5: it is read under tag 40
    /// and written with WriteTag(5, Varint).
    /// </summary>
    public struct SSGMSetFreezeTimeRes : IStructMessage<SSGMSetFreezeTimeRes>
    {
        public const int SizeOf = 32;
        #region 字段定义

        public System.Int64 FreezeTime;

        public System.Int64 Uid;

        public uint FromServerID;

        public int OpId;

        /// <summary>
        /// A Ret of 0 is never written, so a reader that finds no field 5 sees Ret as 0.
        /// </summary>
        public int Ret;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSGMSetFreezeTimeRes"; }
        public int CalculateSize()
        {
            int size = 0;
            if (FreezeTime != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(FreezeTime);
            }
            if (Uid != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (FromServerID != 0)
            {
                size += 1 + WireFormat.ComputeUInt32Size(FromServerID);
            }
            if (OpId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(OpId);
            }
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            return size;
        }
        public void Clear()
        {
            if (FreezeTime != 0)
            {
                FreezeTime = 0;
            }
            if (Uid != 0)
            {
                Uid = 0;
            }
            if (FromServerID != 0)
            {
                FromServerID = 0;
            }
            if (OpId != 0)
            {
                OpId = 0;
            }
            if (Ret != 0)
            {
                Ret = 0;
            }
        }
        public void CopyFrom(ref SSGMSetFreezeTimeRes other)
        {
            FreezeTime = other.FreezeTime;
            Uid = other.Uid;
            FromServerID = other.FromServerID;
            OpId = other.OpId;
            Ret = other.Ret;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (FreezeTime != 0)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(FreezeTime);
            }
            if (Uid != 0)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(Uid);
            }
            if (FromServerID != 0)
            {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteUInt32(FromServerID);
            }
            if (OpId != 0)
            {
                output.WriteTag(4, WireFormat.WireType.Varint);
                output.WriteInt32(OpId);
            }
            if (Ret != 0)
            {
                output.WriteTag(5, WireFormat.WireType.Varint);
                output.WriteInt32(Ret);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // Unknown tags are skipped, so input from a sender with extra fields still parses. A
            // tag that appears twice overwrites the earlier value.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        FreezeTime = input.ReadInt64();
                        break;
                    case 16:
                        Uid = input.ReadInt64();
                        break;
                    case 24:
                        FromServerID = input.ReadUInt32();
                        break;
                    case 32:
                        OpId = input.ReadInt32();
                        break;
                    case 40:
                        Ret = input.ReadInt32();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("FreezeTime : " + FreezeTime.ToString() + ",");
            msg.WriteLine("Uid : " + Uid.ToString() + ",");
            msg.WriteLine("FromServerID : " + FromServerID.ToString() + ",");
            msg.WriteLine("OpId : " + OpId.ToString() + ",");
            // Ret is the last field line and carries the closing brace.
            msg.WriteLine("Ret : " + Ret.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        #endregion


        public static StructMessageParser<SSGMSetFreezeTimeRes> Parser = new StructMessageParser<SSGMSetFreezeTimeRes>();
    }

    #endregion

}
