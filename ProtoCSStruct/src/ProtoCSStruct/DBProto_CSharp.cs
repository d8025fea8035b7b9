/*
 * Defines value-type messages for a ranking query protocol and a generic command response, each
 * encoding and decoding itself in the protocol buffers wire format. In every struct,
 * CalculateSize, WriteTo and ReadFrom walk the same fields in ascending field-number order with
 * the same tag constants. A field that is zero or empty is neither counted nor written, so these
 * three methods must be changed together. ReadFrom loops over tags until the input or the current
 * limit ends and skips tags it does not know. CSQueryRankListRes holds DBRankPlayerInfo elements
 * through a repeated container, and CSQueryRankSelfRes embeds one directly under a pushed length
 * limit.
 */
using System;

namespace ProtoCSStruct
{
/// <summary>
/// Carries a result code, a command string and a bounded list of string parameters as protobuf
/// fields 1, 2 and 3.
/// </summary>
public struct CSCommonDynamicRes : IStructMessage<CSCommonDynamicRes>
{
	/// <summary>
	/// StructSizeof reports this constant, which is fixed for the type and does not depend on field
	/// values, unlike CalculateSize.
	/// </summary>
	public const int SizeOf = 2264;

	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSCommonDynamicRes";
	}
	public int Ret;
	public FixedStructString32 Cmd;
	public RepeatedFixedStructString64_16 Params;


	/// <summary>
	/// Returns the number of bytes WriteTo will emit by repeating its conditions. Each present
	/// scalar costs one tag byte plus its varint, because every tag here is below 128. Example: Ret
	/// = 5 and nothing else gives 1 + 1 = 2; Ret = 300 gives 1 + 2 = 3, because 300 needs two
	/// varint bytes.
	/// </summary>
	public int CalculateSize()
	{
		int sizeTemp = 0;
		if (Ret != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(Ret);
		}
		if (Cmd.Length != 0)
		{
			var size = Cmd.CalculateSize();
			// A string field costs a tag, a length prefix and the payload. If Cmd.CalculateSize()
			// reports 4, this adds 1 + 4 + 1 = 6.
			sizeTemp = sizeTemp + 1 + size +WireFormat.ComputeLengthSize(size);
		}
		if (Params.GetCount() != 0)
		{
			// The repeated container is given tag 26 and accounts for per-element framing itself,
			// which is why no tag byte is added here.
			sizeTemp = sizeTemp + Params.CalculateSize(26);
		}
		return sizeTemp;
	}

	public void Clear()
	{
		if (Ret != 0)
		{
			Ret = 0;
		}
		Cmd.Clear();
		Params.Clear();
	}
	/// <summary>
	/// Takes the source by ref so the large struct is not copied for the call. The strings and the
	/// list are copied through their own CopyFrom.
	/// </summary>
	public void CopyFrom(ref CSCommonDynamicRes other)
	{
		Ret = other.Ret;
		Cmd.CopyFrom(ref other.Cmd);
		Params.CopyFrom(ref other.Params);
	}

	/// <summary>
	/// Tag 8 is field 1 as a varint (1 &lt;&lt; 3 | 0), and 18 is field 2 length-delimited (2
	/// &lt;&lt; 3 | 2). Zero and empty values are omitted, so a reader sees them as absent.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (Ret != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (Cmd.Length != 0)
		{
			output.WriteTag(18);
			Cmd.WriteTo(output);
		}
		if (Params.GetCount() != 0)
		{
			Params.WriteTo(output, 26);
		}
	}
	/// <summary>
	/// Reads tags until ReadTag returns 0 at the end of input or of a pushed limit. It does not
	/// clear first: fields absent from the input keep their current values, so call Clear before
	/// reusing a struct. A repeated scalar tag overwrites the earlier value.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
		switch (tag)
		{
			default:
				// Unknown tags are skipped, so newer senders do not break this reader. This
				// includes a known field number sent with a different wire type, such as field 1
				// as tag 10.
				input.SkipLastField();
				break;
			case 8:
				Ret = input.ReadInt32();
				break;
			case 18:
				try {
					Cmd.ReadFrom(input);
				} catch(Exception e) {
					// Only the message text of the underlying failure is kept, prefixed with the
					// field name so the failing field can be located.
					throw new InvalidProtocolBufferException("proto message string field [CSCommonDynamicRes.Cmd] parse error, " + e.Message);
				}
				break;
			case 26:
				try {
					Params.ReadFrom(input, 26);
				} catch(Exception e) {
					throw new InvalidProtocolBufferException("proto message string field [CSCommonDynamicRes.Params] parse error, " + e.Message);
				}
				break;
		}
	}
	}
	/// <summary>
	/// A single static parser instance exists for each message type.
	/// </summary>
	public static StructMessageParser<CSCommonDynamicRes> Parser = new StructMessageParser<CSCommonDynamicRes>();


