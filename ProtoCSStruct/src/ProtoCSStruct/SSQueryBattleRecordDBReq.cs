/*
 * Holds one int32 field and converts it to and from the protocol buffers wire format as field 1
 * (tag 8, varint). CalculateSize predicts the bytes WriteTo emits, and ReadFrom fills the struct
 * from a stream, skipping tags it does not know.
 */
namespace ProtoCSStruct
{
public struct SSQueryBattleRecordDBReq : IStructMessage<SSQueryBattleRecordDBReq>, IStructMessage
{
		/// <summary>
		/// StructSizeof returns this fixed constant, which is separate from CalculateSize, the
		/// encoded length.
		/// </summary>
		public const int SizeOf = 8;
		
		public int IndexId;
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSQueryBattleRecordDBReq";
		}
		
		public int CalculateSize()
		{
			int size = 0;
			if (IndexId != 0) {
				// Tag byte plus varint: IndexId = 150 gives 1 + 2 = 3 bytes, and a negative value
				// always takes 1 + 10 = 11.
				size += 1 + WireFormat.ComputeInt32Size(IndexId);
			}
			return size;
		}
		
		public void Clear()
		{
			if (IndexId != 0) {
				IndexId = 0;
			}
		}
		
		public void CopyFrom(ref SSQueryBattleRecordDBReq other)
		{
			IndexId = other.IndexId;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (IndexId != 0) {
				output.WriteTag(8);
				output.WriteInt32(IndexId);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8://IndexId:
					{
						IndexId = input.ReadInt32();
						break;
					}
					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();

			mf.WriteLine("IndexId : " + IndexId.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
		
		public static StructMessageParser<SSQueryBattleRecordDBReq> Parser = new StructMessageParser<SSQueryBattleRecordDBReq>();
}
}
