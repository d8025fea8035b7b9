/*
 * Holds a response of four scalars and one nested message, Data, and converts it to and from the
 * protobuf wire format. CalculateSize and WriteTo omit default scalars and an empty Data under the
 * same tests, so the counted size matches the written bytes. Data is framed by its own
 * CalculateSize as a length prefix and is read back inside a pushed limit of that length.
 */
#pragma warning disable 1591, 0612, 3021

using Welritra;

namespace ProtoCSStruct
{
	public struct CSArenaRivalDetailInfoRes: IStructMessage<CSArenaRivalDetailInfoRes>
	{
		/// <summary>
		/// Fixed constant returned by StructSizeof, independent of the field contents.
		/// </summary>
		public const int SizeOf = 1528;


		#region Fields
		public int Ret;

		public long Uid;

		public SimpleArenaDefenceData Data;

		public int EnterType;

		public ArenaType ArenaType;
		#endregion Fields


		public int StructSizeof()
		{
			return SizeOf;
		}


		#region ctor
		#endregion ctor


		public string GetName()
		{
			return "CSArenaRivalDetailInfoRes";
		}


		public int CalculateSize()
		{
			int size = 0;
			if (Ret != default(int))
			{
				size ++;
				size += WireFormat.ComputeInt32Size(Ret);
			}
			if (Uid != default(long))
			{
				size ++;
				size += WireFormat.ComputeInt64Size(Uid);
			}
			// Data is omitted when its encoded size is 0. Otherwise it costs tag + length prefix +
			// body. For example, a 10-byte body adds 1 + 1 + 10 = 12.
			if (Data.CalculateSize() > 0)
			{
				int len = Data.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (EnterType != default(int))
			{
				size ++;
				size += WireFormat.ComputeInt32Size(EnterType);
			}
			if (ArenaType != default(ArenaType))
			{
				size ++;
				size += WireFormat.ComputeEnumSize((int) ArenaType);
			}
			return size;
		}

		public void Clear()
		{
			if (Ret != default(int)) {
				Ret = default(int);
			}
			if (Uid != default(long)) {
				Uid = default(long);
			}
			Data.Clear();
			if (EnterType != default(int)) {
				EnterType = default(int);
			}
			if (ArenaType != default(ArenaType)) {
				ArenaType = default(ArenaType);
			}
		}


		public void CopyFrom(ref CSArenaRivalDetailInfoRes other)
		{
			Ret = other.Ret;
			Uid = other.Uid;
			Data.CopyFrom(ref other.Data);
			EnterType = other.EnterType;
			ArenaType = other.ArenaType;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != default(int))
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (Uid != default(long))
			{
				output.WriteTag(16);
				output.WriteInt64(Uid);
			}
			if (Data.CalculateSize() > 0)
			{
				// Tag 34 is field 4, length-delimited. No field 3 is written or read here, so a
				// field-3 value in the input is skipped by the default branch. EnterType and
				// ArenaType follow as fields 5 and 6.
				output.WriteTag(34);
				var len = Data.CalculateSize();
				output.WriteLength(len);
				Data.WriteTo(output);
			}
			if (EnterType != default(int))
			{
				output.WriteTag(40);
				output.WriteInt32(EnterType);
			}
			if (ArenaType != default(ArenaType))
			{
				output.WriteTag(48);
				output.WriteEnum((int) ArenaType);
			}
		}

		/// <summary>
		/// Loops until ReadTag returns 0. Fields absent from the input keep their current values,
		/// and Data is read into the existing field.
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
						{
							Ret = input.ReadInt32();
							break;
						}
					case 16:
						{
							Uid = input.ReadInt64();
							break;
						}
					case 34:
						{
							// The prefixed length bounds Data.ReadFrom through PushLimit. If the
							// limit was not reached, the input was short and TruncatedMessage is
							// thrown. PopLimit then reinstates the outer bound so the loop
							// continues with fields 5 and 6.
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							Data.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 40:
						{
							EnterType = input.ReadInt32();
							break;
						}
					case 48:
						{
							ArenaType = (ArenaType) input.ReadEnum();
							break;
						}
				}
			}
		}

		/// <summary>
		/// One line per field, with enums as name(number) and Data rendered by its own ToString.
		/// </summary>
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Ret : " + Ret.ToString() + ",");
			mf.WriteLine("Uid : " + Uid.ToString() + ",");
			mf.WriteLine("Data : " + Data.ToString());
			mf.WriteLine("EnterType : " + EnterType.ToString() + ",");
			mf.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int) ArenaType).ToString() + ") }");
			mf.Outdent();
			return mf.ToString();
		}

		public static StructMessageParser<CSArenaRivalDetailInfoRes> Parser = new StructMessageParser<CSArenaRivalDetailInfoRes>();
	}

} // endof namespace ProtoCSStruct
