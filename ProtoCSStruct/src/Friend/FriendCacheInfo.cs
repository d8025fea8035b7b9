/*
 * Defines the fixed-layout records kept for the friend service and the cache object that owns
 * pools of them. Each record struct stores its pool slot in m_objectID, and an ID of -1 is what
 * IsNull reports as an empty slot. FriendInfoCache allocates one StructMemoryCache per record kind
 * plus two ID dictionaries. All of these are static fields, so constructing FriendInfoCache
 * replaces the shared pools seen by every user of the class. FriendCacheInfoStruct is the
 * per-player root, and its save state combines a plain NeedSave flag with a lazily created
 * DataSeqSave.
 */
using System;
using System.Collections.Generic;

using Welritra;
using ProtoCSStruct;

namespace Friend
{
    // 好友self数据
    public struct DBFriendOneStruct : IStructObject
    {
        /// <summary>
        /// Slot index assigned through SetObjectID; a value of -1 marks the record as unused, and
        /// the other record structs below follow the same rule.
        /// </summary>
        public int m_objectID;

        public DBFriendOne oneFriend;

        public int GetObjectID()    { return m_objectID; }
        public void SetObjectID(int id) { m_objectID = id; }
        public bool IsNull() { return m_objectID == -1; }
    }

    // 好友的操作申请数据
    public struct DBFriendOneOpStruct : IStructObject
    {
        public int m_objectID;

        public int	    OpType;			    // 操作类型
        public int	    OpSeq;			    // 操作序号
        public Int64	DBFriendOneID;	    // 对象的大区编号
        public Int64	FriendUid;		    // 对象Uid

        public int GetObjectID()            { return m_objectID; }
        public void SetObjectID(int id)     { m_objectID = id; }
        public bool IsNull()                { return m_objectID == -1; }
    }

    // 好友的的聊天记录
    public struct DBFriendChatOneStruct : IStructObject
    {
        public int m_objectID;

        public DBFriendChatOne  oneFriendChat;

        public int GetObjectID() { return m_objectID; }
        public void SetObjectID(int id) { m_objectID = id; }
        public bool IsNull() { return m_objectID == -1; }
    }

    // 其他联盟人的信息
    public struct DBFriendStrangerOneStruct : IStructObject
    {
        public int m_objectID;

        public int      PlayTogetherCount;
        public Int64	LastUpdateTime;
        public Int64    DBFriendOneID;

        public int GetObjectID()    { return m_objectID; }
        public void SetObjectID(int id) { m_objectID = id; }
        public bool IsNull() { return m_objectID == -1; }
    }

    // 主结构
    public struct FriendCacheInfoStruct : IStructObject
    {
        public int m_objectID;
        /// <summary>
        /// Plain save flag; GetNeedSave also reports true while the DataSeqSave is dirty, so
        /// clearing this flag alone does not make GetNeedSave return false.
        /// </summary>
        public bool NeedSave;    


        public DBFriendSelf          Self;
        public DBFriendListStruct    FriendList;            //进行list管理...战斗host需要清理已经存在redis中的数据.
        public DBFriendOpDataStruct  FriendOpData;          // 操作记录需要同步缓存.进行list管理
        public Int64                 LastAccessTime;        // 最后访问时间

        /// <summary>
        /// Created on first use by GetDataSeqSave or SetNeedSave(true) and otherwise left null,
        /// which GetNeedSave treats as not dirty; being a struct field, it is set on the instance
        /// the call runs on.
        /// </summary>
        private Welritra.Data.DataSeqSave dataSeqSave;

        public int GetObjectID()    { return m_objectID; }
        public void SetObjectID(int id)     { m_objectID = id; }
        public bool IsNull() { return m_objectID == -1; }

        /// <summary>
        /// 设置是否有数据要进行存储
        /// </summary>
        public void SetNeedSave(bool needSave)
        {
            NeedSave = needSave;
            // Only true creates and marks the sequence object; passing false clears the flag but
            // leaves any existing dirty state in place.
            if (needSave)
            {
                GetDataSeqSave().MakeDirty();
            }
        }
        public bool GetNeedSave()
        {
            // Example: after SetNeedSave(true) then SetNeedSave(false), NeedSave is false but the
            // DataSeqSave still reports dirty, so this returns true while that object stays dirty.
            return NeedSave || (dataSeqSave != null && dataSeqSave.IsDirty());
        }

