/// <summary>
/// Holds one row of a two-key table (groupId, then level) with an exp value and three fixed Id/val
/// pairs. It fills the row either from a text table looked up by column name or from a binary table
/// read column by column. Both readers load the two keys first and return early when only keys are
/// wanted, so a loader can index rows now and read the other columns later.
/// </summary>
public class MainCityInstituteLevelDesc{public static readonly string _KEY_groupId="groupId";public static readonly string _KEY_level="level";public static readonly string _KEY_exp="exp";
public static readonly string _KEY_addInstituteProp_0_Id="addInstituteProp_0_Id";public static readonly string _KEY_addInstituteProp_0_val="addInstituteProp_0_val";
public static readonly string _KEY_addInstituteProp_1_Id="addInstituteProp_1_Id";public static readonly string _KEY_addInstituteProp_1_val="addInstituteProp_1_val";
public static readonly string _KEY_addInstituteProp_2_Id="addInstituteProp_2_Id";public static readonly string _KEY_addInstituteProp_2_val="addInstituteProp_2_val";
public int groupId{get;protected set;}
public int level{get;protected set;}
public int exp{get;protected set;}
public AddInstituteProp[] addInstituteProp{get;protected set;}
/// <summary>
/// All three slots exist before any read because both readers assign into addInstituteProp[0] to
/// [2] directly; a missing slot would make those assignments throw.
/// </summary>
public MainCityInstituteLevelDesc()
{addInstituteProp=new AddInstituteProp[3];addInstituteProp[0]=new AddInstituteProp();addInstituteProp[1]=new AddInstituteProp();addInstituteProp[2]=new AddInstituteProp();}
public int GetKey1(){return groupId;}
public int GetKey2(){return level;}
public bool ReadItem(Welritra.TabTextFile txf,bool readKeyOnly)
{
groupId=txf.Get<int>(_KEY_groupId);
level=txf.Get<int>(_KEY_level);
if(readKeyOnly)
return true;
exp=txf.Get<int>(_KEY_exp);
addInstituteProp[0].Id=txf.Get<int>(_KEY_addInstituteProp_0_Id);
addInstituteProp[0].val=txf.Get<int>(_KEY_addInstituteProp_0_val);
addInstituteProp[1].Id=txf.Get<int>(_KEY_addInstituteProp_1_Id);
addInstituteProp[1].val=txf.Get<int>(_KEY_addInstituteProp_1_val);
addInstituteProp[2].Id=txf.Get<int>(_KEY_addInstituteProp_2_Id);
addInstituteProp[2].val=txf.Get<int>(_KEY_addInstituteProp_2_val);
return true;
}
/// <summary>
/// Consumes nine ints in fixed order: groupId, level, exp, then Id and val for slots 0, 1 and 2.
/// The order of these statements must match the binary column order.
/// </summary>
public bool ReadItemBin(Welritra.TabBinFile txf,bool readKeyOnly)
{
groupId=txf.GetintByIndex();
level=txf.GetintByIndex();
if(readKeyOnly)
return true;
exp=txf.GetintByIndex();
addInstituteProp[0].Id=txf.GetintByIndex();
addInstituteProp[0].val=txf.GetintByIndex();
addInstituteProp[1].Id=txf.GetintByIndex();
addInstituteProp[1].val=txf.GetintByIndex();
addInstituteProp[2].Id=txf.GetintByIndex();
addInstituteProp[2].val=txf.GetintByIndex();
return true;
}
}
