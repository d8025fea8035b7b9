/*
 * Holds an HTTP-style request (URL, method code, body text, order id, user id and a test flag) as
 * a fixed-layout value type and converts it to and from the protocol buffer wire format.
 * CalculateSize, WriteTo and ReadFrom all use the same six field numbers, 1 to 6. CalculateSize
 * and WriteTo both leave out any field that is zero or empty, so the precomputed size stays in
 * step with the bytes written. ReadFrom fills fields in place as tags arrive and never resets the
 * others, so call Clear first to get a fresh message. CopyFrom and ToString touch every field
 * whatever its value.
 */
using Pb;

namespace ProtoCSStruct
{
	using System;
	using scg = global::System.Collections.Generic;

	public struct SSHttpRequest : IStructMessage<SSHttpRequest>
	{
		/// <summary>
		/// Fixed byte footprint returned by StructSizeof. It does not change with how much of each
		/// string is filled.
		/// </summary>
		public const int SizeOf = 17072;
		public FixedStructString256 Url;
		public int Method;
		public FixedStructString8192 Content;
		public FixedStructString64 OrderId;
		public long Uid;
		public int IsTestPay;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSHttpRequest"; }
		public int CalculateSize()
		{
			int size = 0;
			// An empty string is left out entirely. A present string costs one tag byte (field 1
			// with wire type 2 gives tag 10), a varint length prefix and the payload, so a payload
			// of 5 gives 1 + 1 + 5 = 7.
			if (this.Url.Length != 0)
			{
                int tmp = this.Url.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			// A varint grows with magnitude. Method = 1 costs 1 + 1 = 2 bytes, but a negative
			// int32 is sign-extended to 10 varint bytes, which makes 11 in total.
			if (this.Method != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.Method);
			}
			if (this.Content.Length != 0)
			{
                int tmp = this.Content.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			if (this.OrderId.Length != 0)
			{
                int tmp = this.OrderId.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			if (this.Uid != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.Uid);
			}
			if (this.IsTestPay != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.IsTestPay);
			}
			return size;
		}

		/// <summary>
		/// Returns every field to its default, after which CalculateSize reports 0 and WriteTo
		/// emits nothing. The != 0 tests only skip storing a zero that is already there.
		/// </summary>
		public void Clear()
		{
			this.Url.Clear();
			if (this.Method != 0L)
			{
				this.Method = 0;
			}
			this.Content.Clear();
			this.OrderId.Clear();
			if (this.Uid != 0L)
			{
				this.Uid = 0;
			}
			if (this.IsTestPay != 0L)
			{
				this.IsTestPay = 0;
			}
		}

		public void CopyFrom(ref SSHttpRequest other)
		{
			this.Url.CopyFrom(ref other.Url);
			this.Method = other.Method;
			this.Content.CopyFrom(ref other.Content);
			this.OrderId.CopyFrom(ref other.OrderId);
			this.Uid = other.Uid;
			this.IsTestPay = other.IsTestPay;
		}

		/// <summary>
		/// Writes fields in ascending field-number order, using the same zero/empty tests as
		/// CalculateSize. If a test changes in one method and not the other, the size computed
		/// beforehand no longer matches the output.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Url.Length != 0)
			{
				output.WriteTag(1, WireFormat.WireType.LengthDelimited);
				this.Url.WriteTo(output);
			}
			if (this.Method != 0L)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(this.Method);
			}
			if (this.Content.Length != 0)
			{
				output.WriteTag(3, WireFormat.WireType.LengthDelimited);
				this.Content.WriteTo(output);
			}
			if (this.OrderId.Length != 0)
			{
				output.WriteTag(4, WireFormat.WireType.LengthDelimited);
				this.OrderId.WriteTo(output);
			}
			if (this.Uid != 0L)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt64(this.Uid);
			}
			if (this.IsTestPay != 0L)
			{
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteInt32(this.IsTestPay);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at the end of the input or of a pushed limit, which ends the loop.
			// Fields may arrive in any order, and a scalar that appears twice keeps its last
			// value.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// Each case value is a full tag, (field number << 3) | wire type: 10 = field 1
					// length-delimited, 16 = field 2 varint, 26 and 34 = fields 3 and 4
					// length-delimited, 40 and 48 = fields 5 and 6 varint.
					case 10:
					{
						try
						{
							this.Url.ReadFrom(input);
						}
						catch (Exception ex)
						{
							// A failure inside the string reader is rethrown as a protocol error
							// that names the field and carries the inner message text.
							throw new InvalidProtocolBufferException("proto message string field [SSHttpRequest.Url] parse error, " + ex.Message);
						}
						break;
					}
					case 16:
					{
						this.Method = input.ReadInt32();
						break;
					}
					case 26:
					{
						try
						{
							this.Content.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSHttpRequest.Content] parse error, " + ex.Message);
						}
						break;
					}
					case 34:
					{
						try
						{
							this.OrderId.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSHttpRequest.OrderId] parse error, " + ex.Message);
						}
						break;
					}
					case 40:
					{
						this.Uid = input.ReadInt64();
						break;
					}
					case 48:
					{
						this.IsTestPay = input.ReadInt32();
						break;
					}
					default:
					{
						// Unknown tags are skipped rather than rejected. This includes a known
						// field number sent with an unexpected wire type, such as tag 8 for field
						// 1.
						input.SkipLastField();
						break;
					}
				}
			}
		}

		static public StructMessageParser<SSHttpRequest> Parser = new StructMessageParser<SSHttpRequest>();

		// toString
		public override string ToString()
		{
			// Builds a brace-wrapped dump with one field per line. String fields are quoted, and
			// the closing brace is appended to the last field's line instead of getting its own
			// line.
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
					mf.WriteLine("Url : \"" + this.Url.ToString() + "\",");
					mf.WriteLine("Method : " + this.Method.ToString() + ",");
					mf.WriteLine("Content : \"" + this.Content.ToString() + "\",");
					mf.WriteLine("OrderId : \"" + this.OrderId.ToString() + "\",");
					mf.WriteLine("Uid : " + this.Uid.ToString() + ",");
					mf.WriteLine("IsTestPay : " + this.IsTestPay.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}

}
