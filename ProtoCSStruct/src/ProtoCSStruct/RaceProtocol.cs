/*
 * Defines fixed-layout value-type messages that convert to and from the protobuf wire format. Each
 * struct keeps its fields inline. CalculateSize and WriteTo use the same rule: a scalar equal to
 * zero, an empty repeated field or a zero-size nested message is left out. As a result, the size
 * that CalculateSize reports matches the bytes that WriteTo emits. ReadFrom loops over tags until
 * the stream or the current limit returns tag 0. It assigns known fields and skips unknown ones.
 * Repeated and nested members take care of their own framing, given the tag their owner passes in.
 */
using ProtoCSStruct;

#region Messages
namespace ProtoCSStruct {
	/// <summary>
	/// Carries three int32 results, as fields 1 to 3 with wire tags 8, 16 and 24. It has no nested
	/// or repeated members, so CopyFrom is a plain field-by-field copy.
	/// </summary>
	public struct CSHeroAddMaxHeroRes : IStructMessage<CSHeroAddMaxHeroRes>, IStructMessage
	{
		/// <summary>
		/// StructSizeof returns this fixed per-type constant no matter what the fields hold;
		/// CalculateSize, by contrast, depends on the current values.
		/// </summary>
		public const int SizeOf = 16;
		public int Ret; // 1
		public int MaxCount; // 2
		public int Times; // 3

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroAddMaxHeroRes";
		}

