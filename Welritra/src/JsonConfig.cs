/*
 * Reads and writes JSON configuration with DataContractJsonSerializer, and fills $key$ markers
 * from a server app's identity and its cluster parameters. ParseAppConfigFileAndReplaceVariable
 * reads a file line by line and replaces the markers in each line. It then rejoins the lines with
 * newlines and deserializes, so substitution works on raw text before any JSON parsing.
 * WelritraServerConfig holds startup settings as a data contract. After deserialization, its
 * ReplaceFormatString fills $id$ and $instid$ in logname and configfile.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Net.NetworkInformation;

namespace Welritra
{
    public static class JsonConfig
    {
        // 反序列化对象
        public static T parse<T>(string jsonString)
        {
            // The serializer reads from a stream, so the text is first encoded as UTF-8 bytes.
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
            }
        }
        public static T parseFile<T>(string filePathName)
        {
            return parse<T>(File.ReadAllText(filePathName));
        }

        // 序列化对象
        public static string stringify(object jsonObject)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Serializes with the object's runtime type rather than object, then decodes the
                // UTF-8 bytes back to a string.
                new DataContractJsonSerializer(jsonObject.GetType()).WriteObject(ms, jsonObject);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// 读取一个普通的JSON文本，将参照app参数，替代文件中的配置表达式
        /// 文本中类似的配置格式为：$参数名参数$，如$port$（适用于区分服游配置的情况）|||$instid$  实例ID，6位数字
        /// 返回解析生成的反序列化对象
        /// </summary>
        /// <param name="app"></param>
        /// <param name="filePathName"></param>
        /// <returns>T</returns>
        public static T ParseAppConfigFileAndReplaceVariable<T>(ServerApp app, string filePathName)
        {
            StringBuilder rslt = new StringBuilder();
            // Each line is processed on its own, so a marker that spans a line break is never
            // matched.
            string[] lines = File.ReadAllLines(filePathName);
            foreach (string line0 in lines)
            {
                string line = line0;
                line = ReplaceOneLineVariable(app, line);
                rslt.Append(line);
                rslt.Append('\n');
            }
            return parse<T>(rslt.ToString());
        }

        private static string ReplaceOneLineVariable(ServerApp app, string line)
        {
            // Handles at most five markers per line, leaving any further ones in the text; the cap
            // also ends the loop if a replacement itself contains '$'.
            for (int i = 0; i < 5; ++i)
            {
                // Searching always starts at the line's beginning because each pass removes the
                // marker it found; a lone '$' at the end of the line stops the scan.
                int pos1 = line.IndexOf('$');
                if (pos1 == -1 || pos1 >= line.Length - 1)
                    break;
                int pos2 = line.IndexOf('$', pos1 + 1);
                if (pos2 == -1)
                    break;

                // s keeps both dollar signs, e.g. "$port$", and key drops them to "port"; "$$"
                // yields an empty key and is replaced with an empty string.
                string s = line.Substring(pos1, pos2 - pos1 + 1);
                string key = s.Replace("$", "");
                string repl = "";
                if (key.Length > 0)
                {
                    // instid and apptype come from parts of the numeric server ID via
                    // ServerIDUtils, while id, serverid and appid all become the app's string ID.
                    // Any other key is looked up among the cluster's app parameters.
                    if (key == "instid")
                        repl = ServerIDUtils.GetInstanceID(app.ServerID).ToString();
                    else if (key == "id" || key == "serverid" || key == "appid")
                        repl = app.StrServerID;
                    else if (key == "apptype")
                        repl = ServerIDUtils.GetServerType(app.ServerID).ToString();
                    else
                    {
                        repl = app.GetCluster().GetAppParamByKey(key);
                    }
                }
                // Replace swaps every occurrence of this marker at once, so a marker repeated on
                // one line uses only one of the five passes.
                line = line.Replace(s, repl);
            }            
            return line;
        }
    }

    /// <summary>
    /// 启动一个服务器app的相关参数配置；不是个服游相关配置；
    /// </summary>
    [DataContract]
    public class WelritraServerConfig
    {
        /// <summary>
        /// 日志路径NLog.config中可用变量$id$，同类全局服务可用服务器id替换，
        /// 该日志路径是在程序中构造日志对象时使用的变量
        /// </summary>
        [DataMember(Order = 0)]
        public string logpath { get; set; }

        [DataMember(Order = 1)]
        public string logname { get; set; }

        [DataMember(Order = 2)]
        public string loglevel { get; set; }

        /// <summary>
        /// 日志滚动文件尺寸
        /// 5M=5242880 ***.0.log内容5M满，切换到***.1.xml然后。。。
        /// 10M=10 485 760
        /// 50M=52 428 800
        /// 80M=83 886 080
        /// </summary>
        [DataMember(Order = 3)]
        public int logshiftfilesize { get; set; }

        /// <summary>
        /// 同类型文件最多保留的文件个数
        /// </summary>
        [DataMember(Order = 4)]
        public int logshiftfilecount { get; set; }

        [DataMember(Order = 5)]
        public string scriptfile { get; set; }

        [DataMember(Order = 6)]
        public string scriptTypeName { get; set; }

        [DataMember(Order = 7)]
        public string configfile { get; set; }

        [DataMember(Order = 8)]
        public string[] alertPhoneNumber { get; set; }

        [DataMember(Order = 9)]
        public string alertMsgPre { get; set; }

        [DataMember(Order = 10)]
        public int[] skipLogMsgID { get; set; }

        [DataMember(Order = 11)]
        public string gameDungeonCfg;

        [DataMember(Order = 12)]
        public bool bWechatRobot;

        [DataMember(Order = 13)]
        public string wechatRobotKey;

        [DataMember(Order = 14)]
        public int netMode = 0;     // net模式：0：默认TCP模式；1：TCP/UDP组合模式；2：UDP模式

        [DataMember(Order = 15)]
        public string configDataPath;   // 策划配置数据路径

        /// <summary>
        /// json文件反序列化后，替换一些参数
        /// </summary>
        /// <param name="serverID"></param>
        public void ReplaceFormatString(uint serverID)
        {
            // Only logname and configfile are rewritten, and null values are skipped; other fields
            // such as logpath keep their text as read.
            if (logname != null)
                logname = ReplaceOne(serverID, logname);
            if (configfile != null)
                configfile = ReplaceOne(serverID, configfile);
        }

        private string ReplaceOne(uint serverID, string strSrc)
        {
            // $id$ becomes the formatted full server ID and $instid$ only its instance part;
            // unlike ReplaceOneLineVariable, no other markers are handled here.
            uint instanceID = ServerIDUtils.GetInstanceID(serverID);
            if (strSrc.Contains("$id$"))
            {
                string strID = ServerIDUtils.IDToString(serverID);
                strSrc = strSrc.Replace("$id$", strID);
            }
            if (strSrc.Contains("$instid$"))
            {
                strSrc = strSrc.Replace("$instid$", instanceID.ToString());
            }
            return strSrc;
        }
    }
}
