/*
 * Encodes and decodes the battle simulation request and response as protobuf-style value structs.
 * The request combines three repeated lists, two scalar integers and three nested messages. The
 * response carries an error code and one nested battle result. For every member, CalculateSize,
 * WriteTo and ReadFrom share the same presence rule and the same full tag, so predicted sizes,
 * written bytes and dispatched tags stay in step. Nested messages are written after a length
 * prefix and read inside a pushed stream limit, which is popped only after the sub-message ends
 * exactly at its length.
 */
namespace ProtoCSStruct {
    public struct CsBattleSimulatorReq : IStructMessage<CsBattleSimulatorReq>, IStructMessage
    {
        public const int SizeOf = /*max size:*/864;

        /// <summary>
        /// The field numbers noted on these members fix the tags used below: tag = (field &lt;&lt;
        /// 3) | wire type, with 2 for lists and nested messages and 0 for IsPVE and MainlandId.
        /// </summary>
        public RepeatedBattleSimulatorHero_12 Heros; // field 1
        public BattleSimulatorOne SimulatorInfo; // field 2
        public RepeatedInt_8 BuffIdsA; // field 3
        public RepeatedInt_8 BuffIdsB; // field 4
        public int IsPVE; // field 5
        public int MainlandId; // field 6
        public SimulatorPlayerInfo PlayerInfoA; // field 7
        public SimulatorPlayerInfo PlayerInfoB; // field 8
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CsBattleSimulatorReq"; }
        /// <summary>
        /// Tags 10, 26 and 34 are fields 1, 3 and 4 length-delimited, passed whole to the list
        /// types, whose results already include tag bytes. Scalars add one tag byte and a varint;
        /// e.g. only IsPVE = 1 and MainlandId = 5 set gives 2 + 2 = 4 bytes.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (this.Heros.GetCount() != 0) 
        	{
        		Size += this.Heros.CalculateSize(10u);
        	}
        
        	// An all-default SimulatorInfo has encoded size 0 and is left out entirely; otherwise
        	// it costs a tag byte, a length prefix and its body.
        	if (this.SimulatorInfo.CalculateSize() != 0) 
        	{
        		int subSize = this.SimulatorInfo.CalculateSize();
        		Size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        	}
        
        	if (this.BuffIdsA.GetCount() != 0) 
        	{
        		Size += this.BuffIdsA.CalculateSize(26u);
        	}
        
        	if (this.BuffIdsB.GetCount() != 0) 
        	{
        		Size += this.BuffIdsB.CalculateSize(34u);
        	}
        
        	if (IsPVE != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(IsPVE);
        	}
        
        	if (MainlandId != 0)
        	{
        		Size += 1 + WireFormat.ComputeInt32Size(MainlandId);
        	}
        
        	if (this.PlayerInfoA.CalculateSize() != 0) 
        	{
        		int subSize = this.PlayerInfoA.CalculateSize();
        		Size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        	}
        
        	if (this.PlayerInfoB.CalculateSize() != 0) 
        	{
        		int subSize = this.PlayerInfoB.CalculateSize();
        		Size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        	}
        
        	return Size;
        }
        /// <summary>
        /// Lists and nested messages are cleared without a guard through their own Clear; only the
        /// two scalars are tested first.
        /// </summary>
        public void Clear()
        {
        	this.Heros.Clear();
        
        	this.SimulatorInfo.Clear();
        
        	this.BuffIdsA.Clear();
        
        	this.BuffIdsB.Clear();
        
        	if (IsPVE != 0)
        	{
        		IsPVE = 0;
        	}
        
        	if (MainlandId != 0)
        	{
        		MainlandId = 0;
        	}
        
        	this.PlayerInfoA.Clear();
        
        	this.PlayerInfoB.Clear();
        }
        /// <summary>
        /// Scalars are assigned directly; the other members use their own CopyFrom, passed by ref
        /// so other's large members are not copied for each call.
        /// </summary>
        public void CopyFrom(ref CsBattleSimulatorReq other)
        {
        
        	this.Heros.CopyFrom(ref other.Heros);
        
        	this.SimulatorInfo.CopyFrom(ref other.SimulatorInfo);
        
        	this.BuffIdsA.CopyFrom(ref other.BuffIdsA);
        
        	this.BuffIdsB.CopyFrom(ref other.BuffIdsB);
        
        	this.IsPVE = other.IsPVE;
        
        	this.MainlandId = other.MainlandId;
        
        	this.PlayerInfoA.CopyFrom(ref other.PlayerInfoA);
        
        	this.PlayerInfoB.CopyFrom(ref other.PlayerInfoB);
        }
        /// <summary>
        /// Fields go out in number order 1 to 8 and mirror CalculateSize test by test; a presence
        /// rule changed in one method must change in the other, or length prefixes written by
        /// enclosing messages will not match the bytes that follow.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (this.Heros.GetCount() != 0) 
        	{
        		this.Heros.WriteTo(output, 10u);
        	}
        
