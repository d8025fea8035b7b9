/*
 * Defines a request struct and a response struct, each embedding a CSChatReq as field 2. The
 * request carries a signed 64-bit amount in field 1 and the response an int32 result code in field
 * 1. Both write only non-zero scalars and a chat whose encoded size is non-zero, and read fields
 * in any order while skipping unknown tags. The embedded CSChatReq is read inside a pushed length
 * limit that must be fully consumed, or the read fails as truncated.
 */
#pragma warning disable 1591, 0612, 3021
namespace ProtoCSStruct {
#region Messages
public struct SSChatConsumeReq : IStructMessage<SSChatConsumeReq>, IStructMessage {
	public const int SizeOf = 656;
	public long ConsumeChip;
	public CSChatReq Chat;

	public int StructSizeof() { return 656; }
	public string GetName() { return "SSChatConsumeReq"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (ConsumeChip != 0) {
			// Example: ConsumeChip 100 costs 1 + 1 = 2 bytes. A CSChatReq of 130 bytes costs 1 + 2
			// + 130 = 133, since 130 needs a two-byte length varint.
			sizeOfStructMessage += 1 + WireFormat.ComputeInt64Size(ConsumeChip);
		}
		if (Chat.CalculateSize() != 0) {
			int __pb__SSChatConsumeReq_Chatsize = Chat.CalculateSize();
			sizeOfStructMessage += 1 + __pb__SSChatConsumeReq_Chatsize + WireFormat.ComputeLengthSize(__pb__SSChatConsumeReq_Chatsize);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		if (ConsumeChip != 0) {
			ConsumeChip = 0;
		}
		Chat.Clear();
	}

	public void CopyFrom(ref SSChatConsumeReq other) {
		ConsumeChip = other.ConsumeChip;
		Chat.CopyFrom(ref other.Chat);
	}

	public void WriteTo(CodedOutputStream output) {
		if (ConsumeChip != 0) {
			output.WriteTag(8);
			output.WriteInt64(ConsumeChip);
		}
		if (Chat.CalculateSize() != 0) {
			output.WriteTag(18);
			// The length prefix is Chat's CalculateSize, which must equal the number of bytes
			// Chat.WriteTo then produces.
			output.WriteLength(Chat.CalculateSize());
			Chat.WriteTo(output);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 8: {
				// ConsumeChip is a plain int64 varint; a negative value decodes as negative and
				// takes 10 bytes on the wire.
				ConsumeChip = input.ReadInt64();
				break;
			}
			case 18: {
				var length = input.ReadLength();
				// The nested read stops at the pushed limit. If it ends before the declared length
				// is used up, ReachedLimit is false and the whole message fails as truncated.
				var oldLimit = input.PushLimit(length);
				Chat.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("ConsumeChip : " + ConsumeChip.ToString() + ",");
		sw.WriteLine("Chat : " + Chat.ToString());
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSChatConsumeReq> Parser = new StructMessageParser<SSChatConsumeReq>();
}
/// <summary>
/// Uses the same field numbers as SSChatConsumeReq, but field 1 is an int32 result code; field 2
/// holds a CSChatReq as in the request.
/// </summary>
public struct SSChatConsumeRes : IStructMessage<SSChatConsumeRes>, IStructMessage {
	public const int SizeOf = 656;
	public int Ret;
	public CSChatReq Chat;

	public int StructSizeof() { return 656; }
	public string GetName() { return "SSChatConsumeRes"; }

	public int CalculateSize() {
		int sizeOfStructMessage = 0;
		if (Ret != 0) {
			sizeOfStructMessage += 1 + WireFormat.ComputeInt32Size(Ret);
		}
		if (Chat.CalculateSize() != 0) {
			int __pb__SSChatConsumeRes_Chatsize = Chat.CalculateSize();
			sizeOfStructMessage += 1 + __pb__SSChatConsumeRes_Chatsize + WireFormat.ComputeLengthSize(__pb__SSChatConsumeRes_Chatsize);
		}
		return sizeOfStructMessage;
	}

	public void Clear() {
		// Zeroing is conditional only to skip a redundant store; Ret ends at 0 either way, and the
		// chat is reset through its own Clear.
		if (Ret != 0) {
			Ret = 0;
		}
		Chat.Clear();
	}

	public void CopyFrom(ref SSChatConsumeRes other) {
		Ret = other.Ret;
		// The nested chat is copied through CSChatReq.CopyFrom with the source passed by
		// reference, not by assigning the whole struct.
		Chat.CopyFrom(ref other.Chat);
	}

	public void WriteTo(CodedOutputStream output) {
		if (Ret != 0) {
			output.WriteTag(8);
			output.WriteInt32(Ret);
		}
		if (Chat.CalculateSize() != 0) {
			output.WriteTag(18);
			output.WriteLength(Chat.CalculateSize());
			Chat.WriteTo(output);
		}
	}


	public void ReadFrom(CodedInputStream input) {
		uint tagvalue;
		while ((tagvalue = input.ReadTag()) != 0) {
			switch (tagvalue) {
			default: {
				input.SkipLastField();
				break;
			}
			case 8: {
				// A Ret of 0 is never written, so an absent field 1 decodes as 0 only if the
				// struct was cleared first.
				Ret = input.ReadInt32();
				break;
			}
			case 18: {
				var length = input.ReadLength();
				var oldLimit = input.PushLimit(length);
				Chat.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit);
				break;
			}
			}
		}
	}

	public override string ToString() {
		MessageFormat sw = new MessageFormat();
		sw.WriteLine("{");
		sw.Indent();
		sw.WriteLine("Ret : " + Ret.ToString() + ",");
		sw.WriteLine("Chat : " + Chat.ToString());
		sw.Outdent();
		return sw.ToString();
	}

	public static StructMessageParser<SSChatConsumeRes> Parser = new StructMessageParser<SSChatConsumeRes>();
}
#endregion
}