        /// <summary>
        /// 数据序列持久化
        /// </summary>
        public Welritra.Data.DataSeqSave GetDataSeqSave()
        {
            // The first call builds the object and stores it in the field; later calls return that
            // same instance.
            if (dataSeqSave == null)
                return (dataSeqSave = new Welritra.Data.DataSeqSave());
            return dataSeqSave;
        }
    };

    //临时保存的远程玩家的信息
    public struct RemoteFriendOneStruct : IStructObject
    {
        public int m_objectID;
        public Int64	Uid;				                // 玩家uid
        public FixedStructString32 Icon;         	        // 玩家 头像
        public FixedStructString32 Nick;                    // 名字
        public int	Level;				                    // 等级
        public int	Gender;				                    // 性别0-unknown 1-male 2-female      
        public Int64 LastLoginTime;                        // 上次登陆时间
        public int VipLevel;                                // Vip 等级
        public int VipExp;                                  // Vip 经验
        public Int64 Chip;                                  // 金币
        public bool IsOnline;                               // 是否在线
        public FixedStructString32 RealmName;               // 大区名称
        public int MaxPassMainlandId;                       // 通主大陆Id
        public Int64 MainlineFightPower;                    // 该玩家主线战力
        public RepeatedDBFriendHeroOne_8 MainlineHeros;     // 该主线上阵8个英雄
        public int LastLogoutTime;                          //  离线时长
        public Int64 LastAccessTime;                       //  最后的访问时间
        public bool IsOpenArena;                            //   是否开启竞技场
        public int IconFrameId;                             // 玩家头像框Id
        public int RealmId;

        public int GetObjectID() { return m_objectID; }
        public void SetObjectID(int id) { m_objectID = id; }
        public bool IsNull() { return m_objectID == -1; }
    };

    // 自己保存在内存中的数据处理
    public class FriendInfoCache : IServerDataObj
    {
        public static Dictionary<Int64, Int64>                      m_selfIDMap;
        public static StructMemoryCache<FriendCacheInfoStruct>      m_cacheStructFriendInfo;
        public static StructMemoryCache<DBFriendOneStruct>          m_cacheStructFriendOne;
        public static StructMemoryCache<DBFriendOneOpStruct>        m_cacheStructFriendOneOp;
        public static StructMemoryCache<DBFriendChatOneStruct>      m_cacheStructFriendChat;
        public static StructMemoryCache<DBFriendStrangerOneStruct>  m_cacheStructFriendStranger;

        public static Dictionary<Int64, Int64>                      m_remoteFriendIDMap;
        public static StructMemoryCache<RemoteFriendOneStruct>      m_remoteFriendOneCache;

        public Int64 ErrIconCount = 0;

        public FriendInfoCache(int self,int friendList,int friendOp,int chatList, int stranger)
        {
            m_selfIDMap = new Dictionary<Int64, Int64>();
            m_cacheStructFriendInfo = new StructMemoryCache<FriendCacheInfoStruct>(self);
            // The friend-one pool is sized from all four per-player limits together, quartered by
            // integer division; e.g. self 1000 with limits 100, 20, 50 and 30 gives 1000*200/4 =
            // 50000 slots.
            m_cacheStructFriendOne = new StructMemoryCache<DBFriendOneStruct>(self * (friendList + friendOp + chatList+ stranger) / 4);
            // The op and chat pools use the same self*limit/4 rule, each with its own limit.
            m_cacheStructFriendOneOp = new StructMemoryCache<DBFriendOneOpStruct>(self * friendOp / 4);
            m_cacheStructFriendChat = new StructMemoryCache<DBFriendChatOneStruct>(self * chatList / 4);

            // 临时为空，防止0值报错
            if (stranger > 1)
            {
                // When stranger is above 1 the pool follows the self*stranger/4 rule; for 0 or 1
                // the else branch fixes the capacity at 1.
                m_cacheStructFriendStranger = new StructMemoryCache<DBFriendStrangerOneStruct>(self * stranger / 4);
            }
            else
            {
                m_cacheStructFriendStranger = new StructMemoryCache<DBFriendStrangerOneStruct>(1);
            }
            
            m_remoteFriendIDMap = new Dictionary<Int64, Int64>();
            // The remote friend pool is sized only by self*friendList/4, not by the other limits.
            m_remoteFriendOneCache = new StructMemoryCache<RemoteFriendOneStruct>(self * friendList / 4);
            
        }

        /// <summary>
        /// Returns the FriendDataObjType constant by which this object is identified as an
        /// IServerDataObj.
        /// </summary>
        public int GetDataType()
        {
            return FriendDataObjType.FriendInfoCache;
        }
    };
}
