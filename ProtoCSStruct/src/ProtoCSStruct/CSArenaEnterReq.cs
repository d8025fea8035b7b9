/*
 * Holds a two-field request, Seq as field 1 and ArenaType as field 2, both varints. It converts
 * the request to and from the protobuf wire format. A field equal to its default is neither
 * counted nor written, and ReadFrom skips unknown tags.
 */
#pragma warning disable 1591, 0612, 3021

using Welritra;

namespace ProtoCSStruct
{
	public struct CSArenaEnterReq: IStructMessage<CSArenaEnterReq>
	{
		public const int SizeOf = 8;


		#region Fields
		public int Seq;

		public ArenaType ArenaType;
		#endregion Fields


		public int StructSizeof()
		{
			return SizeOf;
		}


		#region ctor

		#endregion ctor


		public string GetName()
		{
			return "CSArenaEnterReq";
		}


		/// <summary>
		/// Each non-default field costs one tag byte plus its varint. For example, Seq = 300 takes
		/// two varint bytes, so it adds 1 + 2 = 3.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Seq != default(int))
			{
				size ++;
				size += WireFormat.ComputeInt32Size(Seq);
			}
			if (ArenaType != default(ArenaType))
			{
				size ++;
				size += WireFormat.ComputeEnumSize((int) ArenaType);
			}
			return size;
		}

		public void Clear()
		{
			if (Seq != default(int)) {
				Seq = default(int);
			}
			if (ArenaType != default(ArenaType)) {
				ArenaType = default(ArenaType);
			}
		}


		public void CopyFrom(ref CSArenaEnterReq other)
		{
			Seq = other.Seq;
			ArenaType = other.ArenaType;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Seq != default(int))
			{
				output.WriteTag(8);
				output.WriteInt32(Seq);
			}
			if (ArenaType != default(ArenaType))
			{
				output.WriteTag(16);
				output.WriteEnum((int) ArenaType);
			}
		}

		/// <summary>
		/// Fields absent from the input keep their current values. Tag 8 is field 1 as a varint and
		/// tag 16 is field 2 as a varint.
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
					case 8:
						{
							Seq = input.ReadInt32();
							break;
						}
					case 16:
						{
							ArenaType = (ArenaType) input.ReadEnum();
							break;
						}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Seq : " + Seq.ToString() + ",");
			mf.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int) ArenaType).ToString() + ") }");
			mf.Outdent();
			return mf.ToString();
		}

		public static StructMessageParser<CSArenaEnterReq> Parser = new StructMessageParser<CSArenaEnterReq>();
	}

} // endof namespace ProtoCSStruct
