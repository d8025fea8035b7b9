/*
 * Wraps one nested message, Info, as protobuf field 1, and writes it only when Info's own encoded
 * size is non-zero. WriteTo emits tag 10, then that size as a length prefix, then Info's bytes.
 * For this reason Info.CalculateSize must match exactly what Info.WriteTo produces. ReadFrom
 * reverses the process by bounding the input to the prefixed length while Info parses.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignEnemyChangeNotify : IStructMessage<CsCampaignEnemyChangeNotify>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 208;
		
		public string GetName() { return "CsCampaignEnemyChangeNotify"; }
		
		public static StructMessageParser<CsCampaignEnemyChangeNotify> Parser = new StructMessageParser<CsCampaignEnemyChangeNotify>();
		
		public DungeonEnemyInfo Info;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if(Info.CalculateSize() != 0)
			{
				int subSize = Info.CalculateSize();
				// The size is the tag byte, plus the body, plus the varint length prefix. For
				// example, a 300-byte Info needs a 2-byte prefix, giving 1 + 300 + 2 = 303.
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			return size;
		}
		
		public void Clear()
		{
			Info.Clear();
		}

		public void CopyFrom(ref CsCampaignEnemyChangeNotify other)
		{
			Info.CopyFrom(ref other.Info);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Info.CalculateSize() != 0)
			{
				output.WriteTag(10u);
				int infoSize = Info.CalculateSize();
				output.WriteLength(infoSize);
				Info.WriteTo(output);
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
					case 10:
						int infoLength = input.ReadLength();
						// PushLimit makes ReadTag return 0 at the end of Info's bytes, which stops
						// Info's loop there. If parsing ends short of the limit, a
						// truncated-message exception is thrown; otherwise PopLimit restores the
						// outer bound.
						int infoPos = input.PushLimit(infoLength);
						Info.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if(!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(infoPos);
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Info : " + Info.ToString());
			mf.Outdent();
			return mf.ToString();
		}
	}
}
