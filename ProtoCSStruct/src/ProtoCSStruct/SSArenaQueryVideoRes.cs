/*
 * Holds a result code, a battle id, two 64-bit uids, a nested Data message and several scalar
 * settings, serialized as protobuf fields 1 to 9. Scalars are varints written only when nonzero.
 * Data is written as a length-delimited field whose length comes from Data.CalculateSize, and
 * ReadFrom reads it back inside a pushed limit. CalculateSize, WriteTo and ReadFrom must agree on
 * every tag, so any field change has to be mirrored in all three.
 */
using System;

namespace ProtoCSStruct
{
    public struct SSArenaQueryVideoRes : IStructMessage<SSArenaQueryVideoRes>, IStructMessage
    {
        public const int SizeOf = 1208;
        public int Ret; 	// 结果 ret
        public ulong BattleId; 	//对局
        public long AttackUid; 	//攻击方
        public long DefenceUid; 	//防守方
        public DBArenaVideoData Data; 	//录像内容 data
        public int RealmId; 	//大区
        public int EffectiveTimes;
        public uint GameServerID;
        public ArenaType ArenaType;

        /// <summary>
        /// Reports the fixed in-memory footprint constant, not the encoded size.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaQueryVideoRes";
        }

        public int CalculateSize()
        {
            int bytes = 0;
            if (Ret != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            // UInt64.MinValue is 0, so this is the same skip-on-default test used for the other
            // fields.
            if (BattleId != UInt64.MinValue)
            {
                bytes += 1 + WireFormat.ComputeUInt64Size(BattleId);
            }

            if (AttackUid != 0)
            {
                // Int64 fields use plain varint, not zigzag, so a negative uid takes the full ten
                // varint bytes.
                bytes += 1 + WireFormat.ComputeInt64Size(AttackUid);
            }

            if (DefenceUid != 0)
            {
                bytes += 1 + WireFormat.ComputeInt64Size(DefenceUid);
            }

            // A Data with nothing to encode is left out entirely. Otherwise the cost is tag byte
            // plus length varint plus body; for example, a 200-byte body gives 1 + 2 + 200 = 203.
            if (Data.CalculateSize() != 0)
            {
                int size = Data.CalculateSize();
                bytes += 1 + size + WireFormat.ComputeLengthSize(size);
            }

            if (RealmId != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(RealmId);
            }

            if (EffectiveTimes != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(EffectiveTimes);
            }

            // GameServerID is unsigned, so its varint never exceeds five bytes.
            if (GameServerID != 0)
            {
                bytes += 1 + WireFormat.ComputeUInt32Size(GameServerID);
            }

            // Enums go out as their int value, so an ArenaType whose numeric value is 0 is never
            // sent.
            if (this.ArenaType != 0)
            {
                bytes += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
            }

            return bytes;
        }

        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }

            if (BattleId != UInt64.MinValue)
            {
                BattleId = UInt64.MinValue;
            }

            if (AttackUid != 0)
            {
                AttackUid = 0;
            }

            if (DefenceUid != 0)
            {
                DefenceUid = 0;
            }

            // Data clears itself here so that a reused response does not carry earlier video
            // content into the next ReadFrom.
            Data.Clear();
            if (RealmId != 0)
            {
                RealmId = 0;
            }

            if (EffectiveTimes != 0)
            {
                EffectiveTimes = 0;
            }

            if (GameServerID != 0)
            {
                GameServerID = 0;
            }

