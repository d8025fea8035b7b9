/*
 * Defines a mail operation request struct with hand-written protobuf encoding: four scalar varint
 * fields, a nested DBMail sub-message and a repeated list of longs. As in the other struct
 * messages, CalculateSize and WriteTo must stay in step, and ReadFrom merges tag by tag into the
 * existing values.
 */
namespace ProtoCSStruct
{
    public struct SSMailOpReq : IStructMessage<SSMailOpReq>
    {
        public static StructMessageParser<SSMailOpReq> Parser = new StructMessageParser<SSMailOpReq>();

        /// <summary>
        /// Constant returned by StructSizeof, independent of the values held, unlike CalculateSize.
        /// </summary>
        public const int SizeOf = 6240;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public long UniqueID;
        
        /// <summary>
        ///  请求操作人
        /// </summary>
        public long ClientOpUid;
        /// <summary>
        /// <see cref="MailOpType"/>
        /// </summary>
        public int OpType;
        
        /// <summary>
        /// 指定回复GameServerID
        /// </summary>
        public uint AckGameServerID;
        public DBMail Mail;
        public RepeatedLong_128 ListMId;

        public string GetName()
        {
            return "SSMailOpReq";
        }

        /// <summary>
        /// Scalars add a one-byte tag plus a varint, and Mail adds a tag, a length and a body only
        /// when its size is nonzero. ListMId's whole contribution comes from ListMId.CalculateSize
        /// with tag 50 (field 6, length-delimited), so no tag byte for it is added here.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (UniqueID != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(UniqueID);
            }
            if (ClientOpUid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(ClientOpUid);
            }
            if (OpType != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(OpType);
            }
            if (AckGameServerID != 0U)
            {
                size += 1 + WireFormat.ComputeUInt32Size(AckGameServerID);
            }
            {
                var subSize = Mail.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            // An empty list adds nothing and is not written.
            if (ListMId.GetCount() != 0)
            {
                size += ListMId.CalculateSize(50u);
            }
            return size;
        }

        public void Clear()
        {
            if (UniqueID != 0L)
            {
                UniqueID = 0L;
            }
            if (ClientOpUid != 0L)
            {
                ClientOpUid = 0L;
            }
            if (OpType != 0)
            {
                OpType = 0;
            }
            if (AckGameServerID != 0U)
            {
                AckGameServerID = 0U;
            }
            // Mail and ListMId are reset through their own Clear calls after the four scalars are
            // zeroed.
            Mail.Clear();
            ListMId.Clear();
        }

        public void CopyFrom(ref SSMailOpReq other)
        {
            UniqueID = other.UniqueID;
            ClientOpUid = other.ClientOpUid;
            OpType = other.OpType;
            AckGameServerID = other.AckGameServerID;
            Mail.CopyFrom(ref other.Mail);
            ListMId.CopyFrom(ref other.ListMId);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (UniqueID != 0L)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(UniqueID);
            }
            if (ClientOpUid != 0L)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(ClientOpUid);
            }
            if (OpType != 0)
            {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt32(OpType);
            }
            if (AckGameServerID != 0U)
            {
                output.WriteTag(4, WireFormat.WireType.Varint);
                output.WriteUInt32(AckGameServerID);
            }
            {
                var subSize = Mail.CalculateSize();
                if (subSize != 0)
                {
                    output.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    Mail.WriteTo(output);
                }
            }
            // The same tag value 50 goes to CalculateSize, to WriteTo and to the case label in
            // ReadFrom; changing it in only one place breaks round trips.
            if (ListMId.GetCount() != 0)
            {
                ListMId.WriteTo(output, 50u);
            }
        }

        /// <summary>
        /// Tag 32 is field 4 as a varint for AckGameServerID, and 42 is field 5, length-delimited,
        /// for Mail; fields absent from the input keep their prior values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint fieldType;
            while ((fieldType = input.ReadTag()) != 0)
            {
                switch (fieldType)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            UniqueID = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            ClientOpUid = input.ReadInt64();
                            break;
                        }
                    case 24:
                        {
                            OpType = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            AckGameServerID = input.ReadUInt32();
                            break;
                        }
                    case 42:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            Mail.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    // Only the length-delimited form of field 6 is handled here; elements sent
                    // singly with tag 48 (field 6 as a varint) fall to the default branch and are
                    // skipped.
                    case 50:
                        {
                            ListMId.ReadFrom(input, 50u);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Prints each field on its own line, with Mail and ListMId appended through their own
        /// ToString.
        /// </summary>
        public override string ToString()
        {
            var format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("UniqueID : " + UniqueID + ",");
            format.WriteLine("ClientOpUid : " + ClientOpUid + ",");
            format.WriteLine("OpType : " + OpType + ",");
            format.WriteLine("AckGameServerID : " + AckGameServerID + ",");
            format.WriteLine("Mail : " + Mail);
            format.WriteLine("ListMId : " + ListMId + " }");
            format.Outdent();
            return format.ToString();
        }
    }
}
