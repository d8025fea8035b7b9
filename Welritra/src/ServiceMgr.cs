/*
 * Keeps reloadable services in a 256-slot table keyed by service type, plus the counter that gives
 * each BaseReloadableService its sequence number. Services are registered by type and fetched
 * through the static GetService. DisposeAllService disposes them together and also empties the
 * table.
 */
namespace Welritra
{
    public class ServiceMgr : Singleton<ServiceMgr>
    {
        public ServiceMgr()
        {
            m_serviceTable = new IReloadableService[256];
            m_serviceSeqID = 0;
        }
        /// <summary>
        /// The counter starts at 0 and is incremented before it is returned, so the first ID handed
        /// out is 1.
        /// </summary>
        public uint GenNextSeqID()
        {
            m_serviceSeqID++;
            return m_serviceSeqID;
        }

        public void RegisterService(IReloadableService service)
        {
            int seviceType = service.GetServiceType();
            // Valid types are 1 to 255; registering a type whose slot is already used is reported
            // through TraceLog.Assert.
            if (seviceType > 0 && seviceType < 256)
            {
                if (m_serviceTable[seviceType] != null)
                {
                    TraceLog.Assert("service {0} already registed when register type {1} !", seviceType, service.GetType().FullName);
                }

                var serviceType = service.GetType();
                TraceLog.Debug("service {0} register type {1} success seqID {2}", seviceType, serviceType.FullName, service.GetServiceSeqID());
                m_serviceTable[seviceType] = service;
            }
            else
            {
                TraceLog.Assert("service {0} invalid id register type {1} !", seviceType, service.GetType().FullName);
            }
        }

        public static T GetService<T>(int iServiceType)
        {
            if (iServiceType > 0 && iServiceType < 256)
            {
                // Reads the singleton's table; an out-of-range type gives default(T) and an
                // unfilled slot gives null.
                return (T)Singleton<ServiceMgr>.Instance.m_serviceTable[iServiceType];
            }
            return default(T);
        }

        public void DisposeAllService()
        {
            // Each slot is cleared after Dispose, so a second call skips services already disposed
            // and GetService returns null for them.
            for (int i = 0; i < m_serviceTable.Length; i++)
            {
                if (m_serviceTable[i] != null)
                {
                    m_serviceTable[i].Dispose();
                    m_serviceTable[i] = null;
                }
            }
        }

        private uint m_serviceSeqID;
        private IReloadableService[] m_serviceTable;
    }
}
