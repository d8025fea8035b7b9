/*
 * Holds the world server's in-memory record of one player: its IDs, the servers it is routed to,
 * login, logout and activity times, account, role and system data, pay data and chat-ban end time.
 * Chip and Diamond are read from roleBase on each access rather than stored here.
 */
using ProtoCSStruct;
using Welritra;

using System.Collections.Generic;

namespace World
{
    public class PlayerInfoWorld
    {
        /// <summary>
        /// Static, so one counter is shared by every PlayerInfoWorld; CurLoginSerialNum holds this
        /// player's own value.
        /// </summary>
        public static uint PlayerLoginSerialNum; //玩家登录流水号
        public uint CurLoginSerialNum;  //保存一次登录的流水号
        public uint BattleServerID;                              //地图服务器ID
        public long UserID;                                      //玩家UID
        public int RealmID;                                      //玩家区ID
        public AccountInfo accountInfo;								//账户信息
        public DBRoleBase roleBase;                             //角色基本信息
        public DBSysData sysData;                                //玩家数据
        public string Lang;                                      //本次登陆语言
        public uint GameServerID;                                //对应的GameserverID
        public uint ChatServerID;                                //ChatServer id
        public long LoginTime;                                   //玩家登陆的时间
        public long LogoutTime;                                  //玩家登出时间
        public long ActTimeSecond;                              //玩家最后活动时间
        public bool IsOnline;                                 //玩家是否在线
        public long LoginToken;                              //跨服登陆token
        public string IpAddr = "";                          //ip地址

        public PayInfoWorld PayInfo;
        public long GagChatEndTime; //禁止聊天结束时间
        public long Chip
        {
            get
            {
                return roleBase.Chip;
            }
        }
        public long Diamond
        {
            get
            {
                return roleBase.Diamond;
            }
        }
        public bool IsRobot
        {
            get
            {
                // Decided by ID alone: 9999 counts as a robot and 10000 does not, and zero or
                // negative IDs count too.
                return UserID < 10000;
            }
        }

        /// <summary>
        /// Created with each instance, so it starts empty rather than null.
        /// </summary>
        public Dictionary<long, long> TipOffList = new Dictionary<long, long>();

        public int todayBrokenCount; // 今天断线次数

    }
}
