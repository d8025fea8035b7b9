/*
 * Encodes and decodes a protobuf message with two repeated, length-delimited fields: Heros as
 * field 1 (tag 10) and Employees as field 2 (tag 18). Each list is sized and written only when it
 * holds elements, and always in field order. ReadFrom passes each occurrence of either tag,
 * together with that tag, to the matching helper and skips every other tag.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignHeroChangeNotify : IStructMessage<CsCampaignHeroChangeNotify>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 6544;
		
		public string GetName() { return "CsCampaignHeroChangeNotify"; }
		
		public static StructMessageParser<CsCampaignHeroChangeNotify> Parser = new StructMessageParser<CsCampaignHeroChangeNotify>();
		
		public RepeatedDungeonHeroOne_256 Heros;
		public RepeatedEmployeeOne_16 Employees;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if (Heros.GetCount() != 0)
			{
				size += Heros.CalculateSize(10u);
			}
			if (Employees.GetCount() != 0)
			{
				size += Employees.CalculateSize(18u);
			}
			return size;
		}
		
		public void Clear()
		{
			Heros.Clear();
			Employees.Clear();
		}

		public void CopyFrom(ref CsCampaignHeroChangeNotify other)
		{
			Heros.CopyFrom(ref other.Heros);
			Employees.CopyFrom(ref other.Employees);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Heros.GetCount() != 0)
			{
				Heros.WriteTo(output, 10u);
			}
			if (Employees.GetCount() != 0)
			{
				Employees.WriteTo(output, 18u);
			}
		}

		/// <summary>
		/// Entries of the two lists may be interleaved in the input. Each tag-10 or tag-18
		/// occurrence is passed on as soon as it is read, so the order of the two lists on the wire
		/// does not matter.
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
						Heros.ReadFrom(input, 10u);
						break;
					case 18:
						Employees.ReadFrom(input, 18u);
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Heros : " + Heros.ToString() + ",");
			mf.WriteLine("Employees : " + Employees.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}
}
