/*
 * Holds one row of a weighted card pool table, keyed by the pair poolId and cardId, with a weight
 * per entry. Both readers fill the two keys before honouring readKeyOnly, so a key-only read still
 * gives its caller both keys to index by.
 */
using Welritra;

public class  CommanderHeroSkillCardPool
{
	public static readonly string _KEY_poolId = "poolId";
	public int poolId { get; protected set; }
	
	public static readonly string _KEY_cardId = "cardId";
	public int cardId { get; protected set; }
	
	public static readonly string _KEY_weight = "weight";
	public int weight { get; protected set; }
	
	public CommanderHeroSkillCardPool()
	{
	}
	
	public int GetKey1()
	{
		return poolId;
	}
	
	public int GetKey2()
	{
		return cardId;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		poolId = txf.Get<int>(_KEY_poolId);
		cardId = txf.Get<int>(_KEY_cardId);
		if (readKeyOnly) { return true; }
		weight = txf.Get<int>(_KEY_weight);

		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		poolId = txf.GetintByIndex();
		cardId = txf.GetintByIndex();
		if (readKeyOnly) { return true; }
		weight = txf.GetintByIndex();

		return true;
	}
}
