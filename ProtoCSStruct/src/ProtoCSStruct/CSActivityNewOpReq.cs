/*
 * Defines value-type messages for an activity operation request, its response, a change
 * notification and the per-activity state they carry, each encoded by hand in protobuf wire
 * format. Every struct follows the same cycle. CalculateSize computes the encoded byte count,
 * WriteTo emits fields in ascending field number and skips any field still at its default, and
 * ReadFrom consumes tags until the stream or the current limit ends. Nesting runs from
 * CSActivityNewChangeNotify to DBActivityNewData to the three activity records, and the bingo and
 * double-point records both embed ActivityNewBaseData. A parent writes a child's CalculateSize
 * result as that child's length prefix, so the two methods must stay in step.
 */
using System;

namespace ProtoCSStruct
{
/// <summary>
/// Request message with five scalar fields numbered 1 to 5. Their tags 8, 16, 24, 32 and 40 are the
/// field number shifted left three bits, with varint wire type 0.
/// </summary>
public struct CSActivityNewOpReq : IStructMessage<CSActivityNewOpReq>, IStructMessage
	{
		/// <summary>
		/// StructSizeof returns this fixed constant. Unlike CalculateSize, it does not change with
		/// field contents.
		/// </summary>
		public const int SizeOf = 24;

		public ActivityNewType Type;

		public int ActId;

		public ActivityNewOpType OpType;

		public int Param;

		public int ExtraParam;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSActivityNewOpReq";
		}

