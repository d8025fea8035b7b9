/*
 * Defines fixed-size value types with explicit byte layouts. Each one carries a single message and
 * converts it to and from the protobuf wire format through CodedOutputStream and CodedInputStream.
 * CalculateSize and WriteTo emit a field only when it is non-zero or non-empty, under a one-byte
 * tag computed as field number << 3 | wire type. ReadFrom loops over tags until ReadTag yields 0,
 * assigning the fields it knows and skipping the rest, so a field absent from the input keeps its
 * earlier value. Nested and repeated members handle their own sizing, clearing, copying, writing
 * and reading; CsDungeonNeedUpdateRes frames its DBDungeon with a length prefix and a pushed read
 * limit.
 */
using System;
using System.Runtime.InteropServices;

namespace ProtoCSStruct
{
	//CsDungeonGuidanceRes
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct CsDungeonGuidanceRes : IStructMessage<CsDungeonGuidanceRes>
	{
		/// <summary>
		/// Must equal the Size in StructLayout and the value StructSizeof returns; here the two
		/// ints at offsets 0 and 4 fill the 8 bytes exactly.
		/// </summary>
		public const int SizeOf = 8;

		/// <summary>
		/// Parser instance held in a static field, so it is shared by every value of this type.
		/// </summary>
		public static StructMessageParser<CsDungeonGuidanceRes> Parser = new StructMessageParser<CsDungeonGuidanceRes>();

		/// <summary>
		/// Offsets are explicit byte positions, with Seq in bytes 0–3 and Ret in bytes 4–7, so the
		/// two fields never overlap.
		/// </summary>
		[FieldOffset(0)]
		public int Seq;

		[FieldOffset(4)]
		public int Ret;

		/// <summary>
		/// Gives callers working through IStructMessage the same fixed size as SizeOf.
		/// </summary>
		public int StructSizeof() {
			return 8;
		}

		public string GetName() {
			return "CsDungeonGuidanceRes";
		}

		/// <summary>
		/// Counts exactly the bytes WriteTo will emit: each non-zero field costs one tag byte plus
		/// its varint. Under protobuf varint encoding, Seq = 5 and Ret = 300 give (1 + 1) + (1 + 2)
		/// = 5 bytes; with both at zero the result is 0 and nothing is written.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Seq != 0)
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			if (Ret != 0)
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			return size;
		}

		/// <summary>
		/// Leaves both fields at zero, the value that CalculateSize and WriteTo treat as absent.
		/// </summary>
		public void Clear() {
			if (Seq != 0)
				Seq = 0;
			if (Ret != 0)
				Ret = 0;
		}

		/// <summary>
		/// Takes other by ref, so the source struct is not copied just to pass it; each field is
		/// then assigned individually.
		/// </summary>
		public void CopyFrom(ref CsDungeonGuidanceRes other) {
			this.Seq = other.Seq;
			this.Ret = other.Ret;
		}

