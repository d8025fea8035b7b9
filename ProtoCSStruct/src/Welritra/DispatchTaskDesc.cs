/*
 * Describes one dispatch task row, keyed by the pair type and subId. Each row holds hero count
 * limits, time, area, star and race requirements, exp, a weight, a star cap and three reward
 * slots. The constructor pre-creates all three DispatchReward objects because both readers write
 * their properties in place. ReadItem reads by column name from a text table. ReadItemBin reads
 * the same fields positionally from a binary table, so its call order fixes the column layout. In
 * key-only mode both readers stop after the two keys, leaving the rest for a later full read by
 * the manager.
 */
namespace Welritra
{
    public class DispatchTaskDesc
    {
        public                                    int    type      { get;  protected set; }
        public                                    int    subId      { get;  protected set; }
        public                                    int    id      { get;  protected set; }
        public                                    int    minherosCount      { get;  protected set; }
        public                                    int    maxHeroCount      { get;  protected set; }
        public                                    int    needTime      { get;  protected set; }
        public                                    int    areaId      { get;  protected set; }
        public                                    int    needStar      { get;  protected set; }
        public                                    int    needStarCount      { get;  protected set; }
        public                                    int    needRace      { get;  protected set; }
        public                                    int    needRaceCount      { get;  protected set; }
        public                                    int    Exp      { get;  protected set; }
        /// <summary>
        /// Always three slots after construction, each a distinct DispatchReward object. The
        /// readers fill slot n from the dispatchReward_n_* columns.
        /// </summary>
        public                      DispatchReward[]    dispatchReward      { get;  protected set; }
        public                                    int    weight      { get;  protected set; }
        public                                    int    maxAddStar      { get;  protected set; }
        /// <summary>
        /// Readers assign dispatchReward[n].type and similar properties directly, so every element
        /// must exist first. A missing element would throw NullReferenceException on the first
        /// reward read.
        /// </summary>
        public DispatchTaskDesc(){
        dispatchReward = new DispatchReward[3] ;
            dispatchReward[0] = new DispatchReward();
            dispatchReward[1] = new DispatchReward();
            dispatchReward[2] = new DispatchReward();
        }

        /// <summary>
        /// The manager groups rows by this outer key.
        /// </summary>
        public int GetKey1()
        {
            return type;
        }

        /// <summary>
        /// The inner key, which must be unique within one type.
        /// </summary>
        public int GetKey2()
        {
            return subId;
        }

