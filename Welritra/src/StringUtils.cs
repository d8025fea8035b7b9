/*
 * Hex conversion helpers, plus an email check that returns true for any input.
 */
using System;
using System.Text;

namespace Welritra
{
    public static class StringUtils
    {
        public static bool IsValidEmailAddress(string email)
        {
            return true;
        }

        /// <summary>
        /// Each byte becomes two uppercase hex digits, so {0x0A, 0xFF} gives "0AFF"; null gives an
        /// empty string.
        /// </summary>
        public static string ToHexString(byte[] bytes)
        {
            string hex = String.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    strB.Append(bytes[i].ToString("X2"));
                }
                hex = strB.ToString();
            }
            return hex;
        }

        public static string ToHexString(byte[] bytes, int length)
        {
            string hex = String.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();
                // Stops at the shorter of the array and length; a length of zero or less yields an
                // empty string.
                for (int i = 0; i < bytes.Length && i < length; i++)
                {
                    strB.Append(bytes[i].ToString("X2"));
                }
                hex = strB.ToString();
            }
            return hex;
        }

        public static byte[] HexStringToBytes(string hexString)
        {
            // Spaces are stripped first, so "0A FF" parses like "0AFF" into {0x0A, 0xFF}.
            // Odd-length input gets a trailing space so that the last pair has two characters.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
    }
}
