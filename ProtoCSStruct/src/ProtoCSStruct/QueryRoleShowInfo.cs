/*
 * Holds a role's public profile, a nested lineup included, and maps it to protobuf. Three name
 * fields use FixedStructString32 and are written only when nonempty. LineupInfo is a nested
 * FightLineup, written length-delimited only when it encodes to some bytes. Field numbers run 1 to
 * 6 and 8 to 12, so tag 56 (field 7) is never written and would be skipped on read.
 * CSPlayerQueryOtherRoleInfoRes writes this CalculateSize result as the length prefix before
 * calling WriteTo, so the two must match exactly.
 */
using System;
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
#region Struct QueryRoleShowInfo
public struct QueryRoleShowInfo : IStructMessage<QueryRoleShowInfo>
{
	public const int SizeOf = 424;//自定义长度
	#region Property
	//查询角色UID
	public long Uid;
	//头像地址
	public FixedStructString32 Icon;
	//昵称
	public FixedStructString32 Nick;
	//等级
	public int Level;
	//性别
	public int Gender;
	//战力
	public long FightPower;
	//SS队战力
	public long TotalPower;
	//公会ID
	public long UnionId;
	//公会
	public FixedStructString32 UnionName;
	//头像框 
	public int IconFrameId;
	//阵容数据
	public FightLineup LineupInfo;

