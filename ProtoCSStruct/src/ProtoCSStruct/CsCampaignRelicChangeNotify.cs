/*
 * Encodes and decodes a protobuf message whose single field, number 1 with tag 10, is the repeated
 * Relics. When the list is empty, CalculateSize returns 0 and WriteTo writes nothing. ReadFrom
 * hands each tag-10 occurrence to the list helper and skips all other tags.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignRelicChangeNotify : IStructMessage<CsCampaignRelicChangeNotify>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 1160;
		
		public string GetName() { return "CsCampaignRelicChangeNotify"; }
		
		public static StructMessageParser<CsCampaignRelicChangeNotify> Parser = new StructMessageParser<CsCampaignRelicChangeNotify>();
		
		public RepeatedDungeonRelicAward_16 Relics;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if (Relics.GetCount() != 0)
			{
				size += Relics.CalculateSize(10u);
			}
			return size;
		}
		
		public void Clear()
		{
			Relics.Clear();
		}

		public void CopyFrom(ref CsCampaignRelicChangeNotify other)
		{
			Relics.CopyFrom(ref other.Relics);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Relics.GetCount() != 0)
			{
				Relics.WriteTo(output, 10u);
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
					// Only tag 10 is accepted here. Field 1 arriving with a different wire type
					// reaches the default branch and is skipped.
					case 10:
						Relics.ReadFrom(input, 10u);
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Relics : " + Relics.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}
}
