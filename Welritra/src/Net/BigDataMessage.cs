/*
 * SplitMessage and TryGetFullBigDataMessage are inverses. The sender splits one body into frames
 * that go out in order on one session. The receiver queues frames of the two big-data types and
 * rebuilds complete messages from that queue. The begin frame's info block restores the original
 * header, and completeness is judged by counting body bytes against TotalLength, not by counting
 * frames.
 */
using System;
using System.Collections.Generic;

namespace Welritra
{
    /// <summary>
    /// Carries a body longer than one frame allows (over 65436 bytes) as a run of frames on one
    /// session: type 32752 first, holding the original header and the full length, then type
    /// 32753 for the rest. Each frame holds at most 65436 bytes of the body.
    /// First frame body: Type(4) ServerID(4) ObjectID(8) isZip(1) TotalLength(4), then data.
    /// </summary>
    public static class BigDataMessage
    {
        internal const int BigDataBeginType = 32752;
        internal const int BigDataPartType = 32753;
        private const int MaxPartLength = 65436;
        /// <summary>
        /// 21 = Type 4 + ServerID 4 + ObjectID 8 + isZip 1 + TotalLength 4.
        /// </summary>
        private const int BeginInfoLength = 21;

        public static MessageData[] SplitMessage(MessageData message)
        {
            int total = message.Buffer.Length;
            // This is ceiling division. A 150000-byte body gives (150000 + 65435) / 65436 = 3
            // frames of 65436, 65436 and 19128 bytes. An empty body gives no frames.
            int count = (total + MaxPartLength - 1) / MaxPartLength;
            MessageData[] parts = new MessageData[count];
            int pos = 0;
            for (int i = 0; i < count; i++)
            {
                int partLength = Math.Min(MaxPartLength, total - pos);
                int infoLength = i == 0 ? BeginInfoLength : 0;

                MessageData part = new MessageData();
                part.Header.Type = i == 0 ? BigDataBeginType : BigDataPartType;
                part.Header.ServerID = message.Header.ServerID;
                part.Header.ObjectID = message.Header.ObjectID;
                // Only the first frame carries the info block, so its Length is 21 larger. In the
                // example above it is 65457.
                part.Header.Length = infoLength + partLength;
                part.MallocData(part.Header.Length);

                if (i == 0)
                {
                    byte[] data = part.Buffer.Data;
                    BitConverter.TryWriteBytes(new Span<byte>(data, 0, 4), message.Header.Type);
                    BitConverter.TryWriteBytes(new Span<byte>(data, 4, 4), message.Header.ServerID);
                    BitConverter.TryWriteBytes(new Span<byte>(data, 8, 8), message.Header.ObjectID);
                    data[16] = (byte)(message.Header.isZip ? 1 : 0);
                    BitConverter.TryWriteBytes(new Span<byte>(data, 17, 4), total);
                }
                // Body bytes go after the info block in the first frame and at offset 0 in later
                // frames.
                Buffer.BlockCopy(message.Buffer.Data, pos, part.Buffer.Data, infoLength, partLength);
                pos += partLength;
                parts[i] = part;
            }
            return parts;
        }

        /// <summary>
        /// Moves every complete message out of parts into outQueue; an incomplete tail stays in
        /// parts for the next call. Parts before a begin frame are dropped.
        /// </summary>
        public static void TryGetFullBigDataMessage(Queue<MessageData> parts, Queue<MessageData> outQueue)
        {
            while (parts.Count > 0)
            {
                MessageData begin = parts.Peek();
                // A frame that is not a begin frame, or is too short to hold the info block,
                // cannot start a message.
                if (begin.Header.Type != BigDataBeginType || begin.Buffer.Length < BeginInfoLength)
                {
                    TraceLog.Error("BigDataMessage.TryGetFullBigDataMessage drop part type {0} length {1} without begin", begin.Header.Type, begin.Buffer.Length);
                    parts.Dequeue().FreeData();
                    continue;
                }

                int total = BitConverter.ToInt32(begin.Buffer.Data, 17);
                int have = begin.Buffer.Length - BeginInfoLength;
                int needParts = 1;
                // This counts bytes in queue order, stopping at the first frame that is not a part
                // frame (such as the next begin). In the example, have goes 65436, then 130872,
                // then 150000, so needParts is 3.
                foreach (MessageData part in parts)
                {
                    if (part == begin)
                    {
                        continue;
                    }
                    if (have >= total || part.Header.Type != BigDataPartType)
                    {
                        break;
                    }
                    have += part.Buffer.Length;
                    needParts++;
                }
                // The message is not complete yet, so every frame stays queued and the next call
                // rescans from the same begin frame.
                if (have < total)
                {
                    return;
                }

                MessageData full = new MessageData();
                full.Header.Type = BitConverter.ToInt32(begin.Buffer.Data, 0);
                full.Header.ServerID = BitConverter.ToUInt32(begin.Buffer.Data, 4);
                full.Header.ObjectID = BitConverter.ToInt64(begin.Buffer.Data, 8);
                full.Header.isZip = begin.Buffer.Data[16] != 0;
                full.Header.Length = total;
                full.MallocData(total);

                int pos = 0;
                for (int i = 0; i < needParts; i++)
                {
                    MessageData part = parts.Dequeue();
                    int offset = i == 0 ? BeginInfoLength : 0;
                    // Math.Min clamps the copy so that no more than TotalLength bytes are written
                    // into the rebuilt body.
                    int length = Math.Min(part.Buffer.Length - offset, total - pos);
                    Buffer.BlockCopy(part.Buffer.Data, offset, full.Buffer.Data, pos, length);
                    pos += length;
                    part.FreeData();
                }
                // The loop goes on, so several finished messages in the queue are all rebuilt in
                // one call.
                outQueue.Enqueue(full);
            }
        }
    }
}
