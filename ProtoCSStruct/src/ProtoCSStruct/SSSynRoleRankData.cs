/*
 * Bundles a uid, realm and group ids, Nick and Icon strings, level, gender, an icon frame id and a
 * list of rank entries into a fixed-size struct, and encodes it as protobuf fields 1 to 9. Strings
 * are held in FixedStructString32 values and written length-delimited, the list delegates to its
 * own type with tag 66, and scalars are varints omitted when zero. String parse failures are
 * rethrown with the field's name, so a bad payload can be traced to Nick or Icon.
 */
using System;
using System.Collections.Generic;

namespace ProtoCSStruct
{
    public struct SSSynRoleRankData : IStructMessage<SSSynRoleRankData>, IStructMessage
    {
        /// <summary>
        /// Fixed in-memory struct size; CalculateSize gives the wire size instead.
        /// </summary>
        public const int SizeOf = 4280;
        public long Uid;
        public int RealmId;
        public int GroupId;
        public FixedStructString32 Nick;
        public FixedStructString32 Icon;
        public int Level;
        public int Gender;
        public RepeatedRankOneData_128 List;
        /// <summary>
        /// IconFrameId is field 9 (tag 72), which is why it comes after List, field 8, in the
        /// encoding.
        /// </summary>
        public int IconFrameId;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSSynRoleRankData";
        }

        public int CalculateSize()
        {
            int bytes = 0;
            if (Uid != 0)
            {
                bytes += 1 + WireFormat.ComputeInt64Size(Uid);
            }

            if (RealmId != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(RealmId);
            }

            if (GroupId != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(GroupId);
            }

            // An empty Nick is omitted. Otherwise the cost is tag byte plus length varint plus
            // Nick.CalculateSize bytes; for example, a 10-byte nick costs 1 + 1 + 10 = 12.
            if (Nick.Length != 0)
            {
                int size = Nick.CalculateSize();
                bytes += 1 + size + WireFormat.ComputeLengthSize(size);
            }

            if (Icon.Length != 0)
            {
                int size = Icon.CalculateSize();
                bytes += 1 + size + WireFormat.ComputeLengthSize(size);
            }

            if (Level != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(Level);
            }

            // Gender is a plain int, encoded like the other scalars as a varint and omitted when
            // zero.
            if (Gender != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(Gender);
            }

            if (List.GetCount() != 0)
            {
                // Tag 66 is field 8 with the length-delimited wire type; the same tag is handed to
                // the list in WriteTo and ReadFrom.
                bytes += List.CalculateSize(66u);
            }

            if (IconFrameId != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(IconFrameId);
            }

            return bytes;
        }

        public void Clear()
        {
            if (Uid != 0)
            {
                Uid = 0;
            }

            if (RealmId != 0)
            {
                RealmId = 0;
            }

            if (GroupId != 0)
            {
                GroupId = 0;
            }

            // Strings and the list clear through their own methods, while the ints are zeroed
            // directly.
            Nick.Clear();
            Icon.Clear();
            if (Level != 0)
            {
                Level = 0;
            }

            if (Gender != 0)
            {
                Gender = 0;
            }

            List.Clear();
            if (IconFrameId != 0)
            {
                IconFrameId = 0;
            }
        }

        public void CopyFrom(ref SSSynRoleRankData other)
        {
            Uid = other.Uid;
            RealmId = other.RealmId;
            GroupId = other.GroupId;
            // Strings and the list are copied through their CopyFrom with ref, which avoids
            // temporary copies of those struct fields.
            Nick.CopyFrom(ref other.Nick);
            Icon.CopyFrom(ref other.Icon);
            Level = other.Level;
            Gender = other.Gender;
            List.CopyFrom(ref other.List);
            IconFrameId = other.IconFrameId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0)
            {
                output.WriteTag(8u); /*long,int64 Uid*/
                output.WriteInt64(Uid);
            }

            if (RealmId != 0)
            {
                output.WriteTag(16u); /*int,int32 RealmId*/
                output.WriteInt32(RealmId);
            }

