/*
 * Encodes a request that names a target role by UID and a query type as a two-field protobuf
 * message. On the wire the fields use numbers 2 and 3 (tags 16 and 24). A zero UID or a
 * zero-valued type is left out of the encoding.
 */
using System;
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
#region Struct CSPlayerQueryOtherRoleInfoReq
//查询指定角色信息
public struct CSPlayerQueryOtherRoleInfoReq : IStructMessage<CSPlayerQueryOtherRoleInfoReq>
{
	public const int SizeOf = 16;//自定义长度
	#region Property
	//查询角色UID
	public long TargetUid;
	//查询类型，决定是否推送详细数据
	public QueryRoleType Type;

	#endregion
	#region Serialize
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSPlayerQueryOtherRoleInfoReq";
	}
	public int CalculateSize()
	{
		int val = 0;

		if (TargetUid != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(TargetUid);
		}
		// Type counts as present only when its integer value is nonzero. For example, TargetUid 5
		// with a zero type encodes to 1 + 1 = 2 bytes.
		if ((int)Type != 0)
		{
			val += 1 + WireFormat.ComputeEnumSize((int)Type);
		}
		return val;
	}

	public void Clear()
	{
		if (TargetUid != 0L)
		{
			TargetUid = 0L;
		}
		if ((int)Type != 0)
		{
			Type = QueryRoleType.None;
		}
	}
	public void CopyFrom(ref CSPlayerQueryOtherRoleInfoReq other)
	{
		TargetUid = other.TargetUid;
		Type = other.Type;
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (TargetUid != 0L)
		{
			output.WriteTag(16);
			output.WriteInt64(TargetUid);
		}
		if ((int)Type != 0)
		{
			output.WriteTag(24);
			output.WriteEnum((int)Type);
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
				// Tag 16 is field 2 as a varint; tag 8 has no case here and goes to the skip
				// branch.
				case 16:
				{//TargetUid
					TargetUid = input.ReadInt64();
					break;
				}				
				case 24:
				{//Type
					Type = (QueryRoleType)input.ReadEnum();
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
		// Type prints as its name and number, and this last line closes the brace.
		builder.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + ") }");
		builder.Outdent();
		return builder.ToString();
	}

	public static StructMessageParser<CSPlayerQueryOtherRoleInfoReq> Parser = new StructMessageParser<CSPlayerQueryOtherRoleInfoReq>();

	#endregion	
}
#endregion
}
