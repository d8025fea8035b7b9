/*
 * Encodes and decodes a request carrying one int32, MainlandId, as protobuf field 1 with varint
 * wire type (tag 8). A zero MainlandId is neither sized nor written, so on the receiving side it
 * reads back the same as an absent field.
 */
namespace ProtoCSStruct
{
	#region Messages
	public struct CSBattleRecordQueryReq : IStructMessage<CSBattleRecordQueryReq>{

		public const int SizeOf = 8;
		public int StructSizeof(){
			return SizeOf;
		}

		public int MainlandId;
		public int CalculateSize()
		{
			int size = 0;
			// One tag byte plus the varint length. MainlandId 300 needs two varint bytes, so 3 in
			// all; a negative id is sign-extended to a ten-byte varint, giving 11.
			if (MainlandId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(MainlandId);
			}
			return size;
		}
		public string GetName()
		{
			return "CSBattleRecordQueryReq";
		}
		public void Clear()
		{
			if (MainlandId != 0) {
				MainlandId = 0;
			}
		}
		public void CopyFrom(ref CSBattleRecordQueryReq other)
		{
			MainlandId = other.MainlandId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (MainlandId != 0) {
				output.WriteTag(8);
				output.WriteInt32(MainlandId);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8:
					{
						MainlandId = input.ReadInt32();
						break;
					}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CSBattleRecordQueryReq> Parser = new StructMessageParser<CSBattleRecordQueryReq>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("MainlandId : " + MainlandId.ToString () + " }");
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
