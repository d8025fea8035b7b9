// Stand-in for the game server that GameDB serves (the real game server is not part of this code base).
// It joins the cluster as the game app through the project's own Cluster, StructPacketSender and
// ProtoCSStructPacker, sends GameDB one request and prints every reply struct GameDB sends back.
//   GameServerStub id=1.200.1 cluster=../cfg/cluster.json <NetMsgID or StructMsg name> [objectid=N] [Field.Sub=v] [List[0].Field=v] ...
using System;
using System.Collections.Generic;
using System.Reflection;
using ProtoCSStruct;
using Welritra;

namespace GameServerStub
{
    public class Program
    {
        const long SendAfterMs = 1000, ReplyWaitMs = 2000, GiveUpMs = 10000;

        public static int Main(string[] args)
        {
            AppParam param = new AppParam(args);
            ServerApp app = new ServerApp(param);
            TraceLog.SetLogPathName(param.ServerConfig.logpath, param.ServerConfig.logname);
            ProtoRegister.Instance.RegisterAllPacket();
            app.GetCluster().InitAllChannel();

            string msgName = Array.Find(args, a => !a.Contains("=")) ?? "";
            FieldInfo idField = typeof(NetMsgID).GetField(msgName) ?? typeof(StructMsg).GetField(msgName);
            if (idField == null)
            {
                Console.WriteLine("unknown message name {0}", msgName);
                return 1;
            }
            int msgID = Convert.ToInt32(idField.GetValue(null));
            long objectID = 0;
            StructPacket request = NewPacket(msgID);
            object message = request.Parser.GetType().GetMethod("GetMessage").Invoke(request.Parser, null);
            foreach (string arg in args)
            {
                string[] kv = arg.Split('=', 2);
                if (kv.Length < 2 || kv[0] == "id" || kv[0] == "cluster" || kv[0] == "config")
                    continue;
                if (kv[0] == "objectid")
                    objectID = long.Parse(kv[1]);
                else
                    message = SetPath(message, kv[0].Split('.'), 0, kv[1]);
            }

            uint gameDBID = app.GetCluster().GetRemoteAppID((int)ServerType.GameDb)[0];
            StructPacketSender sender = new StructPacketSender();
            sender.Init(app.ServerID, app.GetCluster());

            long startMs = 0, lastReplyMs = 0;
            int replies = 0;
            app.OnClusterMessage = (remoteAppID, data) =>
            {
                StructPacket packet;
                if (!Singleton<ProtoPackerFactory>.Instance.GetProtoCSStructPacker().UnpackMessage(data, out packet))
                    return;
                replies++;
                lastReplyMs = app.Time.GetTime();
                Console.WriteLine("reply {0} objectid {1}: {2}", packet.MessageName(), packet.ObjectID, packet.ToString());
            };
            app.OnTick = nowMs =>
            {
                if (startMs == 0)
                    startMs = nowMs;
                if (startMs > 0 && nowMs - startMs >= SendAfterMs)
                {
                    Console.WriteLine("send {0} objectid {1}: {2}", message.GetType().Name, objectID, message);
                    object[] sendArgs = { gameDBID, msgID, message, objectID, 0u };
                    MethodInfo send = Array.Find(typeof(StructPacketSender).GetMethods(), m => m.Name == "SendToServerByID" && m.GetParameters().Length == 5);
                    send.MakeGenericMethod(message.GetType()).Invoke(sender, sendArgs);
                    startMs = -nowMs;
                }
                bool quiet = replies > 0 && nowMs - lastReplyMs >= ReplyWaitMs;
                if (startMs < 0 && (quiet || nowMs + startMs >= GiveUpMs))
                {
                    if (replies == 0)
                        Console.WriteLine("no reply from GameDB");
                    app.SetStopSuccess();
                }
            };
            app.Run();
            TraceLog.ForceCloseLogFile();
            return 0;
        }

        // a packet holding an empty struct of the type registered for msgID
        static StructPacket NewPacket(int msgID)
        {
            MessageData data = new MessageData();
            data.Header.Type = msgID;
            data.MallocData(0);
            StructPacket packet;
            Singleton<ProtoPackerFactory>.Instance.GetProtoCSStructPacker().UnpackMessage(data, out packet);
            return packet.Clone();
        }

        // sets a field, a field of a nested struct, or an item of a Repeated list (path "List[i]")
        static object SetPath(object target, string[] path, int depth, string value)
        {
            string name = path[depth];
            int index = -1;
            if (name.EndsWith("]"))
            {
                index = int.Parse(name.Substring(name.IndexOf('[') + 1).TrimEnd(']'));
                name = name.Substring(0, name.IndexOf('['));
            }
            FieldInfo field = target.GetType().GetField(name);
            if (field == null)
                throw new ArgumentException(target.GetType().Name + " has no field " + name);
            object child = field.GetValue(target);
            if (index >= 0)
                child = SetItem(child, index, path, depth, value);
            else if (depth + 1 < path.Length)
                child = SetPath(child, path, depth + 1, value);
            else
                child = Parse(field.FieldType, value);
            field.SetValue(target, child);
            return target;
        }

        static object SetItem(object list, int index, string[] path, int depth, string value)
        {
            Type type = list.GetType();
            FieldInfo count = type.GetField("Count");
            MethodInfo get = type.GetMethod("Get", new[] { typeof(int) });
            MethodInfo add = Array.Find(type.GetMethods(), m => m.Name == "Add" && !m.GetParameters()[0].ParameterType.IsByRef);
            Type itemType = add.GetParameters()[0].ParameterType;
            List<object> items = new List<object>();
            for (int i = 0; i < (int)count.GetValue(list); i++)
                items.Add(get.Invoke(list, new object[] { i }));
            while (items.Count <= index)
                items.Add(Activator.CreateInstance(itemType));
            items[index] = depth + 1 < path.Length ? SetPath(items[index], path, depth + 1, value) : Parse(itemType, value);
            count.SetValue(list, 0);
            foreach (object item in items)
                add.Invoke(list, new[] { item });
            return list;
        }

        static object Parse(Type type, string value)
        {
            if (type.IsEnum)
                return Enum.Parse(type, value);
            if (type.IsPrimitive)
                return Convert.ChangeType(value, type);
            return Activator.CreateInstance(type, value);
        }
    }
}
