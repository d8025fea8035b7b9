#pragma warning disable 0168
#pragma warning disable 0219
#pragma warning disable 1591
#pragma warning disable 0169
#pragma warning disable 1591

using System;
using Google.Protobuf;
using Welritra;

namespace ProtoCSStruct {
#region Messages

// 通知客户端地图交互的结构定义

public struct CSMapEnterMapReq:IStructMessage<CSMapEnterMapReq> {
	// 本 struct 字节大小
	public const int SizeOf = 48;
	/// <summary>
	/// Field 1, varint. Its tag 8 is (1 &lt;&lt; 3) | 0, the field number shifted left three bits
	/// with wire type 0 in the low bits.
	/// </summary>
	public int MapdescId;
	/// <summary>
	/// Field 2, length-delimited: tag 18 = (2 &lt;&lt; 3) | 2. It counts as present only when its
	/// own CalculateSize is nonzero, so a Pos whose fields are all default is left out entirely.
	/// </summary>
	public DBPositionDir Pos;
	/// <summary>
	/// Field 3, tag 24. Only true is ever written, so a reader that gets no tag 3 keeps whatever
	/// value it already had.
	/// </summary>
	public bool UseServer;
	/// <summary>
	/// Field 4, length-delimited, tag 34 = (4 &lt;&lt; 3) | 2, handled the same way as Pos.
	/// </summary>
	public DBCamera Camera;

	/// <summary>
	/// Returns the fixed SizeOf constant, not the encoded length. Use CalculateSize for the number
	/// of bytes on the wire.
	/// </summary>
	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "CSMapEnterMapReq"; }


	/// <summary>
	/// Every field number here is below 16, so each tag fits in one varint byte, hence the leading
	/// 1. For example, MapdescId = 300 costs 1 + 2 = 3 bytes, and a Pos of 10 bytes costs 1 + 10 +
	/// 1 = 14. With the other fields at their defaults the total is 17. A negative int32 always
	/// costs 1 + 10 bytes, because it is sign-extended to 64 bits.
	/// </summary>
	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (MapdescId != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(MapdescId));
		}
		if (Pos.CalculateSize() != 0) {
			var size__ = this.Pos.CalculateSize();
			// ComputeLengthSize is 1 byte for lengths up to 127 and 2 bytes from 128 to 16383, so
			// a nested body of 200 bytes adds 1 + 2 + 200 = 203.
			size += 1 + size__ + WireFormat.ComputeLengthSize(size__);
		}
		if (UseServer != false) {
			size += 1 + (WireFormat.ComputeBoolSize(UseServer));
		}
		if (Camera.CalculateSize() != 0) {
			var size__ = this.Camera.CalculateSize();
			size += 1 + size__ + WireFormat.ComputeLengthSize(size__);
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		// Scalars go back to zero or false, and nested structs are cleared in place through their
		// own Clear, so a reused instance carries nothing over into the next ReadFrom.
		if (MapdescId != 0) {
			MapdescId = 0;
		}
		Pos.Clear();
		if (UseServer != false) {
			UseServer = false;
		}
		Camera.Clear();
	}


	/// <summary>
	/// Takes the source by ref so the whole struct isn't copied just to pass it in. Scalars are
	/// assigned, and nested structs copy member by member through their own CopyFrom.
	/// </summary>
	public void CopyFrom(ref CSMapEnterMapReq other) {
		MapdescId = other.MapdescId;
		Pos.CopyFrom(ref other.Pos);
		UseServer = other.UseServer;
		Camera.CopyFrom(ref other.Camera);
	}

	/// <summary>
	/// Conditions and order must mirror CalculateSize exactly. A parent that embeds this struct
	/// writes CalculateSize as the length prefix before calling WriteTo, so any difference would
	/// shift every byte the reader sees after it.
	/// </summary>
	public void WriteTo(CodedOutputStream output) {
		if (MapdescId != 0) {
			output.WriteTag(8u);
			output.WriteInt32(MapdescId);
		}
		if (Pos.CalculateSize() != 0) {
			output.WriteTag(18u);
			var size__ = this.Pos.CalculateSize();
			// The reader hands this length to PushLimit, so it must equal the bytes that
			// Pos.WriteTo then emits.
			output.WriteLength(size__);
			Pos.WriteTo(output);
		}
		if (UseServer != false) {
			output.WriteTag(24u);
			output.WriteBool(UseServer);
		}
		if (Camera.CalculateSize() != 0) {
			output.WriteTag(34u);
			var size__ = this.Camera.CalculateSize();
			output.WriteLength(size__);
			Camera.WriteTo(output);
		}
	}

	/// <summary>
	/// Reads until ReadTag returns 0, which happens at end of input or at the end of a limit pushed
	/// by a parent. Fields absent from the input are left untouched, so Clear a reused instance
	/// first. If the same scalar tag repeats, the last value wins.
	/// </summary>
	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.MapdescId = input.ReadInt32();
				break;
			case 18u: {
				var length__ = input.ReadLength();
				// Confines Pos.ReadFrom to length__ bytes, so its own tag loop stops at the nested
				// message's end rather than consuming the parent's remaining fields.
				var oldLimit__ = input.PushLimit(length__);
				this.Pos.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				// Restores the parent's limit. Without this pairing, the rest of this loop would
				// stop at the nested message's boundary.
				input.PopLimit(oldLimit__);
				break;
			}
			case 24u:
				this.UseServer = input.ReadBool();
				break;
			case 34u: {
				var length__ = input.ReadLength();
				var oldLimit__ = input.PushLimit(length__);
				this.Camera.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit__);
				break;
			}
			default:
				// Covers unknown field numbers, and also known numbers arriving with a different
				// wire type. For example, tag 10 is field 1 as length-delimited, and it is skipped
				// rather than read as MapdescId.
				input.SkipLastField();
				break;
			}
		}
	}

	/// <summary>
	/// Builds multi-line text through MessageFormat; nested structs contribute their own ToString
	/// output.
	/// </summary>
	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("MapdescId : " + MapdescId.ToString() + ",");
		f__.WriteLine("Pos : " + this.Pos.ToString() );
		f__.WriteLine("UseServer : " + UseServer.ToString() + ",");
		f__.WriteLine("Camera : " + this.Camera.ToString() );

		f__.Outdent();
		return f__.ToString();
	}

	/// <summary>
	/// One shared instance per struct type, created when the type is first used.
	/// </summary>
	public static StructMessageParser<CSMapEnterMapReq> Parser = new StructMessageParser<CSMapEnterMapReq>();
}