/// <summary>
/// Builds indented, JSON-like debug text. The closing brace is appended to the last field's line,
/// so adding a field means moving the " }" suffix.
/// </summary>
public override string ToString()
{
	MessageFormat strBuilder = new MessageFormat();
	strBuilder.WriteLine("{");
	strBuilder.Indent();
	strBuilder.WriteLine("Ret : " + Ret.ToString() + ",");
	strBuilder.WriteLine("Cmd : \"" + Cmd.ToString() + "\",");
	strBuilder.WriteLine("Params : " + Params.ToString() + " }");
	strBuilder.Outdent();
	return strBuilder.ToString();
}
}
}
namespace ProtoCSStruct
{
/// <summary>
/// Describes one ranked player as nine protobuf fields numbered 1 to 9. It is the element type of
/// CSQueryRankListRes.RankList and the embedded SelfInfo of CSQueryRankSelfRes.
/// </summary>
public struct DBRankPlayerInfo : IStructMessage<DBRankPlayerInfo>
{
	public const int SizeOf = 192;

	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "DBRankPlayerInfo";
	}
	public long Uid;
	public int Rank;
	public FixedStructString32 Nick;
	public FixedStructString32 Icon;
	public int Gender;
	public int Level;
	public long Score;
	public long Time;
	public int IconFrameId;


	/// <summary>
	/// Uid, Score and Time are int64 varints. Under protobuf int32 and int64 encoding, a negative
	/// value takes ten bytes, so negative values grow the size sharply.
	/// </summary>
	public int CalculateSize()
	{
		int sizeTemp = 0;
		if (Uid != 0L)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt64Size(Uid);
		}
		if (Rank != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(Rank);
		}
		if (Nick.Length != 0)
		{
			var size = Nick.CalculateSize();
			// Nick is field 3 length-delimited. Its size is the tag byte, the varint length prefix
			// and the payload.
			sizeTemp = sizeTemp + 1 + size +WireFormat.ComputeLengthSize(size);
		}
		if (Icon.Length != 0)
		{
			var size = Icon.CalculateSize();
			sizeTemp = sizeTemp + 1 + size +WireFormat.ComputeLengthSize(size);
		}
		if (Gender != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(Gender);
		}
		if (Level != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(Level);
		}
		if (Score != 0L)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt64Size(Score);
		}
		if (Time != 0L)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt64Size(Time);
		}
		if (IconFrameId != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(IconFrameId);
		}
		return sizeTemp;
	}

	/// <summary>
	/// Resets every field to zero or empty, which is the state that CalculateSize and WriteTo treat
	/// as absent.
	/// </summary>
	public void Clear()
	{
		if (Uid != 0L)
		{
			Uid = 0L;
		}
		if (Rank != 0)
		{
			Rank = 0;
		}
		Nick.Clear();
		Icon.Clear();
		if (Gender != 0)
		{
			Gender = 0;
		}
		if (Level != 0)
		{
			Level = 0;
		}
		if (Score != 0L)
		{
			Score = 0L;
		}
		if (Time != 0L)
		{
			Time = 0L;
		}
		if (IconFrameId != 0)
		{
			IconFrameId = 0;
		}
	}
	public void CopyFrom(ref DBRankPlayerInfo other)
	{
		Uid = other.Uid;
		Rank = other.Rank;
		Nick.CopyFrom(ref other.Nick);
		Icon.CopyFrom(ref other.Icon);
		Gender = other.Gender;
		Level = other.Level;
		Score = other.Score;
		Time = other.Time;
		IconFrameId = other.IconFrameId;
	}

	/// <summary>
	/// Each tag is the field number times eight plus the wire type. 16 is field 2, 26 and 34 are
	/// fields 3 and 4 length-delimited, and 40 through 72 are fields 5 to 9 as varints. A struct
	/// whose fields are all zero or empty writes nothing, and CSQueryRankSelfRes relies on this to
	/// omit SelfInfo.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (Uid != 0L)
		{
			output.WriteTag(8);
			output.WriteInt64(Uid);
		}
		if (Rank != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(Rank);
		}
		if (Nick.Length != 0)
		{
			output.WriteTag(26);
			Nick.WriteTo(output);
		}
		if (Icon.Length != 0)
		{
			output.WriteTag(34);
			Icon.WriteTo(output);
		}
		if (Gender != 0)
		{
			output.WriteTag(40);
			output.WriteInt32(Gender);
		}
		if (Level != 0)
		{
			output.WriteTag(48);
			output.WriteInt32(Level);
		}
		if (Score != 0L)
		{
			output.WriteTag(56);
			output.WriteInt64(Score);
		}
		if (Time != 0L)
		{
			output.WriteTag(64);
			output.WriteInt64(Time);
		}
		if (IconFrameId != 0)
		{
			output.WriteTag(72);
			output.WriteInt32(IconFrameId);
		}
	}
	/// <summary>
	/// Each case assigns directly, so a field appearing twice keeps the last value. The switch must
	/// list the same tags that WriteTo uses.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
		switch (tag)
		{
			default:
				input.SkipLastField();
				break;
			case 8:
				Uid = input.ReadInt64();
				break;
			case 16:
				Rank = input.ReadInt32();
				break;
			case 26:
				try {
					Nick.ReadFrom(input);
				} catch(Exception e) {
					throw new InvalidProtocolBufferException("proto message string field [DBRankPlayerInfo.Nick] parse error, " + e.Message);
				}
				break;
			case 34:
				try {
					Icon.ReadFrom(input);
				} catch(Exception e) {
					throw new InvalidProtocolBufferException("proto message string field [DBRankPlayerInfo.Icon] parse error, " + e.Message);
				}
				break;
			case 40:
				Gender = input.ReadInt32();
				break;
			case 48:
				Level = input.ReadInt32();
				break;
			case 56:
				Score = input.ReadInt64();
				break;
			case 64:
				Time = input.ReadInt64();
				break;
			case 72:
				IconFrameId = input.ReadInt32();
				break;
		}
	}
	}
	public static StructMessageParser<DBRankPlayerInfo> Parser = new StructMessageParser<DBRankPlayerInfo>();


