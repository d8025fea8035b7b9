/*
 * Encodes and decodes protobuf wire primitives straight on a Stream: base-128 varints, fixed
 * little-endian 32- and 64-bit values, and byte arrays prefixed with their length. Keys are
 * decoded from a first byte the caller has already read. SkipKey steps over a value by its wire
 * type, using Stream.Seek for the fixed and length-delimited types. Reads that hit end of stream
 * throw EndOfStreamException, while malformed data throws ProtocolBufferException.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace BinarySerialize
{
    /// <summary>
    /// Protobuf wire types of a key's low 3 bits.
    /// </summary>
    public enum Wire
    {
        /// <summary>
        /// Group wire types 3 and 4 have no member here, so SkipKey rejects them through its
        /// default case.
        /// </summary>
        Varint = 0,
        Fixed64 = 1,
        LengthDelimited = 2,
        Fixed32 = 5,
    }

    /// <summary>
    /// A decoded key: field number and wire type.
    /// </summary>
    public struct Key
    {
        public uint Field;
        public Wire WireType;

        public Key(uint field, Wire wireType)
        {
            Field = field;
            WireType = wireType;
        }
    }

    public class ProtocolBufferException : Exception
    {
        public ProtocolBufferException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// One serialized member of a type: its reflection info, its type and its full key.
    /// </summary>
    public struct PropertyMetadata
    {
        public MemberInfo Info;
        public bool IsField;
        public Type Type;
        public uint rawTag;
    }

    /// <summary>
    /// Protobuf wire primitives on a Stream: varints, little-endian fixed 32/64-bit values and
    /// length-prefixed bytes.
    /// </summary>
    public static class ProtocolParser
    {
        public static void WriteUInt64(Stream stream, ulong val)
        {
            // The low 7 bits go out first, with the high bit set while more bytes follow; e.g. 300
            // is written as AC 02.
            while (val >= 0x80)
            {
                stream.WriteByte((byte)(val | 0x80));
                val >>= 7;
            }
            stream.WriteByte((byte)val);
        }

        public static void WriteUInt32(Stream stream, uint val)
        {
            // The value is widened to 64 bits, so it is encoded the same way as a ulong.
            WriteUInt64(stream, val);
        }

        public static ulong ReadUInt64(Stream stream)
        {
            ulong val = 0;
            // Shifts 0, 7, …, 63 allow at most 10 bytes. Bits past 64 in the tenth byte are
            // dropped, and a tenth byte that still has its continuation bit set throws.
            for (int shift = 0; shift < 70; shift += 7)
            {
                int b = stream.ReadByte();
                if (b < 0)
                    throw new EndOfStreamException();
                val |= (ulong)(b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                    return val;
            }
            throw new ProtocolBufferException("Got larger VarInt than 64 bit unsigned");
        }

        public static uint ReadUInt32(Stream stream)
        {
            // Any bits above 32 are cut off without an error.
            return (uint)ReadUInt64(stream);
        }

        public static void WriteBool(Stream stream, bool val)
        {
            stream.WriteByte(val ? (byte)1 : (byte)0);
        }

        public static bool ReadBool(Stream stream)
        {
            // The value is read as a full varint, and any nonzero value counts as true.
            return ReadUInt64(stream) != 0;
        }

        public static void WriteBytes(Stream stream, byte[] val)
        {
            // A varint length comes first, then the raw bytes, and ReadBytes reads them back in
            // the same layout.
            WriteUInt32(stream, (uint)val.Length);
            stream.Write(val, 0, val.Length);
        }

        public static byte[] ReadBytes(Stream stream)
        {
            int length = (int)ReadUInt32(stream);
            byte[] buffer = new byte[length];
            int read = 0;
            // Stream.Read may return fewer bytes than asked for, so the loop keeps reading. A
            // return of 0 means the stream ended early and is an error.
            while (read < length)
            {
                int r = stream.Read(buffer, read, length - read);
                if (r <= 0)
                    throw new ProtocolBufferException("Expected " + (length - read) + " got " + read);
                read += r;
            }
            return buffer;
        }

        public static string ReadString(Stream stream)
        {
            // The bytes are decoded as UTF-8.
            return Encoding.UTF8.GetString(ReadBytes(stream));
        }

        public static void WriteFloat(Stream stream, float val)
        {
            // The float's bit pattern is written as 4 little-endian bytes, not as a number
            // conversion.
            WriteFixed(stream, (uint)BitConverter.SingleToInt32Bits(val), 4);
        }

        public static float ReadFloat(Stream stream)
        {
            return BitConverter.Int32BitsToSingle((int)ReadFixed(stream, 4));
        }

        public static void WriteDouble(Stream stream, double val)
        {
            // The double's bit pattern is written as 8 little-endian bytes.
            WriteFixed(stream, (ulong)BitConverter.DoubleToInt64Bits(val), 8);
        }

        public static double ReadDouble(Stream stream)
        {
            return BitConverter.Int64BitsToDouble((long)ReadFixed(stream, 8));
        }

        /// <summary>
        /// Decodes a key whose first byte has already been read.
        /// </summary>
        public static Key ReadKey(byte firstByte, Stream stream)
        {
            // A first byte below 0x80 is the whole key: the top five bits are the field and the
            // low three are the wire type.
            if (firstByte < 0x80)
                return new Key((uint)(firstByte >> 3), (Wire)(firstByte & 7));
            // Otherwise the remaining bytes form a varint that sits above the first byte's 7 bits;
            // e.g. 82 01 gives 1 << 7 | 2 = 130, which is field 16, LengthDelimited.
            ulong rest = ReadUInt64(stream);
            uint fullKey = (uint)((rest << 7) | (uint)(firstByte & 0x7F));
            return new Key(fullKey >> 3, (Wire)(fullKey & 7));
        }

        /// <summary>
        /// Skips the value that follows the key.
        /// </summary>
        public static void SkipKey(Stream stream, Key key)
        {
            switch (key.WireType)
            {
                case Wire.Varint:
                    ReadUInt64(stream);
                    return;
                case Wire.Fixed64:
                    // Fixed and length-delimited values are skipped with Seek, so SkipKey needs a
                    // stream that can seek.
                    stream.Seek(8, SeekOrigin.Current);
                    return;
                case Wire.LengthDelimited:
                    // The length varint is read first, and then that many bytes are skipped.
                    stream.Seek(ReadUInt32(stream), SeekOrigin.Current);
                    return;
                case Wire.Fixed32:
                    stream.Seek(4, SeekOrigin.Current);
                    return;
                default:
                    throw new ProtocolBufferException("Unknown wire type: " + key.WireType);
            }
        }

        static void WriteFixed(Stream stream, ulong val, int size)
        {
            for (int i = 0; i < size; i++)
            {
                // The lowest byte is written first, which makes the value little-endian.
                stream.WriteByte((byte)val);
                val >>= 8;
            }
        }

        static ulong ReadFixed(Stream stream, int size)
        {
            ulong val = 0;
            for (int i = 0; i < size; i++)
            {
                int b = stream.ReadByte();
                // Running out of bytes partway through throws instead of returning a partial
                // value.
                if (b < 0)
                    throw new EndOfStreamException();
                val |= (ulong)b << (8 * i);
            }
            return val;
        }
    }
}
