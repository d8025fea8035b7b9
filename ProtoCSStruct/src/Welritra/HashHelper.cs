/*
 * Computes MD5 or SHA-1 digests of byte arrays, strings and files and returns them as lowercase
 * hexadecimal strings. Each public wrapper passes an algorithm name to a private helper. Strings
 * are wrapped in a memory stream and files are opened for reading, and both go through HashData,
 * which picks the algorithm by name. Byte arrays are hashed directly. Null input, a missing file
 * or an unrecognised algorithm name yields an empty string.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace Welritra
{
    public class HashHelper
    {
        static public string MD5Bytes(byte[] data)
        {
            return HashBytes(data, "md5");
        }

        static public string MD5String(string str)
        {
            return HashString(str, "md5");
        }

        static public string SHA1String(string str)
        {
            return HashString(str, "sha1");
        }

        static public string MD5File(string fileName)
        {
            return HashFile(fileName, "md5");
        }

        static public string SHA1File(string fileName)
        {
            return HashFile(fileName, "sha1");
        }

        static string HashString(string str, string algName)
        {
            if (str == null || algName == null)
            {
                return string.Empty;
            }
            // Text is hashed as UTF-8, so ASCII text gives the same bytes as before and
            // non-ASCII characters keep their identity.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(str)))
            {
                // HashData returns null for an unknown algorithm or a hashing exception, and the
                // method then falls through to the empty string.
                byte[] hash = HashData(ms, algName);
                if (hash != null)
                {
                    return ByteArrayToHexString(hash);
                }
            }
            return string.Empty;
        }

        static string HashFile(string fileName, string algName)
        {
            // A missing path gives an empty string. FileShare.ReadWrite below lets the file be
            // hashed while another handle still has it open for writing.
            if (!File.Exists(fileName))
            {
                return string.Empty;
            }

            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            byte[] hashData = HashData(fs, algName);
            fs.Close();
            if (hashData == null)
            {
                return string.Empty;
            }

            return ByteArrayToHexString(hashData);
        }

        static System.Security.Cryptography.HashAlgorithm CreateHashAlgorithm(string algName)
        {
            HashAlgorithm algortihm = null;
            // Names match case-insensitively, so "SHA1" and "Md5" both work. Any other name leaves
            // the result null, which callers turn into null or an empty string.
            if (string.Compare(algName, "sha1", true) == 0)
                algortihm = SHA1.Create();
            else if (string.Compare(algName, "md5", true) == 0)
                algortihm = MD5.Create();

            return algortihm;
        }

        static byte[] HashData(Stream stream, string algName)
        {
            if(algName == null)
            {
                return null;
            }

            HashAlgorithm hashAlg = CreateHashAlgorithm(algName);
            if(hashAlg == null)
            {
                return null;
            }

            try
            {
                // ComputeHash reads from the stream's current position to its end; any exception
                // is swallowed and reported as null.
                return hashAlg.ComputeHash(stream);
            }
            catch
            {
                hashAlg.Dispose();
                return null;
            }
        }

        static string HashBytes(byte[] data, string algName)
        {
            if(data == null || algName == null)
            {
                return string.Empty;
            }

            HashAlgorithm hashAlg = CreateHashAlgorithm(algName);
            if(hashAlg == null)
            {
                return string.Empty;
            }

            try
            {
                return ByteArrayToHexString(hashAlg.ComputeHash(data));
            }
            catch
            {
                hashAlg.Dispose();
            }
            return string.Empty;
        }

        static string ByteArrayToHexString(Byte[] buf)
        {
            // BitConverter produces text like "0A-FF"; the dashes are stripped and letters
            // lowered, so bytes {0x0A, 0xFF} become "0aff". A 16-byte MD5 gives 32 characters and
            // a 20-byte SHA-1 gives 40.
            return BitConverter.ToString(buf).Replace("-", "").ToLower();
        }
    }
}
