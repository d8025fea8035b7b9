/*
 * Holds a signed result code, an int32 id and an unsigned 64-bit id, encoded when nonzero as
 * varint fields 1, 2 and 3 (tags 8, 16, 24). CalculateSize and WriteTo skip the same zero fields,
 * and ReadFrom fills whichever of the three tags appear.
 */
namespace ProtoCSStruct
{
public struct SSUpdateBattleRecordRes : IStructMessage<SSUpdateBattleRecordRes>, IStructMessage
{
		public const int SizeOf = 16;
		
		public int Ret;
		public int MainlandId;
		public ulong BattleId;
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSUpdateBattleRecordRes";
		}
		
		public int CalculateSize()
		{
			int size = 0;
			// A negative Ret is sign-extended to 64 bits and costs 1 + 10 = 11 bytes, while Ret =
			// 1 costs 2.
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (MainlandId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(MainlandId);
			}
			if (BattleId != 0) {
				// BattleId takes 1 to 10 varint bytes. For example, 2^32 needs 33 bits, so 5
				// bytes, giving 6 with the tag.
				size += 1 + WireFormat.ComputeUInt64Size(BattleId);
			}
			return size;
		}
		
		public void Clear()
		{
			if (Ret != 0) {
				Ret = 0;
			}
			if (MainlandId != 0) {
				MainlandId = 0;
			}
			if (BattleId != 0) {
				BattleId = 0;
			}
		}
		
		public void CopyFrom(ref SSUpdateBattleRecordRes other)
		{
			Ret = other.Ret;
			MainlandId = other.MainlandId;
			BattleId = other.BattleId;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (MainlandId != 0) {
				output.WriteTag(16);
				output.WriteInt32(MainlandId);
			}
			if (BattleId != 0) {
				output.WriteTag(24);
				output.WriteUInt64(BattleId);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// ReadTag returning 0 ends the loop. Fields not present keep their prior values
			// because nothing is reset first.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8://Ret:
					{
						Ret = input.ReadInt32();
						break;
					}
					case 16://MainlandId:
					{
						MainlandId = input.ReadInt32();
						break;
					}
					case 24://BattleId:
					{
						BattleId = input.ReadUInt64();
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

			mf.WriteLine("Ret : " + Ret.ToString() + ",");
			mf.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
			mf.WriteLine("BattleId : " + BattleId.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
		
		public static StructMessageParser<SSUpdateBattleRecordRes> Parser = new StructMessageParser<SSUpdateBattleRecordRes>();
}
}
