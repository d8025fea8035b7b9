/*
 * Holds a refund record (user id, two order identifiers, refund time and a context id) as a
 * fixed-layout struct, and converts it to and from the protocol buffer wire format under field
 * numbers 1 to 5. CalculateSize and WriteTo skip zero or empty fields with identical tests, so the
 * predicted size matches the bytes written. ReadFrom overwrites only the fields it finds, so
 * callers reusing an instance call Clear first. SSPaySendDBRefundRes uses the same first five
 * field numbers and wire types.
 */
using Pb;

namespace ProtoCSStruct
{
	using System;
	using scg = global::System.Collections.Generic;

	public struct SSPaySendDBRefundReq : IStructMessage<SSPaySendDBRefundReq>
	{
		/// <summary>
		/// Fixed byte footprint returned by StructSizeof, independent of content.
		/// </summary>
		public const int SizeOf = 296;
		public long Uid;
		public FixedStructString64 OrderId;
		public FixedStructString64 OrderId3rd;
		public long RefundTime;
		/// <summary>
		/// Unsigned, so it is sized, written and read with the uint32 varint helpers. Values up to
		/// 127 take one byte and the maximum takes five.
		/// </summary>
		public uint HttpCtxId;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSPaySendDBRefundReq"; }
		public int CalculateSize()
		{
			int size = 0;
			// Uid is field 1 here, one tag byte plus its varint. Uid = 1000 needs two varint
			// bytes, giving 3.
			if (this.Uid != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.Uid);
			}
			// Strings cost tag, length prefix and payload. An OrderId payload of 16 adds 1 + 1 +
			// 16 = 18.
			if (this.OrderId.Length != 0)
			{
                int tmp = this.OrderId.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			if (this.OrderId3rd.Length != 0)
			{
                int tmp = this.OrderId3rd.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			if (this.RefundTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.RefundTime);
			}
			if (this.HttpCtxId != 0)
			{
				size += 1 + WireFormat.ComputeUInt32Size(this.HttpCtxId);
			}
			return size;
		}

		/// <summary>
		/// Resets all five fields to defaults, after which CalculateSize returns 0.
		/// </summary>
		public void Clear()
		{
			if (this.Uid != 0L)
			{
				this.Uid = 0;
			}
			this.OrderId.Clear();
			this.OrderId3rd.Clear();
			if (this.RefundTime != 0L)
			{
				this.RefundTime = 0;
			}
			if (this.HttpCtxId != 0)
			{
				this.HttpCtxId = 0;
			}
		}

		public void CopyFrom(ref SSPaySendDBRefundReq other)
		{
			this.Uid = other.Uid;
			this.OrderId.CopyFrom(ref other.OrderId);
			this.OrderId3rd.CopyFrom(ref other.OrderId3rd);
			this.RefundTime = other.RefundTime;
			this.HttpCtxId = other.HttpCtxId;
		}

		/// <summary>
		/// Writes in field-number order with the same zero/empty tests as CalculateSize. Both
		/// methods must change together.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Uid != 0L)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt64(this.Uid);
			}
			if (this.OrderId.Length != 0)
			{
				output.WriteTag(2, WireFormat.WireType.LengthDelimited);
				this.OrderId.WriteTo(output);
			}
			if (this.OrderId3rd.Length != 0)
			{
				output.WriteTag(3, WireFormat.WireType.LengthDelimited);
				this.OrderId3rd.WriteTo(output);
			}
			if (this.RefundTime != 0L)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt64(this.RefundTime);
			}
			if (this.HttpCtxId != 0L)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteUInt32(this.HttpCtxId);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at end of input or limit, ending the loop. A repeated scalar keeps
			// its last value.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// 8 is field 1 as a varint, (1 << 3) | 0. Tag numbers here do not line up with
					// SSHttpRequest: in that struct 40 means Uid, but here 40 means HttpCtxId.
					case 8:
					{
						this.Uid = input.ReadInt64();
						break;
					}
					case 18:
					{
						try
						{
							this.OrderId.ReadFrom(input);
						}
						catch (Exception ex)
						{
							// Reader failures are rethrown as a protocol error that names the
							// field.
							throw new InvalidProtocolBufferException("proto message string field [SSPaySendDBRefundReq.OrderId] parse error, " + ex.Message);
						}
						break;
					}
					case 26:
					{
						try
						{
							this.OrderId3rd.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSPaySendDBRefundReq.OrderId3rd] parse error, " + ex.Message);
						}
						break;
					}
					case 32:
					{
						this.RefundTime = input.ReadInt64();
						break;
					}
					case 40:
					{
						this.HttpCtxId = input.ReadUInt32();
						break;
					}
					default:
					{
						// Unrecognized tags are skipped rather than rejected.
						input.SkipLastField();
						break;
					}
				}
			}
		}

		static public StructMessageParser<SSPaySendDBRefundReq> Parser = new StructMessageParser<SSPaySendDBRefundReq>();

		// toString
		public override string ToString()
		{
			// One line per field inside braces; the closing brace is appended to the HttpCtxId
			// line.
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
					mf.WriteLine("Uid : " + this.Uid.ToString() + ",");
					mf.WriteLine("OrderId : \"" + this.OrderId.ToString() + "\",");
					mf.WriteLine("OrderId3rd : \"" + this.OrderId3rd.ToString() + "\",");
					mf.WriteLine("RefundTime : " + this.RefundTime.ToString() + ",");
					mf.WriteLine("HttpCtxId : " + this.HttpCtxId.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}

}
