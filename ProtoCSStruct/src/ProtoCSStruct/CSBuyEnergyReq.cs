/*
 * Defines an empty request message with no fields. It encodes to zero bytes, and reading it
 * consumes and discards every field found in the input until ReadTag returns 0.
 */
namespace ProtoCSStruct
{
    public struct CSBuyEnergyReq : IStructMessage<CSBuyEnergyReq>
    {
    /// <summary>
    /// StructSizeof returns this fixed constant, which is unrelated to the encoded length that
    /// CalculateSize reports (always 0 here).
    /// </summary>
    public const int SizeOf = 8;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{ }");
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSBuyEnergyReq.SizeOf;
    }

    public string GetName()
    {
        return "CSBuyEnergyReq";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        return ret;
    }
    
    public void Clear()
    {
    }
    
    public void CopyFrom(ref CSBuyEnergyReq other)
    {
    }
    
    public void WriteTo(CodedOutputStream output)
    {
    }
    
    public void ReadFrom(CodedInputStream input)
    {
        uint tagNumber;
        while ((tagNumber = input.ReadTag()) != 0)
        {
            switch (tagNumber)
            {
                // Every tag lands here, so any field present in the input is skipped and the parse
                // still succeeds.
                default:
                {
                    input.SkipLastField();
                    break;
                }
            }
        }
    }
    
    public static StructMessageParser<CSBuyEnergyReq> Parser = new StructMessageParser<CSBuyEnergyReq>();
}
}
