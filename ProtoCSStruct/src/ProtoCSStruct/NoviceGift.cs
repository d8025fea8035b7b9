/*
 * Two fixed-size struct messages that encode and decode themselves in the protocol buffers wire
 * format through CodedOutputStream and CodedInputStream. For each one, CalculateSize predicts the
 * encoded byte count using the same skip rules as WriteTo, so a caller that embeds it can write
 * the length prefix before the body. WriteTo leaves out every zero scalar, empty string and empty
 * repeated field. ReadFrom loops until ReadTag returns 0, assigns the fields it knows and skips
 * the rest. ReadFrom does not clear the struct first, so call Clear before reusing an instance for
 * a new message.
 */
using System;
namespace ProtoCSStruct
{
	/// <summary>
	/// Holds a string at field 2, int32 varints at fields 4, 5 and 7, and a repeated field 8. Each
	/// tag is (field number &lt;&lt; 3) | wire type, where wire type 0 is a varint and 2 is
	/// length-delimited, so 18 = 2&lt;&lt;3|2, 32 = 4&lt;&lt;3|0 and 66 = 8&lt;&lt;3|2.
	/// </summary>
	public struct NovicePrepay : IStructMessage<NovicePrepay>
	{
		/// <summary>
		/// StructSizeof returns this constant; it does not depend on the field contents.
		/// </summary>
		public const int SizeOf = 992;
		public FixedStructString32 ItemID;
		public Int32 MoneyType;
		public Int32 Money;
		public Int32 VipExp;
		public RepeatedNovicePrepayGetOne_4 Prepayget;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "NovicePrepay";
		}
		public int CalculateSize()
		{
			// Each present field costs one tag byte, since every tag here is below 128, plus its
			// payload. A 5-byte ItemID costs 1+5+1 = 7 with its varint length. MoneyType = 300
			// costs 1+2 = 3, and a negative int32 costs 1+10 = 11 because it is sign-extended to
			// 64 bits.
			int __size = 0;
			if (ItemID.Length != 0)
			{
				int __strlen = ItemID.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}			
			if (MoneyType != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(MoneyType);
			}			
			if (Money != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(Money);
			}			
			if (VipExp != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(VipExp);
			}			
			if (Prepayget.GetCount() != 0)
			{ 
				// The container receives tag 66 and returns the bytes for all of its elements,
				// with their tags.
				__size += Prepayget.CalculateSize(66);
			}
			return __size;
		}
		public void Clear()
		{
			// Scalars are reset to zero here, while the string and the repeated member reset
			// through their own Clear.
			ItemID.Clear();
			if (MoneyType != 0)
			{
				MoneyType = 0;
			}
			if (Money != 0)
			{
				Money = 0;
			}
			if (VipExp != 0)
			{
				VipExp = 0;
			}
			Prepayget.Clear();
		}
		public void CopyFrom(ref NovicePrepay other)
		{
			// The string and repeated members copy through their own CopyFrom, passed by ref so
			// the source struct is not duplicated.
			this.ItemID.CopyFrom(ref other.ItemID);
			this.MoneyType=other.MoneyType;
			this.Money=other.Money;
			this.VipExp=other.VipExp;
			this.Prepayget.CopyFrom(ref other.Prepayget);
		}
		public void WriteTo(CodedOutputStream output)		
		{
			// Fields go out in ascending field-number order, using the same presence tests as
			// CalculateSize. A parent writes CalculateSize as this message's length prefix, so the
			// two methods must agree byte for byte.
			if (ItemID.Length != 0)
			{
				output.WriteTag(18);
				this.ItemID.WriteTo(output);
			}
			if (MoneyType != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(this.MoneyType);
			}
			if (Money != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(this.Money);
			}
			if (VipExp != 0)
			{
				output.WriteTag(56);
				output.WriteInt32(this.VipExp);
			}
			if (Prepayget.GetCount() != 0)
			{
				Prepayget.WriteTo(output, 66); 
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				// Dispatch splits at 32. Tags 18 and 32 go to the first switch, and 40, 56 and 66
				// go to the second. Any other tag in either half is passed over with SkipLastField
				// instead of failing.
				if (tag<=32)
				{
					switch(tag)
					{
						case 18:
						{
						try{
							// A failure while reading the string is rethrown as
							// InvalidProtocolBufferException naming the field. Only the original
							// message text is carried over, not the exception itself.
							this.ItemID.ReadFrom(input);
							}
	                        catch(System.Exception e)
	                        {
	                            throw new InvalidProtocolBufferException("proto message string field [NovicePrepay.ItemID] parse error, " + e.Message);
	                        }
							break;
						}
						case 32:
						{
							// If the same tag appears again, it overwrites the earlier value.
							this.MoneyType = (Int32)(input.ReadInt32());
							break;
						}
						default:
						{
				            input.SkipLastField();
				            break;
						}
					}
				}
				else
				{
					switch(tag)
					{
						case 40:
						{
							this.Money = (Int32)(input.ReadInt32());
							break;
						}
						case 56:
						{
							this.VipExp = (Int32)(input.ReadInt32());
							break;
						}
						case 66:
						{
	                        Prepayget.ReadFrom(input, 66);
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
		}
		public override string ToString()
		{
			// Builds an indented, brace-wrapped dump. String values are quoted without escaping,
			// and the closing brace goes at the end of the last field's line.
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			format.WriteLine("ItemID : \"" + ItemID.ToString() + "\"," );			
			format.WriteLine("MoneyType : " + MoneyType.ToString() + "," );			
			format.WriteLine("Money : " + Money.ToString() + "," );			
			format.WriteLine("VipExp : " + VipExp.ToString() + "," );			
			format.WriteLine("Prepayget : " + Prepayget.ToString() + " }" );			
			format.Outdent();
			return format.ToString();
		}

		/// <summary>
		/// One parser instance is shared by every NovicePrepay.
		/// </summary>
		public static StructMessageParser<NovicePrepay> Parser = new StructMessageParser<NovicePrepay>();
	}	
	public struct NovicePack : IStructMessage<NovicePack>
	{
		/// <summary>
		/// StructSizeof returns this constant, independent of field contents.
		/// </summary>
		public const int SizeOf = 368;
		public Int32 PayType;
		public FixedStructString32 ItemID;
		public FixedStructString32 Icon;
		public Int32 MoneyType;
		public Int32 Money;
		public FixedStructString32 PackBg;
		/// <summary>
		/// Fields are 1 (tag 8, varint), 2 and 3 (tags 18 and 26, strings), 4 and 5 (tags 32 and
		/// 40, varints), 9 (tag 74, string) and the repeated field 10 (tag 82).
		/// </summary>
		public RepeatedTypeIDValue32_8 GiveItem;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "NovicePack";
		}
		public int CalculateSize()
		{
			// Same costing as NovicePrepay. For example, PayType = 1 and Icon of 3 bytes gives
			// (1+1) + (1+3+1) = 7.
			int __size = 0;
			if (PayType != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(PayType);
			}			
			if (ItemID.Length != 0)
			{
				int __strlen = ItemID.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}			
			if (Icon.Length != 0)
			{
				int __strlen = Icon.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}			
			if (MoneyType != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(MoneyType);
			}			
			if (Money != 0)
			{
				__size += 1 + WireFormat.ComputeInt32Size(Money);
			}			
			if (PackBg.Length != 0)
			{
				int __strlen = PackBg.CalculateSize();
				__size += 1 + __strlen + WireFormat.ComputeLengthSize(__strlen);
			}			
			if (GiveItem.GetCount() != 0)
			{ 
				__size += GiveItem.CalculateSize(82);
			}
			return __size;
		}
		public void Clear()
		{
			if (PayType != 0)
			{
				PayType = 0;
			}
			ItemID.Clear();
			Icon.Clear();
			if (MoneyType != 0)
			{
				MoneyType = 0;
			}
			if (Money != 0)
			{
				Money = 0;
			}
			PackBg.Clear();
			GiveItem.Clear();
		}
		public void CopyFrom(ref NovicePack other)
		{
			this.PayType=other.PayType;
			this.ItemID.CopyFrom(ref other.ItemID);
			this.Icon.CopyFrom(ref other.Icon);
			this.MoneyType=other.MoneyType;
			this.Money=other.Money;
			this.PackBg.CopyFrom(ref other.PackBg);
			this.GiveItem.CopyFrom(ref other.GiveItem);
		}
		public void WriteTo(CodedOutputStream output)		
		{
			if (PayType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.PayType);
			}
			if (ItemID.Length != 0)
			{
				output.WriteTag(18);
				this.ItemID.WriteTo(output);
			}
			if (Icon.Length != 0)
			{
				output.WriteTag(26);
				this.Icon.WriteTo(output);
			}
			if (MoneyType != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(this.MoneyType);
			}
			if (Money != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(this.Money);
			}
			if (PackBg.Length != 0)
			{
				output.WriteTag(74);
				this.PackBg.WriteTo(output);
			}
			if (GiveItem.GetCount() != 0)
			{
				GiveItem.WriteTo(output, 82); 
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				// Three ranges split dispatch: tags up to 26, tags up to 40, and the rest (74 and
				// 82). An unknown tag falls to that range's default and is skipped.
				if (tag<=26)
				{
					switch(tag)
					{
						case 8:
						{
							this.PayType = (Int32)(input.ReadInt32());
							break;
						}
						case 18:
						{
						try{
							this.ItemID.ReadFrom(input);
							}
	                        catch(System.Exception e)
	                        {
	                            throw new InvalidProtocolBufferException("proto message string field [NovicePack.ItemID] parse error, " + e.Message);
	                        }
							break;
						}
						case 26:
						{
						try{
							this.Icon.ReadFrom(input);
							}
	                        catch(System.Exception e)
	                        {
	                            throw new InvalidProtocolBufferException("proto message string field [NovicePack.Icon] parse error, " + e.Message);
	                        }
							break;
						}
						default:
						{
				            input.SkipLastField();
				            break;
						}
					}
				}
				else if (tag <= 40)
				{
					switch(tag)
					{
						case 32:
						{
							this.MoneyType = (Int32)(input.ReadInt32());
							break;
						}
						case 40:
						{
							this.Money = (Int32)(input.ReadInt32());
							break;
						}
						default:
						{
				            input.SkipLastField();
				            break;
						}
					}
				}
				else
				{
					switch(tag)
					{
						case 74:
						{
						try{
							this.PackBg.ReadFrom(input);
							}
	                        catch(System.Exception e)
	                        {
	                            throw new InvalidProtocolBufferException("proto message string field [NovicePack.PackBg] parse error, " + e.Message);
	                        }
							break;
						}
						case 82:
						{
	                        // Each occurrence of tag 82 goes to the GiveItem container.
	                        GiveItem.ReadFrom(input, 82);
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
		}
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();			
			format.WriteLine("PayType : " + PayType.ToString() + "," );			
			format.WriteLine("ItemID : \"" + ItemID.ToString() + "\"," );			
			format.WriteLine("Icon : \"" + Icon.ToString() + "\"," );			
			format.WriteLine("MoneyType : " + MoneyType.ToString() + "," );			
			format.WriteLine("Money : " + Money.ToString() + "," );			
			format.WriteLine("PackBg : \"" + PackBg.ToString() + "\"," );			
			format.WriteLine("GiveItem : " + GiveItem.ToString() + " }" );			
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<NovicePack> Parser = new StructMessageParser<NovicePack>();
	}	
}
