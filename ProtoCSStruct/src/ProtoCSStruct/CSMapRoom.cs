/*
 * Defines value-type message structs for a set of room exchanges that carry room ids, return
 * codes, player ids, names and room listings, and encodes them in the protobuf wire format through
 * CodedOutputStream and CodedInputStream. Each struct follows the same cycle. CalculateSize
 * predicts the encoded byte count. WriteTo emits tag/value pairs and leaves out zero or empty
 * fields. ReadFrom loops over incoming tags until ReadTag returns 0, assigns the matching fields
 * and skips the rest. Nesting runs CSMapQueryRoomRes → CSMapRoomInfo → RoomLimit, and
 * CSMapQueryRoomListRes holds a repeated collection. ReadFrom never resets fields, so Clear must
 * come before reusing an instance.
 */
using System;

namespace ProtoCSStruct
{
	/// <summary>
	/// Three int32 fields numbered 1 to 3, all varint-encoded. A field equal to zero never reaches
	/// the wire, so an all-zero instance encodes to zero bytes and decodes back to zeros only if
	/// the target was cleared first.
	/// </summary>
	public struct CSMapCreateRoomRes : IStructMessage<CSMapCreateRoomRes>, IStructMessage
	{
		/// <summary>
		/// StructSizeof returns this constant as is; nothing in the struct derives it from the
		/// field list.
		/// </summary>
		public const int SizeOf = 16;

		public int InstanceDescId;

		public int Ret;

		public int RoomId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapCreateRoomRes";
		}

