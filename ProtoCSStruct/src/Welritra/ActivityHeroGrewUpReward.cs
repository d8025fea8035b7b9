/*
 * Holds one reward row of the hero-growth activity, keyed by the pair id and hero_star. It fills
 * itself from a text table by column name or from a binary table in column order. Both key columns
 * are read before the readKeyOnly check, so a key-only read still gives the manager the full
 * two-part key.
 */
using System.Runtime.CompilerServices;

namespace Welritra
{
    public class ActivityHeroGrewUpReward
    {
        /// <summary>
        /// 活动id
        /// </summary>
        public int id { get; protected set; }

        /// <summary>
        /// 角色星级
        /// </summary>
        public int hero_star { get; protected set; }

        /// <summary>
        /// 奖励类型（1，道具）
        /// </summary>
        public int signItem_type { get; protected set; }

        /// <summary>
        /// 道具id
        /// </summary>
        public int signItem_id { get; protected set; }

        /// <summary>
        /// 道具数量
        /// </summary>
        public int signItem_value { get; protected set; }

        /// <summary>
        /// 充值档位
        /// </summary>
        public string pay_itemID { get; protected set; }

        public ActivityHeroGrewUpReward() { }
        /// <summary>
        /// GetKey1 groups rows by activity id and GetKey2 picks the row within that group, so one
        /// id may have several hero_star rows.
        /// </summary>
        public int GetKey1() { return id; }
        public int GetKey2() { return hero_star; }

        public static readonly string _KEY_id = "id";
        public static readonly string _KEY_hero_star = "hero_star";
        public static readonly string _KEY_signItem_type = "signItem_type";
        public static readonly string _KEY_signItem_id = "signItem_id";
        public static readonly string _KEY_signItem_value = "signItem_value";
        public static readonly string _KEY_pay_itemID = "pay_itemID";

        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            id = txf.Get<int>(_KEY_id);
            hero_star = txf.Get<int>(_KEY_hero_star);
            if (readKeyOnly)
                return true;

            signItem_type = txf.Get<int>(_KEY_signItem_type);
            signItem_id = txf.Get<int>(_KEY_signItem_id);
            signItem_value = txf.Get<int>(_KEY_signItem_value);
            pay_itemID = txf.Get<string>(_KEY_pay_itemID);
            return true;
        }

        /// <summary>
        /// Binary order is id, hero_star, signItem_type, signItem_id, signItem_value, pay_itemID.
        /// The two keys must stay first for key-only reads to work.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            id = txf.GetintByIndex();
            hero_star = txf.GetintByIndex();
            if (readKeyOnly)
                return true;

            signItem_type = txf.GetintByIndex();
            signItem_id = txf.GetintByIndex();
            signItem_value = txf.GetintByIndex();
            pay_itemID = txf.GetstringByIndex();
            return true;
        }

    }
}
