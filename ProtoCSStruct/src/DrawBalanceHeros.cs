/*
 * Holds one row of the balance-draw hero table. It stores a ladder mainland id and, for each of
 * two boss forces, a mainland id with a ten-slot DPS hero pool and a ten-slot tank hero pool. Rows
 * come from a text table read by column name or from a binary table read by position. Neither
 * reader uses readKeyOnly and both always return true, so every call fills the whole row. The
 * class defines no key method, and the four pools are arrays allocated once in the constructor and
 * overwritten in place on each read.
 */
using Welritra;

public class DrawBalanceHeros
{
	/// <summary>
	/// Column names used by ReadItem; each pool column ends in _10_n, where n is the array slot it
	/// fills.
	/// </summary>
	public static readonly string _KEY_mainlandId = "mainlandId";
	public static readonly string _KEY_bossAMainlandId = "bossAMainlandId";
        /// <summary>
        /// bossADpsHeros_10_0 through _10_9 fill bossADpsHeros[0] to [9], so column
        /// bossADpsHeros_10_3 lands in slot 3.
        /// </summary>
        public static readonly string _KEY_bossADpsHeros_10_0 = "bossADpsHeros_10_0";
        public static readonly string _KEY_bossADpsHeros_10_1 = "bossADpsHeros_10_1";
        public static readonly string _KEY_bossADpsHeros_10_2 = "bossADpsHeros_10_2";
        public static readonly string _KEY_bossADpsHeros_10_3 = "bossADpsHeros_10_3";
        public static readonly string _KEY_bossADpsHeros_10_4 = "bossADpsHeros_10_4";
        public static readonly string _KEY_bossADpsHeros_10_5 = "bossADpsHeros_10_5";
        public static readonly string _KEY_bossADpsHeros_10_6 = "bossADpsHeros_10_6";
        public static readonly string _KEY_bossADpsHeros_10_7 = "bossADpsHeros_10_7";
        public static readonly string _KEY_bossADpsHeros_10_8 = "bossADpsHeros_10_8";
        public static readonly string _KEY_bossADpsHeros_10_9 = "bossADpsHeros_10_9";
        /// <summary>
        /// The ten force-A tank columns map the same way onto bossATankHeros.
        /// </summary>
        public static readonly string _KEY_bossATankHeros_10_0 = "bossATankHeros_10_0";
        public static readonly string _KEY_bossATankHeros_10_1 = "bossATankHeros_10_1";
        public static readonly string _KEY_bossATankHeros_10_2 = "bossATankHeros_10_2";
        public static readonly string _KEY_bossATankHeros_10_3 = "bossATankHeros_10_3";
        public static readonly string _KEY_bossATankHeros_10_4 = "bossATankHeros_10_4";
        public static readonly string _KEY_bossATankHeros_10_5 = "bossATankHeros_10_5";
        public static readonly string _KEY_bossATankHeros_10_6 = "bossATankHeros_10_6";
        public static readonly string _KEY_bossATankHeros_10_7 = "bossATankHeros_10_7";
        public static readonly string _KEY_bossATankHeros_10_8 = "bossATankHeros_10_8";
        public static readonly string _KEY_bossATankHeros_10_9 = "bossATankHeros_10_9";
	/// <summary>
	/// Force B's mainland column sits after both force-A pools, matching its place in the binary
	/// read order.
	/// </summary>
	public static readonly string _KEY_bossBMainlandId = "bossBMainlandId";
        /// <summary>
        /// Force-B DPS columns fill bossBDpsHeros by their trailing slot number.
        /// </summary>
        public static readonly string _KEY_bossBDpsHeros_10_0 = "bossBDpsHeros_10_0";
        public static readonly string _KEY_bossBDpsHeros_10_1 = "bossBDpsHeros_10_1";
        public static readonly string _KEY_bossBDpsHeros_10_2 = "bossBDpsHeros_10_2";
        public static readonly string _KEY_bossBDpsHeros_10_3 = "bossBDpsHeros_10_3";
        public static readonly string _KEY_bossBDpsHeros_10_4 = "bossBDpsHeros_10_4";
        public static readonly string _KEY_bossBDpsHeros_10_5 = "bossBDpsHeros_10_5";
        public static readonly string _KEY_bossBDpsHeros_10_6 = "bossBDpsHeros_10_6";
        public static readonly string _KEY_bossBDpsHeros_10_7 = "bossBDpsHeros_10_7";
        public static readonly string _KEY_bossBDpsHeros_10_8 = "bossBDpsHeros_10_8";
        public static readonly string _KEY_bossBDpsHeros_10_9 = "bossBDpsHeros_10_9";
        /// <summary>
        /// Force-B tank columns fill bossBTankHeros by their trailing slot number.
        /// </summary>
        public static readonly string _KEY_bossBTankHeros_10_0 = "bossBTankHeros_10_0";
        public static readonly string _KEY_bossBTankHeros_10_1 = "bossBTankHeros_10_1";
        public static readonly string _KEY_bossBTankHeros_10_2 = "bossBTankHeros_10_2";
        public static readonly string _KEY_bossBTankHeros_10_3 = "bossBTankHeros_10_3";
        public static readonly string _KEY_bossBTankHeros_10_4 = "bossBTankHeros_10_4";
        public static readonly string _KEY_bossBTankHeros_10_5 = "bossBTankHeros_10_5";
        public static readonly string _KEY_bossBTankHeros_10_6 = "bossBTankHeros_10_6";
        public static readonly string _KEY_bossBTankHeros_10_7 = "bossBTankHeros_10_7";
        public static readonly string _KEY_bossBTankHeros_10_8 = "bossBTankHeros_10_8";
        public static readonly string _KEY_bossBTankHeros_10_9 = "bossBTankHeros_10_9";
	// 天梯大陆	
	public int mainlandId { get; protected set; }
	// 强敌部队一大陆	
	public int bossAMainlandId { get; protected set; }
	// 强敌部队一dps英雄池	10个
	public int[] bossADpsHeros { get; protected set; }
	// 强敌部队一坦克英雄池	10个
	public int[] bossATankHeros { get; protected set; }
	// 强敌部队二大陆	
	public int bossBMainlandId { get; protected set; }
	// 强敌部队二dps英雄池	10个
	public int[] bossBDpsHeros { get; protected set; }
	// 强敌部队二坦克英雄池	10个
	public int[] bossBTankHeros { get; protected set; }