/// <summary>
/// Uses the same field numbers and tags as CSMapEnterMapReq, except that field 3 carries an int32
/// Ret instead of a bool.
/// </summary>
public struct CSMapEnterMapRes:IStructMessage<CSMapEnterMapRes> {
	// 本 struct 字节大小
	public const int SizeOf = 48;
	public int MapdescId;
	public DBPositionDir Pos;
	public int Ret;
	public DBCamera Camera;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "CSMapEnterMapRes"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (MapdescId != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(MapdescId));
		}
		if (Pos.CalculateSize() != 0) {
			var size__ = this.Pos.CalculateSize();
			size += 1 + size__ + WireFormat.ComputeLengthSize(size__);
		}
		// Ret = -1 costs 1 + 10 = 11 bytes, since negative int32 values are written as 64-bit
		// varints.
		if (Ret != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(Ret));
		}
		if (Camera.CalculateSize() != 0) {
			var size__ = this.Camera.CalculateSize();
			size += 1 + size__ + WireFormat.ComputeLengthSize(size__);
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		if (MapdescId != 0) {
			MapdescId = 0;
		}
		Pos.Clear();
		if (Ret != 0) {
			Ret = 0;
		}
		Camera.Clear();
	}


	public void CopyFrom(ref CSMapEnterMapRes other) {
		MapdescId = other.MapdescId;
		Pos.CopyFrom(ref other.Pos);
		Ret = other.Ret;
		Camera.CopyFrom(ref other.Camera);
	}

	public void WriteTo(CodedOutputStream output) {
		if (MapdescId != 0) {
			output.WriteTag(8u);
			output.WriteInt32(MapdescId);
		}
		if (Pos.CalculateSize() != 0) {
			output.WriteTag(18u);
			var size__ = this.Pos.CalculateSize();
			output.WriteLength(size__);
			Pos.WriteTo(output);
		}
		if (Ret != 0) {
			output.WriteTag(24u);
			output.WriteInt32(Ret);
		}
		if (Camera.CalculateSize() != 0) {
			output.WriteTag(34u);
			var size__ = this.Camera.CalculateSize();
			output.WriteLength(size__);
			Camera.WriteTo(output);
		}
	}

	/// <summary>
	/// Same loop as the request: untouched fields keep their old values, and unknown tags are
	/// skipped.
	/// </summary>
	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.MapdescId = input.ReadInt32();
				break;
			case 18u: {
				var length__ = input.ReadLength();
				var oldLimit__ = input.PushLimit(length__);
				this.Pos.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit__);
				break;
			}
			case 24u:
				this.Ret = input.ReadInt32();
				break;
			case 34u: {
				var length__ = input.ReadLength();
				var oldLimit__ = input.PushLimit(length__);
				this.Camera.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit__);
				break;
			}
			default:
				input.SkipLastField();
				break;
			}
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("MapdescId : " + MapdescId.ToString() + ",");
		f__.WriteLine("Pos : " + this.Pos.ToString() );
		f__.WriteLine("Ret : " + Ret.ToString() + ",");
		f__.WriteLine("Camera : " + this.Camera.ToString() );

		f__.Outdent();
		return f__.ToString();
	}

	public static StructMessageParser<CSMapEnterMapRes> Parser = new StructMessageParser<CSMapEnterMapRes>();
}