		/// <summary>
		/// Each nonzero field costs one tag byte plus the varint size of its value. For example,
		/// Ret=1 and MaxCount=300 with Times=0 gives (1+1)+(1+2)=5 bytes, because 300 needs two
		/// varint bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			// The zero test must stay in step with WriteTo's test, or the computed size and the
			// written bytes would disagree.
			if(Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Ret );
			}

			if(MaxCount != 0) {
				size += 1 + WireFormat.ComputeInt32Size( MaxCount );
			}

			if(Times != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Times );
			}

			return size;
		}

		/// <summary>
		/// Each field is written only when it is nonzero; either way the end state is all zeros.
		/// </summary>
		public void Clear()
		{
			if(Ret != 0) {
				Ret = 0;
			}

			if(MaxCount != 0) {
				MaxCount = 0;
			}

			if(Times != 0) {
				Times = 0;
			}
		}

		public void CopyFrom(ref CSHeroAddMaxHeroRes other)
		{
			this.Ret = other.Ret;
			this.MaxCount = other.MaxCount;
			this.Times = other.Times;
		}

		/// <summary>
		/// Each tag is the field number shifted left by three, ORed with wire type 0 (varint):
		/// 1&lt;&lt;3=8, 2&lt;&lt;3=16, 3&lt;&lt;3=24. Fields are written in ascending field order.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32( Ret );
			}

			if(MaxCount != 0) {
				output.WriteTag(16);
				output.WriteInt32( MaxCount );
			}

			if(Times != 0) {
				output.WriteTag(24);
				output.WriteInt32( Times );
			}
		}

		/// <summary>
		/// ReadFrom does not reset the struct first. A field missing from the input keeps whatever
		/// value it held before, so call Clear before reusing an instance. If the same tag appears
		/// twice, the later value overwrites the earlier one.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				// Any unrecognised tag, including a known field number sent with a different wire
				// type, is skipped by SkipLastField instead of failing.
				default:
					input.SkipLastField();
					break;
				case 8: {
						Ret = input.ReadInt32();
						break;
					}
				case 16: {
						MaxCount = input.ReadInt32();
						break;
					}
				case 24: {
						Times = input.ReadInt32();
						break;
					}
			}
			}
		}

		/// <summary>
		/// The static parser is shared by every user of this type. ToString on the same line builds
		/// a brace-wrapped block with one "Name : value" line per field, a comma after each field
		/// but the last, and " }" after the last.
		/// </summary>
		public static StructMessageParser<CSHeroAddMaxHeroRes> Parser = new StructMessageParser<CSHeroAddMaxHeroRes>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");			messageFormat.WriteLine("MaxCount : " + MaxCount.ToString() + ",");			messageFormat.WriteLine("Times : " + Times.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroAddMaxHeroRes


	/// <summary>
	/// Combines two int32 scalars (fields 1 and 2), a nested IDValue32 message as field 3 and a
	/// repeated field 4. Clear, CopyFrom, CalculateSize, WriteTo and ReadFrom each hand the
	/// composite members to those members' own methods.
	/// </summary>
	public struct CSHeroSpellUpgradeReq : IStructMessage<CSHeroSpellUpgradeReq>, IStructMessage
	{
		public const int SizeOf = 40;
		public int SerialNum; // 1
		public int SpellIndex; // 2
		/// <summary>
		/// The nested message is encoded as length-delimited field 3 (tag 26 = 3&lt;&lt;3 | 2). It
		/// is written only when its own encoded size is nonzero.
		/// </summary>
		public IDValue32 Items; // 3
		/// <summary>
		/// The repeated member receives tag 34 (field 4, wire type 2) from this struct. It writes
		/// and reads its own tags and lengths.
		/// </summary>
		public RepeatedInt_4 CostSerialNum; // 4

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroSpellUpgradeReq";
		}

		public int CalculateSize()
		{
			int size = 0;

			if(SerialNum != 0) {
				size += 1 + WireFormat.ComputeInt32Size( SerialNum );
			}

			if(SpellIndex != 0) {
				size += 1 + WireFormat.ComputeInt32Size( SpellIndex );
			}

			// The nested size adds one tag byte, the varint length prefix and the body. For
			// example, a 5-byte body costs 1 + 1 + 5 = 7 bytes.
			if(Items.CalculateSize() != 0) {
				int msgSize = Items.CalculateSize();
				size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}

			// The repeated field's size, including its tags and framing, comes entirely from
			// CalculateSize(34). The empty case adds nothing.
			if(CostSerialNum.GetCount() != 0) {
				size += CostSerialNum.CalculateSize(34);
			}

			return size;
		}

		public void Clear()
		{
			if(SerialNum != 0) {
				SerialNum = 0;
			}

			if(SpellIndex != 0) {
				SpellIndex = 0;
			}

			// Clear is called on the nested and repeated members unconditionally, because they
			// have no single zero value to test against.
			Items.Clear();

			CostSerialNum.Clear();
		}

		public void CopyFrom(ref CSHeroSpellUpgradeReq other)
		{
			this.SerialNum = other.SerialNum;
			this.SpellIndex = other.SpellIndex;
			// CopyFrom passes the source's members by ref to their own CopyFrom, so each composite
			// member decides how its contents are copied.
			this.Items.CopyFrom(ref other.Items);
			this.CostSerialNum.CopyFrom(ref other.CostSerialNum);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(SerialNum != 0) {
				output.WriteTag(8);
				output.WriteInt32( SerialNum );
			}

			if(SpellIndex != 0) {
				output.WriteTag(16);
				output.WriteInt32( SpellIndex );
			}

			// The length prefix has to come before the body, so the nested size is computed before
			// Items.WriteTo runs. That value must equal the bytes Items then writes, or the
			// reader's limit will not line up.
			if(Items.CalculateSize() != 0) {
				output.WriteTag(26);
				int msgSize = Items.CalculateSize();
				output.WriteLength(msgSize);
				Items.WriteTo(output);
			}

			if(CostSerialNum.GetCount() != 0) {
				CostSerialNum.WriteTo(output,34);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						SerialNum = input.ReadInt32();
						break;
					}
				case 16: {
						SpellIndex = input.ReadInt32();
						break;
					}
				case 26: {
						// PushLimit restricts reading to the declared length. Inside that limit,
						// Items.ReadFrom sees tag 0 at the limit and stops instead of consuming
						// the outer message's remaining fields.
						int length = input.ReadLength();
						int oldLimit = input.PushLimit( length );
						Items.ReadFrom(input);
						// The nested read must end on an end tag, and exactly at the limit.
						// Stopping short means the declared length and the nested content
						// disagree, which is reported as a truncated message.
						input.CheckReadEndOfStreamTag();
						if(!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restoring the outer limit comes only after the checks, so the outer loop
						// resumes with its original bound.
						input.PopLimit( oldLimit );
						break;
					}
				case 34: {
						// The repeated member reads the element or elements for the tag just
						// consumed. The tag is passed so it can handle the framing that goes with
						// it.
						CostSerialNum.ReadFrom(input, 34);
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroSpellUpgradeReq> Parser = new StructMessageParser<CSHeroSpellUpgradeReq>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("SerialNum : " + SerialNum.ToString() + ",");			messageFormat.WriteLine("SpellIndex : " + SpellIndex.ToString() + ",");			messageFormat.WriteLine("Items : " + Items.ToString() );			messageFormat.WriteLine("CostSerialNum : " + CostSerialNum.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroSpellUpgradeReq


	/// <summary>
	/// Holds one int32 result as field 1 (tag 8). When Ret is zero it encodes to zero bytes, and
	/// the reader then leaves Ret at its prior value.
	/// </summary>
	public struct CSHeroSpellUpgradeRes : IStructMessage<CSHeroSpellUpgradeRes>, IStructMessage
	{
		public const int SizeOf = 8;
		public int Ret; // 1

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroSpellUpgradeRes";
		}

		public int CalculateSize()
		{
			int size = 0;

			if(Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Ret );
			}

			return size;
		}

		public void Clear()
		{
			if(Ret != 0) {
				Ret = 0;
			}
		}

		public void CopyFrom(ref CSHeroSpellUpgradeRes other)
		{
			this.Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32( Ret );
			}
		}

		/// <summary>
		/// Only tag 8 is recognised; every other tag is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						Ret = input.ReadInt32();
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroSpellUpgradeRes> Parser = new StructMessageParser<CSHeroSpellUpgradeRes>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("Ret : " + Ret.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroSpellUpgradeRes


	/// <summary>
	/// Has a single repeated field, field 1, with tag 10 (1&lt;&lt;3 | 2, length-delimited). A
	/// message with no elements encodes to nothing.
	/// </summary>
	public struct CSHeroFragmentResolveReq : IStructMessage<CSHeroFragmentResolveReq>, IStructMessage
	{
		public const int SizeOf = 136;
		public RepeatedInt_32 SerialNum; // 1

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroFragmentResolveReq";
		}

		/// <summary>
		/// Empty SerialNum gives size 0. Otherwise the repeated type reports the whole size, tags
		/// included.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if(SerialNum.GetCount() != 0) {
				size += SerialNum.CalculateSize(10);
			}

			return size;
		}

		public void Clear()
		{
			SerialNum.Clear();
		}

		public void CopyFrom(ref CSHeroFragmentResolveReq other)
		{
			this.SerialNum.CopyFrom(ref other.SerialNum);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(SerialNum.GetCount() != 0) {
				SerialNum.WriteTo(output,10);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 10: {
						SerialNum.ReadFrom(input, 10);
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroFragmentResolveReq> Parser = new StructMessageParser<CSHeroFragmentResolveReq>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("SerialNum : " + SerialNum.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroFragmentResolveReq


	/// <summary>
	/// Returns an int32 result (field 1, tag 8) and three repeated fields with tags 18, 26 and 34
	/// (fields 2 to 4, wire type 2). Each repeated field is sized, written and read through its own
	/// type, which receives its tag.
	/// </summary>
	public struct CSHeroFragmentResolveRes : IStructMessage<CSHeroFragmentResolveRes>, IStructMessage
	{
		public const int SizeOf = 1568;
		public int Ret; // 1
		public RepeatedInt_32 SerialNum; // 2
		public RepeatedDropDataOne_16 Drops; // 3
		public RepeatedInt_256 Equips; // 4

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroFragmentResolveRes";
		}

		public int CalculateSize()
		{
			int size = 0;

			if(Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Ret );
			}

			// Each repeated field is checked for emptiness on its own, so any subset of them can
			// be absent from the encoding.
			if(SerialNum.GetCount() != 0) {
				size += SerialNum.CalculateSize(18);
			}

			if(Drops.GetCount() != 0) {
				size += Drops.CalculateSize(26);
			}

			if(Equips.GetCount() != 0) {
				size += Equips.CalculateSize(34);
			}

			return size;
		}

		/// <summary>
		/// Ret is zeroed, then the three repeated members are cleared. Composite members are always
		/// cleared, since they cannot be tested against zero.
		/// </summary>
		public void Clear()
		{
			if(Ret != 0) {
				Ret = 0;
			}

			SerialNum.Clear();

			Drops.Clear();

			Equips.Clear();
		}

		public void CopyFrom(ref CSHeroFragmentResolveRes other)
		{
			this.Ret = other.Ret;
			this.SerialNum.CopyFrom(ref other.SerialNum);
			this.Drops.CopyFrom(ref other.Drops);
			this.Equips.CopyFrom(ref other.Equips);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32( Ret );
			}

			if(SerialNum.GetCount() != 0) {
				SerialNum.WriteTo(output,18);
			}

			if(Drops.GetCount() != 0) {
				Drops.WriteTo(output,26);
			}

			if(Equips.GetCount() != 0) {
				Equips.WriteTo(output,34);
			}
		}

		/// <summary>
		/// The cases match the tags WriteTo emits. Repeated members are read as their tags arrive,
		/// in whatever order the input presents them.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						Ret = input.ReadInt32();
						break;
					}
				case 18: {
						SerialNum.ReadFrom(input, 18);
						break;
					}
				case 26: {
						Drops.ReadFrom(input, 26);
						break;
					}
				case 34: {
						Equips.ReadFrom(input, 34);
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroFragmentResolveRes> Parser = new StructMessageParser<CSHeroFragmentResolveRes>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");			messageFormat.WriteLine("SerialNum : " + SerialNum.ToString() + ",");			messageFormat.WriteLine("Drops : " + Drops.ToString() + ",");			messageFormat.WriteLine("Equips : " + Equips.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroFragmentResolveRes


	/// <summary>
	/// Has the same wire shape as the fragment request, a single repeated field 1 with tag 10, but
	/// uses a different repeated type.
	/// </summary>
	public struct CSHeroResetReq : IStructMessage<CSHeroResetReq>, IStructMessage
	{
		public const int SizeOf = 72;
		public RepeatedInt_16 SerialNum; // 1

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroResetReq";
		}

		public int CalculateSize()
		{
			int size = 0;

			if(SerialNum.GetCount() != 0) {
				size += SerialNum.CalculateSize(10);
			}

			return size;
		}

		public void Clear()
		{
			SerialNum.Clear();
		}

		public void CopyFrom(ref CSHeroResetReq other)
		{
			this.SerialNum.CopyFrom(ref other.SerialNum);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(SerialNum.GetCount() != 0) {
				SerialNum.WriteTo(output,10);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 10: {
						SerialNum.ReadFrom(input, 10);
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroResetReq> Parser = new StructMessageParser<CSHeroResetReq>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("SerialNum : " + SerialNum.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroResetReq


	/// <summary>
	/// Has the same four-field layout and tags as the fragment response (int32 on tag 8; repeated
	/// fields on 18, 26 and 34), with different repeated member types.
	/// </summary>
	public struct CSHeroResetRes : IStructMessage<CSHeroResetRes>, IStructMessage
	{
		public const int SizeOf = 512;
		public int Ret; // 1
		public RepeatedInt_16 SerialNum; // 2
		public RepeatedDropDataOne_16 Drops; // 3
		public RepeatedInt_8 Equips; // 4

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroResetRes";
		}

		/// <summary>
		/// A zero Ret and empty repeated fields add nothing. An all-default response therefore has
		/// size 0, and WriteTo emits no bytes for it.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if(Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Ret );
			}

			if(SerialNum.GetCount() != 0) {
				size += SerialNum.CalculateSize(18);
			}

			if(Drops.GetCount() != 0) {
				size += Drops.CalculateSize(26);
			}

			if(Equips.GetCount() != 0) {
				size += Equips.CalculateSize(34);
			}

			return size;
		}

		public void Clear()
		{
			if(Ret != 0) {
				Ret = 0;
			}

			SerialNum.Clear();

			Drops.Clear();

			Equips.Clear();
		}

		/// <summary>
		/// Ret is copied directly, while each repeated member copies itself from the matching
		/// member of the source passed by ref.
		/// </summary>
		public void CopyFrom(ref CSHeroResetRes other)
		{
			this.Ret = other.Ret;
			this.SerialNum.CopyFrom(ref other.SerialNum);
			this.Drops.CopyFrom(ref other.Drops);
			this.Equips.CopyFrom(ref other.Equips);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32( Ret );
			}

			if(SerialNum.GetCount() != 0) {
				SerialNum.WriteTo(output,18);
			}

			if(Drops.GetCount() != 0) {
				Drops.WriteTo(output,26);
			}

			if(Equips.GetCount() != 0) {
				Equips.WriteTo(output,34);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						Ret = input.ReadInt32();
						break;
					}
				case 18: {
						SerialNum.ReadFrom(input, 18);
						break;
					}
				case 26: {
						Drops.ReadFrom(input, 26);
						break;
					}
				case 34: {
						Equips.ReadFrom(input, 34);
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroResetRes> Parser = new StructMessageParser<CSHeroResetRes>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");			messageFormat.WriteLine("SerialNum : " + SerialNum.ToString() + ",");			messageFormat.WriteLine("Drops : " + Drops.ToString() + ",");			messageFormat.WriteLine("Equips : " + Equips.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroResetRes


	/// <summary>
	/// Holds one int32 flag-like value as field 1 (tag 8). When it is zero, nothing is sent and the
	/// receiver keeps whatever value its instance had.
	/// </summary>
	public struct CSHeroAddResolveReq : IStructMessage<CSHeroAddResolveReq>, IStructMessage
	{
		public const int SizeOf = 8;
		public int Auto; // 1

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroAddResolveReq";
		}

		public int CalculateSize()
		{
			int size = 0;

			if(Auto != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Auto );
			}

			return size;
		}

		public void Clear()
		{
			if(Auto != 0) {
				Auto = 0;
			}
		}

		public void CopyFrom(ref CSHeroAddResolveReq other)
		{
			this.Auto = other.Auto;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(Auto != 0) {
				output.WriteTag(8);
				output.WriteInt32( Auto );
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						Auto = input.ReadInt32();
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroAddResolveReq> Parser = new StructMessageParser<CSHeroAddResolveReq>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("Auto : " + Auto.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroAddResolveReq


	/// <summary>
	/// In this response Auto is field 1 (tag 8) and Ret is field 2 (tag 16), the reverse of the
	/// other responses, where Ret comes first.
	/// </summary>
	public struct CSHeroAddResolveRes : IStructMessage<CSHeroAddResolveRes>, IStructMessage
	{
		public const int SizeOf = 8;
		public int Auto; // 1
		public int Ret; // 2

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroAddResolveRes";
		}

		/// <summary>
		/// For example, Auto=1 and Ret=0 encodes as two bytes: tag 8 and the varint 1.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if(Auto != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Auto );
			}

			if(Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Ret );
			}

			return size;
		}

		public void Clear()
		{
			if(Auto != 0) {
				Auto = 0;
			}

			if(Ret != 0) {
				Ret = 0;
			}
		}

		public void CopyFrom(ref CSHeroAddResolveRes other)
		{
			this.Auto = other.Auto;
			this.Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(Auto != 0) {
				output.WriteTag(8);
				output.WriteInt32( Auto );
			}

			if(Ret != 0) {
				output.WriteTag(16);
				output.WriteInt32( Ret );
			}
		}

		/// <summary>
		/// Tags 8 and 16 map to Auto and Ret. A stream carrying only one of them leaves the other
		/// unchanged.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						Auto = input.ReadInt32();
						break;
					}
				case 16: {
						Ret = input.ReadInt32();
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroAddResolveRes> Parser = new StructMessageParser<CSHeroAddResolveRes>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("Auto : " + Auto.ToString() + ",");			messageFormat.WriteLine("Ret : " + Ret.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroAddResolveRes


	/// <summary>
	/// Holds a single int32 identifier as field 1 (tag 8).
	/// </summary>
	public struct CSHeroRollBackReq : IStructMessage<CSHeroRollBackReq>, IStructMessage
	{
		public const int SizeOf = 8;
		public int SerialNum; // 1

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroRollBackReq";
		}

		public int CalculateSize()
		{
			int size = 0;

			if(SerialNum != 0) {
				size += 1 + WireFormat.ComputeInt32Size( SerialNum );
			}

			return size;
		}

		public void Clear()
		{
			if(SerialNum != 0) {
				SerialNum = 0;
			}
		}

		public void CopyFrom(ref CSHeroRollBackReq other)
		{
			this.SerialNum = other.SerialNum;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(SerialNum != 0) {
				output.WriteTag(8);
				output.WriteInt32( SerialNum );
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						SerialNum = input.ReadInt32();
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroRollBackReq> Parser = new StructMessageParser<CSHeroRollBackReq>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("SerialNum : " + SerialNum.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroRollBackReq


	/// <summary>
	/// Returns two int32 scalars (tags 8 and 16) plus repeated fields 3 and 4 (tags 26 and 34). The
	/// repeated members are sized, written and read by their own types.
	/// </summary>
	public struct CSHeroRollBackRes : IStructMessage<CSHeroRollBackRes>, IStructMessage
	{
		public const int SizeOf = 1592;
		public int SerialNum; // 1
		public int Ret; // 2
		public RepeatedDropDataOne_64 Drops; // 3
		public RepeatedInt_8 Equips; // 4

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroRollBackRes";
		}

		public int CalculateSize()
		{
			int size = 0;

			if(SerialNum != 0) {
				size += 1 + WireFormat.ComputeInt32Size( SerialNum );
			}

			if(Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Ret );
			}

			if(Drops.GetCount() != 0) {
				size += Drops.CalculateSize(26);
			}

			if(Equips.GetCount() != 0) {
				size += Equips.CalculateSize(34);
			}

			return size;
		}

		public void Clear()
		{
			if(SerialNum != 0) {
				SerialNum = 0;
			}

			if(Ret != 0) {
				Ret = 0;
			}

			Drops.Clear();

			Equips.Clear();
		}

		/// <summary>
		/// Scalars are copied by assignment. Repeated members copy through their own CopyFrom,
		/// reading from the source by ref.
		/// </summary>
		public void CopyFrom(ref CSHeroRollBackRes other)
		{
			this.SerialNum = other.SerialNum;
			this.Ret = other.Ret;
			this.Drops.CopyFrom(ref other.Drops);
			this.Equips.CopyFrom(ref other.Equips);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(SerialNum != 0) {
				output.WriteTag(8);
				output.WriteInt32( SerialNum );
			}

			if(Ret != 0) {
				output.WriteTag(16);
				output.WriteInt32( Ret );
			}

			// Empty repeated members are skipped here, just as they are in CalculateSize, so the
			// two stay consistent.
			if(Drops.GetCount() != 0) {
				Drops.WriteTo(output,26);
			}

			if(Equips.GetCount() != 0) {
				Equips.WriteTo(output,34);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						SerialNum = input.ReadInt32();
						break;
					}
				case 16: {
						Ret = input.ReadInt32();
						break;
					}
				case 26: {
						Drops.ReadFrom(input, 26);
						break;
					}
				case 34: {
						Equips.ReadFrom(input, 34);
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroRollBackRes> Parser = new StructMessageParser<CSHeroRollBackRes>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("SerialNum : " + SerialNum.ToString() + ",");			messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");			messageFormat.WriteLine("Drops : " + Drops.ToString() + ",");			messageFormat.WriteLine("Equips : " + Equips.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroRollBackRes


	/// <summary>
	/// Has the same single-field layout as the rollback request: an int32 on field 1 (tag 8).
	/// </summary>
	public struct CSHeroWeaponBackReq : IStructMessage<CSHeroWeaponBackReq>, IStructMessage
	{
		public const int SizeOf = 8;
		public int SerialNum; // 1

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroWeaponBackReq";
		}

		public int CalculateSize()
		{
			int size = 0;

			if(SerialNum != 0) {
				size += 1 + WireFormat.ComputeInt32Size( SerialNum );
			}

			return size;
		}

		public void Clear()
		{
			if(SerialNum != 0) {
				SerialNum = 0;
			}
		}

		public void CopyFrom(ref CSHeroWeaponBackReq other)
		{
			this.SerialNum = other.SerialNum;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(SerialNum != 0) {
				output.WriteTag(8);
				output.WriteInt32( SerialNum );
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						SerialNum = input.ReadInt32();
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroWeaponBackReq> Parser = new StructMessageParser<CSHeroWeaponBackReq>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("SerialNum : " + SerialNum.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroWeaponBackReq


	/// <summary>
	/// Has two int32 scalars (tags 8 and 16) and one repeated member on field 3 (tag 26).
	/// </summary>
	public struct CSHeroWeaponBackRes : IStructMessage<CSHeroWeaponBackRes>, IStructMessage
	{
		public const int SizeOf = 400;
		public int SerialNum; // 1
		public int Ret; // 2
		public RepeatedDropDataOne_16 Drops; // 3

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSHeroWeaponBackRes";
		}

		/// <summary>
		/// For example, SerialNum=5, Ret=0 and empty Drops gives 1 + 1 = 2 bytes. Non-empty Drops
		/// would add whatever Drops.CalculateSize(26) reports.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if(SerialNum != 0) {
				size += 1 + WireFormat.ComputeInt32Size( SerialNum );
			}

			if(Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size( Ret );
			}

			if(Drops.GetCount() != 0) {
				size += Drops.CalculateSize(26);
			}

			return size;
		}

		public void Clear()
		{
			if(SerialNum != 0) {
				SerialNum = 0;
			}

			if(Ret != 0) {
				Ret = 0;
			}

			Drops.Clear();
		}

		public void CopyFrom(ref CSHeroWeaponBackRes other)
		{
			this.SerialNum = other.SerialNum;
			this.Ret = other.Ret;
			this.Drops.CopyFrom(ref other.Drops);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(SerialNum != 0) {
				output.WriteTag(8);
				output.WriteInt32( SerialNum );
			}

			if(Ret != 0) {
				output.WriteTag(16);
				output.WriteInt32( Ret );
			}

			if(Drops.GetCount() != 0) {
				Drops.WriteTo(output,26);
			}
		}

		/// <summary>
		/// Tag 26 is handed to Drops so it can read the length-delimited data itself. Tags 8 and 16
		/// are decoded here as varints.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						SerialNum = input.ReadInt32();
						break;
					}
				case 16: {
						Ret = input.ReadInt32();
						break;
					}
				case 26: {
						Drops.ReadFrom(input, 26);
						break;
					}
			}
			}
		}

		public static StructMessageParser<CSHeroWeaponBackRes> Parser = new StructMessageParser<CSHeroWeaponBackRes>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("SerialNum : " + SerialNum.ToString() + ",");			messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");			messageFormat.WriteLine("Drops : " + Drops.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSHeroWeaponBackRes


	/// <summary>
	/// Holds a single int32 as field 1 (tag 8). It uses the same zero-omission rule as the other
	/// scalar fields.
	/// </summary>
	public struct CSIntensifyWeaponReq : IStructMessage<CSIntensifyWeaponReq>, IStructMessage
	{
		public const int SizeOf = 8;
		public int HeroSerialNum; // 1

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSIntensifyWeaponReq";
		}

		public int CalculateSize()
		{
			int size = 0;

			if(HeroSerialNum != 0) {
				size += 1 + WireFormat.ComputeInt32Size( HeroSerialNum );
			}

			return size;
		}

		public void Clear()
		{
			if(HeroSerialNum != 0) {
				HeroSerialNum = 0;
			}
		}

		public void CopyFrom(ref CSIntensifyWeaponReq other)
		{
			this.HeroSerialNum = other.HeroSerialNum;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(HeroSerialNum != 0) {
				output.WriteTag(8);
				output.WriteInt32( HeroSerialNum );
			}
		}

		/// <summary>
		/// The loop ends when ReadTag returns 0 at end of input. Fields not present leave
		/// HeroSerialNum untouched.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
						HeroSerialNum = input.ReadInt32();
						break;
					}
			}
			}
		}

		/// <summary>
		/// Like every Parser field in this namespace, this one is a public static field created
		/// once per type. ToString prints the single field followed by " }".
		/// </summary>
		public static StructMessageParser<CSIntensifyWeaponReq> Parser = new StructMessageParser<CSIntensifyWeaponReq>();		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();

			messageFormat.WriteLine("HeroSerialNum : " + HeroSerialNum.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	} // CSIntensifyWeaponReq


	#endregion // Messages

} // namespace ProtoCSStruct
