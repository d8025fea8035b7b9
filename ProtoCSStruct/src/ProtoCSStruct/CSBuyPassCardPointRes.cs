/*
 * Holds the reply to a pass-card point purchase as six int fields and converts it to and from the
 * protobuf wire format. CalculateSize, WriteTo and ReadFrom walk the fields in the same order with
 * the same tags: the field number shifted left three bits, with wire type 0 for varint. A size
 * computed first therefore matches the bytes written. A field equal to 0 is left off the wire, and
 * a reader sees it as 0 only if its struct was cleared before ReadFrom. Clear and CopyFrom let one
 * instance be reused across messages.
 */
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSBuyPassCardPointRes.cs
//  Note:  构建通行证卡犇腾点,仅仅只有赠送的能购买. SeqType = Model_Common.CS_PassCardSession
//  Date:  2021-07-02 11:37:02
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSBuyPassCardPointRes : IStructMessage<CSBuyPassCardPointRes>
	{
		public const int SizeOf = 24;
		// 卡片类型
		public int CardType;
		// 购买序列号
		public int BuySeq;
		// 返回值: CS_Result
		public int Ret;
		// 要消耗的钻石
		public int CostDiamond;
		// 购买后总共的积分数
		public int PassCardPoint;
		// 卡片版本号
		public int CardVersion;
		public int StructSizeof()
		{
			return CSBuyPassCardPointRes.SizeOf;
		}

		public string GetName()
		{
			return "CSBuyPassCardPointRes";
		}

		/// <summary>
		/// Adds one tag byte plus the varint size for each non-zero field; every tag here is below
		/// 128, so one byte holds it. Example: CardType 5 and Ret 1, all else 0, gives (1+1)+(1+1)
		/// = 4.
		/// </summary>
		public int CalculateSize()
		{
			int ret = 0;
			if(CardType != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(CardType);
			}
			if(BuySeq != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(BuySeq);
			}
			if(Ret != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if(CostDiamond != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(CostDiamond);
			}
			if(PassCardPoint != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(PassCardPoint);
			}
			if(CardVersion != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(CardVersion);
			}
			return ret;
		}

		/// <summary>
		/// Leaves every field at 0, the state in which WriteTo emits nothing and ReadFrom starts
		/// from defaults.
		/// </summary>
		public void Clear()
		{
			if(CardType != 0)
			{
				CardType = 0;
			}
			if(BuySeq != 0)
			{
				BuySeq = 0;
			}
			if(Ret != 0)
			{
				Ret = 0;
			}
			if(CostDiamond != 0)
			{
				CostDiamond = 0;
			}
			if(PassCardPoint != 0)
			{
				PassCardPoint = 0;
			}
			if(CardVersion != 0)
			{
				CardVersion = 0;
			}
		}

		public void CopyFrom(ref CSBuyPassCardPointRes other)
		{
			this.CardType = other.CardType;
			this.BuySeq = other.BuySeq;
			this.Ret = other.Ret;
			this.CostDiamond = other.CostDiamond;
			this.PassCardPoint = other.PassCardPoint;
			this.CardVersion = other.CardVersion;
		}

		/// <summary>
		/// Must emit exactly the fields CalculateSize counted, in the same order, or a length
		/// prefix computed from that size would not match the bytes.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if(CardType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(CardType);
			}
			if(BuySeq != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(BuySeq);
			}
			if(Ret != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(Ret);
			}
			if(CostDiamond != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(CostDiamond);
			}
			if(PassCardPoint != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(PassCardPoint);
			}
			if(CardVersion != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(CardVersion);
			}
		}

		/// <summary>
		/// Reads tags until ReadTag returns 0. A repeated tag overwrites the earlier value. Unknown
		/// tags are skipped, so extra fields from a newer sender do not break parsing.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						this.CardType = input.ReadInt32();
						break;
					case 16:
						this.BuySeq = input.ReadInt32();
						break;
					case 24:
						this.Ret = input.ReadInt32();
						break;
					case 32:
						this.CostDiamond = input.ReadInt32();
						break;
					case 40:
						this.PassCardPoint = input.ReadInt32();
						break;
					case 48:
						this.CardVersion = input.ReadInt32();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __s = new MessageFormat();
			__s.WriteLine("{");
			__s.Indent();
			__s.WriteLine("CardType : " + this.CardType.ToString() + ",");
			__s.WriteLine("BuySeq : " + this.BuySeq.ToString() + ",");
			__s.WriteLine("Ret : " + this.Ret.ToString() + ",");
			__s.WriteLine("CostDiamond : " + this.CostDiamond.ToString() + ",");
			__s.WriteLine("PassCardPoint : " + this.PassCardPoint.ToString() + ",");
			__s.WriteLine("CardVersion : " + this.CardVersion.ToString() + " }");
			__s.Outdent();
			return __s.ToString();
		}

		public static StructMessageParser<CSBuyPassCardPointRes> Parser = new StructMessageParser<CSBuyPassCardPointRes>();
	}
}
