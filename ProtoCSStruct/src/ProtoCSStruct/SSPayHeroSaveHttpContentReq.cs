/*
 * Wraps a single SSHttpRequest as embedded message field 1. Field-level work is passed to the
 * inner struct, and this code adds only the length framing a nested protocol buffer message needs.
 * On write, the inner size is computed, then written as a prefix, then the body follows. On read,
 * a stream limit keeps the inner parser inside that length.
 */
using Pb;

namespace ProtoCSStruct
{
	using scg = global::System.Collections.Generic;

	public struct SSPayHeroSaveHttpContentReq : IStructMessage<SSPayHeroSaveHttpContentReq>
	{
		/// <summary>
		/// Fixed footprint; it matches SSHttpRequest.SizeOf, the type of the only field.
		/// </summary>
		public const int SizeOf = 17072;
		public SSHttpRequest Http;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "SSPayHeroSaveHttpContentReq"; }
		public int CalculateSize()
		{
			int size = 0;
            // An all-default inner request reports size 0 and is left out. Otherwise the field
            // costs tag 10 (one byte), the length varint and the inner body. The inner
            // CalculateSize runs twice here.
            if (this.Http.CalculateSize() != 0)
		    {
                int length = this.Http.CalculateSize();
                size += 1 + length + WireFormat.ComputeLengthSize(length);
		    }
			return size;
		}

		public void Clear()
		{
            this.Http.Clear();
		}

		public void CopyFrom(ref SSPayHeroSaveHttpContentReq other)
		{
            this.Http.CopyFrom(ref other.Http);
		}

		public void WriteTo(CodedOutputStream output)
		{
		    if (this.Http.CalculateSize() != 0)
		    {
		        output.WriteTag(1, WireFormat.WireType.LengthDelimited);
		        uint length = (uint)this.Http.CalculateSize();
		        // The length prefix must come before the body so a reader can bound it. It is
		        // taken from the inner CalculateSize, which is kept in step with the inner
		        // WriteTo.
		        output.WriteLength((int)length);
		        this.Http.WriteTo(output);
		    }
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
                switch (tag)
                {
                    case 10:
                    {
                        int length = input.ReadLength();
                        // PushLimit stops reading at the nested length, so the inner ReadFrom loop
                        // sees tag 0 at the boundary rather than consuming outer fields. PopLimit
                        // afterwards restores the outer limit.
                        int oldLimit = input.PushLimit(length);
                        this.Http.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // If reading stopped before the limit, the inner body ended early, and
                        // this is reported as a truncated message.
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
			}
		}

		static public StructMessageParser<SSPayHeroSaveHttpContentReq> Parser = new StructMessageParser<SSPayHeroSaveHttpContentReq>();

		// toString
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
					mf.WriteLine("Http : " + this.Http.ToString());
			mf.Outdent();
			return mf.ToString();
		}
	}

}
