/*
 * Value-type messages that convert themselves to and from the protobuf wire format through
 * CodedOutputStream and CodedInputStream. Every struct follows one pattern: CalculateSize predicts
 * the encoded byte count, WriteTo emits a tag and a value for each non-zero field in field-number
 * order, and ReadFrom loops over tags until ReadTag returns 0 and skips tags it does not know.
 * Nested messages go out with a length prefix taken from their own CalculateSize, so that result
 * must match the bytes their WriteTo emits. Each struct also carries a fixed SizeOf returned by
 * StructSizeof and a static Parser.
 */
using System;

namespace ProtoCSStruct
{
	/// <summary>
	/// Three int32 fields go on the wire as field numbers 1, 2 and 3, all varints, which gives tags
	/// 8, 16 and 24, since a tag is the field number shifted left by three ORed with the wire type.
	/// </summary>
	public struct SSExchangeCodeTakeRes:IStructMessage<SSExchangeCodeTakeRes> {
		/// <summary>
		/// Fixed value returned by StructSizeof; it does not change with the field values, unlike
		/// CalculateSize, which depends on the current contents.
		/// </summary>
		public const int SizeOf = 16;
		/// <summary>  
		/// 领取结果, ERR_CODE  
		/// </summary>
		public Int32 Ret;
		/// <summary>  
		/// 剩余可领取次数  
		/// </summary>
		public Int32 NewExchangeNum;
		/// <summary>  
		/// 兑换码  
		/// </summary>
		public Int32 CodeId;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSExchangeCodeTakeRes"; }

