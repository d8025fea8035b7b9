/*
 * Pairs a request holding one MainlandType enum as field 1 (tag 8) with a response. The response
 * holds an embedded OneChallengeInfo as field 1 (tag 10, length-prefixed) followed by a CSErrCode
 * as field 2 (tag 16). Both structs skip default values when sizing and writing and skip unknown
 * tags when reading. Nested sizes are recomputed on each call rather than cached, so WriteTo
 * measures Info again to build its length prefix.
 */
using System;
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsAutoChallengeOpReq : IStructMessage<CsAutoChallengeOpReq>
    {
        public MainlandType Type;
        public const int SizeOf = 8;
        /// <summary>
        /// Returns the literal 8, which equals SizeOf. Keep the two in step if the layout changes.
        /// </summary>
        public int StructSizeof() => 8;
        public string GetName() => "CsAutoChallengeOpReq";
        public int CalculateSize()
        {
            int size = 0;
            if (Type != default)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Type);
            }
            return size;
        }
        public void Clear()
        {
            if (Type != default)
            {
                Type = default;
            }
        }
        public void CopyFrom(ref CsAutoChallengeOpReq other) 
        {
            Type = other.Type;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Type != default)
            {
                output.WriteTag(8);
                output.WriteEnum((int)Type);
            }
        }
        /// <summary>
        /// The loop stops when ReadTag returns 0. The value from ReadEnum is cast without a range
        /// check, so a MainlandType number with no named member is kept as it is.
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
                            Type = (MainlandType)input.ReadEnum();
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
            format.WriteLine("Type : " + Type  + "(" + (int)Type + ") }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsAutoChallengeOpReq> Parser = new StructMessageParser<CsAutoChallengeOpReq>();
    }
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsAutoChallengeOpRes : IStructMessage<CsAutoChallengeOpRes>
    {
        /// <summary>
        /// This embedded message is written only when its CalculateSize is non-zero, so an
        /// all-default Info never appears on the wire.
        /// </summary>
        public OneChallengeInfo Info;
        public CSErrCode Ret;
        public const int SizeOf = 3112;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsAutoChallengeOpRes";
        /// <summary>
        /// Info costs a tag byte, a length prefix and its body: a 50-byte body gives 1 + 1 + 50 =
        /// 52. Ret adds 2 more when it is a small non-zero code.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Info.CalculateSize() != 0)
            {
				int messageSize1 = Info.CalculateSize();
				size += 1 + messageSize1 + WireFormat.ComputeLengthSize(messageSize1);
            }
            if (Ret != default)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            return size;
        }
        public void Clear()
        {
            Info.Clear();
            if (Ret != default)
            {
                Ret = default;
            }
        }
        public void CopyFrom(ref CsAutoChallengeOpRes other) 
        {
            Info.CopyFrom(ref other.Info);
            Ret = other.Ret;
        }
        /// <summary>
        /// Info's size is computed again for the length prefix. The prefix must come before the
        /// body so the reader knows where the nested message ends.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Info.CalculateSize() != 0)
            {
				output.WriteTag(10);
				int calSize = Info.CalculateSize();
				output.WriteLength(calSize);
				Info.WriteTo(output);
            }
            if (Ret != default)
            {
                output.WriteTag(16);
                output.WriteEnum((int)Ret);
            }
        }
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
                    case 10:
                        {
							// The limit confines Info.ReadFrom to length bytes; if it stops before
							// that boundary, TruncatedMessage is thrown. The outer limit is
							// restored only after that check. This method does not clear Info
							// before reading into it.
							int length = input.ReadLength();
							int oldLimit = input.PushLimit(length);
							Info.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if (!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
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

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Info : " + Info );
            // The closing brace is attached to the Ret line, and Info is added through its own
            // ToString.
            format.WriteLine("Ret : " + Ret  + "(" + (int)Ret + ") }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsAutoChallengeOpRes> Parser = new StructMessageParser<CsAutoChallengeOpRes>();
    }
}
