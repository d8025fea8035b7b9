/*
 * Holds one row keyed by poolId, with a totalCount and ten hero ints, read either by column name
 * from a text table or in fixed column order from a binary table. In key-only mode both readers
 * stop right after poolId.
 */
namespace Welritra
{
    public class DrawWishHeroDesc
    {
        public static readonly string _KEY_poolId = "poolId";
        public static readonly string _KEY_totalCount = "totalCount";
        public static readonly string _KEY_heroes_10_0 = "heroes_10_0";
        public static readonly string _KEY_heroes_10_1 = "heroes_10_1";
        public static readonly string _KEY_heroes_10_2 = "heroes_10_2";
        public static readonly string _KEY_heroes_10_3 = "heroes_10_3";
        public static readonly string _KEY_heroes_10_4 = "heroes_10_4";
        public static readonly string _KEY_heroes_10_5 = "heroes_10_5";
        public static readonly string _KEY_heroes_10_6 = "heroes_10_6";
        public static readonly string _KEY_heroes_10_7 = "heroes_10_7";
        public static readonly string _KEY_heroes_10_8 = "heroes_10_8";
        public static readonly string _KEY_heroes_10_9 = "heroes_10_9";

        public int poolId { get; protected set; }
        public int totalCount { get; protected set; }
        /// <summary>
        /// Always length ten, allocated in the constructor; column heroes_10_N fills heroes[N].
        /// </summary>
        public int[] heroes { get; protected set; }
        public DrawWishHeroDesc()
        {
            heroes = new int[10];
        }
        public int GetKey1() { return poolId; }

        /// <summary>
        /// Name-based lookup, so text column order is free; returns true without checking any
        /// value.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            poolId = txf.Get<int>(_KEY_poolId);
            // Key-only exit leaves totalCount and heroes at their zeros until a full read.
            if (readKeyOnly) { return true; }
            totalCount = txf.Get<int>(_KEY_totalCount);
            heroes[0] = txf.Get<int>(_KEY_heroes_10_0);
            heroes[1] = txf.Get<int>(_KEY_heroes_10_1);
            heroes[2] = txf.Get<int>(_KEY_heroes_10_2);
            heroes[3] = txf.Get<int>(_KEY_heroes_10_3);
            heroes[4] = txf.Get<int>(_KEY_heroes_10_4);
            heroes[5] = txf.Get<int>(_KEY_heroes_10_5);
            heroes[6] = txf.Get<int>(_KEY_heroes_10_6);
            heroes[7] = txf.Get<int>(_KEY_heroes_10_7);
            heroes[8] = txf.Get<int>(_KEY_heroes_10_8);
            heroes[9] = txf.Get<int>(_KEY_heroes_10_9);
            return true;
        }

        /// <summary>
        /// Statement order is the binary layout: poolId, totalCount, then heroes 0 through 9,
        /// twelve ints in all.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            poolId = txf.GetintByIndex();
            if (readKeyOnly) { return true; }
            totalCount = txf.GetintByIndex();
            heroes[0] = txf.GetintByIndex();
            heroes[1] = txf.GetintByIndex();
            heroes[2] = txf.GetintByIndex();
            heroes[3] = txf.GetintByIndex();
            heroes[4] = txf.GetintByIndex();
            heroes[5] = txf.GetintByIndex();
            heroes[6] = txf.GetintByIndex();
            heroes[7] = txf.GetintByIndex();
            heroes[8] = txf.GetintByIndex();
            heroes[9] = txf.GetintByIndex();
            return true;
        }
    }
}
