/*
 * Pools byte arrays in fixed size classes so buffers can be reused instead of reallocated.
 * ByteArrayCacheMgr builds twelve caches from 32 up to 65536 bytes. It hands out an array from the
 * smallest class that fits, and takes an array back only when its length equals a class size. Each
 * ByteArrayCache keeps returned arrays in a concurrent queue and counts calls.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using System.Threading;

namespace Welritra.Memory
{
    /// <summary>
    /// 固定数组大小的缓存
    /// </summary>
    public class ByteArrayCache
    {
        public int FixedSize { get; }
        ConcurrentQueue<byte[]> m_queue = new ConcurrentQueue<byte[]>();
        long MallocCount = 0;
        long FreeCount = 0;



        public ByteArrayCache(int size)
        {
            FixedSize = size;
        }

        /// <summary>
        /// Reuses a queued array when one can be dequeued, otherwise allocates a new one; a reused
        /// array keeps whatever its previous user wrote. MallocCount counts every call, whether
        /// reused or freshly allocated.
        /// </summary>
        public byte[] Malloc()
        {
            Interlocked.Increment(ref MallocCount);
            if (!m_queue.IsEmpty)
            {
                if (m_queue.TryDequeue(out byte[] tmp))
                    return tmp;
            }

            return new byte[FixedSize];
        }

        /// <summary>
        /// Any array is accepted and its length is not checked here; the manager only routes arrays
        /// whose length matches FixedSize.
        /// </summary>
        public void Free(byte[] buffer)
        {
            Interlocked.Increment(ref FreeCount);
            m_queue.Enqueue(buffer);
        }

        public int GetCacheCount()
        {
            return m_queue.Count;
        }

        public long GetMallocCount()
        {
            return MallocCount;
        }

        public long GetFreeCount()
        {
            return FreeCount;
        }
    }
    /// <summary>
    /// byte[]管理器
    /// </summary>
    public class ByteArrayCacheMgr : Singleton<ByteArrayCacheMgr>
    {
        // 初始化内存池
        ByteArrayCache[] m_cacheArray = new ByteArrayCache[12];
        public ByteArrayCacheMgr()
        {
            // 默认初始容量
            int size = 32;
            // Doubling from 32 over twelve slots gives 32, 64, 128 and so on up to 65536 bytes.
            for (int i = 0; i < m_cacheArray.Length; ++i)
            {
                m_cacheArray[i] = new ByteArrayCache(size);
                size *= 2;
            }
        }

        /// <summary>
        /// Example: a request for 100 bytes gets a 128-byte array from the fourth cache; a request
        /// above 65536 gets a plain array of exactly that size.
        /// </summary>
        public byte[] Malloc(int size)
        {
            for (int i = 0; i < m_cacheArray.Length; ++i)
            {
                if (m_cacheArray[i].FixedSize >= size)
                {
                    return m_cacheArray[i].Malloc();
                }
            }
            // 如果所有的都小于size，那么返回普通的byte[]
            return new byte[size];
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Free(byte[] buffer)
        {
            // Arrays whose length matches no class, such as a 70000-byte one from Malloc, are not
            // kept.
            for (int i = 0; i < m_cacheArray.Length; ++i)
            {
                if (m_cacheArray[i].FixedSize == buffer.Length)
                {
                    m_cacheArray[i].Free(buffer);
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// Each class appears as " [size]:queued (malloc-free)", followed by the total number of
        /// queued arrays.
        /// </summary>
        public string StatInfo()
        {
            StringBuilder sb = new StringBuilder(512);
            sb.Append("ByteArrayCacheMgr");
            int TotalCacheCount = 0;
            for (int i = 0; i < m_cacheArray.Length; ++i)
            {
                ByteArrayCache tmp = m_cacheArray[i];
                TotalCacheCount += tmp.GetCacheCount();
                sb.Append(" [");
                sb.Append(tmp.FixedSize);
                sb.Append("]:");
                sb.Append(tmp.GetCacheCount());
                sb.Append(" (");
                sb.Append(tmp.GetMallocCount());
                sb.Append("-");
                sb.Append(tmp.GetFreeCount());
                sb.Append(")");
            }
            sb.Append("total:");
            sb.Append(TotalCacheCount);
            return sb.ToString();
        }
    }
}
