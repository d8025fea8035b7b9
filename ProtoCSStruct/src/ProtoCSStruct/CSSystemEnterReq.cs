/*
 * Carries a system-enter request as a value-type protobuf message with two Int32 varint fields,
 * SystemId as field 1 and SystemModule as field 2. Zero fields are left out when sizing and
 * writing, and absent fields are left untouched on read.
 */
using Google.Protobuf;
using System;

namespace ProtoCSStruct
{
    public struct CSSystemEnterReq : IStructMessage<CSSystemEnterReq>
    {

        /// <summary>
        /// StructSizeof returns this constant; it does not depend on CalculateSize.
        /// </summary>
        public const int SizeOf = 8;
        public Int32 SystemId ;	/// 系统ID
        public Int32 SystemModule ; /// 系统模块

        public int StructSizeof()
        {
            return SizeOf ;
        }

        public string GetName()
        {
            return "CSSystemEnterReq";
        }

    
         /// <summary>
         /// For example, SystemId = 5 and SystemModule = 0 give 1 + 1 = 2 bytes, written as tag 8
         /// followed by 5. A request with both fields zero encodes to nothing.
         /// </summary>
         public int CalculateSize()
         {
            int size = 0;

            if (SystemId != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(SystemId ) ;
             }
             if (SystemModule != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(SystemModule ) ;
             }

            return size;
    	}

        public void Clear()
		{

			if (SystemId != 0)
			{
				SystemId = 0 ;
			}

			if (SystemModule != 0)
			{
				SystemModule = 0 ;
			}
		}	
	
		public void CopyFrom(ref CSSystemEnterReq other)
		{

			SystemId = other.SystemId ;
			SystemModule = other.SystemModule ;
		}

		public void WriteTo(CodedOutputStream output)
		{
			/// 系统ID
			if (SystemId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(SystemId ) ;
			}

			/// 系统模块
			if (SystemModule != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(SystemModule ) ;
			}
		}	
		
		/// <summary>
		/// Unknown tags are skipped, and a tag seen twice overwrites the earlier value.
		/// </summary>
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
				case 8:
					SystemId = input.ReadInt32() ;
					break;
				case 16:
					SystemModule = input.ReadInt32() ;
					break;
				}
			}
		}

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
			mf.WriteLine("SystemId : " + SystemId + ",");
			mf.WriteLine("SystemModule : " + SystemModule + " }");
            mf.Outdent();
            return mf.ToString();
        }



		public static StructMessageParser<CSSystemEnterReq> Parser = new StructMessageParser<CSSystemEnterReq>();
    }
}