/// <summary>
/// Has no fields: CalculateSize always returns 0 and WriteTo writes nothing, so the encoded message
/// is empty.
/// </summary>
public struct CSMapLeaveMapReq:IStructMessage<CSMapLeaveMapReq> {
	// 本 struct 字节大小
	public const int SizeOf = 8;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "CSMapLeaveMapReq"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		return size;
	}

	// clear all fields
	public  void Clear() { 
	}


	public void CopyFrom(ref CSMapLeaveMapReq other) {
	}

	public void WriteTo(CodedOutputStream output) {
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			// Every tag is unknown here. Each one is skipped, so extra data is consumed rather
			// than rejected.
			input.SkipLastField();
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{ }");
		return f__.ToString();
	}

	public static StructMessageParser<CSMapLeaveMapReq> Parser = new StructMessageParser<CSMapLeaveMapReq>();
}


public struct CSMapLeaveMapRes:IStructMessage<CSMapLeaveMapRes> {
	// 本 struct 字节大小
	public const int SizeOf = 8;
	/// <summary>
	/// Field 1, tag 8; a zero Ret is not written.
	/// </summary>
	public int Ret;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "CSMapLeaveMapRes"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (Ret != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(Ret));
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		if (Ret != 0) {
			Ret = 0;
		}
	}


	public void CopyFrom(ref CSMapLeaveMapRes other) {
		Ret = other.Ret;
	}

	public void WriteTo(CodedOutputStream output) {
		if (Ret != 0) {
			output.WriteTag(8u);
			output.WriteInt32(Ret);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.Ret = input.ReadInt32();
				break;
			default:
				input.SkipLastField();
				break;
			}
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("Ret : " + Ret.ToString() + " }");

		f__.Outdent();
		return f__.ToString();
	}

	public static StructMessageParser<CSMapLeaveMapRes> Parser = new StructMessageParser<CSMapLeaveMapRes>();
}


