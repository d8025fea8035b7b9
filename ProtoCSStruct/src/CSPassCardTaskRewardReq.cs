/*
 * Holds two integers and maps them to protobuf fields 1 and 2, both varints with tags 8 and 16.
 * Each field is written and counted only when nonzero, and parsing merges into existing values, so
 * a zeroed struct and an empty byte sequence correspond to each other.
 */
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CsPassCardTaskRewardReq : IStructMessage<CsPassCardTaskRewardReq>
    {
        public const int SizeOf = 8;

        public int CardType;

        public int CardVersion;

        /// <summary>
        /// Returns the literal 8, the same number as SizeOf, so the two must be kept equal by hand
        /// if either changes.
        /// </summary>
        public int StructSizeof()
        {
            return 8;
        }

        public string GetName() {
            return "CsPassCardTaskRewardReq";
        }

        /// <summary>
        /// Each nonzero field costs one tag byte plus its varint length, so CardType = 5 and
        /// CardVersion = 0 give 1 + 1 = 2.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (CardType != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(CardType);
            }
            if (CardVersion != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(CardVersion);
            }
            return size;
        }

        public void Clear()
        {
            if (CardType != default(int))
            {
                CardType = 0;
            }
            if (CardVersion != default(int))
            {
                CardVersion = 0;
            }
        }

        /// <summary>
        /// Copies both fields by value; no other state is kept.
        /// </summary>
        public void CopyFrom(ref CsPassCardTaskRewardReq other)
        {
            CardType = other.CardType;
            CardVersion = other.CardVersion;
        }

        /// <summary>
        /// Serialize a member to a CodedOutputStream.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (CardType != default(int))
            {
                output.WriteTag(8);
                output.WriteInt32(CardType);
            }
            if (CardVersion != default(int))
            {
                output.WriteTag(16);
                output.WriteInt32(CardVersion);
            }
        }

        /// <summary>
        /// Merge data from input coded stream.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            // Reads tag by tag until ReadTag yields 0. Any tag other than 8 or 16 is skipped via
            // SkipLastField, so fields this struct does not know are passed over instead of
            // stopping the parse.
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
                    CardType = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    CardVersion = input.ReadInt32();
                    break;
                }
            }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
    		format.WriteLine("{");
    		format.Indent();
    		format.WriteLine("CardType : "+CardType.ToString()+",");
    		format.WriteLine("CardVersion : "+CardVersion.ToString()+" }");
    		format.Outdent();
    		return format.ToString();
        }
        public static StructMessageParser<CsPassCardTaskRewardReq> Parser = new StructMessageParser<CsPassCardTaskRewardReq>();
    }
}
