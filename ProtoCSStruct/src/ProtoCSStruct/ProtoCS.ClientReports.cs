/*
 * Defines value-type protocol buffer messages for client requests, responses and pushes, each
 * implementing the same IStructMessage contract. Each struct follows one cycle: CalculateSize
 * predicts the encoded byte count, WriteTo emits fields in ascending field-number order and skips
 * zero or empty values, and ReadFrom consumes tags until ReadTag returns zero, dispatching on the
 * whole tag value and skipping unknown tags. Scalar fields go straight through WireFormat and the
 * coded streams, while string and repeated fields hand their sizing, encoding and decoding to
 * their own field types. Clear and CopyFrom work on the struct in place, and ToString renders an
 * indented, brace-delimited text form through MessageFormat.
 */
using System;

namespace ProtoCSStruct {
/// <summary>
/// Two int32 fields encoded as protobuf varints: Seq as field 1 and BoxChange as field 2.
/// </summary>
public struct CsPowerCliReq : IStructMessage<CsPowerCliReq>, IStructMessage{
	/// <summary>
	/// Equals the combined size of the two int fields; StructSizeof returns the same value as a
	/// literal, so the two have to change together.
	/// </summary>
	public const int SizeOf = 8;
	public int  Seq;
	public int  BoxChange;
	public int StructSizeof(){
		return 8;
	}
	public string GetName(){
		return "CsPowerCliReq";
	}
	/// <summary>
	/// Each nonzero field costs one tag byte plus its varint. For example, Seq = 5 and BoxChange =
	/// 0 give 1 + 1 = 2 bytes, and BoxChange contributes nothing. One tag byte is enough because
	/// field numbers 1 to 15 fit in a single tag byte.
	/// </summary>
	public int CalculateSize(){
		int size = 0;
		// Zero is the protobuf default and is never written, so it must not be counted here
		// either, or the size would disagree with WriteTo.
		if(Seq!=0){
			size += 1 + WireFormat.ComputeInt32Size(Seq);
		}
		if(BoxChange!=0){
			size += 1 + WireFormat.ComputeInt32Size(BoxChange);
		}
		return size;
	}

