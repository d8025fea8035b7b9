/*
 * Encodes and decodes three protocol-buffer-style messages held as value-type structs: an activity
 * reward request, its response, and an activity change notification. Each struct works in one
 * cycle. CalculateSize predicts the encoded byte count, WriteTo emits tag and value pairs in
 * ascending field order, and ReadFrom loops over tags until the stream returns 0, dispatching on
 * the full tag value. Scalar fields at zero or None are neither counted nor written, so an
 * all-default message encodes to zero bytes. Repeated and nested members hand their own sizing,
 * writing, reading, copying and clearing to their own types.
 */
using System;
namespace ProtoCSStruct {
    public struct CSBaseActivityRewardReq : IStructMessage<CSBaseActivityRewardReq>, IStructMessage
    {
        /// <summary>
        /// StructSizeof returns this constant whatever the field values are; it is separate from
        /// CalculateSize, which measures the encoded form.
        /// </summary>
        public const int SizeOf = 8;

        public BaseActivityType Type; // field 1
        public int TaskId; // field 2
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CSBaseActivityRewardReq"; }
        /// <summary>
        /// Each present field costs one tag byte plus its varint; both tags are below 128, so a tag
        /// fits in one byte. Example: Type = 2 and TaskId = 300 gives (1 + 1) + (1 + 2) = 5 bytes,
        /// since 300 needs two 7-bit varint groups.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (Type != BaseActivityType.None)
        	{
        		Size += 1 + WireFormat.ComputeEnumSize((int)Type);
        	}
        
        	if (TaskId != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(TaskId);
        	}
        
        	return Size;
        }
        /// <summary>
        /// Afterwards both fields hold their defaults, so CalculateSize returns 0 and WriteTo
        /// writes nothing; the guards only skip assignments that would not change the value.
        /// </summary>
        public void Clear()
        {
        	if (Type != BaseActivityType.None)
        	{
        		Type = BaseActivityType.None;
        	}
        
        	if (TaskId != 0)
        	{
        		TaskId = 0;
        	}
        }
        /// <summary>
        /// A full overwrite by assignment, not a merge: zero values in other also replace this
        /// struct's values.
        /// </summary>
        public void CopyFrom(ref CSBaseActivityRewardReq other)
        {
        
        	this.Type = other.Type;
        
        	this.TaskId = other.TaskId;
        }
        /// <summary>
        /// Uses the same presence tests as CalculateSize, so the bytes written match the computed
        /// size. Tag 8 is (1 &lt;&lt; 3) | 0, field 1 as a varint; tag 16 is (2 &lt;&lt; 3) | 0,
        /// field 2.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (Type != BaseActivityType.None)
        	{
        		output.WriteTag(8);
        		output.WriteEnum((int)Type);
        	}
        