            if (this.ArenaType != 0)
            {
                this.ArenaType = ArenaType.None;
            }
        }

        /// <summary>
        /// Overwrites every field, zeros included, whereas ReadFrom leaves absent fields untouched.
        /// </summary>
        public void CopyFrom(ref SSArenaQueryVideoRes other)
        {
            Ret = other.Ret;
            BattleId = other.BattleId;
            AttackUid = other.AttackUid;
            DefenceUid = other.DefenceUid;
            // Data is copied through its own CopyFrom by ref rather than assigned.
            Data.CopyFrom(ref other.Data);
            RealmId = other.RealmId;
            EffectiveTimes = other.EffectiveTimes;
            GameServerID = other.GameServerID;
            this.ArenaType = other.ArenaType;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u); /*int,int32 Ret*/
                output.WriteInt32(Ret);
            }

            if (BattleId != UInt64.MinValue)
            {
                output.WriteTag(16u); /*ulong,uint64 BattleId*/
                output.WriteUInt64(BattleId);
            }

            if (AttackUid != 0)
            {
                output.WriteTag(24u); /*long,int64 AttackUid*/
                output.WriteInt64(AttackUid);
            }

            if (DefenceUid != 0)
            {
                output.WriteTag(32u); /*long,int64 DefenceUid*/
                output.WriteInt64(DefenceUid);
            }

            // The size is computed again for the length prefix. The prefix must equal the bytes
            // Data.WriteTo emits, or the reader's limit check fails.
            if (Data.CalculateSize() != 0)
            {
                output.WriteTag(42u); /*DBArenaVideoData,struct Data*/
                int size = Data.CalculateSize();
                output.WriteLength(size);
                Data.WriteTo(output);
            }

            if (RealmId != 0)
            {
                output.WriteTag(48u); /*int,int32 RealmId*/
                output.WriteInt32(RealmId);
            }

            if (EffectiveTimes != 0)
            {
                output.WriteTag(56u); /*int,int32 EffectiveTimes*/
                output.WriteInt32(EffectiveTimes);
            }

            if (GameServerID != 0)
            {
                output.WriteTag(64u); /*uint,uint32 GameServerID*/
                output.WriteUInt32(GameServerID);
            }

            if (this.ArenaType != 0)
            {
                output.WriteTag(72u); /*ArenaType,enum ArenaType*/
                output.WriteEnum((int)this.ArenaType);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: /*int,int32 Ret*/
                        Ret = input.ReadInt32();
                        break;
                    case 16: /*ulong,uint64 BattleId*/
                        BattleId = input.ReadUInt64();
                        break;
                    case 24: /*long,int64 AttackUid*/
                        AttackUid = input.ReadInt64();
                        break;
                    case 32: /*long,int64 DefenceUid*/
                        DefenceUid = input.ReadInt64();
                        break;
                    case 42: /*DBArenaVideoData,struct Data*/
                    {
                        // PushLimit restricts the stream to the declared length, so Data.ReadFrom
                        // stops at the end of its own bytes when ReadTag returns 0 there.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        Data.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // If the reader is not exactly at the pushed limit after Data, the field
                        // is rejected with a truncated-message exception.
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }

                        // The outer limit must be restored so the remaining outer fields can be
                        // read; this step is reached only when no exception was thrown above.
                        input.PopLimit(oldLimit);
                        break;
                    }

                    case 48: /*int,int32 RealmId*/
                        RealmId = input.ReadInt32();
                        break;
                    case 56: /*int,int32 EffectiveTimes*/
                        EffectiveTimes = input.ReadInt32();
                        break;
                    case 64: /*uint,uint32 GameServerID*/
                        GameServerID = input.ReadUInt32();
                        break;
                    case 72: /*ArenaType,enum ArenaType*/
                        // A C# enum cast keeps numbers not defined in ArenaType, so unknown values
                        // survive and are written back unchanged.
                        this.ArenaType = (ArenaType)input.ReadEnum();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an indented multi-line dump and embeds Data's own ToString output.
        /// </summary>
        public override string ToString()
        {
            MessageFormat writer = new MessageFormat();
            writer.WriteLine("{");
            writer.Indent();
            writer.WriteLine("Ret : " + Ret.ToString() + ",");
            writer.WriteLine("BattleId : " + BattleId.ToString() + ",");
            writer.WriteLine("AttackUid : " + AttackUid.ToString() + ",");
            writer.WriteLine("DefenceUid : " + DefenceUid.ToString() + ",");
            writer.WriteLine("Data : " + Data.ToString());
            writer.WriteLine("RealmId : " + RealmId.ToString() + ",");
            writer.WriteLine("EffectiveTimes : " + EffectiveTimes.ToString() + ",");
            writer.WriteLine("GameServerID : " + GameServerID.ToString() + ",");
            // Prints the enum name followed by its number in parentheses.
            writer.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((int)this.ArenaType).ToString() + ") }");
            writer.Outdent();
            return writer.ToString();
        }

        public static StructMessageParser<SSArenaQueryVideoRes> Parser =
            new StructMessageParser<SSArenaQueryVideoRes>();
    }
}
