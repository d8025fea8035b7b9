/*
 * Keeps the mail server's state: per-player login and location info keyed by user id, and
 * rule-based mails with a version sequence. Each rule record carries the VersionSeq it was sent
 * under, and the per-player version map is checked against that sequence to tell new sends from
 * history.
 */
using Welritra;
using System.Collections.Generic;

namespace Mail
{
    public class SendMailWithRuleRecord
    {
        public ProtoCSStruct.DBMail Mail;
        public int SendMailRuleType;
        public long RuleParam1;
        public long EndTime;
        public int VersionSeq;
    }

    public class MailServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;

        public Dictionary<long, PlayerInfoMail> m_playerTable = new Dictionary<long, PlayerInfoMail>();
        /// <summary>
        /// Starts null because the constructor does not create this list.
        /// </summary>
        public List<PlayerInfoMail> m_playerForUpdate;

        public List<SendMailWithRuleRecord> m_sendMailWithRuleList = new List<SendMailWithRuleRecord>();
        public int SendMailWithRuleVersionSeq = 0;//一个版本对应一个流水号，防止重复发送
        public Dictionary<long, int> m_sendMailWithRulePlayerVersion = new Dictionary<long, int>();//记录每个玩家的版本,mail模块使用SendMailWithRuleVersionSeq判断是最新发送的还是历史数据。

        public MailServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
        }
        public virtual int GetDataType()
        {
            return MailDataObjType.MailServerData;
        }
    }

    public class PlayerInfoMail
    {
        public long UserID;
        public int RealmID;
        public uint GameServerID;
        public uint ChatServerID;
        public long LogoutTime;
        public long CreateTime;
        public bool IsOnline;
        public int PlatformType;
        /// <summary>
        /// User ids below 10000 count as robots, so 9999 is a robot and 10000 is not.
        /// </summary>
        public bool IsRobot { get { return UserID < 10000; } }
    }
}
