/*
 * Carries the friend server's configured limits as a data contract, plus a short realm summary
 * record.
 */
using System.Runtime.Serialization;

using Welritra;

namespace Friend
{
    /// <summary>
    /// The Order values 1 to 7 fix how DataContractSerializer orders these members, so renumbering
    /// them changes the serialized layout.
    /// </summary>
    [DataContract]
    public class FriendServerConfig
    {
        [DataMember(Order = 1)]
        public int friendSelfCountMax { get; set; }

        [DataMember(Order = 2)]
        public int friendListCountMax { get; set; }

        [DataMember(Order = 3)]
        public int friendOpListCountMax { get; set; }

        [DataMember(Order = 4)]
        public int friendChatListCountMax { get; set; }

        [DataMember(Order = 5)]
        public int friendStrangerListCountMax { get; set; }

        [DataMember(Order = 6)]
        public int friendCacheTimeoutMinute { get; set; }

        [DataMember(Order = 7)]
        public int maxBlacklistCount { get; set; }
    }

    public class RealmBriefInfo
    {
        public int      realmId;
        public string   realmName;
        public string   realmBdcName;
        public int      state;      // 状态 0-未开启 1-开启
        public int      openTime;
    }
}
