/*
 * A request message with no fields, so it always encodes to zero bytes. CalculateSize returns 0,
 * and Clear, CopyFrom and WriteTo do nothing.
 */
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSQueryChipDiamondExchangeListReq.cs
//  Note:  请求同步让玩家持有的金币跟钻石结婚的比例
//  Date:  2021-07-02 11:37:10
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSQueryChipDiamondExchangeListReq : IStructMessage<CSQueryChipDiamondExchangeListReq>
	{
		public const int SizeOf = 8;
		public int StructSizeof()
		{
			return CSQueryChipDiamondExchangeListReq.SizeOf;
		}

		public string GetName()
		{
			return "CSQueryChipDiamondExchangeListReq";
		}

		public int CalculateSize()
		{
			int ret = 0;
			return ret;
		}

		public void Clear()
		{
		}

		public void CopyFrom(ref CSQueryChipDiamondExchangeListReq other)
		{
		}

		public void WriteTo(CodedOutputStream output)
		{
		}

		/// <summary>
		/// Skips every tag until ReadTag returns 0, so unexpected fields are consumed and ignored
		/// rather than rejected.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				input.SkipLastField();
			}
		}

		public override string ToString()
		{
			MessageFormat __s = new MessageFormat();
			__s.WriteLine("{ }");
			return __s.ToString();
		}

		public static StructMessageParser<CSQueryChipDiamondExchangeListReq> Parser = new StructMessageParser<CSQueryChipDiamondExchangeListReq>();
	}
}
