/*
 * Holds a single nested DBAchievData as protobuf field 1 inside a value-type struct. CalculateSize
 * and WriteTo both leave the field out when the nested record encodes to zero bytes, so such a
 * record yields an empty message. Otherwise the field goes out as tag, length prefix and nested
 * bytes. ReadFrom reverses this by bounding the nested parse with a pushed limit and skipping any
 * tag it does not recognise. Clear and CopyFrom hand the work to the nested struct.
 */
using ProtoCS = global::ProtoCSStruct;

namespace ProtoCSStruct
{
    public struct CSAchievDataChangeNotify : IStructMessage<CSAchievDataChangeNotify>
    {
    // message fields
    public DBAchievData AchievData;

    //DBAchievData AchievData = 1 []

    // msg vars
    public static StructMessageParser<CSAchievDataChangeNotify> Parser = new StructMessageParser<CSAchievDataChangeNotify>();
    public const int SizeOf = 152;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSAchievDataChangeNotify";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        if(AchievData.CalculateSize() != 0) {
            int dataSize = AchievData.CalculateSize();
            // One tag byte, the nested bytes and their varint length prefix; a nested record of
            // 200 bytes costs 1 + 200 + 2 = 203.
            __size__ += 1 + dataSize + ProtoCS.WireFormat.ComputeLengthSize(dataSize);
        }
        return __size__;
    }

    public void Clear()
    {
        AchievData.Clear();
    }

    public void CopyFrom(ref CSAchievDataChangeNotify other)
    {
        AchievData.CopyFrom(ref other.AchievData);
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(AchievData.CalculateSize() != 0) {
                // Tag 10 is field 1 (1 << 3) with wire type 2, length-delimited.
                output.WriteTag(10);
                int varSize0 = AchievData.CalculateSize();
                output.WriteLength(varSize0);
                AchievData.WriteTo(output);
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
                    int length = input.ReadLength();
                    // The limit confines the nested ReadFrom to the declared length, so it cannot
                    // run into whatever follows in the outer input.
                    int oldLimit = input.PushLimit(length);
                    AchievData.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Check that we've read exactly as much data as expected.
                    if (!input.ReachedLimit)
                    {
                      throw ProtoCS.InvalidProtocolBufferException.TruncatedMessage();
                    }
                    // Hands back the value PushLimit returned, so the outer loop continues reading
                    // past the nested bytes.
                    input.PopLimit(oldLimit);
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
        mf.WriteLine("AchievData : " + AchievData.ToString());
        mf.Outdent();
        return mf.ToString();
    }


    }
}