        	if (TaskId != 0)
        	{
        		output.WriteTag(16);
        		output.WriteInt32(TaskId);
        	}
        }
        /// <summary>
        /// Stops when ReadTag returns 0, at end of input or at a pushed limit. Fields whose tags
        /// never appear keep their current values, so a reused struct needs Clear first to start
        /// fresh; if a tag repeats, the later value wins.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
        		switch(tag)
        		{
        			// Unknown tags are skipped rather than rejected, including a known field
        			// number sent with another wire type, e.g. tag 10 (field 1, length-delimited).
        			default:
        				input.SkipLastField();
        				break;
        			case 8:
        			{ // Type
        				// The cast accepts any integer, so numbers with no named BaseActivityType
        				// member are stored as they are.
        				this.Type = (BaseActivityType)input.ReadEnum();
        				break;
        			}
        			case 16:
        			{ // TaskId
        				this.TaskId = input.ReadInt32();
        				break;
        			}
        		}
        	}
        }
        /// <summary>
        /// Enums print their member name followed by the numeric value in parentheses; the last
        /// field's line closes the brace itself.
        /// </summary>
        public override string ToString()
        {        	
        	MessageFormat format = new MessageFormat();
        	format.WriteLine("{");
        	format.Indent();
        	format.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + "),");
        	format.WriteLine("TaskId : " + TaskId.ToString() + " }");
        	format.Outdent();
        	return format.ToString();
        }
        /// <summary>
        /// Static, so one parser instance is shared by every use of this message type.
        /// </summary>
        public static StructMessageParser<CSBaseActivityRewardReq> Parser = new StructMessageParser<CSBaseActivityRewardReq>();
    }
    public struct CSBaseActivityRewardRes : IStructMessage<CSBaseActivityRewardRes>, IStructMessage
    {
        public const int SizeOf = 792;

        public CSErrCode Ret; // field 1
        public BaseActivityType Type; // field 2
        public int TaskId; // field 3
        public UInt32 RewardStatus; // field 4
        public RepeatedDropDataOne_32 Rewards; // field 5
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CSBaseActivityRewardRes"; }
        /// <summary>
        /// Rewards is sized by its own CalculateSize given the full tag 42 = (5 &lt;&lt; 3) | 2,
        /// field 5 length-delimited; that result already includes its tag bytes, so no 1 + is
        /// added, and an empty list adds nothing.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (Ret != CSErrCode.None)
        	{
        		Size += 1 + WireFormat.ComputeEnumSize((int)Ret);
        	}
        
        	if (Type != BaseActivityType.None)
        	{
        		Size += 1 + WireFormat.ComputeEnumSize((int)Type);
        	}
        
        	if (TaskId != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(TaskId);
        	}
        
        	if (RewardStatus != 0)
        	{
        		Size += 1 + WireFormat.ComputeUInt32Size(RewardStatus);
        	}
        
        	if (this.Rewards.GetCount() != 0) 
        	{
        		Size += this.Rewards.CalculateSize(42u);
        	}
        
        	return Size;
        }
        public void Clear()
        {
        	if (Ret != CSErrCode.None)
        	{
        		Ret = CSErrCode.None;
        	}
        
        	if (Type != BaseActivityType.None)
        	{
        		Type = BaseActivityType.None;
        	}
        
        	if (TaskId != 0)
        	{
        		TaskId = 0;
        	}
        
        	if (RewardStatus != 0)
        	{
        		RewardStatus = 0;
        	}
        
        	// Rewards is cleared without a guard; its own Clear decides what to reset.
        	this.Rewards.Clear();
        }
        public void CopyFrom(ref CSBaseActivityRewardRes other)
        {
        
        	this.Ret = other.Ret;
        
        	this.Type = other.Type;
        
        	this.TaskId = other.TaskId;
        
        	this.RewardStatus = other.RewardStatus;
        
        	// Passing by ref hands the list to its CopyFrom without copying the whole list struct
        	// for the call.
        	this.Rewards.CopyFrom(ref other.Rewards);
        }
        public void WriteTo(CodedOutputStream output)
        {
        
        	// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints, each (field << 3) | 0, in the
        	// same order CalculateSize counts them.
        	if (Ret != CSErrCode.None)
        	{
        		output.WriteTag(8);
        		output.WriteEnum((int)Ret);
        	}
        
        	if (Type != BaseActivityType.None)
        	{
        		output.WriteTag(16);
        		output.WriteEnum((int)Type);
        	}
        
        	if (TaskId != 0)
        	{
        		output.WriteTag(24);
        		output.WriteInt32(TaskId);
        	}
        
        	if (RewardStatus != 0)
        	{
        		output.WriteTag(32);
        		output.WriteUInt32(RewardStatus);
        	}
        
        	if (this.Rewards.GetCount() != 0) 
        	{
        		this.Rewards.WriteTo(output, 42u);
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
        			{ // Type
        				this.Type = (BaseActivityType)input.ReadEnum();
        				break;
        			}
        			case 24:
        			{ // TaskId
        				this.TaskId = input.ReadInt32();
        				break;
        			}
        			case 32:
        			{ // RewardStatus
        				// ReadUInt32 matches the UInt32 field, whose size is counted with
        				// ComputeUInt32Size and written with WriteUInt32.
        				this.RewardStatus = input.ReadUInt32();
        				break;
        			}
        			case 42:
        			{ // Rewards
        				// The list receives the tag so it reads under the same field number that
        				// CalculateSize and WriteTo use.
        				this.Rewards.ReadFrom(input, 42u);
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
        	format.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + "),");
        	format.WriteLine("TaskId : " + TaskId.ToString() + ",");
        	format.WriteLine("RewardStatus : " + RewardStatus.ToString() + ",");
        	format.WriteLine("Rewards : " + this.Rewards.ToString() + " }");
        	format.Outdent();
        	return format.ToString();
        }
        public static StructMessageParser<CSBaseActivityRewardRes> Parser = new StructMessageParser<CSBaseActivityRewardRes>();
    }
    public struct CSBaseActivityChangeNotify : IStructMessage<CSBaseActivityChangeNotify>, IStructMessage
    {
        public const int SizeOf = 552;

        public int IsDelete; // field 1
        public BaseActivityOne Activity; // field 2
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CSBaseActivityChangeNotify"; }
        /// <summary>
        /// Activity counts only when its own encoded size is non-zero, so an all-default Activity
        /// is omitted. A present one costs tag byte 18 = (2 &lt;&lt; 3) | 2, a varint length prefix
        /// and the body: a 200-byte body needs a 2-byte prefix, 203 in all.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (IsDelete != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(IsDelete);
        	}
        
        	if (this.Activity.CalculateSize() != 0) 
        	{
        		int subSize = this.Activity.CalculateSize();
        		Size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        	}
        
        	return Size;
        }
        public void Clear()
        {
        	if (IsDelete != 0)
        	{
        		IsDelete = 0;
        	}
        
        	// Activity is cleared by its own Clear without a guard; only IsDelete is reset here.
        	this.Activity.Clear();
        }
        public void CopyFrom(ref CSBaseActivityChangeNotify other)
        {
        
        	this.IsDelete = other.IsDelete;
        
        	this.Activity.CopyFrom(ref other.Activity);
        }
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (IsDelete != 0)
        	{
        		output.WriteTag(8);
        		output.WriteInt32(IsDelete);
        	}
        
        	// The length is written before the body so ReadFrom can bound the nested read; it must
        	// equal the byte count Activity.WriteTo then emits, or the reader's limit check fails.
        	if (this.Activity.CalculateSize() != 0) 
        	{
        		output.WriteTag(18);
        		int subSize = this.Activity.CalculateSize();
        		output.WriteLength(subSize);
        		this.Activity.WriteTo(output);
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
        			{ // IsDelete
        				this.IsDelete = input.ReadInt32();
        				break;
        			}
        			case 18:
        			{ // Activity
        
        				int length = input.ReadLength();
        				// The limit confines reading to length bytes, so Activity.ReadFrom stops
        				// at the end of its own bytes instead of consuming the outer fields.
        				int oldLimit = input.PushLimit(length);
        				this.Activity.ReadFrom(input);
        				input.CheckReadEndOfStreamTag();
        				// Check that we've read exactly as much data as expected.
        				if (!input.ReachedLimit) {
        					throw InvalidProtocolBufferException.TruncatedMessage();
        				}
        				// PopLimit follows the ReachedLimit check, which must test the nested
        				// bound, and restores the outer bound so the loop continues with the next
        				// outer field.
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
        	format.WriteLine("IsDelete : " + IsDelete.ToString() + ",");
        	format.WriteLine("Activity : " + this.Activity.ToString());
        	format.Outdent();
        	return format.ToString();
        }
        public static StructMessageParser<CSBaseActivityChangeNotify> Parser = new StructMessageParser<CSBaseActivityChangeNotify>();
    }
}
