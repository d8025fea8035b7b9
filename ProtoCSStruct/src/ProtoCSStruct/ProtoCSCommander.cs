/*
 * Holds six fixed-layout structs in request/response pairs, each hand-coding the protobuf wire
 * format through WireFormat, CodedOutputStream and CodedInputStream. The first request mixes a
 * scalar with two repeated containers, which are sized, written and read by their own types given
 * the tag. Every other field is an int or CSErrCode varint. Each struct follows the same cycle:
 * CalculateSize and WriteTo omit default fields under matching conditions, ReadFrom dispatches on
 * the full tag value and skips unknown tags, and ToString produces a brace-wrapped dump. Where Ret
 * sits differs between structs.
 */
using System.Runtime.InteropServices;

namespace ProtoCSStruct
{
    /// <summary>
    /// SerialNum is field 1 (tag 8, varint). CostItem is field 2 (tag 18) and CostSerialNum is
    /// field 3 (tag 26); both tags carry the length-delimited wire type 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsCommanderUpgradeReq : IStructMessage<CsCommanderUpgradeReq>
    {
        public int SerialNum;
        /// <summary>
        /// The repeated containers handle their own encoding. This struct only passes the tag
        /// number and checks GetCount before sizing or writing.
        /// </summary>
        public RepeatedDropDataOne_4 CostItem;
        public RepeatedInt_128 CostSerialNum;
        /// <summary>
        /// StructLayout's Size makes the struct at least 632 bytes, and StructSizeof returns this
        /// constant, so both must change together.
        /// </summary>
        public const int SizeOf =632;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsCommanderUpgradeReq";
        /// <summary>
        /// The containers write their own tags, since WriteTo writes none for them here, so no 1 is
        /// added for them. Only SerialNum gets the explicit 1 plus varint. An empty container adds
        /// 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (SerialNum != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            if (CostItem.GetCount() != 0)
            {
				size +=CostItem.CalculateSize(18);
            }
            if (CostSerialNum.GetCount() != 0)
            {
				size +=CostSerialNum.CalculateSize(26);
            }
            return size;
        }
        public void Clear()
        {
            if (SerialNum != default)
            {
                SerialNum = default;
            }
			CostItem.Clear();
			CostSerialNum.Clear();
        }
        /// <summary>
        /// The containers copy through their own CopyFrom, so what this method ends up holding
        /// depends on how those types copy their elements.
        /// </summary>
        public void CopyFrom(ref CsCommanderUpgradeReq other) 
        {
            SerialNum = other.SerialNum;
            CostItem.CopyFrom(ref other.CostItem);
            CostSerialNum.CopyFrom(ref other.CostSerialNum);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (SerialNum != default)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }
            if (CostItem.GetCount() != 0)
            {
                CostItem.WriteTo(output, 18);
            }
            if (CostSerialNum.GetCount() != 0)
            {
                CostSerialNum.WriteTo(output, 26);
            }
        }
        /// <summary>
        /// Each occurrence of tag 18 or 26 is passed, with its tag, to the matching container's
        /// ReadFrom; how repeats are handled is up to that type. SerialNum is overwritten on each
        /// tag 8. Nothing is cleared beforehand, so reusing the struct needs Clear first.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            SerialNum = input.ReadInt32();
                            break;
                        }
                    case 18:
                        {
                            CostItem.ReadFrom(input,18);
                            break;
                        }
                    case 26:
                        {
							CostSerialNum.ReadFrom(input,26);
                            break;
                        }
                }
           }
        }

        /// <summary>
        /// The containers are added through their own ToString and separated by commas like the
        /// scalars.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("SerialNum : " + SerialNum + "," );
            format.WriteLine("CostItem : " + CostItem + "," );
            format.WriteLine("CostSerialNum : " + CostSerialNum + " }");
            format.Outdent();
            return format.ToString();
        }
   
        /// <summary>
        /// A static parser instance shared by all users of this struct type.
        /// </summary>
        public static StructMessageParser<CsCommanderUpgradeReq> Parser = new StructMessageParser<CsCommanderUpgradeReq>();
    }
	
    /// <summary>
    /// Pairs a CSErrCode with SerialNum as fields 1 and 2 (tags 8 and 16), both varints.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsCommanderUpgradeRes : IStructMessage<CsCommanderUpgradeRes>
    {
        public CSErrCode Ret;
        public int SerialNum;
        public const int SizeOf = 8;
        public int StructSizeof() => 8;
        public string GetName() => "CsCommanderUpgradeRes";
        /// <summary>
        /// With Ret 0 and SerialNum 1001 the result is 3. Ret is skipped, and SerialNum needs a tag
        /// byte plus a 2-byte varint.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != default)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            if (SerialNum != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            return size;
        }
        public void Clear()
        {
            if (Ret != default)
            {
                Ret = default;
            }
            if (SerialNum != default)
            {
                SerialNum = default;
            }
        }
        public void CopyFrom(ref CsCommanderUpgradeRes other) 
        {
            Ret = other.Ret;
            SerialNum = other.SerialNum;
        }
        /// <summary>
        /// Ret is written before SerialNum to follow field order. A zero Ret, the default, is not
        /// sent at all, so a reader sees the default in its place.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != default)
            {
                output.WriteTag(8);
                output.WriteEnum((int)Ret);
            }
            if (SerialNum != default)
            {
                output.WriteTag(16);
                output.WriteInt32(SerialNum);
            }
        }
        /// <summary>
        /// Unknown tags are skipped. Absent tags leave the previous values, because the struct is
        /// not cleared here.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Ret = (CSErrCode)input.ReadEnum();
                            break;
                        }
                    case 16:
                        {
                            SerialNum = input.ReadInt32();
                            break;
                        }
                }
           }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret  + "(" + (int)Ret + ")," );
            format.WriteLine("SerialNum : " + SerialNum + " }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsCommanderUpgradeRes> Parser = new StructMessageParser<CsCommanderUpgradeRes>();
    }
	
    /// <summary>
    /// SerialNum and IsLock are fields 1 and 2 (tags 8 and 16), each a plain int varint. IsLock is
    /// an int, not a bool, so any non-zero value is sent as it is.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsCommanderLockReq : IStructMessage<CsCommanderLockReq>
    {
        public int SerialNum;
        public int IsLock;
        public const int SizeOf = 8;
        public int StructSizeof() => 8;
        public string GetName() => "CsCommanderLockReq";
        /// <summary>
        /// For example, SerialNum 7 and IsLock 1 cost 2 + 2 = 4 bytes. IsLock 0 contributes
        /// nothing, since a zero field is not written.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (SerialNum != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            if (IsLock != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(IsLock);
            }
            return size;
        }
        /// <summary>
        /// The guards skip stores that are already at default. Afterwards CalculateSize returns 0.
        /// </summary>
        public void Clear()
        {
            if (SerialNum != default)
            {
                SerialNum = default;
            }
            if (IsLock != default)
            {
                IsLock = default;
            }
        }
        public void CopyFrom(ref CsCommanderLockReq other) 
        {
            SerialNum = other.SerialNum;
            IsLock = other.IsLock;
        }
        /// <summary>
        /// Both writes are guarded by != default, mirroring the != 0 checks in CalculateSize. That
        /// is what keeps the computed size equal to the bytes actually written.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (SerialNum != default)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }
            if (IsLock != default)
            {
                output.WriteTag(16);
                output.WriteInt32(IsLock);
            }
        }
        /// <summary>
        /// A repeated tag 16 keeps the last value. Unknown tags go to SkipLastField, and the loop
        /// ends when ReadTag returns 0.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            SerialNum = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            IsLock = input.ReadInt32();
                            break;
                        }
                }
           }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("SerialNum : " + SerialNum + "," );
            format.WriteLine("IsLock : " + IsLock + " }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsCommanderLockReq> Parser = new StructMessageParser<CsCommanderLockReq>();
    }
	
    /// <summary>
    /// Holds SerialNum and IsLock as fields 1 and 2 and puts Ret third, under tag 24. In the other
    /// responses here Ret is field 1 or 2, so code that writes or reads this one must use these
    /// exact tags.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsCommanderLockRes : IStructMessage<CsCommanderLockRes>
    {
        public int SerialNum;
        public int IsLock;
        public CSErrCode Ret;
        public const int SizeOf = 16;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsCommanderLockRes";
        /// <summary>
        /// Sums three guarded terms. With small non-zero values such as 5, 1 and 2 the result is 6.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (SerialNum != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            if (IsLock != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(IsLock);
            }
            if (Ret != default)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            return size;
        }
        public void Clear()
        {
            if (SerialNum != default)
            {
                SerialNum = default;
            }
            if (IsLock != default)
            {
                IsLock = default;
            }
            if (Ret != default)
            {
                Ret = default;
            }
        }
        public void CopyFrom(ref CsCommanderLockRes other) 
        {
            SerialNum = other.SerialNum;
            IsLock = other.IsLock;
            Ret = other.Ret;
        }
        /// <summary>
        /// Writes in tag order 8, 16, 24. These tags must match the cases in ReadFrom for a round
        /// trip to restore every field.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (SerialNum != default)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }
            if (IsLock != default)
            {
                output.WriteTag(16);
                output.WriteInt32(IsLock);
            }
            if (Ret != default)
            {
                output.WriteTag(24);
                output.WriteEnum((int)Ret);
            }
        }
        /// <summary>
        /// A Ret number not defined in CSErrCode passes through the cast unchanged.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            SerialNum = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            IsLock = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            Ret = (CSErrCode)input.ReadEnum();
                            break;
                        }
                }
           }
        }

        /// <summary>
        /// Ret is printed last with its numeric value, and the closing brace shares its line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("SerialNum : " + SerialNum + "," );
            format.WriteLine("IsLock : " + IsLock + "," );
            format.WriteLine("Ret : " + Ret  + "(" + (int)Ret + ") }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsCommanderLockRes> Parser = new StructMessageParser<CsCommanderLockRes>();
    }
	
    /// <summary>
    /// Holds one int, SerialNum, as field 1 (tag 8). A zero SerialNum encodes to an empty message.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsCommanderAdjustReq : IStructMessage<CsCommanderAdjustReq>
    {
        public int SerialNum;
        public const int SizeOf = 8;
        public int StructSizeof() => 8;
        public string GetName() => "CsCommanderAdjustReq";
        /// <summary>
        /// SerialNum 42 gives 2: one tag byte and one varint byte. Zero gives 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (SerialNum != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            return size;
        }
        public void Clear()
        {
            if (SerialNum != default)
            {
                SerialNum = default;
            }
        }
        public void CopyFrom(ref CsCommanderAdjustReq other) 
        {
            SerialNum = other.SerialNum;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (SerialNum != default)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }
        }
        /// <summary>
        /// The loop reads tags until ReadTag gives 0. Only tag 8 is recognised; everything else is
        /// skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            SerialNum = input.ReadInt32();
                            break;
                        }
                }
           }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("SerialNum : " + SerialNum + " }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsCommanderAdjustReq> Parser = new StructMessageParser<CsCommanderAdjustReq>();
    }
	
    /// <summary>
    /// Holds SerialNum as field 1 (tag 8) and Ret as field 2 (tag 16). That is the reverse of
    /// CsCommanderUpgradeRes, so the two are not interchangeable on the wire.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsCommanderAdjustRes : IStructMessage<CsCommanderAdjustRes>
    {
        public int SerialNum;
        public CSErrCode Ret;
        public const int SizeOf = 8;
        public int StructSizeof() => 8;
        public string GetName() => "CsCommanderAdjustRes";
        /// <summary>
        /// SerialNum 3 with Ret 0 gives 2. Setting Ret to a small non-zero code adds 2 more.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (SerialNum != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            if (Ret != default)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            return size;
        }
        public void Clear()
        {
            if (SerialNum != default)
            {
                SerialNum = default;
            }
            if (Ret != default)
            {
                Ret = default;
            }
        }
        public void CopyFrom(ref CsCommanderAdjustRes other) 
        {
            SerialNum = other.SerialNum;
            Ret = other.Ret;
        }
        /// <summary>
        /// The conditions match CalculateSize, so the precomputed size equals what is written.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (SerialNum != default)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }
            if (Ret != default)
            {
                output.WriteTag(16);
                output.WriteEnum((int)Ret);
            }
        }
        /// <summary>
        /// Tags may come in either order. Values absent from the input keep whatever the struct
        /// held before this call.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            SerialNum = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            Ret = (CSErrCode)input.ReadEnum();
                            break;
                        }
                }
           }
        }

        /// <summary>
        /// The closing brace shares the Ret line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("SerialNum : " + SerialNum + "," );
            format.WriteLine("Ret : " + Ret  + "(" + (int)Ret + ") }");
            format.Outdent();
            return format.ToString();
        }
   
        /// <summary>
        /// A single StructMessageParser shared by this type, created when the type is initialised.
        /// </summary>
        public static StructMessageParser<CsCommanderAdjustRes> Parser = new StructMessageParser<CsCommanderAdjustRes>();
    }
	
}
