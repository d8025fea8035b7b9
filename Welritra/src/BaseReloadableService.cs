/*
 * Base for services that ServiceMgr can hold. Each instance takes the next sequence number from
 * ServiceMgr when it is constructed, and subclasses supply the type slot and the disposal.
 */
namespace Welritra
{
    public abstract class BaseReloadableService : IReloadableService
    {
        private uint m_serviceSeqID;

        public BaseReloadableService()
        {
            m_serviceSeqID = Singleton<ServiceMgr>.Instance.GenNextSeqID();
        }

        public abstract int GetServiceType();

        public uint GetServiceSeqID()
        {
            return m_serviceSeqID;
        }

        public abstract void Dispose();
    }
}
