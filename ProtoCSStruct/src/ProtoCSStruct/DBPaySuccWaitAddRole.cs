/*
 * Converts a pending payment record to and from the protobuf wire format. The record holds four
 * fixed-capacity strings (item, order, external order, currency), unsigned amounts, int counters
 * and times, a bool flag and a 64-bit time. WriteTo emits fields in ascending field number, each
 * only when it is non-zero, true or non-empty. CalculateSize uses the identical tests, so it
 * predicts WriteTo's output byte for byte. ReadFrom walks the tags until the stream yields 0,
 * assigning known fields and skipping others. Any string read failure is rethrown as an
 * InvalidProtocolBufferException that names the offending field. Clear and CopyFrom reset or
 * duplicate all fourteen fields, and ToString prints them in the same order.
 */
using System;
using ProtoCSStruct;

namespace ProtoCSStruct
{
	/// <summary>
	/// DBPaySuccWaitAddRole
	/// </summary>
	public struct DBPaySuccWaitAddRole : IStructMessage<DBPaySuccWaitAddRole>
	{
		public const int SizeOf = 432;
		public FixedStructString32 ItemID;
		public FixedStructString64 OrderId;
		public uint Diamond;
		public bool IsPlayerFirstPay;
		public uint Money;
		public int LastSendDBTime;
		public int DbResFailCount;
		public FixedStructString64 OrderId3rd;
		public int PayType;
		public uint DiamondGift;
		public int IsTestPay;
		public long PayTime3rd;
		public uint Amount;
		public FixedStructString16 Currency;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBPaySuccWaitAddRole";
		}

		public int CalculateSize()
		{
			int size = 0;

			// For each string, one tag byte plus the length prefix plus the payload is counted. A
			// 20-byte ItemID adds 1 + 1 + 20 = 22.
			if (ItemID.Length != 0)
			{
				int ItemIDSize = ItemID.CalculateSize();
				size += 1 + ItemIDSize + WireFormat.ComputeLengthSize(ItemIDSize);
			}

			if (OrderId.Length != 0)
			{
				int OrderIdSize = OrderId.CalculateSize();
				size += 1 + OrderIdSize + WireFormat.ComputeLengthSize(OrderIdSize);
			}

			// Unsigned fields use the UInt32 varint size. Diamond = 1000 takes 2 bytes, so 3 is
			// added.
			if (Diamond != 0)
			{
				size += 1 + WireFormat.ComputeUInt32Size(Diamond);
			}

			// A bool varint is always one byte, so a true flag adds exactly 2. A false flag is not
			// written at all.
			if (IsPlayerFirstPay != false)
			{
				size += 1 + WireFormat.ComputeBoolSize(IsPlayerFirstPay);
			}

			if (Money != 0)
			{
				size += 1 + WireFormat.ComputeUInt32Size(Money);
			}

			if (LastSendDBTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(LastSendDBTime);
			}

			if (DbResFailCount != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(DbResFailCount);
			}

			if (OrderId3rd.Length != 0)
			{
				int OrderId3rdSize = OrderId3rd.CalculateSize();
				size += 1 + OrderId3rdSize + WireFormat.ComputeLengthSize(OrderId3rdSize);
			}

			if (PayType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(PayType);
			}

			if (DiamondGift != 0)
			{
				size += 1 + WireFormat.ComputeUInt32Size(DiamondGift);
			}

			if (IsTestPay != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(IsTestPay);
			}

			// The 64-bit time uses its own tag byte (104, field 13) plus an Int64 varint size.
			if (PayTime3rd != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(PayTime3rd);
			}

			if (Amount != 0)
			{
				size += 1 + WireFormat.ComputeUInt32Size(Amount);
			}

			// Tag 122 is field 15, length-delimited, which is still a single tag byte.
			if (Currency.Length != 0)
			{
				int CurrencySize = Currency.CalculateSize();
				size += 1 + CurrencySize + WireFormat.ComputeLengthSize(CurrencySize);
			}
			return size;
		}

