/*
 * Builds one player's synthetic database record in three parts: base fields, main data and
 * secondary data. The main data covers the bag, heroes, lineups, formations and equipment, and the
 * secondary data holds bag change records and client data. The constructor fills these parts in a
 * fixed order. The values are not random: they are sequential counters that start from the
 * requested counts, so equal counts always give the same content. Simulation passes the three
 * parts by ref to the database operator.
 */
using System;
using ProtoCSStruct;
namespace MysqlHandling
{
    class Role
    {
        /// <summary>
        /// These three parts are never assigned with new here. The Make methods fill them in place.
        /// </summary>
        public DBRoleBase m_RoleBase;
        public DBRoleData m_RoleData;
        public DBRoleUnimportanceData m_UnimportanceData;
        public int m_bagCount;
        public int m_heroCount;
        public int m_equipmentCount;

        public Role(long uid, int bagCount, int heroCount, int equipmentCount){
            m_bagCount = bagCount;
            m_heroCount = heroCount;
            m_equipmentCount = equipmentCount;
            // MakeRoleBase reads m_heroCount, so the counts must be assigned before these calls.
            MakeRoleBase(uid);
            MakeRoleData();
            // Mind the argument order: heroCount becomes the number of records, and bagCount
            // becomes their starting value.
            MakeUnimportanceData(heroCount, bagCount);
        }

        public void MakeRoleData(){
            MakeRoleBagData();
            MakeRoleHerosData();
            MakeRoleEquipmentData();
        }
        public void MakeRoleBagData(){
            MakeBagIterms();
        }
        public void MakeRoleHerosData(){
            MakeDBHeroList();
            MakeHeroLineUp();
        }

        public void MakeRoleEquipmentData(){
            MakeEquipmentList();
        }

        public void MakeEquipmentList(){
            // Values run upward from count+1, and every field of an entry holds the same number.
            // For example, 300 entries get the values 301..600.
            int randNumOffset = m_equipmentCount;
            for (int i = 0; i < m_equipmentCount; i++)
            {
                randNumOffset ++;
                var equipment = new DBEquipment(){
                    DescId = randNumOffset,
                    Exp = randNumOffset,
                    Level = randNumOffset,
                    SerialNum = randNumOffset,
                    OwnerHero = randNumOffset
                };
                m_RoleData.EquipmentData.List.Add(ref equipment);
            }
        }