public override string ToString()
{
	MessageFormat strBuilder = new MessageFormat();
	strBuilder.WriteLine("{");
	strBuilder.Indent();
	strBuilder.WriteLine("Uid : " + Uid.ToString() + ",");
	strBuilder.WriteLine("Rank : " + Rank.ToString() + ",");
	strBuilder.WriteLine("Nick : \"" + Nick.ToString() + "\",");
	strBuilder.WriteLine("Icon : \"" + Icon.ToString() + "\",");
	strBuilder.WriteLine("Gender : " + Gender.ToString() + ",");
	strBuilder.WriteLine("Level : " + Level.ToString() + ",");
	strBuilder.WriteLine("Score : " + Score.ToString() + ",");
	strBuilder.WriteLine("Time : " + Time.ToString() + ",");
	strBuilder.WriteLine("IconFrameId : " + IconFrameId.ToString() + " }");
	strBuilder.Outdent();
	return strBuilder.ToString();
}
}
}
namespace ProtoCSStruct
{
/// <summary>
/// Matches DBRankPlayerInfo through field 8, with the rank field named RankId. CanGetAward follows
/// as field 9 and IconFrameId as field 10. Bytes written by one type and read as the other
/// therefore place IconFrameId and CanGetAward in each other's field.
/// </summary>
public struct RankTopPlayerInfo : IStructMessage<RankTopPlayerInfo>
{
	public const int SizeOf = 192;

	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "RankTopPlayerInfo";
	}
	public long Uid;
	public int RankId;
	public FixedStructString32 Nick;
	public FixedStructString32 Icon;
	public int Gender;
	public int Level;
	public long Score;
	public long Time;
	public int CanGetAward;
	public int IconFrameId;


