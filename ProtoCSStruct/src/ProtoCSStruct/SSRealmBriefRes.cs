/*
 * Holds a repeated list of realm briefs together with the two server ids, and maps them to the
 * protobuf wire format. The list is field 1 (tag 10) and the ids are fields 2 and 3 (tags 16 and
 * 24), unlike fields 1 and 2 in the request. The list does its own sizing, writing and reading
 * when given its tag; the struct only decides whether it is present.
 */
using System;

namespace ProtoCSStruct{ 
	public struct SSRealmBriefRes : IStructMessage<SSRealmBriefRes>
	{
		public const int SizeOf = 63504;

		#region Members
		public RepeatedCSRealmBrief_256 RealmList;
		public uint GameSvrId;
		public uint WorldSvrId;
		#endregion
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSRealmBriefRes";
		}

		#region Methods
		public int CalculateSize()
		{
			var tSize = 0;
			if (RealmList.GetCount() != 0)
			{
				// The tag is passed in and the list returns its whole encoded cost; an empty list
				// is skipped here and in WriteTo alike.
				tSize += RealmList.CalculateSize(10u);
			}
			if(GameSvrId != 0UL)
			{
				tSize += 1 + WireFormat.ComputeUInt32Size(GameSvrId);
			}
			if(WorldSvrId != 0UL)
			{
				tSize += 1 + WireFormat.ComputeUInt32Size(WorldSvrId);
			}
			return tSize;
		}
		public void Clear()
		{
			RealmList.Clear();

			if(GameSvrId != 0UL )
			{
				GameSvrId = 0u;
			}
			if(WorldSvrId != 0UL )
			{
				WorldSvrId = 0u;
			}
		}
		public void CopyFrom(ref SSRealmBriefRes other)
		{
			RealmList.CopyFrom(ref other.RealmList);

			GameSvrId = other.GameSvrId;
			WorldSvrId = other.WorldSvrId;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if ( RealmList.GetCount() != 0)
			{
				RealmList.WriteTo(output, 10u);
			}

			if(GameSvrId != 0UL)
			{
				output.WriteTag(16u);
				output.WriteUInt32(GameSvrId);
			}
			if(WorldSvrId != 0UL)
			{
				output.WriteTag(24u);
				output.WriteUInt32(WorldSvrId);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 10:
					{
						// Every occurrence of tag 10 goes to RealmList.ReadFrom along with the
						// tag. The list is not cleared first, so clear the struct before reusing
						// it.
						RealmList.ReadFrom(input, 10u);
						break;
					}
					case 16:
					{
						GameSvrId = input.ReadUInt32();
						break;
					}
					case 24:
					{
						WorldSvrId = input.ReadUInt32();
						break;
					}
				}
			}
		}
		public override String ToString()
		{
			var stream = new MessageFormat();
			stream.WriteLine("{");
			stream.Indent();
			stream.WriteLine("RealmList : " + RealmList.ToString() + ",");
			stream.WriteLine("GameSvrId : " + GameSvrId.ToString() + ",");
			stream.WriteLine("WorldSvrId : " + WorldSvrId.ToString() + " }");
			stream.Outdent();
			return stream.ToString();
		}

		#endregion

		public static StructMessageParser<SSRealmBriefRes> Parser = new StructMessageParser<SSRealmBriefRes>();
	}
}
