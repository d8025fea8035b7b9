/*
 * Wraps one embedded PrepayItemData message as protobuf field 1 (tag 10, length-delimited).
 * WriteTo emits the tag, then the nested size as a length prefix, then the nested bytes, and
 * CalculateSize counts the same three parts. The embedded message is left out whenever its own
 * size is 0.
 */
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSPrepayItemDataChgNotify.cs
//  Note:  充值道具数据改变
//  Date:  2021-07-02 11:37:15
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSPrepayItemDataChgNotify : IStructMessage<CSPrepayItemDataChgNotify>
	{
		public const int SizeOf = 88;
		// 数据
		public PrepayItemData PrepayData;
		public int StructSizeof()
		{
			return CSPrepayItemDataChgNotify.SizeOf;
		}

		public string GetName()
		{
			return "CSPrepayItemDataChgNotify";
		}

		/// <summary>
		/// Example: a nested size of 20 gives 1 + 20 + 1 = 22; PrepayData.CalculateSize is
		/// evaluated twice here.
		/// </summary>
		public int CalculateSize()
		{
			int ret = 0;
			if(PrepayData.CalculateSize() != 0)
			{
				int size = PrepayData.CalculateSize();
				ret += 1 + size + WireFormat.ComputeLengthSize(size);
			}
			return ret;
		}

		public void Clear()
		{
			PrepayData.Clear();
		}

		public void CopyFrom(ref CSPrepayItemDataChgNotify other)
		{
			this.PrepayData.CopyFrom(ref other.PrepayData);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(PrepayData.CalculateSize() != 0)
			{
				output.WriteTag(10);
				int size = PrepayData.CalculateSize();
				output.WriteLength(size);
				this.PrepayData.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if(tag == 10)
				{
					int length = input.ReadLength();
					// PushLimit confines the nested ReadFrom to exactly length bytes, so its
					// ReadTag loop stops at the field boundary instead of consuming the outer
					// message; PopLimit then restores the outer limit.
					int oldLimit = input.PushLimit(length);
					this.PrepayData.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
				}
				else
				{
					// Any tag other than 10 is skipped.
					input.SkipLastField();
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __s = new MessageFormat();
			__s.WriteLine("{");
			__s.Indent();
			__s.WriteLine("PrepayData : " + this.PrepayData.ToString());
			__s.Outdent();
			return __s.ToString();
		}

		public static StructMessageParser<CSPrepayItemDataChgNotify> Parser = new StructMessageParser<CSPrepayItemDataChgNotify>();
	}
}