	/// <summary>
	/// All ten tags are below 128 and take one byte each, which is the 1 added for each present
	/// field.
	/// </summary>
	public int CalculateSize()
	{
		int sizeTemp = 0;
		if (Uid != 0L)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt64Size(Uid);
		}
		if (RankId != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(RankId);
		}
		if (Nick.Length != 0)
		{
			var size = Nick.CalculateSize();
			sizeTemp = sizeTemp + 1 + size +WireFormat.ComputeLengthSize(size);
		}
		if (Icon.Length != 0)
		{
			var size = Icon.CalculateSize();
			sizeTemp = sizeTemp + 1 + size +WireFormat.ComputeLengthSize(size);
		}
		if (Gender != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(Gender);
		}
		if (Level != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(Level);
		}
		if (Score != 0L)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt64Size(Score);
		}
		if (Time != 0L)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt64Size(Time);
		}
		if (CanGetAward != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(CanGetAward);
		}
		if (IconFrameId != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(IconFrameId);
		}
		return sizeTemp;
	}

	public void Clear()
	{
		if (Uid != 0L)
		{
			Uid = 0L;
		}
		if (RankId != 0)
		{
			RankId = 0;
		}
		Nick.Clear();
		Icon.Clear();
		if (Gender != 0)
		{
			Gender = 0;
		}
		if (Level != 0)
		{
			Level = 0;
		}
		if (Score != 0L)
		{
			Score = 0L;
		}
		if (Time != 0L)
		{
			Time = 0L;
		}
		if (CanGetAward != 0)
		{
			CanGetAward = 0;
		}
		if (IconFrameId != 0)
		{
			IconFrameId = 0;
		}
	}
	public void CopyFrom(ref RankTopPlayerInfo other)
	{
		Uid = other.Uid;
		RankId = other.RankId;
		Nick.CopyFrom(ref other.Nick);
		Icon.CopyFrom(ref other.Icon);
		Gender = other.Gender;
		Level = other.Level;
		Score = other.Score;
		Time = other.Time;
		CanGetAward = other.CanGetAward;
		IconFrameId = other.IconFrameId;
	}

	/// <summary>
	/// Tag 72 here is CanGetAward, and tag 80 (10 &lt;&lt; 3 | 0) is IconFrameId.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (Uid != 0L)
		{
			output.WriteTag(8);
			output.WriteInt64(Uid);
		}
		if (RankId != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(RankId);
		}
		if (Nick.Length != 0)
		{
			output.WriteTag(26);
			Nick.WriteTo(output);
		}
		if (Icon.Length != 0)
		{
			output.WriteTag(34);
			Icon.WriteTo(output);
		}
		if (Gender != 0)
		{
			output.WriteTag(40);
			output.WriteInt32(Gender);
		}
		if (Level != 0)
		{
			output.WriteTag(48);
			output.WriteInt32(Level);
		}
		if (Score != 0L)
		{
			output.WriteTag(56);
			output.WriteInt64(Score);
		}
		if (Time != 0L)
		{
			output.WriteTag(64);
			output.WriteInt64(Time);
		}
		if (CanGetAward != 0)
		{
			output.WriteTag(72);
			output.WriteInt32(CanGetAward);
		}
		if (IconFrameId != 0)
		{
			output.WriteTag(80);
			output.WriteInt32(IconFrameId);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
		switch (tag)
		{
			default:
				input.SkipLastField();
				break;
			case 8:
				Uid = input.ReadInt64();
				break;
			case 16:
				RankId = input.ReadInt32();
				break;
			case 26:
				try {
					Nick.ReadFrom(input);
				} catch(Exception e) {
					throw new InvalidProtocolBufferException("proto message string field [RankTopPlayerInfo.Nick] parse error, " + e.Message);
				}
				break;
			case 34:
				try {
					Icon.ReadFrom(input);
				} catch(Exception e) {
					throw new InvalidProtocolBufferException("proto message string field [RankTopPlayerInfo.Icon] parse error, " + e.Message);
				}
				break;
			case 40:
				Gender = input.ReadInt32();
				break;
			case 48:
				Level = input.ReadInt32();
				break;
			case 56:
				Score = input.ReadInt64();
				break;
			case 64:
				Time = input.ReadInt64();
				break;
			case 72:
				CanGetAward = input.ReadInt32();
				break;
			case 80:
				IconFrameId = input.ReadInt32();
				break;
		}
	}
	}
	public static StructMessageParser<RankTopPlayerInfo> Parser = new StructMessageParser<RankTopPlayerInfo>();


