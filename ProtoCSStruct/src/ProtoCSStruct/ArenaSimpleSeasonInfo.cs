/*
 * Holds one arena season summary as a value struct and converts it to and from the protobuf wire
 * format. CalculateSize and WriteTo walk the five fields in field-number order under the same
 * non-zero tests, so the size computed beforehand matches the bytes written. ReadFrom reverses
 * WriteTo by dispatching on each tag until the stream yields tag 0. Fields at zero never reach the
 * wire, and ReadFrom does not reset anything, so a zero field reads back as zero only if the
 * target struct was already zero or cleared.
 */
using System;

namespace ProtoCSStruct
{
    public struct ArenaSimpleSeasonInfo : IStructMessage<ArenaSimpleSeasonInfo>, IStructMessage
    {
        /// <summary>
        /// Constant returned by StructSizeof; nothing in this struct computes it from the fields.
        /// </summary>
        public const int SizeOf = 32;
        public ArenaType ArenaType; // 0x1                序号:0
        public int ArenaRealmId; // 0x2                序号:1
        public int CurSeasonNum; // 0x3                序号:2
        public Int64 CurBenginTime; // 0x4                序号:3
        public Int64 CurEndTime; // 0x5                序号:4

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "ArenaSimpleSeasonInfo";
        }

        /// <summary>
        /// Each present field costs one tag byte plus its varint payload, and zero fields are
        /// skipped exactly as WriteTo skips them. Example: ArenaRealmId = 300 needs two 7-bit
        /// groups, so it adds 1 + 2 = 3. Under protobuf varint encoding, a negative int32 or enum
        /// is sign-extended to 10 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if ((int)ArenaType != 0) {
                size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
            }
            if (ArenaRealmId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ArenaRealmId);
            }
            if (CurSeasonNum != 0) {
                size += 1 + WireFormat.ComputeInt32Size(CurSeasonNum);
            }
            if (CurBenginTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(CurBenginTime);
            }
            if (CurEndTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(CurEndTime);
            }
            return size;
        }

        /// <summary>
        /// Leaves every field at zero or None; the guards only skip writes to fields already at
        /// their default and do not change the result.
        /// </summary>
        public void Clear()
        {
            if ((int)ArenaType != 0) {
                ArenaType = ArenaType.None;
            }
            if (ArenaRealmId != 0) {
                ArenaRealmId = 0;
            }
            if (CurSeasonNum != 0) {
                CurSeasonNum = 0;
            }
            if (CurBenginTime != 0) {
                CurBenginTime = 0;
            }
            if (CurEndTime != 0) {
                CurEndTime = 0;
            }
        }

        /// <summary>
        /// The source is taken by ref, so the struct is not copied when the call is made.
        /// </summary>
        public void CopyFrom(ref ArenaSimpleSeasonInfo other)
        {
            ArenaType = other.ArenaType;
            ArenaRealmId = other.ArenaRealmId;
            CurSeasonNum = other.CurSeasonNum;
            CurBenginTime = other.CurBenginTime;
            CurEndTime = other.CurEndTime;
        }

        /// <summary>
        /// A tag is the field number shifted left three bits, with wire type 0 (varint) in the low
        /// bits: field 1 gives 8, field 5 gives 40. The order and conditions here must stay the
        /// same as in CalculateSize for the computed size to equal the bytes written.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if ((int)ArenaType != 0) {
                output.WriteTag(8);
                output.WriteEnum((int)ArenaType);
            }
            if (ArenaRealmId != 0) {
                output.WriteTag(16);
                output.WriteInt32(ArenaRealmId);
            }
            if (CurSeasonNum != 0) {
                output.WriteTag(24);
                output.WriteInt32(CurSeasonNum);
            }
            if (CurBenginTime != 0) {
                output.WriteTag(32);
                output.WriteInt64(CurBenginTime);
            }
            if (CurEndTime != 0) {
                output.WriteTag(40);
                output.WriteInt64(CurEndTime);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of input. A repeated tag overwrites the
        /// earlier value, and fields absent from the input keep whatever the struct held before.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                case 8: {
                    ArenaType = (ArenaType)input.ReadEnum();
                    break;
                }
                case 16: {
                    ArenaRealmId = input.ReadInt32();
                    break;
                }
                case 24: {
                    CurSeasonNum = input.ReadInt32();
                    break;
                }
                case 32: {
                    CurBenginTime = input.ReadInt64();
                    break;
                }
                case 40: {
                    CurEndTime = input.ReadInt64();
                    break;
                }
                default: {
                    // Unknown tags are skipped instead of failing. This includes a known field
                    // arriving with another wire type: field 1 sent length-delimited arrives as
                    // tag 10, for example.
                    input.SkipLastField();
                    break;
                }
                }
            }
        }

        /// <summary>
        /// Builds a brace-wrapped, indented listing. Enums print their name followed by the numeric
        /// value in parentheses, and the closing brace shares the last field's line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + "),");
            sb.WriteLine("ArenaRealmId : " + ArenaRealmId.ToString() + ",");
            sb.WriteLine("CurSeasonNum : " + CurSeasonNum.ToString() + ",");
            sb.WriteLine("CurBenginTime : " + CurBenginTime.ToString() + ",");
            sb.WriteLine("CurEndTime : " + CurEndTime.ToString() + " }");
            sb.Outdent();
            return sb.ToString();
        }

        /// <summary>
        /// One parser instance is shared by the type and can be reached without an instance of the
        /// struct.
        /// </summary>
        public static StructMessageParser<ArenaSimpleSeasonInfo> Parser = new StructMessageParser<ArenaSimpleSeasonInfo>();
    }
}
