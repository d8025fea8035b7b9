/*
 * Encodes the reward-claim reply: five ints plus a repeated item list, on protobuf fields 1 to 6.
 * The scalars use varint tags 8, 16, 24, 32 and 48. Items sits on field 5 with tag 42, which is
 * wire type 2, so it is length-delimited. The tag 42 is passed to Items in CalculateSize, WriteTo
 * and ReadFrom, and all three calls must keep passing the same value. An empty Items list
 * contributes nothing to the output.
 */
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSGetPassCardItemRes.cs
//  Note:  领取通行证奖励返回
//  Date:  2021-07-02 11:37:25
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSGetPassCardItemRes : IStructMessage<CSGetPassCardItemRes>
	{
		public const int SizeOf = 1056;
		// 卡片类型
		public int CardType;
		// 请求时的序号,如果 Seq <= 0 领取所有道具
		public int Seq;
		// 序列号类型, Model_Common.CS_PassCardFree CS_PassCardHighLevel
		public int SeqType;
		// 返回值: CS_Result
		public int Ret;
		// 领取的道具
		public RepeatedTypeIDValue32_64 Items;
		// 卡片版本号
		public int CardVersion;
		public int StructSizeof()
		{
			return CSGetPassCardItemRes.SizeOf;
		}

		public string GetName()
		{
			return "CSGetPassCardItemRes";
		}

		/// <summary>
		/// Scalars add a tag byte plus a varint each, while the list's share comes wholly from
		/// Items.CalculateSize(42) with no byte added here. Example: Ret 1 and no items gives 2.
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
			if(Ret != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if(Items.GetCount() != 0)
			{
				ret += Items.CalculateSize(42);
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
			if(Ret != 0)
			{
				Ret = 0;
			}
			// Items is cleared without a count check, while the scalars are guarded by a zero
			// test; either way every field ends empty.
			Items.Clear();
			if(CardVersion != 0)
			{
				CardVersion = 0;
			}
		}

		public void CopyFrom(ref CSGetPassCardItemRes other)
		{
			this.CardType = other.CardType;
			this.Seq = other.Seq;
			this.SeqType = other.SeqType;
			this.Ret = other.Ret;
			this.Items.CopyFrom(ref other.Items);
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
			if(Ret != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(Ret);
			}
			if(Items.GetCount() != 0)
			{
				Items.WriteTo(output, 42);
			}
			if(CardVersion != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(CardVersion);
			}
		}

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
						this.Ret = input.ReadInt32();
						break;
					// Runs once per occurrence of tag 42, and each occurrence is handed to the
					// same Items collection.
					case 42:
						this.Items.ReadFrom(input, 42);
						break;
					case 48:
						this.CardVersion = input.ReadInt32();
						break;
				}
			}
		}

		/// <summary>
		/// Prints each field on its own indented line; the last field's line closes the brace.
		/// </summary>
		public override string ToString()
		{
			MessageFormat __s = new MessageFormat();
			__s.WriteLine("{");
			__s.Indent();
			__s.WriteLine("CardType : " + this.CardType.ToString() + ",");
			__s.WriteLine("Seq : " + this.Seq.ToString() + ",");
			__s.WriteLine("SeqType : " + this.SeqType.ToString() + ",");
			__s.WriteLine("Ret : " + this.Ret.ToString() + ",");
			__s.WriteLine("Items : " + this.Items.ToString() + ",");
			__s.WriteLine("CardVersion : " + this.CardVersion.ToString() + " }");
			__s.Outdent();
			return __s.ToString();
		}

		public static StructMessageParser<CSGetPassCardItemRes> Parser = new StructMessageParser<CSGetPassCardItemRes>();
	}
}
