/*
 * Tracks each gate-connected client: its session, state, encryption key, packet sequence numbers
 * and the per-client traffic counters used for flow checks.
 */
using System;
using System.Collections.Generic;

using Welritra;
using Welritra.Crypto;

namespace Gate
{
    /// <summary>
    /// 流量检查信息
    /// </summary>
    public class FlowCheckInfo
    {
        public long                 nextResetTime;      
        public int                  messageNum;         
        public int                  messageLenth;       
        public int                  aboveLimitTimes;    
        public Dictionary<int, int> messageNumMap   = new Dictionary<int, int>();

        /// <summary>
        /// 清理数据（messageNum，messageLenth，messageNumMap）
        /// </summary>
        public void CleanData()
        {
            messageNum = 0;
            messageLenth = 0;
            messageNumMap.Clear();
        }
    }

    public class GateClientInfo
    {
        public GameClientState  State;
        public long             SessionID;
        public uint             LinkServerID;
        public long             ConnectedTime;
        public NetSession       Session;
        public WelritraFastXTEAKey   TeaKey;
        public UInt16           RecvSeq;
        public UInt16           SendSeq;
        public FlowCheckInfo    FlowCheckInfo;

        public GateClientInfo(long time, NetSession session)
        {
            Session = session;
            // SessionID is copied from the session at construction; TeaKey, FlowCheckInfo and the
            // sequence numbers keep their defaults until set elsewhere.
            SessionID = session.SessionID;
            ConnectedTime = time;
            // Every new client starts in WaitServerAck.
            State = GameClientState.WaitServerAck;
        }
    }
}
