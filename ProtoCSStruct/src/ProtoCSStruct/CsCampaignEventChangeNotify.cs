/*
 * Encodes and decodes a protobuf message of twelve fields. Five are repeated and are handled
 * through helper structs that receive their tag. The other seven are int32 scalars written as a
 * one-byte tag followed by a varint. CalculateSize and WriteTo visit the fields in the same
 * ascending field-number order, and both skip empty lists and zero scalars. ReadFrom accepts the
 * fields in any order, skips unknown tags, and leaves absent fields untouched. Clear resets
 * everything to the empty state, which encodes to zero bytes.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignEventChangeNotify : IStructMessage<CsCampaignEventChangeNotify>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 1656;
		
		public string GetName() { return "CsCampaignEventChangeNotify"; }
		
		public static StructMessageParser<CsCampaignEventChangeNotify> Parser = new StructMessageParser<CsCampaignEventChangeNotify>();
		
		public RepeatedDungeonEventOne_16 Events;
		public int Energy;
		public int MaxDiffcult;
		public RepeatedInt_4 EnterDiffculty;
		public int Keys;
		public RepeatedDungeonDropOne_16 EventBindDrops;
		public RepeatedDungeonRelicAward_4 Relics;
		public int GetEnegy;
		public int RoomId;
		public int CauseEventID;
		public int HeroSer;
		public RepeatedEmployeeChoosen_4 EmployeeList;
		
		/// <summary>
		/// Every condition here must mirror the matching one in WriteTo. When this message is
		/// nested in another, the outer writer uses this total as the length prefix.
		/// </summary>
		public int CalculateSize() 
		{ 
			int size = 0;
			if (Events.GetCount() != 0)
			{
				size += Events.CalculateSize(10u);
			}
			if (Energy != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Energy);
			}
			if (MaxDiffcult != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MaxDiffcult);
			}
			if (EnterDiffculty.GetCount() != 0)
			{
				// Tag 34 is field 4 with wire type 2. For a repeated int field in protobuf, this
				// is the packed, length-delimited form rather than one tag per value.
				size += EnterDiffculty.CalculateSize(34u);
			}
			if (Keys != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Keys);
			}
			if (EventBindDrops.GetCount() != 0)
			{
				size += EventBindDrops.CalculateSize(50u);
			}
			if (Relics.GetCount() != 0)
			{
				size += Relics.CalculateSize(58u);
			}
			if (GetEnegy != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(GetEnegy);
			}
			if (RoomId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RoomId);
			}
			if (CauseEventID != 0)
			{
				// The constant 1 for the tag byte holds for every scalar in this message. The
				// highest scalar tag, 88 for field 11, is still below 128, so each tag fits in one
				// varint byte.
				size += 1 + WireFormat.ComputeInt32Size(CauseEventID);
			}
			if (HeroSer != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(HeroSer);
			}
			if (EmployeeList.GetCount() != 0)
			{
				// Tag 98 is field 12 with wire type 2. It also fits in one byte, so every tag in
				// this message is a single byte.
				size += EmployeeList.CalculateSize(98u);
			}
			return size;
		}
		
		/// <summary>
		/// The repeated helpers are cleared unconditionally. The guarded scalars end up zero either
		/// way, so after Clear, CalculateSize returns 0.
		/// </summary>
		public void Clear()
		{
			Events.Clear();
			if (Energy != 0)
			{
				Energy = 0;
			}
			if (MaxDiffcult != 0)
			{
				MaxDiffcult = 0;
			}
			EnterDiffculty.Clear();
			if (Keys != 0)
			{
				Keys = 0;
			}
			EventBindDrops.Clear();
			Relics.Clear();
			if (GetEnegy != 0)
			{
				GetEnegy = 0;
			}
			if (RoomId != 0)
			{
				RoomId = 0;
			}
			if (CauseEventID != 0)
			{
				CauseEventID = 0;
			}
			if (HeroSer != 0)
			{
				HeroSer = 0;
			}
			EmployeeList.Clear();
		}

		/// <summary>
		/// Each of the twelve fields is assigned from other. Scalars are copied directly, and
		/// repeated fields go through their own CopyFrom, passed by reference so the large struct
		/// is not copied again.
		/// </summary>
		public void CopyFrom(ref CsCampaignEventChangeNotify other)
		{
			Events.CopyFrom(ref other.Events);
			Energy = other.Energy;
			MaxDiffcult = other.MaxDiffcult;
			EnterDiffculty.CopyFrom(ref other.EnterDiffculty);
			Keys = other.Keys;
			EventBindDrops.CopyFrom(ref other.EventBindDrops);
			Relics.CopyFrom(ref other.Relics);
			GetEnegy = other.GetEnegy;
			RoomId = other.RoomId;
			CauseEventID = other.CauseEventID;
			HeroSer = other.HeroSer;
			EmployeeList.CopyFrom(ref other.EmployeeList);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Events.GetCount() != 0)
			{
				Events.WriteTo(output, 10u);
			}
			if (Energy != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(Energy);
			}
			if (MaxDiffcult != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(MaxDiffcult);
			}
			if (EnterDiffculty.GetCount() != 0)
			{
				EnterDiffculty.WriteTo(output, 34u);
			}
			if (Keys != 0)
			{
				output.WriteTag(40u);
				output.WriteInt32(Keys);
			}
			if (EventBindDrops.GetCount() != 0)
			{
				EventBindDrops.WriteTo(output, 50u);
			}
			if (Relics.GetCount() != 0)
			{
				Relics.WriteTo(output, 58u);
			}
			if (GetEnegy != 0)
			{
				output.WriteTag(64u);
				output.WriteInt32(GetEnegy);
			}
			if (RoomId != 0)
			{
				output.WriteTag(72u);
				output.WriteInt32(RoomId);
			}
			if (CauseEventID != 0)
			{
				output.WriteTag(80u);
				output.WriteInt32(CauseEventID);
			}
			if (HeroSer != 0)
			{
				output.WriteTag(88u);
				output.WriteInt32(HeroSer);
			}
			if (EmployeeList.GetCount() != 0)
			{
				EmployeeList.WriteTo(output, 98u);
			}
		}

		/// <summary>
		/// Repeated tags may arrive interleaved with scalars. Each occurrence is handed to its
		/// helper as it is met. A scalar seen twice keeps the last value read.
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
						Events.ReadFrom(input, 10u);
						break;
					case 16:
						Energy = input.ReadInt32();
						break;
					case 24:
						MaxDiffcult = input.ReadInt32();
						break;
					case 34:
						EnterDiffculty.ReadFrom(input, 34u);
						break;
					case 40:
						Keys = input.ReadInt32();
						break;
					case 50:
						EventBindDrops.ReadFrom(input, 50u);
						break;
					case 58:
						Relics.ReadFrom(input, 58u);
						break;
					case 64:
						GetEnegy = input.ReadInt32();
						break;
					case 72:
						RoomId = input.ReadInt32();
						break;
					case 80:
						CauseEventID = input.ReadInt32();
						break;
					case 88:
						HeroSer = input.ReadInt32();
						break;
					case 98:
						EmployeeList.ReadFrom(input, 98u);
						break;
				}
			}
		}
		
		/// <summary>
		/// Fields are printed in declaration order, one per line. The closing brace is appended to
		/// the last line instead of being written as its own line.
		/// </summary>
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Events : " + Events.ToString() + ",");
			mf.WriteLine("Energy : " + Energy.ToString() + ",");
			mf.WriteLine("MaxDiffcult : " + MaxDiffcult.ToString() + ",");
			mf.WriteLine("EnterDiffculty : " + EnterDiffculty.ToString() + ",");
			mf.WriteLine("Keys : " + Keys.ToString() + ",");
			mf.WriteLine("EventBindDrops : " + EventBindDrops.ToString() + ",");
			mf.WriteLine("Relics : " + Relics.ToString() + ",");
			mf.WriteLine("GetEnegy : " + GetEnegy.ToString() + ",");
			mf.WriteLine("RoomId : " + RoomId.ToString() + ",");
			mf.WriteLine("CauseEventID : " + CauseEventID.ToString() + ",");
			mf.WriteLine("HeroSer : " + HeroSer.ToString() + ",");
			mf.WriteLine("EmployeeList : " + EmployeeList.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}
}
