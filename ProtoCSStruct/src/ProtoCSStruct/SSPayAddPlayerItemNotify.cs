/*
 * Packs twenty-one payment-related fields, eight fixed-capacity strings and thirteen numbers, into
 * one fixed-layout struct, and converts it to and from the protocol buffer wire format under field
 * numbers 1 to 21. CalculateSize, WriteTo and ReadFrom walk the fields in the same order, and the
 * first two skip any zero or empty field, so the sizing and writing rules must change together.
 * Fields 16 to 21 need two-byte tags, which appears both as the constant 2 in CalculateSize and as
 * case values of 128 and above in ReadFrom. ReadFrom only overwrites the fields it meets, so Clear
 * resets an instance before reuse.
 */
using Pb;

namespace ProtoCSStruct
{
	using System;
	using scg = global::System.Collections.Generic;

	public struct SSPayAddPlayerItemNotify : IStructMessage<SSPayAddPlayerItemNotify>
	{
		/// <summary>
		/// Fixed byte footprint returned by StructSizeof, independent of field contents.
		/// </summary>
		public const int SizeOf = 792;
		public FixedStructString64 CUid;
		public FixedStructString32 CName;
		public FixedStructString32 GoodsId;
		public FixedStructString64 OrderNo;
		public FixedStructString64 CpOrderId;
		/// <summary>
		/// The only unsigned field. It is written as a uint32 varint, so 0 to 127 take one byte and
		/// the largest values take five.
		/// </summary>
		public uint Amount;
		public FixedStructString16 Unit;
		public long PayTime;
		public long RoleId;
		public FixedStructString32 RoleName;
		public FixedStructString16 ServerName;
		public int ServerId;
		public int RoleLevel;
		public int VipLevel;
		public long TotalCharge;
		public long GetTime;
		public long ExtraGet1;
		public long ExtraGet2;
		public int MoneyType;
		public int PaymentMethod;
		public int IsTestPay;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSPayAddPlayerItemNotify"; }
		public int CalculateSize()
		{
			int size = 0;
			// Every string field follows this pattern: it is left out when empty, and otherwise
			// costs a one-byte tag, a varint length prefix and the payload size reported by the
			// string itself. For example, a payload of 20 gives 1 + 1 + 20 = 22.
			if (this.CUid.Length != 0)
			{
                int tmp = this.CUid.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			if (this.CName.Length != 0)
			{
                int tmp = this.CName.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			if (this.GoodsId.Length != 0)
			{
                int tmp = this.GoodsId.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			if (this.OrderNo.Length != 0)
			{
                int tmp = this.OrderNo.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			if (this.CpOrderId.Length != 0)
			{
                int tmp = this.CpOrderId.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			// Amount = 300 needs two varint bytes (300 > 127), so the field adds 1 + 2 = 3.
			if (this.Amount != 0)
			{
				size += 1 + WireFormat.ComputeUInt32Size(this.Amount);
			}
			if (this.Unit.Length != 0)
			{
                int tmp = this.Unit.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			// int64 varints take 1 to 10 bytes. Any negative value takes the full 10, so PayTime =
			// -1 adds 11.
			if (this.PayTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.PayTime);
			}
			if (this.RoleId != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.RoleId);
			}
			if (this.RoleName.Length != 0)
			{
                int tmp = this.RoleName.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			if (this.ServerName.Length != 0)
			{
                int tmp = this.ServerName.CalculateSize();
				size += 1 + tmp + WireFormat.ComputeLengthSize(tmp);
			}
			// int32 fields use the same varint rule. ServerId = 5 adds 2, and a negative value
			// adds 11 because it is sign-extended to 64 bits.
			if (this.ServerId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.ServerId);
			}
			if (this.RoleLevel != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.RoleLevel);
			}
			if (this.VipLevel != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.VipLevel);
			}
			if (this.TotalCharge != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.TotalCharge);
			}
			// From field 16 on, the tag itself takes two bytes. Field 16 as a varint gives (16 <<
			// 3) | 0 = 128, which no longer fits in the 7 payload bits of a single varint byte.
			// This is why 2 is added here and for fields 17 to 21.
			if (this.GetTime != 0)
			{
				size += 2 + WireFormat.ComputeInt64Size(this.GetTime);
			}
			if (this.ExtraGet1 != 0)
			{
				size += 2 + WireFormat.ComputeInt64Size(this.ExtraGet1);
			}
			if (this.ExtraGet2 != 0)
			{
				size += 2 + WireFormat.ComputeInt64Size(this.ExtraGet2);
			}
			if (this.MoneyType != 0)
			{
				size += 2 + WireFormat.ComputeInt32Size(this.MoneyType);
			}
			if (this.PaymentMethod != 0)
			{
				size += 2 + WireFormat.ComputeInt32Size(this.PaymentMethod);
			}
			if (this.IsTestPay != 0)
			{
				size += 2 + WireFormat.ComputeInt32Size(this.IsTestPay);
			}
			return size;
		}

		/// <summary>
		/// Resets all twenty-one fields, after which CalculateSize returns 0. The != 0 tests only
		/// avoid storing a zero that is already there.
		/// </summary>
		public void Clear()
		{
			this.CUid.Clear();
			this.CName.Clear();
			this.GoodsId.Clear();
			this.OrderNo.Clear();
			this.CpOrderId.Clear();
			if (this.Amount != 0L)
			{
				this.Amount = 0;
			}
			this.Unit.Clear();
			if (this.PayTime != 0L)
			{
				this.PayTime = 0;
			}
			if (this.RoleId != 0L)
			{
				this.RoleId = 0;
			}
			this.RoleName.Clear();
			this.ServerName.Clear();
			if (this.ServerId != 0L)
			{
				this.ServerId = 0;
			}
			if (this.RoleLevel != 0L)
			{
				this.RoleLevel = 0;
			}
			if (this.VipLevel != 0L)
			{
				this.VipLevel = 0;
			}
			if (this.TotalCharge != 0L)
			{
				this.TotalCharge = 0;
			}
			if (this.GetTime != 0L)
			{
				this.GetTime = 0;
			}
			if (this.ExtraGet1 != 0L)
			{
				this.ExtraGet1 = 0;
			}
			if (this.ExtraGet2 != 0L)
			{
				this.ExtraGet2 = 0;
			}
			if (this.MoneyType != 0L)
			{
				this.MoneyType = 0;
			}
			if (this.PaymentMethod != 0L)
			{
				this.PaymentMethod = 0;
			}
			if (this.IsTestPay != 0L)
			{
				this.IsTestPay = 0;
			}
		}

		/// <summary>
		/// Overwrites every field from other, so nothing of this instance's previous contents
		/// survives. Strings go through their own CopyFrom by reference and numbers are assigned
		/// directly.
		/// </summary>
		public void CopyFrom(ref SSPayAddPlayerItemNotify other)
		{
			this.CUid.CopyFrom(ref other.CUid);
			this.CName.CopyFrom(ref other.CName);
			this.GoodsId.CopyFrom(ref other.GoodsId);
			this.OrderNo.CopyFrom(ref other.OrderNo);
			this.CpOrderId.CopyFrom(ref other.CpOrderId);
			this.Amount = other.Amount;
			this.Unit.CopyFrom(ref other.Unit);
			this.PayTime = other.PayTime;
			this.RoleId = other.RoleId;
			this.RoleName.CopyFrom(ref other.RoleName);
			this.ServerName.CopyFrom(ref other.ServerName);
			this.ServerId = other.ServerId;
			this.RoleLevel = other.RoleLevel;
			this.VipLevel = other.VipLevel;
			this.TotalCharge = other.TotalCharge;
			this.GetTime = other.GetTime;
			this.ExtraGet1 = other.ExtraGet1;
			this.ExtraGet2 = other.ExtraGet2;
			this.MoneyType = other.MoneyType;
			this.PaymentMethod = other.PaymentMethod;
			this.IsTestPay = other.IsTestPay;
		}

		/// <summary>
		/// Writes fields in ascending field-number order under the same skip rules as
		/// CalculateSize. The two must agree or the size computed in advance will not match the
		/// output.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (this.CUid.Length != 0)
			{
				output.WriteTag(1, WireFormat.WireType.LengthDelimited);
				this.CUid.WriteTo(output);
			}
			if (this.CName.Length != 0)
			{
				output.WriteTag(2, WireFormat.WireType.LengthDelimited);
				this.CName.WriteTo(output);
			}
			if (this.GoodsId.Length != 0)
			{
				output.WriteTag(3, WireFormat.WireType.LengthDelimited);
				this.GoodsId.WriteTo(output);
			}
			if (this.OrderNo.Length != 0)
			{
				output.WriteTag(4, WireFormat.WireType.LengthDelimited);
				this.OrderNo.WriteTo(output);
			}
			if (this.CpOrderId.Length != 0)
			{
				output.WriteTag(5, WireFormat.WireType.LengthDelimited);
				this.CpOrderId.WriteTo(output);
			}
			// Amount is written with WriteUInt32 and read back with ReadUInt32, matching the
			// uint32 sizing above.
			if (this.Amount != 0L)
			{
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteUInt32(this.Amount);
			}
			if (this.Unit.Length != 0)
			{
				output.WriteTag(7, WireFormat.WireType.LengthDelimited);
				this.Unit.WriteTo(output);
			}
			if (this.PayTime != 0L)
			{
				output.WriteTag(8, WireFormat.WireType.Varint);
				output.WriteInt64(this.PayTime);
			}
			if (this.RoleId != 0L)
			{
				output.WriteTag(9, WireFormat.WireType.Varint);
				output.WriteInt64(this.RoleId);
			}
			if (this.RoleName.Length != 0)
			{
				output.WriteTag(10, WireFormat.WireType.LengthDelimited);
				this.RoleName.WriteTo(output);
			}
			if (this.ServerName.Length != 0)
			{
				output.WriteTag(11, WireFormat.WireType.LengthDelimited);
				this.ServerName.WriteTo(output);
			}
			if (this.ServerId != 0L)
			{
				output.WriteTag(12, WireFormat.WireType.Varint);
				output.WriteInt32(this.ServerId);
			}
			if (this.RoleLevel != 0L)
			{
				output.WriteTag(13, WireFormat.WireType.Varint);
				output.WriteInt32(this.RoleLevel);
			}
			if (this.VipLevel != 0L)
			{
				output.WriteTag(14, WireFormat.WireType.Varint);
				output.WriteInt32(this.VipLevel);
			}
			if (this.TotalCharge != 0L)
			{
				output.WriteTag(15, WireFormat.WireType.Varint);
				output.WriteInt64(this.TotalCharge);
			}
			// WriteTag encodes field numbers 16 to 21 as two-byte tags itself. CalculateSize
			// counts 2 for exactly these fields.
			if (this.GetTime != 0L)
			{
				output.WriteTag(16, WireFormat.WireType.Varint);
				output.WriteInt64(this.GetTime);
			}
			if (this.ExtraGet1 != 0L)
			{
				output.WriteTag(17, WireFormat.WireType.Varint);
				output.WriteInt64(this.ExtraGet1);
			}
			if (this.ExtraGet2 != 0L)
			{
				output.WriteTag(18, WireFormat.WireType.Varint);
				output.WriteInt64(this.ExtraGet2);
			}
			if (this.MoneyType != 0L)
			{
				output.WriteTag(19, WireFormat.WireType.Varint);
				output.WriteInt32(this.MoneyType);
			}
			if (this.PaymentMethod != 0L)
			{
				output.WriteTag(20, WireFormat.WireType.Varint);
				output.WriteInt32(this.PaymentMethod);
			}
			if (this.IsTestPay != 0L)
			{
				output.WriteTag(21, WireFormat.WireType.Varint);
				output.WriteInt32(this.IsTestPay);
			}
		}

