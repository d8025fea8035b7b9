/*
 * Answers a role query with a result code, the requester UID and three nested blocks: show data,
 * detailed hero data and system data. Each nested block is written as a length-delimited field
 * only when its encoded size is nonzero, so an empty DetailInfo disappears from the wire. Sizing,
 * writing and reading walk the fields in the same order. Each nested CalculateSize result feeds
 * both the parent's size and that block's length prefix. ReadFrom puts a byte limit around every
 * nested block and checks that the block used it up exactly.
 */
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
#region Struct CSPlayerQueryOtherRoleInfoRes
public struct CSPlayerQueryOtherRoleInfoRes : IStructMessage<CSPlayerQueryOtherRoleInfoRes>
{
	public const int SizeOf = 5624;//自定义长度
	#region Property
	//是否成功
	public CSErrCode Ret;
	//请求方ID
	public long FromUid;
	//展示数据
	public QueryRoleShowInfo ShowInfo;
	//详细数据
	public QueryRoleDetailInfo DetailInfo;
	//系统数据
	public DBSysData SysData;

	#endregion
	#region Serialize
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSPlayerQueryOtherRoleInfoRes";
	}
	public int CalculateSize()
	{
		int val = 0;

		if ((int)Ret != 0)
		{
			val += 1 + WireFormat.ComputeEnumSize((int)Ret);
		}
		if (FromUid != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(FromUid);
		}
		// Each nested block costs a tag byte, a length varint and the body. A 200-byte ShowInfo
		// body needs a 2-byte length varint, so it adds 203.
		if (ShowInfo.CalculateSize() != 0)
		{
			int __val__ = ShowInfo.CalculateSize();
			val += 1 + __val__ + WireFormat.ComputeLengthSize(__val__);
		}
		if (DetailInfo.CalculateSize() != 0)
		{
			int __val__ = DetailInfo.CalculateSize();
			val += 1 + __val__ + WireFormat.ComputeLengthSize(__val__);
		}
		if (SysData.CalculateSize() != 0)
		{
			int __val__ = SysData.CalculateSize();
			val += 1 + __val__ + WireFormat.ComputeLengthSize(__val__);
		}
		return val;
	}

	public void Clear()
	{
		if ((int)Ret != 0)
		{
			Ret = CSErrCode.None;
		}
		if (FromUid != 0L)
		{
			FromUid = 0L;
		}
		// Nested blocks are reset in place through their own Clear, without any check first.
		ShowInfo.Clear();
		DetailInfo.Clear();
		SysData.Clear();
	}
	public void CopyFrom(ref CSPlayerQueryOtherRoleInfoRes other)
	{
		Ret = other.Ret;
		FromUid = other.FromUid;
		// Each nested block copies itself through its own CopyFrom by ref, which avoids a
		// temporary copy of these large structs.
		ShowInfo.CopyFrom(ref other.ShowInfo);
		DetailInfo.CopyFrom(ref other.DetailInfo);
		SysData.CopyFrom(ref other.SysData);
	}

	public void WriteTo(CodedOutputStream output)
	{
		if ((int)Ret != 0)
		{
			output.WriteTag(8);
			output.WriteEnum((int)Ret);
		}
		if (FromUid != 0L)
		{
			output.WriteTag(16);
			output.WriteInt64(FromUid);
		}
		if (ShowInfo.CalculateSize() != 0)
		{
			// Tags 26, 34 and 42 are fields 3, 4 and 5, all with wire type 2.
			output.WriteTag(26);
			int __val__ = ShowInfo.CalculateSize();
			output.WriteLength(__val__);
			ShowInfo.WriteTo(output);
		}
		// DetailInfo encodes to zero bytes when its hero list is empty, and in that case this
		// branch is skipped.
		if (DetailInfo.CalculateSize() != 0)
		{
			output.WriteTag(34);
			int __val__ = DetailInfo.CalculateSize();
			output.WriteLength(__val__);
			DetailInfo.WriteTo(output);
		}
		if (SysData.CalculateSize() != 0)
		{
			output.WriteTag(42);
			int __val__ = SysData.CalculateSize();
			output.WriteLength(__val__);
			SysData.WriteTo(output);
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
				case 8:
				{//Ret
					// The cast stores any number read, even one that matches no named CSErrCode
					// member.
					Ret = (CSErrCode)input.ReadEnum();
					break;
				}				
				case 16:
				{//FromUid
					FromUid = input.ReadInt64();
					break;
				}				
				case 26:
				{//ShowInfo
					int length = input.ReadLength();
					// Bounds the ShowInfo parse to its declared length. The checks below throw
					// TruncatedMessage if the parse stops short, and PopLimit restores the outer
					// bound for the remaining fields.
					int oldLimit = input.PushLimit(length);
					ShowInfo.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if(!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}				
				case 34:
				{//DetailInfo
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					DetailInfo.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if(!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}				
				case 42:
				{//SysData
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					SysData.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if(!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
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
		builder.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
		builder.WriteLine("FromUid : " + FromUid.ToString() + ",");
		builder.WriteLine("ShowInfo : " + ShowInfo.ToString());
		builder.WriteLine("DetailInfo : " + DetailInfo.ToString());
		builder.WriteLine("SysData : " + SysData.ToString());
		builder.Outdent();
		return builder.ToString();
	}

	public static StructMessageParser<CSPlayerQueryOtherRoleInfoRes> Parser = new StructMessageParser<CSPlayerQueryOtherRoleInfoRes>();

	#endregion	
}
#endregion
}
