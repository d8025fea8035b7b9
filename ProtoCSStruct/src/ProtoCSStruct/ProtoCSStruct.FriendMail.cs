// Auto Generated. Please don't edit me! 
using System;
using System.Collections.Generic;

#pragma warning disable 162, 219, 414


namespace ProtoCSStruct {
/// <summary>
/// Holds a set of message structs that encode and decode themselves in the protocol-buffers wire
/// format through one shared set of methods. CalculateSize predicts the encoded byte count, WriteTo
/// emits each non-default field as a tag followed by its value, and ReadFrom loops over tags until
/// ReadTag yields 0, dispatching on each tag and skipping unknown ones. Embedded messages, repeated
/// collections and strings delegate to their own CalculateSize, WriteTo, ReadFrom, Clear and
/// CopyFrom, so the same calls recurse through nested structs. Zero scalars, nested messages whose
/// size is 0, empty collections and empty strings are left off the wire. A reader fills in only the
/// fields whose tags actually arrive.
/// </summary>
public struct CSFriendStrangerListChgNotify : IStructMessage<CSFriendStrangerListChgNotify> {

	// constants:
	public const int  SizeOf = 328;

	// fileds:
	public DBFriendStrangerOne Stranger;

	/// <summary>
	/// Reports the constant rather than a computed size, so it stays the same whether the struct is
	/// empty or full.
	/// </summary>
	public int StructSizeof() { return SizeOf; }

	/// <summary>
	/// Returns the struct's own type name as a literal string, with no namespace.
	/// </summary>
	public string GetName() { return "CSFriendStrangerListChgNotify"; }

	/// <summary>
	/// Returns 0 when the nested message is empty, which makes an otherwise default instance encode
	/// to zero bytes.
	/// </summary>
	public int CalculateSize() {
		int size = 0;
		// Counts one tag byte, the varint length prefix and the embedded bytes; e.g. an embedded
		// size of 5 gives 1 + 5 + 1 = 7, while 200 gives 1 + 200 + 2 = 203 because a length of 128
		// or more needs a two-byte varint.
		if (Stranger.CalculateSize() != 0) { int fieldSize = Stranger.CalculateSize(); size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize); }
		return size;
	}

	public void Clear() {
		// Resets the nested struct in place through its own Clear.
		Stranger.Clear();
	}

	public void CopyFrom(ref CSFriendStrangerListChgNotify other) {
		// The source is taken by ref, so the struct is not copied just to make the call.
		Stranger.CopyFrom(ref other.Stranger);
	}

	public void WriteTo(CodedOutputStream output) {
		// The write uses the same non-empty test as CalculateSize; otherwise the predicted size
		// would not match the bytes written.
		if (Stranger.CalculateSize() != 0) {
			// Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
			output.WriteTag(10);
			int msgSize = Stranger.CalculateSize();
			// The length prefix goes before the body so a reader can bound the embedded message,
			// and it must equal the number of bytes Stranger.WriteTo then emits.
			output.WriteLength(msgSize);
			Stranger.WriteTo(output);
		}
	}

	/// <summary>
	/// Fields whose tags never appear keep the values they already held, so a reused struct needs
	/// Clear first to decode from defaults.
	/// </summary>
	public void ReadFrom(CodedInputStream input) {
		uint tag;
		// A tag of 0 ends the loop, which is how the end of the input, or of a pushed limit, shows
		// up here.
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				// PushLimit confines the nested ReadFrom to length bytes, so its tag loop stops at
				// the end of the embedded message. If reading stopped short of that limit, the
				// input is reported as truncated. PopLimit then restores the outer bound saved
				// from PushLimit, which must happen before the outer loop reads its next tag.
				case  10: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); Stranger.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); }; input.PopLimit(oldLimit);
					break;
				}
				// Unknown tags are skipped, not stored, so any field this struct does not declare
				// is dropped on a read-then-write round trip.
				default: input.SkipLastField(); break;
			}
		}
	}

	/// <summary>
	/// Builds an indented, brace-wrapped text dump through MessageFormat; the nested message
	/// supplies its own text via ToString.
	/// </summary>
	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("Stranger : " + Stranger.ToString());
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	/// <summary>
	/// A single static parser instance shared by every user of this struct type.
	/// </summary>
	public static StructMessageParser<CSFriendStrangerListChgNotify> Parser = new StructMessageParser<CSFriendStrangerListChgNotify>();

}

