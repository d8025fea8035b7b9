/*
 * Encodes one challenge record as a protobuf-style struct message with two enums, an int64, a list
 * of drop entries and two int32 fields. CalculateSize, WriteTo and ReadFrom follow the same field
 * order and default-skipping rules, so a parent can size the record and then write it. ReadFrom
 * consumes tags until the stream or an enclosing limit ends.
 */
using System;

namespace ProtoCSStruct
{
	public struct OneChallengeInfo : IStructMessage<OneChallengeInfo>, IStructMessage
	{
		public const int SizeOf = 3104;

		/// <summary>
		/// The default for Type is MainlandType.Min, not None. A Type equal to Min is never
		/// written, so a reader keeps whatever Type it already held.
		/// </summary>
		public MainlandType Type;

		public AutoChallengeState State;

		public long LastChallengeTime;

		/// <summary>
		/// Drop entries at field 4 (tag 34), sized, written and read through the collection's own
		/// methods with that tag.
		/// </summary>
		public RepeatedDropDataOne_128 Drops;

		public int FailCount;

		public int SubType;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "OneChallengeInfo";
		}

		/// <summary>
		/// Example: State set to the value 1 and FailCount = 3 give 2 + 2 = 4 bytes. An empty Drops
		/// adds nothing.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Type != MainlandType.Min)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)Type);
			}
			if (State != AutoChallengeState.None)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)State);
			}
			if (LastChallengeTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(LastChallengeTime);
			}
			if (Drops.GetCount() != 0)
			{
				size += Drops.CalculateSize(34u);
			}
			if (FailCount != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(FailCount);
			}
			if (SubType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(SubType);
			}
			return size;
		}

		public void Clear()
		{
			if (Type != MainlandType.Min)
			{
				Type = MainlandType.Min;
			}
			if (State != AutoChallengeState.None)
			{
				State = AutoChallengeState.None;
			}
			if (LastChallengeTime != 0)
			{
				LastChallengeTime = 0L;
			}
			Drops.Clear();
			if (FailCount != 0)
			{
				FailCount = 0;
			}
			if (SubType != 0)
			{
				SubType = 0;
			}
		}

		public void CopyFrom(ref OneChallengeInfo other)
		{
			Type = other.Type;
			State = other.State;
			LastChallengeTime = other.LastChallengeTime;
			Drops.CopyFrom(ref other.Drops);
			FailCount = other.FailCount;
			SubType = other.SubType;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Type != MainlandType.Min)
			{
				output.WriteTag(8);
				output.WriteEnum((int)Type);
			}
			if (State != AutoChallengeState.None)
			{
				output.WriteTag(16);
				output.WriteEnum((int)State);
			}
			if (LastChallengeTime != 0)
			{
				output.WriteTag(24);
				output.WriteInt64(LastChallengeTime);
			}
			if (Drops.GetCount() != 0)
			{
				Drops.WriteTo(output, 34u);
			}
			if (FailCount != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(FailCount);
			}
			if (SubType != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(SubType);
			}
		}

		/// <summary>
		/// Three tag ranges route tags to fields. Drops reads once for each occurrence of tag 34,
		/// and unmatched tags go to SkipLastField.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag <= 24)
				{
					switch (tag)
					{
					case 8u:
						Type = (MainlandType)input.ReadEnum();
						continue;
					case 16u:
						State = (AutoChallengeState)input.ReadEnum();
						continue;
					case 24u:
						LastChallengeTime = input.ReadInt64();
						continue;
					}
				}
				else
				{
					if (tag <= 40)
					{
						if (tag == 34)
						{
							Drops.ReadFrom(input, 34u);
							continue;
						}
						if (tag == 40)
						{
							FailCount = input.ReadInt32();
							continue;
						}
					}
					else
					{
						if (tag == 48)
						{
							SubType = input.ReadInt32();
							continue;
						}
					}
				}
				input.SkipLastField();
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Type : " + Type.ToString() + "(" + ((int)this.Type).ToString() + "),");
			messageFormat.WriteLine("State : " + State.ToString() + "(" + ((int)this.State).ToString() + "),");
			messageFormat.WriteLine("LastChallengeTime : " + LastChallengeTime.ToString() + ",");
			messageFormat.WriteLine("Drops : " + Drops.ToString() + ",");
			messageFormat.WriteLine("FailCount : " + FailCount.ToString() + ",");
			messageFormat.WriteLine("SubType : " + SubType.ToString() + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}

		public static StructMessageParser<OneChallengeInfo> Parser = new StructMessageParser<OneChallengeInfo>();
	}
}
