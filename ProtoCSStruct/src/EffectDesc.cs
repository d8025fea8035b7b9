/// <summary>
/// Finds this entry's position in the effectDesc array of a given SpellEffectDesc, caching it in
/// _effectIdx. A null desc gives 0, and a cached value other than -1 is returned at once. Otherwise
/// one pass over the array stamps every non-null entry with its own index, so later calls on any of
/// them skip the loop. The result stays -1 if this object is not one of the array's entries.
/// </summary>
public class EffectDesc
{
    public int targetType { get; set; }
    public int areaType { get; set; }
    public int areaParam1 { get; set; }
    public int areaParam2 { get; set; }
    public int areaParam3 { get; set; }
    public int targetFilter { get; set; }
    public int targetFilterParam1 { get; set; }
    public int targetNumMax { get; set; }
    public int targetCond { get; set; }
    public int targetCondParam1 { get; set; }
    public int targetCondParam2 { get; set; }
    public int effectType { get; set; }
    public int param1 { get; set; }
    public int param2 { get; set; }
    public int param3 { get; set; }
    public int param4 { get; set; }
    public int param5 { get; set; }
    public int param6 { get; set; }
    public int effectRate { get; set; }
    public int addBuff { get; set; }
    public int addBuffLv { get; set; }
    public int addBuffTime { get; set; }
    public int addBuffRate { get; set; }
    public int hitIdx { get; set; }
    public int hitIdxType { get; set; }
    public int _effectIdx = -1;
    public int GetEffectIdx(SpellEffectDesc desc)
    {
        if (null == desc)
        { 
            return 0;
        }
        if(-1 != _effectIdx)
        {
            return _effectIdx;
        }
        for (int idx = 0; idx < desc.effectDesc.Length; ++idx)
        {
            EffectDesc item = desc.effectDesc[idx];
            if(null == item){continue;}
            item._effectIdx = idx;
        }
        return _effectIdx;
    }
}
