using System;

namespace Welritra
{
    /// <summary>
    /// Marks a message struct with its protocol: the group, its rpc command, its full type name,
    /// its struct size and the command of the answer it expects ("" when none).
    /// </summary>
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class, AllowMultiple = false)]
    public class ProtocolAttribute : Attribute
    {
        public readonly int Group;
        public readonly msg.LogicRpcCmd Cmd;
        public readonly string TypeName;
        public readonly int StructSize;
        public readonly string ResponseCmd;

        public ProtocolAttribute(int group, msg.LogicRpcCmd cmd, string typeName, int structSize, string responseCmd)
        {
            Group = group;
            Cmd = cmd;
            TypeName = typeName;
            StructSize = structSize;
            ResponseCmd = responseCmd;
        }
    }
}

namespace msg
{
    /// <summary>The rpc commands of the SS messages in ProtoSSCSBench.cs.</summary>
    public enum LogicRpcCmd
    {
        EN_RPC_SS_ARENA_GAME_RANKLIST_REQ,
        EN_RPC_SS_ARENA_GAME_RANKLIST_RES,
        EN_RPC_SS_RANK_REALMLIST_REQ,
        EN_RPC_SS_RANK_REALMLIST_RES,
        EN_RPC_SS_ARENA_ADJUST_DEFENCE_REQ,
        EN_RPC_SS_ARENA_ADJUST_DEFENCE_RES,
        EN_RPC_SS_ARENA_CHALLENGE_BENGIN_REQ,
        EN_RPC_SS_ARENA_CHALLENGE_BENGIN_RES,
    }
}
