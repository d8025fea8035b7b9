/*
 * Encodes and decodes a two-field protobuf message: the repeated Lineup as field 1 and the int32
 * Ret as field 2, always written in that order. An empty list or a zero Ret is left out of both
 * CalculateSize and WriteTo. The two methods must keep the same conditions so that the computed
 * size matches the bytes actually written.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignAdjustHeroRes : IStructMessage<CsCampaignAdjustHeroRes>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 80;
		
		public string GetName() { return "CsCampaignAdjustHeroRes"; }
		
		public static StructMessageParser<CsCampaignAdjustHeroRes> Parser = new StructMessageParser<CsCampaignAdjustHeroRes>();
		
		public RepeatedIDValue32_8 Lineup;
		public int Ret;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if (Lineup.GetCount() != 0)
			{
				size += Lineup.CalculateSize(10u);
			}
			if (Ret != 0)
			{
				// The leading 1 is the single tag byte 16 (field 2, varint). ComputeInt32Size
				// gives 1 byte for Ret = 5 but 10 bytes for any negative value, so Ret = -1 costs
				// 11 bytes in total.
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			return size;
		}
		
		public void Clear()
		{
			Lineup.Clear();
			if (Ret != 0)
			{
				Ret = 0;
			}
		}

		public void CopyFrom(ref CsCampaignAdjustHeroRes other)
		{
			Lineup.CopyFrom(ref other.Lineup);
			Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Lineup.GetCount() != 0)
			{
				Lineup.WriteTo(output, 10u);
			}
			if (Ret != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(Ret);
			}
		}

		/// <summary>
		/// ReadFrom never clears Ret first. If tag 16 is absent from the input, Ret keeps whatever
		/// value the struct held before the call.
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
					case 10:
						Lineup.ReadFrom(input, 10u);
						break;
					case 16:
						Ret = input.ReadInt32();
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Lineup : " + Lineup.ToString() + ",");
			mf.WriteLine("Ret : " + Ret.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}
}
