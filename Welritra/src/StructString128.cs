/*
 * Stores text inline in a struct as 128 UTF-16 chars, with a zero char marking the end when the
 * text is shorter. CopyFromString fills it from a string and ToString reads it back.
 */
using System.Text;
using System.Runtime.CompilerServices;

namespace Welritra
{
    unsafe public struct StructString128
    {
        const int BuffSize = 128;
        public fixed char m_buff[BuffSize];

        /// <summary>
        /// Counts every non-zero char in all 128 slots rather than stopping at the first zero;
        /// after CopyFromString("abc") it returns 3.
        /// </summary>
        public unsafe int Length()
        {
            int length = 0;
            fixed(char* buff = m_buff)
            {
                for (int i = 0; i < BuffSize; i++)
                {
                    if (buff[i] != 0)
                    {
                        length++;
                    }
                }
            }
            return length;
        }

        public unsafe void Init()
        {
            fixed(char* buff = m_buff)
            {
                for (int i = 0; i < BuffSize; i++)
                {
                    buff[i] = '\0';
                }
            }
        }

        public unsafe void CopyFromString(string value)
        {
            Init();
            fixed(char* buff = m_buff)
            {
                buff[0] = '\0';

                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                // Text longer than 128 chars is cut to its first 128, and a string of exactly 128
                // chars fills the buffer with no terminating zero.
                for (int i = 0; i < value.Length && i < BuffSize; i++)
                {
                    buff[i] = value[i];
                }
            }
        }

        public override unsafe string ToString()
        {
            StringBuilder outState = new StringBuilder();
            fixed(char* buff = m_buff)
            {
                // Stops at the first zero or after 128 chars, so a full buffer still yields all
                // 128 chars.
                for (int i = 0; i < BuffSize; i++)
                {
                    if (buff[i] == 0)
                    {
                        break;
                    }
                    outState.Append(buff[i]);
                }
            }
            return outState.ToString();
        }
    }
}