/// <summary>
/// Carries eight fields numbered 1 to 8. The scalars are varints, while PlayerName, Pos and Props
/// are length-delimited.
/// </summary>
public struct CSMapEnterViewNotify:IStructMessage<CSMapEnterViewNotify> {
	// 本 struct 字节大小
	public const int SizeOf = 272;
	/// <summary>
	/// Field 1 as a 64-bit varint. For example, ActorId = 4294967296 (1 &lt;&lt; 32) needs 5 varint
	/// bytes, so it costs 6 with its tag.
	/// </summary>
	public long ActorId;
	public int ActorType;
	public int DescId;
	public long Uid;
	/// <summary>
	/// Field 5, tag 42. Presence is decided by Length, not CalculateSize, so an empty name is
	/// omitted.
	/// </summary>
	public FixedStructString32 PlayerName;
	public DBPositionDir Pos;
	/// <summary>
	/// Field 7, tag 58; a repeated field held in a struct-backed collection.
	/// </summary>
	public RepeatedIDValue32_16 Props;
	/// <summary>
	/// Field 8, tag 64 = (8 &lt;&lt; 3) | 0.
	/// </summary>
	public int NewStateBits;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "CSMapEnterViewNotify"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (ActorId != 0) {
			size += 1 + (WireFormat.ComputeInt64Size(ActorId));
		}
		if (ActorType != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(ActorType));
		}
		if (DescId != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(DescId));
		}
		if (Uid != 0) {
			size += 1 + (WireFormat.ComputeInt64Size(Uid));
		}
		if (PlayerName.Length != 0) {
			// The string's CalculateSize gives the body bytes. The length-prefix bytes are added
			// here, just as for nested structs.
			var size__ = this.PlayerName.CalculateSize();
			size += 1 + size__ + WireFormat.ComputeLengthSize(size__);
		}
		if (Pos.CalculateSize() != 0) {
			var size__ = this.Pos.CalculateSize();
			size += 1 + size__ + WireFormat.ComputeLengthSize(size__);
		}
		if (Props.GetCount() != 0) {
			// The tag is handed to the collection, which counts its own tag bytes, so no 1 is
			// added at this level.
			size += Props.CalculateSize(58u);
		}
		if (NewStateBits != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(NewStateBits));
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		if (ActorId != 0) {
			ActorId = 0;
		}
		if (ActorType != 0) {
			ActorType = 0;
		}
		if (DescId != 0) {
			DescId = 0;
		}
		if (Uid != 0) {
			Uid = 0;
		}
		PlayerName.Clear();
		Pos.Clear();
		Props.Clear();
		if (NewStateBits != 0) {
			NewStateBits = 0;
		}
	}


	public void CopyFrom(ref CSMapEnterViewNotify other) {
		ActorId = other.ActorId;
		ActorType = other.ActorType;
		DescId = other.DescId;
		Uid = other.Uid;
		PlayerName.CopyFrom(ref other.PlayerName);
		Pos.CopyFrom(ref other.Pos);
		Props.CopyFrom(ref other.Props);
		NewStateBits = other.NewStateBits;
	}

	public void WriteTo(CodedOutputStream output) {
		if (ActorId != 0) {
			output.WriteTag(8u);
			output.WriteInt64(ActorId);
		}
		if (ActorType != 0) {
			output.WriteTag(16u);
			output.WriteInt32(ActorType);
		}
		if (DescId != 0) {
			output.WriteTag(24u);
			output.WriteInt32(DescId);
		}
		if (Uid != 0) {
			output.WriteTag(32u);
			output.WriteInt64(Uid);
		}
		if (PlayerName.Length != 0) {
			// Unlike Pos below, no WriteLength is issued here; the bytes that follow come entirely
			// from PlayerName.WriteTo.
			output.WriteTag(42u);
			PlayerName.WriteTo(output);
		}
		if (Pos.CalculateSize() != 0) {
			output.WriteTag(50u);
			var size__ = this.Pos.CalculateSize();
			output.WriteLength(size__);
			Pos.WriteTo(output);
		}
		if (Props.GetCount() != 0) {
			// The collection writes its elements using the tag it is given, and only when it has
			// at least one.
			Props.WriteTo(output, 58u);
		}
		if (NewStateBits != 0) {
			output.WriteTag(64u);
			output.WriteInt32(NewStateBits);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.ActorId = input.ReadInt64();
				break;
			case 16u:
				this.ActorType = input.ReadInt32();
				break;
			case 24u:
				this.DescId = input.ReadInt32();
				break;
			case 32u:
				this.Uid = input.ReadInt64();
				break;
			case 42u: {
				// Any failure while reading the name is rethrown as InvalidProtocolBufferException
				// naming the field. Only the inner exception's message text is kept.
				try {
					this.PlayerName.ReadFrom(input);
				} catch (Exception e__) {
					throw new InvalidProtocolBufferException("proto message string field [CSMapEnterViewNotify.PlayerName] parse error, " + e__.Message);
				}
				break;
			}
			case 50u: {
				var length__ = input.ReadLength();
				var oldLimit__ = input.PushLimit(length__);
				this.Pos.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit__);
				break;
			}
			case 58u:
				// Called once per occurrence of tag 58 in the input, each time with that tag.
				this.Props.ReadFrom(input, 58u);
				break;
			case 64u:
				this.NewStateBits = input.ReadInt32();
				break;
			default:
				input.SkipLastField();
				break;
			}
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("ActorId : " + ActorId.ToString() + ",");
		f__.WriteLine("ActorType : " + ActorType.ToString() + ",");
		f__.WriteLine("DescId : " + DescId.ToString() + ",");
		f__.WriteLine("Uid : " + Uid.ToString() + ",");
		f__.WriteLine("PlayerName : \"" + PlayerName.ToString() + "\",");
		f__.WriteLine("Pos : " + this.Pos.ToString() );
		f__.WriteLine("Props : " + this.Props.ToString() + ",");
		f__.WriteLine("NewStateBits : " + NewStateBits.ToString() + " }");

		f__.Outdent();
		return f__.ToString();
	}

	public static StructMessageParser<CSMapEnterViewNotify> Parser = new StructMessageParser<CSMapEnterViewNotify>();
}


