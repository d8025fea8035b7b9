/*
 * Plain state records for a peak arena event. A battle info describes one pairing, and a worker
 * tracks one battle server's counters and timings. The battle cache holds a wait queue, a priority
 * queue and the worker list, and separate records cover the final round and the trial groups. None
 * of these types has behaviour beyond a constructor. Every queue and list is created by its field
 * initializer, so none of them starts null.
 */
using System;
using System.Collections.Generic;
using ProtoCSStruct;
using Welritra;

namespace Arena
{
    public class PeakArenaBattleInfo
    {
        public int arenaRealmId;
        public int arenaGroupId;
        public int idxA;
        public int idxB;
        public PeakArenaStateType peakArenaState;
        public long uidA;
        public long uidB;
        public long lastQueryDataTime;
    }

    public class PeakArenaBattleWorker
    {
        public uint battleSvrId;
        public PeakArenaBattleInfo info;
        public int state;
        public long lastSendTime;
        public long lastFinishedTime;
        public long lastSleepTime;       
        public UInt64 battleId;
        public int battleVersion;
        public int sendCount;
        /// <summary>
        /// Every counter and timing field in this class starts at zero.
        /// </summary>
        public int finishCount;

        public long totalBattleTime;
        /// <summary>
        /// Stored as a plain field; nothing in this class derives it from totalBattleTime or
        /// finishCount.
        /// </summary>
        public long avgBattleTime;
        public long maxBattleTime;

        public int reloadCount;

        public long lastWaitDataTime;
        public long totalWaitDataTime;

    }
    
    public class PeakArenaBattleCache
    {
        public Queue<PeakArenaBattleInfo> m_queueWait = new Queue<PeakArenaBattleInfo>();
        public List<PeakArenaBattleWorker> m_listWorker = new List<PeakArenaBattleWorker>();
        public bool m_lock;
        public UniqueIDMgr m_uniqueIdMgr;
        public long m_battleIdx;
        public int m_battleCount;
        public Queue<PeakArenaBattleInfo> m_priorityQueue = new Queue<PeakArenaBattleInfo>();
        public bool m_bLimitVesion = false;

        /// <summary>
        /// Only the UniqueIDMgr is built from the passed instance ID; every other field keeps its
        /// default, so m_lock starts false and m_battleIdx and m_battleCount start at zero.
        /// </summary>
        public PeakArenaBattleCache(uint instId)
        {
            m_uniqueIdMgr = new UniqueIDMgr(instId);
        }
    }

    public class PeakArenaFinalCache {
        public int m_arenaRealmId;
        public List<long> m_rankList = new List<long>();
        public List<RecordBaseInfo> m_records = new List<RecordBaseInfo>();
        /// <summary>
        /// Starts at -1 rather than the default 0.
        /// </summary>
        public int m_doneRound = -1;
        public long m_lastCheckDetailDataTime=0;
    }

    public class PeakArenaTrialInfo
    {
        public int groupId;
        public int startIdx;
        public int endIdx;
        public int count;
        public int finishedCount;
        public int curMatchIdxA;
        public int curMatchIdxB;
        public int randInitIdxB;
    }

    public class PeakArenaTrialGroupOne
    {
        public int m_arenaRealmId;
        public int m_arenaGroupId;
        public int m_totalCount;
        public bool m_finish;
        /// <summary>
        /// Filled by outside code; m_totalCount and m_finish are not derived from it here.
        /// </summary>
        public List<PeakArenaTrialInfo> m_list = new List<PeakArenaTrialInfo>();
    }

    public class PeakArenaTrialCache
    {
        public int arenaRealmId;
        public List<PeakArenaTrialGroupOne> m_groups = new List<PeakArenaTrialGroupOne>();
    }
}
