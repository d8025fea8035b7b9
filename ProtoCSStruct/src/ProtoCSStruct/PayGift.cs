/*
 * Further fixed-size struct messages in the same protocol buffers encoding, several of which embed
 * others as length-delimited submessages. To write a nested message, WriteTo emits the tag, then
 * the submessage's CalculateSize as a varint length, then the submessage's WriteTo. To read one,
 * ReadFrom pushes a limit of that length onto the CodedInputStream so the inner ReadFrom stops at
 * the boundary. It then checks that the whole span was consumed and pops the limit to resume the
 * outer message. Repeated members hand size, write and read work to their containers, which
 * receive the field's tag. A nested message whose CalculateSize is 0 is treated as absent and not
 * written.
 */
using System;
namespace ProtoCSStruct
{
	/// <summary>
	/// Embeds a NovicePrepay at field 1 (tag 10 = 1&lt;&lt;3|2, length-delimited) and holds a
	/// repeated field 2 (tag 18).
	/// </summary>
	public struct DBNoviceGift : IStructMessage<DBNoviceGift>
	{
		/// <summary>
		/// StructSizeof returns this fixed constant.
		/// </summary>
		public const int SizeOf = 8168;
		public NovicePrepay Prepay;
		public RepeatedPayInfoOne_8 Pack;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DBNoviceGift";
		}
		public int CalculateSize()
		{
			int __size = 0;
			// Prepay's presence is judged by its encoded size. A Prepay holding only MoneyType =
			// 300 has size 3, so this field costs 1 tag byte + 1 length byte + 3 = 5. A Prepay
			// with all default fields adds nothing.
			if (Prepay.CalculateSize() != 0)
			{
				int __strlen = Prepay.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}
			if (Pack.GetCount() != 0)
			{ 
				__size += Pack.CalculateSize(18);
			}
			return __size;
		}
		public void Clear()
		{
			Prepay.Clear();
			Pack.Clear();
		}
		public void CopyFrom(ref DBNoviceGift other)
		{
			this.Prepay.CopyFrom(ref other.Prepay);
			this.Pack.CopyFrom(ref other.Pack);
		}
		public void WriteTo(CodedOutputStream output)		
		{
			if (Prepay.CalculateSize() != 0)
			{
					output.WriteTag(10);
					// This prefix must equal exactly what Prepay.WriteTo then emits. That holds
					// while NovicePrepay's CalculateSize and WriteTo apply the same presence
					// tests.
					int prepayField_size=Prepay.CalculateSize();
					output.WriteLength(prepayField_size);
					this.Prepay.WriteTo(output);
			}
			if (Pack.GetCount() != 0)
			{
				Pack.WriteTo(output, 18); 
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				// Tags may arrive in any order and any number of times; each is routed by value.
				switch(tag)
				{
					case 10:
					{
					// ReadLength gives the submessage's byte count. PushLimit makes ReadTag return
					// 0 once that many bytes are consumed, which ends the nested ReadFrom loop. It
					// also returns the outer limit so it can be restored.
					int prepayField_length=input.ReadLength();
						int oldLimit = input.PushLimit(prepayField_length);
						// Prepay is read in place without clearing, so a second tag-10 occurrence
						// merges into it. Scalars present in the new bytes overwrite, and the
						// others keep their earlier values.
						this.Prepay.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restoring the outer limit lets this loop go on reading the parent's
						// remaining tags. It runs only after the ReachedLimit check passes.
						input.PopLimit(oldLimit);
						break;
					}
					case 18:
					{
                        // Each occurrence of tag 18 is handed to the Pack container.
                        Pack.ReadFrom(input, 18);
						break;
					}
					default:
					{
			            input.SkipLastField();
			            break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			// Prepay prints its own braces, and no comma follows it before the Pack line.
			format.WriteLine("Prepay : " + Prepay.ToString() );			
			format.WriteLine("Pack : " + Pack.ToString() + " }" );			
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBNoviceGift> Parser = new StructMessageParser<DBNoviceGift>();
	}	
	/// <summary>
	/// Holds three repeated members of the same container type at fields 1, 2 and 3 (tags 10, 18
	/// and 26). All encoding goes through the containers, and an empty container is left out.
	/// </summary>
	public struct DBSpecialGift : IStructMessage<DBSpecialGift>
	{
		public const int SizeOf = 43032;
		public RepeatedPayInfoOne_16 DayGift;
		public RepeatedPayInfoOne_16 WeekGift;
		public RepeatedPayInfoOne_16 MonthGift;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "DBSpecialGift";
		}
		public int CalculateSize()
		{
			// The total is the sum of each non-empty container's bytes. With all three empty it is
			// 0 and WriteTo emits nothing.
			int __size = 0;
			if (DayGift.GetCount() != 0)
			{ 
				__size += DayGift.CalculateSize(10);
			}
			if (WeekGift.GetCount() != 0)
			{ 
				__size += WeekGift.CalculateSize(18);
			}
			if (MonthGift.GetCount() != 0)
			{ 
				__size += MonthGift.CalculateSize(26);
			}
			return __size;
		}
		public void Clear()
		{
			DayGift.Clear();
			WeekGift.Clear();
			MonthGift.Clear();
		}
		public void CopyFrom(ref DBSpecialGift other)
		{
			this.DayGift.CopyFrom(ref other.DayGift);
			this.WeekGift.CopyFrom(ref other.WeekGift);
			this.MonthGift.CopyFrom(ref other.MonthGift);
		}
		public void WriteTo(CodedOutputStream output)		
		{
			if (DayGift.GetCount() != 0)
			{
				DayGift.WriteTo(output, 10); 
			}
			if (WeekGift.GetCount() != 0)
			{
				WeekGift.WriteTo(output, 18); 
			}
			if (MonthGift.GetCount() != 0)
			{
				MonthGift.WriteTo(output, 26); 
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				// Interleaved occurrences of the three tags each go to their own container by tag
				// value.
				switch(tag)
				{
					case 10:
					{
                        DayGift.ReadFrom(input, 10);
						break;
					}
					case 18:
					{
                        WeekGift.ReadFrom(input, 18);
						break;
					}
					case 26:
					{
                        MonthGift.ReadFrom(input, 26);
						break;
					}
					default:
					{
			            input.SkipLastField();
			            break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			format.WriteLine("DayGift : " + DayGift.ToString() + "," );			
			format.WriteLine("WeekGift : " + WeekGift.ToString() + "," );			
			format.WriteLine("MonthGift : " + MonthGift.ToString() + " }" );			
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBSpecialGift> Parser = new StructMessageParser<DBSpecialGift>();
	}	
	/// <summary>
	/// Holds an int32 Level at field 1 (tag 8, varint) and a repeated field 2 (tag 18).
	/// </summary>
	public struct MonthCardDayDrop : IStructMessage<MonthCardDayDrop>
	{
		public const int SizeOf = 80;
		public Int32 Level;
		public RepeatedTypeIDValue32_4 GetItem;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "MonthCardDayDrop";
		}
		public int CalculateSize()
		{
			int __size = 0;
			// Level = 0 is not encoded, so a reader cannot tell an explicit 0 from an absent
			// field. Level = 150 costs 1 + 2 = 3 bytes.
			if (Level != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(Level);
			}			
			if (GetItem.GetCount() != 0)
			{ 
				__size += GetItem.CalculateSize(18);
			}
			return __size;
		}
		public void Clear()
		{
			if (Level != 0)
			{
				Level = 0;
			}
			GetItem.Clear();
		}
		public void CopyFrom(ref MonthCardDayDrop other)
		{
			this.Level=other.Level;
			this.GetItem.CopyFrom(ref other.GetItem);
		}
		public void WriteTo(CodedOutputStream output)		
		{
			if (Level != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.Level);
			}
			if (GetItem.GetCount() != 0)
			{
				GetItem.WriteTo(output, 18); 
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					// A repeated tag 8 overwrites Level; the last value read wins.
					case 8:
					{
						this.Level = (Int32)(input.ReadInt32());
						break;
					}
					case 18:
					{
                        GetItem.ReadFrom(input, 18);
						break;
					}
					default:
					{
			            input.SkipLastField();
			            break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			format.WriteLine("Level : " + Level.ToString() + "," );			
			format.WriteLine("GetItem : " + GetItem.ToString() + " }" );			
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<MonthCardDayDrop> Parser = new StructMessageParser<MonthCardDayDrop>();
	}	
	/// <summary>
	/// Embeds a PayInfoOne at field 1 (tag 10) using the same length-prefix scheme as
	/// DBNoviceGift.Prepay, plus a repeated field 2 (tag 18).
	/// </summary>
	public struct MonthCardOne : IStructMessage<MonthCardOne>
	{
		public const int SizeOf = 2184;
		public PayInfoOne MonthOne;
		public RepeatedMonthCardDayDrop_16 DayDrop;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "MonthCardOne";
		}
		public int CalculateSize()
		{
			int __size = 0;
			// A MonthOne whose encoded size is 0 is not written, so after a round trip it reads
			// back as whatever the receiving struct already held.
			if (MonthOne.CalculateSize() != 0)
			{
				int __strlen = MonthOne.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}
			if (DayDrop.GetCount() != 0)
			{ 
				__size += DayDrop.CalculateSize(18);
			}
			return __size;
		}
		public void Clear()
		{
			MonthOne.Clear();
			DayDrop.Clear();
		}
		public void CopyFrom(ref MonthCardOne other)
		{
			this.MonthOne.CopyFrom(ref other.MonthOne);
			this.DayDrop.CopyFrom(ref other.DayDrop);
		}
		public void WriteTo(CodedOutputStream output)		
		{
			if (MonthOne.CalculateSize() != 0)
			{
					output.WriteTag(10);
					int monthOneField_size=MonthOne.CalculateSize();
					output.WriteLength(monthOneField_size);
					this.MonthOne.WriteTo(output);
			}
			if (DayDrop.GetCount() != 0)
			{
				DayDrop.WriteTo(output, 18); 
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 10:
					{
					int monthOneField_length=input.ReadLength();
						// The limit confines MonthOne.ReadFrom to exactly the prefixed bytes, so a
						// DayDrop tag after it is not taken as part of MonthOne.
						int oldLimit = input.PushLimit(monthOneField_length);
						this.MonthOne.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// The outer limit is restored only once the nested span has been read
						// completely.
						input.PopLimit(oldLimit);
						break;
					}
					case 18:
					{
                        DayDrop.ReadFrom(input, 18);
						break;
					}
					default:
					{
			            input.SkipLastField();
			            break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			format.WriteLine("MonthOne : " + MonthOne.ToString() );			
			format.WriteLine("DayDrop : " + DayDrop.ToString() + " }" );			
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<MonthCardOne> Parser = new StructMessageParser<MonthCardOne>();
	}	
	/// <summary>
	/// Holds three int32 varints at fields 1 to 3 (tags 8, 16 and 24) and one embedded
	/// TypeIDValue32 at field 4 (tag 34 = 4&lt;&lt;3|2).
	/// </summary>
	public struct FoudOneGet : IStructMessage<FoudOneGet>
	{
		public const int SizeOf = 32;
		public Int32 Seq;
		public Int32 PassCardPoint;
		public Int32 Passbattle;
		public TypeIDValue32 GetItem;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "FoudOneGet";
		}
		public int CalculateSize()
		{
			// Worked case: Seq = 1, PassCardPoint = 0, Passbattle = 2 and a GetItem of size 4 give
			// (1+1) + 0 + (1+1) + (1+1+4) = 10.
			int __size = 0;
			if (Seq != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(Seq);
			}			
			if (PassCardPoint != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(PassCardPoint);
			}			
			if (Passbattle != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(Passbattle);
			}			
			if (GetItem.CalculateSize() != 0)
			{
				int __strlen = GetItem.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}
			return __size;
		}
		public void Clear()
		{
			if (Seq != 0)
			{
				Seq = 0;
			}
			if (PassCardPoint != 0)
			{
				PassCardPoint = 0;
			}
			if (Passbattle != 0)
			{
				Passbattle = 0;
			}
			GetItem.Clear();
		}
		public void CopyFrom(ref FoudOneGet other)
		{
			this.Seq=other.Seq;
			this.PassCardPoint=other.PassCardPoint;
			this.Passbattle=other.Passbattle;
			this.GetItem.CopyFrom(ref other.GetItem);
		}
		public void WriteTo(CodedOutputStream output)		
		{
			if (Seq != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.Seq);
			}
			if (PassCardPoint != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.PassCardPoint);
			}
			if (Passbattle != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.Passbattle);
			}
			// The single embedded message uses the same tag, length and body sequence as the
			// repeated containers' elements.
			if (GetItem.CalculateSize() != 0)
			{
					output.WriteTag(34);
					int getItemField_size=GetItem.CalculateSize();
					output.WriteLength(getItemField_size);
					this.GetItem.WriteTo(output);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8:
					{
						this.Seq = (Int32)(input.ReadInt32());
						break;
					}
					case 16:
					{
						this.PassCardPoint = (Int32)(input.ReadInt32());
						break;
					}
					case 24:
					{
						this.Passbattle = (Int32)(input.ReadInt32());
						break;
					}
					case 34:
					{
					int getItemField_length=input.ReadLength();
						int oldLimit = input.PushLimit(getItemField_length);
						// GetItem is read in place, so any of its fields missing from this
						// occurrence keep their previous values.
						this.GetItem.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
					default:
					{
			            input.SkipLastField();
			            break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			format.WriteLine("Seq : " + Seq.ToString() + "," );			
			format.WriteLine("PassCardPoint : " + PassCardPoint.ToString() + "," );			
			format.WriteLine("Passbattle : " + Passbattle.ToString() + "," );			
			format.WriteLine("GetItem : " + GetItem.ToString() );			
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<FoudOneGet> Parser = new StructMessageParser<FoudOneGet>();
	}	
	/// <summary>
	/// Fields 1 to 3 are varints (tags 8, 16 and 24). Field 4 embeds FreeGet (tag 34), field 5 is
	/// the repeated PayGet (tag 42), and field 6 is CostDiamond (tag 48 = 6&lt;&lt;3|0).
	/// </summary>
	public struct passcardGetOne : IStructMessage<passcardGetOne>
	{
		public const int SizeOf = 72;
		public Int32 Seq;
		public Int32 PassCardPoint;
		public Int32 Passbattle;
		public TypeIDValue32 FreeGet;
		public RepeatedTypeIDValue32_2 PayGet;
		public Int32 CostDiamond;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "passcardGetOne";
		}
		public int CalculateSize()
		{
			// CostDiamond is costed last, matching its place in WriteTo. For example, CostDiamond
			// = 100 adds 1 + 1 = 2 bytes.
			int __size = 0;
			if (Seq != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(Seq);
			}			
			if (PassCardPoint != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(PassCardPoint);
			}			
			if (Passbattle != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(Passbattle);
			}			
			if (FreeGet.CalculateSize() != 0)
			{
				int __strlen = FreeGet.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}
			if (PayGet.GetCount() != 0)
			{ 
				__size += PayGet.CalculateSize(42);
			}
			if (CostDiamond != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(CostDiamond);
			}
			return __size;
		}
		public void Clear()
		{
			if (Seq != 0)
			{
				Seq = 0;
			}
			if (PassCardPoint != 0)
			{
				PassCardPoint = 0;
			}
			if (Passbattle != 0)
			{
				Passbattle = 0;
			}
			FreeGet.Clear();
			PayGet.Clear();
			if (CostDiamond != 0)
			{
				CostDiamond = 0;
			}
		}
		public void CopyFrom(ref passcardGetOne other)
		{
			this.Seq=other.Seq;
			this.PassCardPoint=other.PassCardPoint;
			this.Passbattle=other.Passbattle;
			this.FreeGet.CopyFrom(ref other.FreeGet);
			this.PayGet.CopyFrom(ref other.PayGet);
			this.CostDiamond=other.CostDiamond;
		}
		public void WriteTo(CodedOutputStream output)		
		{
			if (Seq != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.Seq);
			}
			if (PassCardPoint != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.PassCardPoint);
			}
			if (Passbattle != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.Passbattle);
			}
			// FreeGet is written only when its own CalculateSize is non-zero, and that size
			// becomes its length prefix.
			if (FreeGet.CalculateSize() != 0)
			{
					output.WriteTag(34);
					int freeGetField_size=FreeGet.CalculateSize();
					output.WriteLength(freeGetField_size);
					this.FreeGet.WriteTo(output);
			}
			if (PayGet.GetCount() != 0)
			{
				PayGet.WriteTo(output, 42); 
			}
			// CostDiamond goes after the repeated field so the output stays in ascending
			// field-number order.
			if (CostDiamond != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(this.CostDiamond);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// A single switch covers all six tags; unknown tags are skipped.
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 8:
					{
						this.Seq = (Int32)(input.ReadInt32());
						break;
					}
					case 16:
					{
						this.PassCardPoint = (Int32)(input.ReadInt32());
						break;
					}
					case 24:
					{
						this.Passbattle = (Int32)(input.ReadInt32());
						break;
					}
					case 34:
					{
					int freeGetField_length=input.ReadLength();
						int oldLimit = input.PushLimit(freeGetField_length);
						// The limit pushed above makes FreeGet's loop stop at its prefixed length
						// rather than running into PayGet or CostDiamond bytes.
						this.FreeGet.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
					case 42:
					{
                        PayGet.ReadFrom(input, 42);
						break;
					}
					case 48:
					{
						this.CostDiamond = (Int32)(input.ReadInt32());
						break;
					}
					default:
					{
			            input.SkipLastField();
			            break;
					}
				}
			}
		}
		public override string ToString()
		{
			// Scalars end with a comma, FreeGet's line does not, and the closing brace is appended
			// to CostDiamond's line.
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			format.WriteLine("Seq : " + Seq.ToString() + "," );			
			format.WriteLine("PassCardPoint : " + PassCardPoint.ToString() + "," );			
			format.WriteLine("Passbattle : " + Passbattle.ToString() + "," );			
			format.WriteLine("FreeGet : " + FreeGet.ToString() );			format.WriteLine("PayGet : " + PayGet.ToString() + "," );			
			format.WriteLine("CostDiamond : " + CostDiamond.ToString() + " }" );			
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<passcardGetOne> Parser = new StructMessageParser<passcardGetOne>();
	}	
	/// <summary>
	/// Embeds a PayInfoOne at field 1 (tag 10) and a repeated passcardGetOne list at field 2 (tag
	/// 18).
	/// </summary>
	public struct PassCardOne : IStructMessage<PassCardOne>
	{
		public const int SizeOf = 3208;
		public PayInfoOne PayInfo;
		public RepeatedpasscardGetOne_32 GetItems;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "PassCardOne";
		}
		public int CalculateSize()
		{
			int __size = 0;
			// PayInfo counts only if its encoded size is non-zero. A size of 130 needs a 2-byte
			// length varint, giving 1 + 2 + 130 = 133.
			if (PayInfo.CalculateSize() != 0)
			{
				int __strlen = PayInfo.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}
			if (GetItems.GetCount() != 0)
			{ 
				__size += GetItems.CalculateSize(18);
			}
			return __size;
		}
		public void Clear()
		{
			PayInfo.Clear();
			GetItems.Clear();
		}
		public void CopyFrom(ref PassCardOne other)
		{
			this.PayInfo.CopyFrom(ref other.PayInfo);
			this.GetItems.CopyFrom(ref other.GetItems);
		}
		public void WriteTo(CodedOutputStream output)		
		{
			if (PayInfo.CalculateSize() != 0)
			{
					output.WriteTag(10);
					int payInfoField_size=PayInfo.CalculateSize();
					output.WriteLength(payInfoField_size);
					this.PayInfo.WriteTo(output);
			}
			if (GetItems.GetCount() != 0)
			{
				GetItems.WriteTo(output, 18); 
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 10:
					{
					int payInfoField_length=input.ReadLength();
						// The nested read is bounded by the prefix length and verified before the
						// outer limit is popped.
						int oldLimit = input.PushLimit(payInfoField_length);
						this.PayInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
					case 18:
					{
                        // Each tag-18 occurrence is handed to the GetItems container.
                        GetItems.ReadFrom(input, 18);
						break;
					}
					default:
					{
			            input.SkipLastField();
			            break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			format.WriteLine("PayInfo : " + PayInfo.ToString() );			
			format.WriteLine("GetItems : " + GetItems.ToString() + " }" );			
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<PassCardOne> Parser = new StructMessageParser<PassCardOne>();
	}	
	/// <summary>
	/// Embeds a PayInfoOne at field 1 (tag 10) and a repeated FoudOneGet list at field 2 (tag 18).
	/// </summary>
	public struct MainlandFoud : IStructMessage<MainlandFoud>
	{
		public const int SizeOf = 5000;
		public PayInfoOne Foud;
		public RepeatedFoudOneGet_128 AllGet;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "MainlandFoud";
		}
		public int CalculateSize()
		{
			int __size = 0;
			// Same scheme as PassCardOne: the nested size gates the field and is reused as its
			// length prefix.
			if (Foud.CalculateSize() != 0)
			{
				int __strlen = Foud.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}
			if (AllGet.GetCount() != 0)
			{ 
				__size += AllGet.CalculateSize(18);
			}
			return __size;
		}
		public void Clear()
		{
			Foud.Clear();
			AllGet.Clear();
		}
		public void CopyFrom(ref MainlandFoud other)
		{
			this.Foud.CopyFrom(ref other.Foud);
			this.AllGet.CopyFrom(ref other.AllGet);
		}
		public void WriteTo(CodedOutputStream output)		
		{
			// Foud's size is computed once for the presence test and again for the prefix. The two
			// match only while Foud is not changed in between.
			if (Foud.CalculateSize() != 0)
			{
					output.WriteTag(10);
					int foudField_size=Foud.CalculateSize();
					output.WriteLength(foudField_size);
					this.Foud.WriteTo(output);
			}
			if (AllGet.GetCount() != 0)
			{
				AllGet.WriteTo(output, 18); 
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					case 10:
					{
					int foudField_length=input.ReadLength();
						// Bounds Foud.ReadFrom to the prefixed bytes so the AllGet entries that
						// follow are read by this loop.
						int oldLimit = input.PushLimit(foudField_length);
						this.Foud.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
					case 18:
					{
                        // Every occurrence of tag 18 is passed to the AllGet container, however
                        // many arrive.
                        AllGet.ReadFrom(input, 18);
						break;
					}
					default:
					{
			            input.SkipLastField();
			            break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			format.WriteLine("Foud : " + Foud.ToString() );			
			format.WriteLine("AllGet : " + AllGet.ToString() + " }" );			
			format.Outdent();
			return format.ToString();
		}

		/// <summary>
		/// One parser instance is shared by every MainlandFoud.
		/// </summary>
		public static StructMessageParser<MainlandFoud> Parser = new StructMessageParser<MainlandFoud>();
	}	
}
