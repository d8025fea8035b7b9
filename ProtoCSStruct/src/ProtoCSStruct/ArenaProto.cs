/*
 * Defines four value-type protobuf messages: a season query response, a season save request and
 * response, and a peak battle request. Each one measures its encoded length with CalculateSize,
 * writes its non-default fields in field-number order with WriteTo, and rebuilds itself from tags
 * in ReadFrom. Nested messages (ArenaSeasonInfo, BattleInfoAll) are stored inline by value. On
 * write they are length-prefixed, so their CalculateSize must run before their body is written; on
 * read they are fenced with PushLimit and PopLimit. Clear and CopyFrom pass down into nested
 * structs through their own methods, and each type exposes a static parser instance.
 */
using ProtoCSStruct;
using System;
namespace ProtoCSStruct
{
/// <summary>
/// Response holding a result code, two integer ids and a nested ArenaSeasonInfo as field 4; each
/// field is left out of the encoding while it holds its default value.
/// </summary>
public struct SSArenaQuerySeasonRes : IStructMessage<SSArenaQuerySeasonRes>,IStructMessage
{
	/// <summary>
	/// StructSizeof returns this constant; it is separate from CalculateSize, whose result is the
	/// encoded byte count and changes with content.
	/// </summary>
	public const int SizeOf = 65760; //SSArenaQuerySeasonRes
	public Int32 Ret;
	public Int32 ArenaType;
	public Int32 ArenaRealmId;
	public ArenaSeasonInfo Info;
	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "SSArenaQuerySeasonRes";}
	/// <summary>
	/// Each present scalar costs one tag byte plus its varint, and one byte is enough because every
	/// field number here is below 16. Example: Ret = 5 gives 1 + 1 = 2 bytes, while Ret = -1 gives
	/// 1 + 10 = 11, since a negative int32 is sign-extended to a ten-byte varint.
	/// </summary>
	public int CalculateSize()  
	{
		int output = 0;
		if (Ret != default)
			output += 1 + WireFormat.ComputeInt32Size(Ret);
		if (ArenaType != default)
			output += 1 + WireFormat.ComputeInt32Size(ArenaType);
		if (ArenaRealmId != default)
			output += 1 + WireFormat.ComputeInt32Size(ArenaRealmId);
		// A nested message counts only when its own size is nonzero, so an Info whose fields are
		// all default is left out entirely. Example: an Info body of 200 bytes needs a two-byte
		// length prefix (200 > 127), giving 1 + 200 + 2 = 203.
		if (Info.CalculateSize() != default)
		{
			var tempTagSize = Info.CalculateSize();
			output += 1 + tempTagSize + WireFormat.ComputeLengthSize(tempTagSize);
		}
		return output;
	}
	 

	/// <summary>
	/// Scalars go back to zero, and Info is reset in place through its own Clear.
	/// </summary>
	public void Clear()
	{
		
		if (Ret != default)
			Ret = default;
		if (ArenaType != default)
			ArenaType = default;
		if (ArenaRealmId != default)
			ArenaRealmId = default;
		Info.Clear();
	}
	/// <summary>
	/// Scalars are assigned directly; Info is copied through its own CopyFrom, and passing it by
	/// ref avoids copying the nested struct as an argument.
	/// </summary>
	public void CopyFrom(ref SSArenaQuerySeasonRes other)
	{
		
		Ret = other.Ret;
		ArenaType = other.ArenaType;
		ArenaRealmId = other.ArenaRealmId;
		Info.CopyFrom(ref other.Info);
	}
   
	/// <summary>
	/// Applies the same default checks as CalculateSize, so the bytes written match the size it
	/// reports. Tags are (field &lt;&lt; 3) | wire type: 8, 16 and 24 are fields 1 to 3 as varints,
	/// and 34 is field 4 length-delimited.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (Ret != default)
		{
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (ArenaType != default)
		{
			output.WriteTag(16);
			output.WriteInt32(ArenaType);
		}
		if (ArenaRealmId != default)
		{
			output.WriteTag(24);
			output.WriteInt32(ArenaRealmId);
		}
		if (Info.CalculateSize() != default)
		{
			output.WriteTag(34);
			// The length has to be written before the body, because the reader uses it to bound
			// the nested parse.
			var varTemp = Info.CalculateSize();
			output.WriteLength(varTemp);
			Info.WriteTo(output);
		}
	}
	 
