/*
 * Converts a pass-card record to and from the protobuf wire format. The record has thirteen scalar
 * fields and a repeated int list (TaskList) at field 10. Fields 1 to 14 are written in ascending
 * order, each only when non-zero, true or non-empty. CalculateSize applies the identical tests, so
 * its total equals WriteTo's byte count. ReadFrom assigns each known tag and skips the rest.
 * Clear, CopyFrom and ToString cover the same fields in the same order.
 */
using ProtoCSStruct;

namespace ProtoCSStruct
{
	/// <summary>
	/// PassCardData
	/// </summary>
	public struct PassCardData : IStructMessage<PassCardData>
	{
		public const int SizeOf = 88;
		public int CardType;
		public int ResetTime;
		public int IsPay;
		public int PassCardPoint;
		public int LastRewardFreeSeq;
		public int LastRewardPaySeq;
		public int CardLevel;
		public int PayTime;
		public int CardVersion;
		public RepeatedInt_6 TaskList;
		public int UpdateTaskTime;
		public int OverflowPoint;
		public int PayTaskId;
		public bool IsTaskReward;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "PassCardData";
		}

		public int CalculateSize()
		{
			int size = 0;

			// Every scalar here is one tag byte plus its varint length. CardLevel = 127 fits in
			// one byte and adds 2, while 128 needs two bytes and adds 3.
			if (CardType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(CardType);
			}

			if (ResetTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ResetTime);
			}

			if (IsPay != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(IsPay);
			}

			if (PassCardPoint != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(PassCardPoint);
			}

			if (LastRewardFreeSeq != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(LastRewardFreeSeq);
			}

			if (LastRewardPaySeq != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(LastRewardPaySeq);
			}

			if (CardLevel != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(CardLevel);
			}

			if (PayTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(PayTime);
			}

			if (CardVersion != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(CardVersion);
			}

			// Tag 82 is field 10, length-delimited. The container receives that tag, and its
			// result is added without an extra tag byte here.
			if (TaskList.GetCount() != 0)
			{
				size += TaskList.CalculateSize(82);
			}

			if (UpdateTaskTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(UpdateTaskTime);
			}

			if (OverflowPoint != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(OverflowPoint);
			}

			if (PayTaskId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(PayTaskId);
			}

