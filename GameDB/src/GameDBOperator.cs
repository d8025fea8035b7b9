/*
 * Abstract base for the storage backend that the message handlers call. Subclasses implement the
 * role, friend, arena, rank, battle record, replay, union and season reads and writes, plus
 * Dispose and KeepAlive. The base itself supplies only ZipData and UnzipData, which wrap ZipUtils
 * with a running Stopwatch to total bytes in and out, ticks spent and call counts, and trace those
 * totals. Handlers receive an instance and mostly pass caller-owned structs by ref for the
 * operator to fill or store, reading a bool back as the outcome.
 */
using System;
using System.Diagnostics;
using Welritra;
using Welritra.IO;
using ProtoCSStruct;

namespace GameDB
{
    public abstract class GameDBOperator
    {
        /// <summary>
        /// The stopwatch is started in the constructor and never reset. Only differences between
        /// two ElapsedTicks reads are used, so its start point does not matter.
        /// </summary>
        private Stopwatch sw;
        private long swMsFreq;

        public GameDBOperator()
        {
            sw = new Stopwatch();
            sw.Start();
            // This is ticks per millisecond; a Frequency of 10,000,000 gives 10,000. Integer
            // division yields 0 for a Frequency under 1000, which both TimeMs getters check.
            swMsFreq = Stopwatch.Frequency / 1000;
        }
        public abstract void Dispose();
        public abstract void KeepAlive();

        public byte[] ZipData(byte[] unzipData)
        {
            // Null or empty input comes back as is and leaves the counters untouched.
            if (unzipData == null || unzipData.Length == 0)
            {
                return unzipData;
            }
            // The tick window covers only the compression call, not the logging that follows it.
            long newTime = sw.ElapsedTicks;
            byte[] zipData = ZipUtils.CompressBytes(unzipData);
            long cpuTicks = sw.ElapsedTicks - newTime;
            // Totals accumulate from construction for the life of the instance, and lengths are
            // summed as long.
            zipLenOld += unzipData.Length;
            zipLenNew += zipData.Length;
            zipCpuTicks += cpuTicks;
            zipCount++;
            TraceLog.Trace("GameDBOperator.ZipData len {0} -> {1} cpuTicks {2}, total Len {3} -> {4} timeMs {5} count {6}", unzipData.Length,
                 zipData.Length, cpuTicks, zipLenOld, zipLenNew, zipTimeMs, zipCount);
            return zipData;
        }

        private long zipLenOld = 0;
        private long zipLenNew = 0;
        private long zipCpuTicks = 0;
        private int zipCount = 0;
        /// <summary>
        /// Total compression time in whole milliseconds, rounded down: 25,000 ticks at 10,000 ticks
        /// per ms gives 2.
        /// </summary>
        private long zipTimeMs
        {
            get
            {
                // Guards the division when swMsFreq came out as 0.
                if (swMsFreq <= 0)
                {
                    return 0;
                }
                return zipCpuTicks / swMsFreq;
            }
        }

        /// <summary>
        /// Mirrors ZipData with its own counters. Here Old sums the compressed input bytes and New
        /// sums the decompressed output bytes.
        /// </summary>
        public byte[] UnzipData(byte[] zipData)
        {
            if (zipData == null || zipData.Length == 0)
            {
                return zipData;
            }

            long oldTime = sw.ElapsedTicks;
            byte[] unzipData = ZipUtils.DecompressBytes(zipData);
            long cpuTicks = sw.ElapsedTicks - oldTime;
            unzipLenOld += zipData.Length;
            unzipLenNew += unzipData.Length;
            unzipCpuTicks += cpuTicks;
            unzipCount++;
            TraceLog.Trace("GameDBOperator.UnzipData len {0} -> {1} cpuTicks {2}, total Len {3} -> {4} timeMs {5} count {6}", zipData.Length,
                 unzipData.Length, cpuTicks, unzipLenOld, unzipLenNew, unzipTimeMs, unzipCount);
            return unzipData;
        }

        private long unzipLenOld = 0;
        private long unzipLenNew = 0;
        private long unzipCpuTicks = 0;
        private int unzipCount = 0;
        /// <summary>
        /// Same derivation as zipTimeMs, applied to the decompression ticks.
        /// </summary>
        private long unzipTimeMs
        {
            get
            {
                if (swMsFreq <= 0)
                {
                    return 0;
                }
                return unzipCpuTicks / swMsFreq;
            }
        }

