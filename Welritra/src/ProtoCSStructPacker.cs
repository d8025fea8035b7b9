/*
 * Frames and decodes ProtoCSStruct messages, which are value-type structs read through registered
 * IStructMessageParser instances. The header layout matches the Protobuf packer (8 bytes, or 16
 * when 0x8000 in the type flags an object id) and also carries a compression flag in the top bit
 * of the server id. Parsers must be registered per message id before UnpackMessage can decode that
 * type. Decode and encode errors are logged and then rethrown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ProtoCSStruct;


namespace Welritra
{
    public class ProtoCSStructPacker
    {
        private Dictionary<int, IStructMessageParser> m_typeMessageParser = new Dictionary<int, IStructMessageParser>();

        public ProtoCSStructPacker()
        {
        }

        public int GetHeaderLength()
        {
            return 8;
        }

        public int GetFullHeaderLength()
        {
            return 16;
        }

        public int PackHeader(MessageHeader header, byte[] headerBytes)
        {
            // The compression flag shares the server id field and is set only when the id fits in
            // 24 bits, so a zipped header with ServerID 0x01000000 or above is written without the
            // flag.
            if (header.isZip && header.ServerID <= 0x00FFFFFF)
            {
                header.ServerID |= 0x80000000;
            }

            // From here the layout is the same as ProtoBufPacker.PackHeader: length and type low
            // byte first, server id at bytes 4 to 7, and object id at bytes 8 to 15.
            if (header.ObjectID == 0)
            {
                headerBytes[0] = (byte)((header.Length) % 256);
                headerBytes[1] = (byte)((header.Length) / 256);

                headerBytes[2] = (byte)((header.Type) % 256);
                headerBytes[3] = (byte)((header.Type) / 256);
                BitConverter.TryWriteBytes(new Span<byte>(headerBytes, 4, 4), header.ServerID);

                return 8;
            }
            else
            {
                headerBytes[0] = (byte)((header.Length) % 256);
                headerBytes[1] = (byte)((header.Length) / 256);

                int full_type = header.Type | 0x8000;
                headerBytes[2] = (byte)((full_type) % 256);
                headerBytes[3] = (byte)((full_type) / 256);
                BitConverter.TryWriteBytes(new Span<byte>(headerBytes, 4, 4), header.ServerID);
                BitConverter.TryWriteBytes(new Span<byte>(headerBytes, 8, 8), header.ObjectID);

                return 16;
            }
        }

        public int UnPackHeader(byte[] data, int offset, int length, ref MessageHeader header)
        {
            int b0 = data[offset + 0];
            int b1 = data[offset + 1];
            int t0 = data[offset + 2];
            int t1 = data[offset + 3];

            header.Length = b1 * 256 + b0;
            header.Type = t1 * 256 + t0;
            uint id = BitConverter.ToUInt32(data, offset + 4);
            // The top bit is the compression flag, so a stored 0x80000005 gives ServerID 5 with
            // isZip true.
            if ((id & 0x80000000) > 0)
            {
                id &= 0x7fffffff;
                header.isZip = true;
            }
            header.ServerID = id;

            // Without 0x8000 in the type the header is 8 bytes and ObjectID is not read.
            if ((header.Type & 0x8000) <= 0)
            {
                return 8;
            }

            // Returning 0 signals that the 16-byte form is announced but not all of it has arrived
            // yet.
            if (length < 16)
            {
                return 0;
            }

            header.Type = header.Type & 0x7fff;
            header.ObjectID = BitConverter.ToInt64(data, offset + 8);
            return 16;
        }

        /// <summary>
        /// Decodes the body with the parser registered for the header type and returns it in a
        /// StructPacket together with the header.
        /// </summary>
        public virtual bool UnpackMessage(MessageData message, out StructPacket packet)
        {
            try
            {
                IStructMessageParser msgParser = null;
                m_typeMessageParser.TryGetValue(message.Header.Type, out msgParser);
                packet = new StructPacket();
                packet.Header = message.Header;
                if (msgParser != null)
                {
                    // The return value of ParseFrom is not kept; the packet reaches the message
                    // through the parser object itself.
                    msgParser.ParseFrom(message.Buffer.Data, message.Buffer.Length);
                }
                else
                {
                    TraceLog.Error("protocsstruct decode package type {0} error, can not find StructMessageParser,please register it first!", message.Header.Type);
                    return false;
                }
                // The packet holds the registered parser instance itself, not a copy;
                // StructPacket.Clone is the way to get a packet with its own parser.
                packet.Parser = msgParser;
                return true;
            }
            catch (System.Exception exc)
            {
                // Unlike ProtoBufPacker, decode failures are rethrown after logging, so callers
                // must handle the exception.
                TraceLog.Error("protocsstruct decode package type {0} error, {1}", message.Header.Type, exc.Message);
                packet = null;
                throw;
            }
        }

        /// <summary>
        /// Sizes the struct, asks MessageData for a buffer of that size, and then writes the struct
        /// into it. The header type is not set here, so callers fill it in.
        /// </summary>
        public bool PackMessage<T>(ref T structMessage, ref MessageData message) where T : struct, IStructMessage<T>
        {
            try
            {
                int packetSize = structMessage.CalculateSize();
                message.MallocData(packetSize);

                CodedOutputStream outStream = new CodedOutputStream(message.Buffer.Data);
                structMessage.WriteTo(outStream);
                // Header.Length equals the computed size; for example, a struct whose
                // CalculateSize is 42 gives length 42.
                message.Header.Length = packetSize;

                return true;
            }
            catch (System.Exception exc)
            {
                TraceLog.Error("protocsstruct encode package type {0} error, {1}", message.Header.Type, exc.Message);
                throw;
            }
        }

        /// <summary>
        /// obj must implement IStructMessageParser or the cast throws. A duplicate id is logged and
        /// the first parser is kept; a new parser is logged with its message name and struct size.
        /// </summary>
        public void RegisterProtoType(int iMsgID, object obj)
        {
            IStructMessageParser structParser = (IStructMessageParser)obj;
            if (m_typeMessageParser.ContainsKey(iMsgID))
            {
                IStructMessageParser p = m_typeMessageParser[iMsgID];
                TraceLog.Error("protocsstruct RegisterProtoType msgId {0} duplicate,registed name {1} new name {2}", iMsgID, p.GetMessageName(), structParser.GetMessageName());
            }
            else
            {
                m_typeMessageParser.Add(iMsgID, structParser);
                TraceLog.Trace("protocsstruct RegisterProtoType msgId {0} ,register name {1} StructSizeof {2}", iMsgID, structParser.GetMessageName(), structParser.GetStructSizeof());
            }
        }
    }
}
