// Stand-in for sproto-Csharp (the C# runtime of cloudwu's sproto), which no package registry here
// serves. Only what SProtoPacker calls: new SprotoRpc(null) and Dispatch, which 0-unpacks the data
// and decodes the sproto "package" header { type 0 : integer; session 1 : integer }. No protocol
// table is kept, so the request and response bodies are not decoded.
using System;
using System.IO;

namespace Sproto
{
    public class SprotoRpc
    {
        public enum RpcType
        {
            REQUEST,
            RESPONSE,
        }

        public struct RpcInfo
        {
            public RpcType type;
            public int? tag;
            public long? session;
        }

        public SprotoRpc(object protocol)
        {
        }

        public RpcInfo Dispatch(byte[] data, int offset)
        {
            byte[] d = Unpack(data, offset);
            RpcInfo info = new RpcInfo();
            int fn = d[0] | d[1] << 8;
            int pos = 2 + fn * 2;
            int tag = -1;
            for (int i = 0; i < fn; i++)
            {
                int v = d[2 + i * 2] | d[3 + i * 2] << 8;
                tag++;
                if ((v & 1) != 0)
                {
                    tag += v / 2;
                    continue;
                }
                long value;
                if (v == 0)
                {
                    int size = BitConverter.ToInt32(d, pos);
                    value = size == 8 ? BitConverter.ToInt64(d, pos + 4) : BitConverter.ToInt32(d, pos + 4);
                    pos += 4 + size;
                }
                else
                {
                    value = v / 2 - 1;
                }
                if (tag == 0)
                    info.tag = (int)value;
                else if (tag == 1)
                    info.session = value;
            }
            info.type = info.tag == null ? RpcType.RESPONSE : RpcType.REQUEST;
            return info;
        }

        /// <summary>sproto 0-packing: a bitmap byte per 8 bytes naming the nonzero ones, or 0xff, n
        /// and (n+1)*8 raw bytes.</summary>
        private static byte[] Unpack(byte[] data, int offset)
        {
            MemoryStream outStream = new MemoryStream();
            int pos = offset;
            while (pos < data.Length)
            {
                byte header = data[pos++];
                if (header == 0xff)
                {
                    int n = (data[pos++] + 1) * 8;
                    outStream.Write(data, pos, Math.Min(n, data.Length - pos));
                    pos += n;
                    continue;
                }
                for (int i = 0; i < 8; i++)
                {
                    outStream.WriteByte((header & (1 << i)) != 0 && pos < data.Length ? data[pos++] : (byte)0);
                }
            }
            return outStream.ToArray();
        }
    }
}
