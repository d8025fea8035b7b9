/*
 * Encodes a message with two int32 ids and a nested DropDataOne, the nested one written as the
 * length-delimited field 3. WriteTo writes the tag, then the nested size from
 * DropData.CalculateSize as a length prefix, then the nested bytes, so DropData's CalculateSize
 * and WriteTo must agree. ReadFrom bounds the nested decode with PushLimit, so the inner ReadFrom
 * stops at the end of its own bytes instead of consuming the rest of the outer message.
 */
namespace ProtoCSStruct
{
    public struct DropDataOneFromDropMaster : IStructMessage<DropDataOneFromDropMaster>
    {
        // struct define
        public const int SizeOf = 32;
        public int MasterDescID;
        public int MasterObjID;
        public DropDataOne DropData;

        public int StructSizeof()
        {
            return DropDataOneFromDropMaster.SizeOf;
        }
        public string GetName()
        {
            return "DropDataOneFromDropMaster";
        }
        /// <summary>
        /// The nested field costs one tag byte, the varint length prefix and the payload. Example:
        /// a 5-byte payload gives 1 + 1 + 5 = 7. A nested value that measures 0 is left out
        /// entirely, matching WriteTo.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (this.MasterDescID != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.MasterDescID);
            }
            if (this.MasterObjID != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.MasterObjID);
            }
            if (this.DropData.CalculateSize() != 0) {
                int subSize = DropData.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size;
        }

        public void Clear()
        {
            if (this.MasterDescID != 0) {
                this.MasterDescID = 0;
            }
            if (this.MasterObjID != 0) {
                this.MasterObjID = 0;
            }
            this.DropData.Clear();
        }
        public void CopyFrom(ref DropDataOneFromDropMaster other)
        {
            this.MasterDescID = other.MasterDescID;
            this.MasterObjID = other.MasterObjID;
            this.DropData.CopyFrom(ref other.DropData);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.MasterDescID != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.MasterDescID);
            }
            if (this.MasterObjID != 0) {
                output.WriteTag(16);
                output.WriteInt32(this.MasterObjID);
            }
            // Because an empty nested message is skipped, a reader sees no tag 26 and keeps
            // whatever DropData it already holds.
            if (DropData.CalculateSize() != 0) {
                output.WriteTag(26);
                int SubSize = DropData.CalculateSize();
                output.WriteLength(SubSize);
                DropData.WriteTo(output);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        this.MasterDescID = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        this.MasterObjID = input.ReadInt32();
                        break;
                    }
                    case 26: {
                        // The limit makes the nested ReadTag return 0 at the end of the
                        // length-prefixed span. PopLimit then receives the value PushLimit
                        // returned, which restores the outer bound.
                        int size = input.ReadLength();
                        int newLimit = input.PushLimit(size);
                        this.DropData.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // If the nested decode stopped before using up the whole span, the input
                        // is rejected as a truncated message rather than parsed further.
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(newLimit);
                        break;
                    }
                }
            }
        }
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("MasterDescID : " + MasterDescID.ToString() + ",");
            output.WriteLine("MasterObjID : " + MasterObjID.ToString() + ",");
            output.WriteLine("DropData : " + DropData.ToString());
            output.Outdent();
            return output.ToString();
        }
        public static StructMessageParser<DropDataOneFromDropMaster> Parser = new StructMessageParser<DropDataOneFromDropMaster>();
    }
}