	/// <summary>
	/// Reads until ReadTag returns 0, which marks the end of the input or of the current pushed
	/// limit. Unrecognised tags are skipped, not rejected. Fields absent from the input keep their
	/// previous values, so a reused struct should be cleared first.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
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
				ArenaType = input.ReadInt32();
				break;
			}
			case 24:
			{
				ArenaRealmId = input.ReadInt32();
				break;
			}
			case 34:
			{
				// PushLimit fences the nested body so Info.ReadFrom stops at its declared end
				// instead of consuming the outer fields. PopLimit then restores the enclosing
				// limit, and it must run before the outer loop reads again.
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);
				Info.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected.
				if (!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
		}
	}
	/// <summary>
	/// Builds an indented, readable dump; Info is rendered inline through its own ToString.
	/// </summary>
	public override string ToString() {
		var output = new MessageFormat();
		output.WriteLine("{");output.Indent();
		output.WriteLine("Ret : " + Ret + ",");
		output.WriteLine("ArenaType : " + ArenaType + ",");
		output.WriteLine("ArenaRealmId : " + ArenaRealmId + ",");
		output.WriteLine("Info : " +Info.ToString() + "");
		output.Outdent();
		return output.ToString();
	}
	
			/// <summary>
			/// Shared parser instance for this message type.
			/// </summary>
			public static StructMessageParser<SSArenaQuerySeasonRes> Parser = new StructMessageParser<SSArenaQuerySeasonRes>();

};
/// <summary>
/// Request carrying a nested ArenaSeasonInfo as field 1, followed by a sequence number, an
/// ArenaType enum and a realm id.
/// </summary>
public struct SSArenaSaveSeasonReq : IStructMessage<SSArenaSaveSeasonReq>,IStructMessage
{
	public const int SizeOf = 65760; //SSArenaSaveSeasonReq
	public ArenaSeasonInfo Info;
	public UInt32 Seq;
	public ArenaType ArenaType;
	public Int32 ArenaRealmId;
	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "SSArenaSaveSeasonReq";}
	public int CalculateSize()  
	{
		int output = 0;
		if (Info.CalculateSize() != default)
		{
			var tempTagSize = Info.CalculateSize();
			output += 1 + tempTagSize + WireFormat.ComputeLengthSize(tempTagSize);
		}
		if (Seq != default)
			output += 1 + WireFormat.ComputeUInt32Size(Seq);
		// An enum is sized as its int value, so the same varint rules as Int32 apply, including
		// ten bytes for a negative value.
		if (ArenaType != default)
			output += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
		if (ArenaRealmId != default)
			output += 1 + WireFormat.ComputeInt32Size(ArenaRealmId);
		return output;
	}
	 

	public void Clear()
	{
		
		Info.Clear();
		if (Seq != default)
			Seq = default;
		if (ArenaType != default)
			ArenaType = default;
		if (ArenaRealmId != default)
			ArenaRealmId = default;
	}
	public void CopyFrom(ref SSArenaSaveSeasonReq other)
	{
		Info.CopyFrom(ref other.Info);
		Seq = other.Seq;
		ArenaType = other.ArenaType;
		ArenaRealmId = other.ArenaRealmId;
	}
   
	public void WriteTo(CodedOutputStream output)
	{
		if (Info.CalculateSize() != default)
		{
			// Tag 10 is field 1, length-delimited. Here Info comes first, whereas in the query
			// response it is field 4 with tag 34.
			output.WriteTag(10);
			var varTemp = Info.CalculateSize();
			output.WriteLength(varTemp);
			Info.WriteTo(output);
		}
		if (Seq != default)
		{
			output.WriteTag(16);
			output.WriteUInt32(Seq);
		}
		if (ArenaType != default)
		{
			output.WriteTag(24);
			output.WriteEnum((int)ArenaType);
		}
		if (ArenaRealmId != default)
		{
			output.WriteTag(32);
			output.WriteInt32(ArenaRealmId);
		}
	}
	 
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		switch(tag)
		{
			default:
				input.SkipLastField();
			break;
			// Same push, read, verify and pop sequence as the query response, applied to field 1.
			case 10:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);
				Info.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected.
				if (!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			case 16:
			{
				Seq = input.ReadUInt32();
				break;
			}
			case 24:
			{
				// The raw int is cast to ArenaType without a range check, so a number the enum
				// does not define is kept as it is.
				ArenaType = (ArenaType)input.ReadEnum();
				break;
			}
			case 32:
			{
				ArenaRealmId = input.ReadInt32();
				break;
			}
		}
	}
	public override string ToString() {
		var output = new MessageFormat();
		output.WriteLine("{");output.Indent();
		output.WriteLine("Info : " +Info.ToString() + "");
		output.WriteLine("Seq : " + Seq + ",");
		output.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + "),");
		output.WriteLine("ArenaRealmId : " + ArenaRealmId + " }");
		output.Outdent();
		return output.ToString();
	}
	
			public static StructMessageParser<SSArenaSaveSeasonReq> Parser = new StructMessageParser<SSArenaSaveSeasonReq>();

};
/// <summary>
/// Response made only of varint fields: a result code, Seq, an ArenaType enum and a realm id, with
/// no nested message.
/// </summary>
public struct SSArenaSaveSeasonRes : IStructMessage<SSArenaSaveSeasonRes>,IStructMessage
{
	public const int SizeOf = 16; //SSArenaSaveSeasonRes
	public Int32 Ret;
	public UInt32 Seq;
	public ArenaType ArenaType;
	public Int32 ArenaRealmId;
	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "SSArenaSaveSeasonRes";}
	/// <summary>
	/// The result ranges from 0, when every field is default, up to 39 (11 + 6 + 11 + 11). That
	/// maximum is reached when Ret, ArenaType and ArenaRealmId are negative and Seq uses all five
	/// varint bytes.
	/// </summary>
	public int CalculateSize()  
	{
		int output = 0;
		if (Ret != default)
			output += 1 + WireFormat.ComputeInt32Size(Ret);
		if (Seq != default)
			output += 1 + WireFormat.ComputeUInt32Size(Seq);
		if (ArenaType != default)
			output += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
		if (ArenaRealmId != default)
			output += 1 + WireFormat.ComputeInt32Size(ArenaRealmId);
		return output;
	}
	 

	public void Clear()
	{
		
		if (Ret != default)
			Ret = default;
		if (Seq != default)
			Seq = default;
		if (ArenaType != default)
			ArenaType = default;
		if (ArenaRealmId != default)
			ArenaRealmId = default;
	}
	public void CopyFrom(ref SSArenaSaveSeasonRes other)
	{
		
		Ret = other.Ret;
		Seq = other.Seq;
		ArenaType = other.ArenaType;
		ArenaRealmId = other.ArenaRealmId;
	}
   
	/// <summary>
	/// Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0, and they match the cases in
	/// ReadFrom.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (Ret != default)
		{
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (Seq != default)
		{
			output.WriteTag(16);
			output.WriteUInt32(Seq);
		}
		if (ArenaType != default)
		{
			output.WriteTag(24);
			output.WriteEnum((int)ArenaType);
		}
		if (ArenaRealmId != default)
		{
			output.WriteTag(32);
			output.WriteInt32(ArenaRealmId);
		}
	}
	 
	/// <summary>
	/// Same tag loop as the other messages; with no nested fields, no limits are pushed here.
	/// </summary>
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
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
				Seq = input.ReadUInt32();
				break;
			}
			case 24:
			{
				ArenaType = (ArenaType)input.ReadEnum();
				break;
			}
			case 32:
			{
				ArenaRealmId = input.ReadInt32();
				break;
			}
		}
	}
	public override string ToString() {
		var output = new MessageFormat();
		output.WriteLine("{");output.Indent();
		output.WriteLine("Ret : " + Ret + ",");
		output.WriteLine("Seq : " + Seq + ",");
		output.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + "),");
		output.WriteLine("ArenaRealmId : " + ArenaRealmId + " }");
		output.Outdent();
		return output.ToString();
	}
	
			public static StructMessageParser<SSArenaSaveSeasonRes> Parser = new StructMessageParser<SSArenaSaveSeasonRes>();

};
/// <summary>
/// Battle request holding two user ids, three inline BattleInfoAll records as fields 5 to 7, a
/// battle index and two power values.
/// </summary>
public struct SSArenaPeakBatteReq : IStructMessage<SSArenaPeakBatteReq>,IStructMessage
{
	public const int SizeOf = 47400; //SSArenaPeakBatteReq
	public Int32 ArenaRealmId;
	public Int32 ArenaGroupId;
	public Int64 UidA;
	public Int64 UidB;
	public BattleInfoAll BattleInfo;
	public BattleInfoAll BattleInfo2;
	public BattleInfoAll BattleInfo3;
	public UInt64 BattleIdx;
	public Int64 PowerA;
	public Int64 PowerB;
	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "SSArenaPeakBatteReq";}
	/// <summary>
	/// Each nested record adds a tag byte, a length prefix and its body, and only when its own size
	/// is nonzero. Int64 and UInt64 values take up to ten varint bytes each.
	/// </summary>
	public int CalculateSize()  
	{
		int output = 0;
		if (ArenaRealmId != default)
			output += 1 + WireFormat.ComputeInt32Size(ArenaRealmId);
		if (ArenaGroupId != default)
			output += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
		if (UidA != default)
			output += 1 + WireFormat.ComputeInt64Size(UidA);
		if (UidB != default)
			output += 1 + WireFormat.ComputeInt64Size(UidB);
		if (BattleInfo.CalculateSize() != default)
		{
			var tempTagSize = BattleInfo.CalculateSize();
			output += 1 + tempTagSize + WireFormat.ComputeLengthSize(tempTagSize);
		}
		if (BattleInfo2.CalculateSize() != default)
		{
			var tempTagSize = BattleInfo2.CalculateSize();
			output += 1 + tempTagSize + WireFormat.ComputeLengthSize(tempTagSize);
		}
		if (BattleInfo3.CalculateSize() != default)
		{
			var tempTagSize = BattleInfo3.CalculateSize();
			output += 1 + tempTagSize + WireFormat.ComputeLengthSize(tempTagSize);
		}
		if (BattleIdx != default)
			output += 1 + WireFormat.ComputeUInt64Size(BattleIdx);
		if (PowerA != default)
			output += 1 + WireFormat.ComputeInt64Size(PowerA);
		if (PowerB != default)
			output += 1 + WireFormat.ComputeInt64Size(PowerB);
		return output;
	}
	 

	/// <summary>
	/// The three BattleInfoAll records are reset through their own Clear; the scalars are set to
	/// their defaults.
	/// </summary>
	public void Clear()
	{
		
		if (ArenaRealmId != default)
			ArenaRealmId = default;
		if (ArenaGroupId != default)
			ArenaGroupId = default;
		if (UidA != default)
			UidA = default;
		if (UidB != default)
			UidB = default;
		BattleInfo.Clear();
		BattleInfo2.Clear();
		BattleInfo3.Clear();
		if (BattleIdx != default)
			BattleIdx = default;
		if (PowerA != default)
			PowerA = default;
		if (PowerB != default)
			PowerB = default;
	}
	/// <summary>
	/// Scalars are assigned and each nested record is copied through its own CopyFrom, in field
	/// order.
	/// </summary>
	public void CopyFrom(ref SSArenaPeakBatteReq other)
	{
		ArenaRealmId = other.ArenaRealmId;
		ArenaGroupId = other.ArenaGroupId;
		UidA = other.UidA;
		UidB = other.UidB;
		BattleInfo.CopyFrom(ref other.BattleInfo);
		BattleInfo2.CopyFrom(ref other.BattleInfo2);
		BattleInfo3.CopyFrom(ref other.BattleInfo3);
		BattleIdx = other.BattleIdx;
		PowerA = other.PowerA;
		PowerB = other.PowerB;
	}
   
	/// <summary>
	/// Tags 42, 50 and 58 are fields 5, 6 and 7 with wire type 2. Tags 64, 72 and 80 are fields 8
	/// to 10 as varints, and they still take one tag byte each because they are below 128.
	/// </summary>
	public void WriteTo(CodedOutputStream output)
	{
		if (ArenaRealmId != default)
		{
			output.WriteTag(8);
			output.WriteInt32(ArenaRealmId);
		}
		if (ArenaGroupId != default)
		{
			output.WriteTag(16);
			output.WriteInt32(ArenaGroupId);
		}
		if (UidA != default)
		{
			output.WriteTag(24);
			output.WriteInt64(UidA);
		}
		if (UidB != default)
		{
			output.WriteTag(32);
			output.WriteInt64(UidB);
		}
		if (BattleInfo.CalculateSize() != default)
		{
			output.WriteTag(42);
			var varTemp = BattleInfo.CalculateSize();
			output.WriteLength(varTemp);
			BattleInfo.WriteTo(output);
		}
		if (BattleInfo2.CalculateSize() != default)
		{
			output.WriteTag(50);
			var varTemp = BattleInfo2.CalculateSize();
			output.WriteLength(varTemp);
			BattleInfo2.WriteTo(output);
		}
		if (BattleInfo3.CalculateSize() != default)
		{
			output.WriteTag(58);
			var varTemp = BattleInfo3.CalculateSize();
			output.WriteLength(varTemp);
			BattleInfo3.WriteTo(output);
		}
		if (BattleIdx != default)
		{
			output.WriteTag(64);
			output.WriteUInt64(BattleIdx);
		}
		if (PowerA != default)
		{
			output.WriteTag(72);
			output.WriteInt64(PowerA);
		}
		if (PowerB != default)
		{
			output.WriteTag(80);
			output.WriteInt64(PowerB);
		}
	}
	 
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		switch(tag)
		{
			default:
				input.SkipLastField();
			break;
			case 8:
			{
				ArenaRealmId = input.ReadInt32();
				break;
			}
			case 16:
			{
				ArenaGroupId = input.ReadInt32();
				break;
			}
			case 24:
			{
				UidA = input.ReadInt64();
				break;
			}
			case 32:
			{
				UidB = input.ReadInt64();
				break;
			}
			// Each of the three nested cases repeats the same push, read, verify and pop sequence.
			// The ReachedLimit check throws if a nested parse stops before its declared length.
			case 42:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);
				BattleInfo.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected.
				if (!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			case 50:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);
				BattleInfo2.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected.
				if (!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			case 58:
			{
				int length = input.ReadLength();
				int oldLimit = input.PushLimit(length);
				BattleInfo3.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected.
				if (!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			case 64:
			{
				BattleIdx = input.ReadUInt64();
				break;
			}
			case 72:
			{
				PowerA = input.ReadInt64();
				break;
			}
			case 80:
			{
				PowerB = input.ReadInt64();
				break;
			}
		}
	}
	/// <summary>
	/// Scalars and the three nested records are printed in field order, with each record inlined
	/// through its own ToString.
	/// </summary>
	public override string ToString() {
		var output = new MessageFormat();
		output.WriteLine("{");output.Indent();
		output.WriteLine("ArenaRealmId : " + ArenaRealmId + ",");
		output.WriteLine("ArenaGroupId : " + ArenaGroupId + ",");
		output.WriteLine("UidA : " + UidA + ",");
		output.WriteLine("UidB : " + UidB + ",");
		output.WriteLine("BattleInfo : " +BattleInfo.ToString() + "");
		output.WriteLine("BattleInfo2 : " +BattleInfo2.ToString() + "");
		output.WriteLine("BattleInfo3 : " +BattleInfo3.ToString() + "");
		output.WriteLine("BattleIdx : " + BattleIdx + ",");
		output.WriteLine("PowerA : " + PowerA + ",");
		output.WriteLine("PowerB : " + PowerB + " }");
		output.Outdent();
		return output.ToString();
	}
	
			/// <summary>
			/// Shared parser instance for this message type.
			/// </summary>
			public static StructMessageParser<SSArenaPeakBatteReq> Parser = new StructMessageParser<SSArenaPeakBatteReq>();

};
}
