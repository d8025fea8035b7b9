using System.Runtime.Serialization;

namespace Welritra.ClusterCfg
{
    /// <summary>
    /// An app name and its server type.
    /// </summary>
    [DataContract]
    public class AppConfig
    {
        [DataMember(Order =0)]
        public string name { get; set; }

        [DataMember(Order =1)]
        public int apptype { get; set; }
    }
}
