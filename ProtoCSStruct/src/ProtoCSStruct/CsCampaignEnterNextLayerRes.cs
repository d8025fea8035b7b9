/*
 * Encodes and decodes a protobuf message with three fields: the int32 Ret as field 1, the nested
 * Campaign message as field 2 and the int32 OpType as field 3, written in that order. Scalars are
 * omitted when zero, and Campaign is omitted when its own encoded size is zero. The nested field
 * is length-prefixed on write and parsed under a pushed input limit on read. Campaign's
 * CalculateSize and WriteTo must therefore agree byte for byte.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignEnterNextLayerRes : IStructMessage<CsCampaignEnterNextLayerRes>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 46024;
		
		public string GetName() { return "CsCampaignEnterNextLayerRes"; }
		
		public static StructMessageParser<CsCampaignEnterNextLayerRes> Parser = new StructMessageParser<CsCampaignEnterNextLayerRes>();
		
		public int Ret;
		public DBCampaignHistory Campaign;
		public int OpType;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if(Campaign.CalculateSize() != 0)
			{
				int subSize = Campaign.CalculateSize();
				// Worked example: a 100-byte Campaign body fits its length in one varint byte,
				// giving 1 + 100 + 1 = 102.
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (OpType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(OpType);
			}
			return size;
		}
		
		public void Clear()
		{
			if (Ret != 0)
			{
				Ret = 0;
			}
			Campaign.Clear();
			if (OpType != 0)
			{
				OpType = 0;
			}
		}

		public void CopyFrom(ref CsCampaignEnterNextLayerRes other)
		{
			Ret = other.Ret;
			Campaign.CopyFrom(ref other.Campaign);
			OpType = other.OpType;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(Ret);
			}
			if (Campaign.CalculateSize() != 0)
			{
				output.WriteTag(18u);
				int campaignSize = Campaign.CalculateSize();
				output.WriteLength(campaignSize);
				Campaign.WriteTo(output);
			}
			if (OpType != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(OpType);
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
						Ret = input.ReadInt32();
						break;
					// Tag 18 is field 2 with wire type 2. Campaign.ReadFrom runs until ReadTag
					// reaches the pushed limit and returns 0. If it stops anywhere short of the
					// limit, a truncated-message exception is thrown before PopLimit can restore
					// the outer limit.
					case 18:
						int campaignLength = input.ReadLength();
						int campaignPos = input.PushLimit(campaignLength);
						Campaign.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if(!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(campaignPos);
						break;
					case 24:
						OpType = input.ReadInt32();
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Ret : " + Ret.ToString() + ",");
			mf.WriteLine("Campaign : " + Campaign.ToString());
			mf.WriteLine("OpType : " + OpType.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}
}