/// <summary>
/// Carries one int64 as field 1; a value of 0 is never written, so an instance holding 0 encodes to
/// zero bytes.
/// </summary>
public struct CSFriendStrangerListDeleteNotify : IStructMessage<CSFriendStrangerListDeleteNotify> {

	// constants:
	public const int  SizeOf = 8;

	// fileds:
	public long StrangerUid;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendStrangerListDeleteNotify"; }

	public int CalculateSize() {
		int size = 0;
		// Tag 8 is field 1 as a varint and fits in one byte. The value is a varint: 300 takes 2
		// bytes for a total of 3, while any negative value takes 10 bytes because int64 varints
		// are not zigzag-encoded.
		if (StrangerUid != 0L) { size += 1 + WireFormat.ComputeInt64Size(StrangerUid); }
		return size;
	}

	public void Clear() {
		// The guard only skips a redundant store; either way the field ends as 0.
		if (StrangerUid != 0L) { StrangerUid = 0L; }
	}

	public void CopyFrom(ref CSFriendStrangerListDeleteNotify other) {
		StrangerUid = other.StrangerUid;
	}

	public void WriteTo(CodedOutputStream output) {
		if (StrangerUid != 0L) {
			// The tag comes first and the varint value second, the order ReadFrom expects.
			output.WriteTag(8);
			output.WriteInt64(StrangerUid);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				// If tag 8 appears more than once, each read overwrites the previous one, so the
				// last occurrence wins.
				case  8: { StrangerUid = input.ReadInt64();
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		// The closing brace is appended to the last field's line instead of getting a line of its
		// own.
		_formatter_.WriteLine("StrangerUid : " + StrangerUid + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendStrangerListDeleteNotify> Parser = new StructMessageParser<CSFriendStrangerListDeleteNotify>();

}

/// <summary>
/// Uses the same single int64 field 1 layout as CSFriendStrangerListDeleteNotify, so bytes written
/// by either struct decode into the other's one field unchanged.
/// </summary>
public struct CSFriendQueryInfoByUidReq : IStructMessage<CSFriendQueryInfoByUidReq> {

	// constants:
	public const int  SizeOf = 8;

	// fileds:
	public long TargetUid;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendQueryInfoByUidReq"; }

	public int CalculateSize() {
		int size = 0;
		// As with every scalar here, 0 is the default that is omitted, so a reader cannot tell an
		// explicit 0 from an absent field.
		if (TargetUid != 0L) { size += 1 + WireFormat.ComputeInt64Size(TargetUid); }
		return size;
	}

	public void Clear() {
		if (TargetUid != 0L) { TargetUid = 0L; }
	}

	public void CopyFrom(ref CSFriendQueryInfoByUidReq other) {
		TargetUid = other.TargetUid;
	}

	public void WriteTo(CodedOutputStream output) {
		if (TargetUid != 0L) {
			output.WriteTag(8);
			output.WriteInt64(TargetUid);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case  8: { TargetUid = input.ReadInt64();
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("TargetUid : " + TargetUid + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendQueryInfoByUidReq> Parser = new StructMessageParser<CSFriendQueryInfoByUidReq>();

}

/// <summary>
/// Combines two scalars, one embedded message and one repeated collection under tags 8, 16, 26 and
/// 34, which are fields 1 to 4.
/// </summary>
public struct CSFriendQueryInfoByUidRes : IStructMessage<CSFriendQueryInfoByUidRes> {

	// constants:
	public const int  SizeOf = 528;

	// fileds:
	public long TargetUid;
	/// <summary>
	/// Field 2 varint, written only when non-zero; as an int32, a negative value is sign-extended
	/// to 10 bytes, so -1 adds 1 + 10 = 11 bytes.
	/// </summary>
	public int Ret;
	/// <summary>
	/// Embedded message at field 3, omitted whenever its own CalculateSize returns 0.
	/// </summary>
	public DBFriendOne Info;
	/// <summary>
	/// Repeated field 4. Tag 34 is passed into the collection's CalculateSize, WriteTo and
	/// ReadFrom, so all three calls must use the same value as the case label.
	/// </summary>
	public RepeatedDBFriendHeroOne_8 MainlineHeros;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendQueryInfoByUidRes"; }

	/// <summary>
	/// Sums the fields in the same order and with the same skip tests as WriteTo; with every field
	/// at its default the result is 0.
	/// </summary>
	public int CalculateSize() {
		int size = 0;
		if (TargetUid != 0L) { size += 1 + WireFormat.ComputeInt64Size(TargetUid); }
		if (Ret != 0) { size += 1 + WireFormat.ComputeInt32Size(Ret); }
		if (Info.CalculateSize() != 0) { int fieldSize = Info.CalculateSize(); size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize); }
		// The repeated part is tested by element count rather than by size, and its size call
		// receives tag 34 (field 4, length-delimited).
		if (MainlineHeros.GetCount() != 0) { size += MainlineHeros.CalculateSize(34); }
		return size;
	}

	/// <summary>
	/// Resets scalars to 0 and delegates to Info and MainlineHeros, leaving the struct in the state
	/// that encodes to zero bytes.
	/// </summary>
	public void Clear() {
		if (TargetUid != 0L) { TargetUid = 0L; }
		if (Ret != 0) { Ret = 0; }
		Info.Clear();
		MainlineHeros.Clear();
	}

	public void CopyFrom(ref CSFriendQueryInfoByUidRes other) {
		TargetUid = other.TargetUid;
		Ret = other.Ret;
		Info.CopyFrom(ref other.Info);
		MainlineHeros.CopyFrom(ref other.MainlineHeros);
	}

	public void WriteTo(CodedOutputStream output) {
		if (TargetUid != 0L) {
			output.WriteTag(8);
			output.WriteInt64(TargetUid);
		}
		if (Ret != 0) {
			output.WriteTag(16);
			output.WriteInt32(Ret);
		}
		// Written after the two scalars so the output follows ascending field numbers; ReadFrom
		// accepts the fields in any order because it dispatches on each tag separately.
		if (Info.CalculateSize() != 0) {
			output.WriteTag(26);
			int msgSize = Info.CalculateSize();
			output.WriteLength(msgSize);
			Info.WriteTo(output);
		}
		// Nothing is written for an empty collection, so a reader sees no tag 34 and leaves its
		// own MainlineHeros as it was.
		if (MainlineHeros.GetCount() != 0) {
			MainlineHeros.WriteTo(output, 34);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case  8: { TargetUid = input.ReadInt64();
					break;
				}
				case 16: { Ret = input.ReadInt32();
					break;
				}
				// Same bounded read as any embedded message: push the limit, run the nested loop,
				// check the end, test for truncation, then restore the limit.
				case 26: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); Info.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); }; input.PopLimit(oldLimit);
					break;
				}
				// Every occurrence of tag 34 calls ReadFrom again on the same collection.
				case 34: { MainlineHeros.ReadFrom(input, 34);
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("TargetUid : " + TargetUid + ",");
		_formatter_.WriteLine("Ret : " + Ret + ",");
		_formatter_.WriteLine("Info : " + Info.ToString());
		// MainlineHeros is concatenated directly, which calls its ToString implicitly.
		_formatter_.WriteLine("MainlineHeros : " + MainlineHeros + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendQueryInfoByUidRes> Parser = new StructMessageParser<CSFriendQueryInfoByUidRes>();

}

/// <summary>
/// Has no fields: CalculateSize always returns 0, WriteTo emits nothing, and ReadFrom skips every
/// tag, so any well-formed input, including an empty one, parses to the same value.
/// </summary>
public struct CSFriendGetRecommenderReq : IStructMessage<CSFriendGetRecommenderReq> {

	// constants:
	public const int  SizeOf = 8;


	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendGetRecommenderReq"; }

	public int CalculateSize() {
		int size = 0;
		return size;
	}

	public void Clear() {
	}

	public void CopyFrom(ref CSFriendGetRecommenderReq other) {
	}

	public void WriteTo(CodedOutputStream output) {
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		// With no fields, the dump is the single line "{ }".
		_formatter_.WriteLine("{ }");
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendGetRecommenderReq> Parser = new StructMessageParser<CSFriendGetRecommenderReq>();

}

/// <summary>
/// Holds one repeated collection of embedded entries as field 1, tag 10.
/// </summary>
public struct CSFriendGetRecommenderRes : IStructMessage<CSFriendGetRecommenderRes> {

	// constants:
	public const int  SizeOf = 9992;

	// fileds:
	public RepeatedDBFriendOne_32 List;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendGetRecommenderRes"; }

	public int CalculateSize() {
		int size = 0;
		// Tag 10 is field 1, length-delimited, the wire type used for embedded messages and
		// strings.
		if (List.GetCount() != 0) { size += List.CalculateSize(10); }
		return size;
	}

	public void Clear() {
		List.Clear();
	}

	public void CopyFrom(ref CSFriendGetRecommenderRes other) {
		List.CopyFrom(ref other.List);
	}

	public void WriteTo(CodedOutputStream output) {
		if (List.GetCount() != 0) {
			List.WriteTo(output, 10);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				// The tag is handed to the collection, which reads the element at the current
				// position.
				case 10: { List.ReadFrom(input, 10);
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("List : " + List.ToString() + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendGetRecommenderRes> Parser = new StructMessageParser<CSFriendGetRecommenderRes>();

}

/// <summary>
/// Same empty shape as CSFriendGetRecommenderReq: zero bytes out, every incoming tag skipped.
/// </summary>
public struct CSFriendQueryStrangerReq : IStructMessage<CSFriendQueryStrangerReq> {

	// constants:
	public const int  SizeOf = 8;


	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendQueryStrangerReq"; }

	public int CalculateSize() {
		int size = 0;
		return size;
	}

	public void Clear() {
	}

	public void CopyFrom(ref CSFriendQueryStrangerReq other) {
	}

	public void WriteTo(CodedOutputStream output) {
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{ }");
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendQueryStrangerReq> Parser = new StructMessageParser<CSFriendQueryStrangerReq>();

}

/// <summary>
/// Same layout as CSFriendGetRecommenderRes, with a repeated field 1 under tag 10, but the
/// collection holds a different element type.
/// </summary>
public struct CSFriendQueryStrangerRes : IStructMessage<CSFriendQueryStrangerRes> {

	// constants:
	public const int  SizeOf = 10504;

	// fileds:
	public RepeatedDBFriendStrangerOne_32 List;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendQueryStrangerRes"; }

	public int CalculateSize() {
		int size = 0;
		if (List.GetCount() != 0) { size += List.CalculateSize(10); }
		return size;
	}

	public void Clear() {
		List.Clear();
	}

	public void CopyFrom(ref CSFriendQueryStrangerRes other) {
		List.CopyFrom(ref other.List);
	}

	public void WriteTo(CodedOutputStream output) {
		if (List.GetCount() != 0) {
			List.WriteTo(output, 10);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case 10: { List.ReadFrom(input, 10);
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("List : " + List.ToString() + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendQueryStrangerRes> Parser = new StructMessageParser<CSFriendQueryStrangerRes>();

}

/// <summary>
/// Two int32 values at fields 1 and 2 (tags 8 and 16); after decoding into a cleared struct, 0 for
/// either is indistinguishable from an absent field.
/// </summary>
public struct CSFriendSetSettingReq : IStructMessage<CSFriendSetSettingReq> {

	// constants:
	public const int  SizeOf = 8;

	// fileds:
	public int AutoAccept;
	public int RefuseAll;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendSetSettingReq"; }

	public int CalculateSize() {
		int size = 0;
		// Each non-zero value costs one tag byte plus its varint; AutoAccept = 1 and RefuseAll = 1
		// give 2 + 2 = 4 bytes.
		if (AutoAccept != 0) { size += 1 + WireFormat.ComputeInt32Size(AutoAccept); }
		if (RefuseAll != 0) { size += 1 + WireFormat.ComputeInt32Size(RefuseAll); }
		return size;
	}

	public void Clear() {
		if (AutoAccept != 0) { AutoAccept = 0; }
		if (RefuseAll != 0) { RefuseAll = 0; }
	}

	public void CopyFrom(ref CSFriendSetSettingReq other) {
		AutoAccept = other.AutoAccept;
		RefuseAll = other.RefuseAll;
	}

	public void WriteTo(CodedOutputStream output) {
		if (AutoAccept != 0) {
			output.WriteTag(8);
			output.WriteInt32(AutoAccept);
		}
		if (RefuseAll != 0) {
			output.WriteTag(16);
			output.WriteInt32(RefuseAll);
		}
	}

	/// <summary>
	/// Tags 8 and 16 map to AutoAccept and RefuseAll here, which differs from the response struct
	/// below.
	/// </summary>
	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case  8: { AutoAccept = input.ReadInt32();
					break;
				}
				case 16: { RefuseAll = input.ReadInt32();
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("AutoAccept : " + AutoAccept + ",");
		_formatter_.WriteLine("RefuseAll : " + RefuseAll + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendSetSettingReq> Parser = new StructMessageParser<CSFriendSetSettingReq>();

}

/// <summary>
/// Puts Ret at field 1 and moves the two settings to fields 2 and 3, so tag 8 means Ret here but
/// AutoAccept in CSFriendSetSettingReq; decoding one struct's bytes as the other puts values into
/// different fields.
/// </summary>
public struct CSFriendSetSettingRes : IStructMessage<CSFriendSetSettingRes> {

	// constants:
	public const int  SizeOf = 16;

	// fileds:
	public int Ret;
	public int AutoAccept;
	public int RefuseAll;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendSetSettingRes"; }

	public int CalculateSize() {
		int size = 0;
		// Three optional varints: Ret = 0, AutoAccept = 1, RefuseAll = 0 encodes as just 2 bytes.
		if (Ret != 0) { size += 1 + WireFormat.ComputeInt32Size(Ret); }
		if (AutoAccept != 0) { size += 1 + WireFormat.ComputeInt32Size(AutoAccept); }
		if (RefuseAll != 0) { size += 1 + WireFormat.ComputeInt32Size(RefuseAll); }
		return size;
	}

	public void Clear() {
		if (Ret != 0) { Ret = 0; }
		if (AutoAccept != 0) { AutoAccept = 0; }
		if (RefuseAll != 0) { RefuseAll = 0; }
	}

	public void CopyFrom(ref CSFriendSetSettingRes other) {
		Ret = other.Ret;
		AutoAccept = other.AutoAccept;
		RefuseAll = other.RefuseAll;
	}

	public void WriteTo(CodedOutputStream output) {
		if (Ret != 0) {
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (AutoAccept != 0) {
			output.WriteTag(16);
			output.WriteInt32(AutoAccept);
		}
		if (RefuseAll != 0) {
			// Tag 24 is field 3 as a varint: (3 << 3) | 0.
			output.WriteTag(24);
			output.WriteInt32(RefuseAll);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case  8: { Ret = input.ReadInt32();
					break;
				}
				case 16: { AutoAccept = input.ReadInt32();
					break;
				}
				case 24: { RefuseAll = input.ReadInt32();
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("Ret : " + Ret + ",");
		_formatter_.WriteLine("AutoAccept : " + AutoAccept + ",");
		_formatter_.WriteLine("RefuseAll : " + RefuseAll + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendSetSettingRes> Parser = new StructMessageParser<CSFriendSetSettingRes>();

}

/// <summary>
/// Another field-less message; its encoded form is always empty.
/// </summary>
public struct CSFriendQueryBlacklistReq : IStructMessage<CSFriendQueryBlacklistReq> {

	// constants:
	public const int  SizeOf = 8;


	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendQueryBlacklistReq"; }

	public int CalculateSize() {
		int size = 0;
		return size;
	}

	public void Clear() {
	}

	public void CopyFrom(ref CSFriendQueryBlacklistReq other) {
	}

	public void WriteTo(CodedOutputStream output) {
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{ }");
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendQueryBlacklistReq> Parser = new StructMessageParser<CSFriendQueryBlacklistReq>();

}

/// <summary>
/// A result code at field 1 and a repeated embedded list at field 2, whose tag is 18 = (2 &lt;&lt;
/// 3) | 2.
/// </summary>
public struct CSFriendQueryBlacklistRes : IStructMessage<CSFriendQueryBlacklistRes> {

	// constants:
	public const int  SizeOf = 39952;

	// fileds:
	public int Ret;
	public RepeatedDBFriendOne_128 BlackList;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSFriendQueryBlacklistRes"; }

	public int CalculateSize() {
		int size = 0;
		if (Ret != 0) { size += 1 + WireFormat.ComputeInt32Size(Ret); }
		// The list adds nothing when it has no elements; otherwise its size call receives tag 18.
		if (BlackList.GetCount() != 0) { size += BlackList.CalculateSize(18); }
		return size;
	}

	public void Clear() {
		if (Ret != 0) { Ret = 0; }
		BlackList.Clear();
	}

	public void CopyFrom(ref CSFriendQueryBlacklistRes other) {
		Ret = other.Ret;
		BlackList.CopyFrom(ref other.BlackList);
	}

	public void WriteTo(CodedOutputStream output) {
		if (Ret != 0) {
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (BlackList.GetCount() != 0) {
			BlackList.WriteTo(output, 18);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case  8: { Ret = input.ReadInt32();
					break;
				}
				// The same tag value 18 is used here as in CalculateSize and WriteTo, which keeps
				// the three consistent.
				case 18: { BlackList.ReadFrom(input, 18);
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("Ret : " + Ret + ",");
		_formatter_.WriteLine("BlackList : " + BlackList.ToString() + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSFriendQueryBlacklistRes> Parser = new StructMessageParser<CSFriendQueryBlacklistRes>();

}

/// <summary>
/// Field-less, like the other empty requests: nothing is written and everything read is skipped.
/// </summary>
public struct CSQueryMailReq : IStructMessage<CSQueryMailReq> {

	// constants:
	public const int  SizeOf = 8;


	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSQueryMailReq"; }

	public int CalculateSize() {
		int size = 0;
		return size;
	}

	public void Clear() {
	}

	public void CopyFrom(ref CSQueryMailReq other) {
	}

	public void WriteTo(CodedOutputStream output) {
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{ }");
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSQueryMailReq> Parser = new StructMessageParser<CSQueryMailReq>();

}

/// <summary>
/// A single repeated embedded field 1, tag 10.
/// </summary>
public struct CSQueryMailRes : IStructMessage<CSQueryMailRes> {

	// constants:
	public const int  SizeOf = 518408;

	// fileds:
	public RepeatedDBMail_100 MailList;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSQueryMailRes"; }

	public int CalculateSize() {
		int size = 0;
		// A result with no entries encodes to zero bytes.
		if (MailList.GetCount() != 0) { size += MailList.CalculateSize(10); }
		return size;
	}

	public void Clear() {
		MailList.Clear();
	}

	public void CopyFrom(ref CSQueryMailRes other) {
		MailList.CopyFrom(ref other.MailList);
	}

	public void WriteTo(CodedOutputStream output) {
		if (MailList.GetCount() != 0) {
			MailList.WriteTo(output, 10);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case 10: { MailList.ReadFrom(input, 10);
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("MailList : " + MailList.ToString() + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSQueryMailRes> Parser = new StructMessageParser<CSQueryMailRes>();

}

/// <summary>
/// An int32 operation code at field 1 and one embedded message at field 2 (tag 18).
/// </summary>
public struct CSMailOpReq : IStructMessage<CSMailOpReq> {

	// constants:
	public const int  SizeOf = 5192;

	// fileds:
	public int OpType;
	public DBMail Mail;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSMailOpReq"; }

	public int CalculateSize() {
		int size = 0;
		if (OpType != 0) { size += 1 + WireFormat.ComputeInt32Size(OpType); }
		// The embedded part costs 1 tag byte, the length varint and the body, and only when the
		// body is non-empty.
		if (Mail.CalculateSize() != 0) { int fieldSize = Mail.CalculateSize(); size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize); }
		return size;
	}

	public void Clear() {
		if (OpType != 0) { OpType = 0; }
		Mail.Clear();
	}

	public void CopyFrom(ref CSMailOpReq other) {
		OpType = other.OpType;
		Mail.CopyFrom(ref other.Mail);
	}

	public void WriteTo(CodedOutputStream output) {
		if (OpType != 0) {
			output.WriteTag(8);
			output.WriteInt32(OpType);
		}
		if (Mail.CalculateSize() != 0) {
			output.WriteTag(18);
			int msgSize = Mail.CalculateSize();
			output.WriteLength(msgSize);
			Mail.WriteTo(output);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case  8: { OpType = input.ReadInt32();
					break;
				}
				// Same bounded embedded read as elsewhere, here for field 2.
				case 18: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); Mail.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); }; input.PopLimit(oldLimit);
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("OpType : " + OpType + ",");
		_formatter_.WriteLine("Mail : " + Mail.ToString());
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSMailOpReq> Parser = new StructMessageParser<CSMailOpReq>();

}

/// <summary>
/// Four fields: two int32 varints under tags 8 and 16, an embedded message under tag 26, and a
/// repeated long collection under tag 34.
/// </summary>
public struct CSMailOpRes : IStructMessage<CSMailOpRes> {

	// constants:
	public const int  SizeOf = 6224;

	// fileds:
	public int Ret;
	public int OpType;
	public DBMail Mail;
	/// <summary>
	/// Tag 34 carries wire type 2, the length-delimited type, and is passed unchanged to every call
	/// on this collection.
	/// </summary>
	public RepeatedLong_128 ListMId;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSMailOpRes"; }

	public int CalculateSize() {
		int size = 0;
		if (Ret != 0) { size += 1 + WireFormat.ComputeInt32Size(Ret); }
		if (OpType != 0) { size += 1 + WireFormat.ComputeInt32Size(OpType); }
		if (Mail.CalculateSize() != 0) { int fieldSize = Mail.CalculateSize(); size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize); }
		// Like the other collections, it is tested by count and sized with its tag.
		if (ListMId.GetCount() != 0) { size += ListMId.CalculateSize(34); }
		return size;
	}

	public void Clear() {
		if (Ret != 0) { Ret = 0; }
		if (OpType != 0) { OpType = 0; }
		Mail.Clear();
		ListMId.Clear();
	}

	public void CopyFrom(ref CSMailOpRes other) {
		Ret = other.Ret;
		OpType = other.OpType;
		Mail.CopyFrom(ref other.Mail);
		ListMId.CopyFrom(ref other.ListMId);
	}

	public void WriteTo(CodedOutputStream output) {
		if (Ret != 0) {
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (OpType != 0) {
			output.WriteTag(16);
			output.WriteInt32(OpType);
		}
		if (Mail.CalculateSize() != 0) {
			output.WriteTag(26);
			int msgSize = Mail.CalculateSize();
			output.WriteLength(msgSize);
			Mail.WriteTo(output);
		}
		if (ListMId.GetCount() != 0) {
			ListMId.WriteTo(output, 34);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case  8: { Ret = input.ReadInt32();
					break;
				}
				case 16: { OpType = input.ReadInt32();
					break;
				}
				// The embedded message is read under its own limit, so a corrupt length cannot
				// make it consume the following ListMId bytes without the truncation check firing.
				case 26: { int length = input.ReadLength(); int oldLimit = input.PushLimit(length); Mail.ReadFrom(input); input.CheckReadEndOfStreamTag(); if (!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); }; input.PopLimit(oldLimit);
					break;
				}
				case 34: { ListMId.ReadFrom(input, 34);
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("Ret : " + Ret + ",");
		_formatter_.WriteLine("OpType : " + OpType + ",");
		_formatter_.WriteLine("Mail : " + Mail.ToString());
		_formatter_.WriteLine("ListMId : " + ListMId.ToString() + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSMailOpRes> Parser = new StructMessageParser<CSMailOpRes>();

}

/// <summary>
/// A single repeated long field 1 under tag 10.
/// </summary>
public struct CSMailChgNotify : IStructMessage<CSMailChgNotify> {

	// constants:
	public const int  SizeOf = 264;

	// fileds:
	public RepeatedLong_32 DelMailId;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSMailChgNotify"; }

	public int CalculateSize() {
		int size = 0;
		// Zero elements means zero bytes; otherwise the collection sizes itself with tag 10.
		if (DelMailId.GetCount() != 0) { size += DelMailId.CalculateSize(10); }
		return size;
	}

	public void Clear() {
		DelMailId.Clear();
	}

	public void CopyFrom(ref CSMailChgNotify other) {
		DelMailId.CopyFrom(ref other.DelMailId);
	}

	public void WriteTo(CodedOutputStream output) {
		if (DelMailId.GetCount() != 0) {
			DelMailId.WriteTo(output, 10);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				case 10: { DelMailId.ReadFrom(input, 10);
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		_formatter_.WriteLine("DelMailId : " + DelMailId.ToString() + " }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSMailChgNotify> Parser = new StructMessageParser<CSMailChgNotify>();

}

/// <summary>
/// One string field held in a FixedStructString32, at field 1, tag 10.
/// </summary>
public struct CSRenameReq : IStructMessage<CSRenameReq> {

	// constants:
	public const int  SizeOf = 72;

	// fileds:
	public FixedStructString32 NewName;

	public int StructSizeof() { return SizeOf; }

	public string GetName() { return "CSRenameReq"; }

	public int CalculateSize() {
		int size = 0;
		// Emptiness is tested by Length rather than CalculateSize. The size adds the tag byte, the
		// length prefix and NewName.CalculateSize, so a CalculateSize of 6 gives 1 + 1 + 6 = 8.
		if (NewName.Length != 0) { int fieldSize = NewName.CalculateSize(); size += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize); }
		return size;
	}

	public void Clear() {
		NewName.Clear();
	}

	public void CopyFrom(ref CSRenameReq other) {
		NewName.CopyFrom(ref other.NewName);
	}

	public void WriteTo(CodedOutputStream output) {
		// Only the tag is written here; everything after it comes from NewName.WriteTo.
		if (NewName.Length != 0) {
			output.WriteTag(10);
			NewName.WriteTo(output);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {

				// Any exception from the string read is rethrown as InvalidProtocolBufferException
				// naming the field, carrying only the original message text, so callers see one
				// exception type for parse failures.
				case  10: { try { NewName.ReadFrom(input); }catch (Exception ex) { throw new InvalidProtocolBufferException("proto message string field [CSRenameReq.NewName] parse error, " + ex.Message); }
					break;
				}
				default: input.SkipLastField(); break;
			}
		}
	}

	public override string ToString() {
		MessageFormat _formatter_ = new MessageFormat();
		_formatter_.WriteLine("{");
		_formatter_.Indent();
		// The value is wrapped in double quotes in the dump.
		_formatter_.WriteLine("NewName : \"" + NewName.ToString() + "\" }");
		_formatter_.Outdent();
		return _formatter_.ToString();
	}

	public static StructMessageParser<CSRenameReq> Parser = new StructMessageParser<CSRenameReq>();

}

}

#pragma warning restore 162, 219, 414