		/// <summary>
		/// Each scalar ends at 0, 0u, 0L or false, and the four strings are reset through their own
		/// Clear.
		/// </summary>
		public void Clear()
		{
			ItemID.Clear();
			OrderId.Clear();
			if (Diamond != 0)
				Diamond = 0u;
			if (IsPlayerFirstPay != false)
				IsPlayerFirstPay = false;
			if (Money != 0)
				Money = 0u;
			if (LastSendDBTime != 0)
				LastSendDBTime = 0;
			if (DbResFailCount != 0)
				DbResFailCount = 0;
			OrderId3rd.Clear();
			if (PayType != 0)
				PayType = 0;
			if (DiamondGift != 0)
				DiamondGift = 0u;
			if (IsTestPay != 0)
				IsTestPay = 0;
			if (PayTime3rd != 0L)
				PayTime3rd = 0L;
			if (Amount != 0)
				Amount = 0u;
			Currency.Clear();
		}

		/// <summary>
		/// Strings are copied through their CopyFrom, and scalars by assignment. The ref parameter
		/// avoids copying this struct into the call.
		/// </summary>
		public void CopyFrom(ref DBPaySuccWaitAddRole other)
		{
			ItemID.CopyFrom(ref other.ItemID);
			OrderId.CopyFrom(ref other.OrderId);
			Diamond = other.Diamond;
			IsPlayerFirstPay = other.IsPlayerFirstPay;
			Money = other.Money;
			LastSendDBTime = other.LastSendDBTime;
			DbResFailCount = other.DbResFailCount;
			OrderId3rd.CopyFrom(ref other.OrderId3rd);
			PayType = other.PayType;
			DiamondGift = other.DiamondGift;
			IsTestPay = other.IsTestPay;
			PayTime3rd = other.PayTime3rd;
			Amount = other.Amount;
			Currency.CopyFrom(ref other.Currency);
		}


