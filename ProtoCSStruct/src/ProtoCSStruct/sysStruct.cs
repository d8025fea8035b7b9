/*
 * Six value types, with capacities of 16, 32, 64, 128, 256 and 1024 chars, each keep a string
 * inline in a fixed char buffer plus a Count of valid chars, so a struct field can carry text
 * without a separate heap string. All six have the same members. SetString copies and truncates
 * its input, while GetString and ToString build a new string from the first Count chars. Equals
 * compares against a string or a span char by char, and CalculateSize, WriteTo and ReadFrom
 * connect to CodedOutputStream and CodedInputStream for serialization. Count alone marks the
 * content: chars past it are stale and are never read.
 */
using System;
using System.Text;

namespace ProtoCSStruct
{
    /// <summary>
    /// Holds up to 64 chars inline, which is 128 bytes of char data stored in the struct itself
    /// next to the int Count.
    /// </summary>
    public struct FixedStructString64
    {
        public const int BuffSize = 64;
        /// <summary>
        /// Number of valid leading chars in m_buff, from 0 to BuffSize; every reader uses it as the
        /// length. It is public, so a direct write skips the clamp that SetString applies.
        /// </summary>
        public int Count;
        public unsafe fixed char m_buff[BuffSize];

        /// <summary>
        /// Count is assigned first so every field is set before the instance method SetString runs;
        /// SetString then resets it and copies the value.
        /// </summary>
        public FixedStructString64(string value)
        {
            Count = 0;
            SetString(value);
        }

        public int Length
        {
            get { return Count; }
        }

        public bool IsEmpty()
        {
            return Count == 0;
        }

        public int MaxLength()
        {
            return BuffSize;
        }

        public void Clear()
        {
            // Only Count is reset; the old chars remain in the buffer but are hidden, because
            // every reader stops at Count.
            if (Count != 0)
                Count = 0;
        }

        public unsafe string GetString()
        {
            // The builder's capacity is Count + 4, but exactly Count chars are appended, so the
            // result's length equals Count.
            StringBuilder result = new StringBuilder(Count + 4);
            // The fixed statement yields a pointer to the inline buffer, so Append can copy Count
            // chars from it directly.
            fixed (char* chars = m_buff)
                result.Append(chars, Count);
            return result.ToString();
        }

