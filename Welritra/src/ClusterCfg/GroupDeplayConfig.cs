using System.Runtime.Serialization;

namespace Welritra.ClusterCfg
{
    /// <summary>
    /// A named group of processes.
    /// </summary>
    [DataContract]
    public class GroupDeplayConfig
    {
        [DataMember(Order =0)]
        public string groupname { get; set; }

        [DataMember(Order =1)]
        public GroupProcConfig[] procs { get; set; }
    }
}
