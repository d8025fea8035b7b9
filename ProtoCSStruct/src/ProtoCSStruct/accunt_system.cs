/*
 * Defines plain value-type messages that each turn their fields into a protobuf-style tagged byte
 * stream and back. For every struct, CalculateSize predicts how many bytes WriteTo will emit,
 * using the same presence tests: a zero scalar, an empty string or a nested AccountInfo whose own
 * size is zero is left off the wire. ReadFrom reads tags until the stream yields 0 and assigns
 * each known field. Unknown tags are skipped. Clear and CopyFrom reset or copy field by field, and
 * ToString renders brace-delimited debug text. The only state outside a value is each struct
 * type's static Parser.
 */
using System;
using ProtoCSStruct;
namespace ProtoCSStruct {
	//BEG Define Struct Part
	public struct SSBindGuestFacebookDbRes: IStructMessage<SSBindGuestFacebookDbRes> {
		/// <summary>
		/// Fixed size reported by StructSizeof; it stays constant whatever the fields hold, whereas
		/// CalculateSize returns the variable encoded length.
		/// </summary>
		public const int SizeOf = 1040;
		public Int32 Ret;
		/// <summary>
		/// Nested message encoded as field 2 with a length prefix; it is held by value inside this
		/// struct rather than by reference.
		/// </summary>
		public AccountInfo AccountInfo;
		public Int64 Uid;
		public FixedStructString32 Nick;
		//DESCRIPTION 0-保留，1-男，2-女
		public Int32 Gender;
		public FixedStructString32 Icon;
		public FixedStructString64 GuestAccountID;
		public FixedStructString32 Email;
		/// <summary>
		/// One parser per struct type, stored in a static field and so shared by every value of
		/// this struct.
		/// </summary>
		public static StructMessageParser<SSBindGuestFacebookDbRes> Parser = new StructMessageParser<SSBindGuestFacebookDbRes>();
		public int StructSizeof() { 
			return SizeOf;
		}
		public string GetName() { 
			return "SSBindGuestFacebookDbRes";
		}
		/// <summary>
		/// Adds, for each field that WriteTo will emit, one tag byte plus its payload; every tag in
		/// this file is below 128, so each tag is a single varint byte. Example: Ret = 5 and
		/// nothing else set gives 1 + 1 = 2, since a varint of 5 fits in one byte.
		/// </summary>
		public int CalculateSize() {
			int __cached_size = 0;
			if (Ret != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt32Size(Ret);
			}
			// Presence of the nested message is judged by its encoded size, so an AccountInfo that
			// encodes to nothing adds nothing; a 40-byte body costs 1 tag + 1 length byte + 40 =
			// 42.
			if (AccountInfo.CalculateSize() != 0) {
				int cachedSize = AccountInfo.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (Uid != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt64Size(Uid);
			}
			if (Nick.Length != 0) {
				// Presence is tested with Length but the cost uses CalculateSize; a string whose
				// CalculateSize is 5 adds 1 + 5 + 1 = 7, and one of 200 needs a two-byte length,
				// giving 203.
				int cachedSize = Nick.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (Gender != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt32Size(Gender);
			}
			if (Icon.Length != 0) {
				int cachedSize = Icon.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (GuestAccountID.Length != 0) {
				int cachedSize = GuestAccountID.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (Email.Length != 0) {
				int cachedSize = Email.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			return __cached_size;
		}
		/// <summary>
		/// The nonzero guards only skip assignments that would change nothing; scalars end at 0 and
		/// each nested or string field is reset through its own Clear.
		/// </summary>
		public void Clear() {
			if (Ret != 0) {
				Ret = 0;
			}
			AccountInfo.Clear();
			if (Uid != 0) {
				Uid = 0;
			}
			Nick.Clear();
			if (Gender != 0) {
				Gender = 0;
			}
			Icon.Clear();
			GuestAccountID.Clear();
			Email.Clear();
		}
		/// <summary>
		/// other is passed by ref, so the large source struct is not copied for the call; nested
		/// and string fields go through their own CopyFrom instead of plain assignment.
		/// </summary>
		public void CopyFrom(ref SSBindGuestFacebookDbRes other) {
			Ret = other.Ret;
			AccountInfo.CopyFrom( ref other.AccountInfo);
			Uid = other.Uid;
			Nick.CopyFrom(ref other.Nick );
			Gender = other.Gender;
			Icon.CopyFrom(ref other.Icon );
			GuestAccountID.CopyFrom(ref other.GuestAccountID );
			Email.CopyFrom(ref other.Email );
		}
		/// <summary>
		/// Emits fields in ascending field-number order under the same conditions CalculateSize
		/// checks, which keeps the predicted size equal to the bytes actually written.
		/// </summary>
		public void WriteTo(ProtoCSStruct.CodedOutputStream output) {
			if (Ret != 0) {
				// Tag 8 is field 1 shifted left three bits with wire type 0, a varint.
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (AccountInfo.CalculateSize() != 0) {
				// Tag 18 is field 2 with wire type 2; the length goes before the body so a reader
				// can bound the nested parse with PushLimit.
				output.WriteTag(18);
				int cachedSize = AccountInfo.CalculateSize();
				output.WriteLength(cachedSize);
				AccountInfo.WriteTo(output);
			}
			if (Uid != 0) {
				output.WriteTag(24);
				output.WriteInt64(Uid);
			}
			if (Nick.Length > 0) {
				// Tag 34 is field 4 with wire type 2; unlike the AccountInfo branch, no
				// WriteLength call is made here and only the string's own WriteTo follows the tag.
				output.WriteTag(34);
				Nick.WriteTo(output);
			}
			if (Gender != 0) {
				output.WriteTag(40);
				output.WriteInt32(Gender);
			}
			if (Icon.Length > 0) {
				output.WriteTag(50);
				Icon.WriteTo(output);
			}
			if (GuestAccountID.Length > 0) {
				output.WriteTag(58);
				GuestAccountID.WriteTo(output);
			}
			if (Email.Length > 0) {
				output.WriteTag(66);
				Email.WriteTo(output);
			}
		}
		/// <summary>
		/// Does not Clear first, so fields absent from the input keep their prior values, and a
		/// field that repeats in the stream ends with its last occurrence.
		/// </summary>
		public void ReadFrom(ProtoCSStruct.CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						Ret = input.ReadInt32();
						break;
					}
				case 18: {
						// The nested body is read under a limit of exactly the declared length, so
						// AccountInfo's own tag loop stops at the end of its bytes rather than
						// consuming the outer fields.
						int length = input.ReadLength();
						int limit = input.PushLimit(length);
						AccountInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit) {
							throw ProtoCSStruct.InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the outer limit returned by PushLimit; without it, later outer
						// fields would be read against the nested bound.
						input.PopLimit(limit);
						break;
					}
				case 24: {
						Uid = input.ReadInt64();
						break;
					}
				case 34: {
						// Any failure inside the string parse is rethrown as
						// InvalidProtocolBufferException naming this field; only the inner message
						// text is kept, not the inner exception object.
						try {
						Nick.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookDbRes.Nick] parse error, " + ex.Message);
						}
						break;
					}
				case 40: {
						Gender = input.ReadInt32();
						break;
					}
				case 50: {
						try {
						Icon.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookDbRes.Icon] parse error, " + ex.Message);
						}
						break;
					}
				case 58: {
						try {
						GuestAccountID.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookDbRes.GuestAccountID] parse error, " + ex.Message);
						}
						break;
					}
				case 66: {
						try {
						Email.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookDbRes.Email] parse error, " + ex.Message);
						}
						break;
					}
				// Handles unknown field numbers and also known numbers sent with another wire
				// type, for example tag 10 (field 1 as length-delimited), which match no case
				// here.
				default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}
		/// <summary>
		/// Builds indented multi-line text with one line per field, string values in quotes, and
		/// the closing brace on the last field's line.
		/// </summary>
		public override string ToString() {
			MessageFormat dbgOutput = new MessageFormat();
			dbgOutput.WriteLine("{");
			dbgOutput.Indent();
			dbgOutput.WriteLine("Ret : " + Ret.ToString() + ",");
			// Unlike the scalar lines, no trailing comma is appended after the nested message's
			// own text.
			dbgOutput.WriteLine("AccountInfo : " + AccountInfo.ToString());
			dbgOutput.WriteLine("Uid : " + Uid.ToString() + ",");
			dbgOutput.WriteLine("Nick : \"" + Nick.ToString() + "\",");
			dbgOutput.WriteLine("Gender : " + Gender.ToString() + ",");
			dbgOutput.WriteLine("Icon : \"" + Icon.ToString() + "\",");
			dbgOutput.WriteLine("GuestAccountID : \"" + GuestAccountID.ToString() + "\",");
			dbgOutput.WriteLine("Email : \"" + Email.ToString() + "\" }");
			dbgOutput.Outdent();
			return dbgOutput.ToString();
		}
	};
	
