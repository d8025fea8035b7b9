/*
 * Holds three integers and a nested Reward message and converts them to and from the protobuf wire
 * format. The integers use varint tags 8, 16 and 24. Reward is field 4 with tag 34, encoded as a
 * length prefix followed by Reward's own bytes. WriteTo and CalculateSize both take the prefix
 * from Reward.CalculateSize, and Reward is omitted when that size is zero. ReadFrom fences the
 * nested read with a stream limit so Reward stops at its own end.
 */
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CsPassCardTaskRewardRes : IStructMessage<CsPassCardTaskRewardRes>
    {
        public const int SizeOf = 32;

        public int CardType;

        public int CardVersion;

        public int Ret;

        public TypeIDValue32 Reward;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName() {
            return "CsPassCardTaskRewardRes";
        }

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
            if (Ret != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            // The nested cost is one tag byte, the varint length prefix and the body, so a 5-byte
            // Reward adds 1 + 1 + 5 = 7.
            if (this.Reward.CalculateSize() != 0)
            {
                var temp = this.Reward.CalculateSize(); size += 1 + temp + WireFormat.ComputeLengthSize(temp);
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
            if (Ret != default(int))
            {
                Ret = 0;
            }
            this.Reward.Clear();
        }

        public void CopyFrom(ref CsPassCardTaskRewardRes other)
        {
            CardType = other.CardType;
            CardVersion = other.CardVersion;
            Ret = other.Ret;
            this.Reward.CopyFrom(ref other.Reward);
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
            if (Ret != default(int))
            {
                output.WriteTag(24);
                output.WriteInt32(Ret);
            }
            // The length prefix goes out before the body because the reading side uses it to bound
            // the nested parse.
            if (this.Reward.CalculateSize() != 0)
            {
                output.WriteTag(34);
                var temp = this.Reward.CalculateSize(); output.WriteLength(temp);
                this.Reward.WriteTo(output);
            }
        }

        /// <summary>
        /// Merge data from input coded stream.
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
                    CardType = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    CardVersion = input.ReadInt32();
                    break;
                }
                case 24:
                {
                    Ret = input.ReadInt32();
                    break;
                }
                case 34:
                {
                // PushLimit makes ReadTag return 0 at the end of the nested bytes, so
                // Reward.ReadFrom's loop stops there instead of consuming the outer fields. The
                // old limit is saved for restoring.
                var length = input.ReadLength(); var oldLimit = input.PushLimit(length);
                    this.Reward.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // If the nested parse stopped before using all the declared bytes, the message
                    // is treated as truncated and an exception is thrown.
                    if(!input.ReachedLimit) { throw InvalidProtocolBufferException.TruncatedMessage(); }
                    // Restores the outer limit so this loop continues with the remaining fields of
                    // the enclosing message.
                    input.PopLimit(oldLimit);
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
    		format.WriteLine("CardVersion : "+CardVersion.ToString()+",");
    		format.WriteLine("Ret : "+Ret.ToString()+",");
    		format.WriteLine("Reward : "+this.Reward.ToString());
    		format.Outdent();
    		return format.ToString();
        }
        public static StructMessageParser<CsPassCardTaskRewardRes> Parser = new StructMessageParser<CsPassCardTaskRewardRes>();
    }
}
