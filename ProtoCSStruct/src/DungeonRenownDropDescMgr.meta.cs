// filename: DungeonRenownDropDescMgr.meta.cs
using Welritra;

/// <summary>
/// One drop row keyed by dungeonId, with six int columns in all.
/// </summary>
public class DungeonRenownDropDesc
{
	/// <summary>
	/// Names used for text lookup only. The binary reader depends on column position instead.
	/// </summary>
	public static readonly string _KEY_dungeonId = "dungeonId";
	public static readonly string _KEY_oneLayer = "oneLayer";
	public static readonly string _KEY_twoLayer = "twoLayer";
	public static readonly string _KEY_dropOne = "dropOne";
	public static readonly string _KEY_dropTwo = "dropTwo";
	public static readonly string _KEY_dropThree = "dropThree";

	public int dungeonId { get; protected set; }
	public int oneLayer { get; protected set; }
	public int twoLayer { get; protected set; }
	public int dropOne { get; protected set; }
	public int dropTwo { get; protected set; }
	public int dropThree { get; protected set; }

	public DungeonRenownDropDesc()
	{
		return;
	}

	public int GetKey1()
	{
		return this.dungeonId;
	}

	/// <summary>
	/// Values are found by name, so text column order is free. With readKeyOnly, only dungeonId is
	/// set. Always returns true.
	/// </summary>
	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		dungeonId = txf.Get<int>(_KEY_dungeonId);
		if (readKeyOnly)
		{
			return true;
		}
		oneLayer = txf.Get<int>(_KEY_oneLayer);
		twoLayer = txf.Get<int>(_KEY_twoLayer);
		dropOne = txf.Get<int>(_KEY_dropOne);
		dropTwo = txf.Get<int>(_KEY_dropTwo);
		dropThree = txf.Get<int>(_KEY_dropThree);
		return true;
	}

	/// <summary>
	/// Reads sequentially in the order dungeonId, oneLayer, twoLayer, dropOne, dropTwo, dropThree.
	/// Each call consumes the next column, so reordering these lines would shift every value after
	/// the moved one.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		dungeonId = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		oneLayer = txf.GetintByIndex();
		twoLayer = txf.GetintByIndex();
		dropOne = txf.GetintByIndex();
		dropTwo = txf.GetintByIndex();
		dropThree = txf.GetintByIndex();
		return true;
	}
}
