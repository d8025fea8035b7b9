using System.Runtime.Serialization;

namespace Welritra.ClusterCfg
{
    /// <summary>
    /// The whole cluster file: app types of both layers, businesses with their hosts, process groups and the channels between apps.
    /// </summary>
    [DataContract]
    public class ClusterConfig
    {
        [DataMember(Order =0)]
        public AppConfig[] cluster_layer_apps { get; set; }

        [DataMember(Order =1)]
        public AppConfig[] world_layer_apps { get; set; }

        [DataMember(Order =2)]
        public BusinessConfig[] bussiness { get; set; }

        [DataMember(Order =3)]
        public GroupDeplayConfig[] groupdeploy { get; set; }

        [DataMember(Order =4)]
        public ChannelConfig[] channels { get; set; }
    }
}
