/*
 * Encodes and decodes a value-type protobuf message whose only field, number 1, is the repeated
 * Lineup. CalculateSize and WriteTo both skip the field when it holds no elements, so an empty
 * message encodes to zero bytes. ReadFrom loops until ReadTag returns 0 and passes every tag-10
 * occurrence to the repeated helper, skipping all other tags.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignAdjustHeroReq : IStructMessage<CsCampaignAdjustHeroReq>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 72;
		
		public string GetName() { return "CsCampaignAdjustHeroReq"; }
		
		public static StructMessageParser<CsCampaignAdjustHeroReq> Parser = new StructMessageParser<CsCampaignAdjustHeroReq>();
		
		public RepeatedIDValue32_8 Lineup;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if (Lineup.GetCount() != 0)
			{
				size += Lineup.CalculateSize(10u);
			}
			return size;
		}
		
		public void Clear()
		{
			Lineup.Clear();
		}

		public void CopyFrom(ref CsCampaignAdjustHeroReq other)
		{
			Lineup.CopyFrom(ref other.Lineup);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Lineup.GetCount() != 0)
			{
				Lineup.WriteTo(output, 10u);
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
					// Tag 10 means field 1 with wire type 2 (length-delimited). The same field
					// arriving with another wire type, such as tag 8, falls to the default branch
					// and is skipped.
					case 10:
						Lineup.ReadFrom(input, 10u);
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Lineup : " + Lineup.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}
}
