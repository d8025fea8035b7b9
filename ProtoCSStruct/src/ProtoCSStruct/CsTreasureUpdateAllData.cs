/*
 * Wraps a DBTreasureSysData message as embedded protobuf field 1 (tag 10, length-delimited).
 * WriteTo emits the tag, then the nested size as a length prefix, then the nested body. ReadFrom
 * reverses this by fencing the nested read with a pushed limit. The field is left out whenever the
 * nested message measures zero bytes.
 */
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsTreasureUpdateAllData : IStructMessage<CsTreasureUpdateAllData>
    {
        public DBTreasureSysData TreasureSysData;
        public const int SizeOf = 2264;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsTreasureUpdateAllData";
        public int CalculateSize()
        {
            int size = 0;
            // The nested size is computed here, again on the next line, and once more in WriteTo.
            // For example, a 200-byte body needs a 2-byte length prefix, so the field costs 1 +
            // 200 + 2 = 203.
            if (TreasureSysData.CalculateSize() != 0)
            {
				int messageSize1 = TreasureSysData.CalculateSize();
				size += 1 + messageSize1 + WireFormat.ComputeLengthSize(messageSize1);
            }
            return size;
        }
        public void Clear()
        {
            TreasureSysData.Clear();
        }
        public void CopyFrom(ref CsTreasureUpdateAllData other)
        {
            TreasureSysData.CopyFrom(ref other.TreasureSysData);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (TreasureSysData.CalculateSize() != 0)
            {
				output.WriteTag(10);
				int calSize = TreasureSysData.CalculateSize();
				output.WriteLength(calSize);
				TreasureSysData.WriteTo(output);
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
							int length = input.ReadLength();
							// PushLimit stops TreasureSysData.ReadFrom at the end of its own
							// bytes, so it cannot consume fields of this outer message. The
							// ReachedLimit check throws when the nested read stopped short of that
							// boundary. PopLimit comes last to restore the outer bound.
							int oldLimit = input.PushLimit(length);
							TreasureSysData.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if (!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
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
            format.WriteLine("TreasureSysData : " + TreasureSysData);
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsTreasureUpdateAllData> Parser = new StructMessageParser<CsTreasureUpdateAllData>();
    }
}
