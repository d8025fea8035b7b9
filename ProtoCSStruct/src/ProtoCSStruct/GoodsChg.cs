/*
 * Encodes two value-type messages to, and decodes them from, the protobuf wire format through
 * CodedOutputStream and CodedInputStream. Each struct keeps the same contract. CalculateSize
 * predicts the encoded byte count, WriteTo emits fields in field-number order and skips any field
 * at its default, and ReadFrom loops over tags until ReadTag returns 0. CSPlayerGoodsChgNotify
 * nests an AllGoodsChange, a repeated list of AllCurrencyChange and a fixed-capacity string, and
 * hands size, write, read, copy and clear calls down to them. A parent writes a nested message's
 * computed length before its bytes, so each CalculateSize must agree exactly with what the
 * matching WriteTo emits.
 */
using System;

namespace ProtoCSStruct
{
	public struct AllCurrencyChange: IStructMessage<AllCurrencyChange>
	{
		public const int SizeOf = 24;

		public CurrencyType Type;
		public long ChgValue;
		public long NewValue;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "AllCurrencyChange"; }

		/// <summary>
		/// Each present field costs one tag byte, which is enough for field numbers 1 to 15, plus
		/// its varint payload. Zero-valued fields add nothing, so a default struct sizes to 0.
		/// Example: Type with numeric value 2 and ChgValue 300 give (1+1) + (1+2) = 5 bytes,
		/// because 300 needs nine bits and so two varint bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if (this.Type != CurrencyType.None)
				size += 1 + WireFormat.ComputeEnumSize((int)this.Type);
			if (this.ChgValue != 0)
				size += 1 + WireFormat.ComputeInt64Size(this.ChgValue);
			if (this.NewValue != 0)
				size += 1 + WireFormat.ComputeInt64Size(this.NewValue);
			return size;
		}

		/// <summary>
		/// Resets every field to its default, after which CalculateSize returns 0 and WriteTo emits
		/// nothing. The guards only skip stores that would leave the value unchanged.
		/// </summary>
		public void Clear()
		{
			if (this.Type != CurrencyType.None)
				this.Type = CurrencyType.None;
			if (this.ChgValue != 0)
				this.ChgValue = 0;
			if (this.NewValue != 0)
				this.NewValue = 0;
		}

		/// <summary>
		/// Passing the source by ref avoids copying the whole struct as an argument; the three
		/// fields themselves are assigned by value.
		/// </summary>
		public void CopyFrom(ref AllCurrencyChange other)
		{
			this.Type = other.Type;
			this.ChgValue = other.ChgValue;
			this.NewValue = other.NewValue;
		}

		/// <summary>
		/// The tag numbers and wire types here must match the cases in ReadFrom and the terms in
		/// CalculateSize, or sizes and parsing drift apart.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Type != CurrencyType.None)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteEnum((int)this.Type);
			}
			if (this.ChgValue != 0)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt64(this.ChgValue);
			}
			if (this.NewValue != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt64(this.NewValue);
			}
		}

		/// <summary>
		/// Tags combine field number and wire type as (field &lt;&lt; 3) | type, so 8, 16 and 24
		/// are fields 1, 2 and 3 as varints. Fields absent from the input keep whatever value the
		/// struct already held. A repeated tag overwrites the earlier value.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						this.Type = (CurrencyType)input.ReadEnum();
						break;
					case 16:
						this.ChgValue = input.ReadInt64();
						break;
					case 24:
						this.NewValue = input.ReadInt64();
						break;
					// An unknown tag, including a known field number arriving with a different
					// wire type, is skipped rather than failing the parse.
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		/// <summary>
		/// Enums print both by name and by integer value, for example Type : X(2), and the closing
		/// brace sits on the last field's line.
		/// </summary>
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Type : " + this.Type.ToString() + "(" + ((int)this.Type).ToString() + "),");
			format.WriteLine("ChgValue : " + this.ChgValue.ToString() + ",");
			format.WriteLine("NewValue : " + this.NewValue.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<AllCurrencyChange> Parser = new StructMessageParser<AllCurrencyChange>();
	}

	public struct CSPlayerGoodsChgNotify: IStructMessage<CSPlayerGoodsChgNotify>
	{
		public const int SizeOf = 206704;

		public AllGoodsChange GoodsChg;
		/// <summary>
		/// Repeated field 2. The helper is passed the full tag 18 (field 2, wire type 2) for
		/// sizing, writing and reading, so this struct never writes that tag itself.
		/// </summary>
		public RepeatedAllCurrencyChange_32 Currencychg;
		public int NotifySeq;
		public FixedStructString32 ChgReason;
		public int Reason;
		public int EquipAutoResolve;
		public int SendMailOverFlow;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "CSPlayerGoodsChgNotify"; }

		/// <summary>
		/// A nested message costs a tag byte, a varint length prefix and its body, and is left out
		/// when its own size is 0. Example: a 200-byte GoodsChg body adds 1 + 2 + 200 = 203, since
		/// 200 exceeds 127 and needs a two-byte length varint.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if (this.GoodsChg.CalculateSize() != 0)
			{
				int len = this.GoodsChg.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (this.Currencychg.GetCount() != 0)
				size += this.Currencychg.CalculateSize(18u);
			if (this.NotifySeq != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.NotifySeq);
			if (this.ChgReason.Length != 0)
			{
				// A length prefix is counted here, but WriteTo calls no WriteLength for this field
				// and leaves the prefix to ChgReason.WriteTo. That method must therefore emit
				// exactly this many bytes.
				int len = this.ChgReason.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (this.Reason != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.Reason);
			if (this.EquipAutoResolve != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.EquipAutoResolve);
			if (this.SendMailOverFlow != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.SendMailOverFlow);
			return size;
		}

		/// <summary>
		/// Clearing the nested structs drops their sizes to 0, so they are omitted on the next
		/// write.
		/// </summary>
		public void Clear()
		{
			this.GoodsChg.Clear();
			this.Currencychg.Clear();
			if (this.NotifySeq != 0)
				this.NotifySeq = 0;
			this.ChgReason.Clear();
			if (this.Reason != 0)
				this.Reason = 0;
			if (this.EquipAutoResolve != 0)
				this.EquipAutoResolve = 0;
			if (this.SendMailOverFlow != 0)
				this.SendMailOverFlow = 0;
		}

		public void CopyFrom(ref CSPlayerGoodsChgNotify other)
		{
			this.GoodsChg.CopyFrom(ref other.GoodsChg);
			this.Currencychg.CopyFrom(ref other.Currencychg);
			this.NotifySeq = other.NotifySeq;
			this.ChgReason.CopyFrom(ref other.ChgReason);
			this.Reason = other.Reason;
			this.EquipAutoResolve = other.EquipAutoResolve;
			this.SendMailOverFlow = other.SendMailOverFlow;
		}

		public void WriteTo(CodedOutputStream output)
		{
			// The length goes out before the nested bytes. If GoodsChg.CalculateSize disagrees
			// with GoodsChg.WriteTo, the reader's limit will not line up with the body.
			if (this.GoodsChg.CalculateSize() != 0)
			{
				output.WriteTag(1, WireFormat.WireType.LengthDelimited);
				int len = this.GoodsChg.CalculateSize();
				output.WriteLength(len);
				this.GoodsChg.WriteTo(output);
			}
			if (this.Currencychg.GetCount() != 0)
				this.Currencychg.WriteTo(output, 18u);
			if (this.NotifySeq != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(this.NotifySeq);
			}
			if (this.ChgReason.Length != 0)
			{
				output.WriteTag(4, WireFormat.WireType.LengthDelimited);
				this.ChgReason.WriteTo(output);
			}
			if (this.Reason != 0)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt32(this.Reason);
			}
			if (this.EquipAutoResolve != 0)
			{
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteInt32(this.EquipAutoResolve);
			}
			if (this.SendMailOverFlow != 0)
			{
				output.WriteTag(7, WireFormat.WireType.Varint);
				output.WriteInt32(this.SendMailOverFlow);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// Tag 10 is field 1, length-delimited. PushLimit confines GoodsChg.ReadFrom to
					// the declared length so that its loop ends there. If the nested read stops
					// early, ReachedLimit is false and the message is rejected as truncated.
					// PopLimit restores the outer bound.
					case 10:
					{
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						this.GoodsChg.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage ();
						input.PopLimit(oldLimit);
						break;
					}
					case 18:
						// Delegates to the repeated helper with the same tag 18 that WriteTo and
						// CalculateSize use.
						this.Currencychg.ReadFrom(input, 18u);
						break;
					case 24:
						this.NotifySeq = input.ReadInt32();
						break;
					case 34:
					{
						// Any failure decoding the string is rethrown as
						// InvalidProtocolBufferException naming this field. Only the original
						// message text is kept, not the original exception type.
						try { this.ChgReason.ReadFrom(input); } catch (Exception ex) { throw new InvalidProtocolBufferException("proto message string field [CSPlayerGoodsChgNotify.ChgReason] parse error, " + ex.Message); }
						break;
					}
					case 40:
						this.Reason = input.ReadInt32();
						break;
					case 48:
						this.EquipAutoResolve = input.ReadInt32();
						break;
					case 56:
						this.SendMailOverFlow = input.ReadInt32();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			// Nested messages append their own formatted text, and no comma is added after them
			// here.
			format.WriteLine("GoodsChg : " + this.GoodsChg.ToString());
			format.WriteLine("Currencychg : " + this.Currencychg.ToString() + ",");
			format.WriteLine("NotifySeq : " + this.NotifySeq.ToString() + ",");
			format.WriteLine("ChgReason : \"" + this.ChgReason.ToString() + "\",");
			format.WriteLine("Reason : " + this.Reason.ToString() + ",");
			format.WriteLine("EquipAutoResolve : " + this.EquipAutoResolve.ToString() + ",");
			format.WriteLine("SendMailOverFlow : " + this.SendMailOverFlow.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<CSPlayerGoodsChgNotify> Parser = new StructMessageParser<CSPlayerGoodsChgNotify>();
	}
}
