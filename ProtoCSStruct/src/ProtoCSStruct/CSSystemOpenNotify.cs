/*
 * Lists opened systems as a value-type protobuf message whose only field is the repeated Sys
 * container, field 1 length-delimited, under tag value 10. An empty container makes the whole
 * message zero bytes. Otherwise sizing, writing and reading all go through the container with that
 * same tag.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSSystemOpenNotify : IStructMessage<CSSystemOpenNotify>
    {

        /// <summary>
        /// StructSizeof returns this constant whatever the container holds.
        /// </summary>
        public const int SizeOf = 264;
        public RepeatedIDValue32_32 Sys;

        public int StructSizeof()
        {
            return SizeOf ;
        }

        public string GetName()
        {
            return "CSSystemOpenNotify";
        }

    
         public int CalculateSize()
         {
            int size = 0;


			if (Sys.GetCount() != 0)
			{
				size += Sys.CalculateSize(10);
			}

            return size;
    	}

        public void Clear()
		{

			Sys.Clear();
		}	
	
		public void CopyFrom(ref CSSystemOpenNotify other)
		{

			Sys.CopyFrom(ref other.Sys);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Sys.GetCount() != 0)
			{
				Sys.WriteTo(output, 10);
			}
		}	
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
				default:
					input.SkipLastField();
					break;
				// Each occurrence of tag 10 is handed to the container's ReadFrom; other tags are
				// skipped.
				case 10:
					{
					Sys.ReadFrom(input, 10);
					break;
					}
				}
			}
		}

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
			mf.WriteLine("Sys : " + Sys.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }



		public static StructMessageParser<CSSystemOpenNotify> Parser = new StructMessageParser<CSSystemOpenNotify>();
    }
}
