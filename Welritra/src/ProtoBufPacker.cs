/*
 * Encodes and decodes Google.Protobuf messages together with a binary frame header. A header is 8
 * bytes (length, type, server id), or 16 when an object id follows, and bit 0x8000 of the type
 * field tells the reader which form it has. Parsers are registered per message id through
 * RegisterProtoType. UnpackMessage looks up the parser by header type to decode a body.
 * PackMessage serialises a RequestPacket, and on Windows with log level 2 or lower it also checks
 * the result against the registered parser.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Google.Protobuf;


namespace Welritra
{
    public class ProtoBufPacker : IProtoPacker
    {
        /// <summary>
        /// Maps each message id to the Protobuf parser used to decode bodies of that type; it is
        /// filled only by RegisterProtoType, and the first registration for an id wins.
        /// </summary>
        private Dictionary<int, Google.Protobuf.MessageParser> m_typeMessageParser = new Dictionary<int, Google.Protobuf.MessageParser>();

        public ProtoBufPacker()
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

        /// <summary>
        /// Writes the header into headerBytes and returns how many bytes it used; headerBytes must
        /// hold at least 16 bytes when ObjectID is non-zero.
        /// </summary>
        public int PackHeader(MessageHeader header, byte[] headerBytes)
        {
            if (header.ObjectID == 0)
            {
                // Length is stored low byte first, so a length of 300 becomes bytes 44 and 1.
                headerBytes[0] = (byte)((header.Length) % 256);
                headerBytes[1] = (byte)((header.Length) / 256);

                headerBytes[2] = (byte)((header.Type) % 256);
                headerBytes[3] = (byte)((header.Type) / 256);
                // ServerID takes bytes 4 to 7 in the platform's byte order, as BitConverter writes
                // it.
                BitConverter.TryWriteBytes(new Span<byte>(headerBytes, 4, 4), header.ServerID);

                return 8;
            }
            else
            {
                headerBytes[0] = (byte)((header.Length) % 256);
                headerBytes[1] = (byte)((header.Length) / 256);

                // Setting 0x8000 tells UnPackHeader that an 8-byte ObjectID follows; type 5 is
                // written as 0x8005, which is bytes 5 and 128.
                int full_type = header.Type | 0x8000;
                headerBytes[2] = (byte)((full_type) % 256);
                headerBytes[3] = (byte)((full_type) / 256);
                BitConverter.TryWriteBytes(new Span<byte>(headerBytes, 4, 4), header.ServerID);
                BitConverter.TryWriteBytes(new Span<byte>(headerBytes, 8, 8), header.ObjectID);

                return 16;
            }
        }

        /// <summary>
        /// Returns the header size consumed (8 or 16), or 0 when the type announces an object id
        /// but fewer than 16 bytes are available, so the caller can wait for more data.
        /// </summary>
        public int UnPackHeader(byte[] data, int offset, int length, ref MessageHeader header)
        {
            int b0 = data[offset + 0];
            int b1 = data[offset + 1];
            int t0 = data[offset + 2];
            int t1 = data[offset + 3];

            // Reverses the low-byte-first encoding, so bytes 44 and 1 give 300.
            header.Length = b1 * 256 + b0;
            header.Type = t1 * 256 + t0;

            header.ServerID = BitConverter.ToUInt32(data, offset + 4);

            if ((header.Type & 0x8000) <= 0)
            {
                return 8;
            }

            if (length < 16)
            {
                return 0;
            }

            // Strips the flag so that Type matches the id used at registration: 0x8005 becomes 5.
            header.Type = header.Type & 0x7fff;
            header.ObjectID = BitConverter.ToInt64(data, offset + 8);
            return 16;
        }

        public virtual bool UnpackMessage(MessageData message, out RequestPacket packet)
        {
            try
            {
                Google.Protobuf.MessageParser msgParser = null;
                m_typeMessageParser.TryGetValue(message.Header.Type, out msgParser);
                Google.Protobuf.IMessage msg = null;
                // The packet is created before the parser check, so when no parser is found the
                // out value is a packet without a Message while the method returns false.
                packet = new RequestPacket(message.Header.Type, message.Header.ObjectID, message.Header.ServerID);
                if (msgParser != null)
                {
                    // Only the first Buffer.Length bytes of Buffer.Data are parsed.
                    msg = msgParser.ParseFrom(message.Buffer.Data, 0, message.Buffer.Length);
                }
                else
                {
                    TraceLog.Error("protobuf decode package type {0} error, can not find MessageParser,please register it first!", message.Header.Type);
                    return false;
                }
                packet.Message = msg;
                return true;
            }
            catch (System.Exception exc)
            {
                // Parse errors are logged and turned into a false return with a null packet
                // instead of propagating.
                TraceLog.Error("protobuf decode package type {0} error, {1}", message.Header.Type, exc.Message);
                packet = null;
            }

            return false;
        }

        /// <summary>
        /// Serialises packet.Message into a new array, stores it in message.Buffer and sets the
        /// header length and type; the object id and server id in message.Header are not touched
        /// here.
        /// </summary>
        public virtual bool PackMessage(RequestPacket packet, ref MessageData message)
        {
            try
            {
                // The cast requires Message to be a Protobuf IMessage; anything else throws, and
                // the exception is caught below so the method returns false.
                message.Buffer.Data = ((Google.Protobuf.IMessage)packet.Message).ToByteArray();
                message.Buffer.Length = message.Buffer.Data.Length;
                message.Header.Length = message.Buffer.Data.Length;
                message.Header.Type = packet.MsgID;

                // On Windows with log level 2 or lower, the bytes are parsed again with the parser
                // registered for MsgID and the resulting type is compared, catching a message
                // registered under the wrong id.
                if (TraceLog.GetLogLevel() <= 2 && OSUtils.IsWindows())
                {
                    Google.Protobuf.MessageParser msgParser = null;
                    m_typeMessageParser.TryGetValue(packet.MsgID, out msgParser);
                    if (msgParser == null)
                    {
                        TraceLog.Error("protobuf encode package type {0} error, can not find MessageParser,please register it first!", packet.MsgID);
                        return false;
                    }

                    var msg = msgParser.ParseFrom(message.Buffer.Data);
                    if (msg.GetType() != packet.Message.GetType())
                    {
                        TraceLog.Error("protobuf encode package type {0} error, Message type {1} != registed Message type {2}", packet.MsgID, packet.Message.GetType().Name, msg.GetType().Name);
                        return false;
                    }
                }

                return true;
            }
            catch (System.Exception exc)
            {
                TraceLog.Error("protobuf encode package type {0} error, {1}", message.Header.Type, exc.Message);
                packet = null;
            }

            return false;
        }

        /// <summary>
        /// obj must be a Protobuf MessageParser or the cast throws. A second registration for the
        /// same id is logged and ignored, so the first parser is kept.
        /// </summary>
        public void RegisterProtoType(int iMsgID, object obj)
        {
            MessageParser messageParse = (MessageParser)obj;
            if (m_typeMessageParser.ContainsKey(iMsgID))
            {
                MessageParser p = m_typeMessageParser[iMsgID];
                TraceLog.Error("protobuf RegisterProtoType msgId {0} duplicate,registed name {1} new name {2}", iMsgID, p.GetType().Name, messageParse.GetType().Name);
            }
            else
            {
                m_typeMessageParser.Add(iMsgID, messageParse);
            }
        }
    }
}
