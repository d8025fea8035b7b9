/*
 * Holds the friend server's state: its config and realm list, friend info per player, and a
 * recommendation table of fixed-size uid buckets. FixedList gives a capped, index-addressable
 * array whose Add and Clear take constant time. FriendRecommendTable pairs each FixedList with a
 * HashSet in the same bucket.
 */
using System;
using System.Collections.Generic;
using Welritra;
using ProtoCSStruct;
using Chat;

namespace Friend
{
	public class FriendServerData : IServerDataObj
	{
		public ServerApp m_app;
		public StructPacketSender m_packetSender;
		public FriendServerConfig m_friendConfig;
        public long m_lastDayStartTime;
        public long m_lastGetRealmTime;
        public List<RealmBriefInfo> m_configRealm;
        public FriendServerData(ServerApp app)
		{
			this.m_app = app;
			this.m_packetSender = new StructPacketSender();
			this.m_packetSender.Init(app.ServerID, app.GetCluster());
			m_configRealm = new List<RealmBriefInfo>();
		}

		public int GetDataType()
		{
			return FriendDataObjType.FriendServerData;
		}
	}
	public class PlayerInfoFriend
	{
		public long UserID;
		public AccountInfo accountInfo;
		public string Lang;
		public uint WorldServerID;
		public uint ChatServerID;
		public DBRoleBase roleBase;

		public string IpAddr = "";
		public bool IsOpenArena;
		public int iconFrameId;
		public List<SnsFriendInfoAccount> SnsFriendList = new List<SnsFriendInfoAccount>();
		public int realmId;
		public int mainlinePassId;
        public bool IsOnline;
        public long LoginTime;
        public long LogoutTime;
        public long mainlineFightPower;
        public RepeatedDBFriendHeroOne_8 MainlineHeros;

        public long Chip { get { return roleBase.Chip; } }
	}

	public class PlayerTable : IServerDataObj
	{
		public Dictionary<long, PlayerInfoFriend> m_playerTable;
		public List<PlayerInfoFriend> m_playerListForUpdate;
		public PlayerTable()
		{
			m_playerTable = new Dictionary<long, PlayerInfoFriend>();
			m_playerListForUpdate = new List<PlayerInfoFriend>();
		}

		public int GetDataType()
		{
			return FriendDataObjType.PlayerTable;
		}
	}


	// 用于高效率随机选择缓存
	public class FixedList<T>
	{
		/// <summary>
		/// The backing array is sized once at construction. count is how many leading slots are in
		/// use, and length is the capacity, exposed as Lenght.
		/// </summary>
		private T[] array;
		private int count;
		private int length;
		public FixedList(int num)
		{
			this.array = new T[num];
			this.count = 0;
			this.length = num;
		}
		public int Count { get { return this.count; } }
		public int Lenght { get { return this.length; } }
		/// <summary>
		/// Returns a reference, so callers can change an element in place. Only indexes below Count
		/// are allowed; any slot past that throws, even though the array holds it.
		/// </summary>
		public ref T this[int index]
		{
			get
			{
				if (index < 0 || index >= this.count)
				{
					throw new ArgumentOutOfRangeException();
				}
				return ref array[index];
			}
		}
		/// <summary>
		/// Takes item by ref and writes its value into the next free slot. Adding when count has
		/// reached length throws ArgumentOutOfRangeException.
		/// </summary>
		public void Add(ref T item)
		{
			if (this.count >= this.length)
			{
				throw new ArgumentOutOfRangeException();
			}
			this.array[this.count] = item;
			this.count++;
		}
		public bool IsFull()
		{
			return this.count >= this.length;
		}
		/// <summary>
		/// Resets count only. Old values stay in the array until Add overwrites them, but the
		/// indexer cannot reach them.
		/// </summary>
		public void Clear()
		{
			this.count = 0;
		}
	}

	public class FriendRecommendTable : IServerDataObj
	{
		/// <summary>
		/// Static initialisers run in textual order, so MaxLevel must stay above ArrayNum. With 300
		/// / 10 + 1 that gives 31 buckets, covering indexes 0 through 30. NumPerLevel sets each
		/// FixedList's capacity.
		/// </summary>
		public static int MaxLevel = 300;
		public static int ArrayNum = MaxLevel / 10 + 1;
		public static int NumPerLevel = 100;

		public HashSet<long>[] uidHash = new HashSet<long>[ArrayNum];
		public FixedList<long>[] uidList = new FixedList<long>[ArrayNum];

		/// <summary>
		/// Fills every bucket up front, so each of the 31 slots holds an empty HashSet and a
		/// FixedList with capacity 100.
		/// </summary>
		public FriendRecommendTable()
		{
			for (int i = 0; i < ArrayNum; i++)
			{
				uidHash[i] = new HashSet<long>();
				uidList[i] = new FixedList<long>(NumPerLevel);
			}
		}

		public int GetDataType()
		{
			return FriendDataObjType.FriendRecommendTable;
		}
	}
}
