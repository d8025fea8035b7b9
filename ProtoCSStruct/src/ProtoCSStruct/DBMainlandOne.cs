/*
 * Holds one fixed-size record as a sequentially laid out value type and converts it to and from
 * the protobuf wire format. CalculateSize, WriteTo and ReadFrom walk the fields in field-number
 * order and use the same tag table. Each tag is the field number shifted left three bits plus the
 * wire type, so 8 is field 1 as a varint and 66 is field 8 as a length-delimited block. Zero
 * scalars and an empty Treasures list are neither counted nor written. Clear, CopyFrom and
 * ToString cover the same fields, and Treasures is always handled through its own container
 * methods.
 */
using Welritra;
using System;
using System.Runtime.InteropServices;

namespace ProtoCSStruct
{
    /// <summary>
    /// DBMainlandOne
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DBMainlandOne : IStructMessage<DBMainlandOne> {
        /// <summary>
        /// StructSizeof returns this constant. It is not derived from the fields below, so it does
        /// not change when fields are added or retyped.
        /// </summary>
        public const int SizeOf = 56;
        
        public int MainlandId;
        public int Star;
        /// <summary>
        /// The only 64-bit field here. It is sized, written and read with the Int64 calls, and its
        /// zero test uses 0L.
        /// </summary>
        public Int64 LastEnterTime;
        public int TodayPassedTimes;
        public int TodayEnterTimes;
        public int TodayRaidTimes;
        public int TodayBuyEnterCount;
        /// <summary>
        /// Repeated field 8, held in a fixed-capacity container. It travels under tag 66, and the
        /// container is given that tag for sizing, writing and reading.
        /// </summary>
        public RepeatedInt_2 Treasures;
        public int MainlandType;
        public int SubType;
        /// <summary>
        /// ☆ structore sizeof
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// ☆ get message name
        /// </summary>
        public string GetName()
        {
            return "DBMainlandOne";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            // Counts the bytes WriteTo emits. Each non-zero scalar costs one tag byte plus its
            // varint size; every field number here is below 16, so each tag fits in one byte.
            // Example: MainlandId = 5 and LastEnterTime = 300, with all else zero, give (1 + 1) +
            // (1 + 2) = 5, because 300 needs two varint bytes.
            int size = 0;
            if (MainlandId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(MainlandId);
            }
            if (Star != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Star);
            }
            if (LastEnterTime != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(LastEnterTime);
            }
            if (TodayPassedTimes != 0) {
                size += 1 + WireFormat.ComputeInt32Size(TodayPassedTimes);
            }
            if (TodayEnterTimes != 0) {
                size += 1 + WireFormat.ComputeInt32Size(TodayEnterTimes);
            }
            if (TodayRaidTimes != 0) {
                size += 1 + WireFormat.ComputeInt32Size(TodayRaidTimes);
            }
            if (TodayBuyEnterCount != 0) {
                size += 1 + WireFormat.ComputeInt32Size(TodayBuyEnterCount);
            }
            if ( Treasures.GetCount() != 0) {
                // No tag byte is added here. Tag 66 is passed in and the container sizes the field
                // itself, just as in WriteTo, where the container also writes the tag.
                size += Treasures.CalculateSize(66);
            }
            if (MainlandType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(MainlandType);
            }
            if (SubType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(SubType);
            }
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
            // Leaves every field at zero. Each guard only skips storing a zero that is already
            // there, so the result is the same as assigning unconditionally.
            if (MainlandId != 0) {
                MainlandId = 0;
            }
            if (Star != 0) {
                Star = 0;
            }
            if (LastEnterTime != 0L) {
                LastEnterTime = 0L;
            }
            if (TodayPassedTimes != 0) {
                TodayPassedTimes = 0;
            }
            if (TodayEnterTimes != 0) {
                TodayEnterTimes = 0;
            }
            if (TodayRaidTimes != 0) {
                TodayRaidTimes = 0;
            }
            if (TodayBuyEnterCount != 0) {
                TodayBuyEnterCount = 0;
            }
            Treasures.Clear();
            if (MainlandType != 0) {
                MainlandType = 0;
            }
            if (SubType != 0) {
                SubType = 0;
            }
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref DBMainlandOne other)
        {
            // Scalars are assigned directly. The Treasures container copies itself through its own
            // CopyFrom, with other.Treasures passed by reference.
            MainlandId = other.MainlandId;
            Star = other.Star;
            LastEnterTime = other.LastEnterTime;
            TodayPassedTimes = other.TodayPassedTimes;
            TodayEnterTimes = other.TodayEnterTimes;
            TodayRaidTimes = other.TodayRaidTimes;
            TodayBuyEnterCount = other.TodayBuyEnterCount;
            Treasures.CopyFrom(ref other.Treasures);
            MainlandType = other.MainlandType;
            SubType = other.SubType;
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            // Writes only non-zero fields, under exactly the conditions CalculateSize counts. A
            // change to either method must be mirrored in the other, or the computed size will not
            // match the bytes written.
            if (MainlandId != 0) {                
output.WriteTag(8);
output.WriteInt32((MainlandId));
            }
            if (Star != 0) {                
output.WriteTag(16);
output.WriteInt32((Star));
            }
            if (LastEnterTime != 0L) {                
output.WriteTag(24);
output.WriteInt64((LastEnterTime));
            }
            if (TodayPassedTimes != 0) {                
output.WriteTag(32);
output.WriteInt32((TodayPassedTimes));
            }
            if (TodayEnterTimes != 0) {                
output.WriteTag(40);
output.WriteInt32((TodayEnterTimes));
            }
            if (TodayRaidTimes != 0) {                
output.WriteTag(48);
output.WriteInt32((TodayRaidTimes));
            }
            if (TodayBuyEnterCount != 0) {                
output.WriteTag(56);
output.WriteInt32((TodayBuyEnterCount));
            }
            if ( Treasures.GetCount() != 0) {                
               Treasures.WriteTo(output, 66);                
            }            
            if (MainlandType != 0) {                
output.WriteTag(72);
output.WriteInt32((MainlandType));
            }
            if (SubType != 0) {                
output.WriteTag(80);
output.WriteInt32((SubType));
            }
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            // Reads tags until ReadTag returns 0. A field absent from the input is left untouched,
            // so a struct that still holds data keeps its old values for those fields unless Clear
            // is called first. A scalar tag that appears twice keeps the later value.
            uint tag;            
            while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                    MainlandId = input.ReadInt32();
                    break;
                }
                case 16: {
                    Star = input.ReadInt32();
                    break;
                }
                case 24: {
                    LastEnterTime = input.ReadInt64();
                    break;
                }
                case 32: {
                    TodayPassedTimes = input.ReadInt32();
                    break;
                }
                case 40: {
                    TodayEnterTimes = input.ReadInt32();
                    break;
                }
                case 48: {
                    TodayRaidTimes = input.ReadInt32();
                    break;
                }
                case 56: {
                    TodayBuyEnterCount = input.ReadInt32();
                    break;
                }
                case 66: {
                    // Only the length-delimited form of field 8 is matched. Field 8 with any other
                    // wire type arrives under a different tag and reaches the default branch.
                    Treasures.ReadFrom(input, 66);
                    break;
                }
                case 72: {
                    MainlandType = input.ReadInt32();
                    break;
                }
                case 80: {
                    SubType = input.ReadInt32();
                    break;
                }
                default: {
                    // Unknown tags, and known field numbers that arrive with an unexpected wire
                    // type, are skipped rather than rejected, so input carrying extra fields still
                    // parses.
                    input.SkipLastField();
                    break;
                    }
                }
            }
        }
        
        /// <summary>
        /// ☆ to string
        /// </summary>
        public override string ToString() {
            // Lists every field, zero or not, inside indented braces. The last field closes the
            // brace instead of ending with a comma.
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
            fmt.WriteLine("Star : " + Star.ToString() + ",");
            fmt.WriteLine("LastEnterTime : " + LastEnterTime.ToString() + ",");
            fmt.WriteLine("TodayPassedTimes : " + TodayPassedTimes.ToString() + ",");
            fmt.WriteLine("TodayEnterTimes : " + TodayEnterTimes.ToString() + ",");
            fmt.WriteLine("TodayRaidTimes : " + TodayRaidTimes.ToString() + ",");
            fmt.WriteLine("TodayBuyEnterCount : " + TodayBuyEnterCount.ToString() + ",");
            fmt.WriteLine("Treasures : " + Treasures.ToString() + ",");
            fmt.WriteLine("MainlandType : " + MainlandType.ToString() + ",");
            fmt.WriteLine("SubType : " + SubType.ToString() + " }");
            fmt.Outdent();
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<DBMainlandOne> Parser = new StructMessageParser<DBMainlandOne>();


    } //end of struct DBMainlandOne
}
