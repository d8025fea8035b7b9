/*
 * Defines value-type protobuf messages whose fields live inline in each struct. Each struct works
 * the same way. CalculateSize adds one tag byte plus the encoded value for every non-zero scalar
 * and every nested message whose own size is non-zero. WriteTo emits those same fields in
 * field-number order. ReadFrom loops over tags until ReadTag returns 0 and skips tags it does not
 * know. Nested messages are length-prefixed with their own CalculateSize, so a nested type's
 * CalculateSize must match exactly what its WriteTo emits, or the outer length prefix and the
 * limit checks in ReadFrom disagree.
 */
#pragma warning disable 1591, 0612, 3021
namespace ProtoCSStruct {
#region Messages
/// <summary>
/// Holds one BattleInfoAll as field 1. A Data whose encoded size is 0 is treated as absent, so such
/// a request encodes as an empty message.
/// </summary>
public struct SSBattleCreateReq : IStructMessage<SSBattleCreateReq>, IStructMessage {
	public const int SizeOf = 15784;
	public BattleInfoAll Data;

	/// <summary>
	/// Returns the same number as SizeOf; the constant and this method must be changed together.
	/// </summary>
	public int StructSizeof() { return 15784; }
	public string GetName() { return "SSBattleCreateReq"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		// Presence of a nested message is judged by its encoded size. Example: if Data encodes to
		// 200 bytes, the field costs 1 tag byte, plus 2 bytes for the length varint (200 needs two
		// 7-bit groups), plus 200, giving 203.
		if (Data.CalculateSize() != 0) {
			int __pb__SSBattleCreateReq_Datasize = Data.CalculateSize();
			sizeOfStructMessage += 1 + __pb__SSBattleCreateReq_Datasize + WireFormat.ComputeLengthSize(__pb__SSBattleCreateReq_Datasize);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		Data.Clear();
	}

	public void CopyFrom(ref SSBattleCreateReq other) {
		Data.CopyFrom(ref other.Data);
	}

	public void WriteTo(CodedOutputStream output) {
		if (Data.CalculateSize() != 0) {
			// Tag 10 is field 1 with wire type 2 (length-delimited). The length written here is
			// recomputed from Data and must equal the bytes Data.WriteTo then produces.
			output.WriteTag(10);
			output.WriteLength(Data.CalculateSize());
			Data.WriteTo(output);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		// ReadTag returns 0 at the end of the input or of the currently pushed limit, which ends
		// the loop. Fields that are absent from the input keep whatever value the struct already
		// held, so a reused struct should be cleared before reading.
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				// Tags this struct does not define are skipped rather than failing the read. This
				// includes field 1 arriving with a different wire type, since only the exact tag
				// value is matched.
				input.SkipLastField();
				break;
			}
			case 10: {
				var length = input.ReadLength();
				// PushLimit confines Data.ReadFrom to the declared length, so its tag loop stops
				// at the end of the embedded bytes. If the nested read stops early, ReachedLimit
				// is false and the message is reported as truncated. PopLimit then restores the
				// outer limit so this loop can continue.
				var oldLimit = input.PushLimit(length);
				Data.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			}
		}
	}

	/// <summary>
	/// Builds an indented text dump through MessageFormat, starting with an opening brace. The
	/// nested message is rendered by its own ToString.
	/// </summary>
	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("Data : " + Data.ToString());
		sw.Outdent();
		return sw.ToString();
	}

	/// <summary>
	/// One shared parser instance per message type, created when the type is initialised.
	/// </summary>
	public static StructMessageParser<SSBattleCreateReq> Parser = new StructMessageParser<SSBattleCreateReq>();
}
/// <summary>
/// Carries a result code in field 1 (varint) and a BattleInfoAll in field 2. A Ret of 0 is never
/// written, so a reader cannot tell it from an absent Ret.
/// </summary>
public struct SSBattleCreateRes : IStructMessage<SSBattleCreateRes>, IStructMessage {
	public const int SizeOf = 15792;
	public int Ret;
	public BattleInfoAll Data;

