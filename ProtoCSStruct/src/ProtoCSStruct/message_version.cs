/*
 * Holds a large-list test message and four two-field id/value messages, encoded with the same
 * hand-written protobuf wire handling as the other structs in this namespace. CSBigMsgTest carries
 * one int list on field 1 with tag 10 (wire type 2). The id/value types carry fields 1 and 2 with
 * varint tags 8 and 16, as int32 pairs or int64 pairs. In each type zero values and empty lists
 * are left off the wire, and CalculateSize counts exactly what WriteTo writes. ReadFrom skips
 * unknown tags and does not clear old values first.
 */
using Welritra;
using Newtonsoft.Json;
namespace ProtoCSStruct
{
	/// <summary>
	/// A single list field with no scalars.
	/// </summary>
	public struct CSBigMsgTest : IStructMessage<CSBigMsgTest>
	{
		public const int SizeOf = 327688;
		public RepeatedInt_81920 Data;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSBigMsgTest";
		}
		public int CalculateSize()
		{
			int size = 0;
			// An empty Data list gives size 0, and WriteTo then writes nothing, so an empty
			// message encodes to zero bytes.
			if (this.Data.GetCount() != 0)
			{
				size += this.Data.CalculateSize(10u);
			}
			return size;
		}
		public void Clear()
		{
			this.Data.Clear();
		}
		public void CopyFrom(ref CSBigMsgTest other)
		{
			this.Data.CopyFrom(ref other.Data);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Data.GetCount() != 0)
			{
				this.Data.WriteTo(output, 10u);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0u)
			{
				if (tag != 10u)
				{
					input.SkipLastField();
				}
				else
				{
					// The full tag is passed to the list's ReadFrom. Any other tag is skipped,
					// including field 1 sent as a varint (tag 8).
					this.Data.ReadFrom(input, 10u);
				}
			}
		}
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Data" + " : " + this.Data.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<CSBigMsgTest> Parser = new StructMessageParser<CSBigMsgTest>();
	}
	/// <summary>
	/// A pair of int32 fields: Id is field 1 (tag 8) and Value is field 2 (tag 16).
	/// </summary>
	public struct IDValue32 : IStructMessage<IDValue32>
	{
		public const int SizeOf = 8;
		public int Id;
		public int Value;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "IDValue32";
		}
		public int CalculateSize()
		{
			int size = 0;
			// For example, Id = 5 with Value = 0 gives 1 + 1 = 2 bytes, and only Id is written.
			if (this.Id != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			if (this.Value != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.Value);
			}
			return size;
		}
		public void Clear()
		{
			if (this.Id != 0)
			{
				this.Id = 0;
			}
			if (this.Value != 0)
			{
				this.Value = 0;
			}
		}
		public void CopyFrom(ref IDValue32 other)
		{
			this.Id = other.Id;
			this.Value = other.Value;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Id != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(this.Id);
			}
			if (this.Value != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(this.Value);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0u)
			{
				// The nested ifs work as a switch: tag 8 sets Id, tag 16 sets Value, and anything
				// else is skipped.
				if (tag != 8u)
				{
					if (tag != 16u)
					{
						input.SkipLastField();
					}
					else
					{
						this.Value = input.ReadInt32();
					}
				}
				else
				{
					this.Id = input.ReadInt32();
				}
			}
		}
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Id" + " : " + this.Id + ",");
			messageFormat.WriteLine("Value" + " : " + this.Value + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<IDValue32> Parser = new StructMessageParser<IDValue32>();
	}
	/// <summary>
	/// Same fields, tags and encoding as IDValue32, so bytes written by one parse into the other.
	/// </summary>
	public struct IDValue32Up : IStructMessage<IDValue32Up>
	{
		public const int SizeOf = 8;
		public int Id;
		public int Value;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "IDValue32Up";
		}
		public int CalculateSize()
		{
			int size = 0;
			if (this.Id != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			if (this.Value != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.Value);
			}
			return size;
		}
		public void Clear()
		{
			if (this.Id != 0)
			{
				this.Id = 0;
			}
			if (this.Value != 0)
			{
				this.Value = 0;
			}
		}
		public void CopyFrom(ref IDValue32Up other)
		{
			this.Id = other.Id;
			this.Value = other.Value;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Id != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(this.Id);
			}
			if (this.Value != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(this.Value);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0u)
			{
				if (tag != 8u)
				{
					if (tag != 16u)
					{
						input.SkipLastField();
					}
					else
					{
						this.Value = input.ReadInt32();
					}
				}
				else
				{
					this.Id = input.ReadInt32();
				}
			}
		}
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Id" + " : " + this.Id + ",");
			messageFormat.WriteLine("Value" + " : " + this.Value + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<IDValue32Up> Parser = new StructMessageParser<IDValue32Up>();
	}
	/// <summary>
	/// Same tags 8 and 16 as IDValue32, but both values are int64 varints.
	/// </summary>
	public struct IDValue64 : IStructMessage<IDValue64>
	{
		public const int SizeOf = 16;
		public long Id;
		public long Value;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "IDValue64";
		}
		public int CalculateSize()
		{
			int size = 0;
			// For example, Id = 2^40 needs 41 bits, which is 6 varint bytes plus the tag byte, 7
			// in all.
			if (this.Id != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.Id);
			}
			if (this.Value != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.Value);
			}
			return size;
		}
		public void Clear()
		{
			if (this.Id != 0L)
			{
				this.Id = 0L;
			}
			if (this.Value != 0L)
			{
				this.Value = 0L;
			}
		}
		public void CopyFrom(ref IDValue64 other)
		{
			this.Id = other.Id;
			this.Value = other.Value;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Id != 0L)
			{
				output.WriteTag(8u);
				output.WriteInt64(this.Id);
			}
			if (this.Value != 0L)
			{
				output.WriteTag(16u);
				output.WriteInt64(this.Value);
			}
		}
		/// <summary>
		/// Tag 8 reads Id and tag 16 reads Value as int64. Other tags are skipped, and values
		/// absent from the input are left as they were.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0u)
			{
				if (tag != 8u)
				{
					if (tag != 16u)
					{
						input.SkipLastField();
					}
					else
					{
						this.Value = input.ReadInt64();
					}
				}
				else
				{
					this.Id = input.ReadInt64();
				}
			}
		}
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Id" + " : " + this.Id + ",");
			messageFormat.WriteLine("Value" + " : " + this.Value + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<IDValue64> Parser = new StructMessageParser<IDValue64>();
	}
	/// <summary>
	/// Same fields, tags and int64 encoding as IDValue64, so bytes written by one parse into the
	/// other.
	/// </summary>
	public struct IDValue64Up : IStructMessage<IDValue64Up>
	{
		public const int SizeOf = 16;
		public long Id;
		public long Value;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "IDValue64Up";
		}
		public int CalculateSize()
		{
			int size = 0;
			if (this.Id != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.Id);
			}
			if (this.Value != 0L)
			{
				size += 1 + WireFormat.ComputeInt64Size(this.Value);
			}
			return size;
		}
		public void Clear()
		{
			if (this.Id != 0L)
			{
				this.Id = 0L;
			}
			if (this.Value != 0L)
			{
				this.Value = 0L;
			}
		}
		public void CopyFrom(ref IDValue64Up other)
		{
			this.Id = other.Id;
			this.Value = other.Value;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Id != 0L)
			{
				output.WriteTag(8u);
				output.WriteInt64(this.Id);
			}
			if (this.Value != 0L)
			{
				output.WriteTag(16u);
				output.WriteInt64(this.Value);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0u)
			{
				if (tag != 8u)
				{
					if (tag != 16u)
					{
						input.SkipLastField();
					}
					else
					{
						this.Value = input.ReadInt64();
					}
				}
				else
				{
					this.Id = input.ReadInt64();
				}
			}
		}
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Id" + " : " + this.Id + ",");
			messageFormat.WriteLine("Value" + " : " + this.Value + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<IDValue64Up> Parser = new StructMessageParser<IDValue64Up>();
	}
}
