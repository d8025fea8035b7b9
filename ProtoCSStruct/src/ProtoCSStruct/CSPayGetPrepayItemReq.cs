/*
 * Encodes a prepay-item confirmation request. The fixed-capacity string ItemID is field 1 (tag 10,
 * length-delimited), and the int GetDay is field 2 (tag 16, varint). ItemID is counted and written
 * only when its Length is non-zero, and GetDay only when it is non-zero. A failure while parsing
 * the string is rethrown as InvalidProtocolBufferException naming the field.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSPayGetPrepayItemReq.cs
//  Note:  充值获得道具确认请求
//  Date:  2021-07-02 11:37:08
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSPayGetPrepayItemReq : IStructMessage<CSPayGetPrepayItemReq>
	{
		public const int SizeOf = 80;
		// 充值道具名
		public FixedStructString32 ItemID;
		// 消耗多少天(0 表示已经消耗完了)
		public int GetDay;
		public int StructSizeof()
		{
			return CSPayGetPrepayItemReq.SizeOf;
		}

		public string GetName()
		{
			return "CSPayGetPrepayItemReq";
		}

		/// <summary>
		/// For ItemID the total is the tag byte, the length prefix and the payload: an 8-byte
		/// payload gives 1 + 8 + 1 = 10.
		/// </summary>
		public int CalculateSize()
		{
			int ret = 0;
			if(ItemID.Length != 0)
			{
				int size = ItemID.CalculateSize();
				ret += 1 + size + WireFormat.ComputeLengthSize(size);
			}
			if(GetDay != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(GetDay);
			}
			return ret;
		}

		public void Clear()
		{
			ItemID.Clear();
			if(GetDay != 0)
			{
				GetDay = 0;
			}
		}

		public void CopyFrom(ref CSPayGetPrepayItemReq other)
		{
			this.ItemID.CopyFrom(ref other.ItemID);
			this.GetDay = other.GetDay;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(ItemID.Length != 0)
			{
				output.WriteTag(10);
				this.ItemID.WriteTo(output);
			}
			if(GetDay != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(GetDay);
			}
		}

		/// <summary>
		/// Fields missing from the input keep their prior values, so Clear before reusing an
		/// instance.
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
					// The rethrown exception names the field but carries over only ex.Message, not
					// the inner exception itself.
					case 10:
						try
						{
							this.ItemID.ReadFrom(input);
						}
						catch(Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message "  + "string field [CSPayGetPrepayItemReq.ItemID] parse error, " + ex.Message);
						}
						break;
					case 16:
						this.GetDay = input.ReadInt32();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __s = new MessageFormat();
			__s.WriteLine("{");
			__s.Indent();
			__s.WriteLine("ItemID : \"" + this.ItemID.ToString() + "\",");
			__s.WriteLine("GetDay : " + this.GetDay.ToString() + " }");
			__s.Outdent();
			return __s.ToString();
		}

		public static StructMessageParser<CSPayGetPrepayItemReq> Parser = new StructMessageParser<CSPayGetPrepayItemReq>();
	}
}