		/// <summary>
		/// 序列化写数据
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			// The field order and skip tests here must stay in step with CalculateSize, or a
			// pre-sized buffer will not match the written bytes.
			if (ItemID.Length != 0)
			{
				output.WriteTag(10);
				ItemID.WriteTo(output);
			}
			if (OrderId.Length != 0)
			{
				output.WriteTag(18);
				OrderId.WriteTo(output);
			}
			if (Diamond != 0)
			{
				output.WriteTag(24);
				output.WriteUInt32(Diamond);
			}
			if (IsPlayerFirstPay != false)
			{
				output.WriteTag(32);
				output.WriteBool(IsPlayerFirstPay);
			}
			if (Money != 0)
			{
				output.WriteTag(40);
				output.WriteUInt32(Money);
			}
			if (LastSendDBTime != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(LastSendDBTime);
			}
			if (DbResFailCount != 0)
			{
				output.WriteTag(56);
				output.WriteInt32(DbResFailCount);
			}
			if (OrderId3rd.Length != 0)
			{
				output.WriteTag(66);
				OrderId3rd.WriteTo(output);
			}
			if (PayType != 0)
			{
				output.WriteTag(72);
				output.WriteInt32(PayType);
			}
			if (DiamondGift != 0)
			{
				output.WriteTag(80);
				output.WriteUInt32(DiamondGift);
			}
			if (IsTestPay != 0)
			{
				output.WriteTag(88);
				output.WriteInt32(IsTestPay);
			}
			// Field 12 (tag 96) is neither written nor read by this struct. The numbering jumps
			// from tag 88 to tag 104.
			if (PayTime3rd != 0L)
			{
				output.WriteTag(104);
				output.WriteInt64(PayTime3rd);
			}
			if (Amount != 0)
			{
				output.WriteTag(112);
				output.WriteUInt32(Amount);
			}
			if (Currency.Length != 0)
			{
				output.WriteTag(122);
				Currency.WriteTo(output);
			}
		}


		/// <summary>
		/// 反序列化读数据
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// Fields are not cleared before reading, so a reused struct keeps any value whose tag
			// is absent from the input.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 10:
						{
							// The same wrapping is repeated for every string field. A string that
							// is too long or malformed surfaces as InvalidProtocolBufferException
							// carrying the field name and the inner message text.
							try
							{
								ItemID.ReadFrom(input);
							}
							catch (Exception ex)
							{
								throw new InvalidProtocolBufferException("proto message string field [DBPaySuccWaitAddRole.ItemID] parse error, " + ex.Message);
							}
							break;
						}
					case 18:
						{
							try
							{
								OrderId.ReadFrom(input);
							}
							catch (Exception ex)
							{
								throw new InvalidProtocolBufferException("proto message string field [DBPaySuccWaitAddRole.OrderId] parse error, " + ex.Message);
							}
							break;
						}
					case 24:
						Diamond = input.ReadUInt32();
						break;
					case 32:
						IsPlayerFirstPay = input.ReadBool();
						break;
					case 40:
						Money = input.ReadUInt32();
						break;
					case 48:
						LastSendDBTime = input.ReadInt32();
						break;
					case 56:
						DbResFailCount = input.ReadInt32();
						break;
					case 66:
						{
							try
							{
								OrderId3rd.ReadFrom(input);
							}
							catch (Exception ex)
							{
								throw new InvalidProtocolBufferException("proto message string field [DBPaySuccWaitAddRole.OrderId3rd] parse error, " + ex.Message);
							}
							break;
						}
					case 72:
						PayType = input.ReadInt32();
						break;
					case 80:
						DiamondGift = input.ReadUInt32();
						break;
					case 88:
						IsTestPay = input.ReadInt32();
						break;
					// ReadInt64 pairs with the WriteInt64 used for tag 104.
					case 104:
						PayTime3rd = input.ReadInt64();
						break;
					case 112:
						Amount = input.ReadUInt32();
						break;
					case 122:
						{
							try
							{
								Currency.ReadFrom(input);
							}
							catch (Exception ex)
							{
								throw new InvalidProtocolBufferException("proto message string field [DBPaySuccWaitAddRole.Currency] parse error, " + ex.Message);
							}
							break;
						}
					// Unlisted tags, including anything for field 12 and known field numbers with
					// another wire type, are skipped.
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			// The four string fields are quoted in the output, and the last line closes the brace.
			MessageFormat strBuild = new MessageFormat();
			strBuild.WriteLine("{");
			strBuild.Indent();
			strBuild.WriteLine("ItemID : " + "\"" + this.ItemID.ToString() + "\"" + ",");
			strBuild.WriteLine("OrderId : " + "\"" + this.OrderId.ToString() + "\"" + ",");
			strBuild.WriteLine("Diamond : " + this.Diamond.ToString() + ",");
			strBuild.WriteLine("IsPlayerFirstPay : " + this.IsPlayerFirstPay.ToString() + ",");
			strBuild.WriteLine("Money : " + this.Money.ToString() + ",");
			strBuild.WriteLine("LastSendDBTime : " + this.LastSendDBTime.ToString() + ",");
			strBuild.WriteLine("DbResFailCount : " + this.DbResFailCount.ToString() + ",");
			strBuild.WriteLine("OrderId3rd : " + "\"" + this.OrderId3rd.ToString() + "\"" + ",");
			strBuild.WriteLine("PayType : " + this.PayType.ToString() + ",");
			strBuild.WriteLine("DiamondGift : " + this.DiamondGift.ToString() + ",");
			strBuild.WriteLine("IsTestPay : " + this.IsTestPay.ToString() + ",");
			strBuild.WriteLine("PayTime3rd : " + this.PayTime3rd.ToString() + ",");
			strBuild.WriteLine("Amount : " + this.Amount.ToString() + ",");
			strBuild.WriteLine("Currency : " + "\"" + this.Currency.ToString() + "\"" + " }");
			strBuild.Outdent();
			return strBuild.ToString();
		}

		public static StructMessageParser<DBPaySuccWaitAddRole> Parser = new StructMessageParser<DBPaySuccWaitAddRole>();
	}

}
