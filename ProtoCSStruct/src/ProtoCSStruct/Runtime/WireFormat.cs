/*
 * Computes protobuf tags and the number of bytes that varints, tags and lengths take once encoded,
 * so that size passes match what the writers produce. The file also holds the exception raised for
 * truncated input, and a small builder that indents lines of text by two spaces per level.
 */
using System;
using System.IO;
using System.Text;

namespace ProtoCSStruct
{
    /// <summary>Protobuf wire format: tags and the encoded size of each value.</summary>
    public static class WireFormat
    {
        public enum WireType : uint
        {
            Varint = 0,
            Fixed64 = 1,
            LengthDelimited = 2,
            StartGroup = 3,
            EndGroup = 4,
            Fixed32 = 5
        }

        public static uint MakeTag(int fieldNumber, WireType wireType)
        {
            // The field number sits above the three wire-type bits; e.g. field 1 with
            // LengthDelimited gives 1 << 3 | 2 = 10.
            return (uint)(fieldNumber << 3) | (uint)wireType;
        }

        internal static int ComputeRawVarint32Size(uint value)
        {
            // Each varint byte carries 7 bits, so a value below 2^7 takes 1 byte and one below
            // 2^14 takes 2 (300 takes 2); anything using bits 28 to 31 takes 5.
            if ((value & (0xffffffff << 7)) == 0) return 1;
            if ((value & (0xffffffff << 14)) == 0) return 2;
            if ((value & (0xffffffff << 21)) == 0) return 3;
            if ((value & (0xffffffff << 28)) == 0) return 4;
            return 5;
        }

        internal static int ComputeRawVarint64Size(ulong value)
        {
            // Zero still takes one byte. Each further 7-bit group adds one, up to 10 for values
            // that use the top bits.
            int size = 1;
            while ((value >>= 7) != 0) size++;
            return size;
        }

        public static int ComputeTagSize(uint tag) { return ComputeRawVarint32Size(tag); }
        /// <summary>
        /// A negative int32 goes on the wire sign-extended to 64 bits, so it always takes 10 bytes.
        /// </summary>
        public static int ComputeInt32Size(int value) { return value >= 0 ? ComputeRawVarint32Size((uint)value) : 10; }
        /// <summary>
        /// Casting to ulong keeps the two's-complement bits, so every negative long also takes 10
        /// bytes.
        /// </summary>
        public static int ComputeInt64Size(long value) { return ComputeRawVarint64Size((ulong)value); }
        public static int ComputeUInt32Size(uint value) { return ComputeRawVarint32Size(value); }
        public static int ComputeUInt64Size(ulong value) { return ComputeRawVarint64Size(value); }
        public static int ComputeBoolSize(bool value) { return 1; }
        public static int ComputeEnumSize(int value) { return ComputeInt32Size(value); }
        public static int ComputeLengthSize(int length) { return ComputeRawVarint32Size((uint)length); }
    }

    public class InvalidProtocolBufferException : IOException
    {
        public InvalidProtocolBufferException(string message) : base(message)
        {
        }

        public static InvalidProtocolBufferException TruncatedMessage()
        {
            return new InvalidProtocolBufferException("While parsing a protocol message, the input ended unexpectedly "
                + "in the middle of a field. This could mean either that the input has been truncated or that an embedded "
                + "message misreported its own length.");
        }
    }

    /// <summary>Builds the indented text that the structs' ToString returns.</summary>
    public class MessageFormat
    {
        private readonly StringBuilder m_builder = new StringBuilder();
        private int m_indent;

        public void Indent() { m_indent++; }
        /// <summary>
        /// The indent never drops below zero, so an extra Outdent does nothing.
        /// </summary>
        public void Outdent() { if (m_indent > 0) m_indent--; }

        public void WriteLine(string line)
        {
            // Each indent level adds two spaces in front of the line.
            m_builder.Append(' ', m_indent * 2).Append(line).Append('\n');
        }

        public override string ToString() { return m_builder.ToString(); }
    }
}
