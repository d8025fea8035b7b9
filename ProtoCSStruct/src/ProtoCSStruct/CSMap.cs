/*
 * Hand-written protobuf wire encoding for room, world-map and movement messages, each held as a
 * struct with its fields inline. Every struct follows the same cycle: CalculateSize predicts the
 * encoded byte count, WriteTo emits the non-default fields in ascending field order, and ReadFrom
 * loops over incoming tags, assigning matching fields and skipping the rest. Nested
 * DBWorldMapEventData and DBPosition values and the repeated containers handle themselves through
 * their own CalculateSize, WriteTo, ReadFrom, Clear and CopyFrom. So a message's size and bytes
 * stay correct only while those types agree with themselves. ReadFrom never resets fields first,
 * so a caller parsing into a reused struct must call Clear beforehand. ToString gives a
 * brace-delimited multi-line dump through MessageFormat.
 */
namespace ProtoCSStruct
{
    /// <summary>
    /// 场景协议
    /// </summary>
	// 加入场景请求响应
	public struct CSMapStartRoomAnswer : IStructMessage<CSMapStartRoomAnswer>
	{
		/// <summary>
		/// SizeOf is a fixed constant handed back by StructSizeof; it is not derived from the
		/// fields and has no link to the byte count that CalculateSize reports.
		/// </summary>
		public const int SizeOf = 24;
		public int RoomId;
		public long Uid;
		public bool Agree;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapStartRoomAnswer";
		}

		/// <summary>
		/// Each present field costs one tag byte plus its varint payload; one byte is enough
		/// because every tag used here is below 128. Worked example: RoomId 300 needs a two-byte
		/// varint (3 with its tag), Uid 1 needs one byte (2 with its tag), and Agree true needs one
		/// byte (2 with its tag), giving 7. A negative RoomId costs 1 + 10, because int32 varints
		/// are sign-extended to 64 bits.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			// Zero values are left out entirely, as in WriteTo, so a zero RoomId and an absent one
			// look the same to a reader that cleared its struct first.
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			if (Uid != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(Uid);
			}
			if (Agree)
			{
				size += 1 + WireFormat.ComputeBoolSize(Agree);
			}
			return size;
		}

		/// <summary>
		/// The guards only skip writes that would change nothing. After Clear every field is at its
		/// default, so CalculateSize returns 0 and WriteTo emits no bytes.
		/// </summary>
		public void Clear()
		{
			if (RoomId != 0)
			{
				this.RoomId = 0;
			}
			if (Uid != 0)
			{
				this.Uid = 0;
			}
			if (Agree)
			{
				this.Agree = false;
			}
		}

		/// <summary>
		/// Plain assignment of all three fields, including default values, so the result mirrors
		/// the source exactly.
		/// </summary>
		public void CopyFrom(ref CSMapStartRoomAnswer other)
		{
			this.RoomId = other.RoomId;
			this.Uid = other.Uid;
			this.Agree = other.Agree;
		}

		/// <summary>
		/// Tags are (field number &lt;&lt; 3) | wire type, so 8, 16 and 24 are fields 1, 2 and 3 as
		/// varints. The bytes written must total exactly what CalculateSize returned, the same rule
		/// the nested Event writes further down depend on for their length prefixes.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(RoomId);
			}
			if (Uid != 0)
			{
				output.WriteTag(16);
				output.WriteInt64(Uid);
			}
			if (Agree)
			{
				output.WriteTag(24);
				output.WriteBool(Agree);
			}
		}

		/// <summary>
		/// The loop ends when ReadTag returns 0, at end of input or at a pushed limit. Each
		/// recognised tag overwrites its field, so a repeated scalar tag keeps the last value, and
		/// fields missing from the input keep whatever the struct held before.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				// Unknown tags are skipped with SkipLastField rather than rejected, and so is a
				// known field number arriving with another wire type (9 instead of 8, for
				// instance). Extra fields from a newer sender therefore do not stop parsing.
				default:
					input.SkipLastField();
					break;
				case 8u:
					{
						RoomId = input.ReadInt32();
						break;
					}
				case 16u:
					{
						Uid = input.ReadInt64();
						break;
					}
				case 24u:
					{
						Agree = input.ReadBool();
						break;
					}
				}
			}
		}
		/// <summary>
		/// Each field gets its own indented line ending in a comma. The closing brace is appended
		/// to the last field's line rather than written on a line of its own.
		/// </summary>
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("RoomId : " + RoomId + ",");
			format.WriteLine("Uid : " + Uid + ",");
			format.WriteLine("Agree : " + Agree + " }");
			format.Outdent();
			return format.ToString();
		}
		/// <summary>
		/// One parser instance per message type, created when the type is initialised and shared by
		/// every caller.
		/// </summary>
		public static StructMessageParser<CSMapStartRoomAnswer> Parser = new StructMessageParser<CSMapStartRoomAnswer>();
	}

}