		/// <summary>
		/// Writes the fields in ascending field-number order: tag 8 is field 1 and tag 16 is field
		/// 2, both wire type 0 (varint). A zero field writes nothing, and this must stay in step
		/// with CalculateSize, because any length prefix computed from that size has to match the
		/// bytes actually written.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Seq != 0) {
				output.WriteTag(8);
				output.WriteInt32(Seq);
			}
			if (Ret != 0) {
				output.WriteTag(16);
				output.WriteInt32(Ret);
			}
		}

		/// <summary>
		/// The loop ends when ReadTag returns 0, at the end of the input or of a pushed limit.
		/// Fields may arrive in any order, and a repeated tag overwrites the earlier value. Fields
		/// that are not present keep their prior value, so call Clear first when reusing a struct.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					// Any other tag is skipped without changing the struct. For example, tag 10
					// (field 1 sent length-delimited) does not equal 8 and lands here.
					default:
						input.SkipLastField();
						break;
					case 8U: {
						Seq = input.ReadInt32();
						break;
					}
					case 16U: {
						Ret = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Builds multi-line text: an opening brace, then one indented line per field, with the
		/// last line closing on " }". Zero fields are printed here too, unlike in WriteTo.
		/// </summary>
		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Seq : " + Seq + ",");
			format.WriteLine("Ret : " + Ret + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsDungeonExitReq
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct CsDungeonExitReq : IStructMessage<CsDungeonExitReq>
	{
		/// <summary>
		/// The layout is 8 bytes although only Seq at offset 0 is declared, so bytes 4–7 carry no
		/// field.
		/// </summary>
		public const int SizeOf = 8;

		public static StructMessageParser<CsDungeonExitReq> Parser = new StructMessageParser<CsDungeonExitReq>();

		[FieldOffset(0)]
		public int Seq;

		public int StructSizeof() {
			return 8;
		}

		public string GetName() {
			return "CsDungeonExitReq";
		}

		/// <summary>
		/// Returns 0 when Seq is 0; otherwise one tag byte plus Seq's varint. For example, Seq =
		/// 127 gives 2 bytes and Seq = 128 gives 3.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Seq != 0)
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			return size;
		}

		/// <summary>
		/// After this call, CalculateSize returns 0 and WriteTo emits nothing.
		/// </summary>
		public void Clear() {
			if (Seq != 0)
				Seq = 0;
		}

		public void CopyFrom(ref CsDungeonExitReq other) {
			this.Seq = other.Seq;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Seq != 0) {
				output.WriteTag(8);
				output.WriteInt32(Seq);
			}
		}

		/// <summary>
		/// Only tag 8 (field 1, varint) is recognised; every other tag goes to SkipLastField.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						Seq = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// With a single field, the one line carries both the value and the closing brace.
		/// </summary>
		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Seq : " + Seq + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsDungeonExitRes
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct CsDungeonExitRes : IStructMessage<CsDungeonExitRes>
	{
		/// <summary>
		/// Has the same shape as CsDungeonExitReq: one int field under tag 8 in an 8-byte layout.
		/// </summary>
		public const int SizeOf = 8;

		public static StructMessageParser<CsDungeonExitRes> Parser = new StructMessageParser<CsDungeonExitRes>();

		[FieldOffset(0)]
		public int Seq;

		public int StructSizeof() {
			return 8;
		}

		public string GetName() {
			return "CsDungeonExitRes";
		}

		/// <summary>
		/// Sizes Seq only, the same way CsDungeonExitReq does.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Seq != 0)
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			return size;
		}

		public void Clear() {
			if (Seq != 0)
				Seq = 0;
		}

		public void CopyFrom(ref CsDungeonExitRes other) {
			this.Seq = other.Seq;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Seq != 0) {
				output.WriteTag(8);
				output.WriteInt32(Seq);
			}
		}

		/// <summary>
		/// Fields are assigned only when their tag appears, so an empty input leaves Seq unchanged
		/// rather than resetting it to zero.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						Seq = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Seq : " + Seq + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsDungeonNeedUpdateReq
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct CsDungeonNeedUpdateReq : IStructMessage<CsDungeonNeedUpdateReq>
	{
		/// <summary>
		/// One int field at offset 0 in an 8-byte layout; Seq is encoded as field 1 under tag 8.
		/// </summary>
		public const int SizeOf = 8;

		public static StructMessageParser<CsDungeonNeedUpdateReq> Parser = new StructMessageParser<CsDungeonNeedUpdateReq>();

		[FieldOffset(0)]
		public int Seq;

		public int StructSizeof() {
			return 8;
		}

		public string GetName() {
			return "CsDungeonNeedUpdateReq";
		}

		/// <summary>
		/// A zero Seq contributes nothing, so a default value encodes to an empty message.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Seq != 0)
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			return size;
		}

		public void Clear() {
			if (Seq != 0)
				Seq = 0;
		}

		public void CopyFrom(ref CsDungeonNeedUpdateReq other) {
			this.Seq = other.Seq;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Seq != 0) {
				output.WriteTag(8);
				output.WriteInt32(Seq);
			}
		}

		/// <summary>
		/// Unknown tags are skipped, so input carrying extra fields still decodes Seq.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						Seq = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Seq : " + Seq + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsDungeonNeedUpdateRes
	[StructLayout(LayoutKind.Explicit, Size = 28272)]
	public struct CsDungeonNeedUpdateRes : IStructMessage<CsDungeonNeedUpdateRes>
	{
		/// <summary>
		/// The 28272-byte layout holds DoUp at offset 0 and the DBDungeon at offset 4.
		/// </summary>
		public const int SizeOf = 28272;

		public static StructMessageParser<CsDungeonNeedUpdateRes> Parser = new StructMessageParser<CsDungeonNeedUpdateRes>();

		[FieldOffset(0)]
		public int DoUp;

		[FieldOffset(4)]
		public DBDungeon Dungeon;

		public int StructSizeof() {
			return 28272;
		}

		public string GetName() {
			return "CsDungeonNeedUpdateRes";
		}

		/// <summary>
		/// DoUp follows the usual one-tag-byte-plus-varint rule. Dungeon counts only when its own
		/// encoded size is non-zero, and then as tag byte + length varint + body. A 200-byte body
		/// needs a 2-byte length, so it adds 1 + 2 + 200 = 203 bytes.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (DoUp != 0)
				size += 1 + WireFormat.ComputeInt32Size(DoUp);
			if (Dungeon.CalculateSize() != 0) {
				int tSize = Dungeon.CalculateSize();
				size += 1 + tSize + WireFormat.ComputeLengthSize(tSize);
			}
			return size;
		}

		/// <summary>
		/// Resets DoUp and has DBDungeon.Clear empty the nested message in place.
		/// </summary>
		public void Clear() {
			if (DoUp != 0)
				DoUp = 0;
			Dungeon.Clear();
		}

		/// <summary>
		/// The nested message is copied through DBDungeon.CopyFrom by ref rather than by plain
		/// assignment.
		/// </summary>
		public void CopyFrom(ref CsDungeonNeedUpdateRes other) {
			this.DoUp = other.DoUp;
			Dungeon.CopyFrom(ref other.Dungeon);
		}

		/// <summary>
		/// Tag 18 is field 2 with wire type 2 (length-delimited). The length written must equal the
		/// bytes that Dungeon.WriteTo then emits, so it comes from the same CalculateSize that
		/// decides whether to write the field at all.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (DoUp != 0) {
				output.WriteTag(8);
				output.WriteInt32(DoUp);
			}
			if (Dungeon.CalculateSize() != 0) {
				output.WriteTag(18);
				int tSize = Dungeon.CalculateSize();
				output.WriteLength(tSize);
				Dungeon.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						DoUp = input.ReadInt32();
						break;
					}
					// The length prefix becomes a read limit, so the tag loop inside
					// Dungeon.ReadFrom stops at the end of the nested bytes instead of running
					// into the outer message's fields. PopLimit then restores the outer limit that
					// PushLimit returned.
					case 18U: {
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Dungeon.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit) {
							// Raised when the nested reader stopped before using up the declared
							// length.
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
				}
			}
		}

		/// <summary>
		/// The Dungeon line embeds the nested message's own ToString output.
		/// </summary>
		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("DoUp : " + DoUp + ",");
			format.WriteLine("Dungeon : " + Dungeon.ToString());
			format.Outdent();
			return format.ToString();
		}
	}

	//CsDungeonTaskFinishNotify
	[StructLayout(LayoutKind.Explicit, Size = 400)]
	public struct CsDungeonTaskFinishNotify : IStructMessage<CsDungeonTaskFinishNotify>
	{
		/// <summary>
		/// TaskId sits at offset 0 and the Drops container at offset 4, inside the 400-byte layout.
		/// </summary>
		public const int SizeOf = 400;

		public static StructMessageParser<CsDungeonTaskFinishNotify> Parser = new StructMessageParser<CsDungeonTaskFinishNotify>();

		[FieldOffset(0)]
		public int TaskId;

		[FieldOffset(4)]
		public RepeatedDropDataOne_16 Drops;

		public int StructSizeof() {
			return 400;
		}

		public string GetName() {
			return "CsDungeonTaskFinishNotify";
		}

		/// <summary>
		/// Drops contributes nothing when GetCount is 0; otherwise it sizes itself, given tag 18
		/// (field 2, length-delimited) as the tag it is written under.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (TaskId != 0)
				size += 1 + WireFormat.ComputeInt32Size(TaskId);
			if (Drops.GetCount() != 0) {
				size += Drops.CalculateSize(18);
			}
			return size;
		}

		/// <summary>
		/// Resets TaskId and lets the container empty itself.
		/// </summary>
		public void Clear() {
			if (TaskId != 0)
				TaskId = 0;
			Drops.Clear();
		}

		public void CopyFrom(ref CsDungeonTaskFinishNotify other) {
			this.TaskId = other.TaskId;
			Drops.CopyFrom(ref other.Drops);
		}

		/// <summary>
		/// Passes Drops the same tag 18 that CalculateSize used, so the computed size and the
		/// written bytes agree.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (TaskId != 0) {
				output.WriteTag(8);
				output.WriteInt32(TaskId);
			}
			if (Drops.GetCount() != 0) {
				Drops.WriteTo(output, 18);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						TaskId = input.ReadInt32();
						break;
					}
					// Each occurrence of tag 18 is handed to Drops.ReadFrom together with that
					// tag; that method decides how the data enters the container.
					case 18U: {
						Drops.ReadFrom(input, 18);
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("TaskId : " + TaskId + ",");
			format.WriteLine("Drops : " + Drops.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsDungeonGmEmployeeNotify
	[StructLayout(LayoutKind.Explicit, Size = 80)]
	public struct CsDungeonGmEmployeeNotify : IStructMessage<CsDungeonGmEmployeeNotify>
	{
		/// <summary>
		/// Two repeated containers and no scalars: Tops occupies bytes 0–47 and List bytes 48–79.
		/// </summary>
		public const int SizeOf = 80;

		public static StructMessageParser<CsDungeonGmEmployeeNotify> Parser = new StructMessageParser<CsDungeonGmEmployeeNotify>();

		[FieldOffset(0)]
		public RepeatedIDValue32_6 Tops;

		[FieldOffset(48)]
		public RepeatedInt_4 List;

		public int StructSizeof() {
			return 80;
		}

		public string GetName() {
			return "CsDungeonGmEmployeeNotify";
		}

		/// <summary>
		/// Tags 10 and 18 are fields 1 and 2, both length-delimited. An empty container adds
		/// nothing, so a message with both containers empty has size 0.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Tops.GetCount() != 0) {
				size += Tops.CalculateSize(10);
			}
			if (List.GetCount() != 0) {
				size += List.CalculateSize(18);
			}
			return size;
		}

		/// <summary>
		/// Both containers clear themselves; there are no scalar fields to reset.
		/// </summary>
		public void Clear() {
			Tops.Clear();
			List.Clear();
		}

		public void CopyFrom(ref CsDungeonGmEmployeeNotify other) {
			Tops.CopyFrom(ref other.Tops);
			List.CopyFrom(ref other.List);
		}

		/// <summary>
		/// Writes Tops before List, in field-number order, each under the tag its CalculateSize was
		/// given.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Tops.GetCount() != 0) {
				Tops.WriteTo(output, 10);
			}
			if (List.GetCount() != 0) {
				List.WriteTo(output, 18);
			}
		}

		/// <summary>
		/// Each container's ReadFrom receives its own tag; any other tag, such as 8, is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 10U: {
						Tops.ReadFrom(input, 10);
						break;
					}
					case 18U: {
						List.ReadFrom(input, 18);
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Tops : " + Tops.ToString() + ",");
			format.WriteLine("List : " + List.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsProvingGroundAddGridReq
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct CsProvingGroundAddGridReq : IStructMessage<CsProvingGroundAddGridReq>
	{
		/// <summary>
		/// One int field at offset 0 in an 8-byte layout.
		/// </summary>
		public const int SizeOf = 8;

		public static StructMessageParser<CsProvingGroundAddGridReq> Parser = new StructMessageParser<CsProvingGroundAddGridReq>();

		[FieldOffset(0)]
		public int Type;

		public int StructSizeof() {
			return 8;
		}

		public string GetName() {
			return "CsProvingGroundAddGridReq";
		}

		/// <summary>
		/// For example, Type = 3 gives 1 + 1 = 2 bytes, while Type = 0 gives 0.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Type != 0)
				size += 1 + WireFormat.ComputeInt32Size(Type);
			return size;
		}

		public void Clear() {
			if (Type != 0)
				Type = 0;
		}

		public void CopyFrom(ref CsProvingGroundAddGridReq other) {
			this.Type = other.Type;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Type != 0) {
				output.WriteTag(8);
				output.WriteInt32(Type);
			}
		}

		/// <summary>
		/// Only tag 8 (field 1, varint) sets Type.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						Type = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Type : " + Type + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsProvingGroundAddGridRes
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	public struct CsProvingGroundAddGridRes : IStructMessage<CsProvingGroundAddGridRes>
	{
		/// <summary>
		/// Five ints at offsets 0 to 16 take 20 bytes, and the layout reserves 24.
		/// </summary>
		public const int SizeOf = 24;

		public static StructMessageParser<CsProvingGroundAddGridRes> Parser = new StructMessageParser<CsProvingGroundAddGridRes>();

		[FieldOffset(0)]
		public int Ret;

		[FieldOffset(4)]
		public int Type;

		[FieldOffset(8)]
		public int GridCount;

		[FieldOffset(12)]
		public int MainlandGrid;

		[FieldOffset(16)]
		public int DiamondGrid;

		public int StructSizeof() {
			return 24;
		}

		public string GetName() {
			return "CsProvingGroundAddGridRes";
		}

		/// <summary>
		/// Fields 1–5 use tags 8, 16, 24, 32 and 40 (field &lt;&lt; 3, varint). For example, Type =
		/// 1 and GridCount = 3 with the rest at zero give 2 + 2 = 4 bytes.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Ret != 0)
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			if (Type != 0)
				size += 1 + WireFormat.ComputeInt32Size(Type);
			if (GridCount != 0)
				size += 1 + WireFormat.ComputeInt32Size(GridCount);
			if (MainlandGrid != 0)
				size += 1 + WireFormat.ComputeInt32Size(MainlandGrid);
			if (DiamondGrid != 0)
				size += 1 + WireFormat.ComputeInt32Size(DiamondGrid);
			return size;
		}

		public void Clear() {
			if (Ret != 0)
				Ret = 0;
			if (Type != 0)
				Type = 0;
			if (GridCount != 0)
				GridCount = 0;
			if (MainlandGrid != 0)
				MainlandGrid = 0;
			if (DiamondGrid != 0)
				DiamondGrid = 0;
		}

		public void CopyFrom(ref CsProvingGroundAddGridRes other) {
			this.Ret = other.Ret;
			this.Type = other.Type;
			this.GridCount = other.GridCount;
			this.MainlandGrid = other.MainlandGrid;
			this.DiamondGrid = other.DiamondGrid;
		}

		/// <summary>
		/// Each non-zero field is written under its tag in field-number order, and zero fields are
		/// omitted exactly as CalculateSize assumes.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (Type != 0) {
				output.WriteTag(16);
				output.WriteInt32(Type);
			}
			if (GridCount != 0) {
				output.WriteTag(24);
				output.WriteInt32(GridCount);
			}
			if (MainlandGrid != 0) {
				output.WriteTag(32);
				output.WriteInt32(MainlandGrid);
			}
			if (DiamondGrid != 0) {
				output.WriteTag(40);
				output.WriteInt32(DiamondGrid);
			}
		}

		/// <summary>
		/// Tags map to the fields in declaration order; a tag for field 6 (48) or higher falls to
		/// the default branch.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						Ret = input.ReadInt32();
						break;
					}
					case 16U: {
						Type = input.ReadInt32();
						break;
					}
					case 24U: {
						GridCount = input.ReadInt32();
						break;
					}
					case 32U: {
						MainlandGrid = input.ReadInt32();
						break;
					}
					case 40U: {
						DiamondGrid = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Ret : " + Ret + ",");
			format.WriteLine("Type : " + Type + ",");
			format.WriteLine("GridCount : " + GridCount + ",");
			format.WriteLine("MainlandGrid : " + MainlandGrid + ",");
			format.WriteLine("DiamondGrid : " + DiamondGrid + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsProvingGroundOpHeroReq
	[StructLayout(LayoutKind.Explicit, Size = 16)]
	public struct CsProvingGroundOpHeroReq : IStructMessage<CsProvingGroundOpHeroReq>
	{
		/// <summary>
		/// Three ints in bytes 0–11 of a 16-byte layout.
		/// </summary>
		public const int SizeOf = 16;

		public static StructMessageParser<CsProvingGroundOpHeroReq> Parser = new StructMessageParser<CsProvingGroundOpHeroReq>();

		[FieldOffset(0)]
		public int OpType;

		[FieldOffset(4)]
		public int GridId;

		[FieldOffset(8)]
		public int SerialNum;

		public int StructSizeof() {
			return 16;
		}

		public string GetName() {
			return "CsProvingGroundOpHeroReq";
		}

		/// <summary>
		/// Sizes OpType, GridId and SerialNum as fields 1–3; a zero in any of them adds nothing.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (OpType != 0)
				size += 1 + WireFormat.ComputeInt32Size(OpType);
			if (GridId != 0)
				size += 1 + WireFormat.ComputeInt32Size(GridId);
			if (SerialNum != 0)
				size += 1 + WireFormat.ComputeInt32Size(SerialNum);
			return size;
		}

		public void Clear() {
			if (OpType != 0)
				OpType = 0;
			if (GridId != 0)
				GridId = 0;
			if (SerialNum != 0)
				SerialNum = 0;
		}

		public void CopyFrom(ref CsProvingGroundOpHeroReq other) {
			this.OpType = other.OpType;
			this.GridId = other.GridId;
			this.SerialNum = other.SerialNum;
		}

		public void WriteTo(CodedOutputStream output) {
			if (OpType != 0) {
				output.WriteTag(8);
				output.WriteInt32(OpType);
			}
			if (GridId != 0) {
				output.WriteTag(16);
				output.WriteInt32(GridId);
			}
			if (SerialNum != 0) {
				output.WriteTag(24);
				output.WriteInt32(SerialNum);
			}
		}

		/// <summary>
		/// Tags 8, 16 and 24 select the three fields; anything else is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						OpType = input.ReadInt32();
						break;
					}
					case 16U: {
						GridId = input.ReadInt32();
						break;
					}
					case 24U: {
						SerialNum = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("OpType : " + OpType + ",");
			format.WriteLine("GridId : " + GridId + ",");
			format.WriteLine("SerialNum : " + SerialNum + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsProvingGroundOpHeroRes
	[StructLayout(LayoutKind.Explicit, Size = 32)]
	public struct CsProvingGroundOpHeroRes : IStructMessage<CsProvingGroundOpHeroRes>
	{
		/// <summary>
		/// UnlockTime is a long at offset 16, an 8-byte-aligned slot after the four ints in bytes
		/// 0–15. MaxGrids follows at 24, in a 32-byte layout.
		/// </summary>
		public const int SizeOf = 32;

		public static StructMessageParser<CsProvingGroundOpHeroRes> Parser = new StructMessageParser<CsProvingGroundOpHeroRes>();

		[FieldOffset(0)]
		public int OpType;

		[FieldOffset(4)]
		public int GridId;

		[FieldOffset(8)]
		public int SerialNum;

		[FieldOffset(12)]
		public int Ret;

		[FieldOffset(16)]
		public long UnlockTime;

		[FieldOffset(24)]
		public int MaxGrids;

		public int StructSizeof() {
			return 32;
		}

		public string GetName() {
			return "CsProvingGroundOpHeroRes";
		}

		/// <summary>
		/// UnlockTime is sized as an Int64 varint. Under protobuf varint encoding,
		/// 1,000,000,000,000 needs 6 bytes, so that field costs 7.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (OpType != 0)
				size += 1 + WireFormat.ComputeInt32Size(OpType);
			if (GridId != 0)
				size += 1 + WireFormat.ComputeInt32Size(GridId);
			if (SerialNum != 0)
				size += 1 + WireFormat.ComputeInt32Size(SerialNum);
			if (Ret != 0)
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			if (UnlockTime != 0)
				size += 1 + WireFormat.ComputeInt64Size(UnlockTime);
			if (MaxGrids != 0)
				size += 1 + WireFormat.ComputeInt32Size(MaxGrids);
			return size;
		}

		public void Clear() {
			if (OpType != 0)
				OpType = 0;
			if (GridId != 0)
				GridId = 0;
			if (SerialNum != 0)
				SerialNum = 0;
			if (Ret != 0)
				Ret = 0;
			if (UnlockTime != 0)
				UnlockTime = 0;
			if (MaxGrids != 0)
				MaxGrids = 0;
		}

		public void CopyFrom(ref CsProvingGroundOpHeroRes other) {
			this.OpType = other.OpType;
			this.GridId = other.GridId;
			this.SerialNum = other.SerialNum;
			this.Ret = other.Ret;
			this.UnlockTime = other.UnlockTime;
			this.MaxGrids = other.MaxGrids;
		}

		public void WriteTo(CodedOutputStream output) {
			if (OpType != 0) {
				output.WriteTag(8);
				output.WriteInt32(OpType);
			}
			if (GridId != 0) {
				output.WriteTag(16);
				output.WriteInt32(GridId);
			}
			if (SerialNum != 0) {
				output.WriteTag(24);
				output.WriteInt32(SerialNum);
			}
			if (Ret != 0) {
				output.WriteTag(32);
				output.WriteInt32(Ret);
			}
			// Tag 40 is field 5 as a varint, written with WriteInt64 so the full 64-bit value is
			// kept.
			if (UnlockTime != 0) {
				output.WriteTag(40);
				output.WriteInt64(UnlockTime);
			}
			if (MaxGrids != 0) {
				output.WriteTag(48);
				output.WriteInt32(MaxGrids);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						OpType = input.ReadInt32();
						break;
					}
					case 16U: {
						GridId = input.ReadInt32();
						break;
					}
					case 24U: {
						SerialNum = input.ReadInt32();
						break;
					}
					case 32U: {
						Ret = input.ReadInt32();
						break;
					}
					// ReadInt64 matches the WriteInt64 used in WriteTo; reading this field as
					// Int32 would drop its upper bits.
					case 40U: {
						UnlockTime = input.ReadInt64();
						break;
					}
					case 48U: {
						MaxGrids = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("OpType : " + OpType + ",");
			format.WriteLine("GridId : " + GridId + ",");
			format.WriteLine("SerialNum : " + SerialNum + ",");
			format.WriteLine("Ret : " + Ret + ",");
			format.WriteLine("UnlockTime : " + UnlockTime + ",");
			format.WriteLine("MaxGrids : " + MaxGrids + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsProvingGroundChangeNotify
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	public struct CsProvingGroundChangeNotify : IStructMessage<CsProvingGroundChangeNotify>
	{
		/// <summary>
		/// Heros takes bytes 0–47, followed by three ints at offsets 48, 52 and 56 in a 64-byte
		/// layout.
		/// </summary>
		public const int SizeOf = 64;

		public static StructMessageParser<CsProvingGroundChangeNotify> Parser = new StructMessageParser<CsProvingGroundChangeNotify>();

		[FieldOffset(0)]
		public RepeatedInt_8 Heros;

		[FieldOffset(48)]
		public int BlessLevel;

		[FieldOffset(52)]
		public int GridCount;

		[FieldOffset(56)]
		public int Ret;

		public int StructSizeof() {
			return 64;
		}

		public string GetName() {
			return "CsProvingGroundChangeNotify";
		}

		/// <summary>
		/// Heros is field 1 under tag 10 and is skipped when empty; the scalars are fields 2–4
		/// under tags 16, 24 and 32.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (Heros.GetCount() != 0) {
				size += Heros.CalculateSize(10);
			}
			if (BlessLevel != 0)
				size += 1 + WireFormat.ComputeInt32Size(BlessLevel);
			if (GridCount != 0)
				size += 1 + WireFormat.ComputeInt32Size(GridCount);
			if (Ret != 0)
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			return size;
		}

		/// <summary>
		/// The container clears itself, and each scalar is set to zero.
		/// </summary>
		public void Clear() {
			Heros.Clear();
			if (BlessLevel != 0)
				BlessLevel = 0;
			if (GridCount != 0)
				GridCount = 0;
			if (Ret != 0)
				Ret = 0;
		}

		public void CopyFrom(ref CsProvingGroundChangeNotify other) {
			Heros.CopyFrom(ref other.Heros);
			this.BlessLevel = other.BlessLevel;
			this.GridCount = other.GridCount;
			this.Ret = other.Ret;
		}

		/// <summary>
		/// Writes Heros first and then the scalars, in ascending field order.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Heros.GetCount() != 0) {
				Heros.WriteTo(output, 10);
			}
			if (BlessLevel != 0) {
				output.WriteTag(16);
				output.WriteInt32(BlessLevel);
			}
			if (GridCount != 0) {
				output.WriteTag(24);
				output.WriteInt32(GridCount);
			}
			if (Ret != 0) {
				output.WriteTag(32);
				output.WriteInt32(Ret);
			}
		}

		/// <summary>
		/// Tag 10 routes to the Heros container; tags 16, 24 and 32 set the scalars.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 10U: {
						Heros.ReadFrom(input, 10);
						break;
					}
					case 16U: {
						BlessLevel = input.ReadInt32();
						break;
					}
					case 24U: {
						GridCount = input.ReadInt32();
						break;
					}
					case 32U: {
						Ret = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Heros : " + Heros.ToString() + ",");
			format.WriteLine("BlessLevel : " + BlessLevel + ",");
			format.WriteLine("GridCount : " + GridCount + ",");
			format.WriteLine("Ret : " + Ret + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsProvingGroundGridResetReq
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct CsProvingGroundGridResetReq : IStructMessage<CsProvingGroundGridResetReq>
	{
		/// <summary>
		/// One int field at offset 0 in an 8-byte layout.
		/// </summary>
		public const int SizeOf = 8;

		public static StructMessageParser<CsProvingGroundGridResetReq> Parser = new StructMessageParser<CsProvingGroundGridResetReq>();

		[FieldOffset(0)]
		public int GridId;

		public int StructSizeof() {
			return 8;
		}

		public string GetName() {
			return "CsProvingGroundGridResetReq";
		}

		/// <summary>
		/// Returns 2 bytes for a GridId from 1 to 127 and 0 when GridId is 0.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (GridId != 0)
				size += 1 + WireFormat.ComputeInt32Size(GridId);
			return size;
		}

		public void Clear() {
			if (GridId != 0)
				GridId = 0;
		}

		public void CopyFrom(ref CsProvingGroundGridResetReq other) {
			this.GridId = other.GridId;
		}

		public void WriteTo(CodedOutputStream output) {
			if (GridId != 0) {
				output.WriteTag(8);
				output.WriteInt32(GridId);
			}
		}

		/// <summary>
		/// Only tag 8 sets GridId; any other tag is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						GridId = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("GridId : " + GridId + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	//CsProvingGroundGridResetRes
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct CsProvingGroundGridResetRes : IStructMessage<CsProvingGroundGridResetRes>
	{
		/// <summary>
		/// GridId and Ret fill the 8-byte layout at offsets 0 and 4.
		/// </summary>
		public const int SizeOf = 8;

		public static StructMessageParser<CsProvingGroundGridResetRes> Parser = new StructMessageParser<CsProvingGroundGridResetRes>();

		[FieldOffset(0)]
		public int GridId;

		[FieldOffset(4)]
		public int Ret;

		public int StructSizeof() {
			return 8;
		}

		public string GetName() {
			return "CsProvingGroundGridResetRes";
		}

		/// <summary>
		/// Each non-zero field adds one tag byte plus its varint; GridId = 2 with Ret = 0 gives 2
		/// bytes.
		/// </summary>
		public int CalculateSize() {
			int size = 0;
			if (GridId != 0)
				size += 1 + WireFormat.ComputeInt32Size(GridId);
			if (Ret != 0)
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			return size;
		}

		public void Clear() {
			if (GridId != 0)
				GridId = 0;
			if (Ret != 0)
				Ret = 0;
		}

		public void CopyFrom(ref CsProvingGroundGridResetRes other) {
			this.GridId = other.GridId;
			this.Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output) {
			if (GridId != 0) {
				output.WriteTag(8);
				output.WriteInt32(GridId);
			}
			if (Ret != 0) {
				output.WriteTag(16);
				output.WriteInt32(Ret);
			}
		}

		/// <summary>
		/// Tags 8 and 16 map to GridId and Ret; a field absent from the input keeps its previous
		/// value.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8U: {
						GridId = input.ReadInt32();
						break;
					}
					case 16U: {
						Ret = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Prints both fields, including zeros, with Ret's line closing the brace.
		/// </summary>
		public override string ToString() {
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("GridId : " + GridId + ",");
			format.WriteLine("Ret : " + Ret + " }");
			format.Outdent();
			return format.ToString();
		}
	}

}
