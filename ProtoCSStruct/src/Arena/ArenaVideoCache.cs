/*
 * Keeps a realm's arena video entries as ArenaVideoCacheStruct values inside a StructMemoryCache,
 * next to a dictionary that maps a 64-bit battleId to an int. The struct implements IStructObject,
 * so the cache can read and set its object ID and its save flag. The index fields in both types
 * are plain ints; nothing here maintains them.
 */
using Welritra;
using System;
using System.Buffers;
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;

namespace Arena
{
    public class  ArenaVideoCache
    {
        public int m_realmID;
        public Dictionary<UInt64, int> m_battleIdMap;
        public StructMemoryCache<ArenaVideoCacheStruct> m_cacheArenaVideoCacheStruct;
        public int m_headIndex;
        public int m_tailIndex;
        public ArenaVideoCache(int realmID, int maxVideoCount)
        {
            m_realmID = realmID;
            m_battleIdMap = new Dictionary<ulong, int>();
            // The capacity is one more than maxVideoCount; for example, 100 gives 101.
            m_cacheArenaVideoCacheStruct = new StructMemoryCache<ArenaVideoCacheStruct>(maxVideoCount + 1);
        }
    }

    public struct ArenaVideoCacheStruct : IStructObject
    {
        public int m_objectID;
        public bool NeedSave;

        public UInt64 battleId;
        public long lastActivityTime;
        public long attackUid;
        public long defenceUid;
        public int effectiveTimes;
        public ProtoCSStruct.DBArenaVideoData data;
        public bool bEffective;
        public int preIndex;
        public int nextIndex;

        public int GetObjectID()
        {
            return m_objectID;
        }

        public void SetObjectID(int id)
        {
            m_objectID = id;
        }

        public bool IsNull()
        {
            // A default-constructed struct has m_objectID 0 and so does not count as null; the
            // value -1 has to be set explicitly.
            return m_objectID == -1;
        }

        public void setNeedSave(bool b)
        {
            NeedSave = b;
        }

        public bool getNeedSave()
        {
            return NeedSave;
        }
    }
}
