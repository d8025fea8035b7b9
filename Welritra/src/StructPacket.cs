/*
 * Decoded struct message that pairs the frame header with the parser holding the message. The id
 * properties read straight from Header, and the text and name come from the parser.
 */
using System;
using ProtoCSStruct;

namespace Welritra
{
    public class StructPacket
    {
        public MessageHeader Header;

        public IStructMessageParser Parser;

        public int MsgID
        {
            get { return Header.Type; }
        }

        public long ObjectID
        {
            get { return Header.ObjectID; }
        }

        public uint ServerID
        {
            get { return Header.ServerID; }
        }

        public override string ToString()
        {
            return Parser.GetMessageString();
        }

        public string MessageName()
        {
            return Parser.GetMessageName();
        }

        public ref T GetMessage<T>() where T : struct, IStructMessage<T>
        {
            // T must match the parser's message type or the cast throws; the message is returned
            // by reference, not copied.
            return ref ((StructMessageParser<T>)Parser).GetMessage();
        }

        public StructPacket Clone()
        {
            StructPacket packet = new StructPacket();
            packet.Header = this.Header;
            // Cloning the parser gives the copy a parser separate from this packet's parser.
            packet.Parser = Parser.Clone();
            return packet;
        }
    }

}
