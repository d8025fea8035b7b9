/*
 * Encodes and decodes a protobuf message whose single field, number 1, is the repeated integer
 * list PropId. The list is sized and written only when it holds elements. ReadFrom sends every
 * tag-10 occurrence to the list helper and skips any other tag.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignPropIdChangeNotify : IStructMessage<CsCampaignPropIdChangeNotify>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 40;
		
		public string GetName() { return "CsCampaignPropIdChangeNotify"; }
		
		public static StructMessageParser<CsCampaignPropIdChangeNotify> Parser = new StructMessageParser<CsCampaignPropIdChangeNotify>();
		
		public RepeatedInt_8 PropId;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if (PropId.GetCount() != 0)
			{
				size += PropId.CalculateSize(10u);
			}
			return size;
		}
		
		public void Clear()
		{
			PropId.Clear();
		}

		public void CopyFrom(ref CsCampaignPropIdChangeNotify other)
		{
			PropId.CopyFrom(ref other.PropId);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (PropId.GetCount() != 0)
			{
				PropId.WriteTo(output, 10u);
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
					// Tag 10 carries wire type 2, which for a repeated integer is the packed,
					// length-delimited encoding. The helper receives the tag to decode that block.
					case 10:
						PropId.ReadFrom(input, 10u);
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("PropId : " + PropId.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}
}
