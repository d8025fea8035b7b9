/*
 * Carries one fixed-capacity role name for a name search as protobuf field 1. The name is written
 * only when it is nonempty. If decoding the string fails, the error is rethrown as
 * InvalidProtocolBufferException naming this field.
 */
using System;
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
#region Struct CSPlayerSearchRoleByNameReq
public struct CSPlayerSearchRoleByNameReq : IStructMessage<CSPlayerSearchRoleByNameReq>
{
	public const int SizeOf = 72;//自定义长度
	#region Property
	//角色名
	public FixedStructString32 TargetName;

	#endregion
	#region Serialize
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSPlayerSearchRoleByNameReq";
	}
	public int CalculateSize()
	{
		int val = 0;

		// Costs a tag byte, a length varint and TargetName.CalculateSize(); an empty name adds 0.
		if (TargetName.Length != 0)
		{
			int __val__ = TargetName.CalculateSize();
			val += 1 + __val__ + WireFormat.ComputeLengthSize(__val__);
		}
		return val;
	}

	public void Clear()
	{
		TargetName.Clear();
	}
	public void CopyFrom(ref CSPlayerSearchRoleByNameReq other)
	{
		TargetName.CopyFrom(ref other.TargetName);
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (TargetName.Length != 0)
		{
			// Unlike the nested message fields, no WriteLength call comes before the body here;
			// after the tag, TargetName.WriteTo is the only writer.
			output.WriteTag(10);
			TargetName.WriteTo(output);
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
				{//TargetName
					// Any exception from the string read is replaced by an
					// InvalidProtocolBufferException that keeps only the original message text,
					// not the original exception.
					try{
						TargetName.ReadFrom(input);
					}
					catch(System.Exception _ex_)
					{
						throw new InvalidProtocolBufferException("proto message string field [CSPlayerSearchRoleByNameReq.TargetName] parse error, " + _ex_.Message);
					}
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
		builder.WriteLine("TargetName : \"" + TargetName.ToString() + "\" }");
		builder.Outdent();
		return builder.ToString();
	}

	public static StructMessageParser<CSPlayerSearchRoleByNameReq> Parser = new StructMessageParser<CSPlayerSearchRoleByNameReq>();

	#endregion	
}
#endregion
}
