/*
 * Defines a request and a response message as mutable structs that encode to and decode from the
 * protocol buffer wire format. In each struct, CalculateSize adds up the bytes that WriteTo will
 * emit, and WriteTo writes only fields that differ from their defaults. ReadFrom reads tags and
 * dispatches on each one until the input or the current limit ends. A nested message is written as
 * a tag, then a length prefix taken from its own CalculateSize, then its payload, so the size path
 * and the write path must apply the same skip tests. Clear resets every member, and CopyFrom
 * copies member by member, handing nested and repeated members to their own CopyFrom.
 */
namespace ProtoCSStruct
{
/// <summary>
/// Field numbers run from 1 to 13 in declaration order. Each wire tag is the field number times 8
/// plus the wire type. For example, ArenaType is field 7 with varint type 0, giving 56, and
/// AttackData is field 4 with length-delimited type 2, giving 34.
/// </summary>
public struct SSArenaChallengeResultReq : IStructMessage<SSArenaChallengeResultReq>, IStructMessage
{
	/// <summary>
	/// A literal returned by StructSizeof; nothing in this struct computes it from the fields.
	/// </summary>
	public const int SizeOf = 42152;
	public int RealmId;
	public int ArenaGroupId;
	public int Result;
	public DBArenaDefenceData AttackData;
	public DBArenaDefenceData DefenceData;
	public RepeatedUlong_4 BattleIds;
	public ArenaType ArenaType;
	public RepeatedArenaSimpleLineupInfo_4 AttackLineups;
	public RepeatedInt_4 BattleResults;
	public int BattleCount;
	public BattleBriefStatistics BriefStats;
	public BattleBriefStatistics BriefStats2;
	public BattleBriefStatistics BriefStats3;
	public int StructSizeof()
	{
		return SizeOf;
	}
	/// <summary>
	/// Returns a literal, so renaming the struct does not change the reported name.
	/// </summary>
	public string GetName()
	{
		return "SSArenaChallengeResultReq";
	}
	/// <summary>
	/// Sums the encoded size of each non-default field. Every tag used here is below 128, so it
	/// fits in one varint byte, which is the leading 1 in each term. Example: RealmId = 300 needs a
	/// two-byte varint, adding 3 in total. A negative int32 is sign-extended on the wire and costs
	/// 10 bytes plus the tag.
	/// </summary>
	public int CalculateSize()
	{
		int result = 0;
		if(RealmId != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(RealmId);
		}
		if(ArenaGroupId != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
		}
		if(Result != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(Result);
		}
		// A nested message whose own size is zero is left out entirely, tag included. Otherwise it
		// costs the tag, a length varint and the payload. For example, a 200-byte payload needs a
		// two-byte length, so it adds 203.
		if(AttackData.CalculateSize() != 0) 
		{
			int __size = AttackData.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		if(DefenceData.CalculateSize() != 0) 
		{
			int __size = DefenceData.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		// Repeated containers compute their own bytes, tags included, from the tag they are given.
		// Tag 50 is field 6 with wire type 2, and WriteTo and ReadFrom must pass the same value.
		if(BattleIds.GetCount() != 0) 
		{
			result += BattleIds.CalculateSize(50);
		}
		// None is the default and is never encoded. A reader that sees no field 7 therefore leaves
		// ArenaType at whatever value it already held.
		if(ArenaType != ArenaType.None) 
		{
			result += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
		}
		if(AttackLineups.GetCount() != 0) 
		{
			result += AttackLineups.CalculateSize(66);
		}
		if(BattleResults.GetCount() != 0) 
		{
			result += BattleResults.CalculateSize(74);
		}
		if(BattleCount != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(BattleCount);
		}
		if(BriefStats.CalculateSize() != 0) 
		{
			int __size = BriefStats.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		if(BriefStats2.CalculateSize() != 0) 
		{
			int __size = BriefStats2.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		if(BriefStats3.CalculateSize() != 0) 
		{
			int __size = BriefStats3.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		return result;
	}
	/// <summary>
	/// Puts every member back into the state CalculateSize treats as absent: scalars become zero,
	/// the enum becomes None, and nested and repeated members run their own Clear. ReadFrom does
	/// not call this, so a reused instance must be cleared before reading or it keeps stale fields.
	/// </summary>
	public void Clear()
	{
		if(RealmId != 0) 
		{
			RealmId = 0;
		}
		if(ArenaGroupId != 0) 
		{
			ArenaGroupId = 0;
		}
		if(Result != 0) 
		{
			Result = 0;
		}
		AttackData.Clear();
		DefenceData.Clear();
		BattleIds.Clear();
		if(ArenaType != ArenaType.None) 
		{
			ArenaType = ProtoCSStruct.ArenaType.None;
		}
		AttackLineups.Clear();
		BattleResults.Clear();
		if(BattleCount != 0) 
		{
			BattleCount = 0;
		}
		BriefStats.Clear();
		BriefStats2.Clear();
		BriefStats3.Clear();
	}
	/// <summary>
	/// Scalars are assigned directly. Nested and repeated members are passed by ref to their own
	/// CopyFrom, which fills this instance's existing members instead of assigning new struct
	/// values.
	/// </summary>
	public void CopyFrom(ref SSArenaChallengeResultReq other)
	{
		RealmId = other.RealmId;
		ArenaGroupId = other.ArenaGroupId;
		Result = other.Result;
		AttackData.CopyFrom(ref other.AttackData);
		DefenceData.CopyFrom(ref other.DefenceData);
		BattleIds.CopyFrom(ref other.BattleIds);
		ArenaType = other.ArenaType;
		AttackLineups.CopyFrom(ref other.AttackLineups);
		BattleResults.CopyFrom(ref other.BattleResults);
		BattleCount = other.BattleCount;
		BriefStats.CopyFrom(ref other.BriefStats);
		BriefStats2.CopyFrom(ref other.BriefStats2);
		BriefStats3.CopyFrom(ref other.BriefStats3);
	}
	/// <summary>
	/// Emits fields in ascending field-number order under the same tests as CalculateSize. If the
	/// two ever disagree, the length prefix an enclosing message writes for this one will not match
	/// the bytes that follow it.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if(RealmId != 0) 
		{
			output.WriteTag(8);
			output.WriteInt32(RealmId);
		}
		if(ArenaGroupId != 0) 
		{
			output.WriteTag(16);
			output.WriteInt32(ArenaGroupId);
		}
		if(Result != 0) 
		{
			output.WriteTag(24);
			output.WriteInt32(Result);
		}
		// Tag 34, then the length, then the payload. The length must be computed before the
		// payload is written, because it comes first on the wire.
		if(AttackData.CalculateSize() != 0) 
		{
			output.WriteTag(34);
			int __size = AttackData.CalculateSize();
			output.WriteLength(__size);
			AttackData.WriteTo(output);
		}
		if(DefenceData.CalculateSize() != 0) 
		{
			output.WriteTag(42);
			int __size = DefenceData.CalculateSize();
			output.WriteLength(__size);
			DefenceData.WriteTo(output);
		}
		if(BattleIds.GetCount() != 0) 
		{
			// The container writes its own tags and lengths from tag 50.
			BattleIds.WriteTo(output, 50);
		}
		if(ArenaType != ArenaType.None) 
		{
			output.WriteTag(56);
			output.WriteEnum((int)ArenaType);
		}
		if(AttackLineups.GetCount() != 0) 
		{
			AttackLineups.WriteTo(output, 66);
		}
		if(BattleResults.GetCount() != 0) 
		{
			BattleResults.WriteTo(output, 74);
		}
		if(BattleCount != 0) 
		{
			output.WriteTag(80);
			output.WriteInt32(BattleCount);
		}
		if(BriefStats.CalculateSize() != 0) 
		{
			output.WriteTag(90);
			int __size = BriefStats.CalculateSize();
			output.WriteLength(__size);
			BriefStats.WriteTo(output);
		}
		if(BriefStats2.CalculateSize() != 0) 
		{
			output.WriteTag(98);
			int __size = BriefStats2.CalculateSize();
			output.WriteLength(__size);
			BriefStats2.WriteTo(output);
		}
		if(BriefStats3.CalculateSize() != 0) 
		{
			output.WriteTag(106);
			int __size = BriefStats3.CalculateSize();
			output.WriteLength(__size);
			BriefStats3.WriteTo(output);
		}
	}
	/// <summary>
	/// A shared parser instance for this struct type, created once when the type is initialised.
	/// </summary>
	public static StructMessageParser<SSArenaChallengeResultReq> Parser = new StructMessageParser<SSArenaChallengeResultReq>();
	/// <summary>
	/// Reads tags until ReadTag returns 0, which happens at the end of the input or at the current
	/// pushed limit. Fields are assigned as they arrive, so a tag that appears twice keeps the last
	/// value, and fields missing from the input keep their previous values.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
		switch(tag)
		{
			// The switch matches on the whole tag. An unknown field, or a known field number
			// arriving with another wire type, is therefore skipped rather than rejected.
			default:
				input.SkipLastField();
				break;
			case 8:
			{
				RealmId = input.ReadInt32();
				break;
			}
			case 16:
			{
				ArenaGroupId = input.ReadInt32();
				break;
			}
			case 24:
			{
				Result = input.ReadInt32();
				break;
			}
			case 34:
			{
				// The length prefix bounds the nested read. PushLimit makes ReadTag return 0 at
				// the end of those bytes, so the nested ReadFrom stops there. If the limit was not
				// reached, the input ended early and TruncatedMessage is thrown.
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				AttackData.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				// Restores the outer bound, which must happen before the next outer tag is read,
				// or later fields would be cut off at the nested limit.
				input.PopLimit(oldLimit);
				break;
			}
			case 42:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				DefenceData.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				input.PopLimit(oldLimit);
				break;
			}
			case 50:
			{
				BattleIds.ReadFrom(input, 50);
				break;
			}
			case 56:
			{
				// The cast accepts any integer. A value with no matching ArenaType member is
				// stored as it is, and ToString prints it as a number.
				ArenaType = (ArenaType)input.ReadEnum();
				break;
			}
			case 66:
			{
				AttackLineups.ReadFrom(input, 66);
				break;
			}
			case 74:
			{
				BattleResults.ReadFrom(input, 74);
				break;
			}
			case 80:
			{
				BattleCount = input.ReadInt32();
				break;
			}
			case 90:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				BriefStats.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				input.PopLimit(oldLimit);
				break;
			}
			case 98:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				BriefStats2.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				input.PopLimit(oldLimit);
				break;
			}
			case 106:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				BriefStats3.ReadFrom(input);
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

	/// <summary>
	/// Builds an indented, multi-line dump of every field, zeros and defaults included. The enum
	/// line shows both the name and the number; a stored 3 with no matching member prints as 3(3).
	/// </summary>
	public override string ToString()
	{
		MessageFormat _buffer = new MessageFormat();
		_buffer.WriteLine("{");
		_buffer.Indent();
		_buffer.WriteLine("RealmId : " + RealmId.ToString() + ",");
		_buffer.WriteLine("ArenaGroupId : " + ArenaGroupId.ToString() + ",");
		_buffer.WriteLine("Result : " + Result.ToString() + ",");
		_buffer.WriteLine("AttackData : " + AttackData.ToString());
		_buffer.WriteLine("DefenceData : " + DefenceData.ToString());
		_buffer.WriteLine("BattleIds : " + BattleIds.ToString() + ",");
		_buffer.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + "),");
		_buffer.WriteLine("AttackLineups : " + AttackLineups.ToString() + ",");
		_buffer.WriteLine("BattleResults : " + BattleResults.ToString() + ",");
		_buffer.WriteLine("BattleCount : " + BattleCount.ToString() + ",");
		_buffer.WriteLine("BriefStats : " + BriefStats.ToString());
		_buffer.WriteLine("BriefStats2 : " + BriefStats2.ToString());
		_buffer.WriteLine("BriefStats3 : " + BriefStats3.ToString());
		_buffer.Outdent();
		return _buffer.ToString();
	}
}
/// <summary>
/// Thirteen fields, numbered 1 to 5 and 8 to 15; this struct uses no field 6 or 7. Result is
/// therefore tag 64 (field 8, varint), while the request carries Result as field 3, tag 24.
/// </summary>
public struct SSArenaChallengeResultRes : IStructMessage<SSArenaChallengeResultRes>, IStructMessage
{
	public const int SizeOf = 5968;
	public int Ret;
	public long Uid;
	public ArenaRankChange SelfChange;
	public long DefenceUid;
	public ArenaRankChange DefenceChange;
	public int Result;
	public RepeatedUlong_4 BattleIds;
	public ArenaType ArenaType;
	public RecordBaseInfo Record;
	public int BattleCount;
	public BattleBriefStatistics BriefStats;
	public BattleBriefStatistics BriefStats2;
	public BattleBriefStatistics BriefStats3;
	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "SSArenaChallengeResultRes";
	}
	public int CalculateSize()
	{
		int result = 0;
		if(Ret != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		// Uid is an int64 varint. Uid = 1 costs 2 bytes in total, and a negative value costs 10
		// bytes plus the tag.
		if(Uid != 0L) 
		{
			result += 1 + WireFormat.ComputeInt64Size(Uid);
		}
		if(SelfChange.CalculateSize() != 0) 
		{
			int __size = SelfChange.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		if(DefenceUid != 0L) 
		{
			result += 1 + WireFormat.ComputeInt64Size(DefenceUid);
		}
		if(DefenceChange.CalculateSize() != 0) 
		{
			int __size = DefenceChange.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		if(Result != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(Result);
		}
		if(BattleIds.GetCount() != 0) 
		{
			// BattleIds is tag 74 (field 9) in this message but 50 in the request, so bytes for
			// one message cannot be read as the other.
			result += BattleIds.CalculateSize(74);
		}
		if(ArenaType != ArenaType.None) 
		{
			result += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
		}
		if(Record.CalculateSize() != 0) 
		{
			int __size = Record.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		if(BattleCount != 0) 
		{
			result += 1 + WireFormat.ComputeInt32Size(BattleCount);
		}
		if(BriefStats.CalculateSize() != 0) 
		{
			int __size = BriefStats.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		if(BriefStats2.CalculateSize() != 0) 
		{
			int __size = BriefStats2.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		if(BriefStats3.CalculateSize() != 0) 
		{
			int __size = BriefStats3.CalculateSize();
			result += 1 + __size + WireFormat.ComputeLengthSize(__size);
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
		SelfChange.Clear();
		if(DefenceUid != 0L) 
		{
			DefenceUid = 0L;
		}
		DefenceChange.Clear();
		if(Result != 0) 
		{
			Result = 0;
		}
		BattleIds.Clear();
		if(ArenaType != ArenaType.None) 
		{
			ArenaType = ProtoCSStruct.ArenaType.None;
		}
		Record.Clear();
		if(BattleCount != 0) 
		{
			BattleCount = 0;
		}
		BriefStats.Clear();
		BriefStats2.Clear();
		BriefStats3.Clear();
	}
	public void CopyFrom(ref SSArenaChallengeResultRes other)
	{
		Ret = other.Ret;
		Uid = other.Uid;
		SelfChange.CopyFrom(ref other.SelfChange);
		DefenceUid = other.DefenceUid;
		DefenceChange.CopyFrom(ref other.DefenceChange);
		Result = other.Result;
		BattleIds.CopyFrom(ref other.BattleIds);
		ArenaType = other.ArenaType;
		Record.CopyFrom(ref other.Record);
		BattleCount = other.BattleCount;
		BriefStats.CopyFrom(ref other.BriefStats);
		BriefStats2.CopyFrom(ref other.BriefStats2);
		BriefStats3.CopyFrom(ref other.BriefStats3);
	}
	/// <summary>
	/// Uses the same skip tests and nested layout as the request's WriteTo, with this message's own
	/// tags. Each tag here must match the case label in ReadFrom below.
	/// </summary>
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
		if(SelfChange.CalculateSize() != 0) 
		{
			output.WriteTag(26);
			int __size = SelfChange.CalculateSize();
			output.WriteLength(__size);
			SelfChange.WriteTo(output);
		}
		if(DefenceUid != 0L) 
		{
			output.WriteTag(32);
			output.WriteInt64(DefenceUid);
		}
		if(DefenceChange.CalculateSize() != 0) 
		{
			output.WriteTag(42);
			int __size = DefenceChange.CalculateSize();
			output.WriteLength(__size);
			DefenceChange.WriteTo(output);
		}
		if(Result != 0) 
		{
			// Tag 64, not 24, because Result is field 8 in this message.
			output.WriteTag(64);
			output.WriteInt32(Result);
		}
		if(BattleIds.GetCount() != 0) 
		{
			BattleIds.WriteTo(output, 74);
		}
		if(ArenaType != ArenaType.None) 
		{
			output.WriteTag(80);
			output.WriteEnum((int)ArenaType);
		}
		if(Record.CalculateSize() != 0) 
		{
			output.WriteTag(90);
			int __size = Record.CalculateSize();
			output.WriteLength(__size);
			Record.WriteTo(output);
		}
		if(BattleCount != 0) 
		{
			output.WriteTag(96);
			output.WriteInt32(BattleCount);
		}
		if(BriefStats.CalculateSize() != 0) 
		{
			output.WriteTag(106);
			int __size = BriefStats.CalculateSize();
			output.WriteLength(__size);
			BriefStats.WriteTo(output);
		}
		if(BriefStats2.CalculateSize() != 0) 
		{
			output.WriteTag(114);
			int __size = BriefStats2.CalculateSize();
			output.WriteLength(__size);
			BriefStats2.WriteTo(output);
		}
		if(BriefStats3.CalculateSize() != 0) 
		{
			// Tag 122 is field 15 with wire type 2 and still fits in one byte, as CalculateSize
			// assumes. A field 16 with that wire type would need tag 130, which takes two bytes,
			// so the constant 1 there would have to change.
			output.WriteTag(122);
			int __size = BriefStats3.CalculateSize();
			output.WriteLength(__size);
			BriefStats3.WriteTo(output);
		}
	}
	public static StructMessageParser<SSArenaChallengeResultRes> Parser = new StructMessageParser<SSArenaChallengeResultRes>();
	/// <summary>
	/// Uses the same tag loop, unknown-field skip and nested-limit pattern as the request, keyed on
	/// this message's tag numbers.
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
				Ret = input.ReadInt32();
				break;
			}
			case 16:
			{
				Uid = input.ReadInt64();
				break;
			}
			case 26:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				SelfChange.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				input.PopLimit(oldLimit);
				break;
			}
			case 32:
			{
				DefenceUid = input.ReadInt64();
				break;
			}
			case 42:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				DefenceChange.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				input.PopLimit(oldLimit);
				break;
			}
			case 64:
			{
				Result = input.ReadInt32();
				break;
			}
			case 74:
			{
				BattleIds.ReadFrom(input, 74);
				break;
			}
			case 80:
			{
				// Any integer is accepted by the cast, including values ArenaType does not define.
				ArenaType = (ArenaType)input.ReadEnum();
				break;
			}
			case 90:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				Record.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				input.PopLimit(oldLimit);
				break;
			}
			case 96:
			{
				BattleCount = input.ReadInt32();
				break;
			}
			case 106:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				BriefStats.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				input.PopLimit(oldLimit);
				break;
			}
			case 114:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				BriefStats2.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if(!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}

				input.PopLimit(oldLimit);
				break;
			}
			case 122:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);

