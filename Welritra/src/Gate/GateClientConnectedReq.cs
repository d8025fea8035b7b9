/*
 * Serializes a client's IP address for the gate as one length byte followed by its UTF-8 bytes,
 * and reads it back from an offset.
 */
using System;
using System.Text;

namespace Welritra.Gate
{
    public class GateClientConnectedReq
    {
        public string IPAddress;

        public byte[] Pack()
        {
            byte[] ips = Encoding.UTF8.GetBytes(IPAddress);
            byte[] data = new byte[ips.Length + 1];
            data[0] = (byte)ips.Length;
            System.Buffer.BlockCopy(ips, 0, data, 1, ips.Length);
            return data;
        }
        
        public static GateClientConnectedReq ParseFrom(byte[] data, int offset)
        {
            // The length byte limits ParseFrom to decoding at most 255 bytes after it.
            byte length = data[offset];
            string ip = Encoding.UTF8.GetString(data, offset + 1, length);
            return new GateClientConnectedReq(){IPAddress = ip};
        }
    }
}
