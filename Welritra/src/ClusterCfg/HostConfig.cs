using System.Runtime.Serialization;

namespace Welritra.ClusterCfg
{
    /// <summary>
    /// One machine: addresses, idc, config folder, world id and the process groups it runs.
    /// </summary>
    [DataContract]
    public class HostConfig
    {
        [DataMember(Order =0)]
        public string hostname { get; set; }

        [DataMember(Order =1)]
        public string innerip { get; set; }

        [DataMember(Order =2)]
        public string externalip { get; set; }

        [DataMember(Order =3)]
        public string idc { get; set; }

        [DataMember(Order =4)]
        public string cfgpath { get; set; }

        [DataMember(Order =5)]
        public string param { get; set; }

        [DataMember(Order =6)]
        public int worldid { get; set; }

        [DataMember(Order =7)]
        public HostGroupConfig[] groups { get; set; }
    }
}
