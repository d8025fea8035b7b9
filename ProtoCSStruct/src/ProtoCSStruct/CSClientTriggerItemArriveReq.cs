/*
 * Carries a single int, AdapType, and serializes it as protobuf field 1 (tag 8, varint). When
 * AdapType is 0 the message encodes to zero bytes. ReadFrom on such input leaves the field
 * unchanged, so reuse an instance only after Clear.
 */
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSClientTriggerItemArriveReq.cs
//  Note:  用户正常游戏退出之前发送
//  Date:  2021-07-02 11:37:18
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSClientTriggerItemArriveReq : IStructMessage<CSClientTriggerItemArriveReq>
	{
		public const int SizeOf = 8;
		// 请求类型, CS_AdapType_ClientExit
		public int AdapType;
		public int StructSizeof()
		{
			return CSClientTriggerItemArriveReq.SizeOf;
		}

		public string GetName()
		{
			return "CSClientTriggerItemArriveReq";
		}

		/// <summary>
		/// Returns 0 when AdapType is 0, otherwise one tag byte plus the varint size, e.g. 2 for a
		/// value of 3.
		/// </summary>
		public int CalculateSize()
		{
			int ret = 0;
			if(AdapType != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(AdapType);
			}
			return ret;
		}

		public void Clear()
		{
			if(AdapType != 0)
			{
				AdapType = 0;
			}
		}

		public void CopyFrom(ref CSClientTriggerItemArriveReq other)
		{
			this.AdapType = other.AdapType;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(AdapType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(AdapType);
			}
		}

		/// <summary>
		/// Skips any tag other than 8; if tag 8 appears more than once, the last value read wins.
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
						this.AdapType = input.ReadInt32();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat __s = new MessageFormat();
			__s.WriteLine("{");
			__s.Indent();
			__s.WriteLine("AdapType : " + this.AdapType.ToString() + " }");
			__s.Outdent();
			return __s.ToString();
		}

		public static StructMessageParser<CSClientTriggerItemArriveReq> Parser = new StructMessageParser<CSClientTriggerItemArriveReq>();
	}
}
