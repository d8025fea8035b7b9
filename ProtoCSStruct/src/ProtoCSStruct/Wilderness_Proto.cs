/*
 * Mutable value-type messages that encode and decode their fields in protobuf wire format through
 * Google.Protobuf's CodedOutputStream and CodedInputStream, implementing IStructMessage. Each type
 * follows the same order of use: CalculateSize gives the exact byte count of what WriteTo will
 * emit, WriteTo writes a tag and value only for fields that are not zero or empty, and ReadFrom
 * loops over tags until the input or a pushed limit ends. Single nested messages are
 * length-prefixed here, with a limit pushed around their ReadFrom; repeated fields are handed to
 * wrapper types together with their full tag. The only state shared between instances is each
 * type's static Parser.
 */
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Welritra;
namespace ProtoCSStruct
{
	/// <summary>
	/// Request carrying two int32 fields, field numbers 1 and 2, encoded as tags 8 and 16.
	/// </summary>
	public struct CSWildernessTriggerReq : IStructMessage<CSWildernessTriggerReq>, IStructMessage
	{
		/// <summary>
		/// StructSizeof reports this constant; here it matches two 4-byte int fields.
		/// </summary>
		public const int SizeOf = 8;
		public int AreaId;  

		public int NodeId;  

		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CSWildernessTriggerReq";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			// Each present scalar costs one tag byte plus its varint. Field numbers up to 15 keep
			// every tag below 128, so one byte is enough. AreaId 5 adds 2 bytes and AreaId 300
			// adds 3; a negative value adds 11, because int32 varints sign-extend to 10 bytes.
			if (AreaId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(AreaId);
			}
			if (NodeId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(NodeId);
			}
			// Returns 0 when both fields are zero, so an empty request serializes to no bytes at
			// all.
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			if (AreaId != 0) {
				AreaId = 0;
			}
			if (NodeId != 0) {
				NodeId = 0;
			}
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CSWildernessTriggerReq other)
		{
			// The ref parameter passes the source without copying the struct; each field is a
			// plain assignment.
			AreaId = other.AreaId;
			NodeId = other.NodeId;
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (AreaId != 0) {
				// Tag 8 is field 1 with varint wire type (1 << 3 | 0). Zero values are skipped
				// exactly as in CalculateSize, so the computed size and the written bytes always
				// agree.
				output.WriteTag(8);
				output.WriteInt32(AreaId);
			}
			if (NodeId != 0) {
				output.WriteTag(16);
				output.WriteInt32(NodeId);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of input or at a pushed limit, which ends the loop.
			// Fields whose tags never appear keep whatever value the struct already held, so a
			// reused struct should be cleared before reading.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Any tag not listed is skipped rather than rejected. This includes a
						// known field number arriving with a different wire type, for example 10
						// instead of 8.
						input.SkipLastField();
						break;
					case 8: {
						AreaId = input.ReadInt32();
						break;
					}
					case 16: {
						NodeId = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Builds an indented, brace-wrapped dump of the fields through MessageFormat.
		/// </summary>
		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("AreaId" + " : " + AreaId + ",");
			s.WriteLine("NodeId" + " : " + NodeId + " }");
			s.Outdent();
			return s.ToString();
		}
		
		/// <summary>
		/// One static parser instance per message type, shared by every caller of this type.
		/// </summary>
		public static StructMessageParser<CSWildernessTriggerReq> Parser = new StructMessageParser<CSWildernessTriggerReq>();
    }
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Response holding two int32 scalars and four nested messages at field numbers 3, 5, 6 and 7;
	/// this type reads no field number 4 and skips it if present.
	/// </summary>
	public struct CSWildernessTriggerRes : IStructMessage<CSWildernessTriggerRes>, IStructMessage
	{
		public const int SizeOf = 1240;
		public int Ret;  

		public int AreaId;  

		public DBWildNodeOne Node;  

		public WildRelicAward Relic;  

		public EmployeeChoosen Employee;  

		public WilderShopOne Shop;  

		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CSWildernessTriggerRes";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (AreaId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(AreaId);
			}
			// A nested message is written only when its own encoded size is nonzero. A nested
			// struct whose fields are all default is therefore left out of the output entirely,
			// and on read that member keeps its earlier value.
			if (Node.CalculateSize() != 0) {
				int subsize = Node.CalculateSize();
				// The cost is tag byte plus length varint plus body. A 20-byte Node adds 1 + 1 +
				// 20 = 22. A 200-byte Node adds 1 + 2 + 200 = 203, because lengths of 128 or more
				// need two varint bytes.
				size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
			}
			if (Relic.CalculateSize() != 0) {
				int subsize = Relic.CalculateSize();
				size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
			}
			if (Employee.CalculateSize() != 0) {
				int subsize = Employee.CalculateSize();
				size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
			}
			if (Shop.CalculateSize() != 0) {
				int subsize = Shop.CalculateSize();
				size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
			}
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			if (Ret != 0) {
				Ret = 0;
			}
			if (AreaId != 0) {
				AreaId = 0;
			}
			// Nested members are reset through their own Clear rather than by assigning default,
			// so each type's reset rules apply.
			Node.Clear();
			Relic.Clear();
			Employee.Clear();
			Shop.Clear();
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CSWildernessTriggerRes other)
		{
			Ret = other.Ret;
			AreaId = other.AreaId;
			// Nested members copy through their own CopyFrom by ref, so the copy goes only as deep
			// as each nested type's CopyFrom makes it.
			Node.CopyFrom(ref other.Node);
			Relic.CopyFrom(ref other.Relic);
			Employee.CopyFrom(ref other.Employee);
			Shop.CopyFrom(ref other.Shop);
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (AreaId != 0) {
				output.WriteTag(16);
				output.WriteInt32(AreaId);
			}
			if (Node.CalculateSize() != 0) {
				// Tag 26 is field 3 with wire type 2 (length-delimited). The length written next
				// must equal the byte count that Node.WriteTo then emits; that holds because both
				// are derived from the same unchanged field values.
				output.WriteTag(26);
				output.WriteLength(Node.CalculateSize());
				Node.WriteTo(output);
			}
			if (Relic.CalculateSize() != 0) {
				output.WriteTag(42);
				output.WriteLength(Relic.CalculateSize());
				Relic.WriteTo(output);
			}
			if (Employee.CalculateSize() != 0) {
				output.WriteTag(50);
				output.WriteLength(Employee.CalculateSize());
				Employee.WriteTo(output);
			}
			if (Shop.CalculateSize() != 0) {
				output.WriteTag(58);
				output.WriteLength(Shop.CalculateSize());
				Shop.WriteTo(output);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
					case 16: {
						AreaId = input.ReadInt32();
						break;
					}
					case 26: {
						// PushLimit confines reading to the declared length. Without it,
						// Node.ReadFrom's loop would run on into the outer message's remaining
						// fields.
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Node.ReadFrom(input);
						// These checks require the nested loop to have stopped exactly at the
						// pushed limit. If the input ends before the declared length is consumed,
						// TruncatedMessage is thrown.
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						// Restoring the outer limit lets the loop continue with the remaining
						// outer fields.
						input.PopLimit(oldLimit);
						break;
					}
					case 42: {
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Relic.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(oldLimit);
						break;
					}
					case 50: {
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Employee.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(oldLimit);
						break;
					}
					case 58: {
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Shop.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(oldLimit);
						break;
					}
				}
			}
		}

		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("Ret" + " : " + Ret + ",");
			s.WriteLine("AreaId" + " : " + AreaId + ",");
			// Nested members are rendered through their own ToString.
			s.WriteLine("Node" + " : " + Node);
			s.WriteLine("Relic" + " : " + Relic);
			s.WriteLine("Employee" + " : " + Employee);
			s.WriteLine("Shop" + " : " + Shop);
			s.Outdent();
			return s.ToString();
		}
		
		public static StructMessageParser<CSWildernessTriggerRes> Parser = new StructMessageParser<CSWildernessTriggerRes>();
    }
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Request with four int32 fields, field numbers 1 to 4, encoded as tags 8, 16, 24 and 32.
	/// </summary>
	public struct CSWildernessEventChooseReq : IStructMessage<CSWildernessEventChooseReq>, IStructMessage
	{
		/// <summary>
		/// Matches four 4-byte int fields.
		/// </summary>
		public const int SizeOf = 16;
		public int AreaId;  

		public int NodeId;  

		public int ChoosenIndex;  

		public int Param;  

		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CSWildernessEventChooseReq";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (AreaId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(AreaId);
			}
			if (NodeId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(NodeId);
			}
			if (ChoosenIndex != 0) {
				size += 1 + WireFormat.ComputeInt32Size(ChoosenIndex);
			}
			if (Param != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Param);
			}
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			if (AreaId != 0) {
				AreaId = 0;
			}
			if (NodeId != 0) {
				NodeId = 0;
			}
			if (ChoosenIndex != 0) {
				ChoosenIndex = 0;
			}
			if (Param != 0) {
				Param = 0;
			}
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CSWildernessEventChooseReq other)
		{
			AreaId = other.AreaId;
			NodeId = other.NodeId;
			ChoosenIndex = other.ChoosenIndex;
			Param = other.Param;
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (AreaId != 0) {
				output.WriteTag(8);
				output.WriteInt32(AreaId);
			}
			if (NodeId != 0) {
				output.WriteTag(16);
				output.WriteInt32(NodeId);
			}
			if (ChoosenIndex != 0) {
				// Tag 24 is field 3 and tag 32 is field 4, both varints. A ChoosenIndex of 0 is
				// never sent, so on the wire index 0 and an absent index are indistinguishable.
				output.WriteTag(24);
				output.WriteInt32(ChoosenIndex);
			}
			if (Param != 0) {
				output.WriteTag(32);
				output.WriteInt32(Param);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						AreaId = input.ReadInt32();
						break;
					}
					case 16: {
						NodeId = input.ReadInt32();
						break;
					}
					case 24: {
						ChoosenIndex = input.ReadInt32();
						break;
					}
					case 32: {
						Param = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("AreaId" + " : " + AreaId + ",");
			s.WriteLine("NodeId" + " : " + NodeId + ",");
			s.WriteLine("ChoosenIndex" + " : " + ChoosenIndex + ",");
			s.WriteLine("Param" + " : " + Param + " }");
			s.Outdent();
			return s.ToString();
		}
		
		public static StructMessageParser<CSWildernessEventChooseReq> Parser = new StructMessageParser<CSWildernessEventChooseReq>();
    }
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Response with thirteen fields. It mixes int32 scalars, five single nested messages (Node,
	/// Employee, Relic, Shop at fields 5, 6, 8, 13) and one repeated field, Drops, at field 7.
	/// </summary>
	public struct CSWildernessEventChooseRes : IStructMessage<CSWildernessEventChooseRes>, IStructMessage
	{
		public const int SizeOf = 1648;
		public int Ret;  

		public int AreaId;  

		public int NodeId;  

		public int ChoosenIndex;  

		public DBWildNodeOne Node;  

		public EmployeeOne Employee;  

		/// <summary>
		/// Repeated wrapper that receives the full tag 58 and sizes, writes and reads its own
		/// entries. This differs from the single nested messages, whose tag and length are handled
		/// by this struct.
		/// </summary>
		public RepeatedDropDataOne_16 Drops;  

		public WildRelicAward Relic;  

		public int RelicPutOn;  

		public int RemoveRelicId;  

		public int JudgeResult;  

		public int RelicPutOnPos;  

		public WilderShopOne Shop;  

		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CSWildernessEventChooseRes";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (AreaId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(AreaId);
			}
			if (NodeId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(NodeId);
			}
			if (ChoosenIndex != 0) {
				size += 1 + WireFormat.ComputeInt32Size(ChoosenIndex);
			}
			if (Node.CalculateSize() != 0) {
				int subsize = Node.CalculateSize();
				size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
			}
			if (Employee.CalculateSize() != 0) {
				int subsize = Employee.CalculateSize();
				size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
			}
			// A count of 0 contributes nothing. Otherwise the whole cost for tag 58 comes from the
			// wrapper, which is why no extra tag byte is added here as it is for the nested cases.
			if (Drops.GetCount() != 0) {
				size += Drops.CalculateSize(58);
			}
			if (Relic.CalculateSize() != 0) {
				int subsize = Relic.CalculateSize();
				size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
			}
			if (RelicPutOn != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RelicPutOn);
			}
			if (RemoveRelicId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RemoveRelicId);
			}
			if (JudgeResult != 0) {
				size += 1 + WireFormat.ComputeInt32Size(JudgeResult);
			}
			if (RelicPutOnPos != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RelicPutOnPos);
			}
			// Tag 106 is field 13 with wire type 2 (13 << 3 | 2). It is still below 128, so the
			// single tag byte counted here stays correct.
			if (Shop.CalculateSize() != 0) {
				int subsize = Shop.CalculateSize();
				size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
			}
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			if (Ret != 0) {
				Ret = 0;
			}
			if (AreaId != 0) {
				AreaId = 0;
			}
			if (NodeId != 0) {
				NodeId = 0;
			}
			if (ChoosenIndex != 0) {
				ChoosenIndex = 0;
			}
			Node.Clear();
			Employee.Clear();
			Drops.Clear();
			Relic.Clear();
			if (RelicPutOn != 0) {
				RelicPutOn = 0;
			}
			if (RemoveRelicId != 0) {
				RemoveRelicId = 0;
			}
			if (JudgeResult != 0) {
				JudgeResult = 0;
			}
			if (RelicPutOnPos != 0) {
				RelicPutOnPos = 0;
			}
			Shop.Clear();
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CSWildernessEventChooseRes other)
		{
			Ret = other.Ret;
			AreaId = other.AreaId;
			NodeId = other.NodeId;
			ChoosenIndex = other.ChoosenIndex;
			Node.CopyFrom(ref other.Node);
			Employee.CopyFrom(ref other.Employee);
			Drops.CopyFrom(ref other.Drops);
			Relic.CopyFrom(ref other.Relic);
			RelicPutOn = other.RelicPutOn;
			RemoveRelicId = other.RemoveRelicId;
			JudgeResult = other.JudgeResult;
			RelicPutOnPos = other.RelicPutOnPos;
			Shop.CopyFrom(ref other.Shop);
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			// Fields go out in ascending field-number order, matching the order CalculateSize sums
			// them; ReadFrom accepts them in any order.
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (AreaId != 0) {
				output.WriteTag(16);
				output.WriteInt32(AreaId);
			}
			if (NodeId != 0) {
				output.WriteTag(24);
				output.WriteInt32(NodeId);
			}
			if (ChoosenIndex != 0) {
				output.WriteTag(32);
				output.WriteInt32(ChoosenIndex);
			}
			if (Node.CalculateSize() != 0) {
				output.WriteTag(42);
				output.WriteLength(Node.CalculateSize());
				Node.WriteTo(output);
			}
			if (Employee.CalculateSize() != 0) {
				output.WriteTag(50);
				output.WriteLength(Employee.CalculateSize());
				Employee.WriteTo(output);
			}
			// Drops writes its own tags, so nothing is written here before the call.
			if (Drops.GetCount() != 0) {
				Drops.WriteTo(output, 58);
			}
			if (Relic.CalculateSize() != 0) {
				// Tag 66 is field 8, length-delimited, following the same size-then-body pattern
				// as Node.
				output.WriteTag(66);
				output.WriteLength(Relic.CalculateSize());
				Relic.WriteTo(output);
			}
			// Tags 72, 80, 88 and 96 are fields 9 to 12 as varints, each omitted when zero.
			if (RelicPutOn != 0) {
				output.WriteTag(72);
				output.WriteInt32(RelicPutOn);
			}
			if (RemoveRelicId != 0) {
				output.WriteTag(80);
				output.WriteInt32(RemoveRelicId);
			}
			if (JudgeResult != 0) {
				output.WriteTag(88);
				output.WriteInt32(JudgeResult);
			}
			if (RelicPutOnPos != 0) {
				output.WriteTag(96);
				output.WriteInt32(RelicPutOnPos);
			}
			if (Shop.CalculateSize() != 0) {
				output.WriteTag(106);
				output.WriteLength(Shop.CalculateSize());
				Shop.WriteTo(output);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
					case 16: {
						AreaId = input.ReadInt32();
						break;
					}
					case 24: {
						NodeId = input.ReadInt32();
						break;
					}
					case 32: {
						ChoosenIndex = input.ReadInt32();
						break;
					}
					case 42: {
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Node.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(oldLimit);
						break;
					}
					case 50: {
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Employee.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(oldLimit);
						break;
					}
					case 58: {
						// The wrapper is handed the tag and does its own decoding, so unlike the
						// neighbouring nested cases no limit is pushed or popped here.
						Drops.ReadFrom(input, 58);
						break;
					}
					case 66: {
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Relic.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(oldLimit);
						break;
					}
					case 72: {
						RelicPutOn = input.ReadInt32();
						break;
					}
					case 80: {
						RemoveRelicId = input.ReadInt32();
						break;
					}
					case 88: {
						JudgeResult = input.ReadInt32();
						break;
					}
					case 96: {
						RelicPutOnPos = input.ReadInt32();
						break;
					}
					// Field 13 is read with the same push, check and pop sequence as the other
					// nested members.
					case 106: {
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Shop.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(oldLimit);
						break;
					}
				}
			}
		}

		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("Ret" + " : " + Ret + ",");
			s.WriteLine("AreaId" + " : " + AreaId + ",");
			s.WriteLine("NodeId" + " : " + NodeId + ",");
			s.WriteLine("ChoosenIndex" + " : " + ChoosenIndex + ",");
			s.WriteLine("Node" + " : " + Node);
			s.WriteLine("Employee" + " : " + Employee);
			s.WriteLine("Drops" + " : " + Drops + ",");
			s.WriteLine("Relic" + " : " + Relic);
			s.WriteLine("RelicPutOn" + " : " + RelicPutOn + ",");
			s.WriteLine("RemoveRelicId" + " : " + RemoveRelicId + ",");
			s.WriteLine("JudgeResult" + " : " + JudgeResult + ",");
			s.WriteLine("RelicPutOnPos" + " : " + RelicPutOnPos + ",");
			s.WriteLine("Shop" + " : " + Shop);
			s.Outdent();
			return s.ToString();
		}
		
		public static StructMessageParser<CSWildernessEventChooseRes> Parser = new StructMessageParser<CSWildernessEventChooseRes>();
    }
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Request with the same two int32 fields and tags 8 and 16 as the trigger request.
	/// </summary>
	public struct CSWildernessMoveReq : IStructMessage<CSWildernessMoveReq>, IStructMessage
	{
		public const int SizeOf = 8;
		public int AreaId;  

		public int NodeId;  

		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CSWildernessMoveReq";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (AreaId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(AreaId);
			}
			if (NodeId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(NodeId);
			}
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			if (AreaId != 0) {
				AreaId = 0;
			}
			if (NodeId != 0) {
				NodeId = 0;
			}
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CSWildernessMoveReq other)
		{
			AreaId = other.AreaId;
			NodeId = other.NodeId;
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (AreaId != 0) {
				output.WriteTag(8);
				output.WriteInt32(AreaId);
			}
			if (NodeId != 0) {
				output.WriteTag(16);
				output.WriteInt32(NodeId);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						AreaId = input.ReadInt32();
						break;
					}
					case 16: {
						NodeId = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("AreaId" + " : " + AreaId + ",");
			s.WriteLine("NodeId" + " : " + NodeId + " }");
			s.Outdent();
			return s.ToString();
		}
		
		public static StructMessageParser<CSWildernessMoveReq> Parser = new StructMessageParser<CSWildernessMoveReq>();
    }
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Uses the same field numbers and wire layout as CSWildernessMoveReq, so bytes written by
	/// either decode into the other with identical values.
	/// </summary>
	public struct CSWildernessMoveRes : IStructMessage<CSWildernessMoveRes>, IStructMessage
	{
		public const int SizeOf = 8;
		public int AreaId;  

		public int NodeId;  

		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CSWildernessMoveRes";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (AreaId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(AreaId);
			}
			if (NodeId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(NodeId);
			}
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			if (AreaId != 0) {
				AreaId = 0;
			}
			if (NodeId != 0) {
				NodeId = 0;
			}
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CSWildernessMoveRes other)
		{
			AreaId = other.AreaId;
			NodeId = other.NodeId;
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (AreaId != 0) {
				output.WriteTag(8);
				output.WriteInt32(AreaId);
			}
			if (NodeId != 0) {
				output.WriteTag(16);
				output.WriteInt32(NodeId);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						AreaId = input.ReadInt32();
						break;
					}
					case 16: {
						NodeId = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("AreaId" + " : " + AreaId + ",");
			s.WriteLine("NodeId" + " : " + NodeId + " }");
			s.Outdent();
			return s.ToString();
		}
		
		public static StructMessageParser<CSWildernessMoveRes> Parser = new StructMessageParser<CSWildernessMoveRes>();
    }
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Notification carrying one repeated field of nodes at field number 1.
	/// </summary>
	public struct CSWildernessEventChangeNotify : IStructMessage<CSWildernessEventChangeNotify>, IStructMessage
	{
		public const int SizeOf = 72;
		public RepeatedDBWildNodeOne_4 Nodes;  

		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CSWildernessEventChangeNotify";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			// With no nodes the message encodes to zero bytes; otherwise the wrapper accounts for
			// tag 10 and its entries.
			if (Nodes.GetCount() != 0) {
				size += Nodes.CalculateSize(10);
			}
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			Nodes.Clear();
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CSWildernessEventChangeNotify other)
		{
			Nodes.CopyFrom(ref other.Nodes);
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Nodes.GetCount() != 0) {
				// Tag 10 is field 1 with wire type 2 (1 << 3 | 2), passed whole so the wrapper
				// writes it for its entries.
				Nodes.WriteTo(output, 10);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 10: {
						// Only tag 10 is recognised; a field-1 value sent as a varint (tag 8) goes
						// to SkipLastField instead.
						Nodes.ReadFrom(input, 10);
						break;
					}
				}
			}
		}

		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("Nodes" + " : " + Nodes + " }");
			s.Outdent();
			return s.ToString();
		}
		
		public static StructMessageParser<CSWildernessEventChangeNotify> Parser = new StructMessageParser<CSWildernessEventChangeNotify>();
    }
}
