/*
 * Caches exchange configuration entries in a struct memory cache, with a string-keyed and an
 * int-keyed dictionary of long values beside it; each entry's NeedSave flag is only set and read
 * through its plain accessors.
 */
using System.Collections.Generic;


using Welritra;
using ProtoCSStruct;

namespace Game
{
    public struct ExchangeCodeStrcut : IStructObject
    {
        public int m_objectID;
        public bool NeedSave;

        public ProtoCSStruct.ExchangeConfigure data;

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

    public class ExchangeCodeCache : IServerDataObj
    {
        public StructMemoryCache<ExchangeCodeStrcut> m_cache;

        public Dictionary<string, long> m_codeMap = new Dictionary<string, long>();

        public Dictionary<int, long> m_codeIdMap = new Dictionary<int, long>();

        public ExchangeCodeCache(int count)
        {
            // Capacity is count + 1, so a count of 0 still gives one slot; e.g. a count of 500
            // yields 501.
            m_cache = new StructMemoryCache<ExchangeCodeStrcut>(count + 1);
        }

        public int GetDataType()
        {
            return GameDataObjType.ExchangeCodeCache;
        }
    }
}
