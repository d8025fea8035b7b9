/*
 * Defines server-to-server request and response messages for arena rank lists, realm lists,
 * defence adjustment and challenge start, each encoded by hand in the protocol buffers wire
 * format. Every struct follows the same pattern: CalculateSize predicts the encoded byte count,
 * WriteTo emits the non-default fields in ascending field-number order, and ReadFrom loops over
 * tags until ReadTag returns 0. Nested messages are written as a tag, then a length taken from
 * their own CalculateSize, then their body, and are read back under a pushed stream limit.
 * ReadFrom only overwrites the fields it sees, so a reused struct needs Clear before it is read
 * into again.
 */
using System;
using Welritra;

namespace ProtoCSStruct {
	// SSArenaGameRanklistReq

	[Welritra.ProtocolAttribute(2, msg.LogicRpcCmd.EN_RPC_SS_ARENA_GAME_RANKLIST_REQ, "ProtoCSStruct.SSArenaGameRanklistReq", 0, "msg.LogicRpcCmd.EN_RPC_SS_ARENA_GAME_RANKLIST_RES")]
	public struct SSArenaGameRanklistReq : IStructMessage<SSArenaGameRanklistReq>{

		/// <summary>
		/// Static, so one parser instance is shared by every use of this struct type.
		/// </summary>
		public static StructMessageParser<SSArenaGameRanklistReq> Parser = new StructMessageParser<SSArenaGameRanklistReq>();

		/// <summary>
		/// StructSizeof returns this fixed number whatever the field values are, unlike
		/// CalculateSize, which depends on the contents.
		/// </summary>
		public const int SizeOf = 16;

		public int StructSizeof() {
			return ProtoCSStruct.SSArenaGameRanklistReq.SizeOf;
		}

		/// <summary>
		/// Wire field numbers follow declaration order: ArenaType is field 1, RealmId field 2 and
		/// ArenaGroupId field 3, all varint-encoded.
		/// </summary>
		public ArenaType ArenaType;
		public int RealmId;
		public int ArenaGroupId;

		
		public string GetName() {
			return "SSArenaGameRanklistReq";
		}

