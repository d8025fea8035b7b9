/*
 * Turns command-line arguments into a server id, config and cluster file names, a run mode and the
 * command text. Parse hands each argument to ParseOne in order: bare words set RunMode, key=value
 * pairs set fields. config= loads the server config at once, using ServerID as it stands then, so
 * an id argument must come before config for ReplaceFormatString to see it. Once gmcmd is seen,
 * ProcessGmCmd takes every later argument as the command and parsing stops. The single-argument
 * constructor then requires a non-zero id.
 */
using System;

namespace Welritra
{
    public class AppParam
    {
        public uint ServerID { get; private set; }
        public string ConfigFileName { get; set; }
        public string ClusterFileName { get; private set; }
        public WelritraServerConfig ServerConfig { get; private set; }
        public AppRunMode RunMode { get; private set; }
        public string CommandAllText { get; private set; }
        public string[] Args { get; private set; }

        /// <summary>
        /// Throws from Check when no usable id argument was given.
        /// </summary>
        public AppParam(string[] args)
        {
            Args = args;
            RunMode = AppRunMode.None;
            Parse(args);
            Check();
        }

        /// <summary>
        /// The bool's value is not read; this overload differs only in skipping Check.
        /// </summary>
        public AppParam(string[] args, bool noCheck)
        {
            Args = args;
            RunMode = AppRunMode.None;
            Parse(args);
        }

        public void Parse(string[] args)
        {
            var len = args.Length;
            for (int i=0; i< len; i++)
            {
                ParseOne(args[i]);
                // RunMode is checked after each argument, so the loop stops at gmcmd and later
                // arguments are never parsed as options.
                if (RunMode == AppRunMode.GmCommand)
                {
                    ProcessGmCmd(args, i);
                    break;
                }
            }
        }

        private void ParseOne(string arg)
        {
            string paramline = arg.Trim();

            // Bare words are modes. After reloadconfig, later bare words are appended instead,
            // e.g. reloadconfig a b gives CommandAllText "reloadconfig a b". Unknown words are
            // otherwise ignored.
            if (!paramline.Contains("="))
            {
                if (RunMode == AppRunMode.ReloadConfig)
                {
                    CommandAllText += " " + paramline;
                    return;
                }
                else if (paramline == "run")
                {
                    RunMode = AppRunMode.Run;
                    CommandAllText = paramline;
                }
                else if (paramline == "start")
                {
                    RunMode = AppRunMode.Start;
                    CommandAllText = paramline;
                }
                else if (paramline == "stop")
                {
                    RunMode = AppRunMode.Stop;
                    CommandAllText = paramline;
                }
                else if (paramline == "hotfix")
                {
                    RunMode = AppRunMode.Hotfix;
                    CommandAllText = paramline;
                }
                else if (paramline == "reloadconfig")
                {
                    RunMode = AppRunMode.ReloadConfig;
                    CommandAllText = paramline;
                }
                else if (paramline == "gmcmd")
                {
                    RunMode = AppRunMode.GmCommand;
                    CommandAllText = paramline;
                }
                else if (paramline == "restart")
                {
                    RunMode = AppRunMode.RestartWorkThread;
                    CommandAllText = paramline;
                }
                else if (paramline == "reloadcluster")
                {
                    RunMode = AppRunMode.ReloadCluster;
                    CommandAllText = paramline;
                }
                return;
            }
            
            // Only the first two pieces are used, e.g. config=a=b sets the config file to a; an
            // empty key or value drops the argument.
            string[] argnames = paramline.Split('=');
            
            string argName = argnames[0].Trim();
            string argValue = argnames[1].Trim();

            if (string.IsNullOrEmpty(argName) || string.IsNullOrEmpty(argValue))
                return;

            argName = argName.Trim();
            argValue = argValue.Trim();

            if (string.IsNullOrEmpty(argName) || string.IsNullOrEmpty(argValue))
                return;

            // Both the plain and the double-dash form are accepted for every key.
            if (argName == "--id" || argName == "id")
            {
                ServerID = ServerIDUtils.IDToNumber(argValue);
                return;
            }

            if (argName == "--config" || argName == "config")
            {
                ConfigFileName = argValue;
                // Loading happens here, during parsing, not after the loop.
                LoadServerConfig();
                return;
            }

            if (argName == "--cluster" || argName == "cluster")
            {
                ClusterFileName = argValue;
                return;
            }
        }

        private void Check()
        {
            // A zero ServerID means no id argument was parsed or it converted to 0.
            if (ServerID == 0)
            {
                string hint = "invalid appid,please use id=x.x.x when start server";
                Console.WriteLine(hint);
                throw new Exception(hint);
            }
        }

        /// <summary>
        /// index is the position of gmcmd and at least one argument must follow it. Example:
        /// id=1.1.1 gmcmd kick 42 gives CommandAllText "gmcmd kick 42".
        /// </summary>
        private void ProcessGmCmd(string[] args, int index)
        {
            if (args.Length < index + 2)
            {
                string hint = "invalid gmcmd,no cmd, use WelritraLoader --id=1.1.1 --config=xxx.json --cluster=xxx.json gmcmd cmd cmdparam1 cmdparam2";
                Console.WriteLine(hint);
                throw new Exception(hint);
            }

            // Compares the untrimmed argument, while ParseOne matched the trimmed one.
            if (args[index] != "gmcmd")
            {
                string hint = "invalid gmcmd,must be first param,use WelritraLoader --id=1.1.1 --config=xxx.json --cluster=xxx.json gmcmd cmdparam1 cmdparam2";
                Console.WriteLine(hint);
                throw new Exception(hint);
            }

            index++;
            string cmd = args[index];
            CommandAllText = "gmcmd " + cmd;
            index++;

            for (; index< args.Length; index++)
            {
                CommandAllText += " ";
                CommandAllText += args[index];
            }
        }

        /// <summary>
        /// Re-reads the file named by ConfigFileName; Parse must have set it first.
        /// </summary>
        public void Reload()
        {
            LoadServerConfig();
        }

        public void LoadServerConfig()
        {
            WelritraServerConfig config = null;

            config = JsonConfig.parseFile<WelritraServerConfig>(ConfigFileName);

            // On a failed read the previous ServerConfig stays in place and only a console message
            // is written.
            if (config == null)
            {
                Console.WriteLine("WelritraServerConfig ConfigFileName {0} read failed", ConfigFileName);
                return;
            }
            
            ServerConfig = config;
            // Applied on every load, so a reloaded config gets the current ServerID.
            ServerConfig.ReplaceFormatString(ServerID);
        }
    }
}
