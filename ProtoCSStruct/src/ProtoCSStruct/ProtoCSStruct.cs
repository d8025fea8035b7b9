/*
 * Fixed-capacity strings and arrays stored inline in value types: each keeps a Count plus one byte
 * block whose size is set by StructLayout, so the data lives inside the struct instead of in
 * separate heap objects. The string structs copy at most BuffSize UTF-16 chars into their block.
 * They pin the block's first field to reach the chars for StringBuilder, the comparison loops and
 * the CodedOutputStream and CodedInputStream calls. The Repeated structs fill slots in order
 * through Add, which throws once MaxCount is reached, and reach items through a ref-returning Get
 * method and indexer. Clearing only resets Count, so earlier bytes stay in the block but fall
 * outside the valid range. The int arrays also compute their encoded size from a tag, a length
 * prefix and the data size.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ProtoCSStruct
{
    /// <summary>
    /// 512个utf8字符
    /// </summary>
    public unsafe struct FixedStructString512
    {
        /// <summary>
        /// 512个utf8字符
        /// </summary>
        public const int BuffSize = 512;
        /// <summary>
        /// 当前字符数(最大512)
        /// </summary>
        public int Count;

        /// <summary>
        /// 字符缓冲(最大512个字符)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize << 1)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct CharBuffer
        {
            /// <summary>
            /// Only the first char is declared. The StructLayout Size of BuffSize &lt;&lt; 1 = 1024
            /// bytes reserves room for 512 two-byte chars, and every member reaches the rest by
            /// taking this field's address and indexing from it.
            /// </summary>
            public char FixedElementField;
        }
        /// <summary>
        /// 字符缓冲(最大512个字符)
        /// </summary>
        public CharBuffer m_buff;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="value">字符串</param>
        public FixedStructString512(string value)
        {

            // SetString zeroes Count itself and returns early for null or empty input, so a null
            // argument yields an empty value rather than an exception.
            Count = 0;
            SetString(value);

        }
        /// <summary>
        /// 获取字符串长度
        /// </summary>
        public int Length => Count;
        /// <summary>
        /// 判断字符串是否为空
        /// </summary>
        /// <returns>为空返回true，不为空返回false</returns>
        public bool IsEmpty()
        {
            // Only Count is consulted; chars left in the buffer by an earlier, longer value do not
            // make it non-empty.
            return Count == 0;
        }
        /// <summary>
        /// 返回512
        /// </summary>
        /// <returns>512</returns>
        public int MaxLength()
        {
            // The capacity is counted in chars, not bytes; the block behind m_buff is twice this
            // many bytes.
            return BuffSize;
        }
        /// <summary>
        /// 清空字符串
        /// </summary>
        public void Clear()
        {
            // Only Count is reset. The chars stay in the buffer but lie outside the valid range,
            // so GetString, Equals, CalculateSize and WriteTo all ignore them.
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        public string GetString()
        {
            // The builder is sized to Count plus a small margin so the single Append below fits
            // without growing; a Count of 0 yields an empty string.
            var builder = new System.Text.StringBuilder(Count + 4);

            // The struct's storage is pinned only for the duration of this block, so the pointer
            // is used only inside it.
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // Exactly Count chars are taken from the start of the buffer. For example, Count 3
                // over "abcdef" left from an older value gives "abc".
                builder.Append(pf, Count);
            }


            return builder.ToString();
        }

        /// <summary>
        /// 设置字符串
        /// </summary>
        public void SetString(string value)
        {
            // Count is zeroed before the null check so that null or empty input leaves an empty
            // value instead of keeping the previous one.
            Count = 0;

            if (string.IsNullOrEmpty(value))
                return;
            
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // Copying stops at whichever limit comes first. A 600-char input fills all 512
                // slots and its last 88 chars are dropped.
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                {
                    pf[i] = value[i];
                }

                // This is the same bound as the loop, min(value.Length, BuffSize): a length of 600
                // gives 512 and a length of 20 gives 20.
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        /// <summary>
        /// 设置字符串
        /// </summary>
        public void SetString(Span<char> value)
        {
            // The span overload follows the same rule as the string overload: an empty span gives
            // Count 0 and longer input is cut at BuffSize.
            Count = 0;

            if (value.Length == 0)
                return;

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                {
                    pf[i] = value[i];
                }

                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }
        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        public void CopyFrom(ref FixedStructString512 other)
        {
            // GetPtr yields a span over just other's Count chars, so only its valid chars are
            // copied and never the stale tail of its buffer.
            SetString(other.GetPtr());
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        public override string ToString()
        {
            // This returns the same result as GetString, so debug output shows only the Count
            // valid chars.
            return GetString();
        }
        /// <summary>
        /// 取字符数组
        /// </summary>
        public Span<char> GetPtr()
        {
            // The span covers Count chars of this struct's own buffer, so writing through it
            // changes this value; its length stays fixed even if Count changes later.
            fixed (char* pBuff = &m_buff.FixedElementField)
            {
                return new Span<char>(pBuff, Count);
            }
        }
        /// <summary>
        /// ==
        /// </summary>
        public bool Equals(string value)
        {
            // A null string counts as equal to an empty value, so Equals(null) is true exactly
            // when Count is 0.
            if (value == null)
            {
                return Count == 0;
            }


            // Lengths are compared first, which also keeps the loop below inside the Count valid
            // chars.
            if (value.Length != Count)
            {
                return false;
            }

            fixed (char* pf = &m_buff.FixedElementField)
            {
                // Each UTF-16 code unit is compared ordinally, so no culture or case folding is
                // applied.
                for (int i = 0; i < value.Length; ++i)
                {
                    if (pf[i] != value[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// ==
        /// </summary>
        public bool Equals(Span<char> value)
        {
            // Unlike the string overload there is no null case; a default span has length 0 and
            // therefore matches an empty value.
            if (value.Length != Count)
            {
                return false;
            }

            fixed (char* pf = &m_buff.FixedElementField)
            {
                // After the length check above, Count equals value.Length, so both indices stay in
                // range.
                for (int i = 0; i < Count; ++i)
                {
                    if (pf[i] != value[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 禁用结构体的基类方法
        /// </summary>
        /// <param name="obj">对象实例</param>
        /// <returns>永远抛出异常</returns>
        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public bool Equals(object obj)
        {
            // The Obsolete attribute with its error flag set makes any call that binds to this
            // overload fail to compile; the throw runs only if the method is reached some other
            // way.
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }
        /// <summary>
        /// 计算大小
        /// </summary>
        public int CalculateSize()
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // The result is the byte count the encoding in CodedOutputStream.Utf8Encoding
                // reports for the Count valid chars; for non-ASCII text it can exceed Count.
                return CodedOutputStream.Utf8Encoding.GetByteCount(pf, Count);
            }
        }
        /// <summary>
        /// 写入到输出流
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // Only the pinned pointer and Count are passed, so stale chars beyond Count never
                // reach the stream.
                output.WriteFixedStructString(pf, Count);
            }
        }
        /// <summary>
        /// 从字节序列中反序列化对象成员
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // BuffSize tells the reader how many chars the buffer can hold. Its return value
                // becomes the new Count, so earlier contents are replaced rather than appended to.
                Count = input.ReadFixedStructString(pf, BuffSize);
            }
        }
    }

    /// <summary>
    /// 16384个utf8字符
    /// </summary>
    public unsafe struct FixedStructString16384
    {
        /// <summary>
        /// 16384个utf8字符
        /// </summary>
        public const int BuffSize = 16384;
        /// <summary>
        /// 当前字符数(最大16384)
        /// </summary>
        public int Count;

        /// <summary>
        /// 字符缓冲(最大16384个字符)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize << 1)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct CharBuffer
        {
            /// <summary>
            /// StructLayout reserves BuffSize &lt;&lt; 1 = 32768 bytes behind this single char,
            /// which is room for 16384 UTF-16 chars reached through its address.
            /// </summary>
            public char FixedElementField;
        }
        /// <summary>
        /// 字符缓冲(最大16384个字符)
        /// </summary>
        public CharBuffer m_buff;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="value">字符串</param>
        public FixedStructString16384(string value)
        {

            // SetString sets the final Count; for null or empty input it stays 0.
            Count = 0;
            SetString(value);

        }
        /// <summary>
        /// 获取字符串长度
        /// </summary>
        public int Length => Count;
        /// <summary>
        /// 判断字符串是否为空
        /// </summary>
        /// <returns>为空返回true，不为空返回false</returns>
        public bool IsEmpty()
        {
            return Count == 0;
        }
        /// <summary>
        /// 返回16384
        /// </summary>
        /// <returns>16384</returns>
        public int MaxLength()
        {
            return BuffSize;
        }
        /// <summary>
        /// 清空字符串
        /// </summary>
        public void Clear()
        {
            // Only the length is reset, and the old chars remain in the buffer unseen.
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        public string GetString()
        {
            // StringBuilder gets Count + 4 capacity and exactly Count chars are appended from the
            // pinned buffer.
            var builder = new System.Text.StringBuilder(Count + 4);

            fixed (char* pf = &m_buff.FixedElementField)
            {
                builder.Append(pf, Count);
            }


            return builder.ToString();
        }

        /// <summary>
        /// 设置字符串
        /// </summary>
        public void SetString(string value)
        {
            // An empty or null value is stored as Count 0 rather than keeping the previous string.
            Count = 0;

            if (string.IsNullOrEmpty(value))
                return;
            
            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                {
                    pf[i] = value[i];
                }

                // The stored length is min(value.Length, 16384); for example, a 20000-char input
                // keeps its first 16384 chars.
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        /// <summary>
        /// 设置字符串
        /// </summary>
        public void SetString(Span<char> value)
        {
            Count = 0;

            if (value.Length == 0)
                return;

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                {
                    pf[i] = value[i];
                }

                // This uses the same truncation rule as the string overload, applied to the span's
                // length.
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }
        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        public void CopyFrom(ref FixedStructString16384 other)
        {
            // Only other's valid chars are copied, through the span GetPtr builds over its buffer.
            SetString(other.GetPtr());
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        public override string ToString()
        {
            return GetString();
        }
        /// <summary>
        /// 取字符数组
        /// </summary>
        public Span<char> GetPtr()
        {
            fixed (char* pBuff = &m_buff.FixedElementField)
            {
                // The span aliases this struct's buffer, so edits through it change the stored
                // string.
                return new Span<char>(pBuff, Count);
            }
        }
        /// <summary>
        /// ==
        /// </summary>
        public bool Equals(string value)
        {
            if (value == null)
            {
                // Null is treated like the empty string here.
                return Count == 0;
            }


            // A length mismatch returns false before any char is read.
            if (value.Length != Count)
            {
                return false;
            }

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length; ++i)
                {
                    if (pf[i] != value[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// ==
        /// </summary>
        public bool Equals(Span<char> value)
        {
            // A span of a different length is unequal without comparing chars.
            if (value.Length != Count)
            {
                return false;
            }

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < Count; ++i)
                {
                    if (pf[i] != value[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 禁用结构体的基类方法
        /// </summary>
        /// <param name="obj">对象实例</param>
        /// <returns>永远抛出异常</returns>
        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public bool Equals(object obj)
        {
            // Binding to this overload is a compile error because of the Obsolete error flag.
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }
        /// <summary>
        /// 计算大小
        /// </summary>
        public int CalculateSize()
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // The result is the encoded byte length of the valid chars, not the char count.
                return CodedOutputStream.Utf8Encoding.GetByteCount(pf, Count);
            }
        }
        /// <summary>
        /// 写入到输出流
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                output.WriteFixedStructString(pf, Count);
            }
        }
        /// <summary>
        /// 从字节序列中反序列化对象成员
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // The reader receives the 16384-char capacity and its result replaces Count.
                Count = input.ReadFixedStructString(pf, BuffSize);
            }
        }
    }

    /// <summary>
    /// 4096个utf8字符
    /// </summary>
    public unsafe struct FixedStructString4096
    {
        /// <summary>
        /// 4096个utf8字符
        /// </summary>
        public const int BuffSize = 4096;
        /// <summary>
        /// 当前字符数(最大4096)
        /// </summary>
        public int Count;

        /// <summary>
        /// 字符缓冲(最大4096个字符)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize << 1)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct CharBuffer
        {
            /// <summary>
            /// The StructLayout Size of BuffSize &lt;&lt; 1 = 8192 bytes holds 4096 two-byte chars
            /// that start at this field.
            /// </summary>
            public char FixedElementField;
        }
        /// <summary>
        /// 字符缓冲(最大4096个字符)
        /// </summary>
        public CharBuffer m_buff;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="value">字符串</param>
        public FixedStructString4096(string value)
        {

            // Count starts at 0 and SetString fills it; null input leaves the value empty.
            Count = 0;
            SetString(value);

        }
        /// <summary>
        /// 获取字符串长度
        /// </summary>
        public int Length => Count;
        /// <summary>
        /// 判断字符串是否为空
        /// </summary>
        /// <returns>为空返回true，不为空返回false</returns>
        public bool IsEmpty()
        {
            return Count == 0;
        }
        /// <summary>
        /// 返回4096
        /// </summary>
        /// <returns>4096</returns>
        public int MaxLength()
        {
            return BuffSize;
        }
        /// <summary>
        /// 清空字符串
        /// </summary>
        public void Clear()
        {
            // Clearing keeps the bytes and drops only the length.
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        public string GetString()
        {
            // The result is built from exactly Count chars, so an empty value gives "".
            var builder = new System.Text.StringBuilder(Count + 4);

            fixed (char* pf = &m_buff.FixedElementField)
            {
                builder.Append(pf, Count);
            }


            return builder.ToString();
        }

        /// <summary>
        /// 设置字符串
        /// </summary>
        public void SetString(string value)
        {
            // Count is cleared first so an early return leaves an empty value.
            Count = 0;

            if (string.IsNullOrEmpty(value))
                return;
            
            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                {
                    pf[i] = value[i];
                }

                // For example, 5000 chars in gives Count 4096, and 10 chars in gives 10.
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        /// <summary>
        /// 设置字符串
        /// </summary>
        public void SetString(Span<char> value)
        {
            Count = 0;

            if (value.Length == 0)
                return;

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                {
                    pf[i] = value[i];
                }

                // The span input is capped the same way at 4096 chars.
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }
        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        public void CopyFrom(ref FixedStructString4096 other)
        {
            // The copy goes through other's span of valid chars, so its stale tail is never
            // copied.
            SetString(other.GetPtr());
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        public override string ToString()
        {
            return GetString();
        }
        /// <summary>
        /// 取字符数组
        /// </summary>
        public Span<char> GetPtr()
        {
            fixed (char* pBuff = &m_buff.FixedElementField)
            {
                // Writes through this span land in this value's own buffer.
                return new Span<char>(pBuff, Count);
            }
        }
        /// <summary>
        /// ==
        /// </summary>
        public bool Equals(string value)
        {
            if (value == null)
            {
                // Equals(null) is true only for an empty value.
                return Count == 0;
            }


            // Different lengths return false at once.
            if (value.Length != Count)
            {
                return false;
            }

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length; ++i)
                {
                    if (pf[i] != value[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// ==
        /// </summary>
        public bool Equals(Span<char> value)
        {
            // Matching is by length first, then char by char.
            if (value.Length != Count)
            {
                return false;
            }

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < Count; ++i)
                {
                    if (pf[i] != value[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 禁用结构体的基类方法
        /// </summary>
        /// <param name="obj">对象实例</param>
        /// <returns>永远抛出异常</returns>
        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public bool Equals(object obj)
        {
            // Calls that resolve to this overload are rejected when compiling.
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }
        /// <summary>
        /// 计算大小
        /// </summary>
        public int CalculateSize()
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // The UTF-8 size can be larger than Count when chars need several bytes.
                return CodedOutputStream.Utf8Encoding.GetByteCount(pf, Count);
            }
        }
        /// <summary>
        /// 写入到输出流
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                output.WriteFixedStructString(pf, Count);
            }
        }
        /// <summary>
        /// 从字节序列中反序列化对象成员
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // Count becomes whatever the reader reports, with 4096 given as the room
                // available.
                Count = input.ReadFixedStructString(pf, BuffSize);
            }
        }
    }

    /// <summary>
    /// 8192个utf8字符
    /// </summary>
    public unsafe struct FixedStructString8192
    {
        /// <summary>
        /// 8192个utf8字符
        /// </summary>
        public const int BuffSize = 8192;
        /// <summary>
        /// 当前字符数(最大8192)
        /// </summary>
        public int Count;

        /// <summary>
        /// 字符缓冲(最大8192个字符)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize << 1)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct CharBuffer
        {
            /// <summary>
            /// A block of BuffSize &lt;&lt; 1 = 16384 bytes, room for 8192 chars, is reserved
            /// behind this field.
            /// </summary>
            public char FixedElementField;
        }
        /// <summary>
        /// 字符缓冲(最大8192个字符)
        /// </summary>
        public CharBuffer m_buff;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="value">字符串</param>
        public FixedStructString8192(string value)
        {

            // SetString sets Count again and leaves it 0 when the input is null or empty.
            Count = 0;
            SetString(value);

        }
        /// <summary>
        /// 获取字符串长度
        /// </summary>
        public int Length => Count;
        /// <summary>
        /// 判断字符串是否为空
        /// </summary>
        /// <returns>为空返回true，不为空返回false</returns>
        public bool IsEmpty()
        {
            return Count == 0;
        }
        /// <summary>
        /// 返回8192
        /// </summary>
        /// <returns>8192</returns>
        public int MaxLength()
        {
            return BuffSize;
        }
        /// <summary>
        /// 清空字符串
        /// </summary>
        public void Clear()
        {
            // Only Count changes; the buffer contents are kept.
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        public string GetString()
        {
            // Only the first Count chars become part of the returned string.
            var builder = new System.Text.StringBuilder(Count + 4);

            fixed (char* pf = &m_buff.FixedElementField)
            {
                builder.Append(pf, Count);
            }


            return builder.ToString();
        }

        /// <summary>
        /// 设置字符串
        /// </summary>
        public void SetString(string value)
        {
            // The old value is discarded even when the new one is empty.
            Count = 0;

            if (string.IsNullOrEmpty(value))
                return;
            
            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                {
                    pf[i] = value[i];
                }

                // Input longer than 8192 chars is cut to 8192.
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }

        /// <summary>
        /// 设置字符串
        /// </summary>
        public void SetString(Span<char> value)
        {
            Count = 0;

            if (value.Length == 0)
                return;

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length && i < BuffSize; ++i)
                {
                    pf[i] = value[i];
                }

                // The span's length is capped at BuffSize the same way.
                Count = value.Length < BuffSize ? value.Length : BuffSize;
            }
        }
        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        public void CopyFrom(ref FixedStructString8192 other)
        {
            // The copy takes other's current valid chars through its span.
            SetString(other.GetPtr());
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        public override string ToString()
        {
            return GetString();
        }
        /// <summary>
        /// 取字符数组
        /// </summary>
        public Span<char> GetPtr()
        {
            fixed (char* pBuff = &m_buff.FixedElementField)
            {
                // The returned span is a live view of this value's chars, Count long.
                return new Span<char>(pBuff, Count);
            }
        }
        /// <summary>
        /// ==
        /// </summary>
        public bool Equals(string value)
        {
            if (value == null)
            {
                // A null string matches only an empty value.
                return Count == 0;
            }


            // Equal lengths are required before chars are compared.
            if (value.Length != Count)
            {
                return false;
            }

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < value.Length; ++i)
                {
                    if (pf[i] != value[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// ==
        /// </summary>
        public bool Equals(Span<char> value)
        {
            // A span length that differs from Count fails immediately.
            if (value.Length != Count)
            {
                return false;
            }

            fixed (char* pf = &m_buff.FixedElementField)
            {
                for (int i = 0; i < Count; ++i)
                {
                    if (pf[i] != value[i])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 禁用结构体的基类方法
        /// </summary>
        /// <param name="obj">对象实例</param>
        /// <returns>永远抛出异常</returns>
        [Obsolete("Shield base object ValueType.Equals method, ValueType.Equals return is wrong", true)]
        public bool Equals(object obj)
        {
            // The Obsolete error flag blocks calls to this overload at compile time.
            throw new ArgumentOutOfRangeException(string.Format("Method Equals(object obj) forbidden!!!"));
        }
        /// <summary>
        /// 计算大小
        /// </summary>
        public int CalculateSize()
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // The count is in encoded bytes, which is what a length prefix for this string
                // would need.
                return CodedOutputStream.Utf8Encoding.GetByteCount(pf, Count);
            }
        }
        /// <summary>
        /// 写入到输出流
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                output.WriteFixedStructString(pf, Count);
            }
        }
        /// <summary>
        /// 从字节序列中反序列化对象成员
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            fixed (char* pf = &m_buff.FixedElementField)
            {
                // The capacity passed in is 8192 chars, and the reader's return value becomes
                // Count.
                Count = input.ReadFixedStructString(pf, BuffSize);
            }
        }
    }
    /// <summary>
    /// 任意类型数组
    /// 容量可设定
    /// </summary>
    public unsafe partial struct RepeatedTurnTableReword_4
    {
        /// <summary>
        /// The block has four slots of 40 bytes each, 4 × 40 = 160 bytes, stored inline in the
        /// struct.
        /// </summary>
        private const int BuffSize = 4 * 40;
        /// <summary>
        /// 最大数量
        /// </summary>
        public const int MaxCount = 4;

        /// <summary>
        /// 当前数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 字节切片(小端序列 最大160)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ItemBuffer
        {
            /// <summary>
            /// Only the first byte is declared; the StructLayout Size reserves the rest of the
            /// 160-byte block after it.
            /// </summary>
            public byte FixedElementField;
        }

        /// <summary>
        /// 字节切片(小端序列 最大160)
        /// </summary>
        public ItemBuffer Buffer;

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns>数量值</returns>
        public int GetCount()
        {
            // Count is the number of filled slots, from 0 to MaxCount. Add advances it, while
            // Clear, RemoveAll and CopyFrom set it.
            return Count;
        }

        /// <summary>
        /// 获取最大容量
        /// </summary>
        /// <returns>容量值</returns>
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(ref TurnTableReword item)
        {
            // The capacity check comes before any write, so a full array throws
            // ArgumentOutOfRangeException, with the current count in its message, and stays
            // unchanged.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedTurnTableReword_4 count{0}", Count));
            }

            // The post-increment passes the old Count to Get: with Count 2 the item goes to slot 2
            // and Count becomes 3. Get returns a reference, so the assignment copies the item
            // straight into the buffer.
            Get(Count++) = item;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(TurnTableReword item)
        {
            // The by-value overload does the same check and write; the ref overload saves one copy
            // of the item on the way in.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedTurnTableReword_4 count{0}", Count));
            }

            Get(Count++) = item;
        }

        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        /// <param name="other">另一个消息对象</param>
        public void CopyFrom(ref RepeatedTurnTableReword_4 other)
        {
            // Count is taken from other before the loop, and slots beyond the new Count keep
            // whatever bytes they held.
            Count = other.Count;
            for (int i = 0;i < Count;++i)
            {
                // Because other[i] is passed by ref, the indexer yields references, and each
                // element's CopyFrom fills this array's slot in place.
                this[i].CopyFrom(ref other[i]);
            }
        }

        /// <summary>
        /// 移除所有数据
        /// </summary>
        public void RemoveAll()
        {
            // Every item is dropped by zeroing Count; no bytes in the buffer are cleared.
            Count = 0;
        }

        /// <summary>
        /// 清除重置
        /// </summary>
        public void Clear()
        {
            // This has the same effect as RemoveAll, and the write is skipped when the array is
            // already empty.
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            // The output opens with a brace and a newline. Each item then follows as "[i]:" plus
            // its own ToString, with nothing added between items, and a closing brace ends it.
            builder.Append("{\n");

            for (int i = 0;i < Count;++i)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(Get(i).ToString());
            }

            builder.Append('}');

            return builder.ToString();
        }
    }

    /// <summary>
    /// 任意类型数组
    /// 容量可设定
    /// </summary>
    public unsafe partial struct RepeatedTurnTableReword_8
    {
        /// <summary>
        /// The block has eight slots of 40 bytes, 8 × 40 = 320 bytes in all.
        /// </summary>
        private const int BuffSize = 8 * 40;
        /// <summary>
        /// 最大数量
        /// </summary>
        public const int MaxCount = 8;

        /// <summary>
        /// 当前数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 字节切片(小端序列 最大320)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ItemBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 字节切片(小端序列 最大320)
        /// </summary>
        public ItemBuffer Buffer;

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns>数量值</returns>
        public int GetCount()
        {
            // This returns how many of the eight slots hold items.
            return Count;
        }

        /// <summary>
        /// 获取最大容量
        /// </summary>
        /// <returns>容量值</returns>
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(ref TurnTableReword item)
        {
            // The array throws once all eight slots are used, before anything is written.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedTurnTableReword_8 count{0}", Count));
            }

            // The item goes into slot Count, then Count grows by one; for example, the first Add
            // fills slot 0 and leaves Count at 1.
            Get(Count++) = item;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(TurnTableReword item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedTurnTableReword_8 count{0}", Count));
            }

            Get(Count++) = item;
        }

        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        /// <param name="other">另一个消息对象</param>
        public void CopyFrom(ref RepeatedTurnTableReword_8 other)
        {
            // The new Count comes from other, and only that many slots are copied.
            Count = other.Count;
            for (int i = 0;i < Count;++i)
            {
                // Each item copies itself from other's slot through the references the indexers
                // return.
                this[i].CopyFrom(ref other[i]);
            }
        }

        /// <summary>
        /// 移除所有数据
        /// </summary>
        public void RemoveAll()
        {
            // The buffer stays as it is; only Count is zeroed.
            Count = 0;
        }

        /// <summary>
        /// 清除重置
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            // An empty array prints as a brace, a newline and a closing brace.
            builder.Append("{\n");

            for (int i = 0;i < Count;++i)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(Get(i).ToString());
            }

            builder.Append('}');

            return builder.ToString();
        }
    }

    /// <summary>
    /// 任意类型数组
    /// 容量可设定
    /// </summary>
    public unsafe partial struct RepeatedTurnTableReword_6
    {
        /// <summary>
        /// The block has six slots of 40 bytes, 6 × 40 = 240 bytes.
        /// </summary>
        private const int BuffSize = 6 * 40;
        /// <summary>
        /// 最大数量
        /// </summary>
        public const int MaxCount = 6;

        /// <summary>
        /// 当前数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 字节切片(小端序列 最大240)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ItemBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 字节切片(小端序列 最大240)
        /// </summary>
        public ItemBuffer Buffer;

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns>数量值</returns>
        public int GetCount()
        {
            return Count;
        }

        /// <summary>
        /// 获取最大容量
        /// </summary>
        /// <returns>容量值</returns>
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(ref TurnTableReword item)
        {
            // A seventh Add throws, because six is the limit.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedTurnTableReword_6 count{0}", Count));
            }

            // Count++ yields the slot index before incrementing, so slots fill from 0 upward with
            // no gaps.
            Get(Count++) = item;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(TurnTableReword item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedTurnTableReword_6 count{0}", Count));
            }

            // The by-value item is written to the next free slot the same way.
            Get(Count++) = item;
        }

        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        /// <param name="other">另一个消息对象</param>
        public void CopyFrom(ref RepeatedTurnTableReword_6 other)
        {
            // Count is set first and then bounds the copy loop.
            Count = other.Count;
            for (int i = 0;i < Count;++i)
            {
                this[i].CopyFrom(ref other[i]);
            }
        }

        /// <summary>
        /// 移除所有数据
        /// </summary>
        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// 清除重置
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                // Only the item count is reset; the item bytes remain in the buffer.
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");

            // Items are printed in slot order, from 0 to Count - 1.
            for (int i = 0;i < Count;++i)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(Get(i).ToString());
            }

            builder.Append('}');

            return builder.ToString();
        }
    }

    /// <summary>
    /// 81920个int32
    /// </summary>
    public unsafe partial struct RepeatedInt_81920
    {
        /// <summary>
        /// There are 81920 ints of 4 bytes each, 327680 bytes inline, so passing this struct by
        /// value copies the whole block; CopyFrom takes its source by ref.
        /// </summary>
        private const int BuffSize = 81920 * 4;
        /// <summary>
        /// 最大数量
        /// </summary>
        public const int MaxCount = 81920;

        /// <summary>
        /// 当前数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 字节切片(小端序列 最大327680)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ItemBuffer
        {
            /// <summary>
            /// The StructLayout Size reserves all 327680 bytes starting at this byte.
            /// </summary>
            public byte FixedElementField;
        }

        /// <summary>
        /// 字节切片(小端序列 最大327680)
        /// </summary>
        public ItemBuffer Buffer;

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns>数量值</returns>
        public int GetCount()
        {
            return Count;
        }

        /// <summary>
        /// 获取最大容量
        /// </summary>
        /// <returns>容量值</returns>
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(ref int item)
        {
            // Full means 81920 values; the next Add throws.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_81920 count{0}", Count));
            }

            // The int is stored through the reference Get returns for the old Count, and Count
            // then moves past it.
            Get(Count++) = item;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(int item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_81920 count{0}", Count));
            }

            Get(Count++) = item;
        }

        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        /// <param name="other">另一个消息对象</param>
        public void CopyFrom(ref RepeatedInt_81920 other)
        {
            Count = other.Count;
            for (int i = 0;i < Count;++i)
            {
                // A plain assignment is enough, because an int has no fields to copy one by one.
                this[i] = other[i];
            }
        }

        /// <summary>
        /// 移除所有数据
        /// </summary>
        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// 清除重置
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 计算打包长度
        /// </summary>
        /// <param name="tag">protobuf标签编码</param>
        /// <returns>字节总长度</returns>
        public int CalculateSize(uint tag)
        {
            // An empty array contributes no bytes, so the whole field, tag and length included, is
            // left out.
            if (Count == 0)
            {
                return 0;
            }

            // CalculateDataSize supplies the byte length of the values alone, without tag or
            // prefix.
            int dataSize = CalculateDataSize();
            // The total is the tag, then a length prefix holding dataSize, then the data. For
            // example, if the tag fits in one byte and dataSize is 5, the prefix is also one byte
            // and the total is 1 + 1 + 5 = 7.
            return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append('{');

            // Every value is followed by a comma: values 1, 2, 3 print as "{1,2,3,}" and an empty
            // array as "{}".
            for (int i = 0;i < Count;++i)
            {
                builder.Append(Get(i).ToString());
                builder.Append(',');
            }

            builder.Append('}');

            return builder.ToString();
        }
    }

    /// <summary>
    /// 6个int32
    /// </summary>
    public unsafe partial struct RepeatedInt_6
    {
        /// <summary>
        /// There are six ints of 4 bytes, 6 × 4 = 24 bytes held inline.
        /// </summary>
        private const int BuffSize = 6 * 4;
        /// <summary>
        /// 最大数量
        /// </summary>
        public const int MaxCount = 6;

        /// <summary>
        /// 当前数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 字节切片(小端序列 最大24)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ItemBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 字节切片(小端序列 最大24)
        /// </summary>
        public ItemBuffer Buffer;

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns>数量值</returns>
        public int GetCount()
        {
            return Count;
        }

        /// <summary>
        /// 获取最大容量
        /// </summary>
        /// <returns>容量值</returns>
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(ref int item)
        {
            // Adding a seventh value throws ArgumentOutOfRangeException and leaves the array
            // unchanged.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_6 count{0}", Count));
            }

            // The value goes to slot Count before Count is raised, so the values keep the order
            // they were added in.
            Get(Count++) = item;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(int item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedInt_6 count{0}", Count));
            }

            Get(Count++) = item;
        }

        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        /// <param name="other">另一个消息对象</param>
        public void CopyFrom(ref RepeatedInt_6 other)
        {
            Count = other.Count;
            for (int i = 0;i < Count;++i)
            {
                // The values are copied one by one up to other's Count.
                this[i] = other[i];
            }
        }

        /// <summary>
        /// 移除所有数据
        /// </summary>
        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// 清除重置
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 计算打包长度
        /// </summary>
        /// <param name="tag">protobuf标签编码</param>
        /// <returns>字节总长度</returns>
        public int CalculateSize(uint tag)
        {
            // With Count 0 the result is 0, so the caller writes nothing for this field.
            if (Count == 0)
            {
                return 0;
            }

            int dataSize = CalculateDataSize();
            // The size is tag bytes plus length-prefix bytes plus data bytes, which matches the
            // layout of a length-prefixed field.
            return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append('{');

            for (int i = 0;i < Count;++i)
            {
                // A comma follows every value, including the last one.
                builder.Append(Get(i).ToString());
                builder.Append(',');
            }

            builder.Append('}');

            return builder.ToString();
        }
    }

    /// <summary>
    /// 任意类型数组
    /// 容量可设定
    /// </summary>
    public unsafe partial struct RepeatedAdaptiveItemOne_8
    {
        /// <summary>
        /// The block has eight slots of 96 bytes, 8 × 96 = 768 bytes.
        /// </summary>
        private const int BuffSize = 8 * 96;
        /// <summary>
        /// 最大数量
        /// </summary>
        public const int MaxCount = 8;

        /// <summary>
        /// 当前数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 字节切片(小端序列 最大768)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ItemBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 字节切片(小端序列 最大768)
        /// </summary>
        public ItemBuffer Buffer;

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns>数量值</returns>
        public int GetCount()
        {
            return Count;
        }

        /// <summary>
        /// 获取最大容量
        /// </summary>
        /// <returns>容量值</returns>
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(ref AdaptiveItemOne item)
        {
            // The check runs before the write, so a ninth item is refused with an exception.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedAdaptiveItemOne_8 count{0}", Count));
            }

            // The item is copied into the next free slot through the reference Get returns.
            Get(Count++) = item;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(AdaptiveItemOne item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedAdaptiveItemOne_8 count{0}", Count));
            }

            Get(Count++) = item;
        }

        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        /// <param name="other">另一个消息对象</param>
        public void CopyFrom(ref RepeatedAdaptiveItemOne_8 other)
        {
            // Count is set from other, and the loop then copies exactly that many items.
            Count = other.Count;
            for (int i = 0;i < Count;++i)
            {
                // Each element's CopyFrom fills this array's slot in place through the ref
                // indexer.
                this[i].CopyFrom(ref other[i]);
            }
        }

        /// <summary>
        /// 移除所有数据
        /// </summary>
        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// 清除重置
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");

            // Each item is printed as "[i]:" followed by its own text.
            for (int i = 0;i < Count;++i)
            {
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(Get(i).ToString());
            }

            builder.Append('}');

            return builder.ToString();
        }
    }

    /// <summary>
    /// 任意类型数组
    /// 容量可设定
    /// </summary>
    public unsafe partial struct RepeatedDBRolePaySuccRecord_128
    {
        /// <summary>
        /// The block has 128 slots of 104 bytes, 128 × 104 = 13312 bytes inline.
        /// </summary>
        private const int BuffSize = 128 * 104;
        /// <summary>
        /// 最大数量
        /// </summary>
        public const int MaxCount = 128;

        /// <summary>
        /// 当前数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 字节切片(小端序列 最大13312)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ItemBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 字节切片(小端序列 最大13312)
        /// </summary>
        public ItemBuffer Buffer;

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns>数量值</returns>
        public int GetCount()
        {
            return Count;
        }

        /// <summary>
        /// 获取最大容量
        /// </summary>
        /// <returns>容量值</returns>
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(ref DBRolePaySuccRecord item)
        {
            // The limit is 128 items; one more throws with the current count in the message.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBRolePaySuccRecord_128 count{0}", Count));
            }

            // Slot numbers match the order items were added: the first Add fills slot 0.
            Get(Count++) = item;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(DBRolePaySuccRecord item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBRolePaySuccRecord_128 count{0}", Count));
            }

            Get(Count++) = item;
        }

        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        /// <param name="other">另一个消息对象</param>
        public void CopyFrom(ref RepeatedDBRolePaySuccRecord_128 other)
        {
            // Only other's Count items are copied, and any later slots are left as they were.
            Count = other.Count;
            for (int i = 0;i < Count;++i)
            {
                // The items copy themselves field by field into this array's slots.
                this[i].CopyFrom(ref other[i]);
            }
        }

        /// <summary>
        /// 移除所有数据
        /// </summary>
        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// 清除重置
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                // Count drops to 0 while the 13312 bytes stay untouched.
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");

            for (int i = 0;i < Count;++i)
            {
                // Output runs through slot indices 0 to Count - 1.
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(Get(i).ToString());
            }

            builder.Append('}');

            return builder.ToString();
        }
    }

    /// <summary>
    /// 任意类型数组
    /// 容量可设定
    /// </summary>
    public unsafe partial struct RepeatedDBPaySuccWaitAddRole_32
    {
        /// <summary>
        /// The block has 32 slots of 432 bytes, 32 × 432 = 13824 bytes.
        /// </summary>
        private const int BuffSize = 32 * 432;
        /// <summary>
        /// 最大数量
        /// </summary>
        public const int MaxCount = 32;

        /// <summary>
        /// 当前数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 字节切片(小端序列 最大13824)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ItemBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 字节切片(小端序列 最大13824)
        /// </summary>
        public ItemBuffer Buffer;

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns>数量值</returns>
        public int GetCount()
        {
            return Count;
        }

        /// <summary>
        /// 获取最大容量
        /// </summary>
        /// <returns>容量值</returns>
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(ref DBPaySuccWaitAddRole item)
        {
            // A 33rd Add throws before anything is written.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBPaySuccWaitAddRole_32 count{0}", Count));
            }

            // Get returns a reference to slot Count, the item is copied there, and Count then
            // grows by one.
            Get(Count++) = item;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(DBPaySuccWaitAddRole item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBPaySuccWaitAddRole_32 count{0}", Count));
            }

            Get(Count++) = item;
        }

        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        /// <param name="other">另一个消息对象</param>
        public void CopyFrom(ref RepeatedDBPaySuccWaitAddRole_32 other)
        {
            // The copy length comes from other.Count, set before the loop.
            Count = other.Count;
            for (int i = 0;i < Count;++i)
            {
                // Each slot is filled through the item type's own CopyFrom rather than a
                // whole-struct assignment.
                this[i].CopyFrom(ref other[i]);
            }
        }

        /// <summary>
        /// 移除所有数据
        /// </summary>
        public void RemoveAll()
        {
            // No bytes are cleared; later Adds simply overwrite the slots from 0 again.
            Count = 0;
        }

        /// <summary>
        /// 清除重置
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");

            for (int i = 0;i < Count;++i)
            {
                // Item text is joined with no separator beyond each "[i]:" label.
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(Get(i).ToString());
            }

            builder.Append('}');

            return builder.ToString();
        }
    }

    /// <summary>
    /// 任意类型数组
    /// 容量可设定
    /// </summary>
    public unsafe partial struct RepeatedMonthlyCardData_8
    {
        /// <summary>
        /// The block has eight slots of 16 bytes, 8 × 16 = 128 bytes.
        /// </summary>
        private const int BuffSize = 8 * 16;
        /// <summary>
        /// 最大数量
        /// </summary>
        public const int MaxCount = 8;

        /// <summary>
        /// 当前数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 字节切片(小端序列 最大128)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = BuffSize)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ItemBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 字节切片(小端序列 最大128)
        /// </summary>
        public ItemBuffer Buffer;

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns>数量值</returns>
        public int GetCount()
        {
            return Count;
        }

        /// <summary>
        /// 获取最大容量
        /// </summary>
        /// <returns>容量值</returns>
        public int GetMaxCount()
        {
            return MaxCount;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(ref MonthlyCardData item)
        {
            // The ninth item is rejected with ArgumentOutOfRangeException.
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedMonthlyCardData_8 count{0}", Count));
            }

            // The post-increment stores the item in the current last slot index and then counts
            // it.
            Get(Count++) = item;
        }

        /// <summary>
        /// 添加成员
        /// </summary>
        /// <param name="item">成员</param>
        public void Add(MonthlyCardData item)
        {
            if (Count >= MaxCount)
            {
                throw new ArgumentOutOfRangeException(string.Format("class RepeatedMonthlyCardData_8 count{0}", Count));
            }

            Get(Count++) = item;
        }

        /// <summary>
        /// 对另一个消息对象进行分别字段的拷贝
        /// </summary>
        /// <param name="other">另一个消息对象</param>
        public void CopyFrom(ref RepeatedMonthlyCardData_8 other)
        {
            // Count follows other, and slots past it keep their old bytes.
            Count = other.Count;
            for (int i = 0;i < Count;++i)
            {
                // Each slot copies its item from the matching slot in other.
                this[i].CopyFrom(ref other[i]);
            }
        }

        /// <summary>
        /// 移除所有数据
        /// </summary>
        public void RemoveAll()
        {
            Count = 0;
        }

        /// <summary>
        /// 清除重置
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                // Clearing leaves the item bytes in place and only empties the count.
                Count = 0;
            }
        }
        /// <summary>
        /// 转换为string
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("{\n");

            for (int i = 0;i < Count;++i)
            {
                // Items are labelled by index in the order they were added.
                builder.Append("[" + i.ToString() + "]:");
                builder.Append(Get(i).ToString());
            }

            builder.Append('}');

            return builder.ToString();
        }
    }
}
