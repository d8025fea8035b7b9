// The struct message runtime: the interfaces every message struct implements and the parser that
// keeps one decoded message.
namespace ProtoCSStruct
{
    /// <summary>Marker for message structs.</summary>
    public interface IStructMessage
    {
    }

    public interface IStructMessage<T> where T : struct
    {
        int CalculateSize();
        void Clear();
        void CopyFrom(ref T other);
        void WriteTo(CodedOutputStream output);
        void ReadFrom(CodedInputStream input);
        int StructSizeof();
        string GetName();
    }

    public interface IStructMessageParser
    {
        void ParseFrom(byte[] data, int length);
        string GetMessageName();
        string GetMessageString();
        int GetStructSizeof();
        IStructMessageParser Clone();
    }

    /// <summary>
    /// Holds one T; each ParseFrom clears it and decodes into it.
    /// </summary>
    public class StructMessageParser<T> : IStructMessageParser where T : struct, IStructMessage<T>
    {
        private T m_message;

        public ref T GetMessage()
        {
            return ref m_message;
        }

        public void ParseFrom(byte[] data, int length)
        {
            m_message.Clear();
            m_message.ReadFrom(new CodedInputStream(data, 0, length));
        }

        public string GetMessageName()
        {
            return m_message.GetName();
        }

        public string GetMessageString()
        {
            return m_message.ToString();
        }

        public int GetStructSizeof()
        {
            return m_message.StructSizeof();
        }

        public IStructMessageParser Clone()
        {
            var parser = new StructMessageParser<T>();
            parser.m_message.CopyFrom(ref m_message);
            return parser;
        }
    }

    public static class StructMessageParseUtils
    {
        public static byte[] ToByteArray<T>(ref T message) where T : struct, IStructMessage<T>
        {
            byte[] data = new byte[message.CalculateSize()];
            message.WriteTo(new CodedOutputStream(data));
            return data;
        }

        public static void ParseFrom<T>(ref T message, byte[] data) where T : struct, IStructMessage<T>
        {
            message.Clear();
            message.ReadFrom(new CodedInputStream(data));
        }
    }
}

namespace Welritra
{
    /// <summary>A struct kept in a StructMemoryCache slot, which it knows by id.</summary>
    public interface IStructObject
    {
        int GetObjectID();
        void SetObjectID(int id);
    }
}