        public void MakeHeroLineUp(){
            int randNumOffset = m_heroCount;
            // The lineup list is filled to its GetMaxCount capacity, whatever the hero count is.
            for (int i = 0; i < m_RoleData.LineupData.List.GetMaxCount(); i++)
            {
                // The counter starts again from m_heroCount, so the first lineups reuse the
                // numbers of the first heroes' SerialNum.
                randNumOffset ++;
                DBLineupOne lineUp = new DBLineupOne(){
                    CommanderSerialNum = randNumOffset,
                    MainlandScene = i,
                    SubType = i,
                    Type = i
                };
                // Each lineup gets five hero slots, all holding this lineup's counter value.
                for (int j = 0; j < 5; j++)
                {
                    IDValue32 value = new IDValue32(){
                        Id = randNumOffset,
                        Value = randNumOffset
                    };
                    lineUp.HeroList.Add(ref value);
                }
                m_RoleData.LineupData.List.Add(ref lineUp);
            }
            string str = "attack team ";
            // Formations continue the counter from where the lineups stopped, and they are named
            // "attack team 0", "attack team 1" and so on.
            for (int i = 0; i < m_RoleData.LineupData.FormattionList.GetMaxCount(); i++)
            {
                randNumOffset ++;
                DBFormationOne formation = new DBFormationOne(){
                    CommanderSerialNum = randNumOffset,
                    Id = randNumOffset,
                };
                formation.Name.SetString(str + i.ToString());
                for (int j = 0; j < 5; j++)
                {
                    IDValue32 value = new IDValue32(){
                        Id = randNumOffset,
                        Value = randNumOffset
                    };
                    formation.HeroList.Add(ref value);
                }
                m_RoleData.LineupData.FormattionList.Add(ref formation);
            }
        }
        public void MakeDBHeroList(){
            int randNumOffset = m_heroCount;
            // This adds one hero per requested count, numbered from m_heroCount+1 to
            // 2*m_heroCount.
            for (int i = 0; i < m_heroCount; i++)
            {
                randNumOffset++;
                var hero = new DBHero(){
                    SerialNum = randNumOffset,
                    DescId    = randNumOffset,
                    Level     = randNumOffset,
                    Star      = randNumOffset,
                    Exp       = randNumOffset,
                    HeroTalent = randNumOffset,
                    TalentSteps = randNumOffset,
                    IsJoinBattle = randNumOffset,
                    HeroPower = randNumOffset,
                    RaceIconLevel = randNumOffset,
                    WeaponId = randNumOffset,
                    WeaponLevel = randNumOffset,
                    PowerChangeSeq = randNumOffset,
                    ArtifactSerialNum = randNumOffset,
                    TempWeaponLevel = randNumOffset
                };
                m_RoleData.HerosData.List.Add(ref hero);
            }
        }
        public void MakeBagIterms(){
            int randNumOffset = m_bagCount;
            // Only the bag is cleared before it is filled.
            m_RoleData.Bag.Items.Clear();
            for(int i =0;i<m_bagCount;i++){
                randNumOffset ++;
                var info = new DBItemInfo(){
                    Id = (uint)(randNumOffset),
                    UniqueID = randNumOffset,
                    Count = randNumOffset,
                    ExpireTime = 0
                };
                m_RoleData.Bag.Items.Add(ref info);
            }
        }
        public void MakeRoleBase(long uid){
            // All numeric base fields share one value, m_heroCount, so two templates with the same
            // hero count differ only in Uid, Nick and Icon.
            int randNumOffset = m_heroCount;
            m_RoleBase.Uid = uid;
            m_RoleBase.Chip = randNumOffset;
            m_RoleBase.CreateTime = randNumOffset;
            m_RoleBase.Diamond = randNumOffset;
            m_RoleBase.Exp = randNumOffset;
            m_RoleBase.Gender = randNumOffset;
            m_RoleBase.HeroExpPool = randNumOffset;
            m_RoleBase.LastLoginTime = randNumOffset;
            m_RoleBase.Level = randNumOffset;
            m_RoleBase.OnlineTime = randNumOffset;
            m_RoleBase.Power = randNumOffset;
            m_RoleBase.RoleCreateComplete = randNumOffset;
            m_RoleBase.UnionId = randNumOffset;
            m_RoleBase.VipExp = randNumOffset;
            m_RoleBase.VipLevel = randNumOffset;
            // Nick and Icon hold the uid given at construction, and later changes to Uid in
            // Simulation do not update them.
            m_RoleBase.Nick.SetString($"dbtest_{uid}");
            m_RoleBase.Icon.SetString($"icon_{uid}");
            m_RoleBase.Lang.SetString("test lang");
        }

        public void MakeUnimportanceData(int count, int randValue){
            // The record count is capped at the list capacity, so a count above maxCount adds only
            // maxCount records.
            int maxCount = m_UnimportanceData.DBBagChangeRecordList.GetMaxCount();
            for(int i =0;i<count && i < maxCount ;i++){
                randValue ++;
                var record = new DBBagChangeRecord(){
                    Type = randValue,
                    ChangeTime = randValue,
                    ChangeValue = randValue,
                    NewValue = randValue,
                    Reason = randValue
                };
                m_UnimportanceData.DBBagChangeRecordList.Add(ref record);
            }

            // The client data text depends only on count, which the constructor sets to the hero
            // count.
            m_UnimportanceData.ClientData.SetString($"testmyClientData{count}");
        }
    }
}
