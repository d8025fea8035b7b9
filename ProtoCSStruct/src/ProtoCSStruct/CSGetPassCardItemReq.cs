/*
 * Encodes a pass-card reward claim request of four ints as protobuf fields 1 to 4, tags 8, 16, 24
 * and 32. Each method visits CardType, Seq, SeqType and CardVersion in that order, and writes or
 * counts a field only when it is non-zero. A zero Seq is never written, so a receiver reading into
 * a cleared struct sees 0, which the field note places in the claim-everything range. A negative
 * Seq is written like any other non-zero value.
 */
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSGetPassCardItemReq.cs
//  Note:  领取通行证奖励
//  Date:  2021-07-02 11:37:20
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSGetPassCardItemReq : IStructMessage<CSGetPassCardItemReq>
	{
		public const int SizeOf = 16;
		// 卡片类型
		public int CardType;
		// 如果领取单个道具(怎么暂时只领单个奖励),发送序列号,如果 Seq <= 0, 表示领取所有道具
		public int Seq;
		// 序列号类型, Model_Common.CS_PassCardFree CS_PassCardHighLevel
		public int SeqType;
		// 卡片版本号
		public int CardVersion;
		public int StructSizeof()
		{
			return CSGetPassCardItemReq.SizeOf;
		}

		public string GetName()
		{
			return "CSGetPassCardItemReq";
		}

		/// <summary>
		/// Counts the same fields WriteTo emits, one tag byte plus the value's varint size each;
		/// with CardType 2 and SeqType 1 set and the rest 0, the result is 4.
		/// </summary>
		public int CalculateSize()
		{
			int ret = 0;
			if(CardType != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(CardType);
			}
			if(Seq != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(Seq);
			}
			if(SeqType != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(SeqType);
			}
			if(CardVersion != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(CardVersion);
			}
			return ret;
		}

		public void Clear()
		{
			if(CardType != 0)
			{
				CardType = 0;
			}
			if(Seq != 0)
			{
				Seq = 0;
			}
			if(SeqType != 0)
			{
				SeqType = 0;
			}
			if(CardVersion != 0)
			{
				CardVersion = 0;
			}
		}

		/// <summary>
		/// Copies all four ints field by field; the ref source is read and not modified.
		/// </summary>
		public void CopyFrom(ref CSGetPassCardItemReq other)
		{
			this.CardType = other.CardType;
			this.Seq = other.Seq;
			this.SeqType = other.SeqType;
			this.CardVersion = other.CardVersion;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(CardType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(CardType);
			}
			if(Seq != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Seq);
			}
			if(SeqType != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(SeqType);
			}
			if(CardVersion != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(CardVersion);
			}
		}

		/// <summary>
		/// Fields absent from the input keep whatever value they held, so Clear first when reusing
		/// the struct; unrecognised tags are skipped.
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
						this.Seq = input.ReadInt32();
						break;
					case 24:
						this.SeqType = input.ReadInt32();
						break;
					case 32:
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
			__s.WriteLine("Seq : " + this.Seq.ToString() + ",");
			__s.WriteLine("SeqType : " + this.SeqType.ToString() + ",");
			__s.WriteLine("CardVersion : " + this.CardVersion.ToString() + " }");
			__s.Outdent();
			return __s.ToString();
		}

		public static StructMessageParser<CSGetPassCardItemReq> Parser = new StructMessageParser<CSGetPassCardItemReq>();
	}
}