        public static readonly string _KEY_type    = "type";
        public static readonly string _KEY_subId    = "subId";
        public static readonly string _KEY_id    = "id";
        public static readonly string _KEY_minherosCount    = "minherosCount";
        public static readonly string _KEY_maxHeroCount    = "maxHeroCount";
        public static readonly string _KEY_needTime    = "needTime";
        public static readonly string _KEY_areaId    = "areaId";
        public static readonly string _KEY_needStar    = "needStar";
        public static readonly string _KEY_needStarCount    = "needStarCount";
        public static readonly string _KEY_needRace    = "needRace";
        public static readonly string _KEY_needRaceCount    = "needRaceCount";
        public static readonly string _KEY_Exp    = "Exp";
        /// <summary>
        /// Each reward slot is flattened into three columns named by slot index and field.
        /// </summary>
        public static readonly string _KEY_dispatchReward_0_type    = "dispatchReward_0_type";
        public static readonly string _KEY_dispatchReward_0_id    = "dispatchReward_0_id";
        public static readonly string _KEY_dispatchReward_0_value    = "dispatchReward_0_value";
        public static readonly string _KEY_dispatchReward_1_type    = "dispatchReward_1_type";
        public static readonly string _KEY_dispatchReward_1_id    = "dispatchReward_1_id";
        public static readonly string _KEY_dispatchReward_1_value    = "dispatchReward_1_value";
        public static readonly string _KEY_dispatchReward_2_type    = "dispatchReward_2_type";
        public static readonly string _KEY_dispatchReward_2_id    = "dispatchReward_2_id";
        public static readonly string _KEY_dispatchReward_2_value    = "dispatchReward_2_value";
        public static readonly string _KEY_weight    = "weight";
        public static readonly string _KEY_maxAddStar    = "maxAddStar";
        /// <summary>
        /// Key-only reads set just type and subId and leave the rest at their defaults. Every path
        /// returns true.
        /// </summary>
        public bool ReadItem(TabTextFile    txf, bool readKeyOnly){
type = txf.Get<int> (_KEY_type);
subId = txf.Get<int> (_KEY_subId);
            if (readKeyOnly)
            {
                return true;
            }
id = txf.Get<int> (_KEY_id);
minherosCount = txf.Get<int> (_KEY_minherosCount);
maxHeroCount = txf.Get<int> (_KEY_maxHeroCount);
needTime = txf.Get<int> (_KEY_needTime);
areaId = txf.Get<int> (_KEY_areaId);
needStar = txf.Get<int> (_KEY_needStar);
needStarCount = txf.Get<int> (_KEY_needStarCount);
needRace = txf.Get<int> (_KEY_needRace);
needRaceCount = txf.Get<int> (_KEY_needRaceCount);
Exp = txf.Get<int> (_KEY_Exp);
// Fills the existing reward objects rather than replacing them, so references taken from
// dispatchReward stay valid across a reread.
dispatchReward[0].type = txf.Get<int> (_KEY_dispatchReward_0_type);
dispatchReward[0].id = txf.Get<int> (_KEY_dispatchReward_0_id);
dispatchReward[0].value = txf.Get<int> (_KEY_dispatchReward_0_value);
dispatchReward[1].type = txf.Get<int> (_KEY_dispatchReward_1_type);
dispatchReward[1].id = txf.Get<int> (_KEY_dispatchReward_1_id);
dispatchReward[1].value = txf.Get<int> (_KEY_dispatchReward_1_value);
dispatchReward[2].type = txf.Get<int> (_KEY_dispatchReward_2_type);
dispatchReward[2].id = txf.Get<int> (_KEY_dispatchReward_2_id);
dispatchReward[2].value = txf.Get<int> (_KEY_dispatchReward_2_value);
weight = txf.Get<int> (_KEY_weight);
maxAddStar = txf.Get<int> (_KEY_maxAddStar);
            return true;
        }
        /// <summary>
        /// Reads 23 ints in a fixed order: 2 keys, 10 scalar fields, 3 rewards of type, id and
        /// value, then weight and maxAddStar. That order must match the binary columns exactly.
        /// </summary>
        public bool ReadItemBin(TabBinFile    txf, bool readKeyOnly){
type = txf.GetintByIndex();
subId = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
// Reached only in a full read. It continues right after the two key columns, which is why a lazy
// read restarts from column 0.
id = txf.GetintByIndex();
minherosCount = txf.GetintByIndex();
maxHeroCount = txf.GetintByIndex();
needTime = txf.GetintByIndex();
areaId = txf.GetintByIndex();
needStar = txf.GetintByIndex();
needStarCount = txf.GetintByIndex();
needRace = txf.GetintByIndex();
needRaceCount = txf.GetintByIndex();
Exp = txf.GetintByIndex();
// Rewards are read slot by slot, type, id and value for each, making 9 columns in total.
dispatchReward[0].type = txf.GetintByIndex();
dispatchReward[0].id = txf.GetintByIndex();
dispatchReward[0].value = txf.GetintByIndex();
dispatchReward[1].type = txf.GetintByIndex();
dispatchReward[1].id = txf.GetintByIndex();
dispatchReward[1].value = txf.GetintByIndex();
dispatchReward[2].type = txf.GetintByIndex();
dispatchReward[2].id = txf.GetintByIndex();
dispatchReward[2].value = txf.GetintByIndex();
weight = txf.GetintByIndex();
maxAddStar = txf.GetintByIndex();
            return true;
        }
    }
}
