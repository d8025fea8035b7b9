/*
 * Holds one row of the wish-pool table, keyed by poolId alone, with a count field and eight fixed
 * hero slots. The manager reads it by column name from text or by position from binary.
 */
using Welritra;
/// <summary>
/// 许愿池配置
/// </summary>
public class WishPoolHeroDesc {
 	public static readonly string _KEY_poolId  = "poolId";
 	public static readonly string _KEY_heroCount  = "heroCount";
 	public static readonly string _KEY_heroes_8_0  = "heroes_8_0";
 	public static readonly string _KEY_heroes_8_1  = "heroes_8_1";
 	public static readonly string _KEY_heroes_8_2  = "heroes_8_2";
 	public static readonly string _KEY_heroes_8_3  = "heroes_8_3";
 	public static readonly string _KEY_heroes_8_4  = "heroes_8_4";
 	public static readonly string _KEY_heroes_8_5  = "heroes_8_5";
 	public static readonly string _KEY_heroes_8_6  = "heroes_8_6";
 	public static readonly string _KEY_heroes_8_7  = "heroes_8_7";
	public int poolId {get; protected set; }
	public int heroCount {get; protected set; }
	public int[] heroes {get; protected set; }

	/// <summary>
	/// The array has eight slots whatever heroCount holds. The readers fill all eight, and nothing
	/// here checks heroCount against them.
	/// </summary>
	public WishPoolHeroDesc() {
		heroes = new int[8];
	}

	/// <summary>
	/// 第一个key值
	/// </summary>
	public int GetKey1() {
		return poolId;
	}
	/// <summary>
	/// 读取文件
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
		poolId = txf.Get<int>(_KEY_poolId);
		if (readKeyOnly) {
			return true;
		}
		heroCount = txf.Get<int>(_KEY_heroCount);
		heroes[0] = txf.Get<int>(_KEY_heroes_8_0);
		heroes[1] = txf.Get<int>(_KEY_heroes_8_1);
		heroes[2] = txf.Get<int>(_KEY_heroes_8_2);
		heroes[3] = txf.Get<int>(_KEY_heroes_8_3);
		heroes[4] = txf.Get<int>(_KEY_heroes_8_4);
		heroes[5] = txf.Get<int>(_KEY_heroes_8_5);
		heroes[6] = txf.Get<int>(_KEY_heroes_8_6);
		heroes[7] = txf.Get<int>(_KEY_heroes_8_7);
		return true;
	}
	/// <summary>
	/// Statement order must match the binary column order: poolId, heroCount, then heroes[0] to
	/// heroes[7].
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
		poolId = txf.GetintByIndex();
		if (readKeyOnly) {
			return true;
		}
		heroCount = txf.GetintByIndex();
		heroes[0] = txf.GetintByIndex();
		heroes[1] = txf.GetintByIndex();
		heroes[2] = txf.GetintByIndex();
		heroes[3] = txf.GetintByIndex();
		heroes[4] = txf.GetintByIndex();
		heroes[5] = txf.GetintByIndex();
		heroes[6] = txf.GetintByIndex();
		heroes[7] = txf.GetintByIndex();
		return true;
	}
}
