/*
 * Holds the reply to a refund record: the same five fields under the same field numbers and wire
 * types as SSPaySendDBRefundReq, plus a result code Ret as field 6. Because tags 8, 18, 26, 32 and
 * 40 match, bytes written by the request struct parse here with Ret left untouched. In the other
 * direction, request parsing skips tag 48. CalculateSize and WriteTo share their zero/empty tests,
 * and ReadFrom overwrites only the fields it meets, so Clear comes first when reusing an instance.
 */
using Pb;

namespace ProtoCSStruct
{
	using System;
	using scg = global::System.Collections.Generic;

	public struct SSPaySendDBRefundRes : IStructMessage<SSPaySendDBRefundRes>
	{
		/// <summary>
		/// Fixed byte footprint returned by StructSizeof, independent of content.
		/// </summary>
		public const int SizeOf = 296;
		public long Uid;
		public FixedStructString64 OrderId;
		public FixedStructString64 OrderId3rd;
		public long RefundTime;
		public uint HttpCtxId;
		/// <summary>
		/// Result code, field 6. Zero is never written, so a reader cannot tell an explicit 0 from
		/// a missing field.
		/// </summary>
		public int Ret;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSPaySendDBRefundRes"; }
		public int CalculateSize()
		{
			int size = 0;
			// Uid is field 1: one tag byte plus its int64 varint. Any negative value takes 10
			// varint bytes.
			if (this.Uid != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.Uid);
			}
			// Strings cost tag, length prefix and payload. A 64-byte payload would still need only
			// a one-byte length prefix, giving 66.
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
			if (this.Ret != 0)
			{
				// A negative int32 is sign-extended to a 10-byte varint, so Ret = -1 adds 11
				// bytes, while Ret = 1 adds 2.
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			return size;
		}

		/// <summary>
		/// Resets all six fields, after which CalculateSize returns 0 and WriteTo emits nothing.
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
			if (this.Ret != 0L)
			{
				this.Ret = 0;
			}
		}

		public void CopyFrom(ref SSPaySendDBRefundRes other)
		{
			this.Uid = other.Uid;
			this.OrderId.CopyFrom(ref other.OrderId);
			this.OrderId3rd.CopyFrom(ref other.OrderId3rd);
			this.RefundTime = other.RefundTime;
			this.HttpCtxId = other.HttpCtxId;
			this.Ret = other.Ret;
		}

		/// <summary>
		/// Writes in field-number order using the same tests as CalculateSize, which must stay
		/// identical for the sizes to match.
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
			if (this.Ret != 0L)
			{
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteInt32(this.Ret);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at end of input or of a pushed limit. Fields may arrive in any
			// order, and a repeated scalar keeps its last value.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// Case values are (field << 3) | wire type: 8 = field 1 varint, 18 and 26 =
					// fields 2 and 3 length-delimited, 32, 40 and 48 = fields 4, 5 and 6 varint.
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
							// Failures in the string reader are rethrown as a protocol error that
							// names the field.
							throw new InvalidProtocolBufferException("proto message string field [SSPaySendDBRefundRes.OrderId] parse error, " + ex.Message);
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
							throw new InvalidProtocolBufferException("proto message string field [SSPaySendDBRefundRes.OrderId3rd] parse error, " + ex.Message);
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
					case 48:
					{
						// When the input carries no tag 48, as with bytes from the request struct,
						// Ret keeps its previous value, which is 0 after Clear.
						this.Ret = input.ReadInt32();
						break;
					}
					default:
					{
						// Unknown tags, or a known field with an unexpected wire type, are
						// skipped.
						input.SkipLastField();
						break;
					}
				}
			}
		}

		static public StructMessageParser<SSPaySendDBRefundRes> Parser = new StructMessageParser<SSPaySendDBRefundRes>();

		// toString
		public override string ToString()
		{
			// Brace-wrapped dump with one field per line. String values are quoted and the closing
			// brace is appended to the Ret line.
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
					mf.WriteLine("Uid : " + this.Uid.ToString() + ",");
					mf.WriteLine("OrderId : \"" + this.OrderId.ToString() + "\",");
					mf.WriteLine("OrderId3rd : \"" + this.OrderId3rd.ToString() + "\",");
					mf.WriteLine("RefundTime : " + this.RefundTime.ToString() + ",");
					mf.WriteLine("HttpCtxId : " + this.HttpCtxId.ToString() + ",");
					mf.WriteLine("Ret : " + this.Ret.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}

}