public override string ToString()
{
	MessageFormat strBuilder = new MessageFormat();
	strBuilder.WriteLine("{");
	strBuilder.Indent();
	strBuilder.WriteLine("Uid : " + Uid.ToString() + ",");
	strBuilder.WriteLine("RankId : " + RankId.ToString() + ",");
	strBuilder.WriteLine("Nick : \"" + Nick.ToString() + "\",");
	strBuilder.WriteLine("Icon : \"" + Icon.ToString() + "\",");
	strBuilder.WriteLine("Gender : " + Gender.ToString() + ",");
	strBuilder.WriteLine("Level : " + Level.ToString() + ",");
	strBuilder.WriteLine("Score : " + Score.ToString() + ",");
	strBuilder.WriteLine("Time : " + Time.ToString() + ",");
	strBuilder.WriteLine("CanGetAward : " + CanGetAward.ToString() + ",");
	strBuilder.WriteLine("IconFrameId : " + IconFrameId.ToString() + " }");
	strBuilder.Outdent();
	return strBuilder.ToString();
}
}
}
namespace ProtoCSStruct
{
/// <summary>
/// Five int32 fields numbered 1 to 5, all encoded as varints.
/// </summary>
public struct CSQueryRankListReq : IStructMessage<CSQueryRankListReq>
{
	public const int SizeOf = 24;

	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSQueryRankListReq";
	}
	public int RankId;
	public int StartPos;
	public int EndPos;
	public int RealmId;
	public int BigRealmId;


	/// <summary>
	/// Example: RankId = 1, StartPos = 0, EndPos = 99 gives 2 + 0 + 2 = 4 bytes. StartPos is
	/// omitted because zero is its default.
	/// </summary>
	public int CalculateSize()
	{
		int size = 0;
		if (RankId != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(RankId);
		}
		if (StartPos != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(StartPos);
		}
		if (EndPos != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(EndPos);
		}
		if (RealmId != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(RealmId);
		}
		if (BigRealmId != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(BigRealmId);
		}
		return size;
	}

	public void Clear()
	{
		if (RankId != 0)
		{
			RankId = 0;
		}
		if (StartPos != 0)
		{
			StartPos = 0;
		}
		if (EndPos != 0)
		{
			EndPos = 0;
		}
		if (RealmId != 0)
		{
			RealmId = 0;
		}
		if (BigRealmId != 0)
		{
			BigRealmId = 0;
		}
	}
	public void CopyFrom(ref CSQueryRankListReq other)
	{
		RankId = other.RankId;
		StartPos = other.StartPos;
		EndPos = other.EndPos;
		RealmId = other.RealmId;
		BigRealmId = other.BigRealmId;
	}

	/// <summary>
	/// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with wire type 0.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (RankId != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(RankId);
		}
		if (StartPos != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(StartPos);
		}
		if (EndPos != 0)
		{
			output.WriteTag(24);
			output.WriteInt32(EndPos);
		}
		if (RealmId != 0)
		{
			output.WriteTag(32);
			output.WriteInt32(RealmId);
		}
		if (BigRealmId != 0)
		{
			output.WriteTag(40);
			output.WriteInt32(BigRealmId);
		}
	}
	/// <summary>
	/// A request with StartPos 0 sends no field 2, so the reader must treat absence as 0. Since
	/// ReadFrom does not clear, that holds only on a fresh or cleared struct.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
		switch (tag)
		{
			default:
				input.SkipLastField();
				break;
			case 8:
				RankId = input.ReadInt32();
				break;
			case 16:
				StartPos = input.ReadInt32();
				break;
			case 24:
				EndPos = input.ReadInt32();
				break;
			case 32:
				RealmId = input.ReadInt32();
				break;
			case 40:
				BigRealmId = input.ReadInt32();
				break;
		}
	}
	}
	public static StructMessageParser<CSQueryRankListReq> Parser = new StructMessageParser<CSQueryRankListReq>();


