/*
 * Encodes and decodes a flat protobuf message of three int32 fields, numbers 1 to 3, held in
 * LayerId, Reset and IsGM. Each field is a one-byte tag followed by a varint. A zero value is
 * never written and adds nothing in CalculateSize, so an all-zero struct encodes to zero bytes.
 * ReadFrom assigns only the fields it finds, so any field absent from the input keeps its previous
 * value.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignEnterNextLayerReq : IStructMessage<CsCampaignEnterNextLayerReq>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 16;
		
		public string GetName() { return "CsCampaignEnterNextLayerReq"; }
		
		public static StructMessageParser<CsCampaignEnterNextLayerReq> Parser = new StructMessageParser<CsCampaignEnterNextLayerReq>();
		
		public int LayerId;
		public int Reset;
		public int IsGM;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if (LayerId != 0)
			{
				// Worked example: LayerId = 3 costs 1 tag byte plus 1 value byte, 2 bytes in all.
				// LayerId = 200 needs two varint bytes, so it costs 3.
				size += 1 + WireFormat.ComputeInt32Size(LayerId);
			}
			if (Reset != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Reset);
			}
			if (IsGM != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(IsGM);
			}
			return size;
		}
		
		public void Clear()
		{
			if (LayerId != 0)
			{
				LayerId = 0;
			}
			if (Reset != 0)
			{
				Reset = 0;
			}
			if (IsGM != 0)
			{
				IsGM = 0;
			}
		}

		public void CopyFrom(ref CsCampaignEnterNextLayerReq other)
		{
			LayerId = other.LayerId;
			Reset = other.Reset;
			IsGM = other.IsGM;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (LayerId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(LayerId);
			}
			if (Reset != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(Reset);
			}
			if (IsGM != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(IsGM);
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
					// Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint). A field
					// that appears twice ends up holding the last value read.
					case 8:
						LayerId = input.ReadInt32();
						break;
					case 16:
						Reset = input.ReadInt32();
						break;
					case 24:
						IsGM = input.ReadInt32();
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("LayerId : " + LayerId.ToString() + ",");
			mf.WriteLine("Reset : " + Reset.ToString() + ",");
			mf.WriteLine("IsGM : " + IsGM.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
	}
}
