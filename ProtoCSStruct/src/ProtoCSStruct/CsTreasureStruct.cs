/*
 * Encodes and decodes the treasure upgrade, star-up and decompose requests and responses as
 * protobuf-style value structs. Each struct computes its encoded size, writes present fields in
 * ascending tag order and reads them back by dispatching on the full tag, skipping tags it does
 * not recognise. Scalar values of zero or None count as absent: they add no bytes and are never
 * written. Repeated lists and the nested DBTreasureSlot hand encoding to their own types. The
 * nested slot is framed by a length prefix and read inside a pushed limit.
 */
using System.Collections.Generic;
namespace ProtoCSStruct {
    public struct CsTreasureUpgradeReq : IStructMessage<CsTreasureUpgradeReq>, IStructMessage
    {
        public const int SizeOf = 8;

        public int TreasureId; // field 1
        public int Level; // field 2
        /// <summary>
        /// Returns the fixed constant regardless of contents; the encoded length comes from
        /// CalculateSize instead.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CsTreasureUpgradeReq"; }
        /// <summary>
        /// Example: TreasureId = 1001 and Level = 3 gives (1 + 2) + (1 + 1) = 5 bytes, since 1001
        /// needs two 7-bit varint groups and 3 needs one.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (TreasureId != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(TreasureId);
        	}
        
        	if (Level != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(Level);
        	}
        
