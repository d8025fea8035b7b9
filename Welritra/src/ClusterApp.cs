/*
 * Builds the list of cluster processes that this process knows about, from a parsed cluster
 * config. ParseWithMyAppId splits this process's server ID into world, app type and instance, and
 * finds the host entry that matches this machine. It then adds this process, plus every peer it
 * has a channel with, to a map keyed by ServerID. GetChannelRelation decides for each peer whether
 * a link exists and which side is passive. MakeClusterAppInfo turns a host and process entry into
 * endpoints, config paths, merged parameters and a ServerID, while the other helpers are linear
 * lookups that return the first match.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace Welritra
{
    public class ClusterApp
    {
        public string idc { get; private set; }
        public string BussinessName { get; private set; }
        public string Name { get; private set; }
        public uint ServerID { get; private set; }
        public string ServerIDStr { get; private set; }
        public IPEndPoint ExternalIPPort { get; private set; }
        public IPEndPoint InnerIPPort { get; private set; }
        public bool IsClientCluster { get; private set; }
        public int BufferSize { get; private set; }
        public string Host { get; private set; }
        public string CfgPath { get; private set; }
        public string Cfgfile { get; private set; }

        // 附加属性
        public Dictionary<string, string> ParamsMap { get; private set; }

        public ClusterApp()
        {
            ParamsMap = new Dictionary<string, string>();
        }

        /// <summary>
        /// GetMyHost must find a host for this machine, and that host's business supplies the hosts
        /// scanned for peers. The appMap.Add calls throw when a ServerID is already present, so the
        /// map passed in must not already hold any of the resulting IDs.
        /// </summary>
        public static void ParseWithMyAppId(ClusterCfg.ClusterConfig config, Dictionary<uint, ClusterApp> appMap, uint serverId)
        {
            int worldid = (int)ServerIDUtils.GetWorldID(serverId);
            int apptype = ServerIDUtils.GetServerType(serverId);
            int instid = (int)ServerIDUtils.GetInstanceID(serverId);

            string myappName = GetAppNameByAppType(config, worldid, apptype);
            ClusterCfg.BusinessConfig myBusiness = null;
            ClusterCfg.HostConfig myHost = null;
            ClusterCfg.GroupProcConfig myGroupProc = null;
            GetMyHost(config, out myBusiness, out myHost);

            // Only this machine's host groups are searched for the process's own entry. The break
            // leaves the inner loop only, so the remaining groups are still scanned.
            foreach (ClusterCfg.HostGroupConfig group in myHost.groups)
            {
                ClusterCfg.GroupDeplayConfig groupProcs = GetGroupByName(config, group.groupname);
                foreach (ClusterCfg.GroupProcConfig proc in groupProcs.procs)
                {
                    if (proc.app == myappName && proc.instid == instid)
                    {
                        myGroupProc = proc;
                        ClusterApp myself = MakeClusterAppInfo(config, myBusiness, myHost, groupProcs, myGroupProc, false);
                        appMap.Add(myself.ServerID, myself);
                        break;
                    }
                }
            }

            // Every host of the business, this one included, is scanned for peers. Any entry with
            // this process's app name and instance ID is skipped as self, whichever host it sits
            // on.
            foreach (ClusterCfg.HostConfig otherHost in myBusiness.hosts)
            {
                foreach (ClusterCfg.HostGroupConfig group in otherHost.groups)
                {
                    ClusterCfg.GroupDeplayConfig groupProcs = GetGroupByName(config, group.groupname);
                    foreach (ClusterCfg.GroupProcConfig proc in groupProcs.procs)
                    {
                        if (proc.app == myappName && proc.instid == instid)
                        {
                            continue; // there is me
                        }

                        int relation = GetChannelRelation(config, myappName, worldid, instid, otherHost, proc);
                        if (relation == 0)
                            continue;

                        // Relation 2 means this side is passive and is stored as IsClientCluster =
                        // true. Cluster later creates the channel with iamClient =
                        // !IsClientCluster, so only relation 1 peers are dialled from here.
                        ClusterApp otherApp = MakeClusterAppInfo(config, myBusiness, otherHost, groupProcs, proc, relation == 2);
                        appMap.Add(otherApp.ServerID, otherApp);
                    }
                }
            }
        }

        /// <summary>
        /// World ID 0 selects the cluster-layer app list and any other value the world-layer list.
        /// The first app with a matching type wins, and null comes back when none matches, which
        /// then matches no process entry in ParseWithMyAppId.
        /// </summary>
        public static string GetAppNameByAppType(ClusterCfg.ClusterConfig config, int worldid, int apptype)
        {
            if (worldid == 0)
            {
                foreach (ClusterCfg.AppConfig app in config.cluster_layer_apps)
                {
                    if (app.apptype == apptype)
                    {
                        return app.name;
                    }
                }
            }
            else
            {
                foreach (ClusterCfg.AppConfig app in config.world_layer_apps)
                {
                    if (app.apptype == apptype)
                    {
                        return app.name;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Cluster-layer apps are searched first, so a name present in both lists reports
        /// isworldlayer false. An unknown name returns 0 with isworldlayer false.
        /// </summary>
        public static int GetAppTypeByName(ClusterCfg.ClusterConfig config, string appName, out bool isworldlayer)
        {
            isworldlayer = false;
            foreach (ClusterCfg.AppConfig app in config.cluster_layer_apps)
            {
                if (app.name == appName)
                {
                    return app.apptype;
                }
            }

            foreach (ClusterCfg.AppConfig app in config.world_layer_apps)
            {
                if (app.name == appName)
                {
                    isworldlayer = true;
                    return app.apptype;
                }
            }

            return 0;
        }

        /// <summary>
        /// Hosts are tried in config order, business by business, and the first whose hostname or
        /// inner IP is an address of this machine wins. Both outputs stay null when no host
        /// matches.
        /// </summary>
        public static void GetMyHost(ClusterCfg.ClusterConfig config, out ClusterCfg.BusinessConfig business, out ClusterCfg.HostConfig host)
        {
            business = null;
            host = null;
            foreach (ClusterCfg.BusinessConfig otherBusiness in config.bussiness)
            {
                foreach (ClusterCfg.HostConfig otherHost in otherBusiness.hosts)
                {
                    if (NetUtils.IsThisMachineAddress(otherHost.hostname))
                    {
                        business = otherBusiness;
                        host = otherHost;
                        return;
                    }

                    if (NetUtils.IsThisMachineAddress(otherHost.innerip))
                    {
                        business = otherBusiness;
                        host = otherHost;
                        return;
                    }
                }
            }
        }

        public static ClusterCfg.GroupDeplayConfig GetGroupByName(ClusterCfg.ClusterConfig config, string groupname)
        {
            foreach (ClusterCfg.GroupDeplayConfig group in config.groupdeploy)
            {
                if (group.groupname == groupname)
                {
                    return group;
                }
            }

            return null;
        }

        // 0:no channel, 1:active 2:passive
        public static int GetChannelRelation(ClusterCfg.ClusterConfig config, string myApp, int myWorldId, int myInstId, ClusterCfg.HostConfig otherHost, ClusterCfg.GroupProcConfig otherProc)
        {
            // For two processes of the same app listed against itself in channels, instance 3
            // seeing instance 1 gets 2 (passive) and instance 1 seeing 3 gets 1 (active). The
            // lower instance therefore dials the higher, and only one side connects. For different
            // apps, the side named app1 in the channel entry is active.
            string otherAppName = otherProc.app;
            int otherAppInstId = otherProc.instid;
            bool isworldlayerApp;
            GetAppTypeByName(config, otherProc.app, out isworldlayerApp);
            int otherWorldId = isworldlayerApp ? otherHost.worldid : 0;

            // 同世界
            if (myWorldId != 0 && otherWorldId != 0 && myWorldId != otherWorldId)
            {
                // Peers are excluded only when both are in a world and the worlds differ, for
                // example worlds 2 and 3. A cluster-layer app counts as world 0 whatever its
                // host's worldid is, so it links across all worlds.
                return 0;
            }

            // 配channel
            foreach (ClusterCfg.ChannelConfig channel in config.channels)
            {
                // The first channel entry that pairs the two apps decides the relation; later
                // entries are not consulted, and no matching entry gives 0.
                if (myApp == channel.app1 && otherAppName == channel.app2)
                {
                    if (myApp == otherAppName)
                    {
                        return myInstId >= otherAppInstId ? 2 : 1;
                    }
                    else
                        return 1;
                }
                if (myApp == channel.app2 && otherAppName == channel.app1)
                {
                    if (myApp == otherAppName)
                    {
                        return myInstId >= otherAppInstId ? 2 : 1;
                    }
                    else
                        return 2;

                }
            }

            return 0;
        }

        /// <summary>
        /// Parameters are merged business first, then host, then process, so a key set at a
        /// narrower level overrides the wider one.
        /// </summary>
        public static ClusterApp MakeClusterAppInfo(ClusterCfg.ClusterConfig config, ClusterCfg.BusinessConfig business, ClusterCfg.HostConfig host, ClusterCfg.GroupDeplayConfig group, ClusterCfg.GroupProcConfig proc, bool isClientCluster)
        {
            ClusterApp app = new ClusterApp();
            app.idc = host.idc;
            app.BussinessName = business.businessname;
            app.Host = host.hostname;
            app.CfgPath = host.cfgpath + "/" + proc.app;
            app.Cfgfile = host.cfgpath + "/" + proc.app + "/" + proc.cfg;
            ParseParams(business.param, app.ParamsMap);
            ParseParams(host.param, app.ParamsMap);
            ParseParams(proc.param, app.ParamsMap);

            // ExternalIPPort stays null when the host has no external IP. StartConnect uses this
            // endpoint for peers in a different idc.
            if (!string.IsNullOrEmpty(host.externalip))
            {
                IPAddress externIP = IPAddress.Parse(host.externalip);
                app.ExternalIPPort = new IPEndPoint(externIP, proc.clusterport);
            }

            IPAddress IP = IPAddress.Parse(host.innerip);
            app.InnerIPPort = new IPEndPoint(IP, proc.clusterport);
            // 1 * 1000 * 1024 gives 1,024,000 bytes. Cluster.Start passes it to the listener
            // settings, and StartConnect passes it to the client session.
            app.BufferSize = 1 * 1000 * 1024;
            app.IsClientCluster = isClientCluster;
            bool isworldlayer;
            int apptype = GetAppTypeByName(config, proc.app, out isworldlayer);
            // The host's worldid enters the ServerID only for world-layer apps, matching how
            // GetChannelRelation assigns worlds.
            app.ServerID = ServerIDUtils.MakeServerID(isworldlayer ? host.worldid : 0, apptype, proc.instid);
            app.ServerIDStr = ServerIDUtils.IDToString(app.ServerID);
            // The name joins app name and instance with no separator, so app "gate" instance 2
            // gives "gate2".
            app.Name = proc.app + proc.instid.ToString();
            return app;
        }

        /// <summary>
        /// Input is comma-separated key=value pairs. Tracing " a = 1 ,b=2,a=3": the pairs trim to
        /// a/1 and b/2, then a/3 overwrites, giving a=3 and b=2.
        /// </summary>
        public static void ParseParams(string param, Dictionary<string, string> ParamsMap)
        {
            if (string.IsNullOrEmpty(param))
                return;

            if (param.Length == 0)
            {
                return;
            }

            foreach (string paramPair in param.Split(','))
            {
                if (string.IsNullOrEmpty(paramPair))
                    continue;

                string[] KeyValue = paramPair.Split('=');
                // Pieces without exactly one '=' are skipped, such as "flag" or "a=b=c". "k=" is
                // kept with an empty value.
                if (KeyValue.Length != 2)
                    continue;

                string key = KeyValue[0];
                string value = KeyValue[1];

                if (string.IsNullOrEmpty(key))
                    continue;

                if (value == null)
                    value = "";
                key = key.Trim();
                value = value.Trim();

                if (key.Length == 0)
                    continue;

                // Existing keys are overwritten, so the last occurrence wins, and across
                // MakeClusterAppInfo's calls the narrowest level wins.
                if (ParamsMap.ContainsKey(key) == false)
                {
                    ParamsMap.Add(key, value);
                }
                else
                {
                    ParamsMap[key] = value;
                }
            }
        }
    }
}