        public abstract int QueryFreezeTime(long uid,  out long freezeTime);
        /// <summary>
        /// Fills the caller's three structs passed by ref and reports success as a bool;
        /// firebasePushId comes back as an out value.
        /// </summary>
        public abstract bool QueryRole(long uid, ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData, out string firebasePushId);
        public abstract bool QueryOfflineRole(long uid, ref DBRoleBase roleBase, ref DBRoleData roleData);

        public abstract bool InsertRole(int reamId, ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData);
        public abstract bool UpdateRole(ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData);
        public abstract bool UpdateRoleNoBson(ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData);
        public abstract void DeleteRoleForDBTest(long uid);
        public abstract bool UpdateRoleFirebasePushId(long uid,  string firebasePushId);
        public abstract string QueryRoleFirebaseId(long uid);
        public abstract bool SetFreezeTime(long uid, long freezeTime);

        /// <summary>
        /// Takes the requester's app ID and gives back only a success flag.
        /// OnQueryBattleRecordDbReq logs that flag and sends no reply itself.
        /// </summary>
        public abstract bool QueryBattleRecord(uint remoteAppID, int saveIndex);
        public abstract bool QueryArenaRank(int rankId, int realmId, int arenaGroupId, int groupId, long beginTime, ref DBArenaDataAll rank);
        public abstract bool QueryArenaRankInfo(int rankId, int realmId, long beginTime, ref SSQueryArenaRankRes res);
        public abstract bool QueryArenaDefenceData(long uid, int arenaType, ref SSArenaQueryDefenceRes res);

        public abstract bool ReplaceBattleRecordData(int mainlandId, int tableIndex, ref OneMainlandBattleRecord record);

        public abstract bool AddBattleReplayData(UInt64 battleId, ref CSBattleReplay replay);
        public abstract bool QueryBattleReplay(ulong battleId, ref SSQueryBattleReplayDbRes res);

        public abstract bool ReplaceArenaRank(int rankId, int realmId, int arenaGroupId, int groupId, long beginTime, ref DBArenaDataAll rankData);
        public abstract bool ReplaceArenaDefence(ref SSArenaSaveDefenceReq req);

        public abstract bool QueryGameDbRank(int rankId, int realmId, int groupId, int beginTime, ref DBRankData rank);
        public abstract bool ReplaceGameRank(int rankId, int realmId, int groupId, int beginTime, ref DBRankData rankData);
        public abstract bool SearchRoleByName(long fromUid, string condition, ref SSPlayerSearchRoleDBByNameRes res); 
        // mainland
        public abstract bool QueryUnion(int realmId, uint remoteAppID);
        /// <summary>
        /// Like QueryBattleRecord, the union queries take an app ID rather than a result struct.
        /// </summary>
        public abstract bool QueryUnionRole(int realmId, uint remoteAppID);
        public abstract bool UpdateUnionInfo(ref SSSaveUnionDbReq req);
        public abstract bool UpdateUnionRole(ref SSSaveUnionRoleDbReq req);

        public abstract bool ReplaceArenaVideo(ulong battleId, int realmId, long attackUid, long defenceUid, int effectiveTimes, 
            ref DBArenaVideoData data);
        public abstract bool QueryArenaVideo(ulong battleId, ref SSArenaQueryVideoRes res);
        public abstract bool ArenaDelVideo(ulong battleId);

        // friend
        public abstract bool QueryFriendList(long uid, ref DBFriendSelf self, ref DBFriendList list, ref DBFriendOpData opData);
        public abstract bool QueryFriendSelf(long uid,  ref DBFriendSelf self);
        /// <summary>
        /// FriendDBOp passes the save request's NewInsert as binsert.
        /// </summary>
        public abstract bool UpdateFriendList(long uid, ref DBFriendSelf self, ref DBFriendList list, ref DBFriendOpData op, bool binsert);

        // arena season
        public abstract bool ReplaceArenaSeason(ref ArenaSeasonInfo seasonInfo);
        public abstract bool QueryArenaSeasonData(int arenaType, int arenaRealmId, ref ArenaSeasonInfo seasonInfo);
    }
}
