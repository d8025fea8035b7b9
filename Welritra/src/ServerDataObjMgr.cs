/*
 * Keeps data objects in a 256-slot table indexed by their data type; RegisterDataObj fills a slot
 * and the static GetDataObj reads it from the singleton.
 */
namespace Welritra
{
    public class ServerDataObjMgr : Singleton<ServerDataObjMgr>
    {
        public ServerDataObjMgr()
        {
            m_serverDataObjTable = new IServerDataObj[256];
        }

        public void RegisterDataObj(IServerDataObj dataObj)
        {
            int dataType = dataObj.GetDataType();
            // Only types 1 to 255 are stored and slot 0 stays unused; registering a type whose
            // slot is already filled is reported through TraceLog.Assert.
            if (dataType > 0 && dataType < 256)
            {
                if (m_serverDataObjTable[dataType] != null)
                {
                    TraceLog.Assert("dataObj {0} already registed when register type {1} !", dataType, dataObj.GetType().FullName);
                }

                TraceLog.Debug("dataObj {0} register type {1} success", dataType, dataObj.GetType().FullName);
                m_serverDataObjTable[dataType] = dataObj;
            }
            else
            {
                TraceLog.Assert("dataObj {0} invalid id register type {1} !", dataType, dataObj.GetType().FullName);
            }
        }

        public static T GetDataObj<T>(int dataObjType)
        {
            if (dataObjType > 0 && dataObjType < 256)
            {
                // An out-of-range type gives default(T), an empty slot gives null for a
                // reference-type T, and a stored object of another type makes the cast throw.
                return (T)Singleton<ServerDataObjMgr>.Instance.m_serverDataObjTable[dataObjType];
            }
            return default(T);
        }

        IServerDataObj[] m_serverDataObjTable;
    }
}