	#endregion
	#region Serialize
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "QueryRoleShowInfo";
	}
	public int CalculateSize()
	{
		int val = 0;

		if (Uid != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(Uid);
		}
		// String fields are gated on Length, not on CalculateSize, and then add a tag byte, a
		// length varint and the string's own size.
		if (Icon.Length != 0)
		{
			int __val__ = Icon.CalculateSize();
			val += 1 + __val__ + WireFormat.ComputeLengthSize(__val__);
		}
		if (Nick.Length != 0)
		{
			int __val__ = Nick.CalculateSize();
			val += 1 + __val__ + WireFormat.ComputeLengthSize(__val__);
		}
		if (Level != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(Level);
		}
		if (Gender != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(Gender);
		}
		// Power values are 64-bit varints: FightPower 1000000 takes 3 bytes, so it adds 4.
		if (FightPower != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(FightPower);
		}
		if (TotalPower != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(TotalPower);
		}
		if (UnionId != 0L)
		{
			val += 1 + WireFormat.ComputeInt64Size(UnionId);
		}
		if (UnionName.Length != 0)
		{
			int __val__ = UnionName.CalculateSize();
			val += 1 + __val__ + WireFormat.ComputeLengthSize(__val__);
		}
		if (IconFrameId != 0)
		{
			val += 1 + WireFormat.ComputeInt32Size(IconFrameId);
		}
		// A lineup that encodes to nothing is left out entirely.
		if (LineupInfo.CalculateSize() != 0)
		{
			int __val__ = LineupInfo.CalculateSize();
			val += 1 + __val__ + WireFormat.ComputeLengthSize(__val__);
		}
		return val;
	}

	public void Clear()
	{
		if (Uid != 0L)
		{
			Uid = 0L;
		}
		// String fields reset through their own Clear, which is called with no check first.
		Icon.Clear();
		Nick.Clear();
		if (Level != 0)
		{
			Level = 0;
		}
		if (Gender != 0)
		{
			Gender = 0;
		}
		if (FightPower != 0L)
		{
			FightPower = 0L;
		}
		if (TotalPower != 0L)
		{
			TotalPower = 0L;
		}
		if (UnionId != 0L)
		{
			UnionId = 0L;
		}
		UnionName.Clear();
		if (IconFrameId != 0)
		{
			IconFrameId = 0;
		}
		LineupInfo.Clear();
	}
	public void CopyFrom(ref QueryRoleShowInfo other)
	{
		Uid = other.Uid;
		Icon.CopyFrom(ref other.Icon);
		Nick.CopyFrom(ref other.Nick);
		Level = other.Level;
		Gender = other.Gender;
		FightPower = other.FightPower;
		TotalPower = other.TotalPower;
		UnionId = other.UnionId;
		UnionName.CopyFrom(ref other.UnionName);
		IconFrameId = other.IconFrameId;
		LineupInfo.CopyFrom(ref other.LineupInfo);
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (Uid != 0L)
		{
			output.WriteTag(8);
			output.WriteInt64(Uid);
		}
		if (Icon.Length != 0)
		{
			// Tag 18 is field 2 with wire type 2; Icon.WriteTo writes everything that follows the
			// tag.
			output.WriteTag(18);
			Icon.WriteTo(output);
		}
		if (Nick.Length != 0)
		{
			output.WriteTag(26);
			Nick.WriteTo(output);
		}
		if (Level != 0)
		{
			output.WriteTag(32);
			output.WriteInt32(Level);
		}
		if (Gender != 0)
		{
			output.WriteTag(40);
			output.WriteInt32(Gender);
		}
		if (FightPower != 0L)
		{
			output.WriteTag(48);
			output.WriteInt64(FightPower);
		}
		if (TotalPower != 0L)
		{
			// 64 is field 8; this message does not use field number 7.
			output.WriteTag(64);
			output.WriteInt64(TotalPower);
		}
		if (UnionId != 0L)
		{
			output.WriteTag(72);
			output.WriteInt64(UnionId);
		}
		if (UnionName.Length != 0)
		{
			// 82 is field 10 with wire type 2.
			output.WriteTag(82);
			UnionName.WriteTo(output);
		}
		if (IconFrameId != 0)
		{
			output.WriteTag(88);
			output.WriteInt32(IconFrameId);
		}
		if (LineupInfo.CalculateSize() != 0)
		{
			// 98 is field 12 with wire type 2; the length written first has to equal what
			// LineupInfo.WriteTo emits.
			output.WriteTag(98);
			int __val__ = LineupInfo.CalculateSize();
			output.WriteLength(__val__);
			LineupInfo.WriteTo(output);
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
				{//Uid
					Uid = input.ReadInt64();
					break;
				}				
				case 18:
				{//Icon
					// String parse errors are rethrown with the field name, so a failure points at
					// Icon, Nick or UnionName.
					try{
						Icon.ReadFrom(input);
					}
					catch(System.Exception _ex_)
					{
						throw new InvalidProtocolBufferException("proto message string field [QueryRoleShowInfo.Icon] parse error, " + _ex_.Message);
					}
					break;
				}				
				case 26:
				{//Nick
					try{
						Nick.ReadFrom(input);
					}
					catch(System.Exception _ex_)
					{
						throw new InvalidProtocolBufferException("proto message string field [QueryRoleShowInfo.Nick] parse error, " + _ex_.Message);
					}
					break;
				}				
				case 32:
				{//Level
					Level = input.ReadInt32();
					break;
				}				
				case 40:
				{//Gender
					Gender = input.ReadInt32();
					break;
				}				
				case 48:
				{//FightPower
					FightPower = input.ReadInt64();
					break;
				}				
				case 64:
				{//TotalPower
					TotalPower = input.ReadInt64();
					break;
				}				
				case 72:
				{//UnionId
					UnionId = input.ReadInt64();
					break;
				}				
				case 82:
				{//UnionName
					try{
						UnionName.ReadFrom(input);
					}
					catch(System.Exception _ex_)
					{
						throw new InvalidProtocolBufferException("proto message string field [QueryRoleShowInfo.UnionName] parse error, " + _ex_.Message);
					}
					break;
				}				
				case 88:
				{//IconFrameId
					IconFrameId = input.ReadInt32();
					break;
				}				
				case 98:
				{//LineupInfo
					// Same bounded nested read as the other submessages: set the limit, parse,
					// require that the limit was reached, then restore the outer limit.
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					LineupInfo.ReadFrom(input);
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
		builder.WriteLine("Uid : " + Uid.ToString() + ",");
		// String fields print inside double quotes.
		builder.WriteLine("Icon : \"" + Icon.ToString() + "\",");
		builder.WriteLine("Nick : \"" + Nick.ToString() + "\",");
		builder.WriteLine("Level : " + Level.ToString() + ",");
		builder.WriteLine("Gender : " + Gender.ToString() + ",");
		builder.WriteLine("FightPower : " + FightPower.ToString() + ",");
		builder.WriteLine("TotalPower : " + TotalPower.ToString() + ",");
		builder.WriteLine("UnionId : " + UnionId.ToString() + ",");
		builder.WriteLine("UnionName : \"" + UnionName.ToString() + "\",");
		builder.WriteLine("IconFrameId : " + IconFrameId.ToString() + ",");
		builder.WriteLine("LineupInfo : " + LineupInfo.ToString());
		builder.Outdent();
		return builder.ToString();
	}

	public static StructMessageParser<QueryRoleShowInfo> Parser = new StructMessageParser<QueryRoleShowInfo>();

	#endregion	
}
#endregion
}
