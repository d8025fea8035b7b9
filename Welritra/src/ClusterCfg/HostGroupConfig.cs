using System.Runtime.Serialization;

namespace Welritra.ClusterCfg
{
    /// <summary>
    /// Names a process group that a host runs.
    /// </summary>
    [DataContract]
    public class HostGroupConfig
    {
        [DataMember(Order =0)]
        public string groupname { get; set; }
    }
}
