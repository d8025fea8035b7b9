/*
 * Defines value-type message structs for battle matching, entry, setup, cancel and end, and for
 * in-battle hero events, each following the same protobuf-style contract. CalculateSize reports
 * the encoded byte count, and WriteTo emits tagged fields in field-number order. ReadFrom loops
 * over tags, assigning known fields and skipping unknown ones. Every scalar field equal to 0 is
 * treated as absent: it is neither counted nor written. Nested or string fields delegate to their
 * own CalculateSize/WriteTo/ReadFrom. Each struct exposes one static Parser instance for its type.
 */
namespace ProtoCSStruct{


/// <summary>
/// HeroDescId is field 1 with wire type 0 (varint). Every method here treats 0 as absent: it is not
/// counted, not written, and left at 0 by Clear.
/// </summary>
public struct CSBattleMatchBeginReq : IStructMessage<CSBattleMatchBeginReq>, IStructMessage
{
	public const int SizeOf = 8;
    public int HeroDescId; //英雄配置指针
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleMatchBeginReq"; }
    public int CalculateSize()
    {
		int size = 0;
		if (HeroDescId != 0)
		{
			// The leading 1 is the tag byte; field numbers up to 15 fit in a one-byte tag. For
			// HeroDescId = 300 the varint takes 2 bytes (0xAC 0x02), so size is 3. A negative
			// value takes 10 bytes in standard protobuf varint encoding, giving 11.
			size += 1 + WireFormat.ComputeInt32Size(HeroDescId);
		}
		return size;
    }
	/// <summary>
	/// After Clear, CalculateSize returns 0 and WriteTo writes nothing.
	/// </summary>
	public void Clear()
	{
    	if (HeroDescId != 0)
    	{
    		HeroDescId = 0;
    	}
	}
	public void CopyFrom(ref CSBattleMatchBeginReq other)
	{
		HeroDescId = other.HeroDescId;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (HeroDescId != 0)
		{
			// Tag 8 must match ReadFrom's case 8 and the tag byte counted in CalculateSize;
			// changing one without the others breaks round-tripping and any length prefix derived
			// from CalculateSize.
			output.WriteTag(8);
			output.WriteInt32(HeroDescId);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		// ReadTag returns 0 when the input, or the currently pushed limit, is exhausted, which
		// ends the loop. Fields may arrive in any order, and a repeated tag overwrites the earlier
		// value, so the last one wins.
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					HeroDescId = input.ReadInt32();
					break;
				default:
					// Unknown tags are skipped rather than rejected, so a sender with extra fields
					// still parses; the skipped bytes are discarded, not kept for re-writing.
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		// The closing brace is appended to the last field's line rather than written on its own,
		// so output ends like "HeroDescId : 7 }".
		format.WriteLine("HeroDescId : " + HeroDescId.ToString() + " }");
		format.Outdent();
		return format.ToString();
	}
	/// <summary>
	/// One shared parser instance per struct type.
	/// </summary>
	public static StructMessageParser<CSBattleMatchBeginReq> Parser = new StructMessageParser<CSBattleMatchBeginReq>();
}

/// <summary>
/// Three fields numbered 1 to 3: two int32 varints and an enum. The enum is cast to int for sizing
/// and writing, and cast back from ReadEnum on read, so an integer with no named member is kept as
/// its number.
/// </summary>
public struct CSBattleMatchBeginRes : IStructMessage<CSBattleMatchBeginRes>, IStructMessage
{
	public const int SizeOf = 16;
    public int HeroDescId; //英雄配置指针
    public int Ret;
    public PlayerMatchStatus Status;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleMatchBeginRes"; }
    public int CalculateSize()
    {
		int size = 0;
		if (HeroDescId != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(HeroDescId);
		}
		if (Ret != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		// Status is compared with numeric 0, so whichever status has value 0 is never sent and
		// reads back as 0.
		if (Status != 0)
		{
			size += 1 + WireFormat.ComputeEnumSize((int)Status);
		}
		// Example: HeroDescId = 12, Ret = 0 and Status numerically 2 give 2 + 0 + 2 = 4 bytes; Ret
		// contributes nothing.
		return size;
    }
	public void Clear()
	{
    	if (HeroDescId != 0)
    	{
    		HeroDescId = 0;
    	}
    	if (Ret != 0)
    	{
    		Ret = 0;
    	}
    	if (Status != 0)
    	{
    		Status = PlayerMatchStatus.None;
    	}
	}
	/// <summary>
	/// Field-by-field assignment; other is taken by ref and read in place, and nothing in it is
	/// changed.
	/// </summary>
	public void CopyFrom(ref CSBattleMatchBeginRes other)
	{
		HeroDescId = other.HeroDescId;
		Ret = other.Ret;
		Status = other.Status;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (HeroDescId != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(HeroDescId);
		}
		if (Ret != 0)
		{
			// Tag 16 is field 2 as a varint; tag 24 below is field 3, and enums also travel as
			// varints.
			output.WriteTag(16);
			output.WriteInt32(Ret);
		}
		if (Status != 0)
		{
			output.WriteTag(24);
			output.WriteEnum((int)Status);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					HeroDescId = input.ReadInt32();
					break;
				case 16:
					Ret = input.ReadInt32();
					break;
				case 24:
					Status = (PlayerMatchStatus)input.ReadEnum();
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("HeroDescId : " + HeroDescId.ToString() + ",");
		format.WriteLine("Ret : " + Ret.ToString() + ",");
		// Enums print as their name followed by the numeric value in parentheses; a value with no
		// named member shows its number in both places.
		format.WriteLine("Status : " + Status.ToString() + "(" + ((int)Status).ToString() + ") }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleMatchBeginRes> Parser = new StructMessageParser<CSBattleMatchBeginRes>();
}

/// <summary>
/// No fields: CalculateSize is always 0 and WriteTo emits nothing. ReadFrom consumes and discards
/// every field until ReadTag returns 0.
/// </summary>
public struct CSBattleMatchCancelReq : IStructMessage<CSBattleMatchCancelReq>, IStructMessage
{
	public const int SizeOf = 8;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleMatchCancelReq"; }
    public int CalculateSize()
    {
		int size = 0;
		return size;
    }
	public void Clear()
	{
	}
	public void CopyFrom(ref CSBattleMatchCancelReq other)
	{
	}
	public void WriteTo(CodedOutputStream output)
	{
	}
	public void ReadFrom(CodedInputStream input)
	{
		while (input.ReadTag() != 0)
		{
			input.SkipLastField();
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		// An empty message prints as the single line "{ }", with no indent step.
		format.WriteLine("{ }");
		return format.ToString();
	}
	public static StructMessageParser<CSBattleMatchCancelReq> Parser = new StructMessageParser<CSBattleMatchCancelReq>();
}

public struct CSBattleMatchCancelRes : IStructMessage<CSBattleMatchCancelRes>, IStructMessage
{
	public const int SizeOf = 8;
    public BattleMatchCancelReason Reason;
    public int Ret;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleMatchCancelRes"; }
    public int CalculateSize()
    {
		int size = 0;
		// Reason is tested against numeric 0 like the int fields, so the BattleMatchCancelReason
		// member with value 0 is never sent.
		if (Reason != 0)
		{
			size += 1 + WireFormat.ComputeEnumSize((int)Reason);
		}
		if (Ret != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		return size;
    }
	public void Clear()
	{
    	if (Reason != 0)
    	{
    		Reason = BattleMatchCancelReason.PlayerCancel;
    	}
    	if (Ret != 0)
    	{
    		Ret = 0;
    	}
	}
	public void CopyFrom(ref CSBattleMatchCancelRes other)
	{
		Reason = other.Reason;
		Ret = other.Ret;
	}
	/// <summary>
	/// Reason goes out on tag 8 (field 1) and Ret on tag 16 (field 2), matching the cases in
	/// ReadFrom.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (Reason != 0)
		{
			output.WriteTag(8);
			output.WriteEnum((int)Reason);
		}
		if (Ret != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(Ret);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					Reason = (BattleMatchCancelReason)input.ReadEnum();
					break;
				case 16:
					Ret = input.ReadInt32();
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("Reason : " + Reason.ToString() + "(" + ((int)Reason).ToString() + "),");
		format.WriteLine("Ret : " + Ret.ToString() + " }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleMatchCancelRes> Parser = new StructMessageParser<CSBattleMatchCancelRes>();
}

/// <summary>
/// Holds two 64-bit varints and a string field. ServerUrl is handled through its own CalculateSize,
/// Clear, CopyFrom, WriteTo and ReadFrom rather than as a plain C# string.
/// </summary>
public struct CSBattleEnterNotify : IStructMessage<CSBattleEnterNotify>, IStructMessage
{
	public const int SizeOf = 88;
    public ulong BattleId;
    public long Ticket;
	public FixedStructString32 ServerUrl;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleEnterNotify"; }
    public int CalculateSize()
    {
		int size = 0;
		if (BattleId != 0)
		{
			// A ulong varint takes 1 to 10 bytes: BattleId = 1 gives 1 + 1 = 2, while any value at
			// or above 2^63 takes 10 bytes, giving 11.
			size += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		if (Ticket != 0)
		{
			// Ticket is a signed int64 written as a plain varint, so any negative ticket takes the
			// full 10 bytes plus the tag.
			size += 1 + WireFormat.ComputeInt64Size(Ticket);
		}
		if (ServerUrl.Length != 0)
		{
			int __size = ServerUrl.CalculateSize();
			// The layout is length-delimited: a tag byte (26 = field 3, wire type 2), the varint
			// length, then the payload. A 40-byte payload costs 1 + 1 + 40 = 42; a 200-byte
			// payload needs a 2-byte length, giving 203.
			size += 1 + __size + WireFormat.ComputeLengthSize(__size);
		}
		return size;
    }
	public void Clear()
	{
    	if (BattleId != 0)
    	{
    		BattleId = 0;
    	}
    	if (Ticket != 0)
    	{
    		Ticket = 0;
    	}
    	// ServerUrl is cleared unconditionally; CalculateSize and WriteTo treat it as absent when
    	// its Length is 0.
    	ServerUrl.Clear();
	}
	public void CopyFrom(ref CSBattleEnterNotify other)
	{
		BattleId = other.BattleId;
		Ticket = other.Ticket;
		ServerUrl.CopyFrom(ref other.ServerUrl);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (BattleId != 0)
		{
			output.WriteTag(8);
			output.WriteUInt64(BattleId);
		}
		if (Ticket != 0)
		{
			output.WriteTag(16);
			output.WriteInt64(Ticket);
		}
		if (ServerUrl.Length != 0)
		{
			output.WriteTag(26);
			// Only the tag is written here. For the total to equal CalculateSize,
			// ServerUrl.WriteTo has to emit the length prefix as well as the bytes.
			ServerUrl.WriteTo(output);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					BattleId = input.ReadUInt64();
					break;
				case 16:
					Ticket = input.ReadInt64();
					break;
				case 26:
					// Any exception from the string read is rethrown as
					// InvalidProtocolBufferException naming this field. Only the inner exception's
					// Message text is carried over, not the inner exception object.
					try
					{
						ServerUrl.ReadFrom(input);
					}
					catch (System.Exception e)
					{
						throw new InvalidProtocolBufferException("proto message string field [CSBattleEnterNotify.ServerUrl] parse error, " + e.Message);
					}
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("BattleId : " + BattleId.ToString() + ",");
		format.WriteLine("Ticket : " + Ticket.ToString() + ",");
		// The URL is wrapped in double quotes as-is.
		format.WriteLine("ServerUrl : \"" + ServerUrl.ToString() + "\" }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleEnterNotify> Parser = new StructMessageParser<CSBattleEnterNotify>();
}

/// <summary>
/// BattleId is field 1 (ulong varint) and Round is field 2 (int32 varint); either one equal to 0 is
/// left off the wire.
/// </summary>
public struct CSBattleClientAnimationEndReq : IStructMessage<CSBattleClientAnimationEndReq>, IStructMessage
{
	public const int SizeOf = 16;
    public ulong BattleId;
    public int Round;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleClientAnimationEndReq"; }
    public int CalculateSize()
    {
		int size = 0;
		if (BattleId != 0)
		{
			size += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		if (Round != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Round);
		}
		return size;
    }
	public void Clear()
	{
    	if (BattleId != 0)
    	{
    		BattleId = 0;
    	}
    	if (Round != 0)
    	{
    		Round = 0;
    	}
	}
	public void CopyFrom(ref CSBattleClientAnimationEndReq other)
	{
		BattleId = other.BattleId;
		Round = other.Round;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (BattleId != 0)
		{
			output.WriteTag(8);
			output.WriteUInt64(BattleId);
		}
		if (Round != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(Round);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					BattleId = input.ReadUInt64();
					break;
				case 16:
					Round = input.ReadInt32();
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("BattleId : " + BattleId.ToString() + ",");
		format.WriteLine("Round : " + Round.ToString() + " }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleClientAnimationEndReq> Parser = new StructMessageParser<CSBattleClientAnimationEndReq>();
}

/// <summary>
/// With Ret equal to 0 the encoded message is empty, so a receiver cannot tell Ret = 0 from a
/// message with no Ret.
/// </summary>
public struct CSBattleClientAnimationEndRes : IStructMessage<CSBattleClientAnimationEndRes>, IStructMessage
{
	public const int SizeOf = 8;
    public int Ret; //错误码
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleClientAnimationEndRes"; }
    public int CalculateSize()
    {
		int size = 0;
		if (Ret != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		return size;
    }
	public void Clear()
	{
    	if (Ret != 0)
    	{
    		Ret = 0;
    	}
	}
	public void CopyFrom(ref CSBattleClientAnimationEndRes other)
	{
		Ret = other.Ret;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (Ret != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					Ret = input.ReadInt32();
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("Ret : " + Ret.ToString() + " }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleClientAnimationEndRes> Parser = new StructMessageParser<CSBattleClientAnimationEndRes>();
}

/// <summary>
/// Wraps one nested BattleInfoAll as field 1 with wire type 2 (tag 10). It frames the nested
/// message itself, writing the length prefix in WriteTo and bounding the read with PushLimit in
/// ReadFrom.
/// </summary>
public struct CSBattleInitNotify : IStructMessage<CSBattleInitNotify>, IStructMessage
{
	public const int SizeOf = 15784;
	public BattleInfoAll Data;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleInitNotify"; }
    public int CalculateSize()
    {
		int size = 0;
		// Presence is decided by the nested size, not a flag. A Data whose CalculateSize is 0 is
		// omitted, and on the receiving side Data keeps whatever it held before ReadFrom.
		int tmp_size0 = this.Data.CalculateSize();
		if (tmp_size0 != 0)
		{
			// Example: a nested size of 300 needs a 2-byte length varint, so the field costs 1 + 2
			// + 300 = 303.
			size += 1 + tmp_size0 + WireFormat.ComputeLengthSize(tmp_size0);
		}
		return size;
    }
	public void Clear()
	{
		this.Data.Clear();
	}
	public void CopyFrom(ref CSBattleInitNotify other)
	{
		this.Data.CopyFrom(ref other.Data);
	}
	public void WriteTo(CodedOutputStream output)
	{
		// Data's size is computed again here for the length prefix. It must equal the bytes
		// Data.WriteTo then emits, or the receiver's PushLimit window is wrong and the rest of the
		// stream misparses.
		int dataSize = this.Data.CalculateSize();
		if (dataSize != 0)
		{
			output.WriteTag(10);
			output.WriteLength(dataSize);
			this.Data.WriteTo(output);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 10:
				{
					int length = input.ReadLength();
					// PushLimit caps reading at length bytes from here and returns the previous
					// limit, which PopLimit must restore. Inside the window, Data.ReadFrom's loop
					// ends when ReadTag returns 0 at the limit.
					int oldLimit = input.PushLimit(length);
					this.Data.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// If the nested read stops before using up the window, the message is reported
					// as truncated. The exception then leaves the method before PopLimit runs.
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("Data : " + this.Data.ToString());
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleInitNotify> Parser = new StructMessageParser<CSBattleInitNotify>();
}

/// <summary>
/// Carries a single ulong as field 1 (tag 8); a BattleId of 0 encodes as an empty message.
/// </summary>
public struct CSBattleEndNotify : IStructMessage<CSBattleEndNotify>, IStructMessage
{
	public const int SizeOf = 8;
    public ulong BattleId;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleEndNotify"; }
    public int CalculateSize()
    {
		int size = 0;
		if (BattleId != 0)
		{
			size += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		return size;
    }
	public void Clear()
	{
    	if (BattleId != 0)
    	{
    		BattleId = 0;
    	}
	}
	public void CopyFrom(ref CSBattleEndNotify other)
	{
		BattleId = other.BattleId;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (BattleId != 0)
		{
			output.WriteTag(8);
			output.WriteUInt64(BattleId);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					BattleId = input.ReadUInt64();
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("BattleId : " + BattleId.ToString() + " }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleEndNotify> Parser = new StructMessageParser<CSBattleEndNotify>();
}

/// <summary>
/// BattleId is field 1 as an unsigned varint and ReqUid is field 2 as a signed int64 varint, so a
/// negative ReqUid costs 10 bytes plus the tag.
/// </summary>
public struct CSBattleCancelReq : IStructMessage<CSBattleCancelReq>, IStructMessage
{
	public const int SizeOf = 16;
    public ulong BattleId;
    public long ReqUid;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleCancelReq"; }
    public int CalculateSize()
    {
		int size = 0;
		if (BattleId != 0)
		{
			size += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		if (ReqUid != 0)
		{
			size += 1 + WireFormat.ComputeInt64Size(ReqUid);
		}
		return size;
    }
	public void Clear()
	{
    	if (BattleId != 0)
    	{
    		BattleId = 0;
    	}
    	if (ReqUid != 0)
    	{
    		ReqUid = 0;
    	}
	}
	public void CopyFrom(ref CSBattleCancelReq other)
	{
		BattleId = other.BattleId;
		ReqUid = other.ReqUid;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (BattleId != 0)
		{
			output.WriteTag(8);
			output.WriteUInt64(BattleId);
		}
		if (ReqUid != 0)
		{
			output.WriteTag(16);
			output.WriteInt64(ReqUid);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					BattleId = input.ReadUInt64();
					break;
				case 16:
					ReqUid = input.ReadInt64();
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("BattleId : " + BattleId.ToString() + ",");
		format.WriteLine("ReqUid : " + ReqUid.ToString() + " }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleCancelReq> Parser = new StructMessageParser<CSBattleCancelReq>();
}

/// <summary>
/// Same wire layout as the request for field 1. Field 2 here is an int32 Ret read with ReadInt32,
/// not an int64.
/// </summary>
public struct CSBattleCancelRes : IStructMessage<CSBattleCancelRes>, IStructMessage
{
	public const int SizeOf = 16;
    public ulong BattleId;
    public int Ret;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleCancelRes"; }
    public int CalculateSize()
    {
		int size = 0;
		if (BattleId != 0)
		{
			size += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		if (Ret != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		return size;
    }
	public void Clear()
	{
    	if (BattleId != 0)
    	{
    		BattleId = 0;
    	}
    	if (Ret != 0)
    	{
    		Ret = 0;
    	}
	}
	public void CopyFrom(ref CSBattleCancelRes other)
	{
		BattleId = other.BattleId;
		Ret = other.Ret;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (BattleId != 0)
		{
			output.WriteTag(8);
			output.WriteUInt64(BattleId);
		}
		if (Ret != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(Ret);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					BattleId = input.ReadUInt64();
					break;
				case 16:
					Ret = input.ReadInt32();
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("BattleId : " + BattleId.ToString() + ",");
		format.WriteLine("Ret : " + Ret.ToString() + " }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleCancelRes> Parser = new StructMessageParser<CSBattleCancelRes>();
}

/// <summary>
/// Seven scalar fields use tags 8 through 56 (fields 1 to 7, varint), and SpellCD is a repeated
/// field on tag 66 (field 8, wire type 2).
/// </summary>
public struct CSBattleHeroEnterMap : IStructMessage<CSBattleHeroEnterMap>, IStructMessage
{
	public const int SizeOf = 168;
    public uint ObjId;
    public int Pos;
    public int Hp;
    public int Rage;
    public int DescId;
    public int Side;
    public HeroType HeroType;
	public RepeatedDBIDValue_8 SpellCD;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleHeroEnterMap"; }
    public int CalculateSize()
    {
		int size = 0;
		if (ObjId != 0)
		{
			size += 1 + WireFormat.ComputeUInt32Size(ObjId);
		}
		if (Pos != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Pos);
		}
		if (Hp != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Hp);
		}
		if (Rage != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Rage);
		}
		if (DescId != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(DescId);
		}
		if (Side != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(Side);
		}
		if (HeroType != 0)
		{
			size += 1 + WireFormat.ComputeEnumSize((int)HeroType);
		}
		if (SpellCD.GetCount() != 0)
		{
			// No tag byte is added here. The repeated field is given tag 66 and computes its own
			// total, matching what WriteTo(output, 66) emits.
			size += SpellCD.CalculateSize(66);
		}
		return size;
    }
	public void Clear()
	{
    	if (ObjId != 0)
    	{
    		ObjId = 0;
    	}
    	if (Pos != 0)
    	{
    		Pos = 0;
    	}
    	if (Hp != 0)
    	{
    		Hp = 0;
    	}
    	if (Rage != 0)
    	{
    		Rage = 0;
    	}
    	if (DescId != 0)
    	{
    		DescId = 0;
    	}
    	if (Side != 0)
    	{
    		Side = 0;
    	}
    	if (HeroType != 0)
    	{
    		HeroType = HeroType.Hero;
    	}
    	// SpellCD is cleared unconditionally, like the string field in CSBattleEnterNotify;
    	// presence is judged by GetCount rather than a zero compare.
    	SpellCD.Clear();
	}
	public void CopyFrom(ref CSBattleHeroEnterMap other)
	{
		ObjId = other.ObjId;
		Pos = other.Pos;
		Hp = other.Hp;
		Rage = other.Rage;
		DescId = other.DescId;
		Side = other.Side;
		HeroType = other.HeroType;
		SpellCD.CopyFrom(ref other.SpellCD);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (ObjId != 0)
		{
			output.WriteTag(8);
			output.WriteUInt32(ObjId);
		}
		if (Pos != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(Pos);
		}
		if (Hp != 0)
		{
			output.WriteTag(24);
			output.WriteInt32(Hp);
		}
		if (Rage != 0)
		{
			output.WriteTag(32);
			output.WriteInt32(Rage);
		}
		if (DescId != 0)
		{
			output.WriteTag(40);
			output.WriteInt32(DescId);
		}
		if (Side != 0)
		{
			output.WriteTag(48);
			output.WriteInt32(Side);
		}
		if (HeroType != 0)
		{
			output.WriteTag(56);
			output.WriteEnum((int)HeroType);
		}
		if (SpellCD.GetCount() != 0)
		{
			SpellCD.WriteTo(output, 66);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					ObjId = input.ReadUInt32();
					break;
				case 16:
					Pos = input.ReadInt32();
					break;
				case 24:
					Hp = input.ReadInt32();
					break;
				case 32:
					Rage = input.ReadInt32();
					break;
				case 40:
					DescId = input.ReadInt32();
					break;
				case 48:
					Side = input.ReadInt32();
					break;
				case 56:
					HeroType = (HeroType)input.ReadEnum();
					break;
				case 66:
					// Each occurrence of tag 66 is passed to SpellCD.ReadFrom with the same tag
					// used for writing, keeping the two sides symmetrical.
					SpellCD.ReadFrom(input, 66);
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("ObjId : " + ObjId.ToString() + ",");
		format.WriteLine("Pos : " + Pos.ToString() + ",");
		format.WriteLine("Hp : " + Hp.ToString() + ",");
		format.WriteLine("Rage : " + Rage.ToString() + ",");
		format.WriteLine("DescId : " + DescId.ToString() + ",");
		format.WriteLine("Side : " + Side.ToString() + ",");
		format.WriteLine("HeroType : " + HeroType.ToString() + "(" + ((int)HeroType).ToString() + "),");
		format.WriteLine("SpellCD : " + SpellCD.ToString() + " }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleHeroEnterMap> Parser = new StructMessageParser<CSBattleHeroEnterMap>();
}

/// <summary>
/// Nine fields numbered 1 to 9. HurtType is field 9 (tag 72) even though it is listed last among
/// the members and handled first in CalculateSize and Clear.
/// </summary>
public struct CSBattleHeroHurt : IStructMessage<CSBattleHeroHurt>, IStructMessage
{
	public const int SizeOf = 40;
    public uint Target;
    public int ChgHp;
    public int NewHp;
    public int ChgShield;
    public int NewShield;
    public uint Caster;
    public int SpellId;
    public int SpellShowId;
    public HurtShowType HurtType;
    public int StructSizeof() { return SizeOf; }
	public string GetName() { return "CSBattleHeroHurt"; }
    public int CalculateSize()
    {
		int size = 0;
		// HurtType is sized first but written last. The sum does not depend on order, and ReadFrom
		// accepts fields in any order.
		if (HurtType != 0)
		{
			size += 1 + WireFormat.ComputeEnumSize((int)HurtType);
		}
		if (Target != 0)
		{
			size += 1 + WireFormat.ComputeUInt32Size(Target);
		}
		if (ChgHp != 0)
		{
			// ChgHp and ChgShield are plain int32 varints, so any negative change costs 10 bytes
			// plus the tag, i.e. 11.
			size += 1 + WireFormat.ComputeInt32Size(ChgHp);
		}
		if (NewHp != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(NewHp);
		}
		if (ChgShield != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(ChgShield);
		}
		if (NewShield != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(NewShield);
		}
		if (Caster != 0)
		{
			size += 1 + WireFormat.ComputeUInt32Size(Caster);
		}
		if (SpellId != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(SpellId);
		}
		if (SpellShowId != 0)
		{
			size += 1 + WireFormat.ComputeInt32Size(SpellShowId);
		}
		return size;
    }
	public void Clear()
	{
    	if (HurtType != 0)
    	{
    		HurtType = HurtShowType.Damage;
    	}
    	if (Target != 0)
    	{
    		Target = 0;
    	}
    	if (ChgHp != 0)
    	{
    		ChgHp = 0;
    	}
    	if (NewHp != 0)
    	{
    		NewHp = 0;
    	}
    	if (ChgShield != 0)
    	{
    		ChgShield = 0;
    	}
    	if (NewShield != 0)
    	{
    		NewShield = 0;
    	}
    	if (Caster != 0)
    	{
    		Caster = 0;
    	}
    	if (SpellId != 0)
    	{
    		SpellId = 0;
    	}
    	if (SpellShowId != 0)
    	{
    		SpellShowId = 0;
    	}
	}
	/// <summary>
	/// All nine fields are copied, HurtType last.
	/// </summary>
	public void CopyFrom(ref CSBattleHeroHurt other)
	{
		Target = other.Target;
		ChgHp = other.ChgHp;
		NewHp = other.NewHp;
		ChgShield = other.ChgShield;
		NewShield = other.NewShield;
		Caster = other.Caster;
		SpellId = other.SpellId;
		SpellShowId = other.SpellShowId;
		HurtType = other.HurtType;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (Target != 0)
		{
			output.WriteTag(8);
			output.WriteUInt32(Target);
		}
		if (ChgHp != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(ChgHp);
		}
		if (NewHp != 0)
		{
			output.WriteTag(24);
			output.WriteInt32(NewHp);
		}
		if (ChgShield != 0)
		{
			output.WriteTag(32);
			output.WriteInt32(ChgShield);
		}
		if (NewShield != 0)
		{
			output.WriteTag(40);
			output.WriteInt32(NewShield);
		}
		if (Caster != 0)
		{
			output.WriteTag(48);
			output.WriteUInt32(Caster);
		}
		if (SpellId != 0)
		{
			output.WriteTag(56);
			output.WriteInt32(SpellId);
		}
		if (SpellShowId != 0)
		{
			output.WriteTag(64);
			output.WriteInt32(SpellShowId);
		}
		if (HurtType != 0)
		{
			// Tag 72 is field 9 as a varint and is the last field written, keeping the wire output
			// in field-number order.
			output.WriteTag(72);
			output.WriteEnum((int)HurtType);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8:
					Target = input.ReadUInt32();
					break;
				case 16:
					ChgHp = input.ReadInt32();
					break;
				case 24:
					NewHp = input.ReadInt32();
					break;
				case 32:
					ChgShield = input.ReadInt32();
					break;
				case 40:
					NewShield = input.ReadInt32();
					break;
				case 48:
					Caster = input.ReadUInt32();
					break;
				case 56:
					SpellId = input.ReadInt32();
					break;
				case 64:
					SpellShowId = input.ReadInt32();
					break;
				case 72:
					HurtType = (HurtShowType)input.ReadEnum();
					break;
				default:
					input.SkipLastField();
					break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat format = new MessageFormat();
		format.WriteLine("{");
		format.Indent();
		format.WriteLine("Target : " + Target.ToString() + ",");
		format.WriteLine("ChgHp : " + ChgHp.ToString() + ",");
		format.WriteLine("NewHp : " + NewHp.ToString() + ",");
		format.WriteLine("ChgShield : " + ChgShield.ToString() + ",");
		format.WriteLine("NewShield : " + NewShield.ToString() + ",");
		format.WriteLine("Caster : " + Caster.ToString() + ",");
		format.WriteLine("SpellId : " + SpellId.ToString() + ",");
		format.WriteLine("SpellShowId : " + SpellShowId.ToString() + ",");
		// The enum line closes the block with " }", and it prints both the name and the number of
		// HurtType.
		format.WriteLine("HurtType : " + HurtType.ToString() + "(" + ((int)HurtType).ToString() + ") }");
		format.Outdent();
		return format.ToString();
	}
	public static StructMessageParser<CSBattleHeroHurt> Parser = new StructMessageParser<CSBattleHeroHurt>();
}


}
