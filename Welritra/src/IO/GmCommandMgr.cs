/*
 * Keeps a registry of GM commands keyed by lowercase name and dispatches calls to their handlers.
 * HandlerGmCommandBySplit parses an already-split command line, extracting a target user ID, a
 * broadcast flag and base64-packed arguments. It passes the remaining arguments to
 * HandlerGmCommand. That method enforces the command's broadcast rule and then either runs the
 * handler locally or, when broadcast is requested and a notifier is set, hands the command to
 * NotifyWorldBroadCastGMCmdToServer. Commands must be registered before they can be handled.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Welritra.IO
{
    public class GmCommandInfo
    {
        public string Cmd;                                                        //每条gm命令名
        public string HelpDesc;                                                 //每条gm命令帮助
        public Func<Int64, string[], int> Function;        //每个gm命令的具体处理函数
        public GMBroadCastType broadCastType;                                 //此gm命令是否支持广播
    };

    public class GmCommandMgr : Singleton<GmCommandMgr>
    {
        /// <summary>
        /// Keyed by the lowercased command name, while GmCommandInfo.Cmd keeps the spelling given
        /// at registration.
        /// </summary>
        Dictionary<string, GmCommandInfo> m_allGmCommand;

        public delegate void OnNotifyWorldBroadCastGMCmdToServer(Int64 userId, string gmCmd, string cmdParams);
        public OnNotifyWorldBroadCastGMCmdToServer NotifyWorldBroadCastGMCmdToServer;   //广播gm命令通知

        public GmCommandMgr()
        {
            m_allGmCommand = new Dictionary<string, GmCommandInfo>();
        }

        public void Register(string gmcmd, string helpDesc, Func<Int64, string[], int> gmFun, GMBroadCastType type = GMBroadCastType.GMBroadCastType_None)
        {
            if (gmFun == null)
            {
                TraceLog.Error("GmCommandMgr.Register cmd {0} invalid gmFun!", gmcmd);
                return;
            }

            // The first registration of a name wins; a later one that differs only in case is
            // rejected and logged.
            string key = gmcmd.ToLower();
            if (m_allGmCommand.ContainsKey(key))
            {
                TraceLog.Error("GmCommandMgr.Register cmd {0} already registed!", gmcmd);
                return;
            }

            TraceLog.Debug("GmCommandMgr.Register gmcmd {0} helpdesc [{1}] success", gmcmd, helpDesc);

            GmCommandInfo cmdInfo = new GmCommandInfo();
            cmdInfo.Cmd = gmcmd;
            cmdInfo.HelpDesc = helpDesc;
            cmdInfo.Function = gmFun;
            cmdInfo.broadCastType = type;

            m_allGmCommand.Add(key, cmdInfo);

        }

        public void ClearAll()
        {
            TraceLog.Debug("GmCommandMgr.ClearAll clear all registed gmcmd");
            m_allGmCommand.Clear();
        }

        /// <summary>
        /// Returns -1 for an unknown command or for a broadcast request the command's type forbids;
        /// otherwise it returns the handler's result.
        /// </summary>
        public int HandlerGmCommand(string gmcmd, Int64 userid, string[] gmCmdParams, bool needBroadCast, bool handleWorld = false)
        {
            string key = gmcmd.ToLower();
            if (!m_allGmCommand.ContainsKey(key))
            {
                TraceLog.Error("GmCommandMgr.HandlerGmCommand cmd {0} not be registed,please check", gmcmd);
                return -1;
            }

            GmCommandInfo cmdInfo = m_allGmCommand[key];

            //判断参数需求
            if (needBroadCast)
            {
                if (cmdInfo.broadCastType == GMBroadCastType.GMBroadCastType_CanNotBroad)
                {
                    TraceLog.Error("GmCommandMgr.HandlerGmCommand cmd {0} cannot broadcast,but param require broadcast", gmcmd);
                    return -1;
                }
            }
            else
            {
                if (cmdInfo.broadCastType == GMBroadCastType.GMBroadCastType_MustBroad)
                {
                    TraceLog.Error("GmCommandMgr.HandlerGmCommand cmd {0} must broadcast, but param require not broadcast", gmcmd);
                    return -1;
                }
            }

            int iRet = 0;
            // When the command is forwarded for broadcast, the local handler does not run here and
            // the result is 0. Passing handleWorld as true forces local execution even for a
            // broadcast request.
            if (!handleWorld & needBroadCast && NotifyWorldBroadCastGMCmdToServer != null)
            {
                string strParam = String.Empty;
                foreach (string one in gmCmdParams)
                {
                    // Arguments are joined with a trailing space, so ["a","b"] is sent as "a b ".
                    strParam = strParam + one + " ";
                }

                NotifyWorldBroadCastGMCmdToServer(userid, key, strParam);
            }
            else
            {
                iRet = cmdInfo.Function(userid, gmCmdParams);
            }

            TraceLog.Debug("GmCommandMgr.HandlerGmCommand gmcmd {0} ret {1}", gmcmd, iRet);

            return iRet;
        }

        //解析分割出来的，然后进行调用
        public int HandlerGmCommandBySplit(string[] splitStr)
        {
            // splitStr[1] is the command name and arguments start at index 2; index 0 is never
            // read. For ["x","additem","-t10001","-allserver","5"], the user ID is 10001,
            // broadcast is requested and the handler receives ["5"].
            List<string> trueParams = new List<string>();

            string gmcmd = splitStr[1];

            Int64 userid = 0;
            bool needBroadCast = false;
            List<string> preParams = new List<string>();
            preParams.AddRange(splitStr);      //gm cmd strings

            //解析命令中包含的信息
            for (int iPos = 2; iPos < preParams.Count; iPos++)
            {
                string param = preParams[iPos];
                // Any argument of seven or more characters starting with "-t" is read as an inline
                // user ID. If the rest is not a number, TryParse sets the user ID to 0.
                if (param.Length >= 7 && param[0] == '-' && param[1] == 't')
                {
                    Int64.TryParse(param.Substring(2), out userid);
                    continue;
                }

                if (param == "-t")
                {
                    // A standalone "-t" needs a following argument; without one, the whole call
                    // fails with -2.
                    if (iPos <= preParams.Count - 2)
                    {
                        ++iPos;
                        Int64.TryParse(preParams[iPos], out userid);
                        continue;
                    }
                    else
                    {
                        TraceLog.Error("HandlerGmCommandBySplit cmd {0} -t param invalid,exp -t 10001", gmcmd);
                        return -2;
                    }
                }

                if (param.ToLower() == "-allserver")
                {
                    needBroadCast = true;
                    continue;
                }

                string base64Str = null;
                // "-bXXXX" carries the base64 text inline, while a standalone "-b" takes the next
                // argument.
                if (param.Length >= 6 && param[0] == '-' && param[1] == 'b')
                {
                    base64Str = param.Substring(2);
                }

                if (param == "-b")
                {
                    if (iPos <= preParams.Count - 2)
                    {
                        ++iPos;
                        base64Str = preParams[iPos];
                    }
                }

                //对base64字符串解码成多个正常信息
                if (base64Str != null)
                {
                    // The decoded UTF-8 text is split on spaces and appended to preParams. The
                    // loop visits those words later, so they may themselves hold -t, -allserver or
                    // -b flags. Text that is not base64 makes FromBase64String throw, and nothing
                    // here catches it.
                    byte[] bts = Convert.FromBase64String(base64Str);
                    string str = UTF8Encoding.UTF8.GetString(bts);

                    string[] otherStrs = str.Split(' ');
                    preParams.AddRange(otherStrs);

                    continue;
                }

                trueParams.Add(preParams[iPos]);
            }

            string[] gameParams = trueParams.ToArray();
            string gmCmdParam = String.Empty;
            for (int i = 0; i < gameParams.Length; i++)
            {
                gmCmdParam += gameParams[i];
                if (i != gameParams.Length - 1)
                    gmCmdParam += " ";
            }

            TraceLog.Debug("ProcessShmCommand_GmCommand cmd:{0} userid {1} params {2}", gmcmd, userid, gmCmdParam);
            // Dispatches through the singleton instance rather than this object.
            return GmCommandMgr.Instance.HandlerGmCommand(gmcmd, userid, gameParams, needBroadCast);
        }

        public string GetAllGmCmdInfo()
        {
            StringBuilder sb = new StringBuilder();
            // Produces one "name helpdesc" line per command, in the dictionary's enumeration
            // order.
            foreach (GmCommandInfo cmdInfo in m_allGmCommand.Values)
            {
                sb.Append(cmdInfo.Cmd);
                sb.Append(" ");
                sb.Append(cmdInfo.HelpDesc);
                sb.Append("\n");
            }

            return sb.ToString();
        }

        public string GetOneGmCmdInfo(string gmcmd)
        {
            string key = gmcmd.ToLower();
            // An unregistered command is logged and yields null instead of text.
            if (!m_allGmCommand.ContainsKey(key))
            {
                TraceLog.Error("GmCommandMgr.GetOneGmCmdInfo cmd {0} not be registed,please check", gmcmd);
                return null;
            }

            GmCommandInfo cmdInfo = m_allGmCommand[key];
            StringBuilder sb = new StringBuilder();
            sb.Append(cmdInfo.Cmd);
            sb.Append(" ");
            sb.Append(cmdInfo.HelpDesc);

            return sb.ToString();
        }
    }
}