		/// <summary>
		/// Each non-zero field costs one tag byte plus its varint. For example, Ret = 5 and
		/// NewExchangeNum = 300 with CodeId = 0 gives (1 + 1) + (1 + 2) = 5 bytes, because 300
		/// needs two varint bytes and a zero field is left out.
		/// </summary>
		public int CalculateSize()
		{
			int _size = 0;
			if (this.Ret != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.NewExchangeNum != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.NewExchangeNum);
			}
			if (this.CodeId != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.CodeId);
			}
			return _size;
		} // CalculateSize()

		/// <summary>
		/// Every field ends at zero; the checks before each assignment do not change the result.
		/// </summary>
		public void Clear()
		{
			if (this.Ret != 0) {
				this.Ret = 0;
			}
			if (this.NewExchangeNum != 0) {
				this.NewExchangeNum = 0;
			}
			if (this.CodeId != 0) {
				this.CodeId = 0;
			}
		} // Clear()

		public void CopyFrom(ref SSExchangeCodeTakeRes other)
		{
			this.Ret = other.Ret;
			this.NewExchangeNum = other.NewExchangeNum;
			this.CodeId = other.CodeId;
		} // CopyFrom(SSExchangeCodeTakeRes other)

		/// <summary>
		/// With the example values from CalculateSize, this writes 08 05 10 AC 02, five bytes,
		/// which matches the count CalculateSize gave.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (this.Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if (this.NewExchangeNum != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.NewExchangeNum);
			}
			if (this.CodeId != 0) {
				output.WriteTag(24);
				output.WriteInt32(this.CodeId);
			}
		} // WriteTo(CodedOutputStream output)

		/// <summary>
		/// Fields whose tags do not appear keep their previous values, so reusing a struct needs
		/// Clear first. If a tag repeats, the last value read wins. Unknown tags are consumed by
		/// SkipLastField, so fields added later by the sender do not break parsing.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						this.Ret = input.ReadInt32();
						break;
					}
				case 16: {
						this.NewExchangeNum = input.ReadInt32();
						break;
					}
				case 24: {
						this.CodeId = input.ReadInt32();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				} // switch
			}
		} // ReadFrom(CodedInputStream input)

		/// <summary>
		/// Builds an indented, brace-wrapped text dump through MessageFormat; each field goes on
		/// its own line, and every field except the last ends with a comma.
		/// </summary>
		public override string ToString()
		{
			var _format = new MessageFormat();
			_format.WriteLine("{");
			_format.Indent();
			_format.WriteLine("Ret : " + this.Ret.ToString() + ",");
			_format.WriteLine("NewExchangeNum : " + this.NewExchangeNum.ToString() + ",");
			_format.WriteLine("CodeId : " + this.CodeId.ToString() + " }");
			_format.Outdent();
			return _format.ToString();
		}
		/// <summary>
		/// One parser instance, created once for the type and shared by every caller.
		/// </summary>
		public static StructMessageParser<SSExchangeCodeTakeRes> Parser = new StructMessageParser<SSExchangeCodeTakeRes>();
	} // public struct SSExchangeCodeTakeRes
	/// <summary>
	/// Field 1 is a nested message with wire type 2 (length-delimited), so its tag is 10. Field 2
	/// is an unsigned varint with tag 16.
	/// </summary>
	public struct SSExchangeCodeSaveDbReq:IStructMessage<SSExchangeCodeSaveDbReq> {
		public const int SizeOf = 384;
		public ExchangeConfigure Data ;
		public UInt32 Seq;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSExchangeCodeSaveDbReq"; }

		public int CalculateSize()
		{
			int _size = 0;
			// The nested message is counted only when it would encode to at least one byte. For
			// example, if Data encodes to 200 bytes, its length needs a two-byte varint, giving 1
			// + 200 + 2 = 203.
			if (this.Data.CalculateSize() != 0) {
				var __size_0 = this.Data.CalculateSize();
				_size += 1 + __size_0 + WireFormat.ComputeLengthSize(__size_0);
			}
			if (this.Seq != 0) {
				_size += 1 + WireFormat.ComputeUInt32Size(this.Seq);
			}
			return _size;
		} // CalculateSize()

		public void Clear()
		{
			// Data resets through its own Clear and is not replaced with a default value.
			this.Data.Clear();
			if (this.Seq != 0) {
				this.Seq = 0;
			}
		} // Clear()

		public void CopyFrom(ref SSExchangeCodeSaveDbReq other)
		{
			// The nested message is copied through Data.CopyFrom using the other struct's field by
			// reference, and Seq is assigned directly.
			this.Data.CopyFrom(ref other.Data);
			this.Seq = other.Seq;
		} // CopyFrom(SSExchangeCodeSaveDbReq other)

		public void WriteTo(CodedOutputStream output) {
			// The order is tag, then length, then body. The length written here must equal the
			// bytes Data.WriteTo emits, or a reader's limit check will reject the message.
			if (this.Data.CalculateSize() != 0) {
				output.WriteTag(10);
				var __size_0 = this.Data.CalculateSize();
				output.WriteLength(__size_0);
				this.Data.WriteTo(output);
			}
			if (this.Seq != 0) {
				output.WriteTag(16);
				output.WriteUInt32(this.Seq);
			}
		} // WriteTo(CodedOutputStream output)

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10: {
						// The declared length bounds the nested read. PushLimit makes ReadTag
						// inside Data.ReadFrom return 0 at the end of those bytes rather than
						// running into the outer fields.
						var __size_0 = input.ReadLength();
						var __oldLimit_0 = input.PushLimit(__size_0);
						this.Data.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// If the nested read stopped before consuming every declared byte, the
						// message is rejected as truncated, not parsed partly.
						if (!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage();
						// Restores the outer limit, so later outer tags are read against the
						// enclosing message's bounds; this is skipped when the exception above is
						// thrown.
						input.PopLimit(__oldLimit_0);
						break;
					}
				case 16: {
						this.Seq = input.ReadUInt32();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				} // switch
			}
		} // ReadFrom(CodedInputStream input)

		public override string ToString()
		{
			var _format = new MessageFormat();
			_format.WriteLine("{");
			_format.Indent();
			_format.WriteLine("Data : " + this.Data.ToString());
			_format.WriteLine("Seq : " + this.Seq.ToString() + " }");
			_format.Outdent();
			return _format.ToString();
		}
		public static StructMessageParser<SSExchangeCodeSaveDbReq> Parser = new StructMessageParser<SSExchangeCodeSaveDbReq>();
	} // public struct SSExchangeCodeSaveDbReq
	/// <summary>
	/// Three varint fields with tags 8, 16 and 24. Seq is unsigned, so its size and its read and
	/// write calls use the UInt32 variants.
	/// </summary>
	public struct SSExchangeCodeSaveDbRes:IStructMessage<SSExchangeCodeSaveDbRes> {
		public const int SizeOf = 16;
		public Int32 Ret;
		public Int32 CodeId ;
		public UInt32 Seq;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSExchangeCodeSaveDbRes"; }

		public int CalculateSize()
		{
			int _size = 0;
			// A zero field and a missing field read back the same way, so zero is never sent.
			if (this.Ret != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.CodeId != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.CodeId);
			}
			if (this.Seq != 0) {
				_size += 1 + WireFormat.ComputeUInt32Size(this.Seq);
			}
			return _size;
		} // CalculateSize()

		public void Clear()
		{
			if (this.Ret != 0) {
				this.Ret = 0;
			}
			if (this.CodeId != 0) {
				this.CodeId = 0;
			}
			if (this.Seq != 0) {
				this.Seq = 0;
			}
		} // Clear()

		public void CopyFrom(ref SSExchangeCodeSaveDbRes other)
		{
			this.Ret = other.Ret;
			this.CodeId = other.CodeId;
			this.Seq = other.Seq;
		} // CopyFrom(SSExchangeCodeSaveDbRes other)

		public void WriteTo(CodedOutputStream output) {
			if (this.Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if (this.CodeId != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.CodeId);
			}
			if (this.Seq != 0) {
				output.WriteTag(24);
				output.WriteUInt32(this.Seq);
			}
		} // WriteTo(CodedOutputStream output)

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						this.Ret = input.ReadInt32();
						break;
					}
				case 16: {
						this.CodeId = input.ReadInt32();
						break;
					}
				case 24: {
						this.Seq = input.ReadUInt32();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				} // switch
			}
		} // ReadFrom(CodedInputStream input)

		public override string ToString()
		{
			var _format = new MessageFormat();
			_format.WriteLine("{");
			_format.Indent();
			_format.WriteLine("Ret : " + this.Ret.ToString() + ",");
			_format.WriteLine("CodeId : " + this.CodeId.ToString() + ",");
			_format.WriteLine("Seq : " + this.Seq.ToString() + " }");
			_format.Outdent();
			return _format.ToString();
		}
		public static StructMessageParser<SSExchangeCodeSaveDbRes> Parser = new StructMessageParser<SSExchangeCodeSaveDbRes>();
	} // public struct SSExchangeCodeSaveDbRes
	/// <summary>
	/// Two int32 varint fields with tags 8 and 16. When both are zero, the message encodes to zero
	/// bytes.
	/// </summary>
	public struct SSExchangeCodeQueryDbReq:IStructMessage<SSExchangeCodeQueryDbReq> {
		public const int SizeOf = 8;
		public Int32 BeginIdx;
		public Int32 EndIdx;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSExchangeCodeQueryDbReq"; }

		public int CalculateSize()
		{
			int _size = 0;
			// Both indices are sized and written only when non-zero, so a range starting at 0
			// sends no BeginIdx bytes, and the reader's default of 0 fills it back in.
			if (this.BeginIdx != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.BeginIdx);
			}
			if (this.EndIdx != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.EndIdx);
			}
			return _size;
		} // CalculateSize()

		public void Clear()
		{
			if (this.BeginIdx != 0) {
				this.BeginIdx = 0;
			}
			if (this.EndIdx != 0) {
				this.EndIdx = 0;
			}
		} // Clear()

		public void CopyFrom(ref SSExchangeCodeQueryDbReq other)
		{
			this.BeginIdx = other.BeginIdx;
			this.EndIdx = other.EndIdx;
		} // CopyFrom(SSExchangeCodeQueryDbReq other)

		public void WriteTo(CodedOutputStream output) {
			if (this.BeginIdx != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.BeginIdx);
			}
			if (this.EndIdx != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.EndIdx);
			}
		} // WriteTo(CodedOutputStream output)

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						this.BeginIdx = input.ReadInt32();
						break;
					}
				case 16: {
						this.EndIdx = input.ReadInt32();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				} // switch
			}
		} // ReadFrom(CodedInputStream input)

		public override string ToString()
		{
			var _format = new MessageFormat();
			_format.WriteLine("{");
			_format.Indent();
			_format.WriteLine("BeginIdx : " + this.BeginIdx.ToString() + ",");
			_format.WriteLine("EndIdx : " + this.EndIdx.ToString() + " }");
			_format.Outdent();
			return _format.ToString();
		}
		public static StructMessageParser<SSExchangeCodeQueryDbReq> Parser = new StructMessageParser<SSExchangeCodeQueryDbReq>();
	} // public struct SSExchangeCodeQueryDbReq
	/// <summary>
	/// Three int32 varints are followed by a repeated nested field number 4. With wire type 2 that
	/// gives tag 34, which is passed to the list's own size, write and read methods.
	/// </summary>
	public struct SSExchangeCodeQueryDbRes:IStructMessage<SSExchangeCodeQueryDbRes> {
		public const int SizeOf = 48152;
		public Int32 Ret ;
		public Int32 BeginIdx ;
		public Int32 EndIdx ;
		public RepeatedExchangeConfigure_128 List ;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSExchangeCodeQueryDbRes"; }

		public int CalculateSize()
		{
			int _size = 0;
			if (this.Ret != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.BeginIdx != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.BeginIdx);
			}
			if (this.EndIdx != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.EndIdx);
			}
			// The list is left out entirely when it holds no items. Otherwise the list computes
			// its own total, with the tag value handed to it.
			if (this.List.GetCount() != 0) {
				_size += this.List.CalculateSize(/*tag 4 */34);
			}
			return _size;
		} // CalculateSize()

		public void Clear()
		{
			if (this.Ret != 0) {
				this.Ret = 0;
			}
			if (this.BeginIdx != 0) {
				this.BeginIdx = 0;
			}
			if (this.EndIdx != 0) {
				this.EndIdx = 0;
			}
			// The list is emptied through its own Clear, after the scalar fields are zeroed.
			this.List.Clear();
		} // Clear()

		public void CopyFrom(ref SSExchangeCodeQueryDbRes other)
		{
			this.Ret = other.Ret;
			this.BeginIdx = other.BeginIdx;
			this.EndIdx = other.EndIdx;
			// The list is copied through its own CopyFrom, not by plain assignment as the scalars
			// are.
			this.List.CopyFrom(ref other.List);
		} // CopyFrom(SSExchangeCodeQueryDbRes other)

		public void WriteTo(CodedOutputStream output) {
			if (this.Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if (this.BeginIdx != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.BeginIdx);
			}
			if (this.EndIdx != 0) {
				output.WriteTag(24);
				output.WriteInt32(this.EndIdx);
			}
			if (this.List.GetCount() != 0) {
				// The list writes its items itself, using tag 34.
				this.List.WriteTo(output, /*tag 4 */34);
			}
		} // WriteTo(CodedOutputStream output)

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						this.Ret = input.ReadInt32();
						break;
					}
				case 16: {
						this.BeginIdx = input.ReadInt32();
						break;
					}
				case 24: {
						this.EndIdx = input.ReadInt32();
						break;
					}
				case 34: {
						// Each tag 34 seen in the stream is handed to the list together with the
						// tag, so items spread across the stream all reach the same list.
						this.List.ReadFrom(input, /*tag 4 */34);
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				} // switch
			}
		} // ReadFrom(CodedInputStream input)

		public override string ToString()
		{
			var _format = new MessageFormat();
			_format.WriteLine("{");
			_format.Indent();
			_format.WriteLine("Ret : " + this.Ret.ToString() + ",");
			_format.WriteLine("BeginIdx : " + this.BeginIdx.ToString() + ",");
			_format.WriteLine("EndIdx : " + this.EndIdx.ToString() + ",");
			_format.WriteLine("List : " + this.List.ToString() + " }");
			_format.Outdent();
			return _format.ToString();
		}
		public static StructMessageParser<SSExchangeCodeQueryDbRes> Parser = new StructMessageParser<SSExchangeCodeQueryDbRes>();
	} // public struct SSExchangeCodeQueryDbRes
	/// <summary>
	/// Field 1 is an enum and field 2 an int32, both varints, with tags 8 and 16.
	/// </summary>
	public struct SSSysNoticeDel:IStructMessage<SSSysNoticeDel> {
		public const int SizeOf = 8;
		/// <summary>  
		/// 1弹窗 2跑马灯  
		/// </summary>
		public NoticeType Noticetype;
		public Int32 Id;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSSysNoticeDel"; }

		public int CalculateSize()
		{
			int _size = 0;
			// The enum is compared with zero as a number and sized from its int value, so a
			// zero-valued member is never written.
			if (this.Noticetype != 0) {
				_size += 1 + WireFormat.ComputeEnumSize((int)this.Noticetype);
			}
			if (this.Id != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			return _size;
		} // CalculateSize()

		public void Clear()
		{
			if (this.Noticetype != 0) {
				this.Noticetype = NoticeType.Popup;
			}
			if (this.Id != 0) {
				this.Id = 0;
			}
		} // Clear()

		public void CopyFrom(ref SSSysNoticeDel other)
		{
			this.Noticetype = other.Noticetype;
			this.Id = other.Id;
		} // CopyFrom(SSSysNoticeDel other)

		public void WriteTo(CodedOutputStream output) {
			// The enum goes out as its underlying int through WriteEnum.
			if (this.Noticetype != 0) {
				output.WriteTag(8);
				output.WriteEnum((int)this.Noticetype);
			}
			if (this.Id != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.Id);
			}
		} // WriteTo(CodedOutputStream output)

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						// Any int read is cast into NoticeType, including values with no named
						// member; the field then holds that raw number.
						this.Noticetype = (NoticeType)input.ReadEnum() ;
						break;
					}
				case 16: {
						this.Id = input.ReadInt32();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				} // switch
			}
		} // ReadFrom(CodedInputStream input)

		public override string ToString()
		{
			var _format = new MessageFormat();
			_format.WriteLine("{");
			_format.Indent();
			// Prints the enum name followed by its numeric value in parentheses. For a value with
			// no named member, C# prints the number in place of a name.
			_format.WriteLine("Noticetype : " + this.Noticetype.ToString() + "(" + ((int)this.Noticetype).ToString() + "),");
			_format.WriteLine("Id : " + this.Id.ToString() + " }");
			_format.Outdent();
			return _format.ToString();
		}
		public static StructMessageParser<SSSysNoticeDel> Parser = new StructMessageParser<SSSysNoticeDel>();
	} // public struct SSSysNoticeDel
	/// <summary>
	/// An enum as field 1 (tag 8), a nested message as field 2 (tag 18) and a fixed-capacity string
	/// as field 3 (length-delimited, tag 26).
	/// </summary>
	public struct SSChatUnionChange:IStructMessage<SSChatUnionChange> {
		public const int SizeOf = 728;
		public UnionChangeType NoticeType ;
		public CSChatReq Chat ;
		public FixedStructString32 UnionName ;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSChatUnionChange"; }

		public int CalculateSize()
		{
			int _size = 0;
			if (this.NoticeType != 0) {
				_size += 1 + WireFormat.ComputeEnumSize((int)this.NoticeType);
			}
			if (this.Chat.CalculateSize() != 0) {
				var __size_0 = this.Chat.CalculateSize();
				_size += 1 + __size_0 + WireFormat.ComputeLengthSize(__size_0);
			}
			// The string is present when its Length is non-zero. Its byte count from CalculateSize
			// plus a length prefix is added, the same shape as a nested message.
			if (this.UnionName.Length != 0) {
				int __size_0 = this.UnionName.CalculateSize();
				_size += 1 + __size_0 + WireFormat.ComputeLengthSize(__size_0);
			}
			return _size;
		} // CalculateSize()

		public void Clear()
		{
			if (this.NoticeType != 0) {
				this.NoticeType = UnionChangeType.None;
			}
			this.Chat.Clear();
			this.UnionName.Clear();
		} // Clear()

		public void CopyFrom(ref SSChatUnionChange other)
		{
			this.NoticeType = other.NoticeType;
			this.Chat.CopyFrom(ref other.Chat);
			this.UnionName.CopyFrom(ref other.UnionName);
		} // CopyFrom(SSChatUnionChange other)

		public void WriteTo(CodedOutputStream output) {
			if (this.NoticeType != 0) {
				output.WriteTag(8);
				output.WriteEnum((int)this.NoticeType);
			}
			if (this.Chat.CalculateSize() != 0) {
				output.WriteTag(18);
				var __size_0 = this.Chat.CalculateSize();
				output.WriteLength(__size_0);
				this.Chat.WriteTo(output);
			}
			// Only the tag is written here. Unlike Chat, no WriteLength call comes before
			// UnionName.WriteTo.
			if (this.UnionName.Length != 0) {
				output.WriteTag(26);
				this.UnionName.WriteTo(output);
			}
		} // WriteTo(CodedOutputStream output)

		/// <summary>
		/// The nested Chat and the string are read the same way whatever order the tags arrive in;
		/// each case only fills its own field.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						this.NoticeType = (UnionChangeType)input.ReadEnum() ;
						break;
					}
				case 18: {
						var __size_0 = input.ReadLength();
						var __oldLimit_0 = input.PushLimit(__size_0);
						this.Chat.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage();
						input.PopLimit(__oldLimit_0);
						break;
					}
				case 26: {
						// Any failure while reading the string is rethrown as
						// InvalidProtocolBufferException naming this field. Only the original
						// message text is kept, not the original exception object.
						try {
							this.UnionName.ReadFrom(input);
						} catch(System.Exception __ex) {
							throw new InvalidProtocolBufferException("proto message string field [SSChatUnionChange.UnionName] parse error, " + __ex.Message);
						}
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				} // switch
			}
		} // ReadFrom(CodedInputStream input)

		public override string ToString()
		{
			var _format = new MessageFormat();
			_format.WriteLine("{");
			_format.Indent();
			_format.WriteLine("NoticeType : " + this.NoticeType.ToString() + "(" + ((int)this.NoticeType).ToString() + "),");
			_format.WriteLine("Chat : " + this.Chat.ToString());
			// The string value is wrapped in double quotes in the dump.
			_format.WriteLine("UnionName : \"" + this.UnionName.ToString() + "\" }");
			_format.Outdent();
			return _format.ToString();
		}
		public static StructMessageParser<SSChatUnionChange> Parser = new StructMessageParser<SSChatUnionChange>();
	} // public struct SSChatUnionChange
	/// <summary>
	/// AccountInfo is field 1 (tag 10), and Grade is field 3 (tag 24, a varint). No field 2 exists
	/// here, so a tag 16 arriving from a peer falls to SkipLastField.
	/// </summary>
	public struct SSUpdateAccountGradeDbReq:IStructMessage<SSUpdateAccountGradeDbReq> {
		public const int SizeOf = 672;
		public AccountInfo AccountInfo ;
		public Int32 Grade;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSUpdateAccountGradeDbReq"; }

		public int CalculateSize()
		{
			int _size = 0;
			// CalculateSize on AccountInfo is called once for the check and again for the size, so
			// both calls must return the same result for the length prefix to match.
			if (this.AccountInfo.CalculateSize() != 0) {
				var __size_0 = this.AccountInfo.CalculateSize();
				_size += 1 + __size_0 + WireFormat.ComputeLengthSize(__size_0);
			}
			if (this.Grade != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.Grade);
			}
			return _size;
		} // CalculateSize()

		public void Clear()
		{
			this.AccountInfo.Clear();
			if (this.Grade != 0) {
				this.Grade = 0;
			}
		} // Clear()

		public void CopyFrom(ref SSUpdateAccountGradeDbReq other)
		{
			this.AccountInfo.CopyFrom(ref other.AccountInfo);
			this.Grade = other.Grade;
		} // CopyFrom(SSUpdateAccountGradeDbReq other)

		public void WriteTo(CodedOutputStream output) {
			if (this.AccountInfo.CalculateSize() != 0) {
				output.WriteTag(10);
				var __size_0 = this.AccountInfo.CalculateSize();
				output.WriteLength(__size_0);
				this.AccountInfo.WriteTo(output);
			}
			if (this.Grade != 0) {
				output.WriteTag(24);
				output.WriteInt32(this.Grade);
			}
		} // WriteTo(CodedOutputStream output)

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10: {
						var __size_0 = input.ReadLength();
						var __oldLimit_0 = input.PushLimit(__size_0);
						// AccountInfo is read under a limit pushed from the declared length, and
						// it must consume that whole length or the message is rejected as
						// truncated.
						this.AccountInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage();
						input.PopLimit(__oldLimit_0);
						break;
					}
				case 24: {
						this.Grade = input.ReadInt32();
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				} // switch
			}
		} // ReadFrom(CodedInputStream input)

		public override string ToString()
		{
			var _format = new MessageFormat();
			_format.WriteLine("{");
			_format.Indent();
			_format.WriteLine("AccountInfo : " + this.AccountInfo.ToString());
			_format.WriteLine("Grade : " + this.Grade.ToString() + " }");
			_format.Outdent();
			return _format.ToString();
		}
		public static StructMessageParser<SSUpdateAccountGradeDbReq> Parser = new StructMessageParser<SSUpdateAccountGradeDbReq>();
	} // public struct SSUpdateAccountGradeDbReq
	/// <summary>
	/// Ret is field 1 (tag 8, a varint), and AccountInfo is field 2 (tag 18, length-delimited).
	/// </summary>
	public struct SSUpdateAccountGradeDbRes:IStructMessage<SSUpdateAccountGradeDbRes> {
		public const int SizeOf = 672;
		public Int32 Ret;
		public AccountInfo AccountInfo ;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSUpdateAccountGradeDbRes"; }

		public int CalculateSize()
		{
			int _size = 0;
			if (this.Ret != 0) {
				_size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.AccountInfo.CalculateSize() != 0) {
				var __size_0 = this.AccountInfo.CalculateSize();
				_size += 1 + __size_0 + WireFormat.ComputeLengthSize(__size_0);
			}
			return _size;
		} // CalculateSize()

		public void Clear()
		{
			if (this.Ret != 0) {
				this.Ret = 0;
			}
			this.AccountInfo.Clear();
		} // Clear()

		public void CopyFrom(ref SSUpdateAccountGradeDbRes other)
		{
			this.Ret = other.Ret;
			this.AccountInfo.CopyFrom(ref other.AccountInfo);
		} // CopyFrom(SSUpdateAccountGradeDbRes other)

		public void WriteTo(CodedOutputStream output) {
			if (this.Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			// AccountInfo is written only when it encodes to at least one byte. An empty
			// AccountInfo is left off, so the reader keeps whatever the struct held before.
			if (this.AccountInfo.CalculateSize() != 0) {
				output.WriteTag(18);
				var __size_0 = this.AccountInfo.CalculateSize();
				output.WriteLength(__size_0);
				this.AccountInfo.WriteTo(output);
			}
		} // WriteTo(CodedOutputStream output)

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8: {
						this.Ret = input.ReadInt32();
						break;
					}
				// Reads the nested AccountInfo with the same push-limit, check and pop-limit
				// sequence as the other nested fields.
				case 18: {
						var __size_0 = input.ReadLength();
						var __oldLimit_0 = input.PushLimit(__size_0);
						this.AccountInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage();
						input.PopLimit(__oldLimit_0);
						break;
					}
				default: {
						input.SkipLastField();
						break;
					}
				} // switch
			}
		} // ReadFrom(CodedInputStream input)

		public override string ToString()
		{
			var _format = new MessageFormat();
			_format.WriteLine("{");
			_format.Indent();
			_format.WriteLine("Ret : " + this.Ret.ToString() + ",");
			_format.WriteLine("AccountInfo : " + this.AccountInfo.ToString());
			_format.Outdent();
			return _format.ToString();
		}
		public static StructMessageParser<SSUpdateAccountGradeDbRes> Parser = new StructMessageParser<SSUpdateAccountGradeDbRes>();
	} // public struct SSUpdateAccountGradeDbRes
} // namespace
