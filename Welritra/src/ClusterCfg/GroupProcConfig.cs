using System.Runtime.Serialization;

namespace Welritra.ClusterCfg
{
    /// <summary>
    /// One process: app name, instance id, config file, param string and cluster listen port.
    /// </summary>
    [DataContract]
    public class GroupProcConfig
    {
        [DataMember(Order =0)]
        public string app { get; set; }

        [DataMember(Order =1)]
        public int instid { get; set; }

        [DataMember(Order =2)]
        public string cfg { get; set; }

        [DataMember(Order =3)]
        public string param { get; set; }

        [DataMember(Order =4)]
        public int clusterport { get; set; }
    }
}
