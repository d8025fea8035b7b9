/*
 * Converts 32-bit server IDs to and from dotted a.b.c text, and builds or splits them by field:
 * the high 16 bits, bits 8–15 and the low 8 bits. IDToString stores its results in a shared
 * dictionary.
 */
using System;
using System.Collections.Generic;

namespace Welritra
{
    public static class ServerIDUtils
    {
        /// <summary>
        /// Caching stops once 1000 entries exist; later IDs are still formatted but not stored.
        /// </summary>
        private static Dictionary<uint, string> m_serverIDCache = new Dictionary<uint, string>(MAX_CHACHE_ID_COUNT);
        private const int MAX_CHACHE_ID_COUNT = 1000;

  
        public static uint IDToNumber(string strID)
        {
            string[] strInfos = strID.Split('.');
            if (strInfos.Length != 3)
            {
                return 0;
            }

            uint fixSrcSvrID = uint.Parse(strInfos[0]);
            uint worldID = uint.Parse(strInfos[1]);
            uint instance = uint.Parse(strInfos[2]);

            // For example "1.2.3" gives 1*65536 + 2*256 + 3 = 66051. Any count other than three
            // parts returns 0.
            return fixSrcSvrID * 256 * 256 + worldID * 256 + instance;
        }

        public static string IDToString(uint id)
        {
            string strResult;
            if (m_serverIDCache.TryGetValue(id, out strResult))
            {
                return strResult;
            }

            // This reverses IDToNumber: 66051 splits into 1, 2 and 3.
            uint serverID = id >> 16;
            uint worldID = (id & 0xFFFF) >> 8;
            uint instID = id & 0xFF;

            strResult = serverID + "." + worldID + "." + instID;

            if (m_serverIDCache.Count < MAX_CHACHE_ID_COUNT)
            {
                m_serverIDCache.Add(id, strResult);
            }

            return strResult;
        }

        public static uint GetLevel0ServerIDByType(int serverType, int instID)
        {
            return (uint)((serverType << 8) | instID);
        }

        public static uint GetLevel1ServerIDByType(uint srcServerId, int serverType, int instID)
        {
            // The high 16 bits of the source ID are kept, and bits 8–15 and 0–7 are replaced with
            // serverType and instID.
            return (srcServerId & 0xFFFF0000) | (uint)(serverType << 8) | (uint)instID;
        }

        public static uint MakeServerID(int worldId, int serverType, int instID)
        {
            return (uint)((worldId * 256 * 256) + serverType * 256 + instID);
        }

        public static int GetServerType(uint id)
        {
            return unchecked((int)((id & 0xFF00) >> 8));
        }

        public static uint GetWorldID(uint srcServerId)
        {
            return (srcServerId & 0xFFFF0000) >> 16;
        }

        public static uint GetInstanceID(uint srcServerId)
        {
            return (srcServerId & 0xFF);
        }

    }
}