        	return Size;
        }
        /// <summary>
        /// Afterwards both fields are 0, so CalculateSize returns 0 and WriteTo writes nothing.
        /// </summary>
        public void Clear()
        {
        	if (TreasureId != 0)
        	{
        		TreasureId = 0;
        	}
        
        	if (Level != 0)
        	{
        		Level = 0;
        	}
        }
        public void CopyFrom(ref CsTreasureUpgradeReq other)
        {
        
        	this.TreasureId = other.TreasureId;
        
        	this.Level = other.Level;
        }
        /// <summary>
        /// A Level of 0 is not written, so on the reading side a zero level and an omitted one look
        /// the same: the field keeps whatever value the struct already held.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (TreasureId != 0)
        	{
        		output.WriteTag(8);
        		output.WriteInt32(TreasureId);
        	}
        
        	if (Level != 0)
        	{
        		output.WriteTag(16);
        		output.WriteInt32(Level);
        	}
        }
        /// <summary>
        /// Tags 8 and 16 are fields 1 and 2 as varints; any other tag is skipped. If a tag repeats,
        /// the later value overwrites the earlier one.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
        		switch(tag)
        		{
        			default:
        				input.SkipLastField();
        				break;
        			case 8:
        			{ // TreasureId
        				this.TreasureId = input.ReadInt32();
        				break;
        			}
        			case 16:
        			{ // Level
        				this.Level = input.ReadInt32();
        				break;
        			}
        		}
        	}
        }
        /// <summary>
        /// The final field's line closes the brace itself, so no separate closing line is written.
        /// </summary>
        public override string ToString()
        {        	
        	MessageFormat format = new MessageFormat();
        	format.WriteLine("{");
        	format.Indent();
        	format.WriteLine("TreasureId : " + TreasureId.ToString() + ",");
        	format.WriteLine("Level : " + Level.ToString() + " }");
        	format.Outdent();
        	return format.ToString();
        }
        public static StructMessageParser<CsTreasureUpgradeReq> Parser = new StructMessageParser<CsTreasureUpgradeReq>();
    }
    public struct CsTreasureUpgradeRes : IStructMessage<CsTreasureUpgradeRes>, IStructMessage
    {
        public const int SizeOf = 16;

        public CSErrCode Ret; // field 1
        public int TreasureId; // field 2
        public int Level; // field 3
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CsTreasureUpgradeRes"; }
        /// <summary>
        /// Ret takes field 1 here, which moves TreasureId and Level to tags 16 and 24; in the
        /// request TreasureId is field 1, so the two messages cannot be decoded with each other's
        /// tags.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (Ret != CSErrCode.None)
        	{
        		Size += 1 + WireFormat.ComputeEnumSize((int)Ret);
        	}
        
        	if (TreasureId != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(TreasureId);
        	}
        
        	if (Level != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(Level);
        	}
        
        	return Size;
        }
        public void Clear()
        {
        	if (Ret != CSErrCode.None)
        	{
        		Ret = CSErrCode.None;
        	}
        
        	if (TreasureId != 0)
        	{
        		TreasureId = 0;
        	}
        
        	if (Level != 0)
        	{
        		Level = 0;
        	}
        }
        /// <summary>
        /// A full overwrite by assignment, not a merge; zero values in other also replace this
        /// struct's values.
        /// </summary>
        public void CopyFrom(ref CsTreasureUpgradeRes other)
        {
        
        	this.Ret = other.Ret;
        
        	this.TreasureId = other.TreasureId;
        
        	this.Level = other.Level;
        }
        /// <summary>
        /// 24 = (3 &lt;&lt; 3) | 0, the varint tag for Level; the order matches CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (Ret != CSErrCode.None)
        	{
        		output.WriteTag(8);
        		output.WriteEnum((int)Ret);
        	}
        
        	if (TreasureId != 0)
        	{
        		output.WriteTag(16);
        		output.WriteInt32(TreasureId);
        	}
        
        	if (Level != 0)
        	{
        		output.WriteTag(24);
        		output.WriteInt32(Level);
        	}
        }
        public void ReadFrom(CodedInputStream input)
        {
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
        		switch(tag)
        		{
        			default:
        				input.SkipLastField();
        				break;
        			case 8:
        			{ // Ret
        				// The cast accepts any integer, so error codes with no named CSErrCode
        				// member are stored as they are.
        				this.Ret = (CSErrCode)input.ReadEnum();
        				break;
        			}
        			case 16:
        			{ // TreasureId
        				this.TreasureId = input.ReadInt32();
        				break;
        			}
        			case 24:
        			{ // Level
        				this.Level = input.ReadInt32();
        				break;
        			}
        		}
        	}
        }
        public override string ToString()
        {        	
        	MessageFormat format = new MessageFormat();
        	format.WriteLine("{");
        	format.Indent();
        	format.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
        	format.WriteLine("TreasureId : " + TreasureId.ToString() + ",");
        	format.WriteLine("Level : " + Level.ToString() + " }");
        	format.Outdent();
        	return format.ToString();
        }
        public static StructMessageParser<CsTreasureUpgradeRes> Parser = new StructMessageParser<CsTreasureUpgradeRes>();
    }
    public struct CsTreasureUpStarReq : IStructMessage<CsTreasureUpStarReq>, IStructMessage
    {
        public const int SizeOf = 8;

        public int TreasureId; // field 1
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CsTreasureUpStarReq"; }
        /// <summary>
        /// With one field the encoding is either empty, when TreasureId is 0, or one tag byte plus
        /// the varint, e.g. 2 bytes for TreasureId = 50.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (TreasureId != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(TreasureId);
        	}
        
        	return Size;
        }
        public void Clear()
        {
        	if (TreasureId != 0)
        	{
        		TreasureId = 0;
        	}
        }
        public void CopyFrom(ref CsTreasureUpStarReq other)
        {
        
        	this.TreasureId = other.TreasureId;
        }
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (TreasureId != 0)
        	{
        		output.WriteTag(8);
        		output.WriteInt32(TreasureId);
        	}
        }
        /// <summary>
        /// Only tag 8 is read; other tags are skipped, and an empty input leaves TreasureId
        /// unchanged.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
        		switch(tag)
        		{
        			default:
        				input.SkipLastField();
        				break;
        			case 8:
        			{ // TreasureId
        				this.TreasureId = input.ReadInt32();
        				break;
        			}
        		}
        	}
        }
        public override string ToString()
        {        	
        	MessageFormat format = new MessageFormat();
        	format.WriteLine("{");
        	format.Indent();
        	format.WriteLine("TreasureId : " + TreasureId.ToString() + " }");
        	format.Outdent();
        	return format.ToString();
        }
        public static StructMessageParser<CsTreasureUpStarReq> Parser = new StructMessageParser<CsTreasureUpStarReq>();
    }
    public struct CsTreasureUpStarRes : IStructMessage<CsTreasureUpStarRes>, IStructMessage
    {
        public const int SizeOf = 24;

        public CSErrCode Ret; // field 1
        public int TreasureId; // field 2
        public DBTreasureSlot Treasure; // field 3
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CsTreasureUpStarRes"; }
        /// <summary>
        /// Treasure is included only when its own encoded size is non-zero. A present slot costs
        /// tag 26 = (3 &lt;&lt; 3) | 2, a length prefix and the body, e.g. 1 + 1 + 10 = 12 bytes
        /// for a 10-byte body.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (Ret != CSErrCode.None)
        	{
        		Size += 1 + WireFormat.ComputeEnumSize((int)Ret);
        	}
        
        	if (TreasureId != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(TreasureId);
        	}
        
        	if (this.Treasure.CalculateSize() != 0) 
        	{
        		int subSize = this.Treasure.CalculateSize();
        		Size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        	}
        
        	return Size;
        }
        public void Clear()
        {
        	if (Ret != CSErrCode.None)
        	{
        		Ret = CSErrCode.None;
        	}
        
        	if (TreasureId != 0)
        	{
        		TreasureId = 0;
        	}
        
        	// Treasure is cleared by its own Clear without a guard.
        	this.Treasure.Clear();
        }
        public void CopyFrom(ref CsTreasureUpStarRes other)
        {
        
        	this.Ret = other.Ret;
        
        	this.TreasureId = other.TreasureId;
        
        	// Passed by ref so the nested slot is handed to its CopyFrom without copying it for
        	// the call.
        	this.Treasure.CopyFrom(ref other.Treasure);
        }
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (Ret != CSErrCode.None)
        	{
        		output.WriteTag(8);
        		output.WriteEnum((int)Ret);
        	}
        
        	if (TreasureId != 0)
        	{
        		output.WriteTag(16);
        		output.WriteInt32(TreasureId);
        	}
        
        	// The length comes before the body so ReadFrom can push a limit of exactly that many
        	// bytes; it must match what Treasure.WriteTo emits.
        	if (this.Treasure.CalculateSize() != 0) 
        	{
        		output.WriteTag(26);
        		int subSize = this.Treasure.CalculateSize();
        		output.WriteLength(subSize);
        		this.Treasure.WriteTo(output);
        	}
        }
        public void ReadFrom(CodedInputStream input)
        {
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
        		switch(tag)
        		{
        			default:
        				input.SkipLastField();
        				break;
        			case 8:
        			{ // Ret
        				this.Ret = (CSErrCode)input.ReadEnum();
        				break;
        			}
        			case 16:
        			{ // TreasureId
        				this.TreasureId = input.ReadInt32();
        				break;
        			}
        			case 26:
        			{ // Treasure
        
        				int length = input.ReadLength();
        				// The limit keeps Treasure.ReadFrom from reading past its own bytes into
        				// later fields of this message.
        				int oldLimit = input.PushLimit(length);
        				this.Treasure.ReadFrom(input);
        				input.CheckReadEndOfStreamTag();
        				// Check that we've read exactly as much data as expected.
        				if (!input.ReachedLimit) {
        					throw InvalidProtocolBufferException.TruncatedMessage();
        				}
        				// Restores the enclosing bound; it must follow the ReachedLimit check,
        				// which tests the nested bound.
        				input.PopLimit(oldLimit);
        				break;
        			}
        		}
        	}
        }
        public override string ToString()
        {        	
        	MessageFormat format = new MessageFormat();
        	format.WriteLine("{");
        	format.Indent();
        	format.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
        	format.WriteLine("TreasureId : " + TreasureId.ToString() + ",");
        	format.WriteLine("Treasure : " + this.Treasure.ToString());
        	format.Outdent();
        	return format.ToString();
        }
        public static StructMessageParser<CsTreasureUpStarRes> Parser = new StructMessageParser<CsTreasureUpStarRes>();
    }
    public struct CsTreasureDecomposeReq : IStructMessage<CsTreasureDecomposeReq>, IStructMessage
    {
        public const int SizeOf = /*max size:*/1032;

        /// <summary>
        /// The single repeated field 1 travels under tag 10 = (1 &lt;&lt; 3) | 2.
        /// </summary>
        public RepeatedIDValue32_128 List; // field 1
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CsTreasureDecomposeReq"; }
        /// <summary>
        /// The list's CalculateSize receives the full tag and returns a total that already includes
        /// tag bytes, so nothing is added here; an empty list adds 0.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (this.List.GetCount() != 0) 
        	{
        		Size += this.List.CalculateSize(10u);
        	}
        
        	return Size;
        }
        public void Clear()
        {
        	// Delegates entirely to the list, so the message is empty exactly when the list
        	// reports a count of 0.
        	this.List.Clear();
        }
        public void CopyFrom(ref CsTreasureDecomposeReq other)
        {
        
        	this.List.CopyFrom(ref other.List);
        }
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (this.List.GetCount() != 0) 
        	{
        		this.List.WriteTo(output, 10u);
        	}
        }
        /// <summary>
        /// Tag 10 entries go to the list together with their tag; every other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
        		switch(tag)
        		{
        			default:
        				input.SkipLastField();
        				break;
        			case 10:
        			{ // List
        
        				this.List.ReadFrom(input, 10u);
        				break;
        			}
        		}
        	}
        }
        public override string ToString()
        {        	
        	MessageFormat format = new MessageFormat();
        	format.WriteLine("{");
        	format.Indent();
        	format.WriteLine("List : " + this.List.ToString() + " }");
        	format.Outdent();
        	return format.ToString();
        }
        public static StructMessageParser<CsTreasureDecomposeReq> Parser = new StructMessageParser<CsTreasureDecomposeReq>();
    }
    public struct CsTreasureDecomposeRes : IStructMessage<CsTreasureDecomposeRes>, IStructMessage
    {
        public const int SizeOf = /*max size:*/1816;

        public CSErrCode Ret; // field 1
        public RepeatedIDValue32_128 List; // field 2
        public RepeatedDropDataOne_32 Drops; // field 3
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CsTreasureDecomposeRes"; }
        /// <summary>
        /// List moves to field 2 (tag 18) and Drops is field 3 (tag 26), so the same list type is
        /// encoded under a different tag than in the request. Passing a wrong tag here would put
        /// the entries in another field.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (Ret != CSErrCode.None)
        	{
        		Size += 1 + WireFormat.ComputeEnumSize((int)Ret);
        	}
        
        	if (this.List.GetCount() != 0) 
        	{
        		Size += this.List.CalculateSize(18u);
        	}
        
        	if (this.Drops.GetCount() != 0) 
        	{
        		Size += this.Drops.CalculateSize(26u);
        	}
        
        	return Size;
        }
        public void Clear()
        {
        	if (Ret != CSErrCode.None)
        	{
        		Ret = CSErrCode.None;
        	}
        
        	// Both lists are cleared without a guard; only Ret is tested first.
        	this.List.Clear();
        
        	this.Drops.Clear();
        }
        public void CopyFrom(ref CsTreasureDecomposeRes other)
        {
        
        	this.Ret = other.Ret;
        
        	// Each list copies itself from other through its own CopyFrom, passed by ref to avoid
        	// copying the large list structs for the call.
        	this.List.CopyFrom(ref other.List);
        
        	this.Drops.CopyFrom(ref other.Drops);
        }
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (Ret != CSErrCode.None)
        	{
        		output.WriteTag(8);
        		output.WriteEnum((int)Ret);
        	}
        
        	// The tags handed to the lists here must equal those in CalculateSize and ReadFrom, 18
        	// for List and 26 for Drops.
        	if (this.List.GetCount() != 0) 
        	{
        		this.List.WriteTo(output, 18u);
        	}
        
        	if (this.Drops.GetCount() != 0) 
        	{
        		this.Drops.WriteTo(output, 26u);
        	}
        
        
        }
        /// <summary>
        /// Tags 18 and 26 route to List and Drops. Tag 10, which carries List in the request,
        /// counts as unknown here and is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
        		switch(tag)
        		{
        			default:
        				input.SkipLastField();
        				break;
        			case 8:
        			{ // Ret
        				this.Ret = (CSErrCode)input.ReadEnum();
        				break;
        			}
        			case 18:
        			{ // List
        				this.List.ReadFrom(input, 18u);
        				break;
        			}
        			case 26:
        			{ // Drops
        				this.Drops.ReadFrom(input, 26u);
        				break;
        			}
        		}
        	}
        }
        /// <summary>
        /// Each list is printed through its own ToString; the last line closes the brace.
        /// </summary>
        public override string ToString()
        {        	
        	MessageFormat format = new MessageFormat();
        	format.WriteLine("{");
        	format.Indent();
        	format.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
        	format.WriteLine("List : " + this.List.ToString() + ",");
        	format.WriteLine("Drops : " + this.Drops.ToString() + " }");
        	format.Outdent();
        	return format.ToString();
        }
        public static StructMessageParser<CsTreasureDecomposeRes> Parser = new StructMessageParser<CsTreasureDecomposeRes>();
    }
}