				BriefStats3.ReadFrom(input);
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

	/// <summary>
	/// Prints one line per field in declaration order, with defaults included and the enum shown as
	/// name plus number.
	/// </summary>
	public override string ToString()
	{
		MessageFormat _buffer = new MessageFormat();
		_buffer.WriteLine("{");
		_buffer.Indent();
		_buffer.WriteLine("Ret : " + Ret.ToString() + ",");
		_buffer.WriteLine("Uid : " + Uid.ToString() + ",");
		_buffer.WriteLine("SelfChange : " + SelfChange.ToString());
		_buffer.WriteLine("DefenceUid : " + DefenceUid.ToString() + ",");
		_buffer.WriteLine("DefenceChange : " + DefenceChange.ToString());
		_buffer.WriteLine("Result : " + Result.ToString() + ",");
		_buffer.WriteLine("BattleIds : " + BattleIds.ToString() + ",");
		_buffer.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + "),");
		_buffer.WriteLine("Record : " + Record.ToString());
		_buffer.WriteLine("BattleCount : " + BattleCount.ToString() + ",");
		_buffer.WriteLine("BriefStats : " + BriefStats.ToString());
		_buffer.WriteLine("BriefStats2 : " + BriefStats2.ToString());
		_buffer.WriteLine("BriefStats3 : " + BriefStats3.ToString());
		_buffer.Outdent();
		return _buffer.ToString();
	}
}
}