            if (GroupId != 0)
            {
                output.WriteTag(24u); /*int,int32 GroupId*/
                output.WriteInt32(GroupId);
            }

            if (Nick.Length != 0)
            {
                // Only the tag is written here. Nick.WriteTo must emit the length prefix and bytes
                // that CalculateSize counted, or the size will not match the output.
                output.WriteTag(34u); /*FixedStructString32,string Nick*/
                Nick.WriteTo(output);
            }

            if (Icon.Length != 0)
            {
                output.WriteTag(42u); /*FixedStructString32,string Icon*/
                Icon.WriteTo(output);
            }

            if (Level != 0)
            {
                output.WriteTag(48u); /*int,int32 Level*/
                output.WriteInt32(Level);
            }

            if (Gender != 0)
            {
                output.WriteTag(56u); /*int,int32 Gender*/
                output.WriteInt32(Gender);
            }

            if (List.GetCount() != 0)
            {
                List.WriteTo(output, 66u);
            }

            if (IconFrameId != 0)
            {
                output.WriteTag(72u); /*int,int32 IconFrameId*/
                output.WriteInt32(IconFrameId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // Fields may arrive in any order because each tag is matched independently; a repeated
            // scalar tag overwrites the earlier value.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: /*long,int64 Uid*/
                        Uid = input.ReadInt64();
                        break;
                    case 16: /*int,int32 RealmId*/
                        RealmId = input.ReadInt32();
                        break;
                    case 24: /*int,int32 GroupId*/
                        GroupId = input.ReadInt32();
                        break;
                    case 34: /*FixedStructString32,string Nick*/
                        // Any exception from reading the string is rethrown below as an
                        // InvalidProtocolBufferException naming the field. Only the original
                        // message text is carried over, not the exception object or its stack
                        // trace.
                        try
                        {
                            Nick.ReadFrom(input);
                        }
                        catch (Exception ex)
                        {
                            throw new InvalidProtocolBufferException("proto message string field [SSSynRoleRankData.Nick]" +
                                                                     " parse error, " + ex.Message);
                        }

                        break;
                    case 42: /*FixedStructString32,string Icon*/
                        try
                        {
                            // Icon is wrapped the same way as Nick, with its own field name in the
                            // message.
                            Icon.ReadFrom(input);
                        }
                        catch (Exception ex)
                        {
                            throw new InvalidProtocolBufferException("proto message string field [SSSynRoleRankData.Icon]" +
                                                                     " parse error, " + ex.Message);
                        }

                        break;
                    case 48: /*int,int32 Level*/
                        Level = input.ReadInt32();
                        break;
                    case 56: /*int,int32 Gender*/
                        Gender = input.ReadInt32();
                        break;
                    case 66: /*RepeatedRankOneData_128,RankOneData[128] List*/
                        // Each occurrence of tag 66 in the input is passed to the list's ReadFrom.
                        List.ReadFrom(input, 66u);
                        break;
                    case 72: /*int,int32 IconFrameId*/
                        IconFrameId = input.ReadInt32();
                        break;
                    default:
                        // Fields this struct does not know are skipped and are not kept for
                        // re-encoding.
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
            writer.WriteLine("RealmId : " + RealmId.ToString() + ",");
            writer.WriteLine("GroupId : " + GroupId.ToString() + ",");
            // String fields are wrapped in double quotes in the dump, and the characters inside
            // are not escaped.
            writer.WriteLine("Nick : \"" + Nick.ToString() + "\",");
            writer.WriteLine("Icon : \"" + Icon.ToString() + "\",");
            writer.WriteLine("Level : " + Level.ToString() + ",");
            writer.WriteLine("Gender : " + Gender.ToString() + ",");
            // The list's own text is embedded as it is.
            writer.WriteLine("List : " + List.ToString() + ",");
            writer.WriteLine("IconFrameId : " + IconFrameId.ToString() + " }");
            writer.Outdent();
            return writer.ToString();
        }

        /// <summary>
        /// Shared parser instance, created once with the type.
        /// </summary>
        public static StructMessageParser<SSSynRoleRankData> Parser =
            new StructMessageParser<SSSynRoleRankData>();
    }
}
