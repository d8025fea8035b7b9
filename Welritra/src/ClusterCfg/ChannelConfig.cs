/*
 * Data contract carrying two string values for serialization.
 */
using System.Runtime.Serialization;

namespace Welritra.ClusterCfg
{
    [DataContract]
    public class ChannelConfig
    {
        /// <summary>
        /// Order values fix app1 before app2 when serialized.
        /// </summary>
        [DataMember(Order =0)]
        public string app1 { get; set; }

        [DataMember(Order =1)]
        public string app2 { get; set; }
    }
}