namespace ProtoCSStruct
{
    /// <summary>
    /// 世界地图协议
    /// </summary>
	// 英雄进入地图事件请求
	public struct CSWorldMapEnterEventReq : IStructMessage<CSWorldMapEnterEventReq>
	{
		public const int SizeOf = 8;
		public int MapId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSWorldMapEnterEventReq";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (MapId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MapId);
			}
			return size;
		}

		public void Clear()
		{
			if (MapId != 0)
			{
				this.MapId = 0;
			}
		}

		public void CopyFrom(ref CSWorldMapEnterEventReq other)
		{
			this.MapId = other.MapId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (MapId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(MapId);
			}
		}

		/// <summary>
		/// With a single field the switch reduces to an if: tag 8 (field 1, varint) fills MapId,
		/// and every other tag is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 8u)
				{
					input.SkipLastField();
				}
				else
				{
					MapId = input.ReadInt32();
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("MapId : " + MapId + " }");
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSWorldMapEnterEventReq> Parser = new StructMessageParser<CSWorldMapEnterEventReq>();
	}

	// 英雄进入地图事件响应
	public struct CSWorldMapEnterEventRes : IStructMessage<CSWorldMapEnterEventRes>
	{
		public const int SizeOf = 32;
		public int Ret;
		public DBWorldMapEventData Event;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSWorldMapEnterEventRes";
		}

		/// <summary>
		/// Ret is field 1 as a varint, and Event is field 2, length-delimited.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			// An Event whose own CalculateSize is 0 (all its fields default) is omitted. Otherwise
			// it costs a tag byte, a length prefix and its body. For example, a 5-byte body gives
			// 1 + 1 + 5 = 7, and a 200-byte body needs a two-byte prefix, giving 203.
			if (Event.CalculateSize() != 0)
			{
				int sizelen = Event.CalculateSize();
				size += 1 + sizelen + WireFormat.ComputeLengthSize(sizelen);
			}
			return size;
		}

		public void Clear()
		{
			if (Ret != 0)
			{
				this.Ret = 0;
			}
			// Called unconditionally, since the nested message's own Clear decides which of its
			// fields need resetting.
			Event.Clear();
		}

		public void CopyFrom(ref CSWorldMapEnterEventRes other)
		{
			this.Ret = other.Ret;
			// The nested message copies itself through its own CopyFrom, which receives the source
			// field by reference.
			this.Event.CopyFrom(ref other.Event);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			// CalculateSize is called once to decide whether to write and again for the prefix.
			// Both results must match what Event.WriteTo then emits; otherwise the reader's pushed
			// limit falls inside or past the nested bytes.
			if (Event.CalculateSize() != 0)
			{
				// 18 is field 2 with wire type 2 (length-delimited): the tag, then the byte
				// length, then the nested fields.
				output.WriteTag(18);
				int size = Event.CalculateSize();
				output.WriteLength(size);
				Event.WriteTo(output);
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
				case 8u:
					{
						Ret = input.ReadInt32();
						break;
					}
				case 18u:
					{
						
						int size = input.ReadLength();
					
						// PushLimit makes ReadTag return 0 at the end of the nested bytes, so
						// Event.ReadFrom stops there, and PopLimit restores the outer limit
						// afterwards. Event is not cleared first, so a second tag 18 merges into
						// the same nested value.
						int oldLimit = input.PushLimit(size);
						Event.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// If the input has not reached the pushed limit after the nested read,
						// TruncatedMessage is thrown. The outer loop then never resumes in the
						// middle of the nested bytes.
						if(! input.ReachedLimit)
						{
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
			format.WriteLine("Ret : " + Ret + ",");
			format.WriteLine("Event : " + Event.ToString());
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSWorldMapEnterEventRes> Parser = new StructMessageParser<CSWorldMapEnterEventRes>();
	}

	public struct CSWorldMapMoveReq : IStructMessage<CSWorldMapMoveReq>
	{
		public const int SizeOf = 72;
		/// <summary>
		/// MapPoints is field 1, length-delimited, and is written and read entirely by the repeated
		/// container.
		/// </summary>
		public RepeatedInt_16 MapPoints;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSWorldMapMoveReq";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (MapPoints.GetCount() != 0)
			{
				// The container computes its own tag and length bytes from the tag it is given, so
				// no extra tag byte is added here. 10 is field 1 with wire type 2.
				size += MapPoints.CalculateSize(10);
			}
			return size;
		}

		public void Clear()
		{
			// Resetting is left entirely to the container, so this message is empty exactly when
			// the container reports a count of 0.
			MapPoints.Clear();
		}

		public void CopyFrom(ref CSWorldMapMoveReq other)
		{
			this.MapPoints.CopyFrom(ref other.MapPoints);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (MapPoints.GetCount() != 0)
			{
				MapPoints.WriteTo(output, 10);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 10u)
				{
					input.SkipLastField();
				}
				else
				{
					// Each occurrence of tag 10 goes to the container's ReadFrom with the same tag
					// used when writing, so writer and reader agree on the encoding.
					MapPoints.ReadFrom(input, 10);
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("MapPoints : " + MapPoints.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSWorldMapMoveReq> Parser = new StructMessageParser<CSWorldMapMoveReq>();
	}

	public struct CSWorldMapMoveRes : IStructMessage<CSWorldMapMoveRes>
	{
		public const int SizeOf = 80;
		public int Ret;
		/// <summary>
		/// The same kind of point list as CSWorldMapMoveReq, but as field 2 (tag 18) with Ret in
		/// field 1. The two structs' wire layouts are therefore not interchangeable.
		/// </summary>
		public RepeatedInt_16 MapPoints;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSWorldMapMoveRes";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (MapPoints.GetCount() != 0)
			{
				size += MapPoints.CalculateSize(18);
			}
			return size;
		}

		public void Clear()
		{
			if (Ret != 0)
			{
				this.Ret = 0;
			}
			MapPoints.Clear();
		}

		public void CopyFrom(ref CSWorldMapMoveRes other)
		{
			this.Ret = other.Ret;
			this.MapPoints.CopyFrom(ref other.MapPoints);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (MapPoints.GetCount() != 0)
			{
				MapPoints.WriteTo(output, 18);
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
				case 8u:
					{
						Ret = input.ReadInt32();
						break;
					}
				case 18u:
					{
						// The tag passed here must stay identical to the one in CalculateSize and
						// WriteTo, or the container would size and read a different encoding than
						// it writes.
						MapPoints.ReadFrom(input, 18);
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
			format.WriteLine("Ret : " + Ret + ",");
			format.WriteLine("MapPoints : " + MapPoints.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSWorldMapMoveRes> Parser = new StructMessageParser<CSWorldMapMoveRes>();
	}

	// 完成世界地图事件请求
	public struct CSWorldMapCompleteReq : IStructMessage<CSWorldMapCompleteReq>
	{
		public const int SizeOf = 8;
		public int EventId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSWorldMapCompleteReq";
		}

		/// <summary>
		/// EventId 0 is never sent, so a zero id and an absent one are indistinguishable on the
		/// wire.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (EventId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(EventId);
			}
			return size;
		}

		public void Clear()
		{
			if (EventId != 0)
			{
				this.EventId = 0;
			}
		}

		public void CopyFrom(ref CSWorldMapCompleteReq other)
		{
			this.EventId = other.EventId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (EventId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(EventId);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 8u)
				{
					input.SkipLastField();
				}
				else
				{
					EventId = input.ReadInt32();
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("EventId : " + EventId + " }");
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSWorldMapCompleteReq> Parser = new StructMessageParser<CSWorldMapCompleteReq>();

	}

	// 完成世界地图事件响应
	public struct CSWorldMapCompleteRes : IStructMessage<CSWorldMapCompleteRes>
	{
		public const int SizeOf = 8;
		/// <summary>
		/// EventId is field 1 and Ret is field 2, both varints.
		/// </summary>
		public int EventId;
		public int Ret;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSWorldMapCompleteRes";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (EventId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(EventId);
			}
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			return size;
		}

		public void Clear()
		{
			if (EventId != 0)
			{
				this.EventId = 0;
			}
			if (Ret != 0)
			{
				this.Ret = 0;
			}
		}

		public void CopyFrom(ref CSWorldMapCompleteRes other)
		{
			this.EventId = other.EventId;
			this.Ret = other.Ret;
		}

		/// <summary>
		/// Worked example: EventId 5 with Ret 0 produces just the two bytes 0x08 0x05, and Ret is
		/// omitted because it is zero.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (EventId != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(EventId);
			}
			if (Ret != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Ret);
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
				case 8u:
					{
						EventId = input.ReadInt32();
						break;
					}
				case 16u:
					{
						Ret = input.ReadInt32();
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
			format.WriteLine("EventId : " + EventId + ",");
			format.WriteLine("Ret : " + Ret + " }");
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSWorldMapCompleteRes> Parser = new StructMessageParser<CSWorldMapCompleteRes>();
	}

	// 世界地图事件 服务器主动推送消息
	public struct CSWorldMapEventChangeNotify : IStructMessage<CSWorldMapEventChangeNotify>
	{
		public const int SizeOf = 32;
		public int ChgType;
		/// <summary>
		/// Same nested layout as CSWorldMapEnterEventRes, with ChgType taking field 1 and Event
		/// field 2 (tag 18).
		/// </summary>
		public DBWorldMapEventData Event;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSWorldMapEventChangeNotify";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (ChgType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ChgType);
			}
			// As in the enter response, an Event whose fields are all default contributes nothing,
			// so the notification then carries only ChgType.
			if (Event.CalculateSize() != 0)
			{
				int sizelen = Event.CalculateSize();
				size += 1 + sizelen + WireFormat.ComputeLengthSize(sizelen);
			}
			return size;
		}

		public void Clear()
		{
			if (ChgType != 0)
			{
				this.ChgType = 0;
			}
			Event.Clear();
		}

		public void CopyFrom(ref CSWorldMapEventChangeNotify other)
		{
			this.ChgType = other.ChgType;
			// Equivalent to this.Event.CopyFrom: inside a struct method the field is reached
			// through this, so the nested value is updated in place.
			Event.CopyFrom(ref other.Event);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (ChgType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(ChgType);
			}
			if (Event.CalculateSize() != 0)
			{
				output.WriteTag(18);
				int size = Event.CalculateSize();
				output.WriteLength(size);
				Event.WriteTo(output);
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
				case 8u:
					{
						ChgType = input.ReadInt32();
						break;
					}
				case 18u:
					{
						
						int size = input.ReadLength();
					
						// The length is read before pushing it as a limit, so a malformed nested
						// field cannot consume bytes that belong to later outer fields.
						int oldLimit = input.PushLimit(size);
						Event.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if(! input.ReachedLimit)
						{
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
			format.WriteLine("ChgType : " + ChgType + ",");
			format.WriteLine("Event : " + Event.ToString());
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSWorldMapEventChangeNotify> Parser = new StructMessageParser<CSWorldMapEventChangeNotify>();
	}

	// 世界地图区域 服务器主动推送消息
	public struct CSWorldMapAreaChangeNotify : IStructMessage<CSWorldMapAreaChangeNotify>
	{
		public const int SizeOf = 8;
		public int ChgType;
		public int Area;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSWorldMapAreaChangeNotify";
		}

		/// <summary>
		/// Two varint fields: ChgType (tag 8) and Area (tag 16). For example, ChgType 1 and Area 3
		/// give 2 + 2 = 4 bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (ChgType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ChgType);
			}
			if (Area != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Area);
			}
			return size;
		}

		public void Clear()
		{
			if (ChgType != 0)
			{
				this.ChgType = 0;
			}
			if (Area != 0)
			{
				this.Area = 0;
			}
		}

		public void CopyFrom(ref CSWorldMapAreaChangeNotify other)
		{
			this.ChgType = other.ChgType;
			this.Area = other.Area;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (ChgType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(ChgType);
			}
			if (Area != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Area);
			}
		}

		/// <summary>
		/// Each tag simply overwrites its field, so ChgType and Area may arrive in either order
		/// with the same result.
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
				case 8u:
					{
						ChgType = input.ReadInt32();
						break;
					}
				case 16u:
					{
						Area = input.ReadInt32();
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
			format.WriteLine("ChgType : " + ChgType + ",");
			format.WriteLine("Area : " + Area + " }");
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSWorldMapAreaChangeNotify> Parser = new StructMessageParser<CSWorldMapAreaChangeNotify>();
	}
	
}


namespace ProtoCSStruct
{
	public struct CSMoveWalk : IStructMessage<CSMoveWalk>
	{
		/// <summary>
		/// The struct holds six fields: ActorId (field 1, int64), Mapid (2), Dir (3, nested
		/// DBPosition), MoveSpeed (4), IsStop (5, bool) and Points (6, repeated DBPosition).
		/// </summary>
		public const int SizeOf = 304;
		public long ActorId;
		public int Mapid;
		public DBPosition Dir;
		public int MoveSpeed;
		public bool IsStop;
		public RepeatedDBPosition_16 Points;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMoveWalk";
		}

		/// <summary>
		/// Worked example: ActorId 1, Mapid 2 and IsStop true, with everything else default, give 2
		/// + 2 + 2 = 6 bytes. Dir and Points add nothing while they are empty.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (ActorId != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(ActorId);
			}
			if (Mapid != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Mapid);
			}
			if (Dir.CalculateSize() != 0)
			{
				int sizelen = Dir.CalculateSize();
				size += 1 + sizelen + WireFormat.ComputeLengthSize(sizelen);
			}
			if (MoveSpeed != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MoveSpeed);
			}
			// IsStop false is never written, so the flag appears on the wire only when it is true.
			if (IsStop)
			{
				size += 1 + WireFormat.ComputeBoolSize(IsStop);
			}
			if (Points.GetCount() != 0)
			{
				size += Points.CalculateSize(50);
			}
			return size;
		}

		public void Clear()
		{
			if (ActorId != 0)
			{
				this.ActorId = 0;
			}
			if (Mapid != 0)
			{
				this.Mapid = 0;
			}
			// Nested and repeated members reset through their own Clear, while scalars are set to
			// zero. Afterwards CalculateSize returns 0.
			Dir.Clear();
			if (MoveSpeed != 0)
			{
				this.MoveSpeed = 0;
			}
			if (IsStop)
			{
				this.IsStop = false;
			}
			Points.Clear();
		}

		public void CopyFrom(ref CSMoveWalk other)
		{
			this.ActorId = other.ActorId;
			this.Mapid = other.Mapid;
			this.Dir.CopyFrom(ref other.Dir);
			this.MoveSpeed = other.MoveSpeed;
			this.IsStop = other.IsStop;
			this.Points.CopyFrom(ref other.Points);
		}

		/// <summary>
		/// Fields go out in ascending number order: 8, 16, 26 (Dir, length-delimited), 32, 40 and
		/// then the Points container with tag 50.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (ActorId != 0)
			{
				output.WriteTag(8);
				output.WriteInt64(ActorId);
			}
			if (Mapid != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Mapid);
			}
			if (Dir.CalculateSize() != 0)
			{
				output.WriteTag(26);
				int size = Dir.CalculateSize();
				output.WriteLength(size);
				Dir.WriteTo(output);
			}
			if (MoveSpeed != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(MoveSpeed);
			}
			if (IsStop)
			{
				output.WriteTag(40);
				output.WriteBool(IsStop);
			}
			if (Points.GetCount() != 0)
			{
				Points.WriteTo(output, 50);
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
				case 8u:
					{
						ActorId = input.ReadInt64();
						break;
					}
				case 16u:
					{
						Mapid = input.ReadInt32();
						break;
					}
				case 26u:
					{
						
						// Dir is read within a pushed limit and checked the same way as Event
						// above, and it merges into the existing Dir value without clearing it
						// first.
						int size = input.ReadLength();
					
						int oldLimit = input.PushLimit(size);
						Dir.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if(! input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
				    }
				case 32u:
					{
						MoveSpeed = input.ReadInt32();
						break;
					}
				case 40u:
					{
						IsStop = input.ReadBool();
						break;
					}
				// 50 is field 6 with wire type 2, which matches the tag given to Points in
				// CalculateSize and WriteTo.
				case 50u:
					{
						Points.ReadFrom(input, 50);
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
			format.WriteLine("ActorId : " + ActorId + ",");
			format.WriteLine("Mapid : " + Mapid + ",");
			format.WriteLine("Dir : " + Dir.ToString());
			format.WriteLine("MoveSpeed : " + MoveSpeed + ",");
			format.WriteLine("IsStop : " + IsStop + ",");
			format.WriteLine("Points : " + Points.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSMoveWalk> Parser = new StructMessageParser<CSMoveWalk>();
	}

	public struct CSMoveTurn : IStructMessage<CSMoveTurn>
	{
		public const int SizeOf = 304;
		public long ActorId;
		public int Mapid;
		public DBPosition Dir;
		public int MoveSpeed;
		/// <summary>
		/// Unlike CSMoveWalk there is no IsStop: Points takes field 5 (tag 42) and Velocity takes
		/// field 6 as a varint (tag 48).
		/// </summary>
		public RepeatedDBPosition_16 Points;
		public int Velocity;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMoveTurn";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (ActorId != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(ActorId);
			}
			if (Mapid != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Mapid);
			}
			if (Dir.CalculateSize() != 0)
			{
				int sizelen = Dir.CalculateSize();
				size += 1 + sizelen + WireFormat.ComputeLengthSize(sizelen);
			}
			if (MoveSpeed != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MoveSpeed);
			}
			if (Points.GetCount() != 0)
			{
				// 42 is field 5, length-delimited. The same tag value must be used in WriteTo and
				// ReadFrom.
				size += Points.CalculateSize(42);
			}
			if (Velocity != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Velocity);
			}
			return size;
		}

		public void Clear()
		{
			if (ActorId != 0)
			{
				this.ActorId = 0;
			}
			if (Mapid != 0)
			{
				this.Mapid = 0;
			}
			Dir.Clear();
			if (MoveSpeed != 0)
			{
				this.MoveSpeed = 0;
			}
			Points.Clear();
			if (Velocity != 0)
			{
				this.Velocity = 0;
			}
		}

		public void CopyFrom(ref CSMoveTurn other)
		{
			this.ActorId = other.ActorId;
			this.Mapid = other.Mapid;
			this.Dir.CopyFrom(ref other.Dir);
			this.MoveSpeed = other.MoveSpeed;
			this.Points.CopyFrom(ref other.Points);
			this.Velocity = other.Velocity;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (ActorId != 0)
			{
				output.WriteTag(8);
				output.WriteInt64(ActorId);
			}
			if (Mapid != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Mapid);
			}
			if (Dir.CalculateSize() != 0)
			{
				output.WriteTag(26);
				int size = Dir.CalculateSize();
				output.WriteLength(size);
				Dir.WriteTo(output);
			}
			if (MoveSpeed != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(MoveSpeed);
			}
			if (Points.GetCount() != 0)
			{
				// Points (field 5) is written before Velocity (field 6) to keep ascending field
				// order.
				Points.WriteTo(output, 42);
			}
			if (Velocity != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(Velocity);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				// Tags carry the wire type, so a CSMoveWalk payload read here has its IsStop (40)
				// and Points (50) skipped, not misread; its first four fields decode identically.
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 8u:
					{
						ActorId = input.ReadInt64();
						break;
					}
				case 16u:
					{
						Mapid = input.ReadInt32();
						break;
					}
				case 26u:
					{
						
						int size = input.ReadLength();
					
						int oldLimit = input.PushLimit(size);
						Dir.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if(! input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
				    }
				case 32u:
					{
						MoveSpeed = input.ReadInt32();
						break;
					}
				case 42u:
					{
						Points.ReadFrom(input, 42);
						break;
				    }
				// 48 is field 6 as a varint, so a length-delimited field 6 (tag 50) falls through
				// to the default branch instead.
				case 48u:
					{
						Velocity = input.ReadInt32();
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
			format.WriteLine("ActorId : " + ActorId + ",");
			format.WriteLine("Mapid : " + Mapid + ",");
			format.WriteLine("Dir : " + Dir.ToString());
			format.WriteLine("MoveSpeed : " + MoveSpeed + ",");
			format.WriteLine("Points : " + Points.ToString() + ",");
			format.WriteLine("Velocity : " + Velocity + " }");
			format.Outdent();
			return format.ToString();
		}
		public static StructMessageParser<CSMoveTurn> Parser = new StructMessageParser<CSMoveTurn>();
	}

	public struct CSMoveStop : IStructMessage<CSMoveStop>
	{
		/// <summary>
		/// The first five fields use the same numbers and tags as CSMoveTurn, without Velocity. A
		/// CSMoveTurn payload therefore parses here with tag 48 skipped.
		/// </summary>
		public const int SizeOf = 296;
		public long ActorId;
		public int Mapid;
		public DBPosition Dir;
		public int MoveSpeed;
		public RepeatedDBPosition_16 Points;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMoveStop";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (ActorId != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(ActorId);
			}
			if (Mapid != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Mapid);
			}
			if (Dir.CalculateSize() != 0)
			{
				int sizelen = Dir.CalculateSize();
				size += 1 + sizelen + WireFormat.ComputeLengthSize(sizelen);
			}
			if (MoveSpeed != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MoveSpeed);
			}
			if (Points.GetCount() != 0)
			{
				// The container adds its own tag and length bytes for tag 42, so nothing else is
				// counted here.
				size += Points.CalculateSize(42);
			}
			return size;
		}

		public void Clear()
		{
			if (ActorId != 0)
			{
				this.ActorId = 0;
			}
			if (Mapid != 0)
			{
				this.Mapid = 0;
			}
			Dir.Clear();
			if (MoveSpeed != 0)
			{
				this.MoveSpeed = 0;
			}
			Points.Clear();
		}

		public void CopyFrom(ref CSMoveStop other)
		{
			this.ActorId = other.ActorId;
			this.Mapid = other.Mapid;
			this.Dir.CopyFrom(ref other.Dir);
			this.MoveSpeed = other.MoveSpeed;
			this.Points.CopyFrom(ref other.Points);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (ActorId != 0)
			{
				output.WriteTag(8);
				output.WriteInt64(ActorId);
			}
			if (Mapid != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Mapid);
			}
			if (Dir.CalculateSize() != 0)
			{
				output.WriteTag(26);
				int size = Dir.CalculateSize();
				output.WriteLength(size);
				Dir.WriteTo(output);
			}
			if (MoveSpeed != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(MoveSpeed);
			}
			if (Points.GetCount() != 0)
			{
				Points.WriteTo(output, 42);
			}
		}

		/// <summary>
		/// Apart from the missing Velocity branch, this reader matches CSMoveTurn's. It still
		/// relies on Clear being called first when the struct is reused.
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
				case 8u:
					{
						ActorId = input.ReadInt64();
						break;
					}
				case 16u:
					{
						Mapid = input.ReadInt32();
						break;
					}
				case 26u:
					{
						
						int size = input.ReadLength();
					
						int oldLimit = input.PushLimit(size);
						Dir.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if(! input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
				    }
				case 32u:
					{
						MoveSpeed = input.ReadInt32();
						break;
					}
				case 42u:
					{
						Points.ReadFrom(input, 42);
						break;
				    }
				}
			}
		}
		/// <summary>
		/// Nested Dir text is inserted as returned by its own ToString, between the scalar lines.
		/// </summary>
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("ActorId : " + ActorId + ",");
			format.WriteLine("Mapid : " + Mapid + ",");
			format.WriteLine("Dir : " + Dir.ToString());
			format.WriteLine("MoveSpeed : " + MoveSpeed + ",");
			format.WriteLine("Points : " + Points.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
		/// <summary>
		/// One shared parser instance for CSMoveStop, like the other message types.
		/// </summary>
		public static StructMessageParser<CSMoveStop> Parser = new StructMessageParser<CSMoveStop>();
	}
}
