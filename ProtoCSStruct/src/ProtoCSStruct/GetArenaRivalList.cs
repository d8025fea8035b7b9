/*
 * Defines the request and response messages for fetching an arena rival list, as mutable structs
 * with protocol buffer wire encoding. The request holds only scalars and an enum, so its size,
 * write and read paths stay flat. The response adds one nested message, written with a length
 * prefix, and a repeated container that encodes itself from tag 42. In both structs, CalculateSize
 * and WriteTo apply the same skip-if-default tests, and ReadFrom loops over tags and skips unknown
 * ones.
 */
namespace ProtoCSStruct
{
/// <summary>
/// Eight fields, numbered 1 to 8 in declaration order and all varint-encoded, so each tag is the
/// field number times 8: Uid is 8 and WinningStreak is 64.
/// </summary>
public struct SSArenaGetRivalListReq : IStructMessage<SSArenaGetRivalListReq>, IStructMessage
{
	public const int SizeOf = 48;
	public long Uid;
	public long RankIndex;
	public int RealmId;
	public int ArenaGroupId;
	public ArenaType ArenaType;
	public long MaxTopPower;
	public int Integral;
	public int WinningStreak;
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "SSArenaGetRivalListReq";
	}
	/// <summary>
	/// Each set field costs one tag byte plus its varint. For example, Uid = 1 and Integral = 150
	/// give 2 + 3 = 5 bytes, because 150 needs 8 bits and so takes two varint bytes.
	/// </summary>
	public int CalculateSize()
	{
		int result = 0;
		if(Uid != 0L) 
		{
			result += 1 + WireFormat.ComputeInt64Size(Uid);
		}
		if(RankIndex != 0L) 
		{
			result += 1 + WireFormat.ComputeInt64Size(RankIndex);
		}
		if(RealmId != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(RealmId);
		}
		if(ArenaGroupId != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
		}
		if(ArenaType != ArenaType.None) 
		{
			result += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
		}
		if(MaxTopPower != 0L) 
		{
			result += 1 + WireFormat.ComputeInt64Size(MaxTopPower);
		}
		if(Integral != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(Integral);
		}
		if(WinningStreak != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(WinningStreak);
		}
		return result;
	}
	/// <summary>
	/// Zeroes every field and sets ArenaType to None, which leaves CalculateSize returning 0 and
	/// WriteTo writing nothing.
	/// </summary>
	public void Clear()
	{
		if(Uid != 0L) 
		{
			Uid = 0L;
		}
		if(RankIndex != 0L) 
		{
			RankIndex = 0L;
		}
		if(RealmId != 0) 
		{
			RealmId = 0;
		}
		if(ArenaGroupId != 0) 
		{
			ArenaGroupId = 0;
		}
		if(ArenaType != ArenaType.None) 
		{
			ArenaType = ProtoCSStruct.ArenaType.None;
		}
		if(MaxTopPower != 0L) 
		{
			MaxTopPower = 0L;
		}
		if(Integral != 0) 
		{
			Integral = 0;
		}
		if(WinningStreak != 0) 
		{
			WinningStreak = 0;
		}
	}
	/// <summary>
	/// Plain assignment copies the whole message, because every member is a scalar or an enum.
	/// </summary>
	public void CopyFrom(ref SSArenaGetRivalListReq other)
	{
		Uid = other.Uid;
		RankIndex = other.RankIndex;
		RealmId = other.RealmId;
		ArenaGroupId = other.ArenaGroupId;
		ArenaType = other.ArenaType;
		MaxTopPower = other.MaxTopPower;
		Integral = other.Integral;
		WinningStreak = other.WinningStreak;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if(Uid != 0L) 
		{
			output.WriteTag(8);
			output.WriteInt64(Uid);
		}
		if(RankIndex != 0L) 
		{
			output.WriteTag(16);
			output.WriteInt64(RankIndex);
		}
		if(RealmId != 0) 
		{
			output.WriteTag(24);
			output.WriteInt32(RealmId);
		}
		if(ArenaGroupId != 0) 
		{
			output.WriteTag(32);
			output.WriteInt32(ArenaGroupId);
		}
		if(ArenaType != ArenaType.None) 
		{
			output.WriteTag(40);
			output.WriteEnum((int)ArenaType);
		}
		if(MaxTopPower != 0L) 
		{
			output.WriteTag(48);
			output.WriteInt64(MaxTopPower);
		}
		if(Integral != 0) 
		{
			output.WriteTag(56);
			output.WriteInt32(Integral);
		}
		if(WinningStreak != 0) 
		{
			output.WriteTag(64);
			output.WriteInt32(WinningStreak);
		}
	}
	public static StructMessageParser<SSArenaGetRivalListReq> Parser = new StructMessageParser<SSArenaGetRivalListReq>();
	/// <summary>
	/// Fields missing from the input keep their previous values, so a reused instance should be
	/// cleared first. A repeated tag leaves the last value read.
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
			case 8:
			{
				Uid = input.ReadInt64();
				break;
			}
			case 16:
			{
				RankIndex = input.ReadInt64();
				break;
			}
			case 24:
			{
				RealmId = input.ReadInt32();
				break;
			}
			case 32:
			{
				ArenaGroupId = input.ReadInt32();
				break;
			}
			case 40:
			{
				// The cast keeps values that ArenaType does not define.
				ArenaType = (ArenaType)input.ReadEnum();
				break;
			}
			case 48:
			{
				MaxTopPower = input.ReadInt64();
				break;
			}
			case 56:
			{
				Integral = input.ReadInt32();
				break;
			}
			case 64:
			{
				WinningStreak = input.ReadInt32();
				break;
			} 
		}
		}
	}

	/// <summary>
	/// Prints one "Name : value" line per field, zeros included, and closes the last field's line
	/// with a brace.
	/// </summary>
	public override string ToString()
	{
		MessageFormat _buffer = new MessageFormat();
		_buffer.WriteLine("{");
		_buffer.Indent();
		_buffer.WriteLine("Uid : " + Uid.ToString() + ",");
		_buffer.WriteLine("RankIndex : " + RankIndex.ToString() + ",");
		_buffer.WriteLine("RealmId : " + RealmId.ToString() + ",");
		_buffer.WriteLine("ArenaGroupId : " + ArenaGroupId.ToString() + ",");
		_buffer.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + "),");
		_buffer.WriteLine("MaxTopPower : " + MaxTopPower.ToString() + ",");
		_buffer.WriteLine("Integral : " + Integral.ToString() + ",");
		_buffer.WriteLine("WinningStreak : " + WinningStreak.ToString() + " }");
		_buffer.Outdent();
		return _buffer.ToString();
	}
}
/// <summary>
/// Six fields. RivalData is the only repeated member and Groups the only nested message; both are
/// written only when non-empty.
/// </summary>
public struct SSArenaGetRivalListRes : IStructMessage<SSArenaGetRivalListRes>, IStructMessage
{
	public const int SizeOf = 372744;
	public int Ret;
	public long Uid;
	public long RankIndex;
	public SimpleArenaGroupOne Groups;
	public RepeatedDBArenaDefenceData_20 RivalData;
	public ArenaType ArenaType;
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "SSArenaGetRivalListRes";
	}
	public int CalculateSize()
	{
		int result = 0;
		if(Ret != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		if(Uid != 0L) 
		{
			result += 1 + WireFormat.ComputeInt64Size(Uid);
		}
		if(RankIndex != 0L) 
		{
			result += 1 + WireFormat.ComputeInt64Size(RankIndex);
		}
		// Groups is left out when its encoded size is zero. Otherwise it costs tag 34 (field 4,
		// length-delimited), a length varint and the payload.
		if(Groups.CalculateSize() != 0) 
		{
			int __size = Groups.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		// RivalData computes its own size, tags included, from tag 42 (field 5, length-delimited).
		// The count test skips the call when the container is empty.
		if(RivalData.GetCount() != 0) 
		{
			result += RivalData.CalculateSize(42);
		}
		if(ArenaType != ArenaType.None) 
		{
			result += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
		}
		return result;
	}
	public void Clear()
	{
		if(Ret != 0) 
		{
			Ret = 0;
		}
		if(Uid != 0L) 
		{
			Uid = 0L;
		}
		if(RankIndex != 0L) 
		{
			RankIndex = 0L;
		}
		// Groups and RivalData reset through their own Clear, while the scalars and the enum
		// return to zero and None.
		Groups.Clear();
		RivalData.Clear();
		if(ArenaType != ArenaType.None) 
		{
			ArenaType = ProtoCSStruct.ArenaType.None;
		}
	}
	public void CopyFrom(ref SSArenaGetRivalListRes other)
	{
		Ret = other.Ret;
		Uid = other.Uid;
		RankIndex = other.RankIndex;
		// Nested and repeated members are passed by ref, so they copy into this instance's
		// existing storage.
		Groups.CopyFrom(ref other.Groups);
		RivalData.CopyFrom(ref other.RivalData);
		ArenaType = other.ArenaType;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if(Ret != 0) 
		{
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if(Uid != 0L) 
		{
			output.WriteTag(16);
			output.WriteInt64(Uid);
		}
		if(RankIndex != 0L) 
		{
			output.WriteTag(24);
			output.WriteInt64(RankIndex);
		}
		if(Groups.CalculateSize() != 0) 
		{
			// The length written here must equal the bytes Groups.WriteTo then emits, because the
			// reader uses it to bound the nested read.
			output.WriteTag(34);
			int __size = Groups.CalculateSize();
			output.WriteLength(__size);
			Groups.WriteTo(output);
		}
		if(RivalData.GetCount() != 0) 
		{
			RivalData.WriteTo(output, 42);
		}
		if(ArenaType != ArenaType.None) 
		{
			output.WriteTag(48);
			output.WriteEnum((int)ArenaType);
		}
	}
	public static StructMessageParser<SSArenaGetRivalListRes> Parser = new StructMessageParser<SSArenaGetRivalListRes>();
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
			case 8:
			{
				Ret = input.ReadInt32();
				break;
			}
			case 16:
			{
				Uid = input.ReadInt64();
				break;
			}
			case 24:
			{
				RankIndex = input.ReadInt64();
				break;
			}
			case 34:
			{
				// Bounds the read of Groups by its length prefix and throws TruncatedMessage if
				// the input ends before that many bytes are consumed. PopLimit then restores the
				// outer bound before the next tag.
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				Groups.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				input.PopLimit(oldLimit);
				break;
			}
			case 42:
			{
				// The tag must be the same 42 that CalculateSize and WriteTo use. Bytes written
				// under any other tag fall to the default branch and are skipped.
				RivalData.ReadFrom(input, 42);
				break;
			}
			case 48:
			{
				ArenaType = (ArenaType)input.ReadEnum();
				break;
			} 
		}
		}
	}

	/// <summary>
	/// The ArenaType line shows both the name and the number, and ends the dump with a brace.
	/// </summary>
	public override string ToString()
	{
		MessageFormat _buffer = new MessageFormat();
		_buffer.WriteLine("{");
		_buffer.Indent();
		_buffer.WriteLine("Ret : " + Ret.ToString() + ",");
		_buffer.WriteLine("Uid : " + Uid.ToString() + ",");
		_buffer.WriteLine("RankIndex : " + RankIndex.ToString() + ",");
		_buffer.WriteLine("Groups : " + Groups.ToString());
		_buffer.WriteLine("RivalData : " + RivalData.ToString() + ",");
		_buffer.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + ") }");
		_buffer.Outdent();
		return _buffer.ToString();
	}
}
}
