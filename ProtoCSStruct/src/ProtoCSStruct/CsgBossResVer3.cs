/*
 * Groups the boss nest messages. There is a request with no fields, a response holding a repeated
 * list of boss data, a ticket-use request and response, and a ticket-purchase request and
 * response. Each struct follows the same scheme: CalculateSize and WriteTo leave out zero scalars
 * and empty lists, and ReadFrom loops over tags until ReadTag returns 0, skipping unknown ones.
 * CSBossTicketUseres is the only struct here that embeds another message directly; it writes that
 * message with a length prefix and reads it under a pushed limit. No ReadFrom clears fields first,
 * so a reused struct needs Clear.
 */
using System.Collections.Generic;
using Welritra;

namespace ProtoCSStruct
{
    //  入侵数据请求
    //  Code: Common.CSBossNestDataReq
    public struct CSBossNestDataReq : IStructMessage<CSBossNestDataReq>
    {
        public int StructSizeof() 
        {
            return CSBossNestDataReq.SizeOf;
        }

        public string GetName()
        {
            return "CSBossNestDataReq";
        }
    
        public int CalculateSize()
        {
            // With no fields, the encoding is always empty and the size stays 0.
            int size = 0;
            return size;
        }
        
        public void Clear()
        {
        }
        
        public void CopyFrom(ref CSBossNestDataReq other)
        {
        }

        public void WriteTo(CodedOutputStream output)
        {
        }

        /// <summary>
        /// Every tag falls to the default branch, so any fields sent with this request are skipped
        /// and ignored.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                default:
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            // Printed as a single "{ }" line, since there is nothing to indent.
            str.WriteLine("{ }");
            return str.ToString();
        }

