/*
 * Builds byte arrays for serialization. Fixed-width values go through BitConverter, while strings
 * and DateTime values get a 4-byte length prefix followed by their UTF-8 bytes. MergeBytes
 * concatenates the pieces into one array.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Welritra.IO
{
    //小端序字符串转换
    public static class BufferUtils
    {
        /// <summary>
        /// Sizes the result in a first pass, then copies the pieces in argument order. Null entries
        /// are skipped, so MergeBytes(a, null, b) equals MergeBytes(a, b), and no arguments gives
        /// an empty array.
        /// </summary>
        public static byte[] MergeBytes(params byte[][] args)
        {
            int iLength = 0;
            foreach (byte[] buf in args)
            {
                iLength += buf != null ? buf.Length : 0;
            }

            byte[] merged = new byte[iLength];

            int pos = 0;
            foreach (byte[] buf in args)
            {
                if (buf != null)
                {
                    buf.CopyTo(merged, pos);
                    pos += buf.Length;
                }
            }

            return merged;
        }

        public static byte[] GetBytes(byte[] data)
        {
            return GetBytes(data, 0, data.Length);
        }

        public static byte[] GetBytes(byte[] data, int pos, int count)
        {
            byte[] buffer = new byte[count];
            System.Buffer.BlockCopy(data, pos, buffer, 0, count);
            return buffer;
        }

        public static byte[] GetBytes(short data)
        {
            return BitConverter.GetBytes(data);
        }

        public static byte[] GetBytes(int data)
        {
            return BitConverter.GetBytes(data);
        }

        public static byte[] GetBytes(UInt64 data)
        {
            return BitConverter.GetBytes(data);
        }

        public static byte[] GetBytes(bool data)
        {
            return BitConverter.GetBytes(data);
        }

        public static byte[] GetBytes(char data)
        {
            // Only the low 8 bits of the char survive the cast, so this always yields exactly one
            // byte.
            byte[] buffer = new byte[1];
            buffer[0] = (byte)data;
            return buffer;
        }

        public static byte[] AppendHeadBytes(byte[] data)
        {
            return MergeBytes(GetBytes(data.Length), data);
        }

        //字符串前面放一个字符串的长度
        public static byte[] GetBytes(string data)
        {
            // The prefix counts bytes, not characters: "ab" gives a 4-byte length of 2 followed by
            // two UTF-8 bytes, 6 bytes in total.
            byte[] buffer = Encoding.UTF8.GetBytes(data);
            return MergeBytes(GetBytes(buffer.Length), buffer);
        }

        public static byte[] GetBytes(DateTime data)
        {
            // The text comes from the current culture's default DateTime format, so the bytes
            // depend on the machine's culture settings.
            return GetBytes(data.ToString());
        }
    }
}