        	if (this.SimulatorInfo.CalculateSize() != 0) 
        	{
        		output.WriteTag(18);
        		int subSize = this.SimulatorInfo.CalculateSize();
        		output.WriteLength(subSize);
        		this.SimulatorInfo.WriteTo(output);
        	}
        
        	if (this.BuffIdsA.GetCount() != 0) 
        	{
        		this.BuffIdsA.WriteTo(output, 26u);
        	}
        
        	if (this.BuffIdsB.GetCount() != 0) 
        	{
        		this.BuffIdsB.WriteTo(output, 34u);
        	}
        
        	if (IsPVE != 0)
        	{
        		// 40 = (5 << 3) | 0 and 48 = (6 << 3) | 0, the varint tags for IsPVE and
        		// MainlandId.
        		output.WriteTag(40);
        		output.WriteInt32(IsPVE);
        	}
        
        	if (MainlandId != 0)
        	{
        		output.WriteTag(48);
        		output.WriteInt32(MainlandId);
        	}
        
        	if (this.PlayerInfoA.CalculateSize() != 0) 
        	{
        		// 58 and 66 are fields 7 and 8, length-delimited; each player info follows its own
        		// length prefix.
        		output.WriteTag(58);
        		int subSize = this.PlayerInfoA.CalculateSize();
        		output.WriteLength(subSize);
        		this.PlayerInfoA.WriteTo(output);
        	}
        