			// A true flag adds 2 bytes, 1 for tag 112 (field 14) and 1 for the bool, while false
			// adds nothing.
			if (IsTaskReward != false)
			{
				size += 1 + WireFormat.ComputeBoolSize(IsTaskReward);
			}
			return size;
		}

		/// <summary>
		/// The list is emptied through its own Clear, and each scalar ends at 0 or false.
		/// </summary>
		public void Clear()
		{
			if (CardType != 0)
				CardType = 0;
			if (ResetTime != 0)
				ResetTime = 0;
			if (IsPay != 0)
				IsPay = 0;
			if (PassCardPoint != 0)
				PassCardPoint = 0;
			if (LastRewardFreeSeq != 0)
				LastRewardFreeSeq = 0;
			if (LastRewardPaySeq != 0)
				LastRewardPaySeq = 0;
			if (CardLevel != 0)
				CardLevel = 0;
			if (PayTime != 0)
				PayTime = 0;
			if (CardVersion != 0)
				CardVersion = 0;
			TaskList.Clear();
			if (UpdateTaskTime != 0)
				UpdateTaskTime = 0;
			if (OverflowPoint != 0)
				OverflowPoint = 0;
			if (PayTaskId != 0)
				PayTaskId = 0;
			if (IsTaskReward != false)
				IsTaskReward = false;
		}

		/// <summary>
		/// The list is copied through its CopyFrom, and the other fields by assignment. Passing
		/// other by ref avoids copying the struct into the call.
		/// </summary>
		public void CopyFrom(ref PassCardData other)
		{
			CardType = other.CardType;
			ResetTime = other.ResetTime;
			IsPay = other.IsPay;
			PassCardPoint = other.PassCardPoint;
			LastRewardFreeSeq = other.LastRewardFreeSeq;
			LastRewardPaySeq = other.LastRewardPaySeq;
			CardLevel = other.CardLevel;
			PayTime = other.PayTime;
			CardVersion = other.CardVersion;
			TaskList.CopyFrom(ref other.TaskList);
			UpdateTaskTime = other.UpdateTaskTime;
			OverflowPoint = other.OverflowPoint;
			PayTaskId = other.PayTaskId;
			IsTaskReward = other.IsTaskReward;
		}


		/// <summary>
		/// 序列化写数据
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			// The write order and skip tests must stay aligned with CalculateSize for a pre-sized
			// buffer to match.
			if (CardType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(CardType);
			}
			if (ResetTime != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(ResetTime);
			}
			if (IsPay != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(IsPay);
			}
			if (PassCardPoint != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(PassCardPoint);
			}
			if (LastRewardFreeSeq != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(LastRewardFreeSeq);
			}
			if (LastRewardPaySeq != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(LastRewardPaySeq);
			}
			if (CardLevel != 0)
			{
				output.WriteTag(56);
				output.WriteInt32(CardLevel);
			}
			if (PayTime != 0)
			{
				output.WriteTag(64);
				output.WriteInt32(PayTime);
			}
			if (CardVersion != 0)
			{
				output.WriteTag(72);
				output.WriteInt32(CardVersion);
			}
			// The list writes itself using tag 82, the same tag ReadFrom dispatches on.
			if (TaskList.GetCount() != 0)
			{
				TaskList.WriteTo(output, 82);
			}
			if (UpdateTaskTime != 0)
			{
				output.WriteTag(88);
				output.WriteInt32(UpdateTaskTime);
			}
			if (OverflowPoint != 0)
			{
				output.WriteTag(96);
				output.WriteInt32(OverflowPoint);
			}
			if (PayTaskId != 0)
			{
				output.WriteTag(104);
				output.WriteInt32(PayTaskId);
			}
			if (IsTaskReward != false)
			{
				output.WriteTag(112);
				output.WriteBool(IsTaskReward);
			}
		}


		/// <summary>
		/// 反序列化读数据
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// Fields absent from the input keep their previous values, since nothing is cleared
			// before reading.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						CardType = input.ReadInt32();
						break;
					case 16:
						ResetTime = input.ReadInt32();
						break;
					case 24:
						IsPay = input.ReadInt32();
						break;
					case 32:
						PassCardPoint = input.ReadInt32();
						break;
					case 40:
						LastRewardFreeSeq = input.ReadInt32();
						break;
					case 48:
						LastRewardPaySeq = input.ReadInt32();
						break;
					case 56:
						CardLevel = input.ReadInt32();
						break;
					case 64:
						PayTime = input.ReadInt32();
						break;
					case 72:
						CardVersion = input.ReadInt32();
						break;
					// Only tag 82 reaches the list. Field 10 sent under another wire type has a
					// different tag and is skipped.
					case 82:
						TaskList.ReadFrom(input, 82);
						break;
					case 88:
						UpdateTaskTime = input.ReadInt32();
						break;
					case 96:
						OverflowPoint = input.ReadInt32();
						break;
					case 104:
						PayTaskId = input.ReadInt32();
						break;
					case 112:
						IsTaskReward = input.ReadBool();
						break;
					// Unknown tags are skipped, so extra fields in the input do not stop parsing.
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		/// <summary>
		/// The list is printed through its own ToString, and the bool prints as True or False.
		/// </summary>
		public override string ToString()
		{
			MessageFormat strBuild = new MessageFormat();
			strBuild.WriteLine("{");
			strBuild.Indent();
			strBuild.WriteLine("CardType : " + this.CardType.ToString() + ",");
			strBuild.WriteLine("ResetTime : " + this.ResetTime.ToString() + ",");
			strBuild.WriteLine("IsPay : " + this.IsPay.ToString() + ",");
			strBuild.WriteLine("PassCardPoint : " + this.PassCardPoint.ToString() + ",");
			strBuild.WriteLine("LastRewardFreeSeq : " + this.LastRewardFreeSeq.ToString() + ",");
			strBuild.WriteLine("LastRewardPaySeq : " + this.LastRewardPaySeq.ToString() + ",");
			strBuild.WriteLine("CardLevel : " + this.CardLevel.ToString() + ",");
			strBuild.WriteLine("PayTime : " + this.PayTime.ToString() + ",");
			strBuild.WriteLine("CardVersion : " + this.CardVersion.ToString() + ",");
			strBuild.WriteLine("TaskList : " + this.TaskList.ToString() + ",");
			strBuild.WriteLine("UpdateTaskTime : " + this.UpdateTaskTime.ToString() + ",");
			strBuild.WriteLine("OverflowPoint : " + this.OverflowPoint.ToString() + ",");
			strBuild.WriteLine("PayTaskId : " + this.PayTaskId.ToString() + ",");
			strBuild.WriteLine("IsTaskReward : " + this.IsTaskReward.ToString() + " }");
			strBuild.Outdent();
			return strBuild.ToString();
		}

		public static StructMessageParser<PassCardData> Parser = new StructMessageParser<PassCardData>();
	}

}
