/*
 * Keeps an app-ID-to-version map and its reverse, version to app ID list, for battle servers;
 * nothing here keeps the two maps in step, so code that adds to one must update the other.
 */
using System.Collections.Generic;

using Welritra;

namespace Game
{
    public class BattleServerVersionData : IServerDataObj
    {
        public Dictionary<uint, int>              m_versionMap;     // appid,versionid
        public Dictionary<int, List<uint>>        m_appIdList;      // versionid, appid list

        public BattleServerVersionData()
        {
            m_versionMap = new Dictionary<uint, int>();
            m_appIdList = new Dictionary<int, List<uint>>();
        }

        public int GetDataType()
        {
            return GameDataObjType.battleServerVersionData;
        }
    }
}
