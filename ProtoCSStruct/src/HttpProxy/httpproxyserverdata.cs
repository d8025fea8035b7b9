/*
 * Keeps the HTTP proxy server's shared state: a packet sender bound to this server, and a cache of
 * social-login account info keyed by string. Friend lists are filled in from a thread pool, so the
 * cache pairs its dictionary with a lock object.
 */
using Welritra;
using System;
using System.Collections.Generic;
using ProtoCSStruct;

namespace HttpProxy
{
    public class FacebookAccountInfo
    {
        public int AccountType;
        public string AccountID;
        public string Token;

        public string Nick;
        public string Icon;
        public int Gender;
        public string Email;
        public long LastHttpQueryFriendTime; //http获取好友是放在ThreadPoolMgr线程池中搞得，因此需要记录当前操作的时间

        public List<SnsFriendInfoAccount> Friendlist;
    }

    public class FacebookTokenCache
    {
        //这里之所以加锁，是因为ThreadPoolMgr会阻塞，需要将请求好友数据，写回到这个缓存
        public Dictionary<string, FacebookAccountInfo> CacheDict = new Dictionary<string, FacebookAccountInfo>();
        /// <summary>
        /// Dictionary is not thread-safe, so any access to CacheDict from more than one thread has
        /// to hold this lock.
        /// </summary>
        public Object Locker = new Object();
    }

    public class HttpProxyServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;

        public FacebookTokenCache m_facebookTokenCache = new FacebookTokenCache();

        public HttpProxyServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
        }

        public virtual int GetDataType()
        {
            return HttpProxyDataObjType.HttpProxyServerData;
        }
    }
}
