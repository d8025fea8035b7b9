/*
 * Returns the UIDs that match a name search, plus a result code. The UID list is handled by
 * RepeatedLong_32, which receives field tag 10 for sizing, writing and reading. It therefore
 * accounts for its own tag and length bytes.
 */
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
#region Struct CSPlayerSearchRoleByNameRes
//查询不到此角色信息时返回空
public struct CSPlayerSearchRoleByNameRes : IStructMessage<CSPlayerSearchRoleByNameRes>
{
	public const int SizeOf = 272;//自定义长度
	#region Property
	//角色UID集合
	public RepeatedLong_32 TargetUid;
	//结果
	public CSErrCode Ret;

	#endregion
	#region Serialize
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSPlayerSearchRoleByNameRes";
	}
	public int CalculateSize()
	{
		int val = 0;

		if (TargetUid.GetCount() != 0)
		{
			// There is no 1 + here because the list type adds its own tag cost; an empty list adds
			// nothing.
			val += TargetUid.CalculateSize(10);
		}
		if ((int)Ret != 0)
		{
			val += 1 + WireFormat.ComputeEnumSize((int)Ret);
		}
		return val;
	}

	public void Clear()
	{
		TargetUid.Clear();
		if ((int)Ret != 0)
		{
			Ret = CSErrCode.None;
		}
	}
	public void CopyFrom(ref CSPlayerSearchRoleByNameRes other)
	{
		TargetUid.CopyFrom(ref other.TargetUid);
		Ret = other.Ret;
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (TargetUid.GetCount() != 0)
		{
			// Tag 10 is field 1 with wire type 2, the length-delimited form, and it is passed to
			// the list to write.
			TargetUid.WriteTo(output, 10);
		}
		if ((int)Ret != 0)
		{
			output.WriteTag(16);
			output.WriteEnum((int)Ret);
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
				{//TargetUid
					// Only tag 10 is matched for the list; the same field sent as separate varints
					// (tag 8) would be skipped by the default branch.
					TargetUid.ReadFrom(input, 10);
					break;
				}				
				case 16:
				{//Ret
					Ret = (CSErrCode)input.ReadEnum();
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
		builder.WriteLine("TargetUid : " + TargetUid.ToString() + ",");
		builder.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + ") }");
		builder.Outdent();
		return builder.ToString();
	}

	public static StructMessageParser<CSPlayerSearchRoleByNameRes> Parser = new StructMessageParser<CSPlayerSearchRoleByNameRes>();

	#endregion	
}
#endregion
}
