/*
 * Wraps a role's hero list as a one-field protobuf message, handing all encoding to
 * RepeatedHeroInfo_6 under tag 10. When the list is empty, CalculateSize returns 0, which makes
 * CSPlayerQueryOtherRoleInfoRes leave out its DetailInfo block.
 */
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
#region Struct QueryRoleDetailInfo
public struct QueryRoleDetailInfo : IStructMessage<QueryRoleDetailInfo>
{
	public const int SizeOf = 4424;//自定义长度
	#region Property
	//英雄列表
	public RepeatedHeroInfo_6 HeroList;

	#endregion
	#region Serialize
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "QueryRoleDetailInfo";
	}
	public int CalculateSize()
	{
		int val = 0;

		if (HeroList.GetCount() != 0)
		{
			// The list type adds its own tag and length bytes, so nothing more is added here.
			val += HeroList.CalculateSize(10);
		}
		return val;
	}

	public void Clear()
	{
		HeroList.Clear();
	}
	public void CopyFrom(ref QueryRoleDetailInfo other)
	{
		HeroList.CopyFrom(ref other.HeroList);
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (HeroList.GetCount() != 0)
		{
			HeroList.WriteTo(output, 10);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint _fieldTag_;
		while((_fieldTag_ = input.ReadTag()) != 0)
		{
			switch(_fieldTag_)
			{
				default:
					input.SkipLastField();
					break;
				case 10:
				{//HeroList
					// Each tag-10 occurrence is handed to the list's own ReadFrom along with the
					// tag.
					HeroList.ReadFrom(input, 10);
					break;
				}				
			}
		}
	}

	public override string ToString()
	{
		MessageFormat builder = new MessageFormat();
		builder.WriteLine("{");
		builder.Indent();
		builder.WriteLine("HeroList : " + HeroList.ToString() + " }");
		builder.Outdent();
		return builder.ToString();
	}

	public static StructMessageParser<QueryRoleDetailInfo> Parser = new StructMessageParser<QueryRoleDetailInfo>();

	#endregion	
}
#endregion
}
