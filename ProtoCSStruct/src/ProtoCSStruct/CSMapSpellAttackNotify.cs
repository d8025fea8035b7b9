/*
 * Carries a spell attack request made of six scalar fields and a nested DBPosition, and encodes or
 * decodes it in protobuf wire format. Scalars are written only when nonzero. Targetpos is written
 * as a length-delimited submessage only when its own encoded size is nonzero. The length prefix
 * comes from Targetpos.CalculateSize, so that method and Targetpos.WriteTo must produce the same
 * byte count. ReadFrom merges into the current contents instead of clearing them.
 */
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
#region Struct CSMapSpellAttackNotify
//媒介端申请技能，发送至地图服
public struct CSMapSpellAttackNotify : IStructMessage<CSMapSpellAttackNotify>
{
	public const int SizeOf = 56;//自定义长度
	#region Property
	//序列号
	public int Seq;
	//人物ID
	public long CasterId;
	//技能ID
	public int SpellId;
	//朝向
	public int Dir;
	//目标类型
	public int TargetType;
	//目标ID
	public long TargetId;
	//目标位置
	public DBPosition Targetpos;

	#endregion
	#region Serialize
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSMapSpellAttackNotify";
	}
	public int CalculateSize()
	{
		int val = 0;

		if (Seq != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(Seq);
		}
		if (CasterId != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(CasterId);
		}
		if (SpellId != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(SpellId);
		}
		if (Dir != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(Dir);
		}
		if (TargetType != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(TargetType);
		}
		if (TargetId != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(TargetId);
		}
		// A DBPosition whose fields all encode to nothing is left out entirely, so the receiver
		// sees it at its default. The cost is a tag byte, a length varint and the body: a 5-byte
		// body adds 1 + 1 + 5 = 7.
		if (Targetpos.CalculateSize() != 0)
		{
			int __val__ = Targetpos.CalculateSize();
			val += 1 + __val__ + WireFormat.ComputeLengthSize(__val__);
		}
		return val;
	}

	public void Clear()
	{
		if (Seq != 0)
		{
			Seq = 0;
		}
		if (CasterId != 0L)
		{
			CasterId = 0L;
		}
		if (SpellId != 0)
		{
			SpellId = 0;
		}
		if (Dir != 0)
		{
			Dir = 0;
		}
		if (TargetType != 0)
		{
			TargetType = 0;
		}
		if (TargetId != 0L)
		{
			TargetId = 0L;
		}
		// The nested struct is reset through its own Clear, without any check first.
		Targetpos.Clear();
	}
	public void CopyFrom(ref CSMapSpellAttackNotify other)
	{
		Seq = other.Seq;
		CasterId = other.CasterId;
		SpellId = other.SpellId;
		Dir = other.Dir;
		TargetType = other.TargetType;
		TargetId = other.TargetId;
		// Passing by ref lets DBPosition copy itself field by field without first copying the
		// whole struct.
		Targetpos.CopyFrom(ref other.Targetpos);
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (Seq != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(Seq);
		}
		if (CasterId != 0L)
		{
			output.WriteTag(16);
			output.WriteInt64(CasterId);
		}
		if (SpellId != 0)
		{
			output.WriteTag(24);
			output.WriteInt32(SpellId);
		}
		if (Dir != 0)
		{
			output.WriteTag(32);
			output.WriteInt32(Dir);
		}
		if (TargetType != 0)
		{
			output.WriteTag(40);
			output.WriteInt32(TargetType);
		}
		if (TargetId != 0L)
		{
			output.WriteTag(48);
			output.WriteInt64(TargetId);
		}
		if (Targetpos.CalculateSize() != 0)
		{
			// 58 is field 7 with wire type 2 (length-delimited), and the length has to come before
			// the body.
			output.WriteTag(58);
			int __val__ = Targetpos.CalculateSize();
			output.WriteLength(__val__);
			Targetpos.WriteTo(output);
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
				{//Seq
					Seq = input.ReadInt32();
					break;
				}				
				case 16:
				{//CasterId
					CasterId = input.ReadInt64();
					break;
				}				
				case 24:
				{//SpellId
					SpellId = input.ReadInt32();
					break;
				}				
				case 32:
				{//Dir
					Dir = input.ReadInt32();
					break;
				}				
				case 40:
				{//TargetType
					TargetType = input.ReadInt32();
					break;
				}				
				case 48:
				{//TargetId
					TargetId = input.ReadInt64();
					break;
				}				
				case 58:
				{//Targetpos
					int length = input.ReadLength();
					// PushLimit bounds the nested ReadFrom to exactly length bytes, so its ReadTag
					// loop stops at the end of the submessage instead of consuming outer fields.
					int oldLimit = input.PushLimit(length);
					Targetpos.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// If the nested parse stops short of the limit, the bytes did not form a
					// complete submessage and parsing fails with TruncatedMessage.
					if(!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					// Restores the outer limit; it has to run after the nested read, or reading of
					// the remaining outer fields would stop at the nested bound.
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
		builder.WriteLine("Seq : " + Seq.ToString() + ",");
		builder.WriteLine("CasterId : " + CasterId.ToString() + ",");
		builder.WriteLine("SpellId : " + SpellId.ToString() + ",");
		builder.WriteLine("Dir : " + Dir.ToString() + ",");
		builder.WriteLine("TargetType : " + TargetType.ToString() + ",");
		builder.WriteLine("TargetId : " + TargetId.ToString() + ",");
		builder.WriteLine("Targetpos : " + Targetpos.ToString());
		builder.Outdent();
		return builder.ToString();
	}

	public static StructMessageParser<CSMapSpellAttackNotify> Parser = new StructMessageParser<CSMapSpellAttackNotify>();

	#endregion	
}
#endregion
}
