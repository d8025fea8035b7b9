/*
 * Defines turntable activity messages as value-type structs that encode and decode protobuf wire
 * format by hand. The request and response are flat apart from two reward lists in the response.
 * The change notify wraps one DBTurnTable as a length-prefixed nested message, DBTurnTable holds
 * two reward lists, and each TurnTableReword nests one TurnTableRewordOne. Every struct keeps the
 * same contract: CalculateSize counts exactly the bytes WriteTo emits, because a parent writes
 * that count as the nested length prefix. ReadFrom reads tags until ReadTag returns 0 and skips
 * unknown ones. Zero scalars and empty lists are never written.
 */
using Welritra;
using Newtonsoft.Json;
namespace ProtoCSStruct
{
	/// <summary>
	/// Request with four scalar fields, numbered 1 to 4 on the wire.
	/// </summary>
	public struct CSGetActivityTurnTableRewardReq : IStructMessage<CSGetActivityTurnTableRewardReq>
	{
		public const int SizeOf = 24;
		public long Uid;
		public int ActivityId;
		public int CoinCount;
		public int CoinItemId;
		/// <summary>
		/// Returns the SizeOf constant whatever the field values are; the encoded length comes from
		/// CalculateSize instead.
		/// </summary>
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSGetActivityTurnTableRewardReq";
		}
		public int CalculateSize()
		{
			int size = 0;
			// Each non-zero scalar costs one tag byte, since every tag here is below 128, plus its
			// varint. For example, Uid = 1 adds 1 + 1 = 2, and ActivityId = 300 (nine bits) adds 1
			// + 2 = 3.
			if (this.Uid != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.Uid);
			}
			if (this.ActivityId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.ActivityId);
			}
			if (this.CoinCount != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.CoinCount);
			}
			if (this.CoinItemId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.CoinItemId);
			}
			return size;
		}
		public void Clear()
		{
			// Leaves every field zero, the state in which CalculateSize returns 0 and WriteTo
			// writes nothing.
			if (this.Uid != 0L)
			{
				this.Uid = 0L;
			}
			if (this.ActivityId != 0)
			{
				this.ActivityId = 0;
			}
			if (this.CoinCount != 0)
			{
				this.CoinCount = 0;
			}
			if (this.CoinItemId != 0)
			{
				this.CoinItemId = 0;
			}
		}
		public void CopyFrom(ref CSGetActivityTurnTableRewardReq other)
		{
			// Copies field by field. other is passed by ref, so the struct argument itself is not
			// copied on the call.
			this.Uid = other.Uid;
			this.ActivityId = other.ActivityId;
			this.CoinCount = other.CoinCount;
			this.CoinItemId = other.CoinItemId;
		}
		public void WriteTo(CodedOutputStream output)
		{
			// Each tag is the field number shifted left three bits, plus wire type 0 (varint),
			// giving 8, 16, 24 and 32 for fields 1 to 4. These must match the ReadFrom cases and
			// the one-byte tag counted in CalculateSize.
			if (this.Uid != 0L)
			{
				output.WriteTag(8u);
				output.WriteInt64(this.Uid);
			}
			if (this.ActivityId != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(this.ActivityId);
			}
			if (this.CoinCount != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(this.CoinCount);
			}
			if (this.CoinItemId != 0)
			{
				output.WriteTag(32u);
				output.WriteInt32(this.CoinItemId);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// ReadFrom does not clear first, so fields absent from the input keep their previous
			// values. A field seen twice keeps the last value read.
			while ((tag = input.ReadTag()) != 0u)
			{
				switch (tag)
				{
					case 8u:
						this.Uid = input.ReadInt64();
						break;
					case 16u:
						this.ActivityId = input.ReadInt32();
						break;
					case 24u:
						this.CoinCount = input.ReadInt32();
						break;
					case 32u:
						this.CoinItemId = input.ReadInt32();
						break;
					default:
						// Unknown tags are skipped rather than failing. This includes a known
						// field number sent with a different wire type.
						input.SkipLastField();
						break;
				}
			}
		}
		public override string ToString()
		{
			// Builds a brace-wrapped listing with one field per line and the closing brace
			// appended to the last field's line.
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Uid" + " : " + this.Uid + ",");
			messageFormat.WriteLine("ActivityId" + " : " + this.ActivityId + ",");
			messageFormat.WriteLine("CoinCount" + " : " + this.CoinCount + ",");
			messageFormat.WriteLine("CoinItemId" + " : " + this.CoinItemId + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		/// <summary>
		/// One shared parser instance for this message type.
		/// </summary>
		public static StructMessageParser<CSGetActivityTurnTableRewardReq> Parser = new StructMessageParser<CSGetActivityTurnTableRewardReq>();
	}
	/// <summary>
	/// Reward response with three scalars on fields 1 to 3 and two reward lists on fields 4 and 5.
	/// </summary>
	public struct CSGetActivityTurnTableRewardRes : IStructMessage<CSGetActivityTurnTableRewardRes>
	{
		public const int SizeOf = 512;
		public int Ret;
		public int ActivityId;
		public int IsLast;
		public RepeatedTurnTableReword_4 RewardList;
		public RepeatedTurnTableReword_8 ExtarRewardList;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSGetActivityTurnTableRewardRes";
		}
		public int CalculateSize()
		{
			int size = 0;
			if (this.Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.ActivityId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.ActivityId);
			}
			if (this.IsLast != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.IsLast);
			}
			// Lists use tags 34 and 42, which are fields 4 and 5 with wire type 2
			// (length-delimited). The whole tag is passed to the list, and unlike the scalar
			// fields no tag byte is added here. An empty list adds nothing.
			if (this.RewardList.GetCount() != 0)
			{
				size += this.RewardList.CalculateSize(34u);
			}
			if (this.ExtarRewardList.GetCount() != 0)
			{
				size += this.ExtarRewardList.CalculateSize(42u);
			}
			return size;
		}
		public void Clear()
		{
			if (this.Ret != 0)
			{
				this.Ret = 0;
			}
			if (this.ActivityId != 0)
			{
				this.ActivityId = 0;
			}
			if (this.IsLast != 0)
			{
				this.IsLast = 0;
			}
			// Lists are cleared unconditionally, scalars only when non-zero; either way the result
			// is all zero.
			this.RewardList.Clear();
			this.ExtarRewardList.Clear();
		}
		public void CopyFrom(ref CSGetActivityTurnTableRewardRes other)
		{
			this.Ret = other.Ret;
			this.ActivityId = other.ActivityId;
			this.IsLast = other.IsLast;
			this.RewardList.CopyFrom(ref other.RewardList);
			this.ExtarRewardList.CopyFrom(ref other.ExtarRewardList);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Ret != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(this.Ret);
			}
			if (this.ActivityId != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(this.ActivityId);
			}
			if (this.IsLast != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(this.IsLast);
			}
			// Uses the same tags as CalculateSize and ReadFrom. The GetCount guard keeps empty
			// lists off the wire.
			if (this.RewardList.GetCount() != 0)
			{
				this.RewardList.WriteTo(output, 34u);
			}
			if (this.ExtarRewardList.GetCount() != 0)
			{
				this.ExtarRewardList.WriteTo(output, 42u);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0u)
			{
				switch (tag)
				{
					case 8u:
						this.Ret = input.ReadInt32();
						break;
					case 16u:
						this.ActivityId = input.ReadInt32();
						break;
					case 24u:
						this.IsLast = input.ReadInt32();
						break;
					case 34u:
						// The tag is handed to the list's ReadFrom together with the stream.
						this.RewardList.ReadFrom(input, 34u);
						break;
					case 42u:
						this.ExtarRewardList.ReadFrom(input, 42u);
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
			messageFormat.WriteLine("Ret" + " : " + this.Ret + ",");
			messageFormat.WriteLine("ActivityId" + " : " + this.ActivityId + ",");
			messageFormat.WriteLine("IsLast" + " : " + this.IsLast + ",");
			messageFormat.WriteLine("RewardList" + " : " + this.RewardList.ToString() + ",");
			messageFormat.WriteLine("ExtarRewardList" + " : " + this.ExtarRewardList.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<CSGetActivityTurnTableRewardRes> Parser = new StructMessageParser<CSGetActivityTurnTableRewardRes>();
	}
	/// <summary>
	/// Wraps one DBTurnTable as field 1, length-delimited (tag 10).
	/// </summary>
	public struct CSActivityTurnTableChangeNotify : IStructMessage<CSActivityTurnTableChangeNotify>
	{
		public const int SizeOf = 448;
		public DBTurnTable ActivityTurnTable;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSActivityTurnTableChangeNotify";
		}
		public int CalculateSize()
		{
			int size = 0;
			// A nested message costs a tag byte plus a length varint plus its body. For example, a
			// table with only Id = 3 and DrawCount = 2 has a 4-byte body, giving 1 + 4 + 1 = 6. A
			// table whose size is 0 is omitted, so an all-zero table is never sent.
			if (this.ActivityTurnTable.CalculateSize() != 0)
			{
				int subSize = this.ActivityTurnTable.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			return size;
		}
		public void Clear()
		{
			this.ActivityTurnTable.Clear();
		}
		public void CopyFrom(ref CSActivityTurnTableChangeNotify other)
		{
			this.ActivityTurnTable.CopyFrom(ref other.ActivityTurnTable);
		}
		public void WriteTo(CodedOutputStream output)
		{
			// Writes the tag, then the byte length, then the body. The reader's limit lines up
			// only if DBTurnTable.WriteTo emits exactly the CalculateSize bytes written as the
			// length.
			if (this.ActivityTurnTable.CalculateSize() != 0)
			{
				output.WriteTag(10u);
				int size = this.ActivityTurnTable.CalculateSize();
				output.WriteLength(size);
				this.ActivityTurnTable.WriteTo(output);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0u)
			{
				if (tag != 10u)
				{
					input.SkipLastField();
				}
				else
				{
					// Pushes the length prefix as a limit so that the tag loop in
					// DBTurnTable.ReadFrom ends at the nested message's last byte instead of
					// reading on into the outer message.
					int length = input.ReadLength();
					int limit = input.PushLimit(length);
					// Merges into the existing table without clearing it first.
					this.ActivityTurnTable.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// If the nested read stopped before the limit, the bytes did not form a
					// complete message and parsing throws TruncatedMessage. PopLimit runs only
					// after this check and restores the outer limit that PushLimit returned.
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(limit);
				}
			}
		}
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("ActivityTurnTable" + " : " + this.ActivityTurnTable.ToString());
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<CSActivityTurnTableChangeNotify> Parser = new StructMessageParser<CSActivityTurnTableChangeNotify>();
	}
	/// <summary>
	/// Turntable state with five scalars on fields 1 to 5 and two reward lists on fields 6 and 7.
	/// </summary>
	public struct DBTurnTable : IStructMessage<DBTurnTable>
	{
		public const int SizeOf = 448;
		public int Id;
		public long StartTime;
		public long EndTime;
		public int DrawCount;
		public int CoinItemId;
		public RepeatedTurnTableReword_6 CommonRewardList;
		public RepeatedTurnTableReword_4 CoreRewardList;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DBTurnTable";
		}
		public int CalculateSize()
		{
			int size = 0;
			if (this.Id != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			// StartTime and EndTime are int64 varints. A value of 1 costs 1 + 1 bytes, and a
			// non-negative value grows by one byte for every 7 bits of magnitude.
			if (this.StartTime != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.StartTime);
			}
			if (this.EndTime != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.EndTime);
			}
			if (this.DrawCount != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.DrawCount);
			}
			if (this.CoinItemId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.CoinItemId);
			}
			// CommonRewardList uses tag 50 (field 6, wire type 2) and CoreRewardList tag 58 (field
			// 7, wire type 2). The same tags appear in WriteTo and ReadFrom.
			if (this.CommonRewardList.GetCount() != 0)
			{
				size += this.CommonRewardList.CalculateSize(50u);
			}
			if (this.CoreRewardList.GetCount() != 0)
			{
				size += this.CoreRewardList.CalculateSize(58u);
			}
			return size;
		}
		public void Clear()
		{
			if (this.Id != 0)
			{
				this.Id = 0;
			}
			if (this.StartTime != 0L)
			{
				this.StartTime = 0L;
			}
			if (this.EndTime != 0L)
			{
				this.EndTime = 0L;
			}
			if (this.DrawCount != 0)
			{
				this.DrawCount = 0;
			}
			if (this.CoinItemId != 0)
			{
				this.CoinItemId = 0;
			}
			this.CommonRewardList.Clear();
			this.CoreRewardList.Clear();
		}
		public void CopyFrom(ref DBTurnTable other)
		{
			this.Id = other.Id;
			this.StartTime = other.StartTime;
			this.EndTime = other.EndTime;
			this.DrawCount = other.DrawCount;
			this.CoinItemId = other.CoinItemId;
			this.CommonRewardList.CopyFrom(ref other.CommonRewardList);
			this.CoreRewardList.CopyFrom(ref other.CoreRewardList);
		}
		public void WriteTo(CodedOutputStream output)
		{
			// Fields are written in field-number order. ReadFrom accepts them in any order because
			// it dispatches on each tag.
			if (this.Id != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(this.Id);
			}
			if (this.StartTime != 0L)
			{
				output.WriteTag(16u);
				output.WriteInt64(this.StartTime);
			}
			if (this.EndTime != 0L)
			{
				output.WriteTag(24u);
				output.WriteInt64(this.EndTime);
			}
			if (this.DrawCount != 0)
			{
				output.WriteTag(32u);
				output.WriteInt32(this.DrawCount);
			}
			if (this.CoinItemId != 0)
			{
				output.WriteTag(40u);
				output.WriteInt32(this.CoinItemId);
			}
			if (this.CommonRewardList.GetCount() != 0)
			{
				this.CommonRewardList.WriteTo(output, 50u);
			}
			if (this.CoreRewardList.GetCount() != 0)
			{
				this.CoreRewardList.WriteTo(output, 58u);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// Stops when ReadTag returns 0, either at the end of input or at a limit pushed by an
			// enclosing message such as CSActivityTurnTableChangeNotify.
			while ((tag = input.ReadTag()) != 0u)
			{
				switch (tag)
				{
					case 8u:
						this.Id = input.ReadInt32();
						break;
					case 16u:
						this.StartTime = input.ReadInt64();
						break;
					case 24u:
						this.EndTime = input.ReadInt64();
						break;
					case 32u:
						this.DrawCount = input.ReadInt32();
						break;
					case 40u:
						this.CoinItemId = input.ReadInt32();
						break;
					case 50u:
						this.CommonRewardList.ReadFrom(input, 50u);
						break;
					case 58u:
						this.CoreRewardList.ReadFrom(input, 58u);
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
			messageFormat.WriteLine("Id" + " : " + this.Id + ",");
			messageFormat.WriteLine("StartTime" + " : " + this.StartTime + ",");
			messageFormat.WriteLine("EndTime" + " : " + this.EndTime + ",");
			messageFormat.WriteLine("DrawCount" + " : " + this.DrawCount + ",");
			messageFormat.WriteLine("CoinItemId" + " : " + this.CoinItemId + ",");
			messageFormat.WriteLine("CommonRewardList" + " : " + this.CommonRewardList.ToString() + ",");
			messageFormat.WriteLine("CoreRewardList" + " : " + this.CoreRewardList.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<DBTurnTable> Parser = new StructMessageParser<DBTurnTable>();
	}
	/// <summary>
	/// Reward entry: a nested TurnTableRewordOne on field 1 (tag 10) and three int32 fields
	/// numbered 2 to 4.
	/// </summary>
	public struct TurnTableReword : IStructMessage<TurnTableReword>
	{
		public const int SizeOf = 40;
		public TurnTableRewordOne Reword;
		public int RewordId;
		public int Count;
		public int Probabitily;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "TurnTableReword";
		}
		public int CalculateSize()
		{
			int size = 0;
			// For example, a Reword holding only ActivityId = 7 has subSize 2 and costs 1 + 2 + 1
			// = 4. Adding Count = 1 brings the entry to 6 bytes.
			if (this.Reword.CalculateSize() != 0)
			{
				int subSize = this.Reword.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (this.RewordId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.RewordId);
			}
			if (this.Count != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.Count);
			}
			if (this.Probabitily != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.Probabitily);
			}
			return size;
		}
		public void Clear()
		{
			// Delegates to the nested Clear, which zeroes all six of its fields.
			this.Reword.Clear();
			if (this.RewordId != 0)
			{
				this.RewordId = 0;
			}
			if (this.Count != 0)
			{
				this.Count = 0;
			}
			if (this.Probabitily != 0)
			{
				this.Probabitily = 0;
			}
		}
		public void CopyFrom(ref TurnTableReword other)
		{
			this.Reword.CopyFrom(ref other.Reword);
			this.RewordId = other.RewordId;
			this.Count = other.Count;
			this.Probabitily = other.Probabitily;
		}
		public void WriteTo(CodedOutputStream output)
		{
			// Writes the tag, then the length from CalculateSize, then the body, in that order, so
			// that the reader's PushLimit covers exactly the nested bytes.
			if (this.Reword.CalculateSize() != 0)
			{
				output.WriteTag(10u);
				int size = this.Reword.CalculateSize();
				output.WriteLength(size);
				this.Reword.WriteTo(output);
			}
			if (this.RewordId != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(this.RewordId);
			}
			if (this.Count != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(this.Count);
			}
			if (this.Probabitily != 0)
			{
				output.WriteTag(32u);
				output.WriteInt32(this.Probabitily);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0u)
			{
				switch (tag)
				{
					case 10u:
					{
						// The braces give length and limit their own scope inside the switch.
						int length = input.ReadLength();
						int limit = input.PushLimit(length);
						this.Reword.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Throws when the nested read ended before consuming all the
						// length-prefixed bytes. PopLimit is reached only on success.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(limit);
						break;
					}
					case 16u:
						this.RewordId = input.ReadInt32();
						break;
					case 24u:
						this.Count = input.ReadInt32();
						break;
					case 32u:
						this.Probabitily = input.ReadInt32();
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
			messageFormat.WriteLine("Reword" + " : " + this.Reword.ToString());
			messageFormat.WriteLine("RewordId" + " : " + this.RewordId + ",");
			messageFormat.WriteLine("Count" + " : " + this.Count + ",");
			messageFormat.WriteLine("Probabitily" + " : " + this.Probabitily + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<TurnTableReword> Parser = new StructMessageParser<TurnTableReword>();
	}
	/// <summary>
	/// Six int32 fields numbered 1 to 6, using tags 8 through 48. It has no nested or list fields,
	/// so it is the innermost level of the reward nesting.
	/// </summary>
	public struct TurnTableRewordOne : IStructMessage<TurnTableRewordOne>
	{
		public const int SizeOf = 24;
		public int ActivityId;
		public int RewordId;
		public int RewordItemId;
		public int RewordType;
		public int RewordItemType;
		public int RewordItemValue;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "TurnTableRewordOne";
		}
		public int CalculateSize()
		{
			// Each value below 128 costs 2 bytes with its tag. For example, RewordItemValue = 1000
			// (ten bits) costs 1 + 2 = 3.
			int size = 0;
			if (this.ActivityId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.ActivityId);
			}
			if (this.RewordId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.RewordId);
			}
			if (this.RewordItemId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.RewordItemId);
			}
			if (this.RewordType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.RewordType);
			}
			if (this.RewordItemType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.RewordItemType);
			}
			if (this.RewordItemValue != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.RewordItemValue);
			}
			return size;
		}
		public void Clear()
		{
			if (this.ActivityId != 0)
			{
				this.ActivityId = 0;
			}
			if (this.RewordId != 0)
			{
				this.RewordId = 0;
			}
			if (this.RewordItemId != 0)
			{
				this.RewordItemId = 0;
			}
			if (this.RewordType != 0)
			{
				this.RewordType = 0;
			}
			if (this.RewordItemType != 0)
			{
				this.RewordItemType = 0;
			}
			if (this.RewordItemValue != 0)
			{
				this.RewordItemValue = 0;
			}
		}
		public void CopyFrom(ref TurnTableRewordOne other)
		{
			this.ActivityId = other.ActivityId;
			this.RewordId = other.RewordId;
			this.RewordItemId = other.RewordItemId;
			this.RewordType = other.RewordType;
			this.RewordItemType = other.RewordItemType;
			this.RewordItemValue = other.RewordItemValue;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (this.ActivityId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(this.ActivityId);
			}
			if (this.RewordId != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(this.RewordId);
			}
			if (this.RewordItemId != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(this.RewordItemId);
			}
			if (this.RewordType != 0)
			{
				output.WriteTag(32u);
				output.WriteInt32(this.RewordType);
			}
			if (this.RewordItemType != 0)
			{
				output.WriteTag(40u);
				output.WriteInt32(this.RewordItemType);
			}
			if (this.RewordItemValue != 0)
			{
				output.WriteTag(48u);
				output.WriteInt32(this.RewordItemValue);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// Same loop shape as the other messages: the tag chooses the field, unknown tags are
			// skipped, and nothing is cleared before reading.
			while ((tag = input.ReadTag()) != 0u)
			{
				switch (tag)
				{
					case 8u:
						this.ActivityId = input.ReadInt32();
						break;
					case 16u:
						this.RewordId = input.ReadInt32();
						break;
					case 24u:
						this.RewordItemId = input.ReadInt32();
						break;
					case 32u:
						this.RewordType = input.ReadInt32();
						break;
					case 40u:
						this.RewordItemType = input.ReadInt32();
						break;
					case 48u:
						this.RewordItemValue = input.ReadInt32();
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
			messageFormat.WriteLine("ActivityId" + " : " + this.ActivityId + ",");
			messageFormat.WriteLine("RewordId" + " : " + this.RewordId + ",");
			messageFormat.WriteLine("RewordItemId" + " : " + this.RewordItemId + ",");
			messageFormat.WriteLine("RewordType" + " : " + this.RewordType + ",");
			messageFormat.WriteLine("RewordItemType" + " : " + this.RewordItemType + ",");
			messageFormat.WriteLine("RewordItemValue" + " : " + this.RewordItemValue + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<TurnTableRewordOne> Parser = new StructMessageParser<TurnTableRewordOne>();
	}
}