public override string ToString()
{
	MessageFormat strBuilder = new MessageFormat();
	strBuilder.WriteLine("{");
	strBuilder.Indent();
	strBuilder.WriteLine("RankId : " + RankId.ToString() + ",");
	strBuilder.WriteLine("StartPos : " + StartPos.ToString() + ",");
	strBuilder.WriteLine("EndPos : " + EndPos.ToString() + ",");
	strBuilder.WriteLine("RealmId : " + RealmId.ToString() + ",");
	strBuilder.WriteLine("BigRealmId : " + BigRealmId.ToString() + " }");
	strBuilder.Outdent();
	return strBuilder.ToString();
}
}
}
namespace ProtoCSStruct
{
/// <summary>
/// Returns scalar fields 1 to 5, up to the container's capacity of DBRankPlayerInfo entries as
/// field 6, and two int32 fields 7 and 8.
/// </summary>
public struct CSQueryRankListRes : IStructMessage<CSQueryRankListRes>
{
	public const int SizeOf = 9648;

	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSQueryRankListRes";
	}
	public int Ret;
	public int RankId;
	public int SelfRank;
	public long SelfScore;
	public int PlayerCount;
	public RepeatedDBRankPlayerInfo_50 RankList;
	public int HideRankTime;
	public int NextUpdateRankTime;


	/// <summary>
	/// Each present scalar adds one tag byte plus its varint. The list contributes whatever its
	/// container computes for tag 50.
	/// </summary>
	public int CalculateSize()
	{
		int size = 0;
		if (Ret != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(Ret);
		}
		if (RankId != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(RankId);
		}
		if (SelfRank != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(SelfRank);
		}
		if (SelfScore != 0L)
		{
			size = size + 1 + WireFormat.ComputeInt64Size(SelfScore);
		}
		if (PlayerCount != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(PlayerCount);
		}
		if (RankList.GetCount() != 0)
		{
			// RankList is field 6 length-delimited (6 << 3 | 2 = 50). The container receives the
			// tag and accounts for each element's tag and length itself.
			size = size + RankList.CalculateSize(50);
		}
		if (HideRankTime != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(HideRankTime);
		}
		if (NextUpdateRankTime != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(NextUpdateRankTime);
		}
		return size;
	}

	public void Clear()
	{
		if (Ret != 0)
		{
			Ret = 0;
		}
		if (RankId != 0)
		{
			RankId = 0;
		}
		if (SelfRank != 0)
		{
			SelfRank = 0;
		}
		if (SelfScore != 0L)
		{
			SelfScore = 0L;
		}
		if (PlayerCount != 0)
		{
			PlayerCount = 0;
		}
		RankList.Clear();
		if (HideRankTime != 0)
		{
			HideRankTime = 0;
		}
		if (NextUpdateRankTime != 0)
		{
			NextUpdateRankTime = 0;
		}
	}
	public void CopyFrom(ref CSQueryRankListRes other)
	{
		Ret = other.Ret;
		RankId = other.RankId;
		SelfRank = other.SelfRank;
		SelfScore = other.SelfScore;
		PlayerCount = other.PlayerCount;
		RankList.CopyFrom(ref other.RankList);
		HideRankTime = other.HideRankTime;
		NextUpdateRankTime = other.NextUpdateRankTime;
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (Ret != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (RankId != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(RankId);
		}
		if (SelfRank != 0)
		{
			output.WriteTag(24);
			output.WriteInt32(SelfRank);
		}
		if (SelfScore != 0L)
		{
			output.WriteTag(32);
			output.WriteInt64(SelfScore);
		}
		if (PlayerCount != 0)
		{
			output.WriteTag(40);
			output.WriteInt32(PlayerCount);
		}
		// RankList is written between fields 5 and 7 to keep ascending field order, matching
		// CalculateSize.
		if (RankList.GetCount() != 0)
		{
			RankList.WriteTo(output, 50);
		}
		if (HideRankTime != 0)
		{
			output.WriteTag(56);
			output.WriteInt32(HideRankTime);
		}
		if (NextUpdateRankTime != 0)
		{
			output.WriteTag(64);
			output.WriteInt32(NextUpdateRankTime);
		}
	}
	/// <summary>
	/// Each occurrence of tag 50 is handed to the container. Unlike the string fields elsewhere,
	/// errors from the container are not wrapped with a field name.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
		switch (tag)
		{
			default:
				input.SkipLastField();
				break;
			case 8:
				Ret = input.ReadInt32();
				break;
			case 16:
				RankId = input.ReadInt32();
				break;
			case 24:
				SelfRank = input.ReadInt32();
				break;
			case 32:
				SelfScore = input.ReadInt64();
				break;
			case 40:
				PlayerCount = input.ReadInt32();
				break;
			case 50:
				RankList.ReadFrom(input, 50);
				break;
			case 56:
				HideRankTime = input.ReadInt32();
				break;
			case 64:
				NextUpdateRankTime = input.ReadInt32();
				break;
		}
	}
	}
	public static StructMessageParser<CSQueryRankListRes> Parser = new StructMessageParser<CSQueryRankListRes>();


