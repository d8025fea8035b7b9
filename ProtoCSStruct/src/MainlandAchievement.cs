/// <summary>
/// Holds one row of an achievement table keyed by mainlandId and then index, with eight further int
/// columns for condition, comparison and reward values. It fills the row from a text table by
/// column name or from a binary table in column order.
/// </summary>
public class MainlandAchievement{public static readonly string _KEY_mainlandId="mainlandId";public static readonly string _KEY_index="index";public static readonly string _KEY_conditionType="conditionType";
public static readonly string _KEY_specifyHero="specifyHero";public static readonly string _KEY_condition1="condition1";public static readonly string _KEY_compare="compare";
public static readonly string _KEY_condition2="condition2";public static readonly string _KEY_rewardType="rewardType";public static readonly string _KEY_rewardId="rewardId";
public static readonly string _KEY_rewardValue="rewardValue";
public int mainlandId{get;protected set;}
public int index{get;protected set;}
public int conditionType{get;protected set;}
public int specifyHero{get;protected set;}
public int condition1{get;protected set;}
public int compare{get;protected set;}
public int condition2{get;protected set;}
public int rewardType{get;protected set;}
public int rewardId{get;protected set;}
public int rewardValue{get;protected set;}
/// <summary>
/// These two values are the outer and inner keys that a manager indexes rows under.
/// </summary>
public int GetKey1(){return mainlandId;}
public int GetKey2(){return index;}
public bool ReadItem(Welritra.TabTextFile txf,bool readKeyOnly)
{
mainlandId=txf.Get<int>(_KEY_mainlandId);
index=txf.Get<int>(_KEY_index);
// Key-only reads stop here and leave the other eight properties unset until a full read.
if(readKeyOnly)
return true;
conditionType=txf.Get<int>(_KEY_conditionType);
specifyHero=txf.Get<int>(_KEY_specifyHero);
condition1=txf.Get<int>(_KEY_condition1);
compare=txf.Get<int>(_KEY_compare);
condition2=txf.Get<int>(_KEY_condition2);
rewardType=txf.Get<int>(_KEY_rewardType);
rewardId=txf.Get<int>(_KEY_rewardId);
rewardValue=txf.Get<int>(_KEY_rewardValue);
return true;
}
/// <summary>
/// Reads ten ints in sequence, the two keys and then the eight columns in the order listed, so
/// these statements must follow the binary column order.
/// </summary>
public bool ReadItemBin(Welritra.TabBinFile txf,bool readKeyOnly)
{
mainlandId=txf.GetintByIndex();
index=txf.GetintByIndex();
if(readKeyOnly)
return true;
conditionType=txf.GetintByIndex();
specifyHero=txf.GetintByIndex();
condition1=txf.GetintByIndex();
compare=txf.GetintByIndex();
condition2=txf.GetintByIndex();
rewardType=txf.GetintByIndex();
rewardId=txf.GetintByIndex();
rewardValue=txf.GetintByIndex();
return true;
}
}