	/// <summary>
	/// Request shape with AccountInfo as field 1, Uid as field 2 and GuestAccountID as field 3, so
	/// its tags are 10, 16 and 26 rather than the 18, 24 and 34 of the response below.
	/// </summary>
	public struct SSUnbindGuestFacebookDbReq: IStructMessage<SSUnbindGuestFacebookDbReq> {
		public const int SizeOf = 808;
		public AccountInfo AccountInfo;
		public Int64 Uid;
		public FixedStructString64 GuestAccountID;
		public static StructMessageParser<SSUnbindGuestFacebookDbReq> Parser = new StructMessageParser<SSUnbindGuestFacebookDbReq>();
		public int StructSizeof() { 
			return SizeOf;
		}
		public string GetName() { 
			return "SSUnbindGuestFacebookDbReq";
		}
		/// <summary>
		/// Example: only Uid = 300 set gives 1 + 2 = 3 bytes, because 300 needs two varint bytes.
		/// </summary>
		public int CalculateSize() {
			int __cached_size = 0;
			if (AccountInfo.CalculateSize() != 0) {
				int cachedSize = AccountInfo.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (Uid != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt64Size(Uid);
			}
			if (GuestAccountID.Length != 0) {
				int cachedSize = GuestAccountID.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			return __cached_size;
		}
		public void Clear() {
			AccountInfo.Clear();
			if (Uid != 0) {
				Uid = 0;
			}
			GuestAccountID.Clear();
		}
		public void CopyFrom(ref SSUnbindGuestFacebookDbReq other) {
			AccountInfo.CopyFrom( ref other.AccountInfo);
			Uid = other.Uid;
			GuestAccountID.CopyFrom(ref other.GuestAccountID );
		}
		/// <summary>
		/// The nested message comes first on the wire with tag 10, which is field 1
		/// length-delimited, followed by its length and body.
		/// </summary>
		public void WriteTo(ProtoCSStruct.CodedOutputStream output) {
			if (AccountInfo.CalculateSize() != 0) {
				output.WriteTag(10);
				int cachedSize = AccountInfo.CalculateSize();
				output.WriteLength(cachedSize);
				AccountInfo.WriteTo(output);
			}
			if (Uid != 0) {
				output.WriteTag(16);
				output.WriteInt64(Uid);
			}
			if (GuestAccountID.Length > 0) {
				output.WriteTag(26);
				GuestAccountID.WriteTo(output);
			}
		}
		/// <summary>
		/// Same loop as the other structs: tag 0 ends it, a nested body is parsed within a pushed
		/// limit, and unmatched tags are skipped.
		/// </summary>
		public void ReadFrom(ProtoCSStruct.CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10: {
						int length = input.ReadLength();
						// The limit is pushed before AccountInfo reads, and it is popped only
						// after the exact-consumption check passes.
						int limit = input.PushLimit(length);
						AccountInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit) {
							throw ProtoCSStruct.InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(limit);
						break;
					}
				case 16: {
						Uid = input.ReadInt64();
						break;
					}
				case 26: {
						try {
						// A failure here surfaces as InvalidProtocolBufferException naming
						// SSUnbindGuestFacebookDbReq.GuestAccountID.
						GuestAccountID.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSUnbindGuestFacebookDbReq.GuestAccountID] parse error, " + ex.Message);
						}
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}
		/// <summary>
		/// The last field closes the brace on its own line, so no separate closing line is written.
		/// </summary>
		public override string ToString() {
			MessageFormat dbgOutput = new MessageFormat();
			dbgOutput.WriteLine("{");
			dbgOutput.Indent();
			dbgOutput.WriteLine("AccountInfo : " + AccountInfo.ToString());
			dbgOutput.WriteLine("Uid : " + Uid.ToString() + ",");
			dbgOutput.WriteLine("GuestAccountID : \"" + GuestAccountID.ToString() + "\" }");
			dbgOutput.Outdent();
			return dbgOutput.ToString();
		}
	};
	
	/// <summary>
	/// Same first three fields as the bind response, Ret at field 1, AccountInfo at field 2 and Uid
	/// at field 3, with GuestAccountID moved to field 4, tag 34.
	/// </summary>
	public struct SSUnbindGuestFacebookDbRes: IStructMessage<SSUnbindGuestFacebookDbRes> {
		public const int SizeOf = 816;
		public Int32 Ret;
		public AccountInfo AccountInfo;
		public Int64 Uid;
		public FixedStructString64 GuestAccountID;
		public static StructMessageParser<SSUnbindGuestFacebookDbRes> Parser = new StructMessageParser<SSUnbindGuestFacebookDbRes>();
		public int StructSizeof() { 
			return SizeOf;
		}
		public string GetName() { 
			return "SSUnbindGuestFacebookDbRes";
		}
		/// <summary>
		/// Example: Ret = 1 and Uid = 1 only gives (1 + 1) + (1 + 1) = 4 bytes.
		/// </summary>
		public int CalculateSize() {
			int __cached_size = 0;
			if (Ret != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt32Size(Ret);
			}
			if (AccountInfo.CalculateSize() != 0) {
				int cachedSize = AccountInfo.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (Uid != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt64Size(Uid);
			}
			if (GuestAccountID.Length != 0) {
				int cachedSize = GuestAccountID.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			return __cached_size;
		}
		public void Clear() {
			if (Ret != 0) {
				Ret = 0;
			}
			AccountInfo.Clear();
			if (Uid != 0) {
				Uid = 0;
			}
			GuestAccountID.Clear();
		}
		public void CopyFrom(ref SSUnbindGuestFacebookDbRes other) {
			Ret = other.Ret;
			AccountInfo.CopyFrom( ref other.AccountInfo);
			Uid = other.Uid;
			GuestAccountID.CopyFrom(ref other.GuestAccountID );
		}
		/// <summary>
		/// Ret is written only when nonzero, so a zero result code produces no field 1 bytes at
		/// all.
		/// </summary>
		public void WriteTo(ProtoCSStruct.CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (AccountInfo.CalculateSize() != 0) {
				output.WriteTag(18);
				int cachedSize = AccountInfo.CalculateSize();
				output.WriteLength(cachedSize);
				AccountInfo.WriteTo(output);
			}
			if (Uid != 0) {
				output.WriteTag(24);
				output.WriteInt64(Uid);
			}
			if (GuestAccountID.Length > 0) {
				output.WriteTag(34);
				GuestAccountID.WriteTo(output);
			}
		}
		/// <summary>
		/// Decoding mirrors WriteTo; receiving tag 34 fills GuestAccountID, and any other tag
		/// outside 8, 18, 24 and 34 is skipped.
		/// </summary>
		public void ReadFrom(ProtoCSStruct.CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						Ret = input.ReadInt32();
						break;
					}
				case 18: {
						int length = input.ReadLength();
						int limit = input.PushLimit(length);
						AccountInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit) {
							throw ProtoCSStruct.InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(limit);
						break;
					}
				case 24: {
						Uid = input.ReadInt64();
						break;
					}
				case 34: {
						try {
						// Parse errors are reported under
						// SSUnbindGuestFacebookDbRes.GuestAccountID.
						GuestAccountID.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSUnbindGuestFacebookDbRes.GuestAccountID] parse error, " + ex.Message);
						}
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}
		/// <summary>
		/// Nested message text is inserted without a trailing comma, then Uid and GuestAccountID
		/// follow.
		/// </summary>
		public override string ToString() {
			MessageFormat dbgOutput = new MessageFormat();
			dbgOutput.WriteLine("{");
			dbgOutput.Indent();
			dbgOutput.WriteLine("Ret : " + Ret.ToString() + ",");
			dbgOutput.WriteLine("AccountInfo : " + AccountInfo.ToString());
			dbgOutput.WriteLine("Uid : " + Uid.ToString() + ",");
			dbgOutput.WriteLine("GuestAccountID : \"" + GuestAccountID.ToString() + "\" }");
			dbgOutput.Outdent();
			return dbgOutput.ToString();
		}
	};
	
	/// <summary>
	/// Holds only a nested AccountInfo as field 1, so its whole encoding is that message or
	/// nothing.
	/// </summary>
	public struct SSUnbindGuestFacebookNotifyHttp: IStructMessage<SSUnbindGuestFacebookNotifyHttp> {
		public const int SizeOf = 664;
		public AccountInfo AccountInfo;
		public static StructMessageParser<SSUnbindGuestFacebookNotifyHttp> Parser = new StructMessageParser<SSUnbindGuestFacebookNotifyHttp>();
		public int StructSizeof() { 
			return SizeOf;
		}
		public string GetName() { 
			return "SSUnbindGuestFacebookNotifyHttp";
		}
		/// <summary>
		/// Returns 0 when AccountInfo encodes to zero bytes, so an empty value writes nothing;
		/// otherwise the result is 1 tag byte + length-prefix bytes + body.
		/// </summary>
		public int CalculateSize() {
			int __cached_size = 0;
			if (AccountInfo.CalculateSize() != 0) {
				int cachedSize = AccountInfo.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			return __cached_size;
		}
		public void Clear() {
			AccountInfo.Clear();
		}
		public void CopyFrom(ref SSUnbindGuestFacebookNotifyHttp other) {
			AccountInfo.CopyFrom( ref other.AccountInfo);
		}
		/// <summary>
		/// Uses tag 10 because the nested message is field 1 here.
		/// </summary>
		public void WriteTo(ProtoCSStruct.CodedOutputStream output) {
			if (AccountInfo.CalculateSize() != 0) {
				output.WriteTag(10);
				int cachedSize = AccountInfo.CalculateSize();
				output.WriteLength(cachedSize);
				AccountInfo.WriteTo(output);
			}
		}
		/// <summary>
		/// Each occurrence of tag 10 re-reads AccountInfo into the same field without clearing it
		/// first.
		/// </summary>
		public void ReadFrom(ProtoCSStruct.CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10: {
						int length = input.ReadLength();
						int limit = input.PushLimit(length);
						AccountInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit) {
							throw ProtoCSStruct.InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(limit);
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}
		/// <summary>
		/// Only the nested message's text is placed between the indent and outdent.
		/// </summary>
		public override string ToString() {
			MessageFormat dbgOutput = new MessageFormat();
			dbgOutput.WriteLine("{");
			dbgOutput.Indent();
			dbgOutput.WriteLine("AccountInfo : " + AccountInfo.ToString());
			dbgOutput.Outdent();
			return dbgOutput.ToString();
		}
	};
	
	//DESCRIPTION 游戏服向world查询uid
	public struct SSQueryUidByFbuseridReq: IStructMessage<SSQueryUidByFbuseridReq> {
		/// <summary>
		/// Fixed size reported by StructSizeof; it stays constant whatever the strings hold.
		/// </summary>
		public const int SizeOf = 80;
		public FixedStructString32 Fbuserid;
		//DESCRIPTION gameserverID
		public uint GameServerID;
		public uint WorldServerID;
		public static StructMessageParser<SSQueryUidByFbuseridReq> Parser = new StructMessageParser<SSQueryUidByFbuseridReq>();
		public int StructSizeof() { 
			return SizeOf;
		}
		public string GetName() { 
			return "SSQueryUidByFbuseridReq";
		}
		/// <summary>
		/// Example: Fbuserid with CalculateSize 10 and GameServerID = 3 gives (1 + 10 + 1) + (1 +
		/// 1) = 14 bytes, with WorldServerID left out at 0.
		/// </summary>
		public int CalculateSize() {
			int __cached_size = 0;
			if (Fbuserid.Length != 0) {
				int cachedSize = Fbuserid.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (GameServerID != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeUInt32Size(GameServerID);
			}
			if (WorldServerID != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeUInt32Size(WorldServerID);
			}
			return __cached_size;
		}
		public void Clear() {
			Fbuserid.Clear();
			if (GameServerID != 0) {
				GameServerID = 0;
			}
			if (WorldServerID != 0) {
				WorldServerID = 0;
			}
		}
		public void CopyFrom(ref SSQueryUidByFbuseridReq other) {
			Fbuserid.CopyFrom(ref other.Fbuserid );
			GameServerID = other.GameServerID;
			WorldServerID = other.WorldServerID;
		}
		/// <summary>
		/// The string goes first with tag 10, then the two unsigned ids as varints with tags 16 and
		/// 24.
		/// </summary>
		public void WriteTo(ProtoCSStruct.CodedOutputStream output) {
			if (Fbuserid.Length > 0) {
				output.WriteTag(10);
				Fbuserid.WriteTo(output);
			}
			if (GameServerID != 0) {
				output.WriteTag(16);
				output.WriteUInt32(GameServerID);
			}
			if (WorldServerID != 0) {
				output.WriteTag(24);
				output.WriteUInt32(WorldServerID);
			}
		}
		/// <summary>
		/// Tags 16 and 24 read unsigned varints; a stream holding only tag 10 leaves both ids as
		/// they were.
		/// </summary>
		public void ReadFrom(ProtoCSStruct.CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10: {
						try {
						Fbuserid.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSQueryUidByFbuseridReq.Fbuserid] parse error, " + ex.Message);
						}
						break;
					}
				case 16: {
						GameServerID = input.ReadUInt32();
						break;
					}
				case 24: {
						WorldServerID = input.ReadUInt32();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}
		/// <summary>
		/// The closing brace is placed on the WorldServerID line, which is the last field.
		/// </summary>
		public override string ToString() {
			MessageFormat dbgOutput = new MessageFormat();
			dbgOutput.WriteLine("{");
			dbgOutput.Indent();
			dbgOutput.WriteLine("Fbuserid : \"" + Fbuserid.ToString() + "\",");
			dbgOutput.WriteLine("GameServerID : " + GameServerID.ToString() + ",");
			dbgOutput.WriteLine("WorldServerID : " + WorldServerID.ToString() + " }");
			dbgOutput.Outdent();
			return dbgOutput.ToString();
		}
	};
	
	//DESCRIPTION 游戏服向world查询uid 返回这个uid是否绑定了fb帐号 uid==0表示不存在
	public struct SSQueryUidByFbuseridRes: IStructMessage<SSQueryUidByFbuseridRes> {
		/// <summary>
		/// Adds Uid as field 4, tag 32, to the three fields of the request.
		/// </summary>
		public const int SizeOf = 88;
		public FixedStructString32 Fbuserid;
		//DESCRIPTION gameserverID
		public uint GameServerID;
		public uint WorldServerID;
		//DESCRIPTION 这个fb帐号绑定的uid
		public Int64 Uid;
		public static StructMessageParser<SSQueryUidByFbuseridRes> Parser = new StructMessageParser<SSQueryUidByFbuseridRes>();
		public int StructSizeof() { 
			return SizeOf;
		}
		public string GetName() { 
			return "SSQueryUidByFbuseridRes";
		}
		/// <summary>
		/// Example: Uid = 1 with every other field empty gives 1 + 1 = 2 bytes.
		/// </summary>
		public int CalculateSize() {
			int __cached_size = 0;
			if (Fbuserid.Length != 0) {
				int cachedSize = Fbuserid.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (GameServerID != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeUInt32Size(GameServerID);
			}
			if (WorldServerID != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeUInt32Size(WorldServerID);
			}
			if (Uid != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt64Size(Uid);
			}
			return __cached_size;
		}
		public void Clear() {
			Fbuserid.Clear();
			if (GameServerID != 0) {
				GameServerID = 0;
			}
			if (WorldServerID != 0) {
				WorldServerID = 0;
			}
			if (Uid != 0) {
				Uid = 0;
			}
		}
		public void CopyFrom(ref SSQueryUidByFbuseridRes other) {
			Fbuserid.CopyFrom(ref other.Fbuserid );
			GameServerID = other.GameServerID;
			WorldServerID = other.WorldServerID;
			Uid = other.Uid;
		}
		/// <summary>
		/// Field order on the wire is Fbuserid, GameServerID, WorldServerID and then Uid, each
		/// present only when non-empty or nonzero.
		/// </summary>
		public void WriteTo(ProtoCSStruct.CodedOutputStream output) {
			if (Fbuserid.Length > 0) {
				output.WriteTag(10);
				Fbuserid.WriteTo(output);
			}
			if (GameServerID != 0) {
				output.WriteTag(16);
				output.WriteUInt32(GameServerID);
			}
			if (WorldServerID != 0) {
				output.WriteTag(24);
				output.WriteUInt32(WorldServerID);
			}
			if (Uid != 0) {
				output.WriteTag(32);
				output.WriteInt64(Uid);
			}
		}
		/// <summary>
		/// Tag 32 is field 4 as a varint; a negative Uid is read back through ReadInt64 like any
		/// other value.
		/// </summary>
		public void ReadFrom(ProtoCSStruct.CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10: {
						try {
						Fbuserid.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSQueryUidByFbuseridRes.Fbuserid] parse error, " + ex.Message);
						}
						break;
					}
				case 16: {
						GameServerID = input.ReadUInt32();
						break;
					}
				case 24: {
						WorldServerID = input.ReadUInt32();
						break;
					}
				case 32: {
						Uid = input.ReadInt64();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}
		/// <summary>
		/// Uid is the last line and closes the brace.
		/// </summary>
		public override string ToString() {
			MessageFormat dbgOutput = new MessageFormat();
			dbgOutput.WriteLine("{");
			dbgOutput.Indent();
			dbgOutput.WriteLine("Fbuserid : \"" + Fbuserid.ToString() + "\",");
			dbgOutput.WriteLine("GameServerID : " + GameServerID.ToString() + ",");
			dbgOutput.WriteLine("WorldServerID : " + WorldServerID.ToString() + ",");
			dbgOutput.WriteLine("Uid : " + Uid.ToString() + " }");
			dbgOutput.Outdent();
			return dbgOutput.ToString();
		}
	};
	
	/// <summary>
	/// AccountType is field 1 (tag 8), AccountID is field 2 (tag 18) and Uid is field 3 (tag 24).
	/// </summary>
	public struct SSChangeFacebookUidDbReq: IStructMessage<SSChangeFacebookUidDbReq> {
		public const int SizeOf = 152;
		//DESCRIPTION EAccountType
		public Int32 AccountType;
		public FixedStructString64 AccountID;
		public Int64 Uid;
		public static StructMessageParser<SSChangeFacebookUidDbReq> Parser = new StructMessageParser<SSChangeFacebookUidDbReq>();
		public int StructSizeof() { 
			return SizeOf;
		}
		public string GetName() { 
			return "SSChangeFacebookUidDbReq";
		}
		/// <summary>
		/// Example: AccountType = 2, AccountID with CalculateSize 20 and Uid = 0 gives (1 + 1) + (1
		/// + 20 + 1) = 24 bytes.
		/// </summary>
		public int CalculateSize() {
			int __cached_size = 0;
			if (AccountType != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt32Size(AccountType);
			}
			if (AccountID.Length != 0) {
				int cachedSize = AccountID.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (Uid != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt64Size(Uid);
			}
			return __cached_size;
		}
		public void Clear() {
			if (AccountType != 0) {
				AccountType = 0;
			}
			AccountID.Clear();
			if (Uid != 0) {
				Uid = 0;
			}
		}
		public void CopyFrom(ref SSChangeFacebookUidDbReq other) {
			AccountType = other.AccountType;
			AccountID.CopyFrom(ref other.AccountID );
			Uid = other.Uid;
		}
		/// <summary>
		/// AccountID is written after its tag through its own WriteTo, with no WriteLength call
		/// made here.
		/// </summary>
		public void WriteTo(ProtoCSStruct.CodedOutputStream output) {
			if (AccountType != 0) {
				output.WriteTag(8);
				output.WriteInt32(AccountType);
			}
			if (AccountID.Length > 0) {
				output.WriteTag(18);
				AccountID.WriteTo(output);
			}
			if (Uid != 0) {
				output.WriteTag(24);
				output.WriteInt64(Uid);
			}
		}
		/// <summary>
		/// The tag 18 case converts any string parse failure into InvalidProtocolBufferException
		/// naming SSChangeFacebookUidDbReq.AccountID.
		/// </summary>
		public void ReadFrom(ProtoCSStruct.CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						AccountType = input.ReadInt32();
						break;
					}
				case 18: {
						try {
						AccountID.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSChangeFacebookUidDbReq.AccountID] parse error, " + ex.Message);
						}
						break;
					}
				case 24: {
						Uid = input.ReadInt64();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}
		/// <summary>
		/// The quotes around AccountID are added here; the string's own ToString supplies only the
		/// content.
		/// </summary>
		public override string ToString() {
			MessageFormat dbgOutput = new MessageFormat();
			dbgOutput.WriteLine("{");
			dbgOutput.Indent();
			dbgOutput.WriteLine("AccountType : " + AccountType.ToString() + ",");
			dbgOutput.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
			dbgOutput.WriteLine("Uid : " + Uid.ToString() + " }");
			dbgOutput.Outdent();
			return dbgOutput.ToString();
		}
	};
	
	/// <summary>
	/// Same first three fields as the request, plus Ret as field 4 with tag 32; this differs from
	/// the structs above, where Ret is field 1.
	/// </summary>
	public struct SSChangeFacebookUidDbRes: IStructMessage<SSChangeFacebookUidDbRes> {
		public const int SizeOf = 160;
		//DESCRIPTION EAccountType
		public Int32 AccountType;
		public FixedStructString64 AccountID;
		public Int64 Uid;
		//DESCRIPTION EDBResult
		public Int32 Ret;
		public static StructMessageParser<SSChangeFacebookUidDbRes> Parser = new StructMessageParser<SSChangeFacebookUidDbRes>();
		public int StructSizeof() { 
			return SizeOf;
		}
		public string GetName() { 
			return "SSChangeFacebookUidDbRes";
		}
		/// <summary>
		/// Ret is counted last, matching its place as the final field WriteTo emits.
		/// </summary>
		public int CalculateSize() {
			int __cached_size = 0;
			if (AccountType != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt32Size(AccountType);
			}
			if (AccountID.Length != 0) {
				int cachedSize = AccountID.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (Uid != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt64Size(Uid);
			}
			if (Ret != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt32Size(Ret);
			}
			return __cached_size;
		}
		public void Clear() {
			if (AccountType != 0) {
				AccountType = 0;
			}
			AccountID.Clear();
			if (Uid != 0) {
				Uid = 0;
			}
			if (Ret != 0) {
				Ret = 0;
			}
		}
		public void CopyFrom(ref SSChangeFacebookUidDbRes other) {
			AccountType = other.AccountType;
			AccountID.CopyFrom(ref other.AccountID );
			Uid = other.Uid;
			Ret = other.Ret;
		}
		/// <summary>
		/// A zero Ret is not written, so a receiver that reads into a zeroed struct sees 0 for an
		/// absent result.
		/// </summary>
		public void WriteTo(ProtoCSStruct.CodedOutputStream output) {
			if (AccountType != 0) {
				output.WriteTag(8);
				output.WriteInt32(AccountType);
			}
			if (AccountID.Length > 0) {
				output.WriteTag(18);
				AccountID.WriteTo(output);
			}
			if (Uid != 0) {
				output.WriteTag(24);
				output.WriteInt64(Uid);
			}
			if (Ret != 0) {
				output.WriteTag(32);
				output.WriteInt32(Ret);
			}
		}
		/// <summary>
		/// Tag 32 maps to Ret here, while the same tag maps to Uid in SSQueryUidByFbuseridRes, so
		/// the tag meaning depends on which struct parses the bytes.
		/// </summary>
		public void ReadFrom(ProtoCSStruct.CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						AccountType = input.ReadInt32();
						break;
					}
				case 18: {
						try {
						AccountID.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSChangeFacebookUidDbRes.AccountID] parse error, " + ex.Message);
						}
						break;
					}
				case 24: {
						Uid = input.ReadInt64();
						break;
					}
				case 32: {
						Ret = input.ReadInt32();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}
		/// <summary>
		/// Ret is the final line and closes the brace.
		/// </summary>
		public override string ToString() {
			MessageFormat dbgOutput = new MessageFormat();
			dbgOutput.WriteLine("{");
			dbgOutput.Indent();
			dbgOutput.WriteLine("AccountType : " + AccountType.ToString() + ",");
			dbgOutput.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
			dbgOutput.WriteLine("Uid : " + Uid.ToString() + ",");
			dbgOutput.WriteLine("Ret : " + Ret.ToString() + " }");
			dbgOutput.Outdent();
			return dbgOutput.ToString();
		}
	};
	
	/// <summary>
	/// Three fields: AccountType as field 1, AccountID as field 2 and LastLoginRealm as field 3
	/// with tag 24.
	/// </summary>
	public struct SSUpdateAccountLastLoginRealm: IStructMessage<SSUpdateAccountLastLoginRealm> {
		public const int SizeOf = 144;
		//DESCRIPTION EAccountType
		public Int32 AccountType;
		public FixedStructString64 AccountID;
		public Int32 LastLoginRealm;
		public static StructMessageParser<SSUpdateAccountLastLoginRealm> Parser = new StructMessageParser<SSUpdateAccountLastLoginRealm>();
		public int StructSizeof() { 
			return SizeOf;
		}
		public string GetName() { 
			return "SSUpdateAccountLastLoginRealm";
		}
		/// <summary>
		/// Example: LastLoginRealm = 7 alone gives 1 + 1 = 2 bytes; adding AccountType = 1 raises
		/// it to 4.
		/// </summary>
		public int CalculateSize() {
			int __cached_size = 0;
			if (AccountType != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt32Size(AccountType);
			}
			if (AccountID.Length != 0) {
				int cachedSize = AccountID.CalculateSize();
				__cached_size += 1 + cachedSize + ProtoCSStruct.WireFormat.ComputeLengthSize(cachedSize);
			}
			if (LastLoginRealm != 0) {
				__cached_size += 1 + ProtoCSStruct.WireFormat.ComputeInt32Size(LastLoginRealm);
			}
			return __cached_size;
		}
		public void Clear() {
			if (AccountType != 0) {
				AccountType = 0;
			}
			AccountID.Clear();
			if (LastLoginRealm != 0) {
				LastLoginRealm = 0;
			}
		}
		public void CopyFrom(ref SSUpdateAccountLastLoginRealm other) {
			AccountType = other.AccountType;
			AccountID.CopyFrom(ref other.AccountID );
			LastLoginRealm = other.LastLoginRealm;
		}
		/// <summary>
		/// A LastLoginRealm of 0 is omitted, so 0 cannot be told apart from "not sent" on the
		/// receiving side.
		/// </summary>
		public void WriteTo(ProtoCSStruct.CodedOutputStream output) {
			if (AccountType != 0) {
				output.WriteTag(8);
				output.WriteInt32(AccountType);
			}
			if (AccountID.Length > 0) {
				output.WriteTag(18);
				AccountID.WriteTo(output);
			}
			if (LastLoginRealm != 0) {
				output.WriteTag(24);
				output.WriteInt32(LastLoginRealm);
			}
		}
		/// <summary>
		/// Tags 8 and 24 are plain varint reads; tag 18 parses the string and rethrows any failure
		/// with this struct's field name.
		/// </summary>
		public void ReadFrom(ProtoCSStruct.CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						AccountType = input.ReadInt32();
						break;
					}
				case 18: {
						try {
						AccountID.ReadFrom(input);
						} catch(System.Exception ex){
						throw new ProtoCSStruct.InvalidProtocolBufferException("proto message string field [SSUpdateAccountLastLoginRealm.AccountID] parse error, " + ex.Message);
						}
						break;
					}
				case 24: {
						LastLoginRealm = input.ReadInt32();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				}
			}
		}
		/// <summary>
		/// Each field gets one line inside the indented block, and LastLoginRealm closes the brace.
		/// </summary>
		public override string ToString() {
			MessageFormat dbgOutput = new MessageFormat();
			dbgOutput.WriteLine("{");
			dbgOutput.Indent();
			dbgOutput.WriteLine("AccountType : " + AccountType.ToString() + ",");
			dbgOutput.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
			dbgOutput.WriteLine("LastLoginRealm : " + LastLoginRealm.ToString() + " }");
			dbgOutput.Outdent();
			return dbgOutput.ToString();
		}
	};
	//END Define Struct Part
}
