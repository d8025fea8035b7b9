using System.Runtime.Serialization;

namespace Welritra.ClusterCfg
{
    /// <summary>
    /// A business: its hosts, and a param string (key=value,...) given to all its apps.
    /// </summary>
    [DataContract]
    public class BusinessConfig
    {
        [DataMember(Order =0)]
        public string businessname { get; set; }

        [DataMember(Order =1)]
        public string param { get; set; }

        [DataMember(Order =2)]
        public HostConfig[] hosts { get; set; }
    }
}
