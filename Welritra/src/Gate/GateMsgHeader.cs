/*
 * Builds and reads the fixed 9-byte gate header, which is one opcode byte followed by an 8-byte
 * session ID. It can also carry a session list after the header: a 4-byte count and then that many
 * 8-byte IDs. Values are written with BitConverter, so byte order follows the machine. UnPack
 * reads the single header, and UnPackMultiSessionHeader reads the list that starts right after it,
 * at offset 9.
 */
using System;

namespace Welritra.Gate
{ 
    /// <summary>
    /// Holds up to 500 session IDs inline, and only the first Count entries are meaningful.
    /// GetLength gives their packed size: Count 3 gives 4 + 24 = 28 bytes.
    /// </summary>
    public struct GateMsgMultiSessionHeader
    {
        public int Count;  // SessionDI数量
        unsafe public fixed long SessionIDs[500];  // sessionID集合

        public int GetLength()
        {
            return 4 + (8 * Count);
        }
    }

    public static class GateMsgHeaderPacker
    {
        private const int MaxSessionCount = 500;

        public static int GetLength()
        {
            return 1 + 8; // opCode:1 + sessionID:8
        }

        public static byte[] Pack(ref GateMsgHeader header)
        {
            byte[] data = new byte[GetLength()];
            data[0] = header.OpCode;
            BitConverter.TryWriteBytes(new Span<byte>(data, 1, 8), header.SessionID);
            return data;
        }

        /// <summary>
        /// Writes into a caller-supplied buffer that must hold at least 9 bytes, and leaves the
        /// bytes past the header as they are.
        /// </summary>
        public static void Pack(ref GateMsgHeader header, byte[] packetBytes)
        {
            packetBytes[0] = header.OpCode;
            BitConverter.TryWriteBytes(new Span<byte>(packetBytes, 1, 8), header.SessionID);
        }

        unsafe public static byte[] Pack(ref GateMsgHeader header, 
            ref GateMsgMultiSessionHeader multiSession)
        {
            if (multiSession.Count < 0 || multiSession.Count > MaxSessionCount)
            {
                throw new ArgumentOutOfRangeException(nameof(multiSession));
            }

            byte[] data = new byte[GetLength() + multiSession.GetLength()];

            data[0] = header.OpCode;
            BitConverter.TryWriteBytes(new Span<byte>(data, 1, 8), header.SessionID);

            // Count sits at offset 9 and the IDs start at 13, so with Count 3 the IDs land at 13,
            // 21 and 29 in a 37-byte array.
            BitConverter.TryWriteBytes(new Span<byte>(data, 9, 4), multiSession.Count);
            int index = 13;
            fixed(long * pArray = &multiSession.SessionIDs[0])
            {
                for (int i = 0; i < multiSession.Count; ++i)
                {
                    BitConverter.TryWriteBytes(new Span<byte>(data, index, 8), pArray[i]);
                    index += 8;
                }
            }
            return data;
        }

        public static void UnPack(byte[] data, ref GateMsgHeader header)
        {
            header.OpCode = data[0];
            header.SessionID =  BitConverter.ToInt64(data, 1);
        }

        public static void RawSetGateMsgHeadOpCode(byte[] data, GateMsgOpCode opCode)
        {
            data[0] = (byte)opCode;
        }

        unsafe public static void UnPackMultiSessionHeader(byte[] data, ref GateMsgMultiSessionHeader header)
        {
            int index = GetLength();
            int count = BitConverter.ToInt32(data, index);
            index += 4;
            // Rejects a count outside 0–500, or one whose IDs would run past the end of data,
            // before anything is written into header.
            if (count < 0 || count > MaxSessionCount || data.Length - index < count * 8)
            {
                throw new ArgumentOutOfRangeException(nameof(data));
            }
            header.Count = count;
            fixed(long * pArray = &header.SessionIDs[0])
            {
                for (int i = 0; i < header.Count; ++i)
                {
                    pArray[i] = BitConverter.ToInt64(data, index);
                    index += 8;
                }
            }
            
        }
    }
}