	/// <summary>
	/// Allocates each pool with ten slots before any reader runs; ReadItem and ReadItemBin write
	/// slots 0 to 9 and never resize them.
	/// </summary>
	public DrawBalanceHeros()
	{
		bossADpsHeros = new int[10];
		bossATankHeros = new int[10];
		bossBDpsHeros = new int[10];
		bossBTankHeros = new int[10];
	}

	/// <summary>
	/// Looks up each of the 43 values by column name; readKeyOnly has no effect and the method
	/// always returns true.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
		mainlandId = txf.Get<int>(_KEY_mainlandId);
		bossAMainlandId = txf.Get<int>(_KEY_bossAMainlandId);
		// Each pool is filled slot by slot, so a row always yields exactly ten ids per pool,
		// whatever values the columns hold.
		bossADpsHeros[0] = txf.Get<int>(_KEY_bossADpsHeros_10_0);
		bossADpsHeros[1] = txf.Get<int>(_KEY_bossADpsHeros_10_1);
		bossADpsHeros[2] = txf.Get<int>(_KEY_bossADpsHeros_10_2);
		bossADpsHeros[3] = txf.Get<int>(_KEY_bossADpsHeros_10_3);
		bossADpsHeros[4] = txf.Get<int>(_KEY_bossADpsHeros_10_4);
		bossADpsHeros[5] = txf.Get<int>(_KEY_bossADpsHeros_10_5);
		bossADpsHeros[6] = txf.Get<int>(_KEY_bossADpsHeros_10_6);
		bossADpsHeros[7] = txf.Get<int>(_KEY_bossADpsHeros_10_7);
		bossADpsHeros[8] = txf.Get<int>(_KEY_bossADpsHeros_10_8);
		bossADpsHeros[9] = txf.Get<int>(_KEY_bossADpsHeros_10_9);
		bossATankHeros[0] = txf.Get<int>(_KEY_bossATankHeros_10_0);
		bossATankHeros[1] = txf.Get<int>(_KEY_bossATankHeros_10_1);
		bossATankHeros[2] = txf.Get<int>(_KEY_bossATankHeros_10_2);
		bossATankHeros[3] = txf.Get<int>(_KEY_bossATankHeros_10_3);
		bossATankHeros[4] = txf.Get<int>(_KEY_bossATankHeros_10_4);
		bossATankHeros[5] = txf.Get<int>(_KEY_bossATankHeros_10_5);
		bossATankHeros[6] = txf.Get<int>(_KEY_bossATankHeros_10_6);
		bossATankHeros[7] = txf.Get<int>(_KEY_bossATankHeros_10_7);
		bossATankHeros[8] = txf.Get<int>(_KEY_bossATankHeros_10_8);
		bossATankHeros[9] = txf.Get<int>(_KEY_bossATankHeros_10_9);
		// Force B mirrors force A: its mainland id comes first, then its DPS pool, then its tank
		// pool.
		bossBMainlandId = txf.Get<int>(_KEY_bossBMainlandId);
		bossBDpsHeros[0] = txf.Get<int>(_KEY_bossBDpsHeros_10_0);
		bossBDpsHeros[1] = txf.Get<int>(_KEY_bossBDpsHeros_10_1);
		bossBDpsHeros[2] = txf.Get<int>(_KEY_bossBDpsHeros_10_2);
		bossBDpsHeros[3] = txf.Get<int>(_KEY_bossBDpsHeros_10_3);
		bossBDpsHeros[4] = txf.Get<int>(_KEY_bossBDpsHeros_10_4);
		bossBDpsHeros[5] = txf.Get<int>(_KEY_bossBDpsHeros_10_5);
		bossBDpsHeros[6] = txf.Get<int>(_KEY_bossBDpsHeros_10_6);
		bossBDpsHeros[7] = txf.Get<int>(_KEY_bossBDpsHeros_10_7);
		bossBDpsHeros[8] = txf.Get<int>(_KEY_bossBDpsHeros_10_8);
		bossBDpsHeros[9] = txf.Get<int>(_KEY_bossBDpsHeros_10_9);
		bossBTankHeros[0] = txf.Get<int>(_KEY_bossBTankHeros_10_0);
		bossBTankHeros[1] = txf.Get<int>(_KEY_bossBTankHeros_10_1);
		bossBTankHeros[2] = txf.Get<int>(_KEY_bossBTankHeros_10_2);
		bossBTankHeros[3] = txf.Get<int>(_KEY_bossBTankHeros_10_3);
		bossBTankHeros[4] = txf.Get<int>(_KEY_bossBTankHeros_10_4);
		bossBTankHeros[5] = txf.Get<int>(_KEY_bossBTankHeros_10_5);
		bossBTankHeros[6] = txf.Get<int>(_KEY_bossBTankHeros_10_6);
		bossBTankHeros[7] = txf.Get<int>(_KEY_bossBTankHeros_10_7);
		bossBTankHeros[8] = txf.Get<int>(_KEY_bossBTankHeros_10_8);
		bossBTankHeros[9] = txf.Get<int>(_KEY_bossBTankHeros_10_9);
        // Returns true unconditionally, so the read-error branches in DrawBalanceHerosMgr are
        // never taken for this type.
        return true;
    }

	/// <summary>
	/// Reads 43 ints in sequence, counting from where the cursor stands when called. The sequence
	/// is 1 ladder mainland id, 1 force-A mainland id, 10 force-A DPS, 10 force-A tank, 1 force-B
	/// mainland id, 10 force-B DPS and 10 force-B tank. The values are taken by position, so the
	/// binary columns must follow this sequence exactly.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
		// Position 0 is the ladder mainland id and position 1 is force A's mainland id.
		mainlandId = txf.GetintByIndex();
		bossAMainlandId = txf.GetintByIndex();
		// Positions 2 to 11 fill bossADpsHeros[0..9].
		bossADpsHeros[0] = txf.GetintByIndex();
		bossADpsHeros[1] = txf.GetintByIndex();
		bossADpsHeros[2] = txf.GetintByIndex();
		bossADpsHeros[3] = txf.GetintByIndex();
		bossADpsHeros[4] = txf.GetintByIndex();
		bossADpsHeros[5] = txf.GetintByIndex();
		bossADpsHeros[6] = txf.GetintByIndex();
		bossADpsHeros[7] = txf.GetintByIndex();
		bossADpsHeros[8] = txf.GetintByIndex();
		bossADpsHeros[9] = txf.GetintByIndex();
		// Positions 12 to 21 fill bossATankHeros[0..9].
		bossATankHeros[0] = txf.GetintByIndex();
		bossATankHeros[1] = txf.GetintByIndex();
		bossATankHeros[2] = txf.GetintByIndex();
		bossATankHeros[3] = txf.GetintByIndex();
		bossATankHeros[4] = txf.GetintByIndex();
		bossATankHeros[5] = txf.GetintByIndex();
		bossATankHeros[6] = txf.GetintByIndex();
		bossATankHeros[7] = txf.GetintByIndex();
		bossATankHeros[8] = txf.GetintByIndex();
		bossATankHeros[9] = txf.GetintByIndex();
		// Position 22 is force B's mainland id; inserting a column before it would shift every
		// later value.
		bossBMainlandId = txf.GetintByIndex();
		// Positions 23 to 32 fill bossBDpsHeros[0..9].
		bossBDpsHeros[0] = txf.GetintByIndex();
		bossBDpsHeros[1] = txf.GetintByIndex();
		bossBDpsHeros[2] = txf.GetintByIndex();
		bossBDpsHeros[3] = txf.GetintByIndex();
		bossBDpsHeros[4] = txf.GetintByIndex();
		bossBDpsHeros[5] = txf.GetintByIndex();
		bossBDpsHeros[6] = txf.GetintByIndex();
		bossBDpsHeros[7] = txf.GetintByIndex();
		bossBDpsHeros[8] = txf.GetintByIndex();
		bossBDpsHeros[9] = txf.GetintByIndex();
		// Positions 33 to 42 fill bossBTankHeros[0..9], the last of the 43 values.
		bossBTankHeros[0] = txf.GetintByIndex();
		bossBTankHeros[1] = txf.GetintByIndex();
		bossBTankHeros[2] = txf.GetintByIndex();
		bossBTankHeros[3] = txf.GetintByIndex();
		bossBTankHeros[4] = txf.GetintByIndex();
		bossBTankHeros[5] = txf.GetintByIndex();
		bossBTankHeros[6] = txf.GetintByIndex();
		bossBTankHeros[7] = txf.GetintByIndex();
		bossBTankHeros[8] = txf.GetintByIndex();
		bossBTankHeros[9] = txf.GetintByIndex();
        // As with ReadItem, the result is always true.
        return true;
    }

}
