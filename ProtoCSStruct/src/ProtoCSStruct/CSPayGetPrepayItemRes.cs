/*
 * Encodes the reply to a prepay-item confirmation: Ret (field 1, tag 8), the ItemID string (field
 * 2, tag 18), GetDay (field 3, tag 24) and a repeated PrepayItems list (field 4, tag 34). Scalars
 * and the string are skipped when zero or empty, and the list when its count is 0. Size, write and
 * read all use the same tags and order, so a buffer sized by CalculateSize matches what WriteTo
 * emits. String parse failures become InvalidProtocolBufferException naming
 * CSPayGetPrepayItemRes.ItemID.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoCSStruct;

//*************************************************************
//  File:  CSPayGetPrepayItemRes.cs
//  Note:  充值获得道具确认返回
//  Date:  2021-07-02 11:37:12
//*************************************************************
namespace ProtoCSStruct
{
	public struct CSPayGetPrepayItemRes : IStructMessage<CSPayGetPrepayItemRes>
	{
		public const int SizeOf = 152;
		// 结果
		public int Ret;
		// 充值道具名
		public FixedStructString32 ItemID;
		// 剩余天数(0, 表示完了)
		public int GetDay;
		// 今日应领
		public RepeatedTypeIDValue32_4 PrepayItems;
		public int StructSizeof()
		{
			return CSPayGetPrepayItemRes.SizeOf;
		}

		public string GetName()
		{
			return "CSPayGetPrepayItemRes";
		}

		/// <summary>
		/// Example: Ret 0, a 6-byte ItemID, GetDay 3 and no items gives 0 + (1 + 6 + 1) + (1 + 1) =
		/// 10.
		/// </summary>
		public int CalculateSize()
		{
			int ret = 0;
			if(Ret != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if(ItemID.Length != 0)
			{
				int size = ItemID.CalculateSize();
				ret += 1 + size + WireFormat.ComputeLengthSize(size);
			}
			if(GetDay != 0)
			{
				ret += 1 + WireFormat.ComputeInt32Size(GetDay);
			}
			// The list's share is whatever PrepayItems.CalculateSize(34) reports, with the field-4
			// tag passed in and no byte added here.
			if(PrepayItems.GetCount() != 0)
			{
				ret += PrepayItems.CalculateSize(34);
			}
			return ret;
		}

		public void Clear()
		{
			if(Ret != 0)
			{
				Ret = 0;
			}
			ItemID.Clear();
			if(GetDay != 0)
			{
				GetDay = 0;
			}
			PrepayItems.Clear();
		}

		public void CopyFrom(ref CSPayGetPrepayItemRes other)
		{
			this.Ret = other.Ret;
			this.ItemID.CopyFrom(ref other.ItemID);
			this.GetDay = other.GetDay;
			this.PrepayItems.CopyFrom(ref other.PrepayItems);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if(Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if(ItemID.Length != 0)
			{
				output.WriteTag(18);
				this.ItemID.WriteTo(output);
			}
			if(GetDay != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(GetDay);
			}
			if(PrepayItems.GetCount() != 0)
			{
				PrepayItems.WriteTo(output, 34);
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
						this.Ret = input.ReadInt32();
						break;
					case 18:
						try
						{
							this.ItemID.ReadFrom(input);
						}
						catch(Exception ex)
						{
							throw new InvalidProtocolBufferException("proto message "  + "string field [CSPayGetPrepayItemRes.ItemID] parse error, " + ex.Message);
						}
						break;
					case 24:
						this.GetDay = input.ReadInt32();
						break;
					// Each occurrence of tag 34 goes to the list's ReadFrom with the same tag that
					// WriteTo used.
					case 34:
						this.PrepayItems.ReadFrom(input, 34);
						break;
				}
			}
		}

		/// <summary>
		/// The string field is printed in quotes; the numbers and the list are not.
		/// </summary>
		public override string ToString()
		{
			MessageFormat __s = new MessageFormat();
			__s.WriteLine("{");
			__s.Indent();
			__s.WriteLine("Ret : " + this.Ret.ToString() + ",");
			__s.WriteLine("ItemID : \"" + this.ItemID.ToString() + "\",");
			__s.WriteLine("GetDay : " + this.GetDay.ToString() + ",");
			__s.WriteLine("PrepayItems : " + this.PrepayItems.ToString() + " }");
			__s.Outdent();
			return __s.ToString();
		}

		public static StructMessageParser<CSPayGetPrepayItemRes> Parser = new StructMessageParser<CSPayGetPrepayItemRes>();
	}
}
