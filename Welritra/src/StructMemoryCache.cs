/*
 * Fixed-size pool of structs handed out by reference, which tracks slots in use with a parallel
 * flag array and a queue of free slot indices. Slot 0 is reserved and never handed out. A failed
 * allocation or lookup returns a reference to the internal m_empty struct, whose object ID the
 * constructor sets to -1. Each handed-out struct carries its slot index as its object ID, and
 * Free(ref) uses that ID to find the slot.
 */
using System;
using System.Collections.Generic;

namespace Welritra
{
    public class StructMemoryCache<ST> where ST : struct, IStructObject
    {
        public StructMemoryCache(long count)
        {
            m_empty.SetObjectID(- 1);
            m_array = new ST[count];
            m_indexStat = new int[count];
            // Slot 0 gets ID -1 and is not queued, so a cache built with 100 has 99 usable slots.
            m_array[0].SetObjectID(-1);
            for (int i = 1; i < m_array.Length; i++)
            {
                m_array[i].SetObjectID(i);
                m_freeQueue.Enqueue(i);
            }
        }

        /// <summary>
        /// Holds indices of unused slots; Malloc() takes them in first-in-first-out order and Free
        /// appends them.
        /// </summary>
        public Queue<long> m_freeQueue = new Queue<long>();

        public int GetTotalCount()
        {
            return m_array.Length;
        }

        public int GetFreeCount()
        {
            return m_freeQueue.Count;
        }

        /// <summary>
        /// Counts the reserved slot 0 as used, so a new cache of 100 reports 1 used and 99 free.
        /// </summary>
        public int GetUsedCount()
        {
            return GetTotalCount() - GetFreeCount();
        }

        public ref ST Malloc()
        {
            if (m_freeQueue.Count == 0)
            {
                TraceLog.Error("StructMemoryCache.Malloc no free space");
                return ref m_empty;
            }
            long t = m_freeQueue.Dequeue();
            if (m_indexStat[t] == 1)
            {
                TraceLog.Error("StructMemoryCache.Malloc index {0} already be used", t);
                return ref m_empty;
            }
            m_indexStat[t] = 1;
            m_array[t].SetObjectID((int)t);
            return ref m_array[t];
        }

        /// <summary>
        /// Claims the given slot directly instead of taking one from the free queue; it fails when
        /// the queue is empty or the slot is already in use.
        /// </summary>
        public ref ST Malloc(long index)
        {
            if (m_freeQueue.Count == 0)
            {
                TraceLog.Error("StructMemoryCache.Malloc no free space");
                return ref m_empty;
            }
            if (m_indexStat[index] == 1)
            {
                TraceLog.Error("StructMemoryCache.Malloc index {0} already be used", index);
                return ref m_empty;
            }
            m_indexStat[index] = 1;
            m_array[index].SetObjectID((int)index);
            return ref m_array[index];
        }

        public void Free(ref ST tobject)
        {
            // The slot comes from the struct's object ID, so this only works on a struct obtained
            // from this cache; freeing a slot that is already free returns with no change.
            int i = tobject.GetObjectID();
            if (m_indexStat[i] == 0)
            {
                return;
            }
            m_array[i].SetObjectID(-1);
            m_indexStat[i] = 0;
            m_freeQueue.Enqueue(i);
        }

        public void Free(long index)
        {
            if (m_indexStat[index] == 0)
            {
                return;
            }
            m_array[index].SetObjectID(- 1);
            m_indexStat[index] = 0;
            m_freeQueue.Enqueue(index);
        }

        public ref ST GetByIndex(long index)
        {
            // Indices past the end and slots not in use both return m_empty instead of a slot.
            if (index >= m_indexStat.Length)
            {
                TraceLog.Trace("StructMemoryCache.GetByIndex index {0} is too large", index);
                return ref m_empty;
            }
            if (m_indexStat[index] == 0)
            {
                return ref m_empty;
            }
            return ref m_array[index];
        }

        public int GetUsedPercent()
        {
            if (GetTotalCount() > 0)
            {
                // Convert.ToInt32 rounds half to even, so 3 used out of 8 gives 37.5, which rounds
                // to 38.
                return Convert.ToInt32(((double)GetUsedCount()) * 100 / GetTotalCount());
            }
            return 0;
        }

        ST m_empty;
        ST[] m_array;
        /// <summary>
        /// Per-slot flag that is 1 while the slot is handed out and 0 otherwise.
        /// </summary>
        int[] m_indexStat;
    }
}
