/*
 * Declares two fixed-size drop messages with protobuf encoding. DropDataOne is a flat record of
 * four int fields plus an enum source; TreasureDrop pairs an index and a count with a
 * fixed-capacity Drops list. In both, CalculateSize and WriteTo skip zero values under identical
 * conditions, ReadFrom dispatches on tags and skips unknown ones, and Clear, CopyFrom and ToString
 * cover every field. TreasureDrop hands Drops to the container's own methods with tag 26, which is
 * field 3 as a length-delimited entry.
 */
using Welritra;
using System;
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    /// <summary>
    /// DropDataOne
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DropDataOne : IStructMessage<DropDataOne> {
        /// <summary>
        /// StructSizeof returns this constant.
        /// </summary>
        public const int SizeOf = 24;
        
        public int Type;
        public int ID;
        public int Count;
        public int Param;
        /// <summary>
        /// Field 5, encoded as the integer behind the enum. It is tested against 0 for presence, in
        /// the same way as the int fields.
        /// </summary>
        public DropFromType FromType;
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
            return "DropDataOne";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            // Each non-zero field costs one tag byte plus its varint size. Example: Type = 1, ID =
            // 1001 and Count = 3 give (1 + 1) + (1 + 2) + (1 + 1) = 7, because 1001 is above 127
            // and needs two varint bytes.
            int size = 0;
            if (Type != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if (ID != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ID);
            }
            if (Count != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Count);
            }
            if (Param != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Param);
            }
            if ((int)FromType != 0) {
                size += 1 + WireFormat.ComputeEnumSize((int)FromType);
            }
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
            if (Type != 0) {
                Type = 0;
            }
            if (ID != 0) {
                ID = 0;
            }
            if (Count != 0) {
                Count = 0;
            }
            if (Param != 0) {
                Param = 0;
            }
            if ((int)FromType != 0) {
                // The guard tests the raw integer value, then stores DropFromType.None.
                FromType = DropFromType.None;
            }
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref DropDataOne other)
        {
            Type = other.Type;
            ID = other.ID;
            Count = other.Count;
            Param = other.Param;
            // Every field is a plain value, so a direct assignment copies everything, with no
            // nested CopyFrom calls.
            FromType = other.FromType;
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (Type != 0) {                
output.WriteTag(8);
output.WriteInt32((Type));
            }
            if (ID != 0) {                
output.WriteTag(16);
output.WriteInt32((ID));
            }
            if (Count != 0) {                
output.WriteTag(24);
output.WriteInt32((Count));
            }
            if (Param != 0) {                
output.WriteTag(32);
output.WriteInt32((Param));
            }
            if ((int)FromType != 0) {                
// Tags 8 to 40 are fields 1 to 5, all varints. The enum is written through WriteEnum as its
// integer value.
output.WriteTag(40);
output.WriteEnum((int)FromType);
            }
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;            
            while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                    Type = input.ReadInt32();
                    break;
                }
                case 16: {
                    ID = input.ReadInt32();
                    break;
                }
                case 24: {
                    Count = input.ReadInt32();
                    break;
                }
                case 32: {
                    Param = input.ReadInt32();
                    break;
                }
                case 40: {
                    // The integer from ReadEnum is cast without any range check, so a value that
                    // DropFromType does not define is kept as it is.
                    FromType = (DropFromType)input.ReadEnum();
                    break;
                }
                default: {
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
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("Type : " + Type.ToString() + ",");
            fmt.WriteLine("ID : " + ID.ToString() + ",");
            fmt.WriteLine("Count : " + Count.ToString() + ",");
            fmt.WriteLine("Param : " + Param.ToString() + ",");
            // Prints the enum name followed by its number in parentheses. For a value the enum
            // does not define, Enum.ToString yields the number, so it appears twice.
            fmt.WriteLine("FromType : " + FromType.ToString() + "(" + ((int)FromType).ToString() + ") }");
            fmt.Outdent();
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<DropDataOne> Parser = new StructMessageParser<DropDataOne>();


    } //end of struct DropDataOne

    /// <summary>
    /// TreasureDrop
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TreasureDrop : IStructMessage<TreasureDrop> {
        /// <summary>
        /// StructSizeof returns this constant. Most of it is the inline storage of the 8-slot drop
        /// container.
        /// </summary>
        public const int SizeOf = 208;
        
        /// <summary>
		/// 哪个宝箱
		/// </summary>
        public int Index;
        /// <summary>
		/// 开宝箱数量
		/// </summary>
        public int Num;
        /// <summary>
		/// 几套协议,对应开宝箱几次,一般只发1次
		/// </summary>
        public RepeatedDropDataOne_8 Drops;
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
            return "TreasureDrop";
        }

        /// <summary>
        /// ☆ calculate message size 
        /// </summary>
        public int CalculateSize()
        {
            // Index and Num each cost one tag byte plus their varint size. Drops is sized by its
            // container under tag 26, and only when the list holds entries.
            int size = 0;
            if (Index != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Index);
            }
            if (Num != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Num);
            }
            if ( Drops.GetCount() != 0) {
                size += Drops.CalculateSize(26);
            }
            return size;
        }
        
        // clear all message fields
        public void Clear()
        {
            if (Index != 0) {
                Index = 0;
            }
            if (Num != 0) {
                Num = 0;
            }
            // Both ints are zeroed, and the list is emptied through its container's Clear.
            Drops.Clear();
        }

        /// <summary>
        /// ☆ copy messages
        /// </summary>
        public void CopyFrom(ref TreasureDrop other)
        {
            Index = other.Index;
            Num = other.Num;
            // The two ints are assigned, and Drops copies itself from other's list, which is
            // passed by reference.
            Drops.CopyFrom(ref other.Drops);
        }

        /// <summary>
        /// ☆ stream write all messages
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (Index != 0) {                
output.WriteTag(8);
output.WriteInt32((Index));
            }
            if (Num != 0) {                
output.WriteTag(16);
output.WriteInt32((Num));
            }
            if ( Drops.GetCount() != 0) {                
               // Tag 26 is field 3, length-delimited. The container writes all of its entries.
               Drops.WriteTo(output, 26);                
            }            
        }

        /// <summary>
        /// ☆ stream read all messages
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;            
            // Reads until ReadTag returns 0. Tag 26 may repeat, and each occurrence goes to the
            // container. Fields absent from the input keep their earlier values.
            while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                case 8: {
                    Index = input.ReadInt32();
                    break;
                }
                case 16: {
                    Num = input.ReadInt32();
                    break;
                }
                case 26: {
                    Drops.ReadFrom(input, 26);
                    break;
                }
                default: {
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
            // Prints Index and Num, then the container's text, which closes the brace.
            MessageFormat fmt = new MessageFormat();
            fmt.WriteLine("{");
            fmt.Indent();
            fmt.WriteLine("Index : " + Index.ToString() + ",");
            fmt.WriteLine("Num : " + Num.ToString() + ",");
            fmt.WriteLine("Drops : " + Drops.ToString() + " }");
            fmt.Outdent();
            return fmt.ToString();
        }
        
                
        /// <summary>
        /// default instance
        /// </summary>
        public static StructMessageParser<TreasureDrop> Parser = new StructMessageParser<TreasureDrop>();


    } //end of struct TreasureDrop
}
