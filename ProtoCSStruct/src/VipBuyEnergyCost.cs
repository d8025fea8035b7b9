/*
 * Holds one energy purchase row keyed by buyTimes with its diamond cost and energy gain, read by
 * column name from tab text or by position from binary; readKeyOnly stops after the key.
 */
using Welritra;

public class VipBuyEnergyCost
{
	public static readonly string _KEY_buyTimes = "buyTimes";
	public int buyTimes { get; protected set; }
	public static readonly string _KEY_costDiamond = "costDiamond";
	public int costDiamond { get; protected set; }
	public static readonly string _KEY_addEnergy = "addEnergy";
	public int addEnergy { get; protected set; }


	public VipBuyEnergyCost() 
	{
	}

	public int GetKey1()
	{
		return buyTimes;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
		buyTimes = txf.Get<int>(_KEY_buyTimes);
		
		if(readKeyOnly) {
			return true;
		}
		costDiamond = txf.Get<int>(_KEY_costDiamond);
		addEnergy = txf.Get<int>(_KEY_addEnergy);
		

		return true;
	}
	
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
		// Key first: key-only indexing reads just this column.
		buyTimes = txf.GetintByIndex();
		
		if(readKeyOnly) {
			return true;
		}
		costDiamond = txf.GetintByIndex();
		addEnergy = txf.GetintByIndex();
		

		return true;
	}
}
