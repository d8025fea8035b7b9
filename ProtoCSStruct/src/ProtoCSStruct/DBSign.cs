/*
 * DBSignOne and DBSignData are struct mirrors of protobuf messages. DBSignData holds a repeated
 * field typed RepeatedDBSignOne_6 under tag 10 and a repeated field typed RepeatedInt_10 under tag
 * 18, and DBSignOne mixes scalars with one repeated integer field. Each struct sizes and writes
 * its fields under matching non-default conditions, and the repeated fields are handled by their
 * list types, which receive the tag and write it themselves. Reading assigns only the fields
 * present in the input and skips unknown tags.
 */
namespace ProtoCSStruct
{
	public struct DBSignOne : IStructMessage<DBSignOne>, IStructMessage
	{
		public const int SizeOf = 152;
		public int StartTime;
		public int DescId;
		/// <summary>
		/// Sign is field 4 with the length-delimited wire type (tag 34 = 4 &lt;&lt; 3 | 2), and it
		/// keeps that place between the scalars in both sizing and writing order.
		/// </summary>
		public RepeatedInt_30 Sign;
		public int LastUpdateSignTime;
		/// <summary>
		/// This field is unsigned, so it uses the UInt32 size and write calls. A value of
		/// 2147483648 costs 1 + 5 bytes, whereas the same bits read as a signed int32 would be
		/// negative and cost 1 + 10.
		/// </summary>
		public uint PayItemStatus;
		public int DeleteTime;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBSignOne";
		}

		/// <summary>
		/// Each scalar costs one tag byte plus its varint; for example, DescId = 150 adds 1 + 2 = 3
		/// bytes. Sign adds what its CalculateSize(34) returns, which already includes its tag.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (StartTime != 0) {
				size += 1 + WireFormat.ComputeInt32Size(StartTime);
			}
			if (DescId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(DescId);
			}
			if (Sign.GetCount() != 0) {
				size += Sign.CalculateSize(34);
			}
			if (LastUpdateSignTime != 0) {
				size += 1 + WireFormat.ComputeInt32Size(LastUpdateSignTime);
			}
			if (PayItemStatus != 0) {
				size += 1 + WireFormat.ComputeUInt32Size(PayItemStatus);
			}
			if (DeleteTime != 0) {
				size += 1 + WireFormat.ComputeInt32Size(DeleteTime);
			}
			return size;
		}

		/// <summary>
		/// Zeroes every scalar, and clears Sign unconditionally through its own Clear.
		/// </summary>
		public void Clear()
		{
			if (StartTime != 0) {
				StartTime = 0;
			}
			if (DescId != 0) {
				DescId = 0;
			}
			Sign.Clear();
			if (LastUpdateSignTime != 0) {
				LastUpdateSignTime = 0;
			}
			if (PayItemStatus != 0) {
				PayItemStatus = 0;
			}
			if (DeleteTime != 0) {
				DeleteTime = 0;
			}
		}

		public void CopyFrom(ref DBSignOne other)
		{
			StartTime = other.StartTime;
			DescId = other.DescId;
			Sign.CopyFrom(ref other.Sign);
			LastUpdateSignTime = other.LastUpdateSignTime;
			PayItemStatus = other.PayItemStatus;
			DeleteTime = other.DeleteTime;
		}

		/// <summary>
		/// Writes in ascending tag order under the same conditions as CalculateSize, which any
		/// enclosing length prefix relies on.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (StartTime != 0) {
				output.WriteTag(8);
				output.WriteInt32(StartTime);
			}
			if (DescId != 0) {
				output.WriteTag(16);
				output.WriteInt32(DescId);
			}
			if (Sign.GetCount() != 0) {
				Sign.WriteTo(output, 34);
			}
			if (LastUpdateSignTime != 0) {
				output.WriteTag(40);
				output.WriteInt32(LastUpdateSignTime);
			}
			if (PayItemStatus != 0) {
				output.WriteTag(48);
				output.WriteUInt32(PayItemStatus);
			}
			if (DeleteTime != 0) {
				output.WriteTag(56);
				output.WriteInt32(DeleteTime);
			}
		}
		/// <summary>
		/// Each matching case overwrites its field, so a repeated scalar tag keeps the last value.
		/// Sign is read only when it arrives under tag 34.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint last_tag;
			while ((last_tag = input.ReadTag()) != 0) {
				switch (last_tag) {
					default:
						{
							input.SkipLastField();
							break;
						}
					case 8:
						{
							StartTime = input.ReadInt32();
							break;
						}
					case 16:
						{
							DescId = input.ReadInt32();
							break;
						}
					case 34:
						{
							Sign.ReadFrom(input, 34);
							break;
						}
					case 40:
						{
							LastUpdateSignTime = input.ReadInt32();
							break;
						}
					case 48:
						{
							PayItemStatus = input.ReadUInt32();
							break;
						}
					case 56:
						{
							DeleteTime = input.ReadInt32();
							break;
						}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("StartTime : " + StartTime.ToString() + ",");
			format.WriteLine("DescId : " + DescId.ToString() + ",");
			format.WriteLine("Sign : " + Sign.ToString() + ",");
			format.WriteLine("LastUpdateSignTime : " + LastUpdateSignTime.ToString() + ",");
			format.WriteLine("PayItemStatus : " + PayItemStatus.ToString() + ",");
			format.WriteLine("DeleteTime : " + DeleteTime.ToString() + " }");

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBSignOne> Parser = new StructMessageParser<DBSignOne>();
	}

	public struct DBSignData : IStructMessage<DBSignData>, IStructMessage
	{
		public const int SizeOf = 968;
		public RepeatedDBSignOne_6 SignList;
		public RepeatedInt_10 ClosedDynamicSignId;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBSignData";
		}

		/// <summary>
		/// Each list is skipped when empty; otherwise it sizes itself including its tag, 10 or 18
		/// (fields 1 and 2, length-delimited).
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (SignList.GetCount() != 0) {
				size += SignList.CalculateSize(10);
			}
			if (ClosedDynamicSignId.GetCount() != 0) {
				size += ClosedDynamicSignId.CalculateSize(18);
			}
			return size;
		}

		public void Clear()
		{
			SignList.Clear();
			ClosedDynamicSignId.Clear();
		}

		public void CopyFrom(ref DBSignData other)
		{
			SignList.CopyFrom(ref other.SignList);
			ClosedDynamicSignId.CopyFrom(ref other.ClosedDynamicSignId);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (SignList.GetCount() != 0) {
				SignList.WriteTo(output, 10);
			}
			if (ClosedDynamicSignId.GetCount() != 0) {
				ClosedDynamicSignId.WriteTo(output, 18);
			}
		}
		/// <summary>
		/// Each occurrence of tag 10 or 18 is handed to the matching list's ReadFrom with the tag,
		/// and other tags are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint last_tag;
			while ((last_tag = input.ReadTag()) != 0) {
				switch (last_tag) {
					default:
						{
							input.SkipLastField();
							break;
						}
					case 10:
						{
							SignList.ReadFrom(input, 10);
							break;
						}
					case 18:
						{
							ClosedDynamicSignId.ReadFrom(input, 18);
							break;
						}
				}
			}
		}

		/// <summary>
		/// Prints both lists through their own ToString inside one indented brace pair, with the
		/// closing brace on the last line.
		/// </summary>
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("SignList : " + SignList.ToString() + ",");
			format.WriteLine("ClosedDynamicSignId : " + ClosedDynamicSignId.ToString() + " }");

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBSignData> Parser = new StructMessageParser<DBSignData>();
	}

}
