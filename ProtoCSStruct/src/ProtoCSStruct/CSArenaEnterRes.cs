/*
 * Holds a response with one nested message, Self, plus four scalar fields, and converts it to and
 * from the protobuf wire format. CalculateSize and WriteTo share the same skip tests, so the
 * counted size matches the bytes written. Self is framed by a length prefix taken from its own
 * CalculateSize. ReadFrom reads Self inside a limit pushed to that length.
 */
#pragma warning disable 1591, 0612, 3021

using Welritra;

namespace ProtoCSStruct
{
	public struct CSArenaEnterRes: IStructMessage<CSArenaEnterRes>
	{
		/// <summary>
		/// Constant returned by StructSizeof. It is fixed regardless of contents, unlike
		/// CalculateSize.
		/// </summary>
		public const int SizeOf = 76096;


		#region Fields
		public SimpleArenaData Self;

		public long EndTime;

		public int Ret;

		public int FreeChallengeCount;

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
			return "CSArenaEnterRes";
		}


		public int CalculateSize()
		{
			int size = 0;
			// Self is left off when its encoded size is 0. Otherwise it costs tag 10 (field 1,
			// length-delimited) plus the length prefix plus the body.
			if (Self.CalculateSize() > 0)
			{
				int len = Self.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (EndTime != default(long))
			{
				size ++;
				size += WireFormat.ComputeInt64Size(EndTime);
			}
			if (Ret != default(int))
			{
				size ++;
				size += WireFormat.ComputeInt32Size(Ret);
			}
			if (FreeChallengeCount != default(int))
			{
				size ++;
				size += WireFormat.ComputeInt32Size(FreeChallengeCount);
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
			Self.Clear();
			if (EndTime != default(long)) {
				EndTime = default(long);
			}
			if (Ret != default(int)) {
				Ret = default(int);
			}
			if (FreeChallengeCount != default(int)) {
				FreeChallengeCount = default(int);
			}
			if (ArenaType != default(ArenaType)) {
				ArenaType = default(ArenaType);
			}
		}


		public void CopyFrom(ref CSArenaEnterRes other)
		{
			Self.CopyFrom(ref other.Self);
			EndTime = other.EndTime;
			Ret = other.Ret;
			FreeChallengeCount = other.FreeChallengeCount;
			ArenaType = other.ArenaType;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Self.CalculateSize() > 0)
			{
				output.WriteTag(10);
				var len = Self.CalculateSize();
				output.WriteLength(len);
				Self.WriteTo(output);
			}
			if (EndTime != default(long))
			{
				// Tag 24 is field 3. No field 2 is written or read here, so a field-2 value in the
				// input goes to the default branch and is skipped. The remaining tags are 32, 40
				// and 48, for fields 4, 5 and 6.
				output.WriteTag(24);
				output.WriteInt64(EndTime);
			}
			if (Ret != default(int))
			{
				output.WriteTag(32);
				output.WriteInt32(Ret);
			}
			if (FreeChallengeCount != default(int))
			{
				output.WriteTag(40);
				output.WriteInt32(FreeChallengeCount);
			}
			if (ArenaType != default(ArenaType))
			{
				output.WriteTag(48);
				output.WriteEnum((int) ArenaType);
			}
		}

		/// <summary>
		/// Loops until ReadTag returns 0. Scalars are overwritten when present and keep their old
		/// values otherwise.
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
					case 10:
						{
							// PushLimit stops Self.ReadFrom at the prefixed length. If the limit
							// was not reached, TruncatedMessage is thrown. PopLimit restores the
							// outer bound for the fields that follow.
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							Self.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 24:
						{
							EndTime = input.ReadInt64();
							break;
						}
					case 32:
						{
							Ret = input.ReadInt32();
							break;
						}
					case 40:
						{
							FreeChallengeCount = input.ReadInt32();
							break;
						}
					case 48:
						{
							// An enum number with no named member is kept as is by the cast.
							ArenaType = (ArenaType) input.ReadEnum();
							break;
						}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Self : " + Self.ToString());
			mf.WriteLine("EndTime : " + EndTime.ToString() + ",");
			mf.WriteLine("Ret : " + Ret.ToString() + ",");
			mf.WriteLine("FreeChallengeCount : " + FreeChallengeCount.ToString() + ",");
			mf.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int) ArenaType).ToString() + ") }");
			mf.Outdent();
			return mf.ToString();
		}

		public static StructMessageParser<CSArenaEnterRes> Parser = new StructMessageParser<CSArenaEnterRes>();
	}

} // endof namespace ProtoCSStruct
