/*
 * Encodes and decodes a protobuf message carrying one nested message, Layer, as field 1. WriteTo
 * emits tag 10, then Layer's encoded size as a length prefix, then the body. ReadFrom reads that
 * length, confines Layer's parse to it with PushLimit, and then restores the outer limit. A Layer
 * whose encoded size is zero is not written at all.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace ProtoCSStruct {
	public struct CsCampaignLayerChangeNotify : IStructMessage<CsCampaignLayerChangeNotify>, IStructMessage
	{
		public int StructSizeof() { return SizeOf; } 
		public const int SizeOf = 4312;
		
		public string GetName() { return "CsCampaignLayerChangeNotify"; }
		
		public static StructMessageParser<CsCampaignLayerChangeNotify> Parser = new StructMessageParser<CsCampaignLayerChangeNotify>();
		
		public DungeonLayer Layer;
		
		public int CalculateSize() 
		{ 
			int size = 0;
			if(Layer.CalculateSize() != 0)
			{
				int subSize = Layer.CalculateSize();
				// Worked example: a 127-byte Layer takes a one-byte length, for 129 in total. At
				// 128 bytes the length needs two bytes, giving 1 + 128 + 2 = 131.
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			return size;
		}
		
		public void Clear()
		{
			Layer.Clear();
		}

		public void CopyFrom(ref CsCampaignLayerChangeNotify other)
		{
			Layer.CopyFrom(ref other.Layer);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Layer.CalculateSize() != 0)
			{
				output.WriteTag(10u);
				int layerSize = Layer.CalculateSize();
				output.WriteLength(layerSize);
				Layer.WriteTo(output);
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
					case 10:
						// Layer.ReadFrom stops when ReadTag returns 0 at the pushed limit. If the
						// limit was not reached exactly, a truncated-message exception is thrown
						// and the outer limit is never popped.
						int layerLength = input.ReadLength();
						int layerPos = input.PushLimit(layerLength);
						Layer.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if(!input.ReachedLimit) {throw InvalidProtocolBufferException.TruncatedMessage();}
						input.PopLimit(layerPos);
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Layer : " + Layer.ToString());
			mf.Outdent();
			return mf.ToString();
		}
	}
}
