/// <summary>
/// Holds one peak-arena award row, keyed by the pair matchType and rank, with mail text, a
/// rewardNum value and four reward slots. Each slot is a PeakRewards triple of Type, ID and Num.
/// ArenaPeakAwardDesc creates all four slot objects in its constructor, and both readers fill them
/// in place. The text reader finds values by column name; the binary reader takes them in a fixed
/// order. In key-only mode both readers stop after the two key columns, so the manager can index
/// the row and finish reading it later.
/// </summary>
public class PeakRewards
{
	/// <summary>
	/// The setters here are public because the owning desc class assigns Type, ID and Num from its
	/// readers, field by field.
	/// </summary>
	public int Type
	{
		get
		{
			return _Type;
		}
		set
		{
			_Type = value;
		}
	}

	private int _Type;
	public int ID
	{
		get
		{
			return _ID;
		}
		set
		{
			_ID = value;
		}
	}

	private int _ID;
	public int Num
	{
		get
		{
			return _Num;
		}
		set
		{
			_Num = value;
		}
	}

	private int _Num;
}

public class ArenaPeakAwardDesc
{
	public static readonly string _KEY_matchType = "matchType";
	public int matchType { get; protected set; }
	public static readonly string _KEY_rank = "rank";
	public int rank { get; protected set; }
	public static readonly string _KEY_mailTitle = "mailTitle";
	public string mailTitle { get; protected set; }
	public static readonly string _KEY_mailTxt = "mailTxt";
	public string mailTxt { get; protected set; }
	public static readonly string _KEY_rewardNum = "rewardNum";
	public int rewardNum { get; protected set; }
	public static readonly string _KEY_peakRewards_0_Type = "peakRewards_0_Type";
	public static readonly string _KEY_peakRewards_0_ID = "peakRewards_0_ID";
	public static readonly string _KEY_peakRewards_0_Num = "peakRewards_0_Num";
	public static readonly string _KEY_peakRewards_1_Type = "peakRewards_1_Type";
	public static readonly string _KEY_peakRewards_1_ID = "peakRewards_1_ID";
	public static readonly string _KEY_peakRewards_1_Num = "peakRewards_1_Num";
	public static readonly string _KEY_peakRewards_2_Type = "peakRewards_2_Type";
	public static readonly string _KEY_peakRewards_2_ID = "peakRewards_2_ID";
	public static readonly string _KEY_peakRewards_2_Num = "peakRewards_2_Num";
	public static readonly string _KEY_peakRewards_3_Type = "peakRewards_3_Type";
	public static readonly string _KEY_peakRewards_3_ID = "peakRewards_3_ID";
	public static readonly string _KEY_peakRewards_3_Num = "peakRewards_3_Num";
	/// <summary>
	/// There are always four slots. Unused reward columns still produce a PeakRewards object,
	/// holding whatever values those columns gave.
	/// </summary>
	public PeakRewards[] peakRewards { get; protected set; }

	/// <summary>
	/// Every slot is allocated up front so the readers can assign peakRewards[i].Type and the
	/// others without a null check.
	/// </summary>
	public ArenaPeakAwardDesc()
	{
		peakRewards = new PeakRewards[4];
		peakRewards[0] = new PeakRewards();
		peakRewards[1] = new PeakRewards();
		peakRewards[2] = new PeakRewards();
		peakRewards[3] = new PeakRewards();
	}
	
	public int GetKey1()
	{
		return matchType;
	}
	
	/// <summary>
	/// rank is the second key. The manager rejects a second row with the same matchType and rank
	/// pair.
	/// </summary>
	public int GetKey2()
	{
		return rank;
	}
	
	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		matchType = txf.Get<int>(_KEY_matchType);
		rank = txf.Get<int>(_KEY_rank);
		// Both keys are read before the key-only exit, so a partly read row can still be placed
		// under both keys.
		if(readKeyOnly) return true;
		
		mailTitle = txf.Get<string>(_KEY_mailTitle);
		mailTxt = txf.Get<string>(_KEY_mailTxt);
		// rewardNum is stored as read. Nothing here ties it to how many of the four slots are
		// filled, and all four slots are read on every full read.
		rewardNum = txf.Get<int>(_KEY_rewardNum);
		peakRewards[0].Type = txf.Get<int>(_KEY_peakRewards_0_Type);
		peakRewards[0].ID = txf.Get<int>(_KEY_peakRewards_0_ID);
		peakRewards[0].Num = txf.Get<int>(_KEY_peakRewards_0_Num);
		peakRewards[1].Type = txf.Get<int>(_KEY_peakRewards_1_Type);
		peakRewards[1].ID = txf.Get<int>(_KEY_peakRewards_1_ID);
		peakRewards[1].Num = txf.Get<int>(_KEY_peakRewards_1_Num);
		peakRewards[2].Type = txf.Get<int>(_KEY_peakRewards_2_Type);
		peakRewards[2].ID = txf.Get<int>(_KEY_peakRewards_2_ID);
		peakRewards[2].Num = txf.Get<int>(_KEY_peakRewards_2_Num);
		peakRewards[3].Type = txf.Get<int>(_KEY_peakRewards_3_Type);
		peakRewards[3].ID = txf.Get<int>(_KEY_peakRewards_3_ID);
		peakRewards[3].Num = txf.Get<int>(_KEY_peakRewards_3_Num);
		return true;
	}

	/// <summary>
	/// The binary column order is matchType, rank, mailTitle, mailTxt, rewardNum, then Type, ID and
	/// Num for slots 0 to 3. The statements below must keep exactly that sequence.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		matchType = txf.GetintByIndex();
		rank = txf.GetintByIndex();
		if(readKeyOnly) return true;
		
		mailTitle = txf.GetstringByIndex();
		mailTxt = txf.GetstringByIndex();
		rewardNum = txf.GetintByIndex();
		peakRewards[0].Type = txf.GetintByIndex();
		peakRewards[0].ID = txf.GetintByIndex();
		peakRewards[0].Num = txf.GetintByIndex();
		peakRewards[1].Type = txf.GetintByIndex();
		peakRewards[1].ID = txf.GetintByIndex();
		peakRewards[1].Num = txf.GetintByIndex();
		peakRewards[2].Type = txf.GetintByIndex();
		peakRewards[2].ID = txf.GetintByIndex();
		peakRewards[2].Num = txf.GetintByIndex();
		peakRewards[3].Type = txf.GetintByIndex();
		peakRewards[3].ID = txf.GetintByIndex();
		peakRewards[3].Num = txf.GetintByIndex();
		return true;
	}
}
