/*
 * Pairs a message header with a byte buffer taken from ByteArrayCacheMgr, which MallocData fills,
 * FreeData returns and Clone duplicates.
 */
using Welritra.Memory;

namespace Welritra
{
    public class MessageData
    {
        public MessageHeader Header;
        public MessageCachedBuffer Buffer;

        public MessageData()
        {
            Header = default(MessageHeader);
        }

        public void MallocData(int size)
        {
            Buffer.Data = ByteArrayCacheMgr.Instance.Malloc(size);
            // Length keeps the requested size, and Clone copies exactly this many bytes.
            Buffer.Length = size;
            Buffer.UseCache = true;
        }

        public void FreeData()
        {
            // Only cache-allocated arrays go back to the cache; nulling Data afterwards makes a
            // second FreeData call skip the Free.
            if (Buffer.UseCache && Buffer.Data != null)
                ByteArrayCacheMgr.Instance.Free(Buffer.Data);
            Buffer.Data = null;
            Buffer.Pos = 0;
            Buffer.Length = 0;
            Buffer.UseCache = false;
        }

        public MessageData Clone()
        {
            MessageData newMessageData = new MessageData();
            newMessageData.Header = this.Header;
            // The copy gets its own cached array, so it needs its own FreeData call.
            newMessageData.MallocData(this.Buffer.Length);

            System.Buffer.BlockCopy(this.Buffer.Data, 0, newMessageData.Buffer.Data, 0, this.Buffer.Length);
            return newMessageData;
        }
    }
}