		/// <summary>
		/// Adds one tag byte plus the varint length of the value for each non-default field. One
		/// tag byte is enough because every field number here is below 16. Example: ActId = 300
		/// with every other field at default gives 1 + 2 = 3, since 300 needs two 7-bit groups.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Type != ActivityNewType.None)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)Type);
			}
			if (ActId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ActId);
			}
			if (OpType != ActivityNewOpType.None)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)OpType);
			}
			if (Param != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Param);
			}
			if (ExtraParam != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ExtraParam);
			}
			return size;
		}

		/// <summary>
		/// Returns every field to its default, so CalculateSize then reports 0 and WriteTo emits
		/// nothing.
		/// </summary>
		public void Clear()
		{
			if (Type != ActivityNewType.None)
			{
				Type = ActivityNewType.None;
			}
			if (ActId != 0)
			{
				ActId = 0;
			}
			if (OpType != ActivityNewOpType.None)
			{
				OpType = ActivityNewOpType.None;
			}
			if (Param != 0)
			{
				Param = 0;
			}
			if (ExtraParam != 0)
			{
				ExtraParam = 0;
			}
		}

		public void CopyFrom(ref CSActivityNewOpReq other)
		{
			Type = other.Type;
			ActId = other.ActId;
			OpType = other.OpType;
			Param = other.Param;
			ExtraParam = other.ExtraParam;
		}

		/// <summary>
		/// Writes fields in field-number order and omits defaults, matching exactly the terms
		/// CalculateSize counts. A parent relies on that count as this message's length prefix.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Type != ActivityNewType.None)
			{
				output.WriteTag(8);
				output.WriteEnum((int)Type);
			}
			if (ActId != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(ActId);
			}
			if (OpType != ActivityNewOpType.None)
			{
				output.WriteTag(24);
				output.WriteEnum((int)OpType);
			}
			if (Param != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(Param);
			}
			if (ExtraParam != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(ExtraParam);
			}
		}

		/// <summary>
		/// Reads tag after tag until ReadTag returns 0, which happens at the end of input or at a
		/// limit pushed by an enclosing message. A known tag overwrites its field, so a field that
		/// appears twice keeps its last value. Any tag that matches no case goes to SkipLastField,
		/// including a known field number with an unexpected wire type.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag <= 16)
				{
					switch (tag)
					{
					case 8u:
						Type = (ActivityNewType)input.ReadEnum();
						continue;
					case 16u:
						ActId = input.ReadInt32();
						continue;
					}
				}
				else
				{
					if (tag == 24)
					{
						OpType = (ActivityNewOpType)input.ReadEnum();
						continue;
					}
					if (tag == 32)
					{
						Param = input.ReadInt32();
						continue;
					}
					if (tag == 40)
					{
						ExtraParam = input.ReadInt32();
						continue;
					}
				}
				input.SkipLastField();
			}
		}

		/// <summary>
		/// Builds a brace-wrapped, indented listing. Enum fields print as their name followed by
		/// the numeric value in parentheses, and the last field's line ends with the closing brace.
		/// </summary>
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Type : " + Type.ToString() + "(" + ((int)this.Type).ToString() + "),");
			messageFormat.WriteLine("ActId : " + ActId.ToString() + ",");
			messageFormat.WriteLine("OpType : " + OpType.ToString() + "(" + ((int)this.OpType).ToString() + "),");
			messageFormat.WriteLine("Param : " + Param.ToString() + ",");
			messageFormat.WriteLine("ExtraParam : " + ExtraParam.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		/// <summary>
		/// A single parser instance held in a static field and shared by all values of this type.
		/// </summary>
		public static StructMessageParser<CSActivityNewOpReq> Parser = new StructMessageParser<CSActivityNewOpReq>();
	}
	/// <summary>
	/// Response message. Ret takes field 1, so Type, ActId, OpType, Param and ExtraParam each sit
	/// one field number higher than in the request (Type is tag 16 here but 8 there), and Rewards
	/// is field 7.
	/// </summary>
	public struct CSActivityNewOpRes : IStructMessage<CSActivityNewOpRes>, IStructMessage
	{
		public const int SizeOf = 800;

		public CSErrCode Ret;

		public ActivityNewType Type;

		public int ActId;

		public ActivityNewOpType OpType;

		public int Param;

		public int ExtraParam;

		/// <summary>
		/// Repeated reward entries, written and read with tag 58 (field 7, length-delimited wire
		/// type 2). The whole field is skipped when the count is 0.
		/// </summary>
		public RepeatedDropDataOne_32 Rewards;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSActivityNewOpRes";
		}

		/// <summary>
		/// Uses the same per-field sum as the request, plus whatever the Rewards collection reports
		/// for tag 58. The tag is passed into that call, and no separate tag byte is added here.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Ret != CSErrCode.None)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)Ret);
			}
			if (Type != ActivityNewType.None)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)Type);
			}
			if (ActId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ActId);
			}
			if (OpType != ActivityNewOpType.None)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)OpType);
			}
			if (Param != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Param);
			}
			if (ExtraParam != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ExtraParam);
			}
			if (Rewards.GetCount() != 0)
			{
				size += Rewards.CalculateSize(58u);
			}
			return size;
		}

		/// <summary>
		/// Resets the scalars to their defaults and empties Rewards, leaving a value that encodes
		/// to zero bytes.
		/// </summary>
		public void Clear()
		{
			if (Ret != CSErrCode.None)
			{
				Ret = CSErrCode.None;
			}
			if (Type != ActivityNewType.None)
			{
				Type = ActivityNewType.None;
			}
			if (ActId != 0)
			{
				ActId = 0;
			}
			if (OpType != ActivityNewOpType.None)
			{
				OpType = ActivityNewOpType.None;
			}
			if (Param != 0)
			{
				Param = 0;
			}
			if (ExtraParam != 0)
			{
				ExtraParam = 0;
			}
			Rewards.Clear();
		}

		public void CopyFrom(ref CSActivityNewOpRes other)
		{
			Ret = other.Ret;
			Type = other.Type;
			ActId = other.ActId;
			OpType = other.OpType;
			Param = other.Param;
			ExtraParam = other.ExtraParam;
			Rewards.CopyFrom(ref other.Rewards);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != CSErrCode.None)
			{
				output.WriteTag(8);
				output.WriteEnum((int)Ret);
			}
			if (Type != ActivityNewType.None)
			{
				output.WriteTag(16);
				output.WriteEnum((int)Type);
			}
			if (ActId != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(ActId);
			}
			if (OpType != ActivityNewOpType.None)
			{
				output.WriteTag(32);
				output.WriteEnum((int)OpType);
			}
			if (Param != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(Param);
			}
			if (ExtraParam != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(ExtraParam);
			}
			if (Rewards.GetCount() != 0)
			{
				Rewards.WriteTo(output, 58u);
			}
		}

		/// <summary>
		/// Dispatches across three tag ranges: up to 24, 25 to 40, and above 40. Each occurrence of
		/// tag 58 hands the stream to the Rewards collection's ReadFrom with that tag.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag <= 24)
				{
					switch (tag)
					{
					case 8u:
						Ret = (CSErrCode)input.ReadEnum();
						continue;
					case 16u:
						Type = (ActivityNewType)input.ReadEnum();
						continue;
					case 24u:
						ActId = input.ReadInt32();
						continue;
					}
				}
				else
				{
					if (tag <= 40)
					{
						switch (tag)
						{
						case 32u:
							OpType = (ActivityNewOpType)input.ReadEnum();
							continue;
						case 40u:
							Param = input.ReadInt32();
							continue;
						}
					}
					else
					{
						switch (tag)
						{
						case 48u:
							ExtraParam = input.ReadInt32();
							continue;
						case 58u:
							Rewards.ReadFrom(input, 58u);
							continue;
						}
					}
				}
				input.SkipLastField();
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)this.Ret).ToString() + "),");
			messageFormat.WriteLine("Type : " + Type.ToString() + "(" + ((int)this.Type).ToString() + "),");
			messageFormat.WriteLine("ActId : " + ActId.ToString() + ",");
			messageFormat.WriteLine("OpType : " + OpType.ToString() + "(" + ((int)this.OpType).ToString() + "),");
			messageFormat.WriteLine("Param : " + Param.ToString() + ",");
			messageFormat.WriteLine("ExtraParam : " + ExtraParam.ToString() + ",");
			messageFormat.WriteLine("Rewards : " + Rewards.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSActivityNewOpRes> Parser = new StructMessageParser<CSActivityNewOpRes>();
	}
	/// <summary>
	/// Notification carrying an activity's type and id, plus its full state as an embedded
	/// DBActivityNewData at field 3 (tag 26).
	/// </summary>
	public struct CSActivityNewChangeNotify : IStructMessage<CSActivityNewChangeNotify>, IStructMessage
	{
		public const int SizeOf = 816;

		public ActivityNewType Type;

		public int ActId;

		public DBActivityNewData TypeData;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSActivityNewChangeNotify";
		}

		/// <summary>
		/// An embedded message costs one tag byte, a varint length prefix and its body, and is left
		/// out when its body is empty. Example: a 5-byte TypeData adds 1 + 5 + 1 = 7, while a
		/// 200-byte body needs a two-byte prefix and adds 203.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Type != ActivityNewType.None)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)Type);
			}
			if (ActId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ActId);
			}
			int subSize = TypeData.CalculateSize();
			if (subSize != 0)
			{
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			return size;
		}

		public void Clear()
		{
			if (Type != ActivityNewType.None)
			{
				Type = ActivityNewType.None;
			}
			if (ActId != 0)
			{
				ActId = 0;
			}
			TypeData.Clear();
		}

		public void CopyFrom(ref CSActivityNewChangeNotify other)
		{
			Type = other.Type;
			ActId = other.ActId;
			TypeData.CopyFrom(ref other.TypeData);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Type != ActivityNewType.None)
			{
				output.WriteTag(8);
				output.WriteEnum((int)Type);
			}
			if (ActId != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(ActId);
			}
			// TypeData's size is computed again here because the length prefix has to be written
			// before its bytes. A nested struct whose fields are all default writes nothing at
			// all.
			int subSize = TypeData.CalculateSize();
			if (subSize != 0)
			{
				output.WriteTag(26);
				output.WriteLength(subSize);
				TypeData.WriteTo(output);
			}
		}

		/// <summary>
		/// Same tag loop as the other messages, written as nested if/else rather than continue.
		/// Each branch consumes exactly one field.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag == 8)
				{
					Type = (ActivityNewType)input.ReadEnum();
				}
				else
				{
					if (tag == 16)
					{
						ActId = input.ReadInt32();
					}
					else
					{
						if (tag == 26)
						{
							// Reads the body length, then PushLimit caps reading at that many
							// bytes. TypeData's own loop therefore sees tag 0 at the end of its
							// body instead of running into the parent's later fields.
							int length = input.ReadLength();
							int limit = input.PushLimit(length);
							TypeData.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// If the nested loop stopped before reaching the limit, the body ended
							// on a zero tag before its declared length, and the message is
							// rejected as truncated.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							// Restores the enclosing limit saved by PushLimit. This runs only
							// after the whole body has been consumed, so the parent resumes
							// exactly after it.
							input.PopLimit(limit);
						}
						else
						{
							input.SkipLastField();
						}
					}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Type : " + Type.ToString() + "(" + ((int)this.Type).ToString() + "),");
			messageFormat.WriteLine("ActId : " + ActId.ToString() + ",");
			messageFormat.WriteLine("TypeData : " + TypeData.ToString());
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSActivityNewChangeNotify> Parser = new StructMessageParser<CSActivityNewChangeNotify>();
	}
	/// <summary>
	/// Holds three embedded activity records: bingo at field 1 (tag 10), double-point at field 2
	/// (tag 18) and arena star at field 3 (tag 26). Each is omitted when its body is empty.
	/// </summary>
	public struct DBActivityNewData : IStructMessage<DBActivityNewData>, IStructMessage
	{
		public const int SizeOf = 808;

		public ActivityNewBingoData ActBingo;

		public DrawRacePointDoubleData ActPointUp;

		public ArenaStarActivityData ActArenaStar;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBActivityNewData";
		}

		/// <summary>
		/// Adds tag byte, length prefix and body for each non-empty child. All three children can
		/// be present at the same time.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			int MessageSize_ActBingo = ActBingo.CalculateSize();
			if (MessageSize_ActBingo != 0)
			{
				size += 1 + MessageSize_ActBingo + WireFormat.ComputeLengthSize(MessageSize_ActBingo);
			}
			int MessageSize_ActPointUp = ActPointUp.CalculateSize();
			if (MessageSize_ActPointUp != 0)
			{
				size += 1 + MessageSize_ActPointUp + WireFormat.ComputeLengthSize(MessageSize_ActPointUp);
			}
			int MessageSize_ActArenaStar = ActArenaStar.CalculateSize();
			if (MessageSize_ActArenaStar != 0)
			{
				size += 1 + MessageSize_ActArenaStar + WireFormat.ComputeLengthSize(MessageSize_ActArenaStar);
			}
			return size;
		}

		public void Clear()
		{
			ActBingo.Clear();
			ActPointUp.Clear();
			ActArenaStar.Clear();
		}

		public void CopyFrom(ref DBActivityNewData other)
		{
			ActBingo.CopyFrom(ref other.ActBingo);
			ActPointUp.CopyFrom(ref other.ActPointUp);
			ActArenaStar.CopyFrom(ref other.ActArenaStar);
		}

		public void WriteTo(CodedOutputStream output)
		{
			int MessageSize_ActBingo = ActBingo.CalculateSize();
			if (MessageSize_ActBingo != 0)
			{
				output.WriteTag(10);
				output.WriteLength(MessageSize_ActBingo);
				ActBingo.WriteTo(output);
			}
			int MessageSize_ActPointUp = ActPointUp.CalculateSize();
			if (MessageSize_ActPointUp != 0)
			{
				output.WriteTag(18);
				output.WriteLength(MessageSize_ActPointUp);
				ActPointUp.WriteTo(output);
			}
			int MessageSize_ActArenaStar = ActArenaStar.CalculateSize();
			if (MessageSize_ActArenaStar != 0)
			{
				output.WriteTag(26);
				output.WriteLength(MessageSize_ActArenaStar);
				ActArenaStar.WriteTo(output);
			}
		}

		/// <summary>
		/// Each of the three tags runs the same sequence: PushLimit, the child's ReadFrom, the end
		/// check, then PopLimit. A repeated tag reads into the same child again without clearing
		/// it, so fields absent from the later copy keep their earlier values.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag <= 18)
				{
					if (tag == 10)
					{
						int length = input.ReadLength();
						int limit = input.PushLimit(length);
						ActBingo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(limit);
						continue;
					}
					if (tag == 18)
					{
						int length = input.ReadLength();
						int limit = input.PushLimit(length);
						ActPointUp.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(limit);
						continue;
					}
				}
				else
				{
					if (tag == 26)
					{
						int length = input.ReadLength();
						int limit = input.PushLimit(length);
						ActArenaStar.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(limit);
						continue;
					}
				}
				input.SkipLastField();
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("ActBingo : " + ActBingo.ToString());
			messageFormat.WriteLine("ActPointUp : " + ActPointUp.ToString());
			messageFormat.WriteLine("ActArenaStar : " + ActArenaStar.ToString());
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<DBActivityNewData> Parser = new StructMessageParser<DBActivityNewData>();
	}
	/// <summary>
	/// Common header embedded as field 1 in the bingo and double-point records. It holds two int32
	/// fields, an enum and two int64 values at fields 1 to 5.
	/// </summary>
	public struct ActivityNewBaseData : IStructMessage<ActivityNewBaseData>, IStructMessage
	{
		public const int SizeOf = 32;

		public int ActId;

		public ActivityNewStatusType ActStatus;

		public int CycleTimes;

		public long StartTime;

		public long EndTime;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "ActivityNewBaseData";
		}

		/// <summary>
		/// StartTime and EndTime use int64 varint sizes. Example: 2^35 has 36 significant bits,
		/// which need six 7-bit groups, so the field costs 1 + 6 = 7 bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (ActId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ActId);
			}
			if (ActStatus != ActivityNewStatusType.None)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)ActStatus);
			}
			if (CycleTimes != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(CycleTimes);
			}
			if (StartTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(StartTime);
			}
			if (EndTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(EndTime);
			}
			return size;
		}

		public void Clear()
		{
			if (ActId != 0)
			{
				ActId = 0;
			}
			if (ActStatus != ActivityNewStatusType.None)
			{
				ActStatus = ActivityNewStatusType.None;
			}
			if (CycleTimes != 0)
			{
				CycleTimes = 0;
			}
			if (StartTime != 0)
			{
				StartTime = 0L;
			}
			if (EndTime != 0)
			{
				EndTime = 0L;
			}
		}

		public void CopyFrom(ref ActivityNewBaseData other)
		{
			ActId = other.ActId;
			ActStatus = other.ActStatus;
			CycleTimes = other.CycleTimes;
			StartTime = other.StartTime;
			EndTime = other.EndTime;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (ActId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(ActId);
			}
			if (ActStatus != ActivityNewStatusType.None)
			{
				output.WriteTag(16);
				output.WriteEnum((int)ActStatus);
			}
			if (CycleTimes != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(CycleTimes);
			}
			if (StartTime != 0)
			{
				output.WriteTag(32);
				output.WriteInt64(StartTime);
			}
			if (EndTime != 0)
			{
				output.WriteTag(40);
				output.WriteInt64(EndTime);
			}
		}

		/// <summary>
		/// Fields 1 and 2 are matched in a switch and fields 3 to 5 in chained ifs. The enum cast
		/// accepts any integer, including values the enum type does not name.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag <= 16)
				{
					switch (tag)
					{
					case 8u:
						ActId = input.ReadInt32();
						continue;
					case 16u:
						ActStatus = (ActivityNewStatusType)input.ReadEnum();
						continue;
					}
				}
				else
				{
					if (tag == 24)
					{
						CycleTimes = input.ReadInt32();
						continue;
					}
					if (tag == 32)
					{
						StartTime = input.ReadInt64();
						continue;
					}
					if (tag == 40)
					{
						EndTime = input.ReadInt64();
						continue;
					}
				}
				input.SkipLastField();
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("ActId : " + ActId.ToString() + ",");
			messageFormat.WriteLine("ActStatus : " + ActStatus.ToString() + "(" + ((int)this.ActStatus).ToString() + "),");
			messageFormat.WriteLine("CycleTimes : " + CycleTimes.ToString() + ",");
			messageFormat.WriteLine("StartTime : " + StartTime.ToString() + ",");
			messageFormat.WriteLine("EndTime : " + EndTime.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<ActivityNewBaseData> Parser = new StructMessageParser<ActivityNewBaseData>();
	}
	/// <summary>
	/// Bingo activity state: the shared header at field 1, an int32 at field 2, and four repeated
	/// int lists at fields 3 to 6 with tags 26, 34, 42 and 50.
	/// </summary>
	public struct ActivityNewBingoData : IStructMessage<ActivityNewBingoData>, IStructMessage
	{
		public const int SizeOf = 456;

		public ActivityNewBaseData Base;

		public int CurTurnCardTimes;

		public RepeatedInt_24 TurnCardIDs;

		public RepeatedInt_24 CompleteCardIDs;

		public RepeatedInt_24 GetRewardIDs;

		public RepeatedInt_24 AcceptTasks;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "ActivityNewBingoData";
		}

		/// <summary>
		/// Base contributes tag, length prefix and body only when at least one of its fields is
		/// non-default. Each list reports its own size for the tag passed in, and an empty list
		/// contributes nothing.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			int subSize = Base.CalculateSize();
			if (subSize != 0)
			{
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (CurTurnCardTimes != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(CurTurnCardTimes);
			}
			if (TurnCardIDs.GetCount() != 0)
			{
				size += TurnCardIDs.CalculateSize(26u);
			}
			if (CompleteCardIDs.GetCount() != 0)
			{
				size += CompleteCardIDs.CalculateSize(34u);
			}
			if (GetRewardIDs.GetCount() != 0)
			{
				size += GetRewardIDs.CalculateSize(42u);
			}
			if (AcceptTasks.GetCount() != 0)
			{
				size += AcceptTasks.CalculateSize(50u);
			}
			return size;
		}

		public void Clear()
		{
			Base.Clear();
			if (CurTurnCardTimes != 0)
			{
				CurTurnCardTimes = 0;
			}
			TurnCardIDs.Clear();
			CompleteCardIDs.Clear();
			GetRewardIDs.Clear();
			AcceptTasks.Clear();
		}

		public void CopyFrom(ref ActivityNewBingoData other)
		{
			Base.CopyFrom(ref other.Base);
			CurTurnCardTimes = other.CurTurnCardTimes;
			TurnCardIDs.CopyFrom(ref other.TurnCardIDs);
			CompleteCardIDs.CopyFrom(ref other.CompleteCardIDs);
			GetRewardIDs.CopyFrom(ref other.GetRewardIDs);
			AcceptTasks.CopyFrom(ref other.AcceptTasks);
		}

		public void WriteTo(CodedOutputStream output)
		{
			int subSize = Base.CalculateSize();
			if (subSize != 0)
			{
				output.WriteTag(10);
				output.WriteLength(subSize);
				Base.WriteTo(output);
			}
			if (CurTurnCardTimes != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(CurTurnCardTimes);
			}
			if (TurnCardIDs.GetCount() != 0)
			{
				TurnCardIDs.WriteTo(output, 26u);
			}
			if (CompleteCardIDs.GetCount() != 0)
			{
				CompleteCardIDs.WriteTo(output, 34u);
			}
			if (GetRewardIDs.GetCount() != 0)
			{
				GetRewardIDs.WriteTo(output, 42u);
			}
			if (AcceptTasks.GetCount() != 0)
			{
				AcceptTasks.WriteTo(output, 50u);
			}
		}

		/// <summary>
		/// Tag 10 reads Base inside a pushed limit, just as the notification does for its child.
		/// Tags 26 to 50 hand the stream to the matching list's ReadFrom with the same tag that
		/// WriteTo uses.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag <= 26)
				{
					switch (tag)
					{
					case 10u:
					{
						int length = input.ReadLength();
						int limit = input.PushLimit(length);
						Base.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(limit);
						continue;
					}
					case 16u:
						CurTurnCardTimes = input.ReadInt32();
						continue;
					case 26u:
						TurnCardIDs.ReadFrom(input, 26u);
						continue;
					}
				}
				else
				{
					if (tag <= 42)
					{
						if (tag == 34)
						{
							CompleteCardIDs.ReadFrom(input, 34u);
							continue;
						}
						if (tag == 42)
						{
							GetRewardIDs.ReadFrom(input, 42u);
							continue;
						}
					}
					else
					{
						if (tag == 50)
						{
							AcceptTasks.ReadFrom(input, 50u);
							continue;
						}
					}
				}
				input.SkipLastField();
			}
		}

		/// <summary>
		/// Nested Base text is inserted whole after its label. Lists print through their own
		/// ToString.
		/// </summary>
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Base : " + Base.ToString());
			messageFormat.WriteLine("CurTurnCardTimes : " + CurTurnCardTimes.ToString() + ",");
			messageFormat.WriteLine("TurnCardIDs : " + TurnCardIDs.ToString() + ",");
			messageFormat.WriteLine("CompleteCardIDs : " + CompleteCardIDs.ToString() + ",");
			messageFormat.WriteLine("GetRewardIDs : " + GetRewardIDs.ToString() + ",");
			messageFormat.WriteLine("AcceptTasks : " + AcceptTasks.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<ActivityNewBingoData> Parser = new StructMessageParser<ActivityNewBingoData>();
	}
	//双倍活动
	public struct DrawRacePointDoubleData : IStructMessage<DrawRacePointDoubleData>, IStructMessage
	{
		public const int SizeOf = 40;

		/// <summary>
		/// Shared header at field 1 (tag 10), written as an embedded message only when its
		/// CalculateSize is non-zero. ExGet follows at field 2 (tag 16).
		/// </summary>
		public ActivityNewBaseData Base;

		public int ExGet;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DrawRacePointDoubleData";
		}

		/// <summary>
		/// Example: Base with only ActId = 5 has a subSize of 2, so Base costs 1 + 2 + 1 = 4. ExGet
		/// = 1 adds 2 more, for a total of 6.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			int subSize = Base.CalculateSize();
			if (subSize != 0)
			{
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (ExGet != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ExGet);
			}
			return size;
		}

		public void Clear()
		{
			Base.Clear();
			if (ExGet != 0)
			{
				ExGet = 0;
			}
		}

		public void CopyFrom(ref DrawRacePointDoubleData other)
		{
			Base.CopyFrom(ref other.Base);
			ExGet = other.ExGet;
		}

		public void WriteTo(CodedOutputStream output)
		{
			int subSize = Base.CalculateSize();
			if (subSize != 0)
			{
				output.WriteTag(10);
				output.WriteLength(subSize);
				Base.WriteTo(output);
			}
			if (ExGet != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(ExGet);
			}
		}

		/// <summary>
		/// Reads Base with the same limit-based sequence as the other records. Tag 16 sets ExGet,
		/// and any other tag is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag == 10)
				{
					int length = input.ReadLength();
					int limit = input.PushLimit(length);
					Base.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(limit);
				}
				else
				{
					if (tag == 16)
					{
						ExGet = input.ReadInt32();
					}
					else
					{
						input.SkipLastField();
					}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Base : " + Base.ToString());
			messageFormat.WriteLine("ExGet : " + ExGet.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<DrawRacePointDoubleData> Parser = new StructMessageParser<DrawRacePointDoubleData>();
	}
}
