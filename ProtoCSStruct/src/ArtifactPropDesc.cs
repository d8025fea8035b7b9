/// <summary>
/// Holds one artifact property row keyed by the pair artifactId and level, with ten further int
/// fields and five three-slot arrays filled as property pairs and upUse triples. ReadItem fills it
/// from a text table by column name, and ReadItemBin fills it from a binary table by position. Both
/// read the two keys first and return early when only keys are wanted. ArtifactPropDescMgr uses
/// GetKey1 and GetKey2 to file each row in a two-level sorted table and later calls ReadItemBin
/// again to complete deferred rows.
/// </summary>
public class ArtifactPropDesc
{
    public static readonly string _KEY_artifactId = "artifactId";
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_position = "position";
    public static readonly string _KEY_quality = "quality";
    public static readonly string _KEY_maxheros = "maxheros";
    public static readonly string _KEY_limitHero = "limitHero";
    public static readonly string _KEY_raceIconLevel = "raceIconLevel";
    public static readonly string _KEY_fightPower = "fightPower";
    public static readonly string _KEY_activeSkill = "activeSkill";
    public static readonly string _KEY_activeSkillLevel = "activeSkillLevel";
    public static readonly string _KEY_beReplace = "beReplace";
    public static readonly string _KEY_replaceSkill = "replaceSkill";

    /// <summary>
    /// In these indexed column names the last digit is the array slot, so propValue_3_1 fills
    /// propValue[1]. The propType/propValue columns come as pairs, and the upUse columns come as
    /// Type, Id, Value triples.
    /// </summary>
    public static readonly string _KEY_propType_3_0 = "propType_3_0";
    public static readonly string _KEY_propValue_3_0 = "propValue_3_0";
    public static readonly string _KEY_propType_3_1 = "propType_3_1";
    public static readonly string _KEY_propValue_3_1 = "propValue_3_1";
    public static readonly string _KEY_propType_3_2 = "propType_3_2";
    public static readonly string _KEY_propValue_3_2 = "propValue_3_2";
    public static readonly string _KEY_upUseType_3_0 = "upUseType_3_0";
    public static readonly string _KEY_upUseId_3_0 = "upUseId_3_0";
    public static readonly string _KEY_upUseValue_3_0 = "upUseValue_3_0";
    public static readonly string _KEY_upUseType_3_1 = "upUseType_3_1";
    public static readonly string _KEY_upUseId_3_1 = "upUseId_3_1";
    public static readonly string _KEY_upUseValue_3_1 = "upUseValue_3_1";
    public static readonly string _KEY_upUseType_3_2 = "upUseType_3_2";
    public static readonly string _KEY_upUseId_3_2 = "upUseId_3_2";
    public static readonly string _KEY_upUseValue_3_2 = "upUseValue_3_2";

    //获取artifactId
    public int artifactId { get; protected set; }
    //获取level
    public int level { get; protected set; }
    //获取position
    public int position { get; protected set; }
    //获取quality
    public int quality { get; protected set; }
    //获取maxheros
    public int maxheros { get; protected set; }
    //获取limitHero
    public int limitHero { get; protected set; }
    //获取raceIconLevel
    public int raceIconLevel { get; protected set; }
    //获取fightPower
    public int fightPower { get; protected set; }
    //获取activeSkill
    public int activeSkill { get; protected set; }
    //获取activeSkillLevel
    public int activeSkillLevel { get; protected set; }
    //获取beReplace
    public int beReplace { get; protected set; }
    //获取replaceSkill
    public int replaceSkill { get; protected set; }
    //获取propType
    public int[] propType { get; protected set; }
    //获取propValue
    public int[] propValue { get; protected set; }
    //获取upUseType
    public int[] upUseType { get; protected set; }
    //获取upUseId
    public int[] upUseId { get; protected set; }
    //获取upUseValue
    public int[] upUseValue { get; protected set; }

    /// <summary>
    /// All five arrays have exactly three slots, matching the three indexed columns read for each.
    /// A key-only read leaves every slot at zero.
    /// </summary>
    public ArtifactPropDesc()
    {
        this.propType = new int[3];
        this.propValue = new int[3];
        this.upUseType = new int[3];
        this.upUseId = new int[3];
        this.upUseValue = new int[3];
    }

    /// <summary>
    /// GetKey1 and GetKey2 together identify a row, and the manager rejects a second row with the
    /// same pair.
    /// </summary>
    public int GetKey1()
    {
        return this.artifactId;
    }

