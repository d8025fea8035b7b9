/*
 * Holds two int32 values and encodes each as a varint field when nonzero: MainlandId as field 1
 * (tag 8) and Ret as field 3 (tag 24). ReadFrom matches those same tags and skips any other field.
 */
namespace ProtoCSStruct
{
public struct SSSaveBattleRecordDBRes : IStructMessage<SSSaveBattleRecordDBRes>, IStructMessage
{
		public const int SizeOf = 8;
		
		public int MainlandId;
		public int Ret;
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSSaveBattleRecordDBRes";
		}
		
		public int CalculateSize()
		{
			int size = 0;
			// For MainlandId = 1 the field costs 1 tag byte + 1 value byte = 2. With both fields 0
			// the size is 0 and WriteTo writes nothing.
			if (MainlandId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(MainlandId);
			}
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			return size;
		}
		
		public void Clear()
		{
			if (MainlandId != 0) {
				MainlandId = 0;
			}
			if (Ret != 0) {
				Ret = 0;
			}
		}
		
		public void CopyFrom(ref SSSaveBattleRecordDBRes other)
		{
			MainlandId = other.MainlandId;
			Ret = other.Ret;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (MainlandId != 0) {
				output.WriteTag(8);
				output.WriteInt32(MainlandId);
			}
			if (Ret != 0) {
				// Ret uses field number 3, not 2. A peer decoding this message must use the same
				// numbering, or Ret is skipped as unknown.
				output.WriteTag(24);
				output.WriteInt32(Ret);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8://MainlandId:
					{
						MainlandId = input.ReadInt32();
						break;
					}
					case 24://Ret:
					{
						Ret = input.ReadInt32();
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

			mf.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
			mf.WriteLine("Ret : " + Ret.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
		
		public static StructMessageParser<SSSaveBattleRecordDBRes> Parser = new StructMessageParser<SSSaveBattleRecordDBRes>();
}
}
