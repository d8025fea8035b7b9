/*
 * Carries the diamond count returned for a holdings query as protobuf field 1 (tag 8, varint). A
 * count of 0 is not written, so an empty payload and a zero balance look the same on the wire. A
 * reader gets 0 only if its struct was cleared.
 */
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSPayDiamondHolderQueryRes.cs
//  Note:  钻石持有量查询,跟服务器进行同步
//  Date:  2021-07-02 11:37:06
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSPayDiamondHolderQueryRes : IStructMessage<CSPayDiamondHolderQueryRes>
	{
		public const int SizeOf = 8;
		// 钻石数量
		public int NewDiamond;
		public int StructSizeof()
		{
			return CSPayDiamondHolderQueryRes.SizeOf;
		}

		public string GetName()
		{
			return "CSPayDiamondHolderQueryRes";
		}

		/// <summary>
		/// One tag byte plus the varint size, e.g. 100 diamonds gives 1 + 1 = 2.
		/// </summary>
		public int CalculateSize()
		{
			int ret = 0;
			if(NewDiamond != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(NewDiamond);
			}
			return ret;
		}

		public void Clear()
		{
			if(NewDiamond != 0)
			{
				NewDiamond = 0;
			}
		}

		public void CopyFrom(ref CSPayDiamondHolderQueryRes other)
		{
			this.NewDiamond = other.NewDiamond;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(NewDiamond != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(NewDiamond);
			}
		}

		/// <summary>
		/// Reads NewDiamond from tag 8, a later occurrence replacing an earlier one, and skips
		/// every other field until ReadTag returns 0.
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
						this.NewDiamond = input.ReadInt32();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __s = new MessageFormat();
			__s.WriteLine("{");
			__s.Indent();
			__s.WriteLine("NewDiamond : " + this.NewDiamond.ToString() + " }");
			__s.Outdent();
			return __s.ToString();
		}

		public static StructMessageParser<CSPayDiamondHolderQueryRes> Parser = new StructMessageParser<CSPayDiamondHolderQueryRes>();
	}
}
