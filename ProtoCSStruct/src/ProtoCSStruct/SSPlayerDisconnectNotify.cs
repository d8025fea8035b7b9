/*
 * Carries a signed 64-bit Uid and an unsigned 64-bit BattleId as a protobuf message held in a
 * value-type struct. CalculateSize, WriteTo and ReadFrom share one wire layout: field 1 and field
 * 2 as varints, each left out when it is zero, so a cleared message encodes to zero bytes.
 * CalculateSize counts exactly the bytes WriteTo emits, so the two must change together.
 */
using System;


using Google.Protobuf;

using Google.Protobuf.Collections;



namespace ProtoCSStruct

{
    #region Messages

    /// <summary>
    /// 玩家客户端断线，以便处理好断线游戏里的一些数据
    /// </summary>

    public struct SSPlayerDisconnectNotify : IStructMessage<SSPlayerDisconnectNotify>
    {
        /// <summary>
        /// The Int64 and UInt64 fields are 8 bytes each, which gives the 16 that StructSizeof
        /// returns.
        /// </summary>
        public const int SizeOf = 16;
        #region 字段定义

        /// <summary>
        /// 玩家uid
        /// </summary>
        public System.Int64 Uid;

        /// <summary>
        /// 玩家处在的战斗id
        /// </summary>
        public System.UInt64 BattleId;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSPlayerDisconnectNotify"; }
        public int CalculateSize()
        {
            int size = 0;
            if (Uid != 0)
            {
                // The 1 is the one-byte tag, which stays one byte because the field number is at
                // most 15. Example: a Uid of 300 is a 2-byte varint, so this adds 3. A negative
                // Uid takes 10 varint bytes, so it adds 11.
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (BattleId != 0)
            {
                size += 1 + WireFormat.ComputeUInt64Size(BattleId);
            }
            return size;
        }
        public void Clear()
        {
            if (Uid != 0)
            {
                Uid = 0;
            }
            if (BattleId != 0)
            {
                BattleId = 0;
            }
        }
        public void CopyFrom(ref SSPlayerDisconnectNotify other)
        {
            Uid = other.Uid;
            BattleId = other.BattleId;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(Uid);
            }
            if (BattleId != 0)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteUInt64(BattleId);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at end of input, which ends the loop. Tag 8 is field 1 and tag 16
            // is field 2, both varints. Fields missing from the input keep their current values,
            // so call Clear first to parse into a fresh message.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        Uid = input.ReadInt64();
                        break;
                    case 16:
                        BattleId = input.ReadUInt64();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("Uid : " + Uid.ToString() + ",");
            // The closing brace goes on the last field line. Uid 5 and BattleId 7 print as "{",
            // "Uid : 5," and "BattleId : 7 }".
            msg.WriteLine("BattleId : " + BattleId.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        #endregion


        /// <summary>
        /// One parser instance for this message type, shared through a static field.
        /// </summary>
        public static StructMessageParser<SSPlayerDisconnectNotify> Parser = new StructMessageParser<SSPlayerDisconnectNotify>();
    }

    #endregion

}
