/*
 * DBRoleRankData holds two repeated fields, typed RepeatedRankOneData_128 under tag 10 (field 1)
 * and RepeatedInt_256 under tag 18 (field 2), both length-delimited. Sizing, writing and reading
 * all delegate to the list types and pass the tag, so each list writes and counts its own tag
 * bytes. An empty list is skipped on write, and unknown tags are skipped on read.
 */
using System.Collections.Generic;

namespace ProtoCSStruct
{
	public struct DBRoleRankData : IStructMessage<DBRoleRankData>, IStructMessage
	{
		public const int SizeOf = 5136;
		public RepeatedRankOneData_128 List;
		public RepeatedInt_256 HaveAwardRankList;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBRoleRankData";
		}

		public int CalculateSize()
		{
			int size = 0;
			// The 1 + tag cost used for scalars elsewhere is absent here, since each list's
			// CalculateSize receives the tag and includes it.
			if (List.GetCount() != 0) {
				size += List.CalculateSize(10);
			}
			if (HaveAwardRankList.GetCount() != 0) {
				size += HaveAwardRankList.CalculateSize(18);
			}
			return size;
		}

		public void Clear()
		{
			List.Clear();
			HaveAwardRankList.Clear();
		}

		public void CopyFrom(ref DBRoleRankData other)
		{
			List.CopyFrom(ref other.List);
			HaveAwardRankList.CopyFrom(ref other.HaveAwardRankList);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (List.GetCount() != 0) {
				List.WriteTo(output, 10);
			}
			if (HaveAwardRankList.GetCount() != 0) {
				HaveAwardRankList.WriteTo(output, 18);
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
							// Each occurrence of tag 10 or 18 is passed to the matching list's
							// ReadFrom together with the tag, so the list handles whatever framing
							// follows.
							List.ReadFrom(input, 10);
							break;
						}
					case 18:
						{
							HaveAwardRankList.ReadFrom(input, 18);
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

			format.WriteLine("List : " + List.ToString() + ",");
			format.WriteLine("HaveAwardRankList : " + HaveAwardRankList.ToString() + " }");

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBRoleRankData> Parser = new StructMessageParser<DBRoleRankData>();
	}

}
