/*
 * DBLineupRecommend wraps a single repeated field of type RepeatedDBLineupRecommendOne_12, encoded
 * as field 1 with the length-delimited wire type (tag 10). Every method delegates to that list,
 * which receives the tag and writes it itself. An empty list therefore produces no bytes, and each
 * tag-10 entry in the input is handed to the list's ReadFrom.
 */
using System.Collections.Generic;

namespace ProtoCSStruct
{
	public struct DBLineupRecommend : IStructMessage<DBLineupRecommend>, IStructMessage
	{
		/// <summary>
		/// This is a stored constant returned by StructSizeof; nothing here computes it from the
		/// list type.
		/// </summary>
		public const int SizeOf = 1544;
		public RepeatedDBLineupRecommendOne_12 List;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBLineupRecommend";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (List.GetCount() != 0) {
				// No extra tag byte is added because the list is given tag 10 and counts it,
				// matching WriteTo, where the list writes the tag.
				size += List.CalculateSize(10);
			}
			return size;
		}

		public void Clear()
		{
			List.Clear();
		}

		public void CopyFrom(ref DBLineupRecommend other)
		{
			List.CopyFrom(ref other.List);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (List.GetCount() != 0) {
				List.WriteTo(output, 10);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint last_tag;
			while ((last_tag = input.ReadTag()) != 0) {
				switch (last_tag) {
					default:
						{
							input.SkipLastField();
							break;
						}
					case 10:
						{
							List.ReadFrom(input, 10);
							break;
						}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("List : " + List.ToString() + " }");

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBLineupRecommend> Parser = new StructMessageParser<DBLineupRecommend>();
	}

}
