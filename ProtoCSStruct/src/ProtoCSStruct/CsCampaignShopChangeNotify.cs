/*
 * Encodes and decodes a protobuf message whose only field, number 1 with tag 10, is the repeated
 * Shops. An empty list contributes nothing to CalculateSize or WriteTo. ReadFrom loops until
 * ReadTag returns 0 and gives each tag-10 occurrence to the list helper.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignShopChangeNotify : IStructMessage<CsCampaignShopChangeNotify>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 8968;
		
		public string GetName() { return "CsCampaignShopChangeNotify"; }
		
		public static StructMessageParser<CsCampaignShopChangeNotify> Parser = new StructMessageParser<CsCampaignShopChangeNotify>();
		
		public RepeatedDungeonShopOne_8 Shops;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if (Shops.GetCount() != 0)
			{
				size += Shops.CalculateSize(10u);
			}
			return size;
		}
		
		public void Clear()
		{
			Shops.Clear();
		}

		public void CopyFrom(ref CsCampaignShopChangeNotify other)
		{
			Shops.CopyFrom(ref other.Shops);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Shops.GetCount() != 0)
			{
				Shops.WriteTo(output, 10u);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					// Unknown tags, including field 1 sent with a wire type other than 2, are
					// skipped by SkipLastField. The loop then continues with the next tag.
					default:
						input.SkipLastField();
						break;
					case 10:
						Shops.ReadFrom(input, 10u);
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Shops : " + Shops.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}
}
