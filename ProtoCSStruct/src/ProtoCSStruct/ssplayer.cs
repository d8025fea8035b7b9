/*
 * Handles the messages for querying draw information and for requesting a card draw, each encoding
 * itself in protobuf wire format through CodedOutputStream and CodedInputStream. CSDrawInfoReq
 * carries one int32. CSDrawInfoRes pairs an int32 result with a nested DBDrawInfo message at field
 * 2. CSDrawCardDrawReq sends a DrawType enum followed by five int32 values. In each type, the tags
 * in ReadFrom follow (field << 3) | wire type and match the field numbers WriteTo emits.
 * Zero-valued fields are skipped on write and cost nothing in CalculateSize.
 */
using System;

namespace ProtoCSStruct
{
	public struct CSDrawInfoReq: IStructMessage<CSDrawInfoReq>
	{
		public const int SizeOf = 8;

		public int Req;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "CSDrawInfoReq"; }

		/// <summary>
		/// Example: Req 5 sizes to 1 + 1 = 2 bytes. Req 0 sizes to 0, so a default request is an
		/// empty message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if (this.Req != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.Req);
			return size;
		}

		public void Clear()
		{
			if (this.Req != 0)
				this.Req = 0;
		}

		public void CopyFrom(ref CSDrawInfoReq other)
		{
			this.Req = other.Req;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (this.Req != 0)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(this.Req);
			}
		}

		/// <summary>
		/// Only tag 8 (field 1, varint) is recognised; every other tag is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						this.Req = input.ReadInt32();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Req : " + this.Req.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<CSDrawInfoReq> Parser = new StructMessageParser<CSDrawInfoReq>();
	}

	public struct CSDrawInfoRes: IStructMessage<CSDrawInfoRes>
	{
		public const int SizeOf = 20288;

		/// <summary>
		/// Ret is a plain int32 here rather than an enum, so it is sized, written and read with the
		/// Int32 routines.
		/// </summary>
		public int Ret;
		public DBDrawInfo Info;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "CSDrawInfoRes"; }

		public int CalculateSize()
		{
			int size = 0;

			if (this.Ret != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			// Info adds a tag byte, a length varint and its body, and is left out when its own
			// size is 0.
			if (this.Info.CalculateSize() != 0)
			{
				int len = this.Info.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			return size;
		}

		public void Clear()
		{
			if (this.Ret != 0)
				this.Ret = 0;
			this.Info.Clear();
		}

		public void CopyFrom(ref CSDrawInfoRes other)
		{
			this.Ret = other.Ret;
			this.Info.CopyFrom(ref other.Info);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (this.Ret != 0)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(this.Ret);
			}
			// The length is written before Info.WriteTo, so Info.CalculateSize must match its
			// output byte for byte.
			if (this.Info.CalculateSize() != 0)
			{
				output.WriteTag(2, WireFormat.WireType.LengthDelimited);
				int len = this.Info.CalculateSize();
				output.WriteLength(len);
				this.Info.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						this.Ret = input.ReadInt32();
						break;
					// Tag 18 is field 2, length-delimited. The pushed limit stops Info.ReadFrom at
					// the declared length, and a shortfall throws TruncatedMessage before PopLimit
					// restores the outer bound.
					case 18:
					{
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						this.Info.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage ();
						input.PopLimit(oldLimit);
						break;
					}
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Ret : " + this.Ret.ToString() + ",");
			// Info contributes its own formatted text as the last entry.
			format.WriteLine("Info : " + this.Info.ToString());
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<CSDrawInfoRes> Parser = new StructMessageParser<CSDrawInfoRes>();
	}

	/// <summary>
	/// A draw request of one enum and five int32 fields, numbered 1 to 6 and all varints.
	/// </summary>
	public struct CSDrawCardDrawReq: IStructMessage<CSDrawCardDrawReq>
	{
		public const int SizeOf = 24;

		public DrawType Type;
		public int SubType;
		public int DrawTimes;
		public int Cost;
		public int PoolId;
		public int IsAgain;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "CSDrawCardDrawReq"; }

		/// <summary>
		/// Example: Type at numeric value 1, DrawTimes 10 and Cost 300, with all other fields 0,
		/// give (1+1) + (1+1) + (1+2) = 7 bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if (this.Type != DrawType.None)
				size += 1 + WireFormat.ComputeEnumSize((int)this.Type);
			if (this.SubType != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.SubType);
			if (this.DrawTimes != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.DrawTimes);
			if (this.Cost != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.Cost);
			if (this.PoolId != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.PoolId);
			if (this.IsAgain != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.IsAgain);
			return size;
		}

		public void Clear()
		{
			// Resetting Type to DrawType.None, its default, keeps it off the wire on the next
			// write.
			if (this.Type != DrawType.None)
				this.Type = DrawType.None;
			if (this.SubType != 0)
				this.SubType = 0;
			if (this.DrawTimes != 0)
				this.DrawTimes = 0;
			if (this.Cost != 0)
				this.Cost = 0;
			if (this.PoolId != 0)
				this.PoolId = 0;
			if (this.IsAgain != 0)
				this.IsAgain = 0;
		}

		/// <summary>
		/// Copies all six scalar fields; there are no nested members to delegate to.
		/// </summary>
		public void CopyFrom(ref CSDrawCardDrawReq other)
		{
			this.Type = other.Type;
			this.SubType = other.SubType;
			this.DrawTimes = other.DrawTimes;
			this.Cost = other.Cost;
			this.PoolId = other.PoolId;
			this.IsAgain = other.IsAgain;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (this.Type != DrawType.None)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteEnum((int)this.Type);
			}
			if (this.SubType != 0)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(this.SubType);
			}
			if (this.DrawTimes != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(this.DrawTimes);
			}
			if (this.Cost != 0)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(this.Cost);
			}
			if (this.PoolId != 0)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt32(this.PoolId);
			}
			if (this.IsAgain != 0)
			{
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteInt32(this.IsAgain);
			}
		}

		/// <summary>
		/// Tags 8 through 48 are fields 1 through 6 with wire type 0. Fields missing from the input
		/// keep their earlier values.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						// The integer is cast without a range check, so values with no named
						// DrawType member pass through unchanged.
						this.Type = (DrawType)input.ReadEnum();
						break;
					case 16:
						this.SubType = input.ReadInt32();
						break;
					case 24:
						this.DrawTimes = input.ReadInt32();
						break;
					case 32:
						this.Cost = input.ReadInt32();
						break;
					case 40:
						this.PoolId = input.ReadInt32();
						break;
					case 48:
						this.IsAgain = input.ReadInt32();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			// The enum prints as its name and numeric value, such as X(1).
			format.WriteLine("Type : " + this.Type.ToString() + "(" + ((int)this.Type).ToString() + "),");
			format.WriteLine("SubType : " + this.SubType.ToString() + ",");
			format.WriteLine("DrawTimes : " + this.DrawTimes.ToString() + ",");
			format.WriteLine("Cost : " + this.Cost.ToString() + ",");
			format.WriteLine("PoolId : " + this.PoolId.ToString() + ",");
			format.WriteLine("IsAgain : " + this.IsAgain.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<CSDrawCardDrawReq> Parser = new StructMessageParser<CSDrawCardDrawReq>();
	}
}
