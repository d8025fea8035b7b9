using System;

namespace Welritra
{
    /// <summary>
    /// A service kept by ServiceMgr in the slot of its type (1..255).
    /// </summary>
    public interface IReloadableService : IDisposable
    {
        int GetServiceType();
        uint GetServiceSeqID();
    }
}