		/// <summary>
		/// ReadTag returns 0 at the end of input or of an enclosing limit, which ends the loop. A
		/// scalar seen twice keeps its last value, and fields not present keep what they held
		/// before.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// Case values are (field number << 3) | wire type. Strings use wire type 2:
					// field 1 gives 10, field 2 gives 18, field 3 gives 26, and so on. Varints use
					// type 0: field 6 gives 48.
					case 10:
					{
						try
						{
							this.CUid.ReadFrom(input);
						}
						catch (Exception ex)
						{
							// Any failure while reading the string is rethrown as a protocol error
							// that names the field and appends the inner message.
							throw new InvalidProtocolBufferException("proto message string field [SSPayAddPlayerItemNotify.CUid] parse error, " + ex.Message);
						}
						break;
					}
					case 18:
					{
						try
						{
							this.CName.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSPayAddPlayerItemNotify.CName] parse error, " + ex.Message);
						}
						break;
					}
					case 26:
					{
						try
						{
							this.GoodsId.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSPayAddPlayerItemNotify.GoodsId] parse error, " + ex.Message);
						}
						break;
					}
					case 34:
					{
						try
						{
							this.OrderNo.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSPayAddPlayerItemNotify.OrderNo] parse error, " + ex.Message);
						}
						break;
					}
					case 42:
					{
						try
						{
							this.CpOrderId.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSPayAddPlayerItemNotify.CpOrderId] parse error, " + ex.Message);
						}
						break;
					}
					// 48 = field 6 varint, read as unsigned to match WriteUInt32.
					case 48:
					{
						this.Amount = input.ReadUInt32();
						break;
					}
					case 58:
					{
						try
						{
							this.Unit.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSPayAddPlayerItemNotify.Unit] parse error, " + ex.Message);
						}
						break;
					}
					// Consecutive varint fields step by 8: field 8 = 64, field 9 = 72, field 12 =
					// 96, field 15 = 120.
					case 64:
					{
						this.PayTime = input.ReadInt64();
						break;
					}
					case 72:
					{
						this.RoleId = input.ReadInt64();
						break;
					}
					case 82:
					{
						try
						{
							this.RoleName.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSPayAddPlayerItemNotify.RoleName] parse error, " + ex.Message);
						}
						break;
					}
					case 90:
					{
						try
						{
							this.ServerName.ReadFrom(input);
						}
						catch (Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSPayAddPlayerItemNotify.ServerName] parse error, " + ex.Message);
						}
						break;
					}
					case 96:
					{
						this.ServerId = input.ReadInt32();
						break;
					}
					case 104:
					{
						this.RoleLevel = input.ReadInt32();
						break;
					}
					case 112:
					{
						this.VipLevel = input.ReadInt32();
						break;
					}
					case 120:
					{
						this.TotalCharge = input.ReadInt64();
						break;
					}
					// Tags from 128 upward belong to the two-byte range: field 16 = 128, 17 = 136,
					// 18 = 144, 19 = 152, 20 = 160, 21 = 168.
					case 128:
					{
						this.GetTime = input.ReadInt64();
						break;
					}
					case 136:
					{
						this.ExtraGet1 = input.ReadInt64();
						break;
					}
					case 144:
					{
						this.ExtraGet2 = input.ReadInt64();
						break;
					}
					case 152:
					{
						this.MoneyType = input.ReadInt32();
						break;
					}
					case 160:
					{
						this.PaymentMethod = input.ReadInt32();
						break;
					}
					case 168:
					{
						this.IsTestPay = input.ReadInt32();
						break;
					}
					default:
					{
						// Any unrecognized tag, including a known field sent with the wrong wire
						// type, is skipped instead of failing the parse.
						input.SkipLastField();
						break;
					}
				}
			}
		}

		static public StructMessageParser<SSPayAddPlayerItemNotify> Parser = new StructMessageParser<SSPayAddPlayerItemNotify>();

		// toString
		public override string ToString()
		{
			// Builds a brace-wrapped dump with one field per line and quotes around string values.
			// The closing brace is appended to the IsTestPay line.
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
					mf.WriteLine("CUid : \"" + this.CUid.ToString() + "\",");
					mf.WriteLine("CName : \"" + this.CName.ToString() + "\",");
					mf.WriteLine("GoodsId : \"" + this.GoodsId.ToString() + "\",");
					mf.WriteLine("OrderNo : \"" + this.OrderNo.ToString() + "\",");
					mf.WriteLine("CpOrderId : \"" + this.CpOrderId.ToString() + "\",");
					mf.WriteLine("Amount : " + this.Amount.ToString() + ",");
					mf.WriteLine("Unit : \"" + this.Unit.ToString() + "\",");
					mf.WriteLine("PayTime : " + this.PayTime.ToString() + ",");
					mf.WriteLine("RoleId : " + this.RoleId.ToString() + ",");
					mf.WriteLine("RoleName : \"" + this.RoleName.ToString() + "\",");
					mf.WriteLine("ServerName : \"" + this.ServerName.ToString() + "\",");
					mf.WriteLine("ServerId : " + this.ServerId.ToString() + ",");
					mf.WriteLine("RoleLevel : " + this.RoleLevel.ToString() + ",");
					mf.WriteLine("VipLevel : " + this.VipLevel.ToString() + ",");
					mf.WriteLine("TotalCharge : " + this.TotalCharge.ToString() + ",");
					mf.WriteLine("GetTime : " + this.GetTime.ToString() + ",");
					mf.WriteLine("ExtraGet1 : " + this.ExtraGet1.ToString() + ",");
					mf.WriteLine("ExtraGet2 : " + this.ExtraGet2.ToString() + ",");
					mf.WriteLine("MoneyType : " + this.MoneyType.ToString() + ",");
					mf.WriteLine("PaymentMethod : " + this.PaymentMethod.ToString() + ",");
					mf.WriteLine("IsTestPay : " + this.IsTestPay.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}

}
