// Stand-in for KCP (the C# port of skywind3000/kcp), which no package registry here serves. Only
// what udp.cs and UdpClientSession call. It keeps KCP's 24-byte segment header (conv, cmd, frg, wnd,
// ts, sn, una, len; little-endian) and its Send/Input/Recv/Update shape, but not its ARQ: each
// segment is output once by Update and taken in order by Input, with no ack or retransmission.
// That carries data over loopback; it is not reliable over a lossy network.
using System;
using System.Collections.Generic;

public enum KcpCmd
{
    Connect = 1,        // first 4 bytes of a datagram from a client asking for a conv id
    Connected = 2,      // answer: 4 bytes Connected, 4 bytes the conv id
    Disconnect = 3,     // client says bye: 4 bytes Disconnect, 4 bytes the conv id
    Data = 81,          // KCP IKCP_CMD_PUSH
    Ack = 82,           // KCP IKCP_CMD_ACK
}

public class Kcp
{
    public const int OVERHEAD = 24;
    public const int MTU = 1400;
    public const int MSS = MTU - OVERHEAD;

    private readonly Action<byte[], int> m_output;
    private readonly Queue<byte[]> m_sendQueue = new Queue<byte[]>();
    private readonly Queue<byte[]> m_recvQueue = new Queue<byte[]>();
    private byte[] m_recvSegment;
    private int m_recvPos;
    private uint m_sendNext;
    private uint m_recvNext;
    private uint m_current;

    public uint Conv { get; set; }

    /// <summary>0 while alive; KCP sets -1 on a dead link, which this stand-in never detects.</summary>
    public int State { get; private set; }

    public Kcp(uint conv, Action<byte[], int> output)
    {
        Conv = conv;
        m_output = output;
    }

    /// <summary>Cuts the bytes into segments of at most MSS; they go out on the next Update.</summary>
    public int Send(byte[] buffer, int offset, int len)
    {
        if (len <= 0)
            return -1;
        int count = (len + MSS - 1) / MSS;
        for (int i = 0; i < count; i++)
        {
            int size = Math.Min(MSS, len - i * MSS);
            byte[] seg = new byte[OVERHEAD + size];
            ikcp_encode32u(seg, 0, Conv);
            seg[4] = (byte)KcpCmd.Data;
            seg[5] = (byte)(count - 1 - i);
            ikcp_encode16u(seg, 6, 128);
            ikcp_encode32u(seg, 8, m_current);
            ikcp_encode32u(seg, 12, m_sendNext++);
            ikcp_encode32u(seg, 16, m_recvNext);
            ikcp_encode32u(seg, 20, (uint)size);
            Buffer.BlockCopy(buffer, offset + i * MSS, seg, OVERHEAD, size);
            m_sendQueue.Enqueue(seg);
        }
        return 0;
    }

    public void Update(uint current)
    {
        m_current = current;
        while (m_sendQueue.Count > 0)
        {
            byte[] seg = m_sendQueue.Dequeue();
            m_output(seg, seg.Length);
        }
    }

    /// <summary>Takes the data segments of one datagram; a segment out of order is dropped.</summary>
    public int Input(byte[] data, int size)
    {
        int offset = 0;
        while (size - offset >= OVERHEAD)
        {
            uint conv = 0, sn = 0, len = 0;
            byte cmd = 0;
            ikcp_decode32u(data, offset, ref conv);
            ikcp_decode8u(data, offset + 4, ref cmd);
            ikcp_decode32u(data, offset + 12, ref sn);
            ikcp_decode32u(data, offset + 20, ref len);
            if (conv != Conv)
                return -1;
            if (offset + OVERHEAD + len > size)
                return -2;
            if (cmd == (byte)KcpCmd.Data && sn == m_recvNext)
            {
                byte[] payload = new byte[len];
                Buffer.BlockCopy(data, offset + OVERHEAD, payload, 0, (int)len);
                m_recvQueue.Enqueue(payload);
                m_recvNext++;
            }
            offset += OVERHEAD + (int)len;
        }
        return 0;
    }

    /// <summary>Copies received bytes in order, up to len; -1 when there are none or no room.</summary>
    public int Recv(byte[] buffer, int offset, int len)
    {
        if (len <= 0)
            return -1;
        if (m_recvSegment == null)
        {
            if (m_recvQueue.Count == 0)
                return -1;
            m_recvSegment = m_recvQueue.Dequeue();
            m_recvPos = 0;
        }
        int n = Math.Min(len, m_recvSegment.Length - m_recvPos);
        Buffer.BlockCopy(m_recvSegment, m_recvPos, buffer, offset, n);
        m_recvPos += n;
        if (m_recvPos == m_recvSegment.Length)
            m_recvSegment = null;
        return n;
    }

    public static int ikcp_encode16u(byte[] p, int offset, ushort w)
    {
        p[offset] = (byte)w;
        p[offset + 1] = (byte)(w >> 8);
        return 2;
    }

    public static int ikcp_encode32u(byte[] p, int offset, uint l)
    {
        p[offset] = (byte)l;
        p[offset + 1] = (byte)(l >> 8);
        p[offset + 2] = (byte)(l >> 16);
        p[offset + 3] = (byte)(l >> 24);
        return 4;
    }

    public static int ikcp_decode32u(byte[] p, int offset, ref uint c)
    {
        c = (uint)(p[offset] | p[offset + 1] << 8 | p[offset + 2] << 16 | p[offset + 3] << 24);
        return 4;
    }

    public static int ikcp_decode8u(byte[] p, int offset, ref byte c)
    {
        c = p[offset];
        return 1;
    }
}
