/*
 * Answers a system-enter request as a value-type protobuf message: a result code and three limit
 * values, all Int32 varints under fields 1 to 4. Every field follows the zero-omission rule shared
 * by CalculateSize and WriteTo, and ReadFrom leaves absent fields as they were.
 */
using Google.Protobuf;
using System;

namespace ProtoCSStruct
{
    public struct CSSystemEnterRes : IStructMessage<CSSystemEnterRes>
    {

        public const int SizeOf = 16;
        /// <summary>
        /// Since success is 0, a successful response with no limits set encodes to zero bytes and
        /// reads back as all defaults.
        /// </summary>
        public Int32 Ret ;	/// 返回值:0返回成功 1 未解锁 2 等级限制 3世界等级限制 4 任务限制
        public Int32 LvLimit ; /// 等级
        public Int32 MainlandLimit ; /// 世界等级前置章节ID
        public Int32 QuestLimit ; /// 任务前置ID

        public int StructSizeof()
        {
            return SizeOf ;
        }

        public string GetName()
        {
            return "CSSystemEnterRes";
        }

    
         /// <summary>
         /// For example, Ret = 2 with LvLimit = 30 gives (1 + 1) + (1 + 1) = 4 bytes. LvLimit = 200
         /// would need a two-byte varint, making 5.
         /// </summary>
         public int CalculateSize()
         {
            int size = 0;

            if (Ret != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(Ret ) ;
             }
             if (LvLimit != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(LvLimit ) ;
             }
             if (MainlandLimit != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(MainlandLimit ) ;
             }
             if (QuestLimit != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(QuestLimit ) ;
             }
	
            return size;
    	}

        /// <summary>
        /// Call Clear before reusing a struct for ReadFrom; otherwise a decoded response that
        /// leaves out a limit keeps the old value.
        /// </summary>
        public void Clear()
		{
	
			if (Ret != 0)
			{
				Ret = 0 ;
			}
	
			if (LvLimit != 0)
			{
				LvLimit = 0 ;
			}
	
			if (MainlandLimit != 0)
			{
				MainlandLimit = 0 ;
			}
	
			if (QuestLimit != 0)
			{
				QuestLimit = 0 ;
			}
		}	
	
		public void CopyFrom(ref CSSystemEnterRes other)
		{
	
			Ret = other.Ret ;
			LvLimit = other.LvLimit ;
			MainlandLimit = other.MainlandLimit ;
			QuestLimit = other.QuestLimit ;
		}

		public void WriteTo(CodedOutputStream output)
		{

			/// 返回值:0返回成功 1 未解锁 2 等级限制 3世界等级限制 4 任务限制
			if (Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Ret ) ;
			}

			/// 等级
			if (LvLimit != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(LvLimit ) ;
			}

			/// 世界等级前置章节ID
			if (MainlandLimit != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(MainlandLimit ) ;
			}

			/// 任务前置ID
			if (QuestLimit != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(QuestLimit ) ;
			}
		}	
		
		/// <summary>
		/// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints; anything else is skipped.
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
					Ret = input.ReadInt32() ;
					break;
				case 16:
					LvLimit = input.ReadInt32() ;
					break;
				case 24:
					MainlandLimit = input.ReadInt32() ;
					break;
				case 32:
					QuestLimit = input.ReadInt32() ;
					break;
				}
			}
		}

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
			mf.WriteLine("Ret : " + Ret + ",");
			mf.WriteLine("LvLimit : " + LvLimit + ",");
			mf.WriteLine("MainlandLimit : " + MainlandLimit + ",");
			// The last field's line also carries the closing brace for the one written first.
			mf.WriteLine("QuestLimit : " + QuestLimit + " }");
            mf.Outdent();
            return mf.ToString();
        }



		public static StructMessageParser<CSSystemEnterRes> Parser = new StructMessageParser<CSSystemEnterRes>();
    }
}
