/*
 * Notification with a varint Type (field 1, tag 8) and a nested TransDoorMainland message
 * (length-delimited field 2, tag 18). Type is skipped when zero, and the nested message is skipped
 * when its encoded size is zero. WriteTo and CalculateSize apply the same two rules.
 */
using System;
namespace ProtoCSStruct
{
	#region Messages
	public struct CsMainlandTransDoorNotify : IStructMessage<CsMainlandTransDoorNotify>{

		public const int SizeOf = 24;
		public int StructSizeof(){
			return SizeOf;
		}

		public int Type;
		public TransDoorMainland TransDoors;
		public int CalculateSize()
		{
			int size = 0;
			if (Type != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}
			// Example: a 10-byte TransDoors adds 1 tag + 1 length + 10 = 12 bytes, and Type 2 adds
			// 2 more, for 14 in all.
			if (TransDoors.CalculateSize()!=0) {
				int tmpSize = TransDoors.CalculateSize();
				size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
			}
			return size;
		}
		public string GetName()
		{
			return "CsMainlandTransDoorNotify";
		}
		public void Clear()
		{
			if (Type != 0) {
				Type = 0;
			}
			TransDoors.Clear ();
		}
		public void CopyFrom(ref CsMainlandTransDoorNotify other)
		{
			Type = other.Type;
			TransDoors.CopyFrom (ref other.TransDoors);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Type != 0) {
				output.WriteTag(8);
				output.WriteInt32(Type);
			}
			if (TransDoors.CalculateSize()!=0) {
				output.WriteTag(18);
				int tmpSize = TransDoors.CalculateSize();
				output.WriteLength(tmpSize);
				TransDoors.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8:
					Type = input.ReadInt32();
					break;
				case 18:
					{
						int length = input.ReadLength ();
						// PushLimit returns the previous limit. PopLimit restores it after the
						// nested parse, so the outer loop can read fields after TransDoors. The
						// ReachedLimit check throws first if the nested bytes ended early.
						int oldLimit = input.PushLimit (length);
							TransDoors.ReadFrom (input);
							input.CheckReadEndOfStreamTag ();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage ();
						}
							input.PopLimit (oldLimit);
						break;
					}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CsMainlandTransDoorNotify> Parser = new StructMessageParser<CsMainlandTransDoorNotify>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("Type : " + Type.ToString () + ",");
			f.WriteLine("TransDoors : " + TransDoors.ToString ());
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