		/// <summary>
		/// Adds one tag byte plus the varint width for each nonzero field; one byte is enough
		/// because every field number here is below 16. Example: InstanceDescId = 5, Ret = 0,
		/// RoomId = 300 gives (1+1) + 0 + (1+2) = 5. It must skip exactly the fields WriteTo skips,
		/// or any length prefix built from it would disagree with the bytes written.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (InstanceDescId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(InstanceDescId);
			}
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			return size;
		}

		/// <summary>
		/// The nonzero tests only avoid a store; the end state is the same as zeroing each field
		/// outright.
		/// </summary>
		public void Clear()
		{
			if (InstanceDescId != 0)
			{
				InstanceDescId = 0;
			}
			if (Ret != 0)
			{
				Ret = 0;
			}
			if (RoomId != 0)
			{
				RoomId = 0;
			}
		}

		public void CopyFrom(ref CSMapCreateRoomRes other)
		{
			InstanceDescId = other.InstanceDescId;
			Ret = other.Ret;
			RoomId = other.RoomId;
		}

		/// <summary>
		/// Each tag is the field number shifted left three bits with wire type 0 (varint): 8, 16
		/// and 24 for fields 1, 2 and 3. Fields go out in field-number order.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (InstanceDescId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(InstanceDescId);
			}
			if (Ret != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(Ret);
			}
			if (RoomId != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(RoomId);
			}
		}

		/// <summary>
		/// Reads until ReadTag returns 0, at the end of the input or at a limit pushed by a parent.
		/// Only fields whose tags appear are assigned, so values from an earlier use survive. If a
		/// tag repeats, the later value overwrites the earlier one.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				// Unknown tags go to SkipLastField so the remaining fields still parse. This
				// includes a known field number arriving with another wire type, because that
				// produces a different tag value.
				default:
					input.SkipLastField();
					break;
				case 8u:
					InstanceDescId = input.ReadInt32();
					break;
				case 16u:
					Ret = input.ReadInt32();
					break;
				case 24u:
					RoomId = input.ReadInt32();
					break;
				}
			}
		}

		/// <summary>
		/// Builds an indented, multi-line text view through MessageFormat; this text is separate
		/// from the binary encoding and is not parsed anywhere in this struct.
		/// </summary>
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("InstanceDescId : " + InstanceDescId.ToString() + ",");
			messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		/// <summary>
		/// One parser instance per struct type, held in a static field shared by all callers.
		/// </summary>
		public static StructMessageParser<CSMapCreateRoomRes> Parser = new StructMessageParser<CSMapCreateRoomRes>();
	}
	/// <summary>
	/// Carries a single varint field 1. ReadFrom below uses an if/else against tag 8 where other
	/// structs use a switch; the effect is the same.
	/// </summary>
	public struct CSMapJoinRoomReq : IStructMessage<CSMapJoinRoomReq>, IStructMessage
	{
		public const int SizeOf = 8;

		public int RoomId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapJoinRoomReq";
		}

		/// <summary>
		/// Example: RoomId = 1 costs 1 + 1 = 2 bytes. RoomId = 0 costs nothing and WriteTo emits
		/// nothing, so the body is empty.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
		}

		public void CopyFrom(ref CSMapJoinRoomReq other)
		{
			RoomId = other.RoomId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
		}

		/// <summary>
		/// Anything but tag 8 is skipped, so a RoomId sent with a non-varint wire type is dropped
		/// rather than read.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 8)
				{
					input.SkipLastField();
				}
				else
				{
					RoomId = input.ReadInt32();
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapJoinRoomReq> Parser = new StructMessageParser<CSMapJoinRoomReq>();
	}
	/// <summary>
	/// Mixes three varint fields with a string stored in a FixedStructString32 at field 4. The
	/// string is omitted whenever its Length is zero.
	/// </summary>
	public struct CSMapJoinRoomRes : IStructMessage<CSMapJoinRoomRes>, IStructMessage
	{
		public const int SizeOf = 88;

		public int RoomId;

		public int Ret;

		public long JoinPlayerUid;

		public FixedStructString32 PlayerName;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapJoinRoomRes";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			// JoinPlayerUid is a 64-bit varint, so its width comes from ComputeInt64Size rather
			// than the 32-bit form.
			if (JoinPlayerUid != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(JoinPlayerUid);
			}
			// The string costs a tag byte, its payload size from PlayerName.CalculateSize, and the
			// varint width of that size. Example: a 5-byte payload gives 1 + 5 + 1 = 7.
			if (PlayerName.Length != 0)
			{
				int subSize = PlayerName.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
			if (Ret != 0)
			{
				Ret = 0;
			}
			if (JoinPlayerUid != 0L)
			{
				JoinPlayerUid = 0L;
			}
			// The string is reset through its own Clear on every call, unlike the scalar fields.
			PlayerName.Clear();
		}

		public void CopyFrom(ref CSMapJoinRoomRes other)
		{
			RoomId = other.RoomId;
			Ret = other.Ret;
			JoinPlayerUid = other.JoinPlayerUid;
			// The string is copied through its own CopyFrom, by ref, instead of plain assignment.
			PlayerName.CopyFrom(ref other.PlayerName);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
			if (Ret != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(Ret);
			}
			if (JoinPlayerUid != 0L)
			{
				output.WriteTag(24u);
				output.WriteInt64(JoinPlayerUid);
			}
			if (PlayerName.Length != 0)
			{
				// Tag 34 is field 4 with wire type 2 (length-delimited). No length is written at
				// this level before PlayerName.WriteTo, while CalculateSize counts a length prefix
				// for this field, so the two must agree on what this field emits.
				output.WriteTag(34u);
				PlayerName.WriteTo(output);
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
					RoomId = input.ReadInt32();
					break;
				case 16u:
					Ret = input.ReadInt32();
					break;
				case 24u:
					JoinPlayerUid = input.ReadInt64();
					break;
				case 34u:
					// A failure while decoding the string is rethrown as
					// InvalidProtocolBufferException naming the field. Only the inner exception's
					// message text is carried into the new exception.
					try
					{
						PlayerName.ReadFrom(input);
					}
					catch (Exception ex)
					{
						throw new InvalidProtocolBufferException("proto message string field [CSMapJoinRoomRes.PlayerName] parse error, " + ex.Message);
					}
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + ",");
			messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");
			messageFormat.WriteLine("JoinPlayerUid : " + JoinPlayerUid.ToString() + ",");
			messageFormat.WriteLine("PlayerName : \"" + PlayerName.ToString() + "\" }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapJoinRoomRes> Parser = new StructMessageParser<CSMapJoinRoomRes>();
	}
	/// <summary>
	/// Same single-field layout and encoding as CSMapJoinRoomReq: field 1 varint, omitted when
	/// zero.
	/// </summary>
	public struct CSMapLeaveRoomReq : IStructMessage<CSMapLeaveRoomReq>, IStructMessage
	{
		public const int SizeOf = 8;

		public int RoomId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapLeaveRoomReq";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
		}

		public void CopyFrom(ref CSMapLeaveRoomReq other)
		{
			RoomId = other.RoomId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 8)
				{
					input.SkipLastField();
				}
				else
				{
					RoomId = input.ReadInt32();
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapLeaveRoomReq> Parser = new StructMessageParser<CSMapLeaveRoomReq>();
	}
	/// <summary>
	/// Fields 1 and 2 are int32 varints and field 3 is an int64 varint; zero values are left out on
	/// write.
	/// </summary>
	public struct CSMapLeaveRoomRes : IStructMessage<CSMapLeaveRoomRes>, IStructMessage
	{
		public const int SizeOf = 16;

		public int RoomId;

		public int Ret;

		public long LeavePlayerUid;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapLeaveRoomRes";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			// Example: LeavePlayerUid = 1 adds 1 tag byte + 1 value byte = 2 bytes.
			if (LeavePlayerUid != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(LeavePlayerUid);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
			if (Ret != 0)
			{
				Ret = 0;
			}
			if (LeavePlayerUid != 0L)
			{
				LeavePlayerUid = 0L;
			}
		}

		public void CopyFrom(ref CSMapLeaveRoomRes other)
		{
			RoomId = other.RoomId;
			Ret = other.Ret;
			LeavePlayerUid = other.LeavePlayerUid;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
			if (Ret != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(Ret);
			}
			if (LeavePlayerUid != 0L)
			{
				output.WriteTag(24u);
				output.WriteInt64(LeavePlayerUid);
			}
		}

		/// <summary>
		/// The loop assigns only the three known tags; fields absent from the input keep whatever
		/// they held before.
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
					RoomId = input.ReadInt32();
					break;
				case 16u:
					Ret = input.ReadInt32();
					break;
				case 24u:
					LeavePlayerUid = input.ReadInt64();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + ",");
			messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");
			messageFormat.WriteLine("LeavePlayerUid : " + LeavePlayerUid.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapLeaveRoomRes> Parser = new StructMessageParser<CSMapLeaveRoomRes>();
	}
	/// <summary>
	/// Same single-field layout as the other requests: field 1 varint, skipped when zero.
	/// </summary>
	public struct CSMapQueryRoomReq : IStructMessage<CSMapQueryRoomReq>, IStructMessage
	{
		public const int SizeOf = 8;

		public int RoomId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapQueryRoomReq";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
		}

		public void CopyFrom(ref CSMapQueryRoomReq other)
		{
			RoomId = other.RoomId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 8)
				{
					input.SkipLastField();
				}
				else
				{
					RoomId = input.ReadInt32();
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapQueryRoomReq> Parser = new StructMessageParser<CSMapQueryRoomReq>();
	}
	/// <summary>
	/// Combines scalars, two strings at fields 2 and 4 (tags 18 and 34) and a nested RoomLimit
	/// message at field 6 (tag 50). It is also nested inside CSMapQueryRoomRes as field 3, so its
	/// CalculateSize drives that parent's length prefix.
	/// </summary>
	public struct CSMapRoomInfo : IStructMessage<CSMapRoomInfo>, IStructMessage
	{
		public const int SizeOf = 176;

		public int RoomId;

		public FixedStructString32 Name;

		public int InstanceDescId;

		public FixedStructString32 OwnerPlayerName;

		public int PlayerNum;

		public RoomLimit RoomLimit;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapRoomInfo";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			if (Name.Length != 0)
			{
				int subSize = Name.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (InstanceDescId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(InstanceDescId);
			}
			if (OwnerPlayerName.Length != 0)
			{
				int subSize = OwnerPlayerName.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (PlayerNum != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(PlayerNum);
			}
			// RoomLimit has no Length, so its presence is judged by its encoded size. A RoomLimit
			// whose fields all encode to nothing is omitted. CalculateSize runs twice, once to
			// test and once to measure.
			if (RoomLimit.CalculateSize() != 0)
			{
				int subSize = RoomLimit.CalculateSize();
				// Example: a 4-byte RoomLimit body adds 1 tag byte + 1 length byte + 4 = 6.
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
			Name.Clear();
			if (InstanceDescId != 0)
			{
				InstanceDescId = 0;
			}
			OwnerPlayerName.Clear();
			if (PlayerNum != 0)
			{
				PlayerNum = 0;
			}
			// Nested values are reset through their own Clear methods rather than by assigning a
			// default struct.
			RoomLimit.Clear();
		}

		public void CopyFrom(ref CSMapRoomInfo other)
		{
			RoomId = other.RoomId;
			Name.CopyFrom(ref other.Name);
			InstanceDescId = other.InstanceDescId;
			OwnerPlayerName.CopyFrom(ref other.OwnerPlayerName);
			PlayerNum = other.PlayerNum;
			RoomLimit.CopyFrom(ref other.RoomLimit);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
			if (Name.Length != 0)
			{
				output.WriteTag(18u);
				Name.WriteTo(output);
			}
			if (InstanceDescId != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(InstanceDescId);
			}
			if (OwnerPlayerName.Length != 0)
			{
				output.WriteTag(34u);
				OwnerPlayerName.WriteTo(output);
			}
			if (PlayerNum != 0)
			{
				output.WriteTag(40u);
				output.WriteInt32(PlayerNum);
			}
			// Unlike the string fields, the nested message gets its length written here from
			// RoomLimit.CalculateSize before RoomLimit.WriteTo emits the body. If length and body
			// differ, the reader's limit check below rejects the data.
			if (RoomLimit.CalculateSize() != 0)
			{
				output.WriteTag(50u);
				int value = RoomLimit.CalculateSize();
				output.WriteLength(value);
				RoomLimit.WriteTo(output);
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
					RoomId = input.ReadInt32();
					break;
				case 18u:
					try
					{
						Name.ReadFrom(input);
					}
					catch (Exception ex)
					{
						throw new InvalidProtocolBufferException("proto message string field [CSMapRoomInfo.Name] parse error, " + ex.Message);
					}
					break;
				case 24u:
					InstanceDescId = input.ReadInt32();
					break;
				case 34u:
					try
					{
						OwnerPlayerName.ReadFrom(input);
					}
					catch (Exception ex2)
					{
						throw new InvalidProtocolBufferException("proto message string field [CSMapRoomInfo.OwnerPlayerName] parse error, " + ex2.Message);
					}
					break;
				case 40u:
					PlayerNum = input.ReadInt32();
					break;
				// Reads the body under a pushed limit so RoomLimit.ReadFrom stops at the end of
				// its own bytes instead of running into the parent's later fields.
				case 50u:
				{
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					RoomLimit.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// If the nested read stopped short of the declared length, parsing aborts with
					// a truncated-message exception.
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					// Restores the parent's limit. This must come after the nested read so the
					// enclosing loop goes on reading this struct's own fields.
					input.PopLimit(oldLimit);
					break;
				}
				}
			}
		}

		/// <summary>
		/// Quotes are added around the two string values; RoomLimit supplies its own text through
		/// its ToString.
		/// </summary>
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + ",");
			messageFormat.WriteLine("Name : \"" + Name.ToString() + "\",");
			messageFormat.WriteLine("InstanceDescId : " + InstanceDescId.ToString() + ",");
			messageFormat.WriteLine("OwnerPlayerName : \"" + OwnerPlayerName.ToString() + "\",");
			messageFormat.WriteLine("PlayerNum : " + PlayerNum.ToString() + ",");
			messageFormat.WriteLine("RoomLimit : " + RoomLimit.ToString());
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapRoomInfo> Parser = new StructMessageParser<CSMapRoomInfo>();
	}
	/// <summary>
	/// Wraps RoomId and Ret with a full CSMapRoomInfo at field 3 (tag 26, length-delimited).
	/// </summary>
	public struct CSMapQueryRoomRes : IStructMessage<CSMapQueryRoomRes>, IStructMessage
	{
		public const int SizeOf = 184;

		public int RoomId;

		public int Ret;

		public CSMapRoomInfo Info;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapQueryRoomRes";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			// Info is written only when its encoding is nonempty. An all-default room info
			// produces no field 3, and the reader then leaves its Info untouched.
			if (Info.CalculateSize() != 0)
			{
				int subSize = Info.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
			if (Ret != 0)
			{
				Ret = 0;
			}
			Info.Clear();
		}

		public void CopyFrom(ref CSMapQueryRoomRes other)
		{
			RoomId = other.RoomId;
			Ret = other.Ret;
			Info.CopyFrom(ref other.Info);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
			if (Ret != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(Ret);
			}
			if (Info.CalculateSize() != 0)
			{
				// Tag 26, then the length from Info.CalculateSize, then the body: the same order
				// as RoomLimit inside CSMapRoomInfo.
				output.WriteTag(26u);
				int value = Info.CalculateSize();
				output.WriteLength(value);
				Info.WriteTo(output);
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
					RoomId = input.ReadInt32();
					break;
				case 16u:
					Ret = input.ReadInt32();
					break;
				// Same limit handling as the nested RoomLimit: push the declared length, read,
				// require the limit to be reached, then pop.
				case 26u:
				{
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					Info.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit)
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
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + ",");
			messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");
			messageFormat.WriteLine("Info : " + Info.ToString());
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapQueryRoomRes> Parser = new StructMessageParser<CSMapQueryRoomRes>();
	}
	/// <summary>
	/// Three int32 varint fields at numbers 1 to 3. Field names are used as they stand, since the
	/// wire format only sees the numbers.
	/// </summary>
	public struct CSMapQueryRoomListReq : IStructMessage<CSMapQueryRoomListReq>, IStructMessage
	{
		public const int SizeOf = 16;

		public int StartRoomId;

		public int MainlandId;

		public int Diffculty;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapQueryRoomListReq";
		}

		/// <summary>
		/// Example: StartRoomId = 20, MainlandId = 0, Diffculty = 3 gives (1+1) + 0 + (1+1) = 4
		/// bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (StartRoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(StartRoomId);
			}
			if (MainlandId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MainlandId);
			}
			if (Diffculty != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Diffculty);
			}
			return size;
		}

		public void Clear()
		{
			if (StartRoomId != 0)
			{
				StartRoomId = 0;
			}
			if (MainlandId != 0)
			{
				MainlandId = 0;
			}
			if (Diffculty != 0)
			{
				Diffculty = 0;
			}
		}

		public void CopyFrom(ref CSMapQueryRoomListReq other)
		{
			StartRoomId = other.StartRoomId;
			MainlandId = other.MainlandId;
			Diffculty = other.Diffculty;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (StartRoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(StartRoomId);
			}
			if (MainlandId != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(MainlandId);
			}
			if (Diffculty != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(Diffculty);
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
					StartRoomId = input.ReadInt32();
					break;
				case 16u:
					MainlandId = input.ReadInt32();
					break;
				case 24u:
					Diffculty = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("StartRoomId : " + StartRoomId.ToString() + ",");
			messageFormat.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
			messageFormat.WriteLine("Diffculty : " + Diffculty.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapQueryRoomListReq> Parser = new StructMessageParser<CSMapQueryRoomListReq>();
	}
	/// <summary>
	/// Holds only a repeated collection at field 1 (tag 10, wire type 2). The tag is handed to the
	/// collection's CalculateSize, WriteTo and ReadFrom rather than written at this level.
	/// </summary>
	public struct CSMapQueryRoomListRes : IStructMessage<CSMapQueryRoomListRes>, IStructMessage
	{
		public const int SizeOf = 1416;

		public RepeatedCSMapRoomInfo_8 Rooms;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapQueryRoomListRes";
		}

		/// <summary>
		/// Sizing is left entirely to Rooms.CalculateSize with the tag; an empty collection adds
		/// nothing and WriteTo emits nothing.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Rooms.GetCount() != 0)
			{
				size += Rooms.CalculateSize(10u);
			}
			return size;
		}

		public void Clear()
		{
			Rooms.Clear();
		}

		public void CopyFrom(ref CSMapQueryRoomListRes other)
		{
			Rooms.CopyFrom(ref other.Rooms);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Rooms.GetCount() != 0)
			{
				Rooms.WriteTo(output, 10u);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				// Each occurrence of tag 10 is passed to Rooms.ReadFrom in turn, so entries spread
				// across several tag-10 fields all reach the collection. Any other tag is skipped.
				if (tag != 10)
				{
					input.SkipLastField();
				}
				else
				{
					Rooms.ReadFrom(input, 10u);
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Rooms : " + Rooms.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapQueryRoomListRes> Parser = new StructMessageParser<CSMapQueryRoomListRes>();
	}
	/// <summary>
	/// Single RoomId at field 1, encoded the same way as the other single-field requests.
	/// </summary>
	public struct CSMapStartRoomReq : IStructMessage<CSMapStartRoomReq>, IStructMessage
	{
		public const int SizeOf = 8;

		public int RoomId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapStartRoomReq";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
		}

		public void CopyFrom(ref CSMapStartRoomReq other)
		{
			RoomId = other.RoomId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 8)
				{
					input.SkipLastField();
				}
				else
				{
					RoomId = input.ReadInt32();
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapStartRoomReq> Parser = new StructMessageParser<CSMapStartRoomReq>();
	}
	/// <summary>
	/// RoomId and Ret as varint fields 1 and 2; either one is omitted when zero.
	/// </summary>
	public struct CSMapStartRoomRes : IStructMessage<CSMapStartRoomRes>, IStructMessage
	{
		public const int SizeOf = 8;

		public int RoomId;

		public int Ret;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapStartRoomRes";
		}

		/// <summary>
		/// Example: RoomId = 7 and Ret = 0 give 2 bytes, since only the RoomId tag and its one-byte
		/// value are counted.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
			if (Ret != 0)
			{
				Ret = 0;
			}
		}

		public void CopyFrom(ref CSMapStartRoomRes other)
		{
			RoomId = other.RoomId;
			Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
			if (Ret != 0)
			{
				output.WriteTag(16u);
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
					RoomId = input.ReadInt32();
					break;
				case 16u:
					Ret = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + ",");
			messageFormat.WriteLine("Ret : " + Ret.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapStartRoomRes> Parser = new StructMessageParser<CSMapStartRoomRes>();
	}
	/// <summary>
	/// RoomId and Timeout as varint fields 1 and 2. Nothing in this struct fixes Timeout's unit.
	/// </summary>
	public struct CSMapStartRoomAsk : IStructMessage<CSMapStartRoomAsk>, IStructMessage
	{
		public const int SizeOf = 8;

		public int RoomId;

		public int Timeout;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMapStartRoomAsk";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			if (Timeout != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Timeout);
			}
			return size;
		}

		public void Clear()
		{
			if (RoomId != 0)
			{
				RoomId = 0;
			}
			if (Timeout != 0)
			{
				Timeout = 0;
			}
		}

		public void CopyFrom(ref CSMapStartRoomAsk other)
		{
			RoomId = other.RoomId;
			Timeout = other.Timeout;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (RoomId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(RoomId);
			}
			// A Timeout of zero is not sent, so a reader cannot tell a zero value from an absent
			// one.
			if (Timeout != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(Timeout);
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
					RoomId = input.ReadInt32();
					break;
				case 16u:
					Timeout = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("RoomId : " + RoomId.ToString() + ",");
			messageFormat.WriteLine("Timeout : " + Timeout.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<CSMapStartRoomAsk> Parser = new StructMessageParser<CSMapStartRoomAsk>();
	}
}