/// <summary>
/// A single int64 field, number 1, tag 8. An ActorId of 0 encodes to an empty message.
/// </summary>
public struct CSMapLeaveViewNotify:IStructMessage<CSMapLeaveViewNotify> {
	// 本 struct 字节大小
	public const int SizeOf = 8;
	public long ActorId;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "CSMapLeaveViewNotify"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (ActorId != 0) {
			size += 1 + (WireFormat.ComputeInt64Size(ActorId));
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		if (ActorId != 0) {
			ActorId = 0;
		}
	}


	public void CopyFrom(ref CSMapLeaveViewNotify other) {
		ActorId = other.ActorId;
	}

	public void WriteTo(CodedOutputStream output) {
		if (ActorId != 0) {
			output.WriteTag(8u);
			// Written as a varint. For example, 1 << 40 takes 6 bytes, or 7 with its tag.
			output.WriteInt64(ActorId);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.ActorId = input.ReadInt64();
				break;
			default:
				input.SkipLastField();
				break;
			}
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("ActorId : " + ActorId.ToString() + " }");

		f__.Outdent();
		return f__.ToString();
	}

	public static StructMessageParser<CSMapLeaveViewNotify> Parser = new StructMessageParser<CSMapLeaveViewNotify>();
}


/// <summary>
/// Three int32 fields, numbers 1 to 3, each omitted when zero. For example, Id = 5, OldValue = 0,
/// Newvalue = 7 gives CalculateSize 4 and encodes as bytes 08 05 18 07. A reader sees OldValue as 0
/// only if it started from a cleared instance.
/// </summary>
public struct MapActorOnePropChange:IStructMessage<MapActorOnePropChange> {
	// 本 struct 字节大小
	public const int SizeOf = 16;
	/// <summary>
	/// Field 1, tag 8.
	/// </summary>
	public int Id;
	public int OldValue;
	/// <summary>
	/// Field 3, tag 24; the name is used as it stands in both the text and the code.
	/// </summary>
	public int Newvalue;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "MapActorOnePropChange"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (Id != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(Id));
		}
		if (OldValue != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(OldValue));
		}
		if (Newvalue != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(Newvalue));
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		if (Id != 0) {
			Id = 0;
		}
		if (OldValue != 0) {
			OldValue = 0;
		}
		if (Newvalue != 0) {
			Newvalue = 0;
		}
	}


	public void CopyFrom(ref MapActorOnePropChange other) {
		Id = other.Id;
		OldValue = other.OldValue;
		Newvalue = other.Newvalue;
	}

	public void WriteTo(CodedOutputStream output) {
		if (Id != 0) {
			output.WriteTag(8u);
			output.WriteInt32(Id);
		}
		if (OldValue != 0) {
			output.WriteTag(16u);
			output.WriteInt32(OldValue);
		}
		if (Newvalue != 0) {
			output.WriteTag(24u);
			output.WriteInt32(Newvalue);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.Id = input.ReadInt32();
				break;
			case 16u:
				this.OldValue = input.ReadInt32();
				break;
			case 24u:
				this.Newvalue = input.ReadInt32();
				break;
			default:
				input.SkipLastField();
				break;
			}
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("Id : " + Id.ToString() + ",");
		f__.WriteLine("OldValue : " + OldValue.ToString() + ",");
		f__.WriteLine("Newvalue : " + Newvalue.ToString() + " }");

		f__.Outdent();
		return f__.ToString();
	}

	public static StructMessageParser<MapActorOnePropChange> Parser = new StructMessageParser<MapActorOnePropChange>();
}