	public int StructSizeof() { return 15792; }
	public string GetName() { return "SSBattleCreateRes"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (Ret != 0) {
			// Ret is encoded as a plain int32 varint, so Ret = 5 costs 1 + 1 = 2 bytes. A negative
			// code such as -1 is sign-extended to 10 bytes and costs 1 + 10 = 11.
			sizeOfStructMessage += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		if (Data.CalculateSize() != 0) {
			int __pb__SSBattleCreateRes_Datasize = Data.CalculateSize();
			sizeOfStructMessage += 1 + __pb__SSBattleCreateRes_Datasize + WireFormat.ComputeLengthSize(__pb__SSBattleCreateRes_Datasize);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		// The comparison only avoids a redundant store; Ret is 0 afterwards either way.
		if (Ret != 0) {
			Ret = 0;
		}
		Data.Clear();
	}

	/// <summary>
	/// Scalars are copied by value and the nested message is delegated to BattleInfoAll.CopyFrom,
	/// with the source passed by reference.
	/// </summary>
	public void CopyFrom(ref SSBattleCreateRes other) {
		Ret = other.Ret;
		Data.CopyFrom(ref other.Data);
	}

	public void WriteTo(CodedOutputStream output) {
		if (Ret != 0) {
			// Tag 8 is field 1 as a varint and tag 18 is field 2 as length-delimited; fields are
			// emitted in that order.
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (Data.CalculateSize() != 0) {
			output.WriteTag(18);
			output.WriteLength(Data.CalculateSize());
			Data.WriteTo(output);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		// Fields may arrive in any order. A repeated scalar tag overwrites the earlier value, so
		// the last one wins.
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 8: {
				Ret = input.ReadInt32();
				break;
			}
			case 18: {
				var length = input.ReadLength();
				var oldLimit = input.PushLimit(length);
				Data.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("Ret : " + Ret.ToString() + ",");
		sw.WriteLine("Data : " + Data.ToString());
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSBattleCreateRes> Parser = new StructMessageParser<SSBattleCreateRes>();
}
/// <summary>
/// Carries only a battle id as field 1. A BattleId of 0 encodes to an empty message and decodes
/// back to 0, so 0 and absent are indistinguishable.
/// </summary>
public struct SSBattleEndNotify : IStructMessage<SSBattleEndNotify>, IStructMessage {
	public const int SizeOf = 8;
	public ulong BattleId;

	public int StructSizeof() { return 8; }
	public string GetName() { return "SSBattleEndNotify"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (BattleId != 0) {
			// Example: BattleId 300 needs a 2-byte varint, so the size is 1 + 2 = 3. The largest
			// ulong needs 10 bytes, giving 11.
			sizeOfStructMessage += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		if (BattleId != 0) {
			BattleId = 0;
		}
	}

	public void CopyFrom(ref SSBattleEndNotify other) {
		BattleId = other.BattleId;
	}

	public void WriteTo(CodedOutputStream output) {
		if (BattleId != 0) {
			output.WriteTag(8);
			output.WriteUInt64(BattleId);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 8: {
				BattleId = input.ReadUInt64();
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		// The closing brace is appended to the last field's line rather than written on a line of
		// its own.
		sw.WriteLine("BattleId : " + BattleId.ToString() + " }");
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSBattleEndNotify> Parser = new StructMessageParser<SSBattleEndNotify>();
}
/// <summary>
/// Has the same field number, type and encoding as SSBattleEndNotify, so the two produce identical
/// bytes for the same BattleId and are told apart only by the type the receiver parses into.
/// </summary>
public struct SSBattleDestroyNotify : IStructMessage<SSBattleDestroyNotify>, IStructMessage {
	public const int SizeOf = 8;
	public ulong BattleId;

	public int StructSizeof() { return 8; }
	public string GetName() { return "SSBattleDestroyNotify"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (BattleId != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		if (BattleId != 0) {
			BattleId = 0;
		}
	}

	public void CopyFrom(ref SSBattleDestroyNotify other) {
		BattleId = other.BattleId;
	}

	public void WriteTo(CodedOutputStream output) {
		if (BattleId != 0) {
			output.WriteTag(8);
			output.WriteUInt64(BattleId);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 8: {
				BattleId = input.ReadUInt64();
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("BattleId : " + BattleId.ToString() + " }");
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSBattleDestroyNotify> Parser = new StructMessageParser<SSBattleDestroyNotify>();
}
/// <summary>
/// Has RemoteAppID as field 1 and BattleId as field 2, both unsigned varints; zero values are
/// omitted.
/// </summary>
public struct SSQueryBattleReplayDbReq : IStructMessage<SSQueryBattleReplayDbReq>, IStructMessage {
	/// <summary>
	/// Matches the field layout: a 4-byte uint, 4 bytes of padding to align the 8-byte ulong, then
	/// the ulong, 16 bytes in all.
	/// </summary>
	public const int SizeOf = 16;
	public uint RemoteAppID;
	public ulong BattleId;

	public int StructSizeof() { return 16; }
	public string GetName() { return "SSQueryBattleReplayDbReq"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (RemoteAppID != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeUInt32Size(RemoteAppID);
		}
		if (BattleId != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		if (RemoteAppID != 0) {
			RemoteAppID = 0;
		}
		if (BattleId != 0) {
			BattleId = 0;
		}
	}

	public void CopyFrom(ref SSQueryBattleReplayDbReq other) {
		RemoteAppID = other.RemoteAppID;
		BattleId = other.BattleId;
	}

	public void WriteTo(CodedOutputStream output) {
		if (RemoteAppID != 0) {
			output.WriteTag(8);
			output.WriteUInt32(RemoteAppID);
		}
		if (BattleId != 0) {
			// Tag 16 is field 2 with wire type 0 (varint).
			output.WriteTag(16);
			output.WriteUInt64(BattleId);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 8: {
				RemoteAppID = input.ReadUInt32();
				break;
			}
			case 16: {
				BattleId = input.ReadUInt64();
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("RemoteAppID : " + RemoteAppID.ToString() + ",");
		sw.WriteLine("BattleId : " + BattleId.ToString() + " }");
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSQueryBattleReplayDbReq> Parser = new StructMessageParser<SSQueryBattleReplayDbReq>();
}
/// <summary>
/// Repeats the two fields of SSQueryBattleReplayDbReq under the same numbers and wire types. It
/// adds a CSBattleReplay as field 3 and a signed result code as field 4.
/// </summary>
public struct SSQueryBattleReplayDbRes : IStructMessage<SSQueryBattleReplayDbRes>, IStructMessage {
	public const int SizeOf = 37472;
	public uint RemoteAppID;
	public ulong BattleId;
	public CSBattleReplay Replay;
	public int Ret;

	public int StructSizeof() { return 37472; }
	public string GetName() { return "SSQueryBattleReplayDbRes"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (RemoteAppID != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeUInt32Size(RemoteAppID);
		}
		if (BattleId != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		// Replay is left out entirely when its encoded size is 0, so an empty replay and a missing
		// replay look the same on the wire.
		if (Replay.CalculateSize() != 0) {
			int __pb__SSQueryBattleReplayDbRes_Replaysize = Replay.CalculateSize();
			sizeOfStructMessage += 1 + __pb__SSQueryBattleReplayDbRes_Replaysize + WireFormat.ComputeLengthSize(__pb__SSQueryBattleReplayDbRes_Replaysize);
		}
		if (Ret != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		if (RemoteAppID != 0) {
			RemoteAppID = 0;
		}
		if (BattleId != 0) {
			BattleId = 0;
		}
		Replay.Clear();
		if (Ret != 0) {
			Ret = 0;
		}
	}

	public void CopyFrom(ref SSQueryBattleReplayDbRes other) {
		RemoteAppID = other.RemoteAppID;
		BattleId = other.BattleId;
		Replay.CopyFrom(ref other.Replay);
		Ret = other.Ret;
	}

	public void WriteTo(CodedOutputStream output) {
		if (RemoteAppID != 0) {
			output.WriteTag(8);
			output.WriteUInt32(RemoteAppID);
		}
		if (BattleId != 0) {
			output.WriteTag(16);
			output.WriteUInt64(BattleId);
		}
		if (Replay.CalculateSize() != 0) {
			// Tag 26 is field 3 (length-delimited) and tag 32 is field 4 (varint). Ret is written
			// after Replay here, but ReadFrom accepts the fields in any order.
			output.WriteTag(26);
			output.WriteLength(Replay.CalculateSize());
			Replay.WriteTo(output);
		}
		if (Ret != 0) {
			output.WriteTag(32);
			output.WriteInt32(Ret);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 8: {
				RemoteAppID = input.ReadUInt32();
				break;
			}
			case 16: {
				BattleId = input.ReadUInt64();
				break;
			}
			case 26: {
				// The same push, read, check and pop sequence as the other nested fields. Skipping
				// PopLimit would leave the outer loop stuck at the replay's end.
				var length = input.ReadLength();
				var oldLimit = input.PushLimit(length);
				Replay.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			case 32: {
				Ret = input.ReadInt32();
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("RemoteAppID : " + RemoteAppID.ToString() + ",");
		sw.WriteLine("BattleId : " + BattleId.ToString() + ",");
		sw.WriteLine("Replay : " + Replay.ToString());
		sw.WriteLine("Ret : " + Ret.ToString() + " }");
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSQueryBattleReplayDbRes> Parser = new StructMessageParser<SSQueryBattleReplayDbRes>();
}
/// <summary>
/// Has BattleId as field 1 (uint64), BattleVersion as field 2 (signed int64) and a CSBattleReplay
/// as field 3.
/// </summary>
public struct SSSaveBattleReplayDbReq : IStructMessage<SSSaveBattleReplayDbReq>, IStructMessage {
	public const int SizeOf = 37464;
	public ulong BattleId;
	public long BattleVersion;
	public CSBattleReplay Replay;

	public int StructSizeof() { return 37464; }
	public string GetName() { return "SSSaveBattleReplayDbReq"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (BattleId != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		if (BattleVersion != 0) {
			// BattleVersion is a plain int64 rather than a zigzag type, so any negative value
			// takes the full 10 varint bytes.
			sizeOfStructMessage += 1 + WireFormat.ComputeInt64Size(BattleVersion);
		}
		if (Replay.CalculateSize() != 0) {
			int __pb__SSSaveBattleReplayDbReq_Replaysize = Replay.CalculateSize();
			sizeOfStructMessage += 1 + __pb__SSSaveBattleReplayDbReq_Replaysize + WireFormat.ComputeLengthSize(__pb__SSSaveBattleReplayDbReq_Replaysize);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		if (BattleId != 0) {
			BattleId = 0;
		}
		if (BattleVersion != 0) {
			BattleVersion = 0;
		}
		Replay.Clear();
	}

	public void CopyFrom(ref SSSaveBattleReplayDbReq other) {
		BattleId = other.BattleId;
		BattleVersion = other.BattleVersion;
		Replay.CopyFrom(ref other.Replay);
	}

	public void WriteTo(CodedOutputStream output) {
		if (BattleId != 0) {
			output.WriteTag(8);
			output.WriteUInt64(BattleId);
		}
		if (BattleVersion != 0) {
			output.WriteTag(16);
			output.WriteInt64(BattleVersion);
		}
		if (Replay.CalculateSize() != 0) {
			output.WriteTag(26);
			output.WriteLength(Replay.CalculateSize());
			Replay.WriteTo(output);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 8: {
				BattleId = input.ReadUInt64();
				break;
			}
			case 16: {
				BattleVersion = input.ReadInt64();
				break;
			}
			case 26: {
				var length = input.ReadLength();
				var oldLimit = input.PushLimit(length);
				Replay.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("BattleId : " + BattleId.ToString() + ",");
		sw.WriteLine("BattleVersion : " + BattleVersion.ToString() + ",");
		sw.WriteLine("Replay : " + Replay.ToString());
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSSaveBattleReplayDbReq> Parser = new StructMessageParser<SSSaveBattleReplayDbReq>();
}
/// <summary>
/// Has BattleId as field 1 and a result code as field 2 (tag 16). Unlike SSBattleCreateRes, Ret
/// here is not field 1.
/// </summary>
public struct SSSaveBattleReplayDbRes : IStructMessage<SSSaveBattleReplayDbRes>, IStructMessage {
	/// <summary>
	/// An 8-byte BattleId plus a 4-byte Ret, padded to a multiple of 8, gives 16.
	/// </summary>
	public const int SizeOf = 16;
	public ulong BattleId;
	public int Ret;

	public int StructSizeof() { return 16; }
	public string GetName() { return "SSSaveBattleReplayDbRes"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (BattleId != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeUInt64Size(BattleId);
		}
		if (Ret != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		if (BattleId != 0) {
			BattleId = 0;
		}
		if (Ret != 0) {
			Ret = 0;
		}
	}

	public void CopyFrom(ref SSSaveBattleReplayDbRes other) {
		BattleId = other.BattleId;
		Ret = other.Ret;
	}

	public void WriteTo(CodedOutputStream output) {
		if (BattleId != 0) {
			output.WriteTag(8);
			output.WriteUInt64(BattleId);
		}
		if (Ret != 0) {
			output.WriteTag(16);
			output.WriteInt32(Ret);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 8: {
				BattleId = input.ReadUInt64();
				break;
			}
			case 16: {
				Ret = input.ReadInt32();
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("BattleId : " + BattleId.ToString() + ",");
		sw.WriteLine("Ret : " + Ret.ToString() + " }");
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSSaveBattleReplayDbRes> Parser = new StructMessageParser<SSSaveBattleReplayDbRes>();
}
#endregion
}

#pragma warning restore 1591, 0612, 3021
