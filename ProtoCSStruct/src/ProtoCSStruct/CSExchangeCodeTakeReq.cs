/*
 * Carries a single string, Code, held in a fixed-size string buffer and mapped to protobuf field 1
 * with wire type 2 (tag 10). Size, write and read all key off Code.Length and that tag, so an
 * empty Code is never written. A failure while parsing the string is rethrown as
 * InvalidProtocolBufferException naming the field.
 */
using System;
using Welritra;


namespace ProtoCSStruct
{
    public struct CSExchangeCodeTakeReq : IStructMessage<CSExchangeCodeTakeReq>, IStructMessage
    {
        public const int SizeOf = 136;
        public FixedStructString64 Code;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSExchangeCodeTakeReq";
        }

        /// <summary>
        /// The field costs one tag byte, the payload bytes and the bytes of its length prefix.
        /// Example: an 8-byte payload gives 1 + 8 + 1 = 10.
        /// </summary>
        public int CalculateSize()
        {
            int result = 0;
            if (Code.Length != 0)
            {
                int size = Code.CalculateSize();
                result += (1 + size + WireFormat.ComputeLengthSize(size));
            }
            return result;
        }

        public void Clear()
        {
            Code.Clear();
        }

        public void CopyFrom(ref CSExchangeCodeTakeReq other)
        {
            Code.CopyFrom(ref other.Code);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Code.Length != 0)
            {
                output.WriteTag(10u);
                Code.WriteTo(output);
            }
        }


        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 10u)
                {
                    input.SkipLastField();
                }
                else
                {
                    // Only the message text of the caught exception is kept. Its type and stack
                    // are not attached to the new exception.
                    try
                    {
                        Code.ReadFrom(input);
                    }
                    catch (Exception ex)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSExchangeCodeTakeReq.Code] parse error, " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The value is wrapped in double quotes in the rendered text.
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("Code : \"" + Code.ToString() + "\" }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }

        public static StructMessageParser<CSExchangeCodeTakeReq> Parser = new StructMessageParser<CSExchangeCodeTakeReq>();
    }
}