/// <summary>
/// ActorId is field 1 (tag 8), Changes field 2 (tag 18), StateUpdate field 3 (tag 24) and
/// NewStateBits field 4 (tag 32).
/// </summary>
public struct CSMapActorPropChangeNotify:IStructMessage<CSMapActorPropChangeNotify> {
	// 本 struct 字节大小
	public const int SizeOf = 280;
	public long ActorId;
	/// <summary>
	/// A repeated field; the collection receives tag 18 for sizing, writing and reading.
	/// </summary>
	public RepeatedMapActorOnePropChange_16 Changes;
	public bool StateUpdate;
	public int NewStateBits;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "CSMapActorPropChangeNotify"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (ActorId != 0) {
			size += 1 + (WireFormat.ComputeInt64Size(ActorId));
		}
		if (Changes.GetCount() != 0) {
			// The collection's size already includes its per-element tag bytes.
			size += Changes.CalculateSize(18u);
		}
		if (StateUpdate != false) {
			size += 1 + (WireFormat.ComputeBoolSize(StateUpdate));
		}
		if (NewStateBits != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(NewStateBits));
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		if (ActorId != 0) {
			ActorId = 0;
		}
		// Clears the collection in place, so the next ReadFrom appends to an empty set rather than
		// to old changes.
		Changes.Clear();
		if (StateUpdate != false) {
			StateUpdate = false;
		}
		if (NewStateBits != 0) {
			NewStateBits = 0;
		}
	}


	public void CopyFrom(ref CSMapActorPropChangeNotify other) {
		ActorId = other.ActorId;
		Changes.CopyFrom(ref other.Changes);
		StateUpdate = other.StateUpdate;
		NewStateBits = other.NewStateBits;
	}

	public void WriteTo(CodedOutputStream output) {
		if (ActorId != 0) {
			output.WriteTag(8u);
			output.WriteInt64(ActorId);
		}
		if (Changes.GetCount() != 0) {
			Changes.WriteTo(output, 18u);
		}
		if (StateUpdate != false) {
			output.WriteTag(24u);
			output.WriteBool(StateUpdate);
		}
		if (NewStateBits != 0) {
			output.WriteTag(32u);
			output.WriteInt32(NewStateBits);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.ActorId = input.ReadInt64();
				break;
			case 18u:
				// Called once per occurrence of tag 18, each time with that tag.
				this.Changes.ReadFrom(input, 18u);
				break;
			case 24u:
				this.StateUpdate = input.ReadBool();
				break;
			case 32u:
				this.NewStateBits = input.ReadInt32();
				break;
			default:
				input.SkipLastField();
				break;
			}
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("ActorId : " + ActorId.ToString() + ",");
		f__.WriteLine("Changes : " + this.Changes.ToString() + ",");
		f__.WriteLine("StateUpdate : " + StateUpdate.ToString() + ",");
		f__.WriteLine("NewStateBits : " + NewStateBits.ToString() + " }");

		f__.Outdent();
		return f__.ToString();
	}

	public static StructMessageParser<CSMapActorPropChangeNotify> Parser = new StructMessageParser<CSMapActorPropChangeNotify>();
}


/// <summary>
/// ActorId is field 1 (tag 8), and ActionType is field 2 (tag 16), sent as an enum varint.
/// </summary>
public struct CSMapActorActionNotify:IStructMessage<CSMapActorActionNotify> {
	// 本 struct 字节大小
	public const int SizeOf = 16;
	public long ActorId;
	public MapActorActionType ActionType;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "CSMapActorActionNotify"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (ActorId != 0) {
			size += 1 + (WireFormat.ComputeInt64Size(ActorId));
		}
		if (ActionType != 0) {
			// The enum is sized through its int value, so a member equal to 0 is never sent.
			size += 1 + (WireFormat.ComputeEnumSize((int)ActionType));
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		if (ActorId != 0) {
			ActorId = 0;
		}
		if (ActionType != 0) {
			// Runs only when the value is nonzero, and then sets MAATNone.
			ActionType = MapActorActionType.MAATNone;
		}
	}


