/*
 * Describes one draw-reward entry of an arena star activity, keyed by stage and pos, with one cost
 * and four rewards, each stored as a type, id and value triple. The constructor allocates every
 * slot, and both readers then write into those existing objects: the text reader by column name,
 * the binary reader in a fixed order of nineteen ints. Reading the keys first lets a manager index
 * entries with readKeyOnly and fill in the rest later.
 */
using System.Runtime.CompilerServices;

namespace Welritra
{
    /// <summary>
    /// A plain cost triple; its setters are public so the owning row's readers can fill it in
    /// place.
    /// </summary>
    public class ArenaStarCost
    {
        public int type { get; set; }
        public int id { get; set; }
        public int value { get; set; }

    }

    /// <summary>
    /// Holds the same three ints as ArenaStarCost; its values are written in place by the row's
    /// readers.
    /// </summary>
    public class ArenaStarReward
    {
        public int type { get; set; }
        public int id { get; set; }
        public int value { get; set; }

    }

    public class ActivityNewArenaStarDrawRewardDesc
    {
        /// <summary>
        /// 阶段
        /// </summary>
        public int stage { get; protected set; }

        /// <summary>
        /// 池子
        /// </summary>
        public int pos { get; protected set; }

        /// <summary>
        /// 抽卡次数
        /// </summary>
        public int needTimes { get; protected set; }

        /// <summary>
        /// 权重
        /// </summary>
        public int weight { get; protected set; }

        /// <summary>
        /// 消耗
        /// </summary>
        public ArenaStarCost[] arenaStarCost { get; protected set; }

        /// <summary>
        /// 奖励
        /// </summary>
        public ArenaStarReward[] arenaStarReward { get; protected set; }

        /// <summary>
        /// Slots are fixed at one cost and four rewards to match the _0 to _3 column names. The
        /// readers index them directly, so each element must exist before any read.
        /// </summary>
        public ActivityNewArenaStarDrawRewardDesc() 
        {
            arenaStarCost = new ArenaStarCost[1];
            arenaStarCost[0] = new ArenaStarCost();
            arenaStarReward = new ArenaStarReward[4];
            arenaStarReward[0] = new ArenaStarReward();
            arenaStarReward[1] = new ArenaStarReward();
            arenaStarReward[2] = new ArenaStarReward();
            arenaStarReward[3] = new ArenaStarReward();
            }
        /// <summary>
        /// stage groups entries, and pos selects one entry within a stage.
        /// </summary>
        public int GetKey1() { return stage; }
        public int GetKey2() { return pos; }

        public static readonly string _KEY_stage = "stage";
        public static readonly string _KEY_pos = "pos";
        public static readonly string _KEY_needTimes = "needTimes";
        public static readonly string _KEY_weight = "weight";
        public static readonly string _KEY_arenaStarCost_0_type = "arenaStarCost_0_type";
        public static readonly string _KEY_arenaStarCost_0_id = "arenaStarCost_0_id";
        public static readonly string _KEY_arenaStarCost_0_value = "arenaStarCost_0_value";
        public static readonly string _KEY_arenaStarReward_0_type = "arenaStarReward_0_type";
        public static readonly string _KEY_arenaStarReward_0_id = "arenaStarReward_0_id";
        public static readonly string _KEY_arenaStarReward_0_value = "arenaStarReward_0_value";
        public static readonly string _KEY_arenaStarReward_1_type = "arenaStarReward_1_type";
        public static readonly string _KEY_arenaStarReward_1_id = "arenaStarReward_1_id";
        public static readonly string _KEY_arenaStarReward_1_value = "arenaStarReward_1_value";
        public static readonly string _KEY_arenaStarReward_2_type = "arenaStarReward_2_type";
        public static readonly string _KEY_arenaStarReward_2_id = "arenaStarReward_2_id";
        public static readonly string _KEY_arenaStarReward_2_value = "arenaStarReward_2_value";
        public static readonly string _KEY_arenaStarReward_3_type = "arenaStarReward_3_type";
        public static readonly string _KEY_arenaStarReward_3_id = "arenaStarReward_3_id";
        public static readonly string _KEY_arenaStarReward_3_value = "arenaStarReward_3_value";

        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            stage = txf.Get<int>(_KEY_stage);
            pos = txf.Get<int>(_KEY_pos);
            // Key-only reads leave needTimes, weight and every triple at 0.
            if (readKeyOnly)
                return true;

            needTimes = txf.Get<int>(_KEY_needTimes);
            weight = txf.Get<int>(_KEY_weight);

            // Element objects come from the constructor and are overwritten rather than replaced,
            // so a reread reuses the same instances.
            arenaStarCost[0].type = txf.Get<int>(_KEY_arenaStarCost_0_type);
            arenaStarCost[0].id = txf.Get<int>(_KEY_arenaStarCost_0_id);
            arenaStarCost[0].value = txf.Get<int>(_KEY_arenaStarCost_0_value);
            arenaStarReward[0].type = txf.Get<int>(_KEY_arenaStarReward_0_type);
            arenaStarReward[0].id = txf.Get<int>(_KEY_arenaStarReward_0_id);
            arenaStarReward[0].value = txf.Get<int>(_KEY_arenaStarReward_0_value);
            arenaStarReward[1].type = txf.Get<int>(_KEY_arenaStarReward_1_type);
            arenaStarReward[1].id = txf.Get<int>(_KEY_arenaStarReward_1_id);
            arenaStarReward[1].value = txf.Get<int>(_KEY_arenaStarReward_1_value);
            arenaStarReward[2].type = txf.Get<int>(_KEY_arenaStarReward_2_type);
            arenaStarReward[2].id = txf.Get<int>(_KEY_arenaStarReward_2_id);
            arenaStarReward[2].value = txf.Get<int>(_KEY_arenaStarReward_2_value);
            arenaStarReward[3].type = txf.Get<int>(_KEY_arenaStarReward_3_type);
            arenaStarReward[3].id = txf.Get<int>(_KEY_arenaStarReward_3_id);
            arenaStarReward[3].value = txf.Get<int>(_KEY_arenaStarReward_3_value);
            return true;
        }

        /// <summary>
        /// Binary order is stage, pos, needTimes, weight, then the cost's type, id and value, then
        /// rewards 0 to 3, each as type, id and value. That is 2 keys + 2 + 3 + 4 × 3 = 19 ints.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            stage = txf.GetintByIndex();
            pos = txf.GetintByIndex();
            if (readKeyOnly)
                return true;

            needTimes = txf.GetintByIndex();
            weight = txf.GetintByIndex();
            // The triples follow weight directly, so adding a column before them would shift every
            // later value.
            arenaStarCost[0].type = txf.GetintByIndex();
            arenaStarCost[0].id = txf.GetintByIndex();
            arenaStarCost[0].value = txf.GetintByIndex();
            arenaStarReward[0].type = txf.GetintByIndex();
            arenaStarReward[0].id = txf.GetintByIndex();
            arenaStarReward[0].value = txf.GetintByIndex();
            arenaStarReward[1].type = txf.GetintByIndex();
            arenaStarReward[1].id = txf.GetintByIndex();
            arenaStarReward[1].value = txf.GetintByIndex();
            arenaStarReward[2].type = txf.GetintByIndex();
            arenaStarReward[2].id = txf.GetintByIndex();
            arenaStarReward[2].value = txf.GetintByIndex();
            arenaStarReward[3].type = txf.GetintByIndex();
            arenaStarReward[3].id = txf.GetintByIndex();
            arenaStarReward[3].value = txf.GetintByIndex();
            return true;
        }

    }
}
