/*
 * Carries a single string, ClientData, held in a FixedStructString64 and encoded as protobuf field
 * 1 under tag 10. The string is left off the wire when its Length is 0, so an empty value and an
 * absent field decode alike. Failures inside the string's own parse are rethrown as
 * InvalidProtocolBufferException naming the field.
 */
using System;
using ProtoCS = global::ProtoCSStruct;

namespace ProtoCSStruct
{
    public struct CSSaveClientDataRes : IStructMessage<CSSaveClientDataRes>
    {
    // message fields
    public FixedStructString64 ClientData;

    //string ClientData = 1 []

    // msg vars
    public static StructMessageParser<CSSaveClientDataRes> Parser = new StructMessageParser<CSSaveClientDataRes>();
    public const int SizeOf = 136;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSSaveClientDataRes";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        if(ClientData.Length != 0) {
            int dataSize = ClientData.CalculateSize();
            // Counts the tag byte and a varint length prefix around the string's bytes, even
            // though WriteTo below writes no length itself and leaves the body to
            // ClientData.WriteTo.
            __size__ += 1 + dataSize + ProtoCS.WireFormat.ComputeLengthSize(dataSize);
        }
        return __size__;
    }

    public void Clear()
    {
        ClientData.Clear();
    }

    public void CopyFrom(ref CSSaveClientDataRes other)
    {
        ClientData.CopyFrom(ref other.ClientData);
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(ClientData.Length != 0) {
                output.WriteTag(10);
                ClientData.WriteTo(output);
            }
        }
    }
    
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 10:
                {
                    try{
                    // Only e.Message is kept in the rethrown exception; the original exception is
                    // not attached as an inner exception.
                    ClientData.ReadFrom(input);
                    }
                    catch(System.Exception e) {
                        throw new InvalidProtocolBufferException("proto message string field [CSSaveClientDataRes.ClientData] parse error, " + e.Message);
                    }
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("ClientData : \"" + ClientData.ToString() + "\" }");
        mf.Outdent();
        return mf.ToString();
    }


    }
}
