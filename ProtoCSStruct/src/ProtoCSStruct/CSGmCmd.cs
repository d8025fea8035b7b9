/*
 * Encodes and decodes a struct holding one fixed-capacity string as protobuf field 1, which is
 * written only when non-empty. CalculateSize, WriteTo and ReadFrom must agree on the tag and the
 * length prefix, and ToString renders the field as JSON-like text.
 */
using System;

namespace ProtoCSStruct { 

public struct CSGmCmd : IStructMessage<CSGmCmd> 
// Sizeof(CSGmCmd) = 2056
{ 
   public FixedStructString1024 CmdStr;
    public const int SizeOf = 2056;
    public int StructSizeof()
    {
        return SizeOf;
    }
   public string GetName() 
   {
       return "CSGmCmd";
   }
   public int CalculateSize() {
       int size = 0;
            if (CmdStr.Length != 0) {
                int Len__ = CmdStr.CalculateSize();
                // Counts one tag byte, the string bytes and the varint length prefix. For example,
                // a CalculateSize of 200 gives 1 + 200 + 2 = 203, because 200 needs two varint
                // bytes.
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
       return size;
   }   
   public void Clear()
   {
                CmdStr.Clear();
   }
   public void CopyFrom(ref CSGmCmd other)
   {
                CmdStr.CopyFrom(ref other.CmdStr);
   }
   public void WriteTo(CodedOutputStream output)
   {
            if (CmdStr.Length != 0) {
                // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
                output.WriteTag(10);
                CmdStr.WriteTo(output);
            }
   }
   public void ReadFrom(CodedInputStream input)
   {
      uint tag;
            while ((tag= input.ReadTag())!=0) 
      {
         switch (tag) 
         {
         case 10: 
                  {
                  try {
                     CmdStr.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSGmCmd.CmdStr] parse error, " + e.Message);
                  }
                  }
                  break;   
          // Any tag other than 10 is skipped, so extra fields in the input do not fail the parse.
          default:
             input.SkipLastField();
             break;
           
         }
      }
   }
   public override string ToString()
   {
       MessageFormat XJSON = new MessageFormat();
       XJSON.WriteLine("{");
        XJSON.Indent();
       XJSON.WriteLine("CmdStr : \"" + CmdStr.ToString() + "\" }");
        XJSON.Outdent();
       return XJSON.ToString();
   }
   static public StructMessageParser<CSGmCmd> Parser = 
                          new StructMessageParser<CSGmCmd>();

} 

} 