public override string ToString()
{
	MessageFormat strBuilder = new MessageFormat();
	strBuilder.WriteLine("{");
	strBuilder.Indent();
	strBuilder.WriteLine("Ret : " + Ret.ToString() + ",");
	strBuilder.WriteLine("RankId : " + RankId.ToString() + ",");
	strBuilder.WriteLine("SelfRank : " + SelfRank.ToString() + ",");
	strBuilder.WriteLine("SelfScore : " + SelfScore.ToString() + ",");
	strBuilder.WriteLine("PlayerCount : " + PlayerCount.ToString() + ",");
	strBuilder.WriteLine("RankList : " + RankList.ToString() + ",");
	strBuilder.WriteLine("HideRankTime : " + HideRankTime.ToString() + ",");
	strBuilder.WriteLine("NextUpdateRankTime : " + NextUpdateRankTime.ToString() + " }");
	strBuilder.Outdent();
	return strBuilder.ToString();
}
}
}
namespace ProtoCSStruct
{
/// <summary>
/// A single int32 field, RankId, sent as field 1. An all-zero request encodes to zero bytes.
/// </summary>
public struct CSQueryRankSelfReq : IStructMessage<CSQueryRankSelfReq>
{
	public const int SizeOf = 8;

	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSQueryRankSelfReq";
	}
	public int RankId;


	public int CalculateSize()
	{
		int size = 0;
		if (RankId != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(RankId);
		}
		return size;
	}

	public void Clear()
	{
		if (RankId != 0)
		{
			RankId = 0;
		}
	}
	public void CopyFrom(ref CSQueryRankSelfReq other)
	{
		RankId = other.RankId;
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (RankId != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(RankId);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
		switch (tag)
		{
			default:
				input.SkipLastField();
				break;
			case 8:
				RankId = input.ReadInt32();
				break;
		}
	}
	}
	public static StructMessageParser<CSQueryRankSelfReq> Parser = new StructMessageParser<CSQueryRankSelfReq>();


public override string ToString()
{
	MessageFormat strBuilder = new MessageFormat();
	strBuilder.WriteLine("{");
	strBuilder.Indent();
	strBuilder.WriteLine("RankId : " + RankId.ToString() + " }");
	strBuilder.Outdent();
	return strBuilder.ToString();
}
}
}
namespace ProtoCSStruct
{
/// <summary>
/// Returns a result code and a rank id as fields 1 and 2, with the caller's own DBRankPlayerInfo
/// embedded as field 3.
/// </summary>
public struct CSQueryRankSelfRes : IStructMessage<CSQueryRankSelfRes>
{
	public const int SizeOf = 200;

	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSQueryRankSelfRes";
	}
	public int Ret;
	public int RankId;
	public DBRankPlayerInfo SelfInfo;


	/// <summary>
	/// Ret and RankId cost one tag byte plus a varint each when non-zero. The embedded message adds
	/// a tag, a length prefix and its body.
	/// </summary>
	public int CalculateSize()
	{
		int sizeTemp = 0;
		if (Ret != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(Ret);
		}
		if (RankId != 0)
		{
			sizeTemp = sizeTemp + 1 + WireFormat.ComputeInt32Size(RankId);
		}
		// The embedded message is counted only when it would produce bytes, so an all-zero
		// SelfInfo is omitted. Example: a SelfInfo with only Rank = 300 has size 3, so this adds 1
		// + 3 + 1 = 5.
		if (SelfInfo.CalculateSize() != 0)
		{
			var size = SelfInfo.CalculateSize();
			sizeTemp = sizeTemp + 1 + size +WireFormat.ComputeLengthSize(size);
		}
		return sizeTemp;
	}