        	if (this.PlayerInfoB.CalculateSize() != 0) 
        	{
        		output.WriteTag(66);
        		int subSize = this.PlayerInfoB.CalculateSize();
        		output.WriteLength(subSize);
        		this.PlayerInfoB.WriteTo(output);
        	}
        
        
        }
        /// <summary>
        /// Members whose tags are absent keep their current values, so a reused struct needs Clear
        /// before reading to drop earlier data.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
        	uint tag;
        	while ((tag = input.ReadTag()) != 0)
        	{
        		switch(tag)
        		{
        			default:
        				// Unknown tags are skipped, as is a known field number arriving with a
        				// different wire type, since dispatch compares the whole tag.
        				input.SkipLastField();
        				break;
        			case 10:
        			{ // Heros
        
        				this.Heros.ReadFrom(input, 10u);
        				break;
        			}
        			case 18:
        			{ // SimulatorInfo
        
        				int length = input.ReadLength();
        				// oldLimit is the enclosing bound; it comes back through PopLimit only
        				// after the nested read ends exactly at the pushed limit.
        				int oldLimit = input.PushLimit(length);
        				this.SimulatorInfo.ReadFrom(input);
        				input.CheckReadEndOfStreamTag();
        				// Check that we've read exactly as much data as expected.
        				if (!input.ReachedLimit) {
        					throw InvalidProtocolBufferException.TruncatedMessage();
        				}
        				input.PopLimit(oldLimit);
        				break;
        			}
        			case 26:
        			{ // BuffIdsA
        				// Both buff lists share RepeatedInt_8 and differ only by tag, 26 or 34, so
        				// swapping the tags would swap the lists on the wire.
        				this.BuffIdsA.ReadFrom(input, 26u);
        				break;
        			}
        			case 34:
        			{ // BuffIdsB
        				this.BuffIdsB.ReadFrom(input, 34u);
        				break;
        			}
        			case 40:
        			{ // IsPVE
        				this.IsPVE = input.ReadInt32();
        				break;
        			}
        			case 48:
        			{ // MainlandId
        				this.MainlandId = input.ReadInt32();
        				break;
        			}
        			case 58:
        			{ // PlayerInfoA
        
        				int length = input.ReadLength();
        				// Same framing as SimulatorInfo: the limit keeps PlayerInfoA.ReadFrom from
        				// running into PlayerInfoB or later fields.
        				int oldLimit = input.PushLimit(length);
        				this.PlayerInfoA.ReadFrom(input);
        				input.CheckReadEndOfStreamTag();
        				// Check that we've read exactly as much data as expected.
        				if (!input.ReachedLimit) {
        					throw InvalidProtocolBufferException.TruncatedMessage();
        				}
        				input.PopLimit(oldLimit);
        				break;
        			}
        			case 66:
        			{ // PlayerInfoB
        
        				int length = input.ReadLength();
        				int oldLimit = input.PushLimit(length);
        				this.PlayerInfoB.ReadFrom(input);
        				input.CheckReadEndOfStreamTag();
        				// Check that we've read exactly as much data as expected.
        				if (!input.ReachedLimit) {
        					throw InvalidProtocolBufferException.TruncatedMessage();
        				}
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
        	format.WriteLine("Heros : " + this.Heros.ToString() + ",");
        	format.WriteLine("SimulatorInfo : " + this.SimulatorInfo.ToString());
        	format.WriteLine("BuffIdsA : " + this.BuffIdsA.ToString() + ",");
        	format.WriteLine("BuffIdsB : " + this.BuffIdsB.ToString() + ",");
        	format.WriteLine("IsPVE : " + this.IsPVE.ToString() + ",");
        	format.WriteLine("MainlandId : " + this.MainlandId.ToString() + ",");
        	format.WriteLine("PlayerInfoA : " + this.PlayerInfoA.ToString());
        	format.WriteLine("PlayerInfoB : " + this.PlayerInfoB.ToString());
        	format.Outdent();
        	return format.ToString();
        }
        public static StructMessageParser<CsBattleSimulatorReq> Parser = new StructMessageParser<CsBattleSimulatorReq>();
    }
    public struct CsBattleSimulatorRes : IStructMessage<CsBattleSimulatorRes>, IStructMessage
    {
        public const int SizeOf = /*max size:*/15792;

        public CSErrCode Ret; // field 1
        public BattleInfoAll BattleInfo; // field 2
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName() { return "CsBattleSimulatorRes"; }
        /// <summary>
        /// Ret costs its tag byte plus the enum varint. BattleInfo is omitted when its encoded size
        /// is 0 and otherwise costs 1 + length prefix + body, e.g. a 1000-byte body takes a 2-byte
        /// prefix, 1003 in all.
        /// </summary>
        public int CalculateSize()
        {
        	int Size = 0;
        
        	if (Ret != CSErrCode.None)
        	{
        		Size += 1 + WireFormat.ComputeEnumSize((int)Ret);
        	}
        
        	if (this.BattleInfo.CalculateSize() != 0) 
        	{
        		int subSize = this.BattleInfo.CalculateSize();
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
        
        	// BattleInfo is cleared by its own Clear without a guard.
        	this.BattleInfo.Clear();
        }
        public void CopyFrom(ref CsBattleSimulatorRes other)
        {
        
        	this.Ret = other.Ret;
        
        	this.BattleInfo.CopyFrom(ref other.BattleInfo);
        }
        public void WriteTo(CodedOutputStream output)
        {
        
        	if (Ret != CSErrCode.None)
        	{
        		output.WriteTag(8);
        		output.WriteEnum((int)Ret);
        	}
        
        	if (this.BattleInfo.CalculateSize() != 0) 
        	{
        		// 18 = (2 << 3) | 2; the length goes before the body so the reader can push a
        		// limit of exactly that many bytes.
        		output.WriteTag(18);
        		int subSize = this.BattleInfo.CalculateSize();
        		output.WriteLength(subSize);
        		this.BattleInfo.WriteTo(output);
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
        			case 18:
        			{ // BattleInfo
        
        				int length = input.ReadLength();
        				// The limit stops BattleInfo.ReadFrom at the end of its bytes; a shorter
        				// or longer nested read leaves ReachedLimit false and throws below.
        				int oldLimit = input.PushLimit(length);
        				this.BattleInfo.ReadFrom(input);
        				input.CheckReadEndOfStreamTag();
        				// Check that we've read exactly as much data as expected.
        				if (!input.ReachedLimit) {
        					throw InvalidProtocolBufferException.TruncatedMessage();
        				}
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
        	format.WriteLine("BattleInfo : " + this.BattleInfo.ToString());
        	format.Outdent();
        	return format.ToString();
        }
        /// <summary>
        /// Static, so one parser instance is shared by every use of this message type.
        /// </summary>
        public static StructMessageParser<CsBattleSimulatorRes> Parser = new StructMessageParser<CsBattleSimulatorRes>();
    }
}
