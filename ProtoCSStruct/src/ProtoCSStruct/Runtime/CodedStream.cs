/*
 * Encodes and decodes protobuf wire format over a byte array the caller supplies.
 * CodedOutputStream writes from index 0 and calls Need before each write, throwing
 * InvalidOperationException when the array is too small; it never grows the array.
 * CodedInputStream moves m_pos forward and stops at m_currentLimit, which PushLimit narrows for a
 * nested message and PopLimit restores, so the two calls must be paired in order. ReadTag stores
 * the tag it returns in m_lastTag, and SkipLastField and CheckReadEndOfStreamTag act on that
 * stored tag, so they only make sense after a ReadTag. Both directions use one shared strict UTF-8
 * encoding for strings.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
    /// <summary>Writes protobuf wire format into a byte array, from its start.</summary>
    public unsafe class CodedOutputStream
    {
        /// <summary>
        /// UTF8Encoding(false, true) writes no byte order mark and throws on invalid data, so a
        /// lone surrogate on write or bad UTF-8 on read raises an exception instead of being
        /// replaced; CodedInputStream decodes strings with this same instance.
        /// </summary>
        public static readonly Encoding Utf8Encoding = new UTF8Encoding(false, true);

        /// <summary>
        /// The caller's array, written in place; its length is the hard cap on output.
        /// </summary>
        private readonly byte[] m_buffer;
        /// <summary>
        /// Index of the next byte to write; starts at 0 and only moves forward.
        /// </summary>
        private int m_pos;

        public CodedOutputStream(byte[] buffer)
        {
            m_buffer = buffer;
        }

        /// <summary>
        /// Throws before the write that asked for space, leaving m_pos as it was for that write.
        /// Example: buffer 10, m_pos 8, Need(3) computes 11 &gt; 10 and throws, reporting need 11.
        /// </summary>
        private void Need(int n)
        {
            if (m_pos + n > m_buffer.Length)
                throw new InvalidOperationException("CodedOutputStream out of space: buffer " + m_buffer.Length + ", need " + (m_pos + n));
        }

        /// <summary>
        /// Base-128 varint, low group first, high bit set while more bytes follow. Example: 300
        /// writes 0xAC (44 | 0x80) and then 0x02. Space for all bytes is checked once, before the
        /// loop.
        /// </summary>
        private void WriteRawVarint32(uint value)
        {
            Need(WireFormat.ComputeRawVarint32Size(value));
            while (value > 127)
            {
                m_buffer[m_pos++] = (byte)((value & 0x7F) | 0x80);
                value >>= 7;
            }
            m_buffer[m_pos++] = (byte)value;
        }

        /// <summary>
        /// Same loop over 64 bits; a value with its top bit set takes ten bytes.
        /// </summary>
        private void WriteRawVarint64(ulong value)
        {
            Need(WireFormat.ComputeRawVarint64Size(value));
            while (value > 127)
            {
                m_buffer[m_pos++] = (byte)((value & 0x7F) | 0x80);
                value >>= 7;
            }
            m_buffer[m_pos++] = (byte)value;
        }

        internal void WriteRawByte(byte value)
        {
            Need(1);
            m_buffer[m_pos++] = value;
        }

        public void WriteTag(uint tag) { WriteRawVarint32(tag); }
        public void WriteTag(int fieldNumber, WireFormat.WireType type) { WriteRawVarint32(WireFormat.MakeTag(fieldNumber, type)); }
        /// <summary>
        /// Negative values are sign-extended by the ulong cast and take the 64-bit path, so -1
        /// becomes nine 0xFF bytes and then 0x01; ReadInt32 truncates that back to -1.
        /// </summary>
        public void WriteInt32(int value) { if (value >= 0) WriteRawVarint32((uint)value); else WriteRawVarint64((ulong)value); }
        public void WriteInt64(long value) { WriteRawVarint64((ulong)value); }
        public void WriteUInt32(uint value) { WriteRawVarint32(value); }
        public void WriteUInt64(ulong value) { WriteRawVarint64(value); }
        public void WriteBool(bool value) { WriteRawVarint32(value ? 1u : 0u); }
        public void WriteEnum(int value) { WriteInt32(value); }
        /// <summary>
        /// The length is cast to uint, so it is expected to be zero or more.
        /// </summary>
        public void WriteLength(int length) { WriteRawVarint32((uint)length); }

        /// <summary>A string field: varint byte length, then the chars as UTF-8.</summary>
        public void WriteFixedStructString(char* chars, int count)
        {
            // Counts the UTF-8 bytes first so the varint length prefix can go before them.
            // Example: the single char 'é' counts 2 bytes, giving 0x02, 0xC3, 0xA9.
            int length = Utf8Encoding.GetByteCount(chars, count);
            WriteLength(length);
            // Checked only after the prefix is written: if the bytes don't fit, the prefix is
            // already in the array and m_pos is past it.
            Need(length);
            // An empty string writes just the 0x00 prefix; returning here also avoids taking
            // &m_buffer[m_pos] when m_pos equals the array length, which would throw.
            if (length == 0)
                return;
            // Pins the array so GetBytes encodes straight into it at m_pos.
            fixed (byte* dest = &m_buffer[m_pos])
                Utf8Encoding.GetBytes(chars, count, dest, length);
            m_pos += length;
        }
    }

    /// <summary>Reads protobuf wire format from a byte array.</summary>
    public unsafe class CodedInputStream
    {
        private readonly byte[] m_buffer;
        private int m_pos;
        /// <summary>
        /// Reads stop here even if the array goes on.
        /// </summary>
        private int m_currentLimit; // absolute end of the message being read
        /// <summary>
        /// Tag from the latest ReadTag, or 0 once a limit was reached; read by SkipLastField and
        /// CheckReadEndOfStreamTag.
        /// </summary>
        private uint m_lastTag;

        public CodedInputStream(byte[] buffer) : this(buffer, 0, buffer.Length)
        {
        }

        public CodedInputStream(byte[] buffer, int offset, int length)
        {
            m_buffer = buffer;
            m_pos = offset;
            // The limit is absolute: offset + length, not a count from m_pos.
            m_currentLimit = offset + length;
        }

        /// <summary>The next tag, or 0 at the end of the input or of the pushed limit.</summary>
        public uint ReadTag()
        {
            // At the limit it returns 0 without reading, the value callers loop until; resetting
            // m_lastTag lets CheckReadEndOfStreamTag pass.
            if (m_pos >= m_currentLimit)
            {
                m_lastTag = 0;
                return 0;
            }
            m_lastTag = (uint)ReadRawVarint64();
            // The field number is tag >> 3, so any tag from 0 to 7 read from the data has field 0
            // and is rejected.
            if ((m_lastTag >> 3) == 0)
                throw new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
            return m_lastTag;
        }

        internal byte ReadRawByte()
        {
            // Checked against m_currentLimit, not the array end, so a nested message cannot read
            // its parent's bytes; running out inside a varint reports truncation.
            if (m_pos >= m_currentLimit)
                throw InvalidProtocolBufferException.TruncatedMessage();
            return m_buffer[m_pos++];
        }

        private ulong ReadRawVarint64()
        {
            ulong result = 0;
            // At most ten bytes (shifts 0 to 63); a tenth byte with its high bit still set is
            // malformed. Example: 0xAC 0x02 gives 44 | (2 << 7) = 300.
            for (int shift = 0; shift < 64; shift += 7)
            {
                byte b = ReadRawByte();
                result |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80)
                    return result;
            }
            throw new InvalidProtocolBufferException("CodedInputStream encountered a malformed varint.");
        }

        private void SkipRawBytes(int length)
        {
            if (length < 0)
                throw new InvalidProtocolBufferException("CodedInputStream encountered an embedded string or message which claimed to have negative size.");
            if (length > m_currentLimit - m_pos)
                throw InvalidProtocolBufferException.TruncatedMessage();
            m_pos += length;
        }

        /// <summary>
        /// Plain truncating casts of the 64-bit varint; the ten-byte -1 encoding keeps its low 32
        /// bits and reads back as -1.
        /// </summary>
        public int ReadInt32() { return (int)ReadRawVarint64(); }
        public long ReadInt64() { return (long)ReadRawVarint64(); }
        public uint ReadUInt32() { return (uint)ReadRawVarint64(); }
        public ulong ReadUInt64() { return ReadRawVarint64(); }
        public bool ReadBool() { return ReadRawVarint64() != 0; }
        public int ReadEnum() { return (int)ReadRawVarint64(); }
        /// <summary>
        /// A length varint above int.MaxValue can turn negative here; SkipRawBytes, PushLimit and
        /// ReadFixedStructString reject negative lengths.
        /// </summary>
        public int ReadLength() { return (int)ReadRawVarint64(); }

        /// <summary>Skips the field whose tag ReadTag returned last.</summary>
        public void SkipLastField()
        {
            // After ReadTag returned 0 there is no field to skip, so this throws
            // InvalidOperationException.
            if (m_lastTag == 0)
                throw new InvalidOperationException("SkipLastField cannot be called at the end of a stream");
            // The wire type is the low three bits of the tag.
            switch ((WireFormat.WireType)(m_lastTag & 7))
            {
                case WireFormat.WireType.Varint: ReadRawVarint64(); break;
                case WireFormat.WireType.Fixed64: SkipRawBytes(8); break;
                case WireFormat.WireType.LengthDelimited: SkipRawBytes(ReadLength()); break;
                case WireFormat.WireType.Fixed32: SkipRawBytes(4); break;
                case WireFormat.WireType.StartGroup:
                    // Same field number, wire type EndGroup. Example: field 5 starts with tag 43
                    // (5 << 3 | 3) and must end with tag 44 (5 << 3 | 4).
                    uint endTag = (m_lastTag & ~7u) | (uint)WireFormat.WireType.EndGroup;
                    uint tag;
                    // Each inner ReadTag overwrites m_lastTag, and the recursive SkipLastField
                    // then skips that inner field, nested groups included.
                    while ((tag = ReadTag()) != endTag)
                    {
                        // Reaching the limit before the matching end tag means the group was cut
                        // short.
                        if (tag == 0)
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        SkipLastField();
                    }
                    break;
                default:
                    // Any other wire type, an unmatched end-group tag included, throws.
                    throw new InvalidProtocolBufferException("Protocol message contained a tag with an invalid wire type.");
            }
        }

        /// <summary>Narrows reading to the next byteLimit bytes; returns the limit to give back to PopLimit.</summary>
        public int PushLimit(int byteLimit)
        {
            // Returns the old absolute limit for PopLimit, and the new limit may not pass the
            // current one. Example: m_pos 10, limit 100, PushLimit(20) sets the limit to 30 and
            // returns 100.
            if (byteLimit < 0)
                throw new InvalidProtocolBufferException("CodedInputStream encountered an embedded string or message which claimed to have negative size.");
            int newLimit = m_pos + byteLimit;
            if (newLimit > m_currentLimit)
                throw InvalidProtocolBufferException.TruncatedMessage();
            int oldLimit = m_currentLimit;
            m_currentLimit = newLimit;
            return oldLimit;
        }

        /// <summary>
        /// No checks: it restores whatever is passed, so it must get the value PushLimit returned,
        /// with nested pushes popped in reverse order.
        /// </summary>
        public void PopLimit(int oldLimit)
        {
            m_currentLimit = oldLimit;
        }

        public bool ReachedLimit
        {
            get { return m_pos >= m_currentLimit; }
        }

        /// <summary>A nested message must end at its limit, not on an end-group tag.</summary>
        public void CheckReadEndOfStreamTag()
        {
            // After a nested message is read to its limit, m_lastTag is 0; a nonzero value means
            // reading stopped on a tag and not at the limit.
            if (m_lastTag != 0)
                throw new InvalidProtocolBufferException("Protocol message end-group tag did not match expected tag.");
        }

        /// <summary>A string field as UTF-8 into chars; keeps at most maxChars chars and returns how many.</summary>
        public int ReadFixedStructString(char* chars, int maxChars)
        {
            int length = ReadLength();
            if (length < 0)
                throw new InvalidProtocolBufferException("CodedInputStream encountered an embedded string or message which claimed to have negative size.");
            if (length > m_currentLimit - m_pos)
                throw InvalidProtocolBufferException.TruncatedMessage();
            // A zero length returns before pinning, so &m_buffer[m_pos] is never taken at the
            // array end.
            if (length == 0)
                return 0;
            int count;
            fixed (byte* src = &m_buffer[m_pos])
            {
                // Decoded chars are counted first; if they fit in maxChars they are decoded
                // straight into chars.
                count = CodedOutputStream.Utf8Encoding.GetCharCount(src, length);
                if (count <= maxChars)
                    CodedOutputStream.Utf8Encoding.GetChars(src, length, chars, count);
                else
                {
                    // Too long: decodes to a temporary string and keeps its first maxChars chars.
                    // Example: 10 decoded chars with maxChars 8 keep 8 and return 8.
                    string s = CodedOutputStream.Utf8Encoding.GetString(src, length);
                    for (int i = 0; i < maxChars; i++)
                        chars[i] = s[i];
                    count = maxChars;
                }
            }
            // Moves past the whole byte length even when chars were dropped, so the next field
            // starts at the right byte.
            m_pos += length;
            return count;
        }
    }
}