        public unsafe void SetString(string value)
        {
            // Count is zeroed before the empty check, so null or empty input leaves an empty value
            // rather than the previous content.
            Count = 0;
            if (string.IsNullOrEmpty(value))
                return;

            fixed (char* chars = m_buff) {
                // Copies at most BuffSize chars; for example, a 70-char string keeps its first 64
                // chars and Count becomes 64.
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public unsafe void SetString(Span<char> value)
        {
            // Same as the string overload; an empty span sets Count to 0 and copies nothing.
            Count = 0;
            if (value.Length == 0)
                return;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public void CopyFrom(ref FixedStructString64 other)
        {
            // Both sides share the same BuffSize and other's span holds at most that many chars,
            // so the copy is never truncated.
            SetString(other.GetPtr());
        }

        public override string ToString()
        {
            return GetString();
        }

        /// <summary>
        /// The span covers only the first Count chars; with Count 5 it has length 5 even though the
        /// buffer holds 64.
        /// </summary>
        public unsafe Span<char> GetPtr()
        {
            fixed (char* chars = m_buff)
                return new Span<char>(chars, Count);
        }

        public unsafe bool Equals(string value)
        {
            // A null argument matches only an empty value (Count 0); an empty string gets the same
            // result through the length check below.
            if (value == null)
                return Count == 0;

            // A length mismatch returns false before any char is compared; for example, "abc"
            // against Count 4.
            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                // The comparison is ordinal: each char is compared by its UTF-16 code unit, with
                // no culture rules or case folding.
                for (int i = 0; i < value.Length; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        public unsafe bool Equals(Span<char> value)
        {
            // There is no null case here; an empty span equals only a value with Count 0.
            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < Count; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        /// <summary>
        /// The new modifier hides Object.Equals rather than overriding it. A call that binds to
        /// this overload on the struct type fails to compile, because the Obsolete error flag is
        /// true, and the body throws if it is invoked anyway.
        /// </summary>
        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public new bool Equals(object obj)
        {
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }

        /// <summary>
        /// Returns the UTF-8 byte count of the first Count chars, e.g. 3 for "abc"; it exceeds
        /// Count once non-ASCII chars are present.
        /// </summary>
        public unsafe int CalculateSize()
        {
            fixed (char* chars = m_buff)
                return CodedOutputStream.Utf8Encoding.GetByteCount(chars, Count);
        }

        /// <summary>
        /// Only the pointer and Count are passed, so just the valid chars reach the stream.
        /// </summary>
        public unsafe void WriteTo(CodedOutputStream output)
        {
            fixed (char* chars = m_buff)
                output.WriteFixedStructString(chars, Count);
        }

        /// <summary>
        /// BuffSize is passed as the capacity of the target buffer, and the stream's return value
        /// becomes the new Count.
        /// </summary>
        public unsafe void ReadFrom(CodedInputStream input)
        {
            fixed (char* chars = m_buff)
                Count = input.ReadFixedStructString(chars, BuffSize);
        }
    }

    /// <summary>
    /// Same layout and members as FixedStructString64 with room for 256 chars, i.e. 512 bytes of
    /// inline char data.
    /// </summary>
    public struct FixedStructString256
    {
        public const int BuffSize = 256;
        public int Count;
        public unsafe fixed char m_buff[BuffSize];

        public FixedStructString256(string value)
        {
            Count = 0;
            SetString(value);
        }

        public int Length
        {
            get { return Count; }
        }

        public bool IsEmpty()
        {
            return Count == 0;
        }

        public int MaxLength()
        {
            return BuffSize;
        }

        public void Clear()
        {
            if (Count != 0)
                Count = 0;
        }

        public unsafe string GetString()
        {
            StringBuilder result = new StringBuilder(Count + 4);
            fixed (char* chars = m_buff)
                result.Append(chars, Count);
            return result.ToString();
        }

        public unsafe void SetString(string value)
        {
            Count = 0;
            if (string.IsNullOrEmpty(value))
                return;

            fixed (char* chars = m_buff) {
                // A 300-char input keeps its first 256 chars and sets Count to 256; a 10-char
                // input copies all 10.
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public unsafe void SetString(Span<char> value)
        {
            Count = 0;
            if (value.Length == 0)
                return;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public void CopyFrom(ref FixedStructString256 other)
        {
            // Copies other's first Count chars through the span overload, which resets this Count
            // first.
            SetString(other.GetPtr());
        }

        public override string ToString()
        {
            return GetString();
        }

        public unsafe Span<char> GetPtr()
        {
            fixed (char* chars = m_buff)
                return new Span<char>(chars, Count);
        }

        public unsafe bool Equals(string value)
        {
            // Null counts as equal only when Count is 0.
            if (value == null)
                return Count == 0;

            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        public unsafe bool Equals(Span<char> value)
        {
            // An empty span equals only an empty value; otherwise lengths must match before chars
            // are compared.
            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < Count; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Blocks the boxed Equals(object) for this type at compile time; the body throws
        /// ArgumentOutOfRangeException if reached.
        /// </summary>
        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public new bool Equals(object obj)
        {
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }

        public unsafe int CalculateSize()
        {
            fixed (char* chars = m_buff)
                return CodedOutputStream.Utf8Encoding.GetByteCount(chars, Count);
        }

        public unsafe void WriteTo(CodedOutputStream output)
        {
            fixed (char* chars = m_buff)
                output.WriteFixedStructString(chars, Count);
        }

        public unsafe void ReadFrom(CodedInputStream input)
        {
            // The stream fills up to the given 256-char capacity, and whatever it returns becomes
            // Count.
            fixed (char* chars = m_buff)
                Count = input.ReadFixedStructString(chars, BuffSize);
        }
    }

    /// <summary>
    /// 128-char variant with the same members, carrying 256 bytes of inline char data.
    /// </summary>
    public struct FixedStructString128
    {
        public const int BuffSize = 128;
        public int Count;
        public unsafe fixed char m_buff[BuffSize];

        public FixedStructString128(string value)
        {
            Count = 0;
            SetString(value);
        }

        public int Length
        {
            get { return Count; }
        }

        public bool IsEmpty()
        {
            return Count == 0;
        }

        public int MaxLength()
        {
            return BuffSize;
        }

        public void Clear()
        {
            if (Count != 0)
                Count = 0;
        }

        public unsafe string GetString()
        {
            StringBuilder result = new StringBuilder(Count + 4);
            fixed (char* chars = m_buff)
                result.Append(chars, Count);
            return result.ToString();
        }

        public unsafe void SetString(string value)
        {
            Count = 0;
            if (string.IsNullOrEmpty(value))
                return;

            fixed (char* chars = m_buff) {
                // A 150-char input keeps 128 chars and Count 128; the loop's second bound stops
                // the copy at the buffer end.
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public unsafe void SetString(Span<char> value)
        {
            Count = 0;
            if (value.Length == 0)
                return;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public void CopyFrom(ref FixedStructString128 other)
        {
            SetString(other.GetPtr());
        }

        public override string ToString()
        {
            return GetString();
        }

        public unsafe Span<char> GetPtr()
        {
            // The span's length is Count, not 128, so callers never see stale chars past it.
            fixed (char* chars = m_buff)
                return new Span<char>(chars, Count);
        }

        public unsafe bool Equals(string value)
        {
            if (value == null)
                return Count == 0;

            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        public unsafe bool Equals(Span<char> value)
        {
            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < Count; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public new bool Equals(object obj)
        {
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }

        public unsafe int CalculateSize()
        {
            // The byte count can exceed Count; for example, two-byte UTF-8 chars double it.
            fixed (char* chars = m_buff)
                return CodedOutputStream.Utf8Encoding.GetByteCount(chars, Count);
        }

        public unsafe void WriteTo(CodedOutputStream output)
        {
            fixed (char* chars = m_buff)
                output.WriteFixedStructString(chars, Count);
        }

        public unsafe void ReadFrom(CodedInputStream input)
        {
            fixed (char* chars = m_buff)
                Count = input.ReadFixedStructString(chars, BuffSize);
        }
    }

    /// <summary>
    /// 32-char variant with the same members and 64 bytes of inline char data.
    /// </summary>
    public struct FixedStructString32
    {
        public const int BuffSize = 32;
        public int Count;
        public unsafe fixed char m_buff[BuffSize];

        public FixedStructString32(string value)
        {
            Count = 0;
            SetString(value);
        }

        public int Length
        {
            get { return Count; }
        }

        public bool IsEmpty()
        {
            return Count == 0;
        }

        public int MaxLength()
        {
            return BuffSize;
        }

        public void Clear()
        {
            if (Count != 0)
                Count = 0;
        }

        public unsafe string GetString()
        {
            StringBuilder result = new StringBuilder(Count + 4);
            fixed (char* chars = m_buff)
                result.Append(chars, Count);
            return result.ToString();
        }

        public unsafe void SetString(string value)
        {
            Count = 0;
            if (string.IsNullOrEmpty(value))
                return;

            fixed (char* chars = m_buff) {
                // A 40-char input keeps 32 chars and Count 32.
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public unsafe void SetString(Span<char> value)
        {
            Count = 0;
            if (value.Length == 0)
                return;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public void CopyFrom(ref FixedStructString32 other)
        {
            SetString(other.GetPtr());
        }

        public override string ToString()
        {
            return GetString();
        }

        public unsafe Span<char> GetPtr()
        {
            fixed (char* chars = m_buff)
                return new Span<char>(chars, Count);
        }

        public unsafe bool Equals(string value)
        {
            // Null input matches only Count 0; any non-null string must match both in length and
            // in each char.
            if (value == null)
                return Count == 0;

            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        public unsafe bool Equals(Span<char> value)
        {
            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < Count; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public new bool Equals(object obj)
        {
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }

        public unsafe int CalculateSize()
        {
            // Gives the UTF-8 size of the stored text, which can differ from Count when non-ASCII
            // chars are present.
            fixed (char* chars = m_buff)
                return CodedOutputStream.Utf8Encoding.GetByteCount(chars, Count);
        }

        public unsafe void WriteTo(CodedOutputStream output)
        {
            fixed (char* chars = m_buff)
                output.WriteFixedStructString(chars, Count);
        }

        public unsafe void ReadFrom(CodedInputStream input)
        {
            fixed (char* chars = m_buff)
                Count = input.ReadFixedStructString(chars, BuffSize);
        }
    }

    /// <summary>
    /// 16-char variant, the smallest, with 32 bytes of inline char data and the same members.
    /// </summary>
    public struct FixedStructString16
    {
        public const int BuffSize = 16;
        public int Count;
        public unsafe fixed char m_buff[BuffSize];

        public FixedStructString16(string value)
        {
            Count = 0;
            SetString(value);
        }

        public int Length
        {
            get { return Count; }
        }

        public bool IsEmpty()
        {
            return Count == 0;
        }

        public int MaxLength()
        {
            return BuffSize;
        }

        public void Clear()
        {
            if (Count != 0)
                Count = 0;
        }

        public unsafe string GetString()
        {
            StringBuilder result = new StringBuilder(Count + 4);
            fixed (char* chars = m_buff)
                result.Append(chars, Count);
            return result.ToString();
        }

        public unsafe void SetString(string value)
        {
            Count = 0;
            if (string.IsNullOrEmpty(value))
                return;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                // A 20-char input keeps its first 16 chars and sets Count to 16.
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public unsafe void SetString(Span<char> value)
        {
            Count = 0;
            if (value.Length == 0)
                return;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public void CopyFrom(ref FixedStructString16 other)
        {
            SetString(other.GetPtr());
        }

        public override string ToString()
        {
            return GetString();
        }

        public unsafe Span<char> GetPtr()
        {
            fixed (char* chars = m_buff)
                return new Span<char>(chars, Count);
        }

        public unsafe bool Equals(string value)
        {
            if (value == null)
                return Count == 0;

            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        public unsafe bool Equals(Span<char> value)
        {
            // Lengths are checked first, so the loop below indexes only within both the span and
            // the buffer.
            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < Count; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public new bool Equals(object obj)
        {
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }

        public unsafe int CalculateSize()
        {
            fixed (char* chars = m_buff)
                return CodedOutputStream.Utf8Encoding.GetByteCount(chars, Count);
        }

        public unsafe void WriteTo(CodedOutputStream output)
        {
            fixed (char* chars = m_buff)
                output.WriteFixedStructString(chars, Count);
        }

        public unsafe void ReadFrom(CodedInputStream input)
        {
            // The given capacity is 16 chars; the returned count replaces Count.
            fixed (char* chars = m_buff)
                Count = input.ReadFixedStructString(chars, BuffSize);
        }
    }

    /// <summary>
    /// 1024-char variant with the same members; it carries 2048 bytes of inline char data, so
    /// copying it by value moves that whole buffer.
    /// </summary>
    public struct FixedStructString1024
    {
        public const int BuffSize = 1024;
        public int Count;
        public unsafe fixed char m_buff[BuffSize];

        public FixedStructString1024(string value)
        {
            Count = 0;
            SetString(value);
        }

        public int Length
        {
            get { return Count; }
        }

        public bool IsEmpty()
        {
            return Count == 0;
        }

        public int MaxLength()
        {
            return BuffSize;
        }

        public void Clear()
        {
            if (Count != 0)
                Count = 0;
        }

        public unsafe string GetString()
        {
            StringBuilder result = new StringBuilder(Count + 4);
            fixed (char* chars = m_buff)
                result.Append(chars, Count);
            return result.ToString();
        }

        public unsafe void SetString(string value)
        {
            Count = 0;
            if (string.IsNullOrEmpty(value))
                return;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                // A 1500-char input keeps 1024 chars and Count 1024.
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public unsafe void SetString(Span<char> value)
        {
            Count = 0;
            if (value.Length == 0)
                return;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                    chars[i] = value[i];
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        public void CopyFrom(ref FixedStructString1024 other)
        {
            // Copying between two 1024-char values transfers only other's first Count chars, not
            // the whole buffer.
            SetString(other.GetPtr());
        }

        public override string ToString()
        {
            return GetString();
        }

        public unsafe Span<char> GetPtr()
        {
            fixed (char* chars = m_buff)
                return new Span<char>(chars, Count);
        }

        public unsafe bool Equals(string value)
        {
            if (value == null)
                return Count == 0;

            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                for (int i = 0; i < value.Length; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        public unsafe bool Equals(Span<char> value)
        {
            if (value.Length != Count)
                return false;

            fixed (char* chars = m_buff) {
                // The loop runs to Count, and the earlier length check makes the span exactly that
                // long.
                for (int i = 0; i < Count; i++)
                    if (chars[i] != value[i])
                        return false;
            }
            return true;
        }

        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public new bool Equals(object obj)
        {
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }

        public unsafe int CalculateSize()
        {
            fixed (char* chars = m_buff)
                return CodedOutputStream.Utf8Encoding.GetByteCount(chars, Count);
        }

        public unsafe void WriteTo(CodedOutputStream output)
        {
            fixed (char* chars = m_buff)
                output.WriteFixedStructString(chars, Count);
        }

        public unsafe void ReadFrom(CodedInputStream input)
        {
            // The capacity passed is 1024, and the stream's return value becomes Count.
            fixed (char* chars = m_buff)
                Count = input.ReadFixedStructString(chars, BuffSize);
        }
    }
}