	/// <summary>
	/// The guards do not change the outcome: every field ends at zero whether or not it was set.
	/// </summary>
	public void Clear(){
		if(Seq!=0){
			Seq = 0;
		}
		if(BoxChange!=0){
			BoxChange = 0;
		}
	}
	public void CopyFrom(ref CsPowerCliReq other){
		Seq = other.Seq;
		BoxChange = other.BoxChange;
	}
	/// <summary>
	/// Tags are (field number &lt;&lt; 3) | wire type. Here 8 is field 1 and 16 is field 2, both
	/// varint (wire type 0). With Seq = 5 the output is the bytes 0x08 0x05.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (this.Seq != 0)
		{
			output.WriteTag(8u);
			output.WriteInt32(this.Seq);
		}
		if (this.BoxChange != 0)
		{
			output.WriteTag(16u);
			output.WriteInt32(this.BoxChange);
		}
	}
	/// <summary>
	/// The fields are not reset before decoding. A field missing from the input keeps its current
	/// value, so call Clear first for a fresh decode. If a tag repeats, the last value read wins.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		// A zero tag marks the end of input, so the loop runs until the stream is exhausted.
		for (uint tag = input.ReadTag(); tag != 0u; tag = input.ReadTag())
		{
			if (tag != 8u )
			{
				if (tag != 16u )
				{
					// Any tag other than 8 or 16 is skipped, so a field this struct does not know
					// about does not stop the decode.
					input.SkipLastField();
				}
				else
				{
					this.BoxChange = input.ReadInt32();
				}
			}
			else
			{
				this.Seq = input.ReadInt32();
			}
		}
	}
	/// <summary>
	/// Builds one line per field inside braces. The last field closes the brace on its own line
	/// instead of ending with a comma.
	/// </summary>
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("Seq : " + this.Seq.ToString() + ",");
		messageFormat.WriteLine("BoxChange : " + this.BoxChange.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	/// <summary>
	/// Each struct type holds one shared parser instance for itself in this public static field.
	/// </summary>
	public static StructMessageParser<CsPowerCliReq> Parser =  new StructMessageParser<CsPowerCliReq>();
}
/// <summary>
/// Carries one string field, Lang, as protobuf field 1 with the length-delimited wire type.
/// </summary>
public struct CSSetLanguageReq : IStructMessage<CSSetLanguageReq>, IStructMessage{
	public const int SizeOf = 72;
	public FixedStructString32 Lang;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSSetLanguageReq";
	}
	/// <summary>
	/// Counts one tag byte, a length prefix and Lang's own encoded size. If Lang.CalculateSize
	/// returns 5, the prefix takes one byte and the field costs 1 + 5 + 1 = 7 bytes. An empty Lang
	/// adds nothing.
	/// </summary>
	public int CalculateSize(){
		int size = 0;
		if(Lang.Length!=0){
			var Lang_size = Lang.CalculateSize();
			size += 1 + Lang_size + WireFormat.ComputeLengthSize(Lang_size);
		}
		return size;
	}

	/// <summary>
	/// Lang.Clear does the reset; after it, Lang.Length is zero and the field is neither sized nor
	/// written.
	/// </summary>
	public void Clear(){
		this.Lang.Clear();
	}
	public void CopyFrom(ref CSSetLanguageReq other){
		this.Lang.CopyFrom(ref other.Lang);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.Lang.Length != 0)
		{
			// Tag 10 is field 1 with wire type 2 (length-delimited). Lang.WriteTo has to emit
			// exactly what CalculateSize counted after this tag, or a buffer sized from
			// CalculateSize will not match the output.
			output.WriteTag(10u);
			Lang.WriteTo(output);
		}
	}
	/// <summary>
	/// Decoding follows the same loop as the other messages: read tags until zero, take tag 10 into
	/// Lang, and skip all other tags.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 10u )
			{
				input.SkipLastField();
			}
			else
			{
				// Any exception from Lang.ReadFrom is rethrown as InvalidProtocolBufferException
				// with the field name added. Only the original message text is kept; the original
				// exception is not attached as the inner exception.
				try{
					this.Lang.ReadFrom( input);
				}catch(Exception e){
					throw new InvalidProtocolBufferException("proto message string field [CSSetLanguageReq.Lang] parse error, " + e.Message);
				}
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("Lang : \"" + this.Lang.ToString() + "\" }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSSetLanguageReq> Parser =  new StructMessageParser<CSSetLanguageReq>();
}
/// <summary>
/// Same layout and encoding as CSSetLanguageReq: one Lang string at field 1, tag 10. Only the type
/// name and the text of the error message differ.
/// </summary>
public struct CSSetLanguageRes : IStructMessage<CSSetLanguageRes>, IStructMessage{
	public const int SizeOf = 72;
	public FixedStructString32 Lang;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSSetLanguageRes";
	}
	public int CalculateSize(){
		int size = 0;
		if(Lang.Length!=0){
			var Lang_size = Lang.CalculateSize();
			size += 1 + Lang_size + WireFormat.ComputeLengthSize(Lang_size);
		}
		return size;
	}

	public void Clear(){
		this.Lang.Clear();
	}
	public void CopyFrom(ref CSSetLanguageRes other){
		this.Lang.CopyFrom(ref other.Lang);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.Lang.Length != 0)
		{
			output.WriteTag(10u);
			Lang.WriteTo(output);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 10u )
			{
				input.SkipLastField();
			}
			else
			{
				try{
					this.Lang.ReadFrom( input);
				}catch(Exception e){
					throw new InvalidProtocolBufferException("proto message string field [CSSetLanguageRes.Lang] parse error, " + e.Message);
				}
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("Lang : \"" + this.Lang.ToString() + "\" }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSSetLanguageRes> Parser =  new StructMessageParser<CSSetLanguageRes>();
}
/// <summary>
/// Three length-delimited fields: PatchFileContent as field 1 (tag 10), ZipFileContent as field 2
/// (tag 18) and Md5 as field 3 (tag 26). This is by far the largest struct here, which matters when
/// it is copied by value.
/// </summary>
public struct CSClientHotPatchFilePush : IStructMessage<CSClientHotPatchFilePush>, IStructMessage{
	public const int SizeOf = 20568;
	public FixedStructString8192 PatchFileContent;
	public RepeatedByte_4096 ZipFileContent;
	public FixedStructString32 Md5;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSClientHotPatchFilePush";
	}
	/// <summary>
	/// The string fields are sized as tag byte plus length prefix plus content. The byte field
	/// hands its whole sizing, tag included, to its own CalculateSize.
	/// </summary>
	public int CalculateSize(){
		int size = 0;
		if(PatchFileContent.Length!=0){
			var PatchFileContent_size = PatchFileContent.CalculateSize();
			size += 1 + PatchFileContent_size + WireFormat.ComputeLengthSize(PatchFileContent_size);
		}
		if(ZipFileContent.GetCount()>0){
			// 2<<3 | LengthDelimited works out to 16 | 2 = 18, the same tag WriteTo passes for
			// this field. The two must stay equal.
			size += ZipFileContent.CalculateSize(2<<3|(int)WireFormat.WireType.LengthDelimited);
		}
		if(Md5.Length!=0){
			var Md5_size = Md5.CalculateSize();
			size += 1 + Md5_size + WireFormat.ComputeLengthSize(Md5_size);
		}
		return size;
	}

	public void Clear(){
		this.PatchFileContent.Clear();
		this.ZipFileContent.Clear();
		this.Md5.Clear();
	}
	public void CopyFrom(ref CSClientHotPatchFilePush other){
		this.PatchFileContent.CopyFrom(ref other.PatchFileContent);
		this.ZipFileContent.CopyFrom(ref other.ZipFileContent);
		this.Md5.CopyFrom(ref other.Md5);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.PatchFileContent.Length != 0)
		{
			output.WriteTag(10u);
			PatchFileContent.WriteTo(output);
		}
		// The repeated-byte field writes its own tag, given as 18, so no WriteTag call comes
		// before it, unlike the string fields.
		if (this.ZipFileContent.GetCount() > 0)
		{
			this.ZipFileContent.WriteTo(output,18u);
		}
		if (this.Md5.Length != 0)
		{
			output.WriteTag(26u);
			Md5.WriteTo(output);
		}
	}
	/// <summary>
	/// Uses a switch on the full tag value rather than nested ifs. The behaviour is the same: known
	/// tags go to their fields, and everything else is skipped.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			switch(tag){
			case 10u:
				try{
					this.PatchFileContent.ReadFrom( input);
				}catch(Exception e){
					throw new InvalidProtocolBufferException("proto message string field [CSClientHotPatchFilePush.PatchFileContent] parse error, " + e.Message);
				}
				break;
			case 18u:
				// The expected tag is passed along to the repeated field's reader; only the string
				// cases are wrapped in a try that turns failures into
				// InvalidProtocolBufferException.
				this.ZipFileContent.ReadFrom( input, 18u);
				break;
			case 26u:
				try{
					this.Md5.ReadFrom( input);
				}catch(Exception e){
					throw new InvalidProtocolBufferException("proto message string field [CSClientHotPatchFilePush.Md5] parse error, " + e.Message);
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
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("PatchFileContent : \"" + this.PatchFileContent.ToString() + "\",");
		// ZipFileContent is shown without quotes, unlike the two string fields, because its own
		// ToString does the rendering.
		messageFormat.WriteLine("ZipFileContent : " + this.ZipFileContent.ToString() + ",");
		messageFormat.WriteLine("Md5 : \"" + this.Md5.ToString() + "\" }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSClientHotPatchFilePush> Parser =  new StructMessageParser<CSClientHotPatchFilePush>();
}
/// <summary>
/// One string field, InviteCode, at field 1 (tag 10). The encoding matches the other single-string
/// messages in this file.
/// </summary>
public struct CSReportInviteMeFbuserid : IStructMessage<CSReportInviteMeFbuserid>, IStructMessage{
	public const int SizeOf = 72;
	public FixedStructString32 InviteCode;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSReportInviteMeFbuserid";
	}
	public int CalculateSize(){
		int size = 0;
		if(InviteCode.Length!=0){
			var InviteCode_size = InviteCode.CalculateSize();
			size += 1 + InviteCode_size + WireFormat.ComputeLengthSize(InviteCode_size);
		}
		return size;
	}

	public void Clear(){
		this.InviteCode.Clear();
	}
	public void CopyFrom(ref CSReportInviteMeFbuserid other){
		this.InviteCode.CopyFrom(ref other.InviteCode);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.InviteCode.Length != 0)
		{
			output.WriteTag(10u);
			InviteCode.WriteTo(output);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 10u )
			{
				input.SkipLastField();
			}
			else
			{
				try{
					this.InviteCode.ReadFrom( input);
				}catch(Exception e){
					throw new InvalidProtocolBufferException("proto message string field [CSReportInviteMeFbuserid.InviteCode] parse error, " + e.Message);
				}
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("InviteCode : \"" + this.InviteCode.ToString() + "\" }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSReportInviteMeFbuserid> Parser =  new StructMessageParser<CSReportInviteMeFbuserid>();
}
/// <summary>
/// Mixes one string (field 1, tag 10) with varints: Uid as int64 field 2, Ret as int32 field 3 and
/// RewardChip as int64 field 4. On the wire, tags 16, 24 and 32 are those field numbers shifted
/// left by three with wire type 0.
/// </summary>
public struct CSReportInviteMeFbuseridRes : IStructMessage<CSReportInviteMeFbuseridRes>, IStructMessage{
	public const int SizeOf = 96;
	public FixedStructString32 InviteCode;
	public long  Uid;
	public int  Ret;
	public long  RewardChip;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSReportInviteMeFbuseridRes";
	}
	/// <summary>
	/// Each nonzero varint costs one tag byte plus its varint length. For example, Uid = 300 needs
	/// two varint bytes, so it adds 1 + 2 = 3. Under standard protobuf rules a negative Ret or
	/// RewardChip takes ten varint bytes.
	/// </summary>
	public int CalculateSize(){
		int size = 0;
		if(InviteCode.Length!=0){
			var InviteCode_size = InviteCode.CalculateSize();
			size += 1 + InviteCode_size + WireFormat.ComputeLengthSize(InviteCode_size);
		}
		if(Uid!=0){
			size += 1 + WireFormat.ComputeInt64Size(Uid);
		}
		if(Ret!=0){
			size += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		if(RewardChip!=0){
			size += 1 + WireFormat.ComputeInt64Size(RewardChip);
		}
		return size;
	}

	/// <summary>
	/// InviteCode is cleared through its own method; the numeric fields are zeroed directly.
	/// </summary>
	public void Clear(){
		this.InviteCode.Clear();
		if(Uid!=0){
			Uid = 0;
		}
		if(Ret!=0){
			Ret = 0;
		}
		if(RewardChip!=0){
			RewardChip = 0;
		}
	}
	public void CopyFrom(ref CSReportInviteMeFbuseridRes other){
		this.InviteCode.CopyFrom(ref other.InviteCode);
		Uid = other.Uid;
		Ret = other.Ret;
		RewardChip = other.RewardChip;
	}
	/// <summary>
	/// Fields are written in field-number order. Zero numbers and an empty string are left out
	/// entirely, matching what CalculateSize counts.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (this.InviteCode.Length != 0)
		{
			output.WriteTag(10u);
			InviteCode.WriteTo(output);
		}
		if (this.Uid != 0L)
		{
			output.WriteTag(16u);
			output.WriteInt64(this.Uid);
		}
		if (this.Ret != 0)
		{
			output.WriteTag(24u);
			output.WriteInt32(this.Ret);
		}
		if (this.RewardChip != 0L)
		{
			output.WriteTag(32u);
			output.WriteInt64(this.RewardChip);
		}
	}
	/// <summary>
	/// Each case writes one field, so fields may arrive in any order and a missing field keeps its
	/// current value.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			switch(tag){
			case 10u:
				try{
					this.InviteCode.ReadFrom( input);
				}catch(Exception e){
					throw new InvalidProtocolBufferException("proto message string field [CSReportInviteMeFbuseridRes.InviteCode] parse error, " + e.Message);
				}
				break;
			case 16u:
				this.Uid = input.ReadInt64();
				break;
			case 24u:
				this.Ret = input.ReadInt32();
				break;
			case 32u:
				this.RewardChip = input.ReadInt64();
				break;
			default:
				input.SkipLastField();
				break;
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("InviteCode : \"" + this.InviteCode.ToString() + "\",");
		messageFormat.WriteLine("Uid : " + this.Uid.ToString() + ",");
		messageFormat.WriteLine("Ret : " + this.Ret.ToString() + ",");
		messageFormat.WriteLine("RewardChip : " + this.RewardChip.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSReportInviteMeFbuseridRes> Parser =  new StructMessageParser<CSReportInviteMeFbuseridRes>();
}
/// <summary>
/// A single ulong field at field 1 (tag 8), encoded as an unsigned varint.
/// </summary>
public struct CSSaveClientBitFlagReq : IStructMessage<CSSaveClientBitFlagReq>, IStructMessage{
	public const int SizeOf = 8;
	public ulong  ClientBitFlag;
	public int StructSizeof(){
		return 8;
	}
	public string GetName(){
		return "CSSaveClientBitFlagReq";
	}
	public int CalculateSize(){
		int size = 0;
		// The value is unsigned, so it is never negative and its varint length grows with the
		// highest set bit. A value with bit 63 set needs ten bytes plus the tag byte.
		if(ClientBitFlag!=0){
			size += 1 + WireFormat.ComputeUInt64Size(ClientBitFlag);
		}
		return size;
	}

	public void Clear(){
		if(ClientBitFlag!=0){
			ClientBitFlag = 0;
		}
	}
	public void CopyFrom(ref CSSaveClientBitFlagReq other){
		ClientBitFlag = other.ClientBitFlag;
	}
	public void WriteTo(CodedOutputStream output)
	{
		// Only a nonzero flag set is written, so an all-zero value gives an empty message.
		if (this.ClientBitFlag != 0UL)
		{
			output.WriteTag(8u);
			output.WriteUInt64(this.ClientBitFlag);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 8u )
			{
				input.SkipLastField();
			}
			else
			{
				// If tag 8 appears more than once, each read overwrites the last, so the final
				// value in the stream wins.
				this.ClientBitFlag = input.ReadUInt64();
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("ClientBitFlag : " + this.ClientBitFlag.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSSaveClientBitFlagReq> Parser =  new StructMessageParser<CSSaveClientBitFlagReq>();
}
/// <summary>
/// Same layout and encoding as CSSaveClientBitFlagReq: one ulong at field 1, tag 8.
/// </summary>
public struct CSSaveClientBitFlagRes : IStructMessage<CSSaveClientBitFlagRes>, IStructMessage{
	public const int SizeOf = 8;
	public ulong  ClientBitFlag;
	public int StructSizeof(){
		return 8;
	}
	public string GetName(){
		return "CSSaveClientBitFlagRes";
	}
	public int CalculateSize(){
		int size = 0;
		if(ClientBitFlag!=0){
			size += 1 + WireFormat.ComputeUInt64Size(ClientBitFlag);
		}
		return size;
	}

	public void Clear(){
		if(ClientBitFlag!=0){
			ClientBitFlag = 0;
		}
	}
	public void CopyFrom(ref CSSaveClientBitFlagRes other){
		ClientBitFlag = other.ClientBitFlag;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.ClientBitFlag != 0UL)
		{
			output.WriteTag(8u);
			output.WriteUInt64(this.ClientBitFlag);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 8u )
			{
				input.SkipLastField();
			}
			else
			{
				this.ClientBitFlag = input.ReadUInt64();
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("ClientBitFlag : " + this.ClientBitFlag.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSSaveClientBitFlagRes> Parser =  new StructMessageParser<CSSaveClientBitFlagRes>();
}
/// <summary>
/// Holds one repeated int64 field, Uids, at field 1. It is sized, written and read as a single
/// field with tag 10 (length-delimited).
/// </summary>
public struct CSQueryFriendStatusReq : IStructMessage<CSQueryFriendStatusReq>, IStructMessage{
	public const int SizeOf = 264;
	public RepeatedLong_32 Uids;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSQueryFriendStatusReq";
	}
	public int CalculateSize(){
		int size = 0;
		if(Uids.GetCount()>0){
			// 1<<3 | LengthDelimited is 10, the same tag WriteTo and ReadFrom use, and the
			// repeated field counts its own tag and length bytes from it.
			size += Uids.CalculateSize(1<<3|(int)WireFormat.WireType.LengthDelimited);
		}
		return size;
	}

	public void Clear(){
		this.Uids.Clear();
	}
	public void CopyFrom(ref CSQueryFriendStatusReq other){
		this.Uids.CopyFrom(ref other.Uids);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.Uids.GetCount() > 0)
		{
			// The repeated field writes its own tag and contents. An empty list writes nothing,
			// matching a size of zero.
			this.Uids.WriteTo(output,10u);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 10u )
			{
				input.SkipLastField();
			}
			else
			{
				// The tag just read is passed back in, so the repeated field decodes that
				// occurrence of field 1 itself.
				this.Uids.ReadFrom( input, 10u);
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("Uids : " + this.Uids.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSQueryFriendStatusReq> Parser =  new StructMessageParser<CSQueryFriendStatusReq>();
}
/// <summary>
/// One entry of the status list: Uid as int64 field 1 (tag 8) and Status as int32 field 2 (tag 16).
/// CSQueryFriendStatusRes carries a list of these.
/// </summary>
public struct CSFriendOneStatus : IStructMessage<CSFriendOneStatus>, IStructMessage{
	public const int SizeOf = 16;
	public long  Uid;
	public int  Status;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSFriendOneStatus";
	}
	public int CalculateSize(){
		int size = 0;
		if(Uid!=0){
			size += 1 + WireFormat.ComputeInt64Size(Uid);
		}
		if(Status!=0){
			size += 1 + WireFormat.ComputeInt32Size(Status);
		}
		return size;
	}

	public void Clear(){
		if(Uid!=0){
			Uid = 0;
		}
		if(Status!=0){
			Status = 0;
		}
	}
	public void CopyFrom(ref CSFriendOneStatus other){
		Uid = other.Uid;
		Status = other.Status;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.Uid != 0L)
		{
			output.WriteTag(8u);
			output.WriteInt64(this.Uid);
		}
		if (this.Status != 0)
		{
			output.WriteTag(16u);
			output.WriteInt32(this.Status);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 8u )
			{
				if (tag != 16u )
				{
					input.SkipLastField();
				}
				else
				{
					this.Status = input.ReadInt32();
				}
			}
			else
			{
				this.Uid = input.ReadInt64();
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("Uid : " + this.Uid.ToString() + ",");
		messageFormat.WriteLine("Status : " + this.Status.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSFriendOneStatus> Parser =  new StructMessageParser<CSFriendOneStatus>();
}
/// <summary>
/// Holds a repeated list of CSFriendOneStatus entries at field 1 (tag 10). Each entry is encoded by
/// the list type, not by this struct.
/// </summary>
public struct CSQueryFriendStatusRes : IStructMessage<CSQueryFriendStatusRes>, IStructMessage{
	public const int SizeOf = 520;
	public RepeatedCSFriendOneStatus_32 Friends;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSQueryFriendStatusRes";
	}
	public int CalculateSize(){
		int size = 0;
		if(Friends.GetCount()>0){
			// Like Uids in the request, the list is sized with tag 10 and costs nothing when it is
			// empty.
			size += Friends.CalculateSize(1<<3|(int)WireFormat.WireType.LengthDelimited);
		}
		return size;
	}

	public void Clear(){
		this.Friends.Clear();
	}
	public void CopyFrom(ref CSQueryFriendStatusRes other){
		this.Friends.CopyFrom(ref other.Friends);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.Friends.GetCount() > 0)
		{
			this.Friends.WriteTo(output,10u);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 10u )
			{
				input.SkipLastField();
			}
			else
			{
				// The list field's reader reads the entry that follows this tag; any other tag is
				// skipped.
				this.Friends.ReadFrom( input, 10u);
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("Friends : " + this.Friends.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSQueryFriendStatusRes> Parser =  new StructMessageParser<CSQueryFriendStatusRes>();
}
/// <summary>
/// Two int64 varints: Reporter as field 1 (tag 8) and Cheater as field 2 (tag 16).
/// </summary>
public struct CSReportCheatReq : IStructMessage<CSReportCheatReq>, IStructMessage{
	public const int SizeOf = 16;
	public long  Reporter;
	public long  Cheater;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSReportCheatReq";
	}
	public int CalculateSize(){
		int size = 0;
		if(Reporter!=0){
			size += 1 + WireFormat.ComputeInt64Size(Reporter);
		}
		if(Cheater!=0){
			size += 1 + WireFormat.ComputeInt64Size(Cheater);
		}
		return size;
	}

	public void Clear(){
		if(Reporter!=0){
			Reporter = 0;
		}
		if(Cheater!=0){
			Cheater = 0;
		}
	}
	public void CopyFrom(ref CSReportCheatReq other){
		Reporter = other.Reporter;
		Cheater = other.Cheater;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.Reporter != 0L)
		{
			output.WriteTag(8u);
			output.WriteInt64(this.Reporter);
		}
		if (this.Cheater != 0L)
		{
			output.WriteTag(16u);
			output.WriteInt64(this.Cheater);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 8u )
			{
				if (tag != 16u )
				{
					input.SkipLastField();
				}
				else
				{
					this.Cheater = input.ReadInt64();
				}
			}
			else
			{
				this.Reporter = input.ReadInt64();
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("Reporter : " + this.Reporter.ToString() + ",");
		messageFormat.WriteLine("Cheater : " + this.Cheater.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSReportCheatReq> Parser =  new StructMessageParser<CSReportCheatReq>();
}
/// <summary>
/// Ret is field 1 (int32, tag 8), and Reporter and Cheater move to fields 2 and 3 (tags 16 and 24).
/// Their field numbers are not those of the same-named fields in CSReportCheatReq.
/// </summary>
public struct CSReportCheatRes : IStructMessage<CSReportCheatRes>, IStructMessage{
	public const int SizeOf = 24;
	public int  Ret;
	public long  Reporter;
	public long  Cheater;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSReportCheatRes";
	}
	public int CalculateSize(){
		int size = 0;
		if(Ret!=0){
			size += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		if(Reporter!=0){
			size += 1 + WireFormat.ComputeInt64Size(Reporter);
		}
		if(Cheater!=0){
			size += 1 + WireFormat.ComputeInt64Size(Cheater);
		}
		return size;
	}

	public void Clear(){
		if(Ret!=0){
			Ret = 0;
		}
		if(Reporter!=0){
			Reporter = 0;
		}
		if(Cheater!=0){
			Cheater = 0;
		}
	}
	public void CopyFrom(ref CSReportCheatRes other){
		Ret = other.Ret;
		Reporter = other.Reporter;
		Cheater = other.Cheater;
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.Ret != 0)
		{
			output.WriteTag(8u);
			output.WriteInt32(this.Ret);
		}
		if (this.Reporter != 0L)
		{
			output.WriteTag(16u);
			output.WriteInt64(this.Reporter);
		}
		if (this.Cheater != 0L)
		{
			output.WriteTag(24u);
			output.WriteInt64(this.Cheater);
		}
	}
	/// <summary>
	/// The nested ifs check tags 8, 16 and 24 in turn, and any tag that matches none of them is
	/// skipped.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 8u )
			{
				if (tag != 16u )
				{
					if (tag != 24u )
					{
						input.SkipLastField();
					}
					else
					{
						this.Cheater = input.ReadInt64();
					}
				}
				else
				{
					this.Reporter = input.ReadInt64();
				}
			}
			else
			{
				this.Ret = input.ReadInt32();
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("Ret : " + this.Ret.ToString() + ",");
		messageFormat.WriteLine("Reporter : " + this.Reporter.ToString() + ",");
		messageFormat.WriteLine("Cheater : " + this.Cheater.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSReportCheatRes> Parser =  new StructMessageParser<CSReportCheatRes>();
}
/// <summary>
/// Has no fields. Its encoded form is always empty, yet StructSizeof still reports 8.
/// </summary>
public struct CSQueryBagChangeHistoryListReq : IStructMessage<CSQueryBagChangeHistoryListReq>, IStructMessage{
	public const int SizeOf = 8;
	public int StructSizeof(){
		return 8;
	}
	public string GetName(){
		return "CSQueryBagChangeHistoryListReq";
	}
	/// <summary>
	/// No fields are counted, so the result is always zero.
	/// </summary>
	public int CalculateSize(){
		int size = 0;
		return size;
	}

	public void Clear(){
	}
	public void CopyFrom(ref CSQueryBagChangeHistoryListReq other){
	}
	public void WriteTo(CodedOutputStream output)
	{
	}
	/// <summary>
	/// Every tag is skipped because no field is defined, but the stream is still consumed up to its
	/// end.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			input.SkipLastField();
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		// Renders as a single "{ }" line, with no indenting, because there are no fields to list.
		messageFormat.WriteLine("{ }");
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSQueryBagChangeHistoryListReq> Parser =  new StructMessageParser<CSQueryBagChangeHistoryListReq>();
}
/// <summary>
/// Carries a repeated list of DBBagChangeRecord entries at field 1 (tag 10). Its SizeOf is much
/// larger than the other list messages here, which matters when the struct is copied by value.
/// </summary>
public struct CSQueryBagChangeHistoryListRes : IStructMessage<CSQueryBagChangeHistoryListRes>, IStructMessage{
	public const int SizeOf = 8088;
	public RepeatedDBBagChangeRecord_202 DBBagChangeRecordList;
	public int StructSizeof(){
		return SizeOf;
	}
	public string GetName(){
		return "CSQueryBagChangeHistoryListRes";
	}
	public int CalculateSize(){
		int size = 0;
		if(DBBagChangeRecordList.GetCount()>0){
			// The list computes its own tag and length overhead from tag 10, the same value
			// WriteTo and ReadFrom pass.
			size += DBBagChangeRecordList.CalculateSize(1<<3|(int)WireFormat.WireType.LengthDelimited);
		}
		return size;
	}

	public void Clear(){
		this.DBBagChangeRecordList.Clear();
	}
	public void CopyFrom(ref CSQueryBagChangeHistoryListRes other){
		this.DBBagChangeRecordList.CopyFrom(ref other.DBBagChangeRecordList);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (this.DBBagChangeRecordList.GetCount() > 0)
		{
			this.DBBagChangeRecordList.WriteTo(output,10u);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0u)
		{
			if (tag != 10u )
			{
				input.SkipLastField();
			}
			else
			{
				// The record list decodes its entry for this tag itself; whether entries are added
				// or replaced is up to the list type.
				this.DBBagChangeRecordList.ReadFrom( input, 10u);
			}
		}
	}
	public override string ToString()
	{
		MessageFormat messageFormat = new MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		messageFormat.WriteLine("DBBagChangeRecordList : " + this.DBBagChangeRecordList.ToString() + " }");
		messageFormat.Outdent();
		return messageFormat.ToString();
	}
	public static StructMessageParser<CSQueryBagChangeHistoryListRes> Parser =  new StructMessageParser<CSQueryBagChangeHistoryListRes>();
}
}