		/// <summary>
		/// Each non-default field costs one tag byte plus its varint length; one tag byte is enough
		/// because every field number here is below 16. For example, RealmId = 300 encodes as the
		/// two varint bytes 0xAC 0x02, so it adds 3. Negative int32 or enum values sign-extend to
		/// 10 varint bytes. The conditions here must match those in WriteTo exactly, or any length
		/// prefix computed from this result would be wrong.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if(this.ArenaType != ArenaType.None) {
				size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
			}
			if(this.RealmId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.RealmId);
			}
			if(this.ArenaGroupId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.ArenaGroupId);
			}
			return size;
		}

		/// <summary>
		/// Resets every field to its default (0 or ArenaType.None), which WriteTo then omits, so a
		/// cleared struct encodes to zero bytes.
		/// </summary>
		public void Clear() {
			if(this.ArenaType != ArenaType.None) {
				this.ArenaType = ArenaType.None;
			}
			if(this.RealmId != 0) {
				this.RealmId = 0;
			}
			if(this.ArenaGroupId != 0) {
				this.ArenaGroupId = 0;
			}
		}

		/// <summary>
		/// Takes the source by ref so the struct is not copied again as an argument; this is a
		/// plain field-by-field overwrite.
		/// </summary>
		public void CopyFrom (ref SSArenaGameRanklistReq other) {
			this.ArenaType = other.ArenaType;
			this.RealmId = other.RealmId;
			this.ArenaGroupId = other.ArenaGroupId;
		}

		/// <summary>
		/// Each tag is (field number &lt;&lt; 3) | wire type: 8u is field 1, 16u field 2 and 24u
		/// field 3, all with wire type 0 (varint). Fields equal to 0 or None are left out, as in
		/// proto3 defaults.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if(this.ArenaType != ArenaType.None) {
				output.WriteTag(8u);
				output.WriteEnum((int)this.ArenaType);
			}
			if(this.RealmId != 0) {
				output.WriteTag(16u);
				output.WriteInt32(this.RealmId);
			}
			if(this.ArenaGroupId != 0) {
				output.WriteTag(24u);
				output.WriteInt32(this.ArenaGroupId);
			}
		}

		/// <summary>
		/// ReadTag returns 0 at the end of the input or at a pushed limit, which ends the loop.
		/// When a field appears twice, the last value read wins.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u){
				switch(tag) {
				default:
					// Unknown tags, and known field numbers arriving with an unexpected wire type,
					// are skipped rather than misread. This lets the reader cope with extra fields
					// from a newer sender.
					input.SkipLastField();
					break;
				case 8u:
					this.ArenaType = (ArenaType)input.ReadEnum();
					break;
				case 16u:
					this.RealmId = input.ReadInt32();
					break;
				case 24u:
					this.ArenaGroupId = input.ReadInt32();
					break;
				}
			}
		}

		/// <summary>
		/// Builds an indented multi-line dump; enums print as their name followed by the numeric
		/// value in parentheses, for example "ArenaType : None(0),".
		/// </summary>
		public override string ToString() {
			MessageFormat __Format = new MessageFormat();
			__Format.WriteLine("{");
			__Format.Indent();
			__Format.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + "),");
			__Format.WriteLine("RealmId : " + RealmId + ",");
			__Format.WriteLine("ArenaGroupId : " + ArenaGroupId + " }");
			__Format.Outdent();
			return __Format.ToString();
		}
	};

	// SSArenaGameRanklistRes

	[Welritra.ProtocolAttribute(2, msg.LogicRpcCmd.EN_RPC_SS_ARENA_GAME_RANKLIST_RES, "ProtoCSStruct.SSArenaGameRanklistRes", 931640, "")]
	public struct SSArenaGameRanklistRes : IStructMessage<SSArenaGameRanklistRes>{

		public static StructMessageParser<SSArenaGameRanklistRes> Parser = new StructMessageParser<SSArenaGameRanklistRes>();

		public const int SizeOf = 931640;

		public int StructSizeof() {
			return ProtoCSStruct.SSArenaGameRanklistRes.SizeOf;
		}

		/// <summary>
		/// Field numbers: Ret 1, Ranklist 2 (length-delimited, tag 18), ArenaType 3, RealmId 4,
		/// ArenaGroupId 5, PeakSelf 6 (nested message, tag 50).
		/// </summary>
		public int Ret;
		public ProtoCSStruct.RepeatedDBArenaDefenceData_50 Ranklist;
		public ArenaType ArenaType;
		public int RealmId;
		public int ArenaGroupId;
		public ProtoCSStruct.ArenaPeakMatchInfoSelf PeakSelf;

		
		public string GetName() {
			return "SSArenaGameRanklistRes";
		}

		public int CalculateSize() {
			int size = 0;
			if(this.Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			// An empty repeated field contributes nothing; otherwise the collection computes its
			// own size, given the tag 18 (field 2, wire type 2) it will be written under.
			if(this.Ranklist.GetCount() > 0) {
				size += this.Ranklist.CalculateSize(18);
			}
			if(this.ArenaType != ArenaType.None) {
				size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
			}
			if(this.RealmId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.RealmId);
			}
			if(this.ArenaGroupId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.ArenaGroupId);
			}
			// A nested message is written only when its encoded size is non-zero. It then costs
			// one tag byte, the varint length prefix and the body: a 200-byte body needs a 2-byte
			// prefix, so 1 + 200 + 2 = 203.
			if(this.PeakSelf.CalculateSize() != 0) {
				int i_CalcSize = this.PeakSelf.CalculateSize();
				size += 1 + i_CalcSize + WireFormat.ComputeLengthSize(i_CalcSize);
			}
			return size;
		}

		public void Clear() {
			if(this.Ret != 0) {
				this.Ret = 0;
			}
			// Nested parts are reset through their own Clear methods rather than by assigning a
			// default value.
			this.Ranklist.Clear();
			if(this.ArenaType != ArenaType.None) {
				this.ArenaType = ArenaType.None;
			}
			if(this.RealmId != 0) {
				this.RealmId = 0;
			}
			if(this.ArenaGroupId != 0) {
				this.ArenaGroupId = 0;
			}
			this.PeakSelf.Clear();
		}

		public void CopyFrom (ref SSArenaGameRanklistRes other) {
			this.Ret = other.Ret;
			// The repeated list and the nested struct are copied through their own CopyFrom
			// methods; the scalar fields are assigned directly.
			this.Ranklist.CopyFrom(ref other.Ranklist);
			this.ArenaType = other.ArenaType;
			this.RealmId = other.RealmId;
			this.ArenaGroupId = other.ArenaGroupId;
			this.PeakSelf.CopyFrom(ref other.PeakSelf);
		}

		public void WriteTo(CodedOutputStream output) {
			if(this.Ret != 0) {
				output.WriteTag(8u);
				output.WriteInt32(this.Ret);
			}
			if(this.Ranklist.GetCount() > 0) {
				// The collection writes its own tags and elements; the tag 18 passed here must
				// match the case in ReadFrom and the value used in CalculateSize.
				this.Ranklist.WriteTo(output, 18);
			}
			if(this.ArenaType != ArenaType.None) {
				output.WriteTag(24u);
				output.WriteEnum((int)this.ArenaType);
			}
			if(this.RealmId != 0) {
				output.WriteTag(32u);
				output.WriteInt32(this.RealmId);
			}
			if(this.ArenaGroupId != 0) {
				output.WriteTag(40u);
				output.WriteInt32(this.ArenaGroupId);
			}
			// The body's size is computed again and written as the length prefix, so
			// PeakSelf.WriteTo must emit exactly that many bytes for a reader to stay aligned.
			if(this.PeakSelf.CalculateSize() != 0) {
				output.WriteTag(50u);
				int i_cached = this.PeakSelf.CalculateSize();
				output.WriteLength(i_cached);
				this.PeakSelf.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u){
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8u:
					this.Ret = input.ReadInt32();
					break;
				case 18u:
					this.Ranklist.ReadFrom(input, 18);
					break;
				case 24u:
					this.ArenaType = (ArenaType)input.ReadEnum();
					break;
				case 32u:
					this.RealmId = input.ReadInt32();
					break;
				case 40u:
					this.ArenaGroupId = input.ReadInt32();
					break;
				case 50u:
					// A nested message is read by limiting the stream to its declared length,
					// parsing inside that window, and then checking that the window was consumed
					// exactly.
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					this.PeakSelf.ReadFrom(input);
					// Checks the tag the nested read stopped on before the limit is examined.
					input.CheckReadEndOfStreamTag();
					// If the nested parse stopped before the pushed limit, the declared length and
					// the bytes actually read disagree, so the read fails as truncated instead of
					// reading on into the outer message.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					// Restores the outer limit so the loop can keep reading the remaining fields
					// of this message.
					input.PopLimit(oldLimit);
					break;
				}
			}
		}

		public override string ToString() {
			MessageFormat __Format = new MessageFormat();
			__Format.WriteLine("{");
			__Format.Indent();
			__Format.WriteLine("Ret : " + Ret + ",");
			__Format.WriteLine("Ranklist : " + Ranklist + ",");
			__Format.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + "),");
			__Format.WriteLine("RealmId : " + RealmId + ",");
			__Format.WriteLine("ArenaGroupId : " + ArenaGroupId + ",");
			__Format.WriteLine("PeakSelf : " + PeakSelf);
			__Format.Outdent();
			return __Format.ToString();
		}
	};

	// SSRankRealmlistReq

	[Welritra.ProtocolAttribute(2, msg.LogicRpcCmd.EN_RPC_SS_RANK_REALMLIST_REQ, "ProtoCSStruct.SSRankRealmlistReq", 0, "msg.LogicRpcCmd.EN_RPC_SS_RANK_REALMLIST_RES")]
	public struct SSRankRealmlistReq : IStructMessage<SSRankRealmlistReq>{

		public static StructMessageParser<SSRankRealmlistReq> Parser = new StructMessageParser<SSRankRealmlistReq>();

		public const int SizeOf = 8;

		public int StructSizeof() {
			return ProtoCSStruct.SSRankRealmlistReq.SizeOf;
		}


		
		public string GetName() {
			return "SSRankRealmlistReq";
		}

		/// <summary>
		/// This message declares no fields, so it always encodes to zero bytes.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			return size;
		}

		public void Clear() {
		}

		public void CopyFrom (ref SSRankRealmlistReq other) {
		}

		/// <summary>
		/// Writes nothing; the request is carried entirely by its command ID.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
		}

		/// <summary>
		/// Every tag is skipped, so any fields a sender adds are consumed and ignored.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u){
				input.SkipLastField();
			}
		}

		public override string ToString() {
			MessageFormat __Format = new MessageFormat();
			// With no fields, the dump is a single "{ }" line.
			__Format.WriteLine("{ }");
			return __Format.ToString();
		}
	};

	// SSRankRealmlistRes

	[Welritra.ProtocolAttribute(2, msg.LogicRpcCmd.EN_RPC_SS_RANK_REALMLIST_RES, "ProtoCSStruct.SSRankRealmlistRes", 15880, "")]
	public struct SSRankRealmlistRes : IStructMessage<SSRankRealmlistRes>{

		public static StructMessageParser<SSRankRealmlistRes> Parser = new StructMessageParser<SSRankRealmlistRes>();

		public const int SizeOf = 15880;

		public int StructSizeof() {
			return ProtoCSStruct.SSRankRealmlistRes.SizeOf;
		}

		/// <summary>
		/// Field 1, length-delimited (tag 10 = (1 &lt;&lt; 3) | 2).
		/// </summary>
		public ProtoCSStruct.RepeatedCSRealmBrief_64 Realms;

		
		public string GetName() {
			return "SSRankRealmlistRes";
		}

		public int CalculateSize() {
			int size = 0;
			// Omitted entirely when the list is empty; otherwise the size comes from the
			// collection, given tag 10.
			if(this.Realms.GetCount() > 0) {
				size += this.Realms.CalculateSize(10);
			}
			return size;
		}

		public void Clear() {
			this.Realms.Clear();
		}

		public void CopyFrom (ref SSRankRealmlistRes other) {
			this.Realms.CopyFrom(ref other.Realms);
		}

		public void WriteTo(CodedOutputStream output) {
			if(this.Realms.GetCount() > 0) {
				this.Realms.WriteTo(output, 10);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u){
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 10u:
					// Each occurrence of tag 10 is handed to the collection along with the tag it
					// arrived under.
					this.Realms.ReadFrom(input, 10);
					break;
				}
			}
		}

		public override string ToString() {
			MessageFormat __Format = new MessageFormat();
			__Format.WriteLine("{");
			__Format.Indent();
			__Format.WriteLine("Realms : " + Realms + " }");
			__Format.Outdent();
			return __Format.ToString();
		}
	};

	// SSArenaAdjustDefenceReq

	[Welritra.ProtocolAttribute(2, msg.LogicRpcCmd.EN_RPC_SS_ARENA_ADJUST_DEFENCE_REQ, "ProtoCSStruct.SSArenaAdjustDefenceReq", 18664, "msg.LogicRpcCmd.EN_RPC_SS_ARENA_ADJUST_DEFENCE_RES")]
	public struct SSArenaAdjustDefenceReq : IStructMessage<SSArenaAdjustDefenceReq>{

		public static StructMessageParser<SSArenaAdjustDefenceReq> Parser = new StructMessageParser<SSArenaAdjustDefenceReq>();

		public const int SizeOf = 18664;

		public int StructSizeof() {
			return ProtoCSStruct.SSArenaAdjustDefenceReq.SizeOf;
		}

		/// <summary>
		/// Field numbers: Uid 1, RealmId 2, Data 3 (nested, tag 26), Type 4, ArenaGroupId 5,
		/// ArenaType 6, IsSvrSend 7, IsArenaSvrUpdate 8.
		/// </summary>
		public long Uid;
		public int RealmId;
		public ProtoCSStruct.DBArenaDefenceData Data;
		public int Type;
		public int ArenaGroupId;
		public ArenaType ArenaType;
		public int IsSvrSend;
		public int IsArenaSvrUpdate;

		
		public string GetName() {
			return "SSArenaAdjustDefenceReq";
		}

		public int CalculateSize() {
			int size = 0;
			// An int64 varint takes 1 to 10 bytes; a Uid of 1 costs 1 + 1 = 2 bytes, and any
			// negative value costs 1 + 10.
			if(this.Uid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(this.Uid);
			}
			if(this.RealmId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.RealmId);
			}
			// Data counts only when its own encoding is non-empty, so a cleared Data is left out
			// of both the size and the output.
			if(this.Data.CalculateSize() != 0) {
				int i_CalcSize = this.Data.CalculateSize();
				size += 1 + i_CalcSize + WireFormat.ComputeLengthSize(i_CalcSize);
			}
			if(this.Type != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Type);
			}
			if(this.ArenaGroupId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.ArenaGroupId);
			}
			if(this.ArenaType != ArenaType.None) {
				size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
			}
			if(this.IsSvrSend != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.IsSvrSend);
			}
			if(this.IsArenaSvrUpdate != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.IsArenaSvrUpdate);
			}
			return size;
		}

		public void Clear() {
			if(this.Uid != 0L) {
				this.Uid = 0L;
			}
			if(this.RealmId != 0) {
				this.RealmId = 0;
			}
			this.Data.Clear();
			if(this.Type != 0) {
				this.Type = 0;
			}
			if(this.ArenaGroupId != 0) {
				this.ArenaGroupId = 0;
			}
			if(this.ArenaType != ArenaType.None) {
				this.ArenaType = ArenaType.None;
			}
			if(this.IsSvrSend != 0) {
				this.IsSvrSend = 0;
			}
			if(this.IsArenaSvrUpdate != 0) {
				this.IsArenaSvrUpdate = 0;
			}
		}

		public void CopyFrom (ref SSArenaAdjustDefenceReq other) {
			this.Uid = other.Uid;
			this.RealmId = other.RealmId;
			this.Data.CopyFrom(ref other.Data);
			this.Type = other.Type;
			this.ArenaGroupId = other.ArenaGroupId;
			this.ArenaType = other.ArenaType;
			this.IsSvrSend = other.IsSvrSend;
			this.IsArenaSvrUpdate = other.IsArenaSvrUpdate;
		}

		public void WriteTo(CodedOutputStream output) {
			if(this.Uid != 0L) {
				output.WriteTag(8u);
				output.WriteInt64(this.Uid);
			}
			if(this.RealmId != 0) {
				output.WriteTag(16u);
				output.WriteInt32(this.RealmId);
			}
			// The tag is 26 = (3 << 3) | 2, then the body length, then the body; the length must
			// equal what Data.WriteTo produces.
			if(this.Data.CalculateSize() != 0) {
				output.WriteTag(26u);
				int i_cached = this.Data.CalculateSize();
				output.WriteLength(i_cached);
				this.Data.WriteTo(output);
			}
			if(this.Type != 0) {
				output.WriteTag(32u);
				output.WriteInt32(this.Type);
			}
			if(this.ArenaGroupId != 0) {
				output.WriteTag(40u);
				output.WriteInt32(this.ArenaGroupId);
			}
			if(this.ArenaType != ArenaType.None) {
				output.WriteTag(48u);
				output.WriteEnum((int)this.ArenaType);
			}
			if(this.IsSvrSend != 0) {
				output.WriteTag(56u);
				output.WriteInt32(this.IsSvrSend);
			}
			if(this.IsArenaSvrUpdate != 0) {
				output.WriteTag(64u);
				output.WriteInt32(this.IsArenaSvrUpdate);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u){
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8u:
					this.Uid = input.ReadInt64();
					break;
				case 16u:
					this.RealmId = input.ReadInt32();
					break;
				// Same limit-based nested read as in the other messages: push the declared length,
				// parse Data, require the limit to be reached, then restore the outer limit.
				case 26u:
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					this.Data.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// A nested parse that ends before its declared length throws rather than
					// leaving the stream mid-field.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				case 32u:
					this.Type = input.ReadInt32();
					break;
				case 40u:
					this.ArenaGroupId = input.ReadInt32();
					break;
				case 48u:
					this.ArenaType = (ArenaType)input.ReadEnum();
					break;
				case 56u:
					this.IsSvrSend = input.ReadInt32();
					break;
				case 64u:
					this.IsArenaSvrUpdate = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString() {
			MessageFormat __Format = new MessageFormat();
			__Format.WriteLine("{");
			__Format.Indent();
			__Format.WriteLine("Uid : " + Uid + ",");
			__Format.WriteLine("RealmId : " + RealmId + ",");
			__Format.WriteLine("Data : " + Data);
			__Format.WriteLine("Type : " + Type + ",");
			__Format.WriteLine("ArenaGroupId : " + ArenaGroupId + ",");
			__Format.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + "),");
			__Format.WriteLine("IsSvrSend : " + IsSvrSend + ",");
			__Format.WriteLine("IsArenaSvrUpdate : " + IsArenaSvrUpdate + " }");
			__Format.Outdent();
			return __Format.ToString();
		}
	};

	// SSArenaAdjustDefenceRes

	[Welritra.ProtocolAttribute(2, msg.LogicRpcCmd.EN_RPC_SS_ARENA_ADJUST_DEFENCE_RES, "ProtoCSStruct.SSArenaAdjustDefenceRes", 16, "")]
	public struct SSArenaAdjustDefenceRes : IStructMessage<SSArenaAdjustDefenceRes>{

		public static StructMessageParser<SSArenaAdjustDefenceRes> Parser = new StructMessageParser<SSArenaAdjustDefenceRes>();

		public const int SizeOf = 16;

		public int StructSizeof() {
			return ProtoCSStruct.SSArenaAdjustDefenceRes.SizeOf;
		}

		/// <summary>
		/// Field numbers: Ret 1, Type 2, ArenaType 3, all varints.
		/// </summary>
		public int Ret;
		public int Type;
		public ArenaType ArenaType;

		
		public string GetName() {
			return "SSArenaAdjustDefenceRes";
		}

		/// <summary>
		/// With all three fields at their defaults the size is 0; Ret = 1 alone gives 1 + 1 = 2
		/// bytes.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if(this.Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if(this.Type != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Type);
			}
			if(this.ArenaType != ArenaType.None) {
				size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
			}
			return size;
		}

		public void Clear() {
			if(this.Ret != 0) {
				this.Ret = 0;
			}
			if(this.Type != 0) {
				this.Type = 0;
			}
			if(this.ArenaType != ArenaType.None) {
				this.ArenaType = ArenaType.None;
			}
		}

		public void CopyFrom (ref SSArenaAdjustDefenceRes other) {
			this.Ret = other.Ret;
			this.Type = other.Type;
			this.ArenaType = other.ArenaType;
		}

		public void WriteTo(CodedOutputStream output) {
			if(this.Ret != 0) {
				output.WriteTag(8u);
				output.WriteInt32(this.Ret);
			}
			if(this.Type != 0) {
				output.WriteTag(16u);
				output.WriteInt32(this.Type);
			}
			if(this.ArenaType != ArenaType.None) {
				output.WriteTag(24u);
				output.WriteEnum((int)this.ArenaType);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u){
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8u:
					this.Ret = input.ReadInt32();
					break;
				case 16u:
					this.Type = input.ReadInt32();
					break;
				case 24u:
					this.ArenaType = (ArenaType)input.ReadEnum();
					break;
				}
			}
		}

		public override string ToString() {
			MessageFormat __Format = new MessageFormat();
			__Format.WriteLine("{");
			__Format.Indent();
			__Format.WriteLine("Ret : " + Ret + ",");
			__Format.WriteLine("Type : " + Type + ",");
			__Format.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + ") }");
			__Format.Outdent();
			return __Format.ToString();
		}
	};

	// SSArenaChallengeBenginReq

	[Welritra.ProtocolAttribute(2, msg.LogicRpcCmd.EN_RPC_SS_ARENA_CHALLENGE_BENGIN_REQ, "ProtoCSStruct.SSArenaChallengeBenginReq", 128, "msg.LogicRpcCmd.EN_RPC_SS_ARENA_CHALLENGE_BENGIN_RES")]
	public struct SSArenaChallengeBenginReq : IStructMessage<SSArenaChallengeBenginReq>{

		public static StructMessageParser<SSArenaChallengeBenginReq> Parser = new StructMessageParser<SSArenaChallengeBenginReq>();

		public const int SizeOf = 128;

		public int StructSizeof() {
			return ProtoCSStruct.SSArenaChallengeBenginReq.SizeOf;
		}

		/// <summary>
		/// Field numbers 1 to 10 in declaration order; only Heros (field 6) is length-delimited,
		/// with tag 50 = (6 &lt;&lt; 3) | 2.
		/// </summary>
		public long Uid;
		public int RealmId;
		public long RivalUid;
		public long RivalLastAdjustDefenceTime;
		public int AttackHeroNum;
		public ProtoCSStruct.RepeatedIDValue32_8 Heros;
		public ArenaDetailInfoType Type;
		public ulong RecordBattleId;
		public int ArenaGroupId;
		public ArenaType ArenaType;

		
		public string GetName() {
			return "SSArenaChallengeBenginReq";
		}

		public int CalculateSize() {
			int size = 0;
			if(this.Uid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(this.Uid);
			}
			if(this.RealmId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.RealmId);
			}
			if(this.RivalUid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(this.RivalUid);
			}
			if(this.RivalLastAdjustDefenceTime != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(this.RivalLastAdjustDefenceTime);
			}
			if(this.AttackHeroNum != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.AttackHeroNum);
			}
			// The repeated Heros field is sized by the collection under tag 50; an empty list adds
			// nothing.
			if(this.Heros.GetCount() > 0) {
				size += this.Heros.CalculateSize(50);
			}
			if(this.Type != ArenaDetailInfoType.None) {
				size += 1 + WireFormat.ComputeEnumSize((int)this.Type);
			}
			// RecordBattleId is unsigned, so it uses the UInt64 varint size: values below 128 take
			// one byte and the largest values take 10.
			if(this.RecordBattleId != 0) {
				size += 1 + WireFormat.ComputeUInt64Size(this.RecordBattleId);
			}
			if(this.ArenaGroupId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.ArenaGroupId);
			}
			if(this.ArenaType != ArenaType.None) {
				size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
			}
			return size;
		}

		public void Clear() {
			if(this.Uid != 0L) {
				this.Uid = 0L;
			}
			if(this.RealmId != 0) {
				this.RealmId = 0;
			}
			if(this.RivalUid != 0L) {
				this.RivalUid = 0L;
			}
			if(this.RivalLastAdjustDefenceTime != 0L) {
				this.RivalLastAdjustDefenceTime = 0L;
			}
			if(this.AttackHeroNum != 0) {
				this.AttackHeroNum = 0;
			}
			this.Heros.Clear();
			if(this.Type != ArenaDetailInfoType.None) {
				this.Type = ArenaDetailInfoType.None;
			}
			if(this.RecordBattleId != 0) {
				this.RecordBattleId = 0UL;
			}
			if(this.ArenaGroupId != 0) {
				this.ArenaGroupId = 0;
			}
			if(this.ArenaType != ArenaType.None) {
				this.ArenaType = ArenaType.None;
			}
		}

		public void CopyFrom (ref SSArenaChallengeBenginReq other) {
			this.Uid = other.Uid;
			this.RealmId = other.RealmId;
			this.RivalUid = other.RivalUid;
			this.RivalLastAdjustDefenceTime = other.RivalLastAdjustDefenceTime;
			this.AttackHeroNum = other.AttackHeroNum;
			this.Heros.CopyFrom(ref other.Heros);
			this.Type = other.Type;
			this.RecordBattleId = other.RecordBattleId;
			this.ArenaGroupId = other.ArenaGroupId;
			this.ArenaType = other.ArenaType;
		}

		public void WriteTo(CodedOutputStream output) {
			if(this.Uid != 0L) {
				output.WriteTag(8u);
				output.WriteInt64(this.Uid);
			}
			if(this.RealmId != 0) {
				output.WriteTag(16u);
				output.WriteInt32(this.RealmId);
			}
			if(this.RivalUid != 0L) {
				output.WriteTag(24u);
				output.WriteInt64(this.RivalUid);
			}
			if(this.RivalLastAdjustDefenceTime != 0L) {
				output.WriteTag(32u);
				output.WriteInt64(this.RivalLastAdjustDefenceTime);
			}
			if(this.AttackHeroNum != 0) {
				output.WriteTag(40u);
				output.WriteInt32(this.AttackHeroNum);
			}
			// Heros is written in field-number position between AttackHeroNum (tag 40) and Type
			// (tag 56), which keeps the output in ascending field order.
			if(this.Heros.GetCount() > 0) {
				this.Heros.WriteTo(output, 50);
			}
			if(this.Type != ArenaDetailInfoType.None) {
				output.WriteTag(56u);
				output.WriteEnum((int)this.Type);
			}
			if(this.RecordBattleId != 0) {
				output.WriteTag(64u);
				output.WriteUInt64(this.RecordBattleId);
			}
			if(this.ArenaGroupId != 0) {
				output.WriteTag(72u);
				output.WriteInt32(this.ArenaGroupId);
			}
			if(this.ArenaType != ArenaType.None) {
				output.WriteTag(80u);
				output.WriteEnum((int)this.ArenaType);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u){
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8u:
					this.Uid = input.ReadInt64();
					break;
				case 16u:
					this.RealmId = input.ReadInt32();
					break;
				case 24u:
					this.RivalUid = input.ReadInt64();
					break;
				case 32u:
					this.RivalLastAdjustDefenceTime = input.ReadInt64();
					break;
				case 40u:
					this.AttackHeroNum = input.ReadInt32();
					break;
				// Tag 50 is routed to the collection, which is given the same tag that WriteTo and
				// CalculateSize use.
				case 50u:
					this.Heros.ReadFrom(input, 50);
					break;
				case 56u:
					this.Type = (ArenaDetailInfoType)input.ReadEnum();
					break;
				case 64u:
					this.RecordBattleId = input.ReadUInt64();
					break;
				case 72u:
					this.ArenaGroupId = input.ReadInt32();
					break;
				case 80u:
					this.ArenaType = (ArenaType)input.ReadEnum();
					break;
				}
			}
		}

		public override string ToString() {
			MessageFormat __Format = new MessageFormat();
			__Format.WriteLine("{");
			__Format.Indent();
			__Format.WriteLine("Uid : " + Uid + ",");
			__Format.WriteLine("RealmId : " + RealmId + ",");
			__Format.WriteLine("RivalUid : " + RivalUid + ",");
			__Format.WriteLine("RivalLastAdjustDefenceTime : " + RivalLastAdjustDefenceTime + ",");
			__Format.WriteLine("AttackHeroNum : " + AttackHeroNum + ",");
			__Format.WriteLine("Heros : " + Heros + ",");
			__Format.WriteLine("Type : " + Type + "(" + (int)Type + "),");
			__Format.WriteLine("RecordBattleId : " + RecordBattleId + ",");
			__Format.WriteLine("ArenaGroupId : " + ArenaGroupId + ",");
			__Format.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + ") }");
			__Format.Outdent();
			return __Format.ToString();
		}
	};

	// SSArenaChallengeBenginRes

	[Welritra.ProtocolAttribute(2, msg.LogicRpcCmd.EN_RPC_SS_ARENA_CHALLENGE_BENGIN_RES, "ProtoCSStruct.SSArenaChallengeBenginRes", 18672, "")]
	public struct SSArenaChallengeBenginRes : IStructMessage<SSArenaChallengeBenginRes>{

		public static StructMessageParser<SSArenaChallengeBenginRes> Parser = new StructMessageParser<SSArenaChallengeBenginRes>();

		public const int SizeOf = 18672;

		public int StructSizeof() {
			return ProtoCSStruct.SSArenaChallengeBenginRes.SizeOf;
		}

		/// <summary>
		/// Field numbers: Ret 1, RivalUid 2, RivaData 3 (nested, tag 26), Type 4, RecordBattleId 5,
		/// ArenaType 6.
		/// </summary>
		public int Ret;
		public long RivalUid;
		public ProtoCSStruct.DBArenaDefenceData RivaData;
		public ArenaDetailInfoType Type;
		public ulong RecordBattleId;
		public ArenaType ArenaType;

		
		public string GetName() {
			return "SSArenaChallengeBenginRes";
		}

		public int CalculateSize() {
			int size = 0;
			if(this.Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if(this.RivalUid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(this.RivalUid);
			}
			// The nested RivaData costs its tag byte, length prefix and body only when its encoded
			// size is non-zero.
			if(this.RivaData.CalculateSize() != 0) {
				int i_CalcSize = this.RivaData.CalculateSize();
				size += 1 + i_CalcSize + WireFormat.ComputeLengthSize(i_CalcSize);
			}
			if(this.Type != ArenaDetailInfoType.None) {
				size += 1 + WireFormat.ComputeEnumSize((int)this.Type);
			}
			if(this.RecordBattleId != 0) {
				size += 1 + WireFormat.ComputeUInt64Size(this.RecordBattleId);
			}
			if(this.ArenaType != ArenaType.None) {
				size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
			}
			return size;
		}

		public void Clear() {
			if(this.Ret != 0) {
				this.Ret = 0;
			}
			if(this.RivalUid != 0L) {
				this.RivalUid = 0L;
			}
			this.RivaData.Clear();
			if(this.Type != ArenaDetailInfoType.None) {
				this.Type = ArenaDetailInfoType.None;
			}
			if(this.RecordBattleId != 0) {
				this.RecordBattleId = 0UL;
			}
			if(this.ArenaType != ArenaType.None) {
				this.ArenaType = ArenaType.None;
			}
		}

		public void CopyFrom (ref SSArenaChallengeBenginRes other) {
			this.Ret = other.Ret;
			this.RivalUid = other.RivalUid;
			this.RivaData.CopyFrom(ref other.RivaData);
			this.Type = other.Type;
			this.RecordBattleId = other.RecordBattleId;
			this.ArenaType = other.ArenaType;
		}

		public void WriteTo(CodedOutputStream output) {
			if(this.Ret != 0) {
				output.WriteTag(8u);
				output.WriteInt32(this.Ret);
			}
			if(this.RivalUid != 0L) {
				output.WriteTag(16u);
				output.WriteInt64(this.RivalUid);
			}
			// The length prefix is taken from RivaData.CalculateSize just before the body is
			// written, so both must describe the same contents.
			if(this.RivaData.CalculateSize() != 0) {
				output.WriteTag(26u);
				int i_cached = this.RivaData.CalculateSize();
				output.WriteLength(i_cached);
				this.RivaData.WriteTo(output);
			}
			if(this.Type != ArenaDetailInfoType.None) {
				output.WriteTag(32u);
				output.WriteEnum((int)this.Type);
			}
			if(this.RecordBattleId != 0) {
				output.WriteTag(40u);
				output.WriteUInt64(this.RecordBattleId);
			}
			if(this.ArenaType != ArenaType.None) {
				output.WriteTag(48u);
				output.WriteEnum((int)this.ArenaType);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0u){
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8u:
					this.Ret = input.ReadInt32();
					break;
				case 16u:
					this.RivalUid = input.ReadInt64();
					break;
				// RivaData is parsed within a limit set to its declared length; a short nested
				// parse throws a truncated-message error, and the outer limit is restored
				// afterwards.
				case 26u:
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					this.RivaData.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				case 32u:
					this.Type = (ArenaDetailInfoType)input.ReadEnum();
					break;
				case 40u:
					this.RecordBattleId = input.ReadUInt64();
					break;
				case 48u:
					this.ArenaType = (ArenaType)input.ReadEnum();
					break;
				}
			}
		}

		public override string ToString() {
			MessageFormat __Format = new MessageFormat();
			__Format.WriteLine("{");
			__Format.Indent();
			__Format.WriteLine("Ret : " + Ret + ",");
			__Format.WriteLine("RivalUid : " + RivalUid + ",");
			__Format.WriteLine("RivaData : " + RivaData);
			__Format.WriteLine("Type : " + Type + "(" + (int)Type + "),");
			__Format.WriteLine("RecordBattleId : " + RecordBattleId + ",");
			__Format.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + ") }");
			__Format.Outdent();
			return __Format.ToString();
		}
	};

}