	public void CopyFrom(ref CSMapActorActionNotify other) {
		ActorId = other.ActorId;
		ActionType = other.ActionType;
	}

	public void WriteTo(CodedOutputStream output) {
		if (ActorId != 0) {
			output.WriteTag(8u);
			output.WriteInt64(ActorId);
		}
		if (ActionType != 0) {
			output.WriteTag(16u);
			output.WriteEnum((int)ActionType);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.ActorId = input.ReadInt64();
				break;
			case 16u:
				// The int read is cast without a range check, so a number with no matching member
				// is kept as is.
				this.ActionType = (MapActorActionType)input.ReadEnum();
				break;
			default:
				input.SkipLastField();
				break;
			}
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("ActorId : " + ActorId.ToString() + ",");
		// Prints both the member name and its number. An undefined value's name prints as the
		// number itself.
		f__.WriteLine("ActionType : " + ActionType.ToString() + "(" + ((int) ActionType).ToString() + ") }");

		f__.Outdent();
		return f__.ToString();
	}

	public static StructMessageParser<CSMapActorActionNotify> Parser = new StructMessageParser<CSMapActorActionNotify>();
}

#endregion Messages

#region Types

/// <summary>
/// Four int32 fields, numbers 1 to 4 (tags 8, 16, 24, 32). CSMapCreateRoomReq embeds it as a
/// length-delimited field.
/// </summary>
public struct RoomLimit:IStructMessage<RoomLimit> {
	// 本 struct 字节大小
	public const int SizeOf = 16;
	/// <summary>
	/// Field 1; the name is used as spelled, both in ToString and by callers.
	/// </summary>
	public int Diffculty;
	public int LvMin;
	public int LvMax;
	public int OpenType;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "RoomLimit"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (Diffculty != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(Diffculty));
		}
		if (LvMin != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(LvMin));
		}
		if (LvMax != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(LvMax));
		}
		if (OpenType != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(OpenType));
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		if (Diffculty != 0) {
			Diffculty = 0;
		}
		if (LvMin != 0) {
			LvMin = 0;
		}
		if (LvMax != 0) {
			LvMax = 0;
		}
		if (OpenType != 0) {
			OpenType = 0;
		}
	}


	public void CopyFrom(ref RoomLimit other) {
		Diffculty = other.Diffculty;
		LvMin = other.LvMin;
		LvMax = other.LvMax;
		OpenType = other.OpenType;
	}

	public void WriteTo(CodedOutputStream output) {
		if (Diffculty != 0) {
			output.WriteTag(8u);
			output.WriteInt32(Diffculty);
		}
		if (LvMin != 0) {
			output.WriteTag(16u);
			output.WriteInt32(LvMin);
		}
		if (LvMax != 0) {
			output.WriteTag(24u);
			output.WriteInt32(LvMax);
		}
		if (OpenType != 0) {
			output.WriteTag(32u);
			output.WriteInt32(OpenType);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.Diffculty = input.ReadInt32();
				break;
			case 16u:
				this.LvMin = input.ReadInt32();
				break;
			case 24u:
				this.LvMax = input.ReadInt32();
				break;
			case 32u:
				this.OpenType = input.ReadInt32();
				break;
			default:
				input.SkipLastField();
				break;
			}
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("Diffculty : " + Diffculty.ToString() + ",");
		f__.WriteLine("LvMin : " + LvMin.ToString() + ",");
		f__.WriteLine("LvMax : " + LvMax.ToString() + ",");
		f__.WriteLine("OpenType : " + OpenType.ToString() + " }");

		f__.Outdent();
		return f__.ToString();
	}

	public static StructMessageParser<RoomLimit> Parser = new StructMessageParser<RoomLimit>();
}



/// <summary>
/// InstanceDescId is field 1 (tag 8), RoomName field 4 (tag 34) and RoomLimit field 5 (tag 42).
/// Tags for fields 2 and 3 fall through to SkipLastField.
/// </summary>
public struct CSMapCreateRoomReq:IStructMessage<CSMapCreateRoomReq> {
	// 本 struct 字节大小
	public const int SizeOf = 96;
	public int InstanceDescId;
	public FixedStructString32 RoomName;
	public RoomLimit RoomLimit;

