/*
 * Packs struct messages and sends them through the cluster to other servers. Init must run first:
 * it stores the cluster and this server's ID and precomputes instance-1 destination IDs, level 0
 * for global services and level 1 inside this server's world. The named SendTo methods pick a
 * stored ID and end in the generic SendToServerByID, which packs through PackMessagePrintf and
 * hands the result to the cluster. Overloads that take a StructPacket pull the message ID and the
 * typed body out of the packet. Friend servers are chosen by object ID, and Broadcast fans out by
 * server type.
 */
using ProtoCSStruct;
using System;

namespace Welritra
{
	//CS发出去的消息都需要用sendserverid来调用不同的函数来区别分发
	public partial class StructPacketSender
	{
		public StructPacketSender()
		{
		}

		public void Init(uint serverID, Cluster cluster)
		{
			m_cluster = cluster;
			m_serverID = serverID;
			//直接连接的lev0的serverid
			m_realmlistServerID = ServerIDUtils.GetLevel0ServerIDByType((int)ServerType.RealmsList, 1);
			// Like the realm list ID above, these global services sit at level 0, so their IDs do
			// not depend on this server's own ID.
			m_nameServerID = ServerIDUtils.GetLevel0ServerIDByType((int)ServerType.Name, 1);
			m_versionServerID = ServerIDUtils.GetLevel0ServerIDByType((int)ServerType.Version, 1);
			m_httpProxyPayServerID = ServerIDUtils.GetLevel0ServerIDByType((int)ServerType.HttpProxyPay, 1);
			m_OperationServerID = ServerIDUtils.GetLevel0ServerIDByType((int)ServerType.Operation, 1);

			//app如果是连接到lev1的服务器，那么需要张台生成出来actorid，而不是直接使用
			m_worldServerID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.World, 1);
			// Like the World ID above, these level-1 IDs are derived from this server's ID and
			// point at services of the same world.
			m_chatServerID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.Chat, 1);
			m_rankServerID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.Rank, 1);
			m_unionServerID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.Union, 1);
			m_arenaServerID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.Arena, 1);
			m_mailServerID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.Mail, 1);

			// On a friend server the cluster's channel count is raised by one, so the modulo in
			// SendToFriendServer also counts this server.
			if (ServerIDUtils.GetServerType(serverID) == (int)ServerType.Friend) //如果是好友服，多加一个自己
			{
				m_friendSvrNum = cluster.GetChannelCount((int)ServerType.Friend) + 1; 
			}
			else
			{
				m_friendSvrNum = cluster.GetChannelCount((int)ServerType.Friend);
			}
			// The base uses instance 0, and adding an index from 1 to m_friendSvrNum to this base
			// gives the target IDs.
			m_friendSvrBaseID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.Friend, 0);

			m_httpProxyWorldServerID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.HttpProxyWorld, 1);

			m_battleSvrBaseID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.Battle, 0); //只在CS计算vs功能的时候使用，假设都是一个world里的
			// On a battle server the whole-cluster battle count plus one is used. Everywhere else
			// only the battle servers in this server's world are counted.
			if (ServerIDUtils.GetServerType(serverID) == (int)ServerType.Battle) //如果是vs战斗服，多加一个自己
			{
				m_battleSvrNum = cluster.GetChannelCount((int)ServerType.Battle) + 1;
			}
			else
			{
				m_battleSvrNum = cluster.GetChannelCountInWorld(ServerIDUtils.GetWorldID(m_serverID), (int)ServerType.Battle);
			}
		}
		public uint GetBattleServerBaseID()
		{
			return m_battleSvrBaseID;
		}

		/// <summary>
		/// Returns the level-0 Operation server ID set in Init, which is 0 before Init runs.
		/// </summary>
		public uint GetOperationServerIDServerID()
		{
			return m_OperationServerID;
		}

		public uint GetMailServerID()
		{
			return m_mailServerID;
		}

		public void SendToNameServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_nameServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		public void SendToVersionServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_versionServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		public void SendToFriendServer<T>(StructPacket packet, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			// With no friend servers the message is dropped silently, which also avoids a modulo
			// by zero.
			if (m_friendSvrNum == 0)
			{
				return;
			}
			// Example with 3 friend servers: object 7 gives 7 % 3 = 1, so the target is base+1.
			// Object 9 gives 0, which is remapped to 3, so the target is base+3.
			uint realTargetIndex = (uint)(iObjectID % (m_friendSvrNum)); // iObjectID 除以 svr num, 余数为target index号
			if (0 == realTargetIndex)
			{
				realTargetIndex = (uint)m_friendSvrNum;
			}
			uint realTargetID = m_friendSvrBaseID + realTargetIndex;

			// T chooses how the packet body is read; that body is then passed by reference to the
			// packing call.
			SendToServerByID(realTargetID, packet.MsgID, ref packet.GetMessage<T>(), iObjectID, headserverID);
		}

		public void SendToFriendServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			if (m_friendSvrNum == 0)
			{
				return;
			}
			// Same routing as the packet overload, so one object reaches the same friend server as
			// long as the count and base stay unchanged.
			uint realTargetIndex = (uint)(iObjectID % (m_friendSvrNum)); // iObjectID 除以 svr num, 余数为target index号
			if (0 == realTargetIndex)
			{
				realTargetIndex = (uint)m_friendSvrNum;
			}
			uint realTargetID = m_friendSvrBaseID + realTargetIndex;

			SendToServerByID(realTargetID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		/// <summary>
		/// World, rank, arena, chat, union and mail sends all go to instance 1 of that service in
		/// this server's world, as fixed in Init.
		/// </summary>
		public void SendToWorldServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_worldServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		public void SendToOperationServer<T>(StructPacket packet, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_OperationServerID, packet.MsgID, ref packet.GetMessage<T>(), iObjectID, headserverID);
		}

		public void SendToWorldServerBymWorldIds<T>(int iMsgID, ref T structMessage, long iObjectID, int[] WorldIds, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			// The same message is packed and sent once per world, to instance 1 of that world's
			// World server. An empty array sends nothing.
			foreach (int wid in WorldIds)
			{
				var serverid = ServerIDUtils.MakeServerID(wid, (int)ServerType.World, 1);
				SendToServerByID(serverid, iMsgID, ref structMessage, iObjectID, headserverID);
			}
		}

		public void SendToMailServerBymWorldIds<T>(int iMsgID, ref T structMessage, long iObjectID, int[] WorldIds, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			// Same per-world loop as above, aimed at each world's Mail server.
			foreach (int wid in WorldIds)
			{
				var serverid = ServerIDUtils.MakeServerID(wid, (int)ServerType.Mail, 1);
				SendToServerByID(serverid, iMsgID, ref structMessage, iObjectID, headserverID);
			}
		}

		public void SendToWorldServer<T>(StructPacket packet, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_worldServerID, packet.MsgID, ref packet.GetMessage<T>(), iObjectID, headserverID);
		}

		public void SendToRankServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_rankServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		public void SendToRankServer<T>(StructPacket packet, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_rankServerID, packet.MsgID, ref packet.GetMessage<T>(), iObjectID, headserverID);
		}

		public void SendToArenaServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_arenaServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		public void SendToArenaServer<T>(StructPacket packet, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_arenaServerID, packet.MsgID, ref packet.GetMessage<T>(), iObjectID, headserverID);
		}

		public void SendToChatServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_chatServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		public void SendToUnionServer<T>(StructPacket packet, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_unionServerID, packet.MsgID, ref packet.GetMessage<T>(), iObjectID, headserverID);
		}

		public void SendToUnionServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_unionServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		public void SendToMailServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_mailServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		/// <summary>
		/// Takes the object ID and the header server ID from the packet itself, unlike the overload
		/// below, which takes them as arguments.
		/// </summary>
		public void SendToServerByID<T>(UInt32 dstserverID, StructPacket packet) where T : struct, IStructMessage<T>
		{
			SendToServerByID(dstserverID, packet.MsgID, ref packet.GetMessage<T>(), packet.ObjectID, packet.ServerID);
		}

		public void SendToServerByID<T>(UInt32 dstserverID, StructPacket packet, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(dstserverID, packet.MsgID, ref packet.GetMessage<T>(), iObjectID, headserverID);
		}

		public void SendToServerByID<T>(UInt32 dstserverID, int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			//CS发往CS的消息，没有connectionid, 使用 该消息实际的源serverid做checkconnectionvalid检查，也没有ack_num
			MessageData messageData = PackMessagePrintf(dstserverID, iMsgID, ref structMessage, iObjectID, headserverID);
			// A null buffer means packing produced nothing, so nothing reaches the cluster.
			if (messageData.Buffer.Data == null)
			{
				return;
			}
			m_cluster.Send(dstserverID, messageData);
		}

		/// <summary>
		/// Sends an already packed message unchanged. The wait-ack resender uses this path with
		/// cloned messages.
		/// </summary>
		public void SendToServerByID(UInt32 dstserverID, MessageData messageData)
		{
			m_cluster.Send(dstserverID, messageData);
		}

		//广播给指定服务器类型,serverType 取自ServerIDUtils
		public void Broadcast<T>(int serverType, int iMsgID, ref T structMessage, long iObjectID, uint headserverID) where T : struct, IStructMessage<T>
		{
			// The destination passed to packing is just the type shifted left 8 bits; for example,
			// type 3 gives 768. Delivery to every server of that type is left to
			// m_cluster.Broadcast.
			UInt32 serverID = (UInt32)(serverType << 8);
			MessageData messageData = PackMessagePrintf(serverID, iMsgID, ref structMessage, iObjectID, headserverID);
			if (messageData.Buffer.Data == null)
			{
				return;
			}
			m_cluster.Broadcast(serverType, messageData);
		}

		/// <summary>
		/// Packet form of Broadcast, reusing the packet's own object ID and header server ID.
		/// </summary>
		public void Broadcast<T>(int serverType, StructPacket packet) where T : struct, IStructMessage<T>
		{
			UInt32 serverID = (UInt32)(serverType << 8);
			MessageData messageData = PackMessagePrintf(serverID, packet.MsgID, ref packet.GetMessage<T>(), packet.ObjectID, packet.ServerID);
			if (messageData.Buffer.Data == null)
			{
				return;
			}
			m_cluster.Broadcast(serverType, messageData);
		}

		public void SendToHttpProxyWorldServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{//CS发往HTTP代理服务器，必须带上actorid与connectionid

			SendToServerByID(m_httpProxyWorldServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		public void SendToHttpProxyPayServer<T>(StructPacket packet) where T : struct, IStructMessage<T>
		{
			// The header server ID is fixed at 0 here, and the object ID comes from the packet.
			SendToServerByID(m_httpProxyPayServerID, packet.MsgID, ref packet.GetMessage<T>(), packet.ObjectID, 0);
		}

		/// <summary>
		/// Unlike the other packet overloads, headserverID has no default here and must be passed.
		/// </summary>
		public void SendToRealmlistServer<T>(StructPacket packet, long iObjectID, uint headserverID) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_realmlistServerID, packet.MsgID, ref packet.GetMessage<T>(), iObjectID, headserverID);
		}

		public void SendToRealmlistServer<T>(int iMsgID, ref T structMessage, long iObjectID, uint headserverID = 0) where T : struct, IStructMessage<T>
		{
			SendToServerByID(m_realmlistServerID, iMsgID, ref structMessage, iObjectID, headserverID);
		}

		/// <summary>
		/// All IDs stay 0 and m_cluster stays null until Init runs.
		/// </summary>
		uint m_serverID = 0;
		uint m_realmlistServerID = 0;
		uint m_worldServerID = 0;
		uint m_friendSvrBaseID = 0;
		/// <summary>
		/// m_friendSvrNum is a count rather than an ID; it is the divisor for friend routing.
		/// </summary>
		int m_friendSvrNum = 0;
		uint m_httpProxyWorldServerID = 0;
		int m_battleSvrNum = 0;
		uint m_battleSvrBaseID = 0;
		uint m_OperationServerID = 0; //Operation服id，目前测试专用
		uint m_chatServerID = 0;
		uint m_rankServerID = 0;
		uint m_nameServerID = 0;
		uint m_unionServerID = 0;
		uint m_arenaServerID = 0;
		uint m_mailServerID = 0;
		uint m_versionServerID = 0;
		uint m_httpProxyPayServerID = 0;
		Cluster m_cluster = null;
	}
}