    public int GetKey2()
    {
        return this.level;
    }

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        // Both keys are read before the key-only check, because the manager needs the pair to
        // place the row even when the rest is deferred.
        this.artifactId = txf.Get<int>(ArtifactPropDesc._KEY_artifactId);
        this.level = txf.Get<int>(ArtifactPropDesc._KEY_level);
        bool result;
        if (readKeyOnly)
        {
            result = true;
        }
        else
        {
            this.position = txf.Get<int>(ArtifactPropDesc._KEY_position);
            this.quality = txf.Get<int>(ArtifactPropDesc._KEY_quality);
            this.maxheros = txf.Get<int>(ArtifactPropDesc._KEY_maxheros);
            this.limitHero = txf.Get<int>(ArtifactPropDesc._KEY_limitHero);
            this.raceIconLevel = txf.Get<int>(ArtifactPropDesc._KEY_raceIconLevel);
            this.fightPower = txf.Get<int>(ArtifactPropDesc._KEY_fightPower);
            this.activeSkill = txf.Get<int>(ArtifactPropDesc._KEY_activeSkill);
            this.activeSkillLevel = txf.Get<int>(ArtifactPropDesc._KEY_activeSkillLevel);
            this.beReplace = txf.Get<int>(ArtifactPropDesc._KEY_beReplace);
            this.replaceSkill = txf.Get<int>(ArtifactPropDesc._KEY_replaceSkill);

            // Each value is looked up by column name here, so the order of these calls does not
            // affect which column lands in which slot.
            this.propType[0] = txf.Get<int>(ArtifactPropDesc._KEY_propType_3_0);
            this.propValue[0] = txf.Get<int>(ArtifactPropDesc._KEY_propValue_3_0);
            this.propType[1] = txf.Get<int>(ArtifactPropDesc._KEY_propType_3_1);
            this.propValue[1] = txf.Get<int>(ArtifactPropDesc._KEY_propValue_3_1);
            this.propType[2] = txf.Get<int>(ArtifactPropDesc._KEY_propType_3_2);
            this.propValue[2] = txf.Get<int>(ArtifactPropDesc._KEY_propValue_3_2);
            this.upUseType[0] = txf.Get<int>(ArtifactPropDesc._KEY_upUseType_3_0);
            this.upUseId[0] = txf.Get<int>(ArtifactPropDesc._KEY_upUseId_3_0);
            this.upUseValue[0] = txf.Get<int>(ArtifactPropDesc._KEY_upUseValue_3_0);
            this.upUseType[1] = txf.Get<int>(ArtifactPropDesc._KEY_upUseType_3_1);
            this.upUseId[1] = txf.Get<int>(ArtifactPropDesc._KEY_upUseId_3_1);
            this.upUseValue[1] = txf.Get<int>(ArtifactPropDesc._KEY_upUseValue_3_1);
            this.upUseType[2] = txf.Get<int>(ArtifactPropDesc._KEY_upUseType_3_2);
            this.upUseId[2] = txf.Get<int>(ArtifactPropDesc._KEY_upUseId_3_2);
            this.upUseValue[2] = txf.Get<int>(ArtifactPropDesc._KEY_upUseValue_3_2);

            result = true;
        }
        return result;
    }

    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        // Each GetintByIndex call takes the next column, so this sequence defines the expected
        // binary layout: artifactId, level, the ten scalars, three propType/propValue pairs, then
        // three upUseType/upUseId/upUseValue triples. Adding or moving a field means changing this
        // order and the binary data together.
        this.artifactId = txf.GetintByIndex();
        this.level = txf.GetintByIndex();
        bool result;
        // When readKeyOnly is true the column cursor stops just after level. The manager later
        // seeks back to column 0 and calls this method again with false to read the whole row.
        if (readKeyOnly)
        {
            result = true;
        }
        else
        {
            this.position = txf.GetintByIndex();
            this.quality = txf.GetintByIndex();
            this.maxheros = txf.GetintByIndex();
            this.limitHero = txf.GetintByIndex();
            this.raceIconLevel = txf.GetintByIndex();
            this.fightPower = txf.GetintByIndex();
            this.activeSkill = txf.GetintByIndex();
            this.activeSkillLevel = txf.GetintByIndex();
            this.beReplace = txf.GetintByIndex();
            this.replaceSkill = txf.GetintByIndex();

            this.propType[0] = txf.GetintByIndex();
            this.propValue[0] = txf.GetintByIndex();
            this.propType[1] = txf.GetintByIndex();
            this.propValue[1] = txf.GetintByIndex();
            this.propType[2] = txf.GetintByIndex();
            this.propValue[2] = txf.GetintByIndex();
            this.upUseType[0] = txf.GetintByIndex();
            this.upUseId[0] = txf.GetintByIndex();
            this.upUseValue[0] = txf.GetintByIndex();
            this.upUseType[1] = txf.GetintByIndex();
            this.upUseId[1] = txf.GetintByIndex();
            this.upUseValue[1] = txf.GetintByIndex();
            this.upUseType[2] = txf.GetintByIndex();
            this.upUseId[2] = txf.GetintByIndex();
            this.upUseValue[2] = txf.GetintByIndex();

            result = true;
        }
        return result;
    }
}
