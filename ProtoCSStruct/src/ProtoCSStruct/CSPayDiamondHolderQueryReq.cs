/*
 * Represents a diamond-holdings query request that has no fields, so it always encodes to zero
 * bytes. CalculateSize returns 0, WriteTo writes nothing, and Clear and CopyFrom have no state to
 * touch.
 */
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSPayDiamondHolderQueryReq.cs
//  Note:  钻石持有量查询,跟服务器进行同步
//  Date:  2021-07-02 11:37:04
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSPayDiamondHolderQueryReq : IStructMessage<CSPayDiamondHolderQueryReq>
	{
		public const int SizeOf = 8;
		public int StructSizeof()
		{
			return CSPayDiamondHolderQueryReq.SizeOf;
		}

		public string GetName()
		{
			return "CSPayDiamondHolderQueryReq";
		}

		public int CalculateSize()
		{
			int ret = 0;
			return ret;
		}

		public void Clear()
		{
		}

		public void CopyFrom(ref CSPayDiamondHolderQueryReq other)
		{
		}

		public void WriteTo(CodedOutputStream output)
		{
		}

		/// <summary>
		/// Still consumes the input: every tag is skipped until ReadTag returns 0, so a payload
		/// with fields this struct does not model parses without error.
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

		public static StructMessageParser<CSPayDiamondHolderQueryReq> Parser = new StructMessageParser<CSPayDiamondHolderQueryReq>();
	}
}