        public static StructMessageParser<CSBossNestDataReq> Parser = new StructMessageParser<CSBossNestDataReq>();
        public const int SizeOf = 8;
    };
    
    //  入侵数据返回
    //  Code: Common.CSBossNestDataRes
    public struct CSBossNestDataRes : IStructMessage<CSBossNestDataRes>
    {
        public int StructSizeof() 
        {
            return CSBossNestDataRes.SizeOf;
        }
        //  入侵数据
        public RepeatedDBBossDataOne_4 List;

        public string GetName()
        {
            return "CSBossNestDataRes";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            // The list uses tag 26, which is field 3 with wire type 2; no field 1 or 2 is read or
            // written by this message.
            if (List.GetCount() != 0)
                size += List.CalculateSize(26);
            return size;
        }
        
        public void Clear()
        {
            // Clearing goes to the container, whose count decides whether anything is written.
            List.Clear();
        }
        
        public void CopyFrom(ref CSBossNestDataRes other)
        {
            List.CopyFrom(ref other.List);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (List.GetCount() != 0)
            {
                List.WriteTo(output, 26);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 26:
                    // The container receives the same tag 26 that WriteTo passed it.
                    List.ReadFrom(input, 26);
                    continue;
                default:
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine($"List : {List} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<CSBossNestDataRes> Parser = new StructMessageParser<CSBossNestDataRes>();
        public const int SizeOf = 104;
    };
    
    //  入侵门票使用
    //  Code: Common.CSBossTicketUsereq
    public struct CSBossTicketUsereq : IStructMessage<CSBossTicketUsereq>
    {
        public int StructSizeof() 
        {
            return CSBossTicketUsereq.SizeOf;
        }
        //  类型 EItemType 或者  0-牌子  1-善心（门票ID）
        public int SubType;
        //  使用次数
        public int UseCount;

        public string GetName()
        {
            return "CSBossTicketUsereq";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            // SubType and UseCount are fields 1 and 2 as varints. For example, SubType 1 and
            // UseCount 10 cost 2 + 2 = 4 bytes, and a request with both at zero encodes to
            // nothing.
            if (SubType != 0)
                size += 1 + WireFormat.ComputeInt32Size(SubType);
            if (UseCount != 0)
                size += 1 + WireFormat.ComputeInt32Size(UseCount);
            return size;
        }
        
        public void Clear()
        {
            if (SubType != 0)
                SubType = 0;
            if (UseCount != 0)
                UseCount = 0;  
        }
        
        public void CopyFrom(ref CSBossTicketUsereq other)
        {
            SubType = other.SubType;
            UseCount = other.UseCount;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (SubType != 0)
            {
                output.WriteTag(8U);
                output.WriteInt32(SubType);
            }
            
            if (UseCount != 0)
            {
                output.WriteTag(16U);
                output.WriteInt32(UseCount);
            }
        }

        /// <summary>
        /// Repeated occurrences of a tag overwrite the earlier value, and absent fields keep
        /// whatever the struct held before the call.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 8:
                    SubType = input.ReadInt32();
                    continue;
                case 16:
                    UseCount = input.ReadInt32();
                    continue;
                default:
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine($"SubType : {SubType},");
            str.WriteLine($"UseCount : {UseCount} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<CSBossTicketUsereq> Parser = new StructMessageParser<CSBossTicketUsereq>();
        /// <summary>
        /// Two 4-byte int fields give 8 bytes.
        /// </summary>
        public const int SizeOf = 8;
    };
    
    //  入侵门票使用返回
    //  Code: Common.CSBossTicketUseres
    public struct CSBossTicketUseres : IStructMessage<CSBossTicketUseres>
    {
        public int StructSizeof() 
        {
            return CSBossTicketUseres.SizeOf;
        }
        //  返回码
        public int Ret;
        //  数据
        public DBBossDataOne Data;

        public string GetName()
        {
            return "CSBossTicketUseres";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            // Data counts as present only when its own encoding is non-empty, so an all-default
            // Data is left off the wire. The total is one tag byte, the length varint and the
            // body; for example, a 20-byte body adds 1 + 1 + 20 = 22.
            if (Data.CalculateSize() != 0)
            {
                int subSize = Data.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size;
        }
        
        public void Clear()
        {
            if (Ret != 0)
                Ret = 0;
            // Data is a nested struct, so it is reset through its own Clear rather than by
            // comparing against zero.
            Data.Clear();  
        }
        
        public void CopyFrom(ref CSBossTicketUseres other)
        {
            Ret = other.Ret;
            Data.CopyFrom(ref other.Data);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8U);
                output.WriteInt32(Ret);
            }
            
            if (Data.CalculateSize() != 0)
            {
                // Tag 18 is field 2 with wire type 2. The body length goes before the body so a
                // reader can bound it.
                output.WriteTag(18U);
                // The length written here must equal the bytes Data.WriteTo then emits, so
                // Data.CalculateSize and Data.WriteTo have to skip the same fields.
                int size = Data.CalculateSize();
                output.WriteLength(size);
                Data.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 8:
                    Ret = input.ReadInt32();
                    continue;
                case 18:
                    // The nested body is read under a limit equal to its declared length.
                    // Data.ReadFrom's tag loop then stops at the end of the body instead of
                    // consuming the fields of this message that follow.
                    int length = input.ReadLength();
                    int oldLimit = input.PushLimit(length);
                    Data.ReadFrom(input);
                    // After Data's loop ends, the stream must sit exactly at the limit; stopping
                    // short of it fails decoding with TruncatedMessage.
                    input.CheckReadEndOfStreamTag();
                    if (!input.ReachedLimit)
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    // Restoring the outer limit lets the rest of this message be read.
                    input.PopLimit(oldLimit);
                    continue;
                default:
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine($"Ret : {Ret},");
            str.WriteLine($"Data : {Data}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<CSBossTicketUseres> Parser = new StructMessageParser<CSBossTicketUseres>();
        public const int SizeOf = 32;
    };
    
    //  购买门票请求
    //  Code: Common.CSBossBuyTicketreq
    public struct CSBossBuyTicketreq : IStructMessage<CSBossBuyTicketreq>
    {
        public int StructSizeof() 
        {
            return CSBossBuyTicketreq.SizeOf;
        }
        //  次数
        public int Count;

        public string GetName()
        {
            return "CSBossBuyTicketreq";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            // A Count of 0 is never sent, so a receiver cannot tell an explicit zero from an
            // absent count.
            if (Count != 0)
                size += 1 + WireFormat.ComputeInt32Size(Count);
            return size;
        }
        
        public void Clear()
        {
            if (Count != 0)
                Count = 0;
        }
        
        public void CopyFrom(ref CSBossBuyTicketreq other)
        {
            Count = other.Count;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Count != 0)
            {
                output.WriteTag(8U);
                output.WriteInt32(Count);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 8:
                    // The read value replaces Count; nothing else in the struct is touched.
                    Count = input.ReadInt32();
                    continue;
                default:
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine($"Count : {Count} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<CSBossBuyTicketreq> Parser = new StructMessageParser<CSBossBuyTicketreq>();
        public const int SizeOf = 8;
    };
    
    //  购买门票请求
    //  Code: Common.CSBossBuyTicketres
    public struct CSBossBuyTicketres : IStructMessage<CSBossBuyTicketres>
    {
        public int StructSizeof() 
        {
            return CSBossBuyTicketres.SizeOf;
        }
        //  次数
        public int Count;
        //  返回码
        public int Ret;

        public string GetName()
        {
            return "CSBossBuyTicketres";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            // Count is field 1 and Ret is field 2 here, unlike CSBossTicketUseres, where Ret is
            // field 1.
            if (Count != 0)
                size += 1 + WireFormat.ComputeInt32Size(Count);
            if (Ret != 0)
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            return size;
        }
        
        public void Clear()
        {
            if (Count != 0)
                Count = 0;
            // Both scalars return to zero, the state in which CalculateSize returns 0.
            if (Ret != 0)
                Ret = 0;  
        }
        
        public void CopyFrom(ref CSBossBuyTicketres other)
        {
            Count = other.Count;
            Ret = other.Ret;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Count != 0)
            {
                output.WriteTag(8U);
                output.WriteInt32(Count);
            }
            
            if (Ret != 0)
            {
                output.WriteTag(16U);
                output.WriteInt32(Ret);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 8:
                    Count = input.ReadInt32();
                    continue;
                case 16:
                    // Ret is decoded as a plain int32, not as an enum.
                    Ret = input.ReadInt32();
                    continue;
                default:
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine($"Count : {Count},");
            str.WriteLine($"Ret : {Ret} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<CSBossBuyTicketres> Parser = new StructMessageParser<CSBossBuyTicketres>();
        /// <summary>
        /// Two 4-byte int fields give 8 bytes.
        /// </summary>
        public const int SizeOf = 8;
    };
}
