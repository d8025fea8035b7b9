/*
 * Notifies changed system data as a value-type protobuf message with three fields: a completion
 * time (field 1), a repeated FirstPassReward container (field 2) and a dungeon ID (field 3). The
 * scalars are written only when nonzero, and the container only when GetCount is nonzero. Sizing,
 * writing and reading of the container all go through its own methods, each given the tag value
 * 18.
 */
using Google.Protobuf;
using System;

namespace ProtoCSStruct
{
    public struct CSSystemDataChangeNotify : IStructMessage<CSSystemDataChangeNotify>
    {

        public const int SizeOf = 304;
        public Int32 DungeonCompleteTime ;	/// 全部通关时间
        /// <summary>
        /// Field 2, length-delimited. Sizing, writing and reading all pass the tag value 18 to this
        /// container, and the three must stay equal.
        /// </summary>
        public RepeatedDropDataOne_12 FirstPassReward;
        public Int32 MaxPassDungeonId ; /// 前置关卡需 主关卡通关记录

        public int StructSizeof()
        {
            return SizeOf ;
        }

        public string GetName()
        {
            return "CSSystemDataChangeNotify";
        }

    
         public int CalculateSize()
         {
            int size = 0;

            if (DungeonCompleteTime != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(DungeonCompleteTime ) ;
             }

			// An empty container adds nothing; otherwise the container's own CalculateSize(18)
			// supplies its byte count.
			if (FirstPassReward.GetCount() != 0)
			{
				size += FirstPassReward.CalculateSize(18);
			}
             if (MaxPassDungeonId != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(MaxPassDungeonId ) ;
             }

            return size;
    	}

        public void Clear()
		{

			if (DungeonCompleteTime != 0)
			{
				DungeonCompleteTime = 0 ;
			}

			// The container is emptied through its own Clear.
			FirstPassReward.Clear();

			if (MaxPassDungeonId != 0)
			{
				MaxPassDungeonId = 0 ;
			}
		}	
	
		public void CopyFrom(ref CSSystemDataChangeNotify other)
		{

			DungeonCompleteTime = other.DungeonCompleteTime ;
			FirstPassReward.CopyFrom(ref other.FirstPassReward);
			MaxPassDungeonId = other.MaxPassDungeonId ;
		}

		public void WriteTo(CodedOutputStream output)
		{
			/// 全部通关时间
			if (DungeonCompleteTime != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(DungeonCompleteTime ) ;
			}
			if (FirstPassReward.GetCount() != 0)
			{
				FirstPassReward.WriteTo(output, 18);
			}

			/// 前置关卡需 主关卡通关记录
			if (MaxPassDungeonId != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(MaxPassDungeonId ) ;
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
				case 8:
					DungeonCompleteTime = input.ReadInt32() ;
					break;
				// Every occurrence of tag 18 is passed to the container's ReadFrom. Fields 1 and 3
				// may arrive before or after it.
				case 18:
					{
					FirstPassReward.ReadFrom(input, 18);
					break;
					}
				case 24:
					MaxPassDungeonId = input.ReadInt32() ;
					break;
				}
			}
		}

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
			mf.WriteLine("DungeonCompleteTime : " + DungeonCompleteTime + ",");
			mf.WriteLine("FirstPassReward : " + FirstPassReward.ToString() + ",");
			mf.WriteLine("MaxPassDungeonId : " + MaxPassDungeonId + " }");
            mf.Outdent();
            return mf.ToString();
        }



		public static StructMessageParser<CSSystemDataChangeNotify> Parser = new StructMessageParser<CSSystemDataChangeNotify>();
    }
}
