/*
 * Compresses and decompresses whole byte arrays with GZip in memory; DecompressBytes reverses
 * CompressBytes.
 */
using System.IO;
using System.IO.Compression;

namespace Welritra
{
    /// <summary>
    /// GZip compression of the blobs that GameDBOperator stores (ZipData/UnzipData).
    /// </summary>
    public static class ZipUtils
    {
        public static byte[] CompressBytes(byte[] data)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionLevel.Fastest))
                {
                    zip.Write(data, 0, data.Length);
                }
                // The array is read only after the GZipStream is disposed, since disposing flushes
                // the last compressed block and the GZip trailer.
                return output.ToArray();
            }
        }

        public static byte[] DecompressBytes(byte[] data)
        {
            // Input that is not valid GZip makes CopyTo throw InvalidDataException.
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