	public int StructSizeof() { return SizeOf;}
	public string GetName() { return "CSMapCreateRoomReq"; }


	public  int CalculateSize() {
		// 计算本 struct 序列化后的字节数
		int size = 0;
		if (InstanceDescId != 0) {
			size += 1 + (WireFormat.ComputeInt32Size(InstanceDescId));
		}
		// Presence is decided by the string's Length, and the length prefix is counted here.
		if (RoomName.Length != 0) {
			var size__ = this.RoomName.CalculateSize();
			size += 1 + size__ + WireFormat.ComputeLengthSize(size__);
		}
		// A RoomLimit whose fields are all zero is omitted. For example, LvMin = 10 and LvMax = 20
		// give a body of 4 bytes, so this field costs 1 + 4 + 1 = 6.
		if (RoomLimit.CalculateSize() != 0) {
			var size__ = this.RoomLimit.CalculateSize();
			size += 1 + size__ + WireFormat.ComputeLengthSize(size__);
		}
		return size;
	}

	// clear all fields
	public  void Clear() { 
		if (InstanceDescId != 0) {
			InstanceDescId = 0;
		}
		RoomName.Clear();
		RoomLimit.Clear();
	}


	public void CopyFrom(ref CSMapCreateRoomReq other) {
		InstanceDescId = other.InstanceDescId;
		RoomName.CopyFrom(ref other.RoomName);
		RoomLimit.CopyFrom(ref other.RoomLimit);
	}

	public void WriteTo(CodedOutputStream output) {
		if (InstanceDescId != 0) {
			output.WriteTag(8u);
			output.WriteInt32(InstanceDescId);
		}
		if (RoomName.Length != 0) {
			output.WriteTag(34u);
			// As with PlayerName, no length is written at this level before the string's own
			// WriteTo.
			RoomName.WriteTo(output);
		}
		if (RoomLimit.CalculateSize() != 0) {
			output.WriteTag(42u);
			// This length is what the reader pushes as its limit, so it must match the bytes
			// RoomLimit.WriteTo emits.
			var size__ = this.RoomLimit.CalculateSize();
			output.WriteLength(size__);
			RoomLimit.WriteTo(output);
		}
	}

	public void ReadFrom(CodedInputStream input) {
		uint tag__;
		while ((tag__ = input.ReadTag()) != 0) {
			switch (tag__) {
			case 8u:
				this.InstanceDescId = input.ReadInt32();
				break;
			case 34u: {
				try {
					// A read failure is rethrown with this field's name, and only the inner
					// message text is kept.
					this.RoomName.ReadFrom(input);
				} catch (Exception e__) {
					throw new InvalidProtocolBufferException("proto message string field [CSMapCreateRoomReq.RoomName] parse error, " + e__.Message);
				}
				break;
			}
			case 42u: {
				var length__ = input.ReadLength();
				var oldLimit__ = input.PushLimit(length__);
				// Reads only within the pushed limit. Afterwards, ReachedLimit must be true or the
				// nested data counts as truncated.
				this.RoomLimit.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				// Check that we've read exactly as much data as expected
				if (!input.ReachedLimit) {
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(oldLimit__);
				break;
			}
			default:
				input.SkipLastField();
				break;
			}
		}
	}

	public override string ToString() {
		var f__ = new MessageFormat();
		f__.WriteLine("{");
		f__.Indent();

		f__.WriteLine("InstanceDescId : " + InstanceDescId.ToString() + ",");
		f__.WriteLine("RoomName : \"" + RoomName.ToString() + "\",");
		// Appends the nested RoomLimit's own multi-line text.
		f__.WriteLine("RoomLimit : " + RoomLimit.ToString() );

		f__.Outdent();
		return f__.ToString();
	}

	/// <summary>
	/// One shared parser instance for this type.
	/// </summary>
	public static StructMessageParser<CSMapCreateRoomReq> Parser = new StructMessageParser<CSMapCreateRoomReq>();
}

#endregion Types


#pragma warning restore 0168
#pragma warning restore 0219
#pragma warning restore 1591
#pragma warning restore 0169
#pragma warning restore 1591
}