	public void Clear()
	{
		if (Ret != 0)
		{
			Ret = 0;
		}
		if (RankId != 0)
		{
			RankId = 0;
		}
		SelfInfo.Clear();
	}
	public void CopyFrom(ref CSQueryRankSelfRes other)
	{
		Ret = other.Ret;
		RankId = other.RankId;
		SelfInfo.CopyFrom(ref other.SelfInfo);
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (Ret != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (RankId != 0)
		{
			output.WriteTag(16);
			output.WriteInt32(RankId);
		}
		// Writes the tag, then the length from CalculateSize, then the body. The prefix is correct
		// only because SelfInfo.CalculateSize repeats the conditions of its WriteTo exactly.
		if (SelfInfo.CalculateSize() != 0)
		{
			output.WriteTag(26);
			int len = SelfInfo.CalculateSize();
			output.WriteLength(len);
			SelfInfo.WriteTo(output);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
		switch (tag)
		{
			default:
				input.SkipLastField();
				break;
			case 8:
				Ret = input.ReadInt32();
				break;
			case 16:
				RankId = input.ReadInt32();
				break;
			case 26:
				{
					// The pushed limit confines SelfInfo.ReadFrom to its length-prefixed bytes.
					// Its tag loop therefore stops at the embedded message's end instead of
					// consuming the parent's later fields.
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					// SelfInfo is not cleared first, so two occurrences of field 3 merge into it
					// field by field, with later values winning.
					SelfInfo.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we read what we expected.
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					// The outer limit is restored only after the ReachedLimit check, because that
					// check must test the inner limit pushed above.
					input.PopLimit(oldLimit);
					break;
				}
		}
	}
	}
	public static StructMessageParser<CSQueryRankSelfRes> Parser = new StructMessageParser<CSQueryRankSelfRes>();


public override string ToString()
{
	MessageFormat strBuilder = new MessageFormat();
	strBuilder.WriteLine("{");
	strBuilder.Indent();
	strBuilder.WriteLine("Ret : " + Ret.ToString() + ",");
	strBuilder.WriteLine("RankId : " + RankId.ToString() + ",");
	// SelfInfo's own ToString supplies its nested braces and indentation.
	strBuilder.WriteLine("SelfInfo : " + SelfInfo.ToString());
	strBuilder.Outdent();
	return strBuilder.ToString();
}
}
}
namespace ProtoCSStruct
{
/// <summary>
/// Names one player in a ranking: RankId as field 1 int32 and Uid as field 2 int64.
/// </summary>
public struct CSQueryRankDetailReq : IStructMessage<CSQueryRankDetailReq>
{
	public const int SizeOf = 16;

	public int StructSizeof()
	{
		return SizeOf;
	}
	public string GetName()
	{
		return "CSQueryRankDetailReq";
	}
	public int RankId;
	public long Uid;


	/// <summary>
	/// Example: RankId = 2 and Uid = 1000 gives 2 + 3 = 5 bytes, because 1000 needs two varint
	/// bytes.
	/// </summary>
	public int CalculateSize()
	{
		int size = 0;
		if (RankId != 0)
		{
			size = size + 1 + WireFormat.ComputeInt32Size(RankId);
		}
		if (Uid != 0L)
		{
			size = size + 1 + WireFormat.ComputeInt64Size(Uid);
		}
		return size;
	}

	public void Clear()
	{
		if (RankId != 0)
		{
			RankId = 0;
		}
		if (Uid != 0L)
		{
			Uid = 0L;
		}
	}
	public void CopyFrom(ref CSQueryRankDetailReq other)
	{
		RankId = other.RankId;
		Uid = other.Uid;
	}

	public void WriteTo(CodedOutputStream output)
	{
		if (RankId != 0)
		{
			output.WriteTag(8);
			output.WriteInt32(RankId);
		}
		if (Uid != 0L)
		{
			// Tag 16 is field 2 as a varint. WriteInt64 lets Uid values beyond the int32 range
			// round-trip.
			output.WriteTag(16);
			output.WriteInt64(Uid);
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
		switch (tag)
		{
			default:
				input.SkipLastField();
				break;
			case 8:
				RankId = input.ReadInt32();
				break;
			// Must stay paired with WriteTag(16). A Uid sent under any other tag falls to the
			// default branch and is skipped.
			case 16:
				Uid = input.ReadInt64();
				break;
		}
	}
	}
	public static StructMessageParser<CSQueryRankDetailReq> Parser = new StructMessageParser<CSQueryRankDetailReq>();


public override string ToString()
{
	MessageFormat strBuilder = new MessageFormat();
	strBuilder.WriteLine("{");
	strBuilder.Indent();
	strBuilder.WriteLine("RankId : " + RankId.ToString() + ",");
	strBuilder.WriteLine("Uid : " + Uid.ToString() + " }");
	strBuilder.Outdent();
	return strBuilder.ToString();
}
}
}
