/// <summary>
/// Defines a cost triple (type, id, value) and one row of a two-key table keyed by skillId and
/// skillLv. Each row holds an upgrade time, two cost triples and thirteen further int columns. The
/// row is filled from a text table by column name or from a binary table in column order. Both
/// readers take the two keys first and can stop there, so a manager can index rows and parse the
/// rest only when a row is requested. Every column is read as an int.
/// </summary>
public class UpInstituteCost{public int type {get;set;}public int id {get;set;}public int value {get;set;}}public class MainCityInstituteSkillDesc{public static readonly string _KEY_skillId="skillId";public static readonly string _KEY_skillLv="skillLv";
public static readonly string _KEY_upgradeTime="upgradeTime";public static readonly string _KEY_upInstituteCost_0_type="upInstituteCost_0_type";public static readonly string _KEY_upInstituteCost_0_id="upInstituteCost_0_id";public static readonly string _KEY_upInstituteCost_0_value="upInstituteCost_0_value";
public static readonly string _KEY_upInstituteCost_1_type="upInstituteCost_1_type";public static readonly string _KEY_upInstituteCost_1_id="upInstituteCost_1_id";public static readonly string _KEY_upInstituteCost_1_value="upInstituteCost_1_value";
public static readonly string _KEY_rewardCity="rewardCity";public static readonly string _KEY_rewardType="rewardType";public static readonly string _KEY_rewardValue="rewardValue";
public static readonly string _KEY_rewardRate="rewardRate";public static readonly string _KEY_addExp="addExp";public static readonly string _KEY_addPropId="addPropId";
public static readonly string _KEY_addPropVal="addPropVal";public static readonly string _KEY_addSpellId="addSpellId";public static readonly string _KEY_addSpellVal="addSpellVal";
public static readonly string _KEY_livenessIndex="livenessIndex";public static readonly string _KEY_livenessRewardType="livenessRewardType";public static readonly string _KEY_livenessRewardId="livenessRewardId";
public static readonly string _KEY_livenessRewardValue="livenessRewardValue";
public int skillId{get;protected set;}
public int skillLv{get;protected set;}
public int upgradeTime{get;protected set;}
public UpInstituteCost[] upInstituteCost{get;protected set;}
public int rewardCity{get;protected set;}
public int rewardType{get;protected set;}
public int rewardValue{get;protected set;}
public int rewardRate{get;protected set;}
public int addExp{get;protected set;}
public int addPropId{get;protected set;}
public int addPropVal{get;protected set;}
public int addSpellId{get;protected set;}
public int addSpellVal{get;protected set;}
public int livenessIndex{get;protected set;}
public int livenessRewardType{get;protected set;}
public int livenessRewardId{get;protected set;}
public int livenessRewardValue{get;protected set;}
/// <summary>
/// Exactly two cost slots are created, matching the two upInstituteCost column groups. The readers
/// write into their fields directly, so the slots must exist before either reader runs.
/// </summary>
public MainCityInstituteSkillDesc()
{upInstituteCost=new UpInstituteCost[2];upInstituteCost[0]=new UpInstituteCost();upInstituteCost[1]=new UpInstituteCost();}
public int GetKey1(){return skillId;}
public int GetKey2(){return skillLv;}
/// <summary>
/// Each value is fetched by its column name, so the order of these statements does not decide which
/// column lands in which property.
/// </summary>
public bool ReadItem(Welritra.TabTextFile txf,bool readKeyOnly)
{
skillId=txf.Get<int>(_KEY_skillId);
skillLv=txf.Get<int>(_KEY_skillLv);
// With readKeyOnly set, only skillId and skillLv are filled; every other property keeps its
// previous value, which is zero on a fresh instance.
if(readKeyOnly)
return true;
upgradeTime=txf.Get<int>(_KEY_upgradeTime);
upInstituteCost[0].type=txf.Get<int>(_KEY_upInstituteCost_0_type);
upInstituteCost[0].id=txf.Get<int>(_KEY_upInstituteCost_0_id);
upInstituteCost[0].value=txf.Get<int>(_KEY_upInstituteCost_0_value);
upInstituteCost[1].type=txf.Get<int>(_KEY_upInstituteCost_1_type);
upInstituteCost[1].id=txf.Get<int>(_KEY_upInstituteCost_1_id);
upInstituteCost[1].value=txf.Get<int>(_KEY_upInstituteCost_1_value);
rewardCity=txf.Get<int>(_KEY_rewardCity);
rewardType=txf.Get<int>(_KEY_rewardType);
rewardValue=txf.Get<int>(_KEY_rewardValue);
rewardRate=txf.Get<int>(_KEY_rewardRate);
addExp=txf.Get<int>(_KEY_addExp);
addPropId=txf.Get<int>(_KEY_addPropId);
addPropVal=txf.Get<int>(_KEY_addPropVal);
addSpellId=txf.Get<int>(_KEY_addSpellId);
addSpellVal=txf.Get<int>(_KEY_addSpellVal);
livenessIndex=txf.Get<int>(_KEY_livenessIndex);
livenessRewardType=txf.Get<int>(_KEY_livenessRewardType);
livenessRewardId=txf.Get<int>(_KEY_livenessRewardId);
livenessRewardValue=txf.Get<int>(_KEY_livenessRewardValue);
return true;
}
/// <summary>
/// Reads the 22 ints of a row in sequence: 2 keys, upgradeTime, 3 per cost slot times 2, then the
/// 13 reward, add and liveness columns. Each call advances the cursor, so reordering these lines
/// would put every later value into the wrong property.
/// </summary>
public bool ReadItemBin(Welritra.TabBinFile txf,bool readKeyOnly)
{
skillId=txf.GetintByIndex();
skillLv=txf.GetintByIndex();
// Returning here leaves the binary cursor just past the two key columns. The manager's later full
// read moves back to column 0 before it calls this method again.
if(readKeyOnly)
return true;
upgradeTime=txf.GetintByIndex();
upInstituteCost[0].type=txf.GetintByIndex();
upInstituteCost[0].id=txf.GetintByIndex();
upInstituteCost[0].value=txf.GetintByIndex();
upInstituteCost[1].type=txf.GetintByIndex();
upInstituteCost[1].id=txf.GetintByIndex();
upInstituteCost[1].value=txf.GetintByIndex();
rewardCity=txf.GetintByIndex();
rewardType=txf.GetintByIndex();
rewardValue=txf.GetintByIndex();
rewardRate=txf.GetintByIndex();
addExp=txf.GetintByIndex();
addPropId=txf.GetintByIndex();
addPropVal=txf.GetintByIndex();
addSpellId=txf.GetintByIndex();
addSpellVal=txf.GetintByIndex();
livenessIndex=txf.GetintByIndex();
livenessRewardType=txf.GetintByIndex();
livenessRewardId=txf.GetintByIndex();
livenessRewardValue=txf.GetintByIndex();
return true;
}
}
