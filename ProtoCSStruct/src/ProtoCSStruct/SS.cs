/*
 * Value-type message structs that encode to and decode from the protobuf wire format, each
 * exposing the same operations through IStructMessage so that generic code and the per-type static
 * Parser can handle them alike. Writing walks the fields in tag order and skips any field at its
 * default: zero, false, an empty string, or an embedded message whose size computes to zero.
 * CalculateSize mirrors those same checks, so a length prefix computed from it matches the bytes
 * WriteTo emits. Reading loops over tags until ReadTag returns 0, assigns only the fields it meets
 * and skips unknown tags, so a struct must be cleared before reuse or stale values survive.
 * Embedded messages are read inside a pushed limit that confines the nested reader to exactly its
 * declared length.
 */
using System;

namespace ProtoCSStruct
{
/// <summary>
/// Holds one embedded SSHttpRequest as field 1. CopyFrom takes its source by ref, so callers do not
/// pass a copy of the whole struct just to copy from it.
/// </summary>
public struct SSPayHeroSaveHttpContentRes: IStructMessage<SSPayHeroSaveHttpContentRes> {
/// <summary>
/// SizeOf and StructSizeof return the same constant, so change both together.
/// </summary>
public const int SizeOf = 17072;
public SSHttpRequest Http;
public int StructSizeof() { return 17072;}
public string GetName() { return "SSPayHeroSaveHttpContentRes"; }
public int CalculateSize() { // return message size;
	int size = 0;
	// An embedded message counts as present only when its encoded size is non-zero. An
	// SSHttpRequest whose fields are all defaults is therefore omitted entirely, and on read the
	// receiver keeps whatever it already held.
	if (Http.CalculateSize() != 0)
	{
		int msgSize = Http.CalculateSize();
		// The field costs a tag byte, plus a length prefix, plus the body. For a 200-byte body the
		// prefix needs two varint bytes, giving 1 + 200 + 2 = 203.
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	return size;
}
public void Clear() { // clear all fields
	Http.Clear();
}
public void CopyFrom(ref SSPayHeroSaveHttpContentRes other) { // copy all fields from other
	Http.CopyFrom(ref other.Http);
}
public void WriteTo(CodedOutputStream output) { // encode and write all fields to output
	if (Http.CalculateSize() != 0)
	{
		// Tag 10 is field 1 with wire type 2 (length-delimited), since (1 << 3) | 2 = 10.
		output.WriteTag(10);
		// The recomputed size must equal what Http.WriteTo then emits, because the reader trusts
		// this length to bound the nested parse.
		int size = Http.CalculateSize();
		output.WriteLength(size);
		Http.WriteTo(output);
	}
}
public void ReadFrom(CodedInputStream input) { // read and decode all fields from input
	uint tag;
	// ReadTag returns 0 at the end of the input or of the current pushed limit, and either one
	// ends the loop.
	while ((tag = input.ReadTag()) != 0) {
		switch (tag) {
		  case 10: // Http
			{
			int length = input.ReadLength();
			// PushLimit caps reading at length bytes past the current position and returns the
			// previous limit. PopLimit must restore that limit afterwards, or every later field of
			// this message would be read against the nested bound.
			int oldLimit = input.PushLimit(length);
			// The nested ReadFrom does not clear Http first, so the incoming fields merge into any
			// values it already held.
			Http.ReadFrom(input);
			input.CheckReadEndOfStreamTag();
			// If the nested reader stopped before consuming all length bytes, the field is
			// rejected as truncated. Otherwise the leftover bytes would be parsed as outer fields.
			if (!input.ReachedLimit)
				throw InvalidProtocolBufferException.TruncatedMessage();
			input.PopLimit(oldLimit);
			break;
			}
		  default:
			// Unknown tags are skipped, including a known field number sent with a different wire
			// type, because the switch matches the full tag. Senders with extra fields still
			// parse.
			input.SkipLastField();
			break;
		}
	}
}
public override string ToString() {
	var concat = new MessageFormat();
	concat.WriteLine("{");
	concat.Indent();
	// Boxing via as object makes the concatenation call the nested struct's own ToString.
	concat.WriteLine("Http : " + (Http as object));
	concat.Outdent();
	return concat.ToString();
}
/// <summary>
/// One static parser instance per struct type, shared by all callers of that type.
/// </summary>
public static StructMessageParser<SSPayHeroSaveHttpContentRes> Parser = new StructMessageParser<SSPayHeroSaveHttpContentRes>();
};
/// <summary>
/// Carries no fields, so it always encodes to zero bytes and its ReadFrom only discards whatever
/// arrives.
/// </summary>
public struct SSPayHeroSelectHttpContentReq: IStructMessage<SSPayHeroSelectHttpContentReq> {
public const int SizeOf = 8;
public int StructSizeof() { return 8;}
public string GetName() { return "SSPayHeroSelectHttpContentReq"; }
public int CalculateSize() { // return message size;
	int size = 0;
	return size;
}
public void Clear() { // clear all fields
}
public void CopyFrom(ref SSPayHeroSelectHttpContentReq other) { // copy all fields from other
}
public void WriteTo(CodedOutputStream output) { // encode and write all fields to output
}
/// <summary>
/// Every tag goes to SkipLastField, which consumes that field's payload so the loop can advance to
/// the next tag.
/// </summary>
public void ReadFrom(CodedInputStream input) { // read and decode all fields from input
	uint tag;
	while ((tag = input.ReadTag()) != 0) {
		switch (tag) {
		  default:
			input.SkipLastField();
			break;
		}
	}
}
public override string ToString() {
	var concat = new MessageFormat();
	concat.WriteLine("{ }");
	return concat.ToString();
}
public static StructMessageParser<SSPayHeroSelectHttpContentReq> Parser = new StructMessageParser<SSPayHeroSelectHttpContentReq>();
};
/// <summary>
/// Holds repeated field 1 of SSHttpRequest entries in a RepeatedSSHttpRequest_10 collection. The
/// count check gates both size and write, so an empty collection emits nothing.
/// </summary>
public struct SSPayHeroSelectHttpContentRes: IStructMessage<SSPayHeroSelectHttpContentRes> {
public const int SizeOf = 170728;
public RepeatedSSHttpRequest_10 Http;
public int StructSizeof() { return 170728;}
public string GetName() { return "SSPayHeroSelectHttpContentRes"; }
public int CalculateSize() { // return message size;
	int size = 0;
	if (Http.GetCount() != 0)
	{
		// The field tag 10 is handed to the collection, which computes the framing for its own
		// elements.
		size += Http.CalculateSize(10);
	}
	return size;
}
public void Clear() { // clear all fields
	Http.Clear();
}
public void CopyFrom(ref SSPayHeroSelectHttpContentRes other) { // copy all fields from other
	Http.CopyFrom(ref other.Http);
}
public void WriteTo(CodedOutputStream output) { // encode and write all fields to output
	if (Http.GetCount() != 0)
	{
		// Only the tag is passed here; unlike the single embedded message above, no length is
		// written by this struct, and the collection does all of its own encoding.
		Http.WriteTo(output, 10);
	}
}
public void ReadFrom(CodedInputStream input) { // read and decode all fields from input
	uint tag;
	while ((tag = input.ReadTag()) != 0) {
		switch (tag) {
		  case 10: // Http
			{
			// Called once for each tag-10 occurrence in the stream. No limit is pushed here, so
			// bounding each element is left to the collection's ReadFrom.
			Http.ReadFrom(input, 10);
			break;
			};
		  default:
			input.SkipLastField();
			break;
		}
	}
}
public override string ToString() {
	var concat = new MessageFormat();
	concat.WriteLine("{");
	concat.Indent();
	concat.WriteLine("Http : " + (Http as object) + " }");
	concat.Outdent();
	return concat.ToString();
}
public static StructMessageParser<SSPayHeroSelectHttpContentRes> Parser = new StructMessageParser<SSPayHeroSelectHttpContentRes>();
};
/// <summary>
/// Identifies a record by a 64-bit Uid (field 1, varint) and a fixed-capacity string OrderId (field
/// 2, length-delimited, tag 18).
/// </summary>
public struct SSPayHeroDeleteHttpContentNotify: IStructMessage<SSPayHeroDeleteHttpContentNotify> {
public const int SizeOf = 144;
public long Uid;
public FixedStructString64 OrderId;
public int StructSizeof() { return 144;}
public string GetName() { return "SSPayHeroDeleteHttpContentNotify"; }
public int CalculateSize() { // return message size;
	int size = 0;
	if (Uid != 0)
	{
		// Tag byte plus the varint of Uid. For example, Uid = 300 needs two varint bytes because
		// it is at least 128 and below 16384, so the field adds 3.
		size += 1 + WireFormat.ComputeInt64Size(Uid);
	}
	// Strings are tested by Length rather than by CalculateSize. An empty OrderId is omitted and
	// reads back as whatever the receiver held.
	if (OrderId.Length != 0)
	{
		int msgSize = OrderId.CalculateSize();
		// The size counts a length prefix, yet WriteTo writes only the tag before handing off to
		// OrderId.WriteTo. Sizes and bytes agree only if that string writer emits the prefix
		// itself.
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	return size;
}
public void Clear() { // clear all fields
	// Assigning zero unconditionally would give the same result; the guard only skips the store
	// when the value is already zero.
	if (Uid != 0)
	{
		Uid = 0;
	}
	OrderId.Clear();
}
public void CopyFrom(ref SSPayHeroDeleteHttpContentNotify other) { // copy all fields from other
	Uid = other.Uid;
	OrderId.CopyFrom(ref other.OrderId);
}
public void WriteTo(CodedOutputStream output) { // encode and write all fields to output
	if (Uid != 0)
	{
		output.WriteTag(8);
		output.WriteInt64(Uid);
	}
	if (OrderId.Length != 0)
	{
		output.WriteTag(18);
		OrderId.WriteTo(output);
	}
}
public void ReadFrom(CodedInputStream input) { // read and decode all fields from input
	uint tag;
	while ((tag = input.ReadTag()) != 0) {
		switch (tag) {
		  case 8: // Uid
			{
			Uid = input.ReadInt64();
			break;
			};
		  case 18: // OrderId
			{
			// Any exception from the string parse is rethrown as InvalidProtocolBufferException
			// naming the struct and field. It keeps the inner message text but not the original
			// exception object.
			try {
				OrderId.ReadFrom(input);
			}
			catch(Exception e) {
				throw new InvalidProtocolBufferException("proto message string field [SSPayHeroDeleteHttpContentNotify.OrderId] parse error, " + e.Message);
			}
			break;
			};
		  default:
			input.SkipLastField();
			break;
		}
	}
}
public override string ToString() {
	var concat = new MessageFormat();
	concat.WriteLine("{");
	concat.Indent();
	concat.WriteLine("Uid : " + (Uid as object) + ",");
	concat.WriteLine("OrderId : \"" + (OrderId as object) + "\" }");
	concat.Outdent();
	return concat.ToString();
}
public static StructMessageParser<SSPayHeroDeleteHttpContentNotify> Parser = new StructMessageParser<SSPayHeroDeleteHttpContentNotify>();
};
/// <summary>
/// Single-field message carrying only Uid as field 1, so a zero Uid encodes to zero bytes.
/// </summary>
public struct SSQueryPayGoogleSuccOrder: IStructMessage<SSQueryPayGoogleSuccOrder> {
public const int SizeOf = 8;
public long Uid;
public int StructSizeof() { return 8;}
public string GetName() { return "SSQueryPayGoogleSuccOrder"; }
public int CalculateSize() { // return message size;
	int size = 0;
	if (Uid != 0)
	{
		size += 1 + WireFormat.ComputeInt64Size(Uid);
	}
	return size;
}
public void Clear() { // clear all fields
	if (Uid != 0)
	{
		Uid = 0;
	}
}
public void CopyFrom(ref SSQueryPayGoogleSuccOrder other) { // copy all fields from other
	Uid = other.Uid;
}
public void WriteTo(CodedOutputStream output) { // encode and write all fields to output
	if (Uid != 0)
	{
		output.WriteTag(8);
		output.WriteInt64(Uid);
	}
}
public void ReadFrom(CodedInputStream input) { // read and decode all fields from input
	uint tag;
	while ((tag = input.ReadTag()) != 0) {
		switch (tag) {
		  case 8: // Uid
			{
			Uid = input.ReadInt64();
			break;
			};
		  default:
			input.SkipLastField();
			break;
		}
	}
}
public override string ToString() {
	var concat = new MessageFormat();
	concat.WriteLine("{");
	concat.Indent();
	concat.WriteLine("Uid : " + (Uid as object) + " }");
	concat.Outdent();
	return concat.ToString();
}
public static StructMessageParser<SSQueryPayGoogleSuccOrder> Parser = new StructMessageParser<SSQueryPayGoogleSuccOrder>();
};
/// <summary>
/// Eight fields numbered 1 to 8 in declaration order, each tag being (field &lt;&lt; 3) | wire
/// type. Tags 18, 26 and 34 are fields 2 to 4 as length-delimited strings, and 40, 48, 56 and 64
/// are fields 5 to 8 as varints.
/// </summary>
public struct SSGMTestHeroPaySucc: IStructMessage<SSGMTestHeroPaySucc> {
public const int SizeOf = 376;
public long Uid;
public FixedStructString64 OrderId;
public FixedStructString64 OrderId3rd;
public FixedStructString32 ItemID;
public int MoneyUSD;
public int PayParam1;
public int PayParam2;
public long PayTime;
public int StructSizeof() { return 376;}
public string GetName() { return "SSGMTestHeroPaySucc"; }
public int CalculateSize() { // return message size;
	int size = 0;
	if (Uid != 0)
	{
		size += 1 + WireFormat.ComputeInt64Size(Uid);
	}
	if (OrderId.Length != 0)
	{
		int msgSize = OrderId.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	if (OrderId3rd.Length != 0)
	{
		int msgSize = OrderId3rd.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	if (ItemID.Length != 0)
	{
		int msgSize = ItemID.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	if (MoneyUSD != 0)
	{
		// MoneyUSD, PayParam1 and PayParam2 use the int32 varint size. A value of 99 fits in one
		// byte, so each such field adds 2.
		size += 1 + WireFormat.ComputeInt32Size(MoneyUSD);
	}
	if (PayParam1 != 0)
	{
		size += 1 + WireFormat.ComputeInt32Size(PayParam1);
	}
	if (PayParam2 != 0)
	{
		size += 1 + WireFormat.ComputeInt32Size(PayParam2);
	}
	if (PayTime != 0)
	{
		size += 1 + WireFormat.ComputeInt64Size(PayTime);
	}
	return size;
}
public void Clear() { // clear all fields
	if (Uid != 0)
	{
		Uid = 0;
	}
	OrderId.Clear();
	OrderId3rd.Clear();
	ItemID.Clear();
	if (MoneyUSD != 0)
	{
		MoneyUSD = 0;
	}
	if (PayParam1 != 0)
	{
		PayParam1 = 0;
	}
	if (PayParam2 != 0)
	{
		PayParam2 = 0;
	}
	if (PayTime != 0)
	{
		PayTime = 0;
	}
}
public void CopyFrom(ref SSGMTestHeroPaySucc other) { // copy all fields from other
	// Scalars are assigned unconditionally, zeros included. For these fields the result is an
	// exact copy rather than a merge, unlike ReadFrom.
	Uid = other.Uid;
	OrderId.CopyFrom(ref other.OrderId);
	OrderId3rd.CopyFrom(ref other.OrderId3rd);
	ItemID.CopyFrom(ref other.ItemID);
	MoneyUSD = other.MoneyUSD;
	PayParam1 = other.PayParam1;
	PayParam2 = other.PayParam2;
	PayTime = other.PayTime;
}
/// <summary>
/// Field order here matches the case order in ReadFrom, but ReadFrom accepts the fields in any
/// order because it dispatches by tag.
/// </summary>
public void WriteTo(CodedOutputStream output) { // encode and write all fields to output
	if (Uid != 0)
	{
		output.WriteTag(8);
		output.WriteInt64(Uid);
	}
	if (OrderId.Length != 0)
	{
		output.WriteTag(18);
		OrderId.WriteTo(output);
	}
	if (OrderId3rd.Length != 0)
	{
		output.WriteTag(26);
		OrderId3rd.WriteTo(output);
	}
	if (ItemID.Length != 0)
	{
		output.WriteTag(34);
		ItemID.WriteTo(output);
	}
	if (MoneyUSD != 0)
	{
		output.WriteTag(40);
		output.WriteInt32(MoneyUSD);
	}
	if (PayParam1 != 0)
	{
		output.WriteTag(48);
		output.WriteInt32(PayParam1);
	}
	if (PayParam2 != 0)
	{
		output.WriteTag(56);
		output.WriteInt32(PayParam2);
	}
	if (PayTime != 0)
	{
		output.WriteTag(64);
		output.WriteInt64(PayTime);
	}
}
/// <summary>
/// When a scalar field appears more than once in the stream, each later value overwrites the
/// earlier one, so the last occurrence wins.
/// </summary>
public void ReadFrom(CodedInputStream input) { // read and decode all fields from input
	uint tag;
	while ((tag = input.ReadTag()) != 0) {
		switch (tag) {
		  case 8: // Uid
			{
			Uid = input.ReadInt64();
			break;
			};
		  case 18: // OrderId
			{
			try {
				OrderId.ReadFrom(input);
			}
			catch(Exception e) {
				throw new InvalidProtocolBufferException("proto message string field [SSGMTestHeroPaySucc.OrderId] parse error, " + e.Message);
			}
			break;
			};
		  case 26: // OrderId3rd
			{
			try {
				OrderId3rd.ReadFrom(input);
			}
			catch(Exception e) {
				throw new InvalidProtocolBufferException("proto message string field [SSGMTestHeroPaySucc.OrderId3rd] parse error, " + e.Message);
			}
			break;
			};
		  case 34: // ItemID
			{
			try {
				ItemID.ReadFrom(input);
			}
			catch(Exception e) {
				throw new InvalidProtocolBufferException("proto message string field [SSGMTestHeroPaySucc.ItemID] parse error, " + e.Message);
			}
			break;
			};
		  case 40: // MoneyUSD
			{
			MoneyUSD = input.ReadInt32();
			break;
			};
		  case 48: // PayParam1
			{
			PayParam1 = input.ReadInt32();
			break;
			};
		  case 56: // PayParam2
			{
			PayParam2 = input.ReadInt32();
			break;
			};
		  case 64: // PayTime
			{
			PayTime = input.ReadInt64();
			break;
			};
		  default:
			input.SkipLastField();
			break;
		}
	}
}
/// <summary>
/// Strings are printed in quotes and scalars bare. Each line except the last ends in a comma, and
/// the last line closes the brace.
/// </summary>
public override string ToString() {
	var concat = new MessageFormat();
	concat.WriteLine("{");
	concat.Indent();
	concat.WriteLine("Uid : " + (Uid as object) + ",");
	concat.WriteLine("OrderId : \"" + (OrderId as object) + "\",");
	concat.WriteLine("OrderId3rd : \"" + (OrderId3rd as object) + "\",");
	concat.WriteLine("ItemID : \"" + (ItemID as object) + "\",");
	concat.WriteLine("MoneyUSD : " + (MoneyUSD as object) + ",");
	concat.WriteLine("PayParam1 : " + (PayParam1 as object) + ",");
	concat.WriteLine("PayParam2 : " + (PayParam2 as object) + ",");
	concat.WriteLine("PayTime : " + (PayTime as object) + " }");
	concat.Outdent();
	return concat.ToString();
}
public static StructMessageParser<SSGMTestHeroPaySucc> Parser = new StructMessageParser<SSGMTestHeroPaySucc>();
};
/// <summary>
/// Ten fields numbered 1 to 10, mixing a string, scalars, a bool and two embedded messages. Account
/// and Qqpayinfo are fields 8 and 9, with length-delimited tags 66 and 74.
/// </summary>
public struct WaitAckDiamondHolderOne: IStructMessage<WaitAckDiamondHolderOne> {
public const int SizeOf = 1888;
public FixedStructString64 OrderId;
public int ReqType;
public long Uid;
public int RealmId;
public int Value;
public long CreateTime;
public bool Mutex;
public AccountInfo Account;
public QQPayInfo Qqpayinfo;
public int ReasonId;
public int StructSizeof() { return 1888;}
public string GetName() { return "WaitAckDiamondHolderOne"; }
public int CalculateSize() { // return message size;
	int size = 0;
	if (OrderId.Length != 0)
	{
		int msgSize = OrderId.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	if (ReqType != 0)
	{
		size += 1 + WireFormat.ComputeInt32Size(ReqType);
	}
	if (Uid != 0)
	{
		size += 1 + WireFormat.ComputeInt64Size(Uid);
	}
	if (RealmId != 0)
	{
		size += 1 + WireFormat.ComputeInt32Size(RealmId);
	}
	if (Value != 0)
	{
		size += 1 + WireFormat.ComputeInt32Size(Value);
	}
	if (CreateTime != 0)
	{
		size += 1 + WireFormat.ComputeInt64Size(CreateTime);
	}
	// A true bool encodes as a one-byte varint, so Mutex adds 2 bytes when set and nothing when
	// false.
	if (Mutex != false)
	{
		size += 1 + WireFormat.ComputeBoolSize(Mutex);
	}
	// CalculateSize runs twice per embedded message, once to test presence and once for the
	// prefix, and WriteTo repeats both calls. Each call walks the nested fields again.
	if (Account.CalculateSize() != 0)
	{
		int msgSize = Account.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	if (Qqpayinfo.CalculateSize() != 0)
	{
		int msgSize = Qqpayinfo.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	if (ReasonId != 0)
	{
		size += 1 + WireFormat.ComputeInt32Size(ReasonId);
	}
	return size;
}
public void Clear() { // clear all fields
	OrderId.Clear();
	if (ReqType != 0)
	{
		ReqType = 0;
	}
	if (Uid != 0)
	{
		Uid = 0;
	}
	if (RealmId != 0)
	{
		RealmId = 0;
	}
	if (Value != 0)
	{
		Value = 0;
	}
	if (CreateTime != 0)
	{
		CreateTime = 0;
	}
	if (Mutex != false)
	{
		Mutex = false;
	}
	Account.Clear();
	Qqpayinfo.Clear();
	if (ReasonId != 0)
	{
		ReasonId = 0;
	}
}
public void CopyFrom(ref WaitAckDiamondHolderOne other) { // copy all fields from other
	OrderId.CopyFrom(ref other.OrderId);
	ReqType = other.ReqType;
	Uid = other.Uid;
	RealmId = other.RealmId;
	Value = other.Value;
	CreateTime = other.CreateTime;
	Mutex = other.Mutex;
	Account.CopyFrom(ref other.Account);
	Qqpayinfo.CopyFrom(ref other.Qqpayinfo);
	ReasonId = other.ReasonId;
}
public void WriteTo(CodedOutputStream output) { // encode and write all fields to output
	// OrderId is field 1 here, tag 10, whereas in the other structs of this file it is field 2.
	// The numbering is per struct, so the structs cannot be read as one another.
	if (OrderId.Length != 0)
	{
		output.WriteTag(10);
		OrderId.WriteTo(output);
	}
	if (ReqType != 0)
	{
		output.WriteTag(16);
		output.WriteInt32(ReqType);
	}
	if (Uid != 0)
	{
		output.WriteTag(24);
		output.WriteInt64(Uid);
	}
	if (RealmId != 0)
	{
		output.WriteTag(32);
		output.WriteInt32(RealmId);
	}
	if (Value != 0)
	{
		output.WriteTag(40);
		output.WriteInt32(Value);
	}
	if (CreateTime != 0)
	{
		output.WriteTag(48);
		output.WriteInt64(CreateTime);
	}
	if (Mutex != false)
	{
		output.WriteTag(56);
		output.WriteBool(Mutex);
	}
	if (Account.CalculateSize() != 0)
	{
		// Tag 66 is field 8 as length-delimited: (8 << 3) | 2.
		output.WriteTag(66);
		int size = Account.CalculateSize();
		output.WriteLength(size);
		Account.WriteTo(output);
	}
	if (Qqpayinfo.CalculateSize() != 0)
	{
		output.WriteTag(74);
		int size = Qqpayinfo.CalculateSize();
		output.WriteLength(size);
		Qqpayinfo.WriteTo(output);
	}
	if (ReasonId != 0)
	{
		// Tag 80 is field 10 as a varint. Field numbers up to 15 keep the tag to one byte, which
		// is the 1 counted for each field in CalculateSize.
		output.WriteTag(80);
		output.WriteInt32(ReasonId);
	}
}
public void ReadFrom(CodedInputStream input) { // read and decode all fields from input
	uint tag;
	while ((tag = input.ReadTag()) != 0) {
		switch (tag) {
		  case 10: // OrderId
			{
			try {
				OrderId.ReadFrom(input);
			}
			catch(Exception e) {
				throw new InvalidProtocolBufferException("proto message string field [WaitAckDiamondHolderOne.OrderId] parse error, " + e.Message);
			}
			break;
			};
		  case 16: // ReqType
			{
			ReqType = input.ReadInt32();
			break;
			};
		  case 24: // Uid
			{
			Uid = input.ReadInt64();
			break;
			};
		  case 32: // RealmId
			{
			RealmId = input.ReadInt32();
			break;
			};
		  case 40: // Value
			{
			Value = input.ReadInt32();
			break;
			};
		  case 48: // CreateTime
			{
			CreateTime = input.ReadInt64();
			break;
			};
		  case 56: // Mutex
			{
			Mutex = input.ReadBool();
			break;
			};
		  case 66: // Account
			{
			// Same bounded read as every embedded message: push the declared length, parse,
			// confirm the limit was reached exactly, then pop the limit.
			int length = input.ReadLength();
			int oldLimit = input.PushLimit(length);
			Account.ReadFrom(input);
			input.CheckReadEndOfStreamTag();
			if (!input.ReachedLimit)
				throw InvalidProtocolBufferException.TruncatedMessage();
			input.PopLimit(oldLimit);
			break;
			}
		  case 74: // Qqpayinfo
			{
			int length = input.ReadLength();
			int oldLimit = input.PushLimit(length);
			Qqpayinfo.ReadFrom(input);
			input.CheckReadEndOfStreamTag();
			if (!input.ReachedLimit)
				throw InvalidProtocolBufferException.TruncatedMessage();
			input.PopLimit(oldLimit);
			break;
			}
		  case 80: // ReasonId
			{
			ReasonId = input.ReadInt32();
			break;
			};
		  default:
			input.SkipLastField();
			break;
		}
	}
}
public override string ToString() {
	var concat = new MessageFormat();
	concat.WriteLine("{");
	concat.Indent();
	concat.WriteLine("OrderId : \"" + (OrderId as object) + "\",");
	concat.WriteLine("ReqType : " + (ReqType as object) + ",");
	concat.WriteLine("Uid : " + (Uid as object) + ",");
	concat.WriteLine("RealmId : " + (RealmId as object) + ",");
	concat.WriteLine("Value : " + (Value as object) + ",");
	concat.WriteLine("CreateTime : " + (CreateTime as object) + ",");
	concat.WriteLine("Mutex : " + (Mutex as object) + ",");
	concat.WriteLine("Account : " + (Account as object));
	concat.WriteLine("Qqpayinfo : " + (Qqpayinfo as object));
	concat.WriteLine("ReasonId : " + (ReasonId as object) + " }");
	concat.Outdent();
	return concat.ToString();
}
public static StructMessageParser<WaitAckDiamondHolderOne> Parser = new StructMessageParser<WaitAckDiamondHolderOne>();
};
/// <summary>
/// Query request with Uid, RealmId and two embedded messages at fields 3 and 4, tags 26 and 34. It
/// shares its SizeOf constant with the response struct below.
/// </summary>
public struct SSPayDiamondHolderQueryReq: IStructMessage<SSPayDiamondHolderQueryReq> {
public const int SizeOf = 1728;
public long Uid;
public int RealmId;
public AccountInfo Account;
public QQPayInfo Qqpayinfo;
public int StructSizeof() { return 1728;}
public string GetName() { return "SSPayDiamondHolderQueryReq"; }
public int CalculateSize() { // return message size;
	int size = 0;
	if (Uid != 0)
	{
		size += 1 + WireFormat.ComputeInt64Size(Uid);
	}
	if (RealmId != 0)
	{
		size += 1 + WireFormat.ComputeInt32Size(RealmId);
	}
	if (Account.CalculateSize() != 0)
	{
		int msgSize = Account.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	if (Qqpayinfo.CalculateSize() != 0)
	{
		int msgSize = Qqpayinfo.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	return size;
}
public void Clear() { // clear all fields
	if (Uid != 0)
	{
		Uid = 0;
	}
	if (RealmId != 0)
	{
		RealmId = 0;
	}
	Account.Clear();
	Qqpayinfo.Clear();
}
public void CopyFrom(ref SSPayDiamondHolderQueryReq other) { // copy all fields from other
	Uid = other.Uid;
	RealmId = other.RealmId;
	Account.CopyFrom(ref other.Account);
	Qqpayinfo.CopyFrom(ref other.Qqpayinfo);
}
public void WriteTo(CodedOutputStream output) { // encode and write all fields to output
	if (Uid != 0)
	{
		output.WriteTag(8);
		output.WriteInt64(Uid);
	}
	if (RealmId != 0)
	{
		output.WriteTag(16);
		output.WriteInt32(RealmId);
	}
	// An Account with all-default fields is left out of the output, just as in the size
	// computation above, so the two stay consistent.
	if (Account.CalculateSize() != 0)
	{
		output.WriteTag(26);
		int size = Account.CalculateSize();
		output.WriteLength(size);
		Account.WriteTo(output);
	}
	if (Qqpayinfo.CalculateSize() != 0)
	{
		output.WriteTag(34);
		int size = Qqpayinfo.CalculateSize();
		output.WriteLength(size);
		Qqpayinfo.WriteTo(output);
	}
}
public void ReadFrom(CodedInputStream input) { // read and decode all fields from input
	uint tag;
	while ((tag = input.ReadTag()) != 0) {
		switch (tag) {
		  case 8: // Uid
			{
			Uid = input.ReadInt64();
			break;
			};
		  case 16: // RealmId
			{
			RealmId = input.ReadInt32();
			break;
			};
		  case 26: // Account
			{
			int length = input.ReadLength();
			int oldLimit = input.PushLimit(length);
			Account.ReadFrom(input);
			input.CheckReadEndOfStreamTag();
			if (!input.ReachedLimit)
				throw InvalidProtocolBufferException.TruncatedMessage();
			input.PopLimit(oldLimit);
			break;
			}
		  case 34: // Qqpayinfo
			{
			int length = input.ReadLength();
			int oldLimit = input.PushLimit(length);
			Qqpayinfo.ReadFrom(input);
			input.CheckReadEndOfStreamTag();
			if (!input.ReachedLimit)
				throw InvalidProtocolBufferException.TruncatedMessage();
			input.PopLimit(oldLimit);
			break;
			}
		  default:
			input.SkipLastField();
			break;
		}
	}
}
public override string ToString() {
	var concat = new MessageFormat();
	concat.WriteLine("{");
	concat.Indent();
	concat.WriteLine("Uid : " + (Uid as object) + ",");
	concat.WriteLine("RealmId : " + (RealmId as object) + ",");
	concat.WriteLine("Account : " + (Account as object));
	concat.WriteLine("Qqpayinfo : " + (Qqpayinfo as object));
	concat.Outdent();
	return concat.ToString();
}
public static StructMessageParser<SSPayDiamondHolderQueryReq> Parser = new StructMessageParser<SSPayDiamondHolderQueryReq>();
};
/// <summary>
/// Same layout as the request above except that field 2 is Diamond in place of RealmId. For equal
/// numbers the two structs produce identical bytes.
/// </summary>
public struct SSPayDiamondHolderQueryRes: IStructMessage<SSPayDiamondHolderQueryRes> {
public const int SizeOf = 1728;
public long Uid;
public int Diamond;
public AccountInfo Account;
public QQPayInfo Qqpayinfo;
public int StructSizeof() { return 1728;}
public string GetName() { return "SSPayDiamondHolderQueryRes"; }
public int CalculateSize() { // return message size;
	int size = 0;
	if (Uid != 0)
	{
		size += 1 + WireFormat.ComputeInt64Size(Uid);
	}
	if (Diamond != 0)
	{
		size += 1 + WireFormat.ComputeInt32Size(Diamond);
	}
	if (Account.CalculateSize() != 0)
	{
		int msgSize = Account.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	if (Qqpayinfo.CalculateSize() != 0)
	{
		int msgSize = Qqpayinfo.CalculateSize();
		size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize); 
	}
	return size;
}
public void Clear() { // clear all fields
	if (Uid != 0)
	{
		Uid = 0;
	}
	if (Diamond != 0)
	{
		Diamond = 0;
	}
	Account.Clear();
	Qqpayinfo.Clear();
}
/// <summary>
/// Nested messages are copied through their own CopyFrom with ref sources, so the large embedded
/// structs are not copied by value as arguments.
/// </summary>
public void CopyFrom(ref SSPayDiamondHolderQueryRes other) { // copy all fields from other
	Uid = other.Uid;
	Diamond = other.Diamond;
	Account.CopyFrom(ref other.Account);
	Qqpayinfo.CopyFrom(ref other.Qqpayinfo);
}
public void WriteTo(CodedOutputStream output) { // encode and write all fields to output
	if (Uid != 0)
	{
		output.WriteTag(8);
		output.WriteInt64(Uid);
	}
	if (Diamond != 0)
	{
		output.WriteTag(16);
		output.WriteInt32(Diamond);
	}
	if (Account.CalculateSize() != 0)
	{
		output.WriteTag(26);
		int size = Account.CalculateSize();
		output.WriteLength(size);
		Account.WriteTo(output);
	}
	if (Qqpayinfo.CalculateSize() != 0)
	{
		output.WriteTag(34);
		int size = Qqpayinfo.CalculateSize();
		output.WriteLength(size);
		Qqpayinfo.WriteTo(output);
	}
}
/// <summary>
/// A struct that was not cleared keeps any field absent from the input, for example a Diamond left
/// over from an earlier read.
/// </summary>
public void ReadFrom(CodedInputStream input) { // read and decode all fields from input
	uint tag;
	while ((tag = input.ReadTag()) != 0) {
		switch (tag) {
		  case 8: // Uid
			{
			Uid = input.ReadInt64();
			break;
			};
		  case 16: // Diamond
			{
			// Diamond is read as a plain int32 varint, and negative values are assigned as they
			// arrive.
			Diamond = input.ReadInt32();
			break;
			};
		  case 26: // Account
			{
			int length = input.ReadLength();
			int oldLimit = input.PushLimit(length);
			Account.ReadFrom(input);
			input.CheckReadEndOfStreamTag();
			if (!input.ReachedLimit)
				throw InvalidProtocolBufferException.TruncatedMessage();
			input.PopLimit(oldLimit);
			break;
			}
		  case 34: // Qqpayinfo
			{
			int length = input.ReadLength();
			int oldLimit = input.PushLimit(length);
			Qqpayinfo.ReadFrom(input);
			input.CheckReadEndOfStreamTag();
			if (!input.ReachedLimit)
				throw InvalidProtocolBufferException.TruncatedMessage();
			input.PopLimit(oldLimit);
			break;
			}
		  default:
			input.SkipLastField();
			break;
		}
	}
}
public override string ToString() {
	var concat = new MessageFormat();
	concat.WriteLine("{");
	concat.Indent();
	concat.WriteLine("Uid : " + (Uid as object) + ",");
	concat.WriteLine("Diamond : " + (Diamond as object) + ",");
	concat.WriteLine("Account : " + (Account as object));
	concat.WriteLine("Qqpayinfo : " + (Qqpayinfo as object));
	concat.Outdent();
	return concat.ToString();
}
public static StructMessageParser<SSPayDiamondHolderQueryRes> Parser = new StructMessageParser<SSPayDiamondHolderQueryRes>();
};
}
