/// <summary>
/// Holds one row of arena settings: times and dates as raw strings, and counts, ids, rates and mail
/// texts as ints and strings, with the int column type as the row's key. Each value has a matching
/// _KEY_ column name. ReadItem fills the object from a text table by those names, and ReadItemBin
/// fills it from a binary table by position. Both can stop after the key, so a row can be indexed
/// first and read in full later. The constructor must run before either reader, because both write
/// into the peakTrialWeight array it creates.
/// </summary>
public class ArenaParamDesc
{
	/// <summary>
	/// Each _KEY_ string is the exact column name ReadItem passes to Get, so changing one breaks
	/// the text lookup for that value. ReadItemBin never uses these names.
	/// </summary>
	public static readonly string _KEY_type = "type";
	public int type { get; protected set; }
	public static readonly string _KEY_ChallengeBeginTime = "ChallengeBeginTime";
	/// <summary>
	/// Times and dates stay as the strings read from the table. Nothing here parses or checks their
	/// format, so that falls to whatever reads them.
	/// </summary>
	public string ChallengeBeginTime { get; protected set; }
	public static readonly string _KEY_ChallengeEndTime = "ChallengeEndTime";
	public string ChallengeEndTime { get; protected set; }
	public static readonly string _KEY_AwardTime = "AwardTime";
	public string AwardTime { get; protected set; }
	public static readonly string _KEY_DailyChallengeTimes = "DailyChallengeTimes";
	public int DailyChallengeTimes { get; protected set; }
	public static readonly string _KEY_InitTicketCount = "InitTicketCount";
	public int InitTicketCount { get; protected set; }
	public static readonly string _KEY_WorldDropID = "WorldDropID";
	public int WorldDropID { get; protected set; }
	public static readonly string _KEY_AdjectiveCount = "AdjectiveCount";
	public int AdjectiveCount { get; protected set; }
	public static readonly string _KEY_LastNameCount = "LastNameCount";
	public int LastNameCount { get; protected set; }
	public static readonly string _KEY_FirstNameCount = "FirstNameCount";
	public int FirstNameCount { get; protected set; }
	public static readonly string _KEY_CouponID = "CouponID";
	public int CouponID { get; protected set; }
	public static readonly string _KEY_CouponCostDiamond = "CouponCostDiamond";
	public int CouponCostDiamond { get; protected set; }
	public static readonly string _KEY_seasonStartDate = "seasonStartDate";
	public string seasonStartDate { get; protected set; }
	public static readonly string _KEY_seasonResetDay = "seasonResetDay";
	public int seasonResetDay { get; protected set; }
	public static readonly string _KEY_mailTitle = "mailTitle";
	public string mailTitle { get; protected set; }
	public static readonly string _KEY_mailTxt = "mailTxt";
	public string mailTxt { get; protected set; }
	public static readonly string _KEY_seasonMailTitle = "seasonMailTitle";
	public string seasonMailTitle { get; protected set; }
	public static readonly string _KEY_seasonMailTxt = "seasonMailTxt";
	public string seasonMailTxt { get; protected set; }
	public static readonly string _KEY_starCionInterval = "starCionInterval";
	public int starCionInterval { get; protected set; }
	public static readonly string _KEY_starCionBoxMax = "starCionBoxMax";
	public int starCionBoxMax { get; protected set; }
	public static readonly string _KEY_integralInterval = "integralInterval";
	public int integralInterval { get; protected set; }
	public static readonly string _KEY_MainlandId = "MainlandId";
	public int MainlandId { get; protected set; }
	public static readonly string _KEY_reductionRate = "reductionRate";
	public int reductionRate { get; protected set; }
	public static readonly string _KEY_resetRetainCount = "resetRetainCount";
	public int resetRetainCount { get; protected set; }
	public static readonly string _KEY_realPlayerMatchRate = "realPlayerMatchRate";
	public int realPlayerMatchRate { get; protected set; }
	public static readonly string _KEY_winningStreakDiffCount = "winningStreakDiffCount";
	public int winningStreakDiffCount { get; protected set; }
	public static readonly string _KEY_winningStreakDiff = "winningStreakDiff";
	public int winningStreakDiff { get; protected set; }
	public static readonly string _KEY_registrationTime = "registrationTime";
	public string registrationTime { get; protected set; }
	public static readonly string _KEY_registrationMailTitle = "registrationMailTitle";
	public string registrationMailTitle { get; protected set; }
	public static readonly string _KEY_registrationMailTxt = "registrationMailTxt";
	public string registrationMailTxt { get; protected set; }
	public static readonly string _KEY_sameRealmTrialsTime = "sameRealmTrialsTime";
	public string sameRealmTrialsTime { get; protected set; }
	public static readonly string _KEY_sameRealmTrialsCount = "sameRealmTrialsCount";
	public int sameRealmTrialsCount { get; protected set; }
	public static readonly string _KEY_sameRealmTrialsRound = "sameRealmTrialsRound";
	public int sameRealmTrialsRound { get; protected set; }
	public static readonly string _KEY_sameRealmTrialsDailyRound = "sameRealmTrialsDailyRound";
	public int sameRealmTrialsDailyRound { get; protected set; }
	public static readonly string _KEY_crossRealmTrialsTime = "crossRealmTrialsTime";
	public string crossRealmTrialsTime { get; protected set; }
	public static readonly string _KEY_crossRealmTrialsCount = "crossRealmTrialsCount";
	public int crossRealmTrialsCount { get; protected set; }
	public static readonly string _KEY_crossRealmTrialsRound = "crossRealmTrialsRound";
	public int crossRealmTrialsRound { get; protected set; }
	public static readonly string _KEY_corssRealmTrialsDailyRound = "corssRealmTrialsDailyRound";
	public int corssRealmTrialsDailyRound { get; protected set; }
	public static readonly string _KEY_finalsTime = "finalsTime";
	public string finalsTime { get; protected set; }
	public static readonly string _KEY_peakMatchPreTime = "peakMatchPreTime";
	public int peakMatchPreTime { get; protected set; }
	public static readonly string _KEY_peakRoundTime = "peakRoundTime";
	public int peakRoundTime { get; protected set; }
	public static readonly string _KEY_peakBattleTime = "peakBattleTime";
	public string peakBattleTime { get; protected set; }
	/// <summary>
	/// Five column names feed one array, and the suffix gives array length and slot: for example
	/// "peakTrialWeight_5_3" is written to peakTrialWeight[3].
	/// </summary>
	public static readonly string _KEY_peakTrialWeight_5_0 = "peakTrialWeight_5_0";
	public static readonly string _KEY_peakTrialWeight_5_1 = "peakTrialWeight_5_1";
	public static readonly string _KEY_peakTrialWeight_5_2 = "peakTrialWeight_5_2";
	public static readonly string _KEY_peakTrialWeight_5_3 = "peakTrialWeight_5_3";
	public static readonly string _KEY_peakTrialWeight_5_4 = "peakTrialWeight_5_4";
	/// <summary>
	/// The constructor sets the length to 5, and both readers write slots 0 to 4 in place without
	/// ever replacing the array.
	/// </summary>
	public int[] peakTrialWeight { get; protected set; }

	/// <summary>
	/// The array is allocated here so the readers can index into it directly. Reading the same
	/// object again overwrites the five slots rather than adding to them.
	/// </summary>
	public ArenaParamDesc()
	{
		peakTrialWeight = new int[5];
	}
	
	/// <summary>
	/// Returns type, the only column read in key-only mode, so the key is valid even before the
	/// rest of the row is loaded.
	/// </summary>
	public int GetKey1()
	{
		return type;
	}
	
	/// <summary>
	/// Values are fetched by column name, so the order of the statements below need not match the
	/// column order in the text file. The method returns true on every path shown here.
	/// </summary>
	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		type = txf.Get<int>(_KEY_type);
		// In key-only mode, every other property keeps its default (0 for ints, null for strings)
		// until a later full read.
		if(readKeyOnly) return true;
		
		// From here on, each property is filled from its own named column, with the type chosen by
		// the generic argument of Get.
		ChallengeBeginTime = txf.Get<string>(_KEY_ChallengeBeginTime);
		ChallengeEndTime = txf.Get<string>(_KEY_ChallengeEndTime);
		AwardTime = txf.Get<string>(_KEY_AwardTime);
		DailyChallengeTimes = txf.Get<int>(_KEY_DailyChallengeTimes);
		InitTicketCount = txf.Get<int>(_KEY_InitTicketCount);
		WorldDropID = txf.Get<int>(_KEY_WorldDropID);
		AdjectiveCount = txf.Get<int>(_KEY_AdjectiveCount);
		LastNameCount = txf.Get<int>(_KEY_LastNameCount);
		FirstNameCount = txf.Get<int>(_KEY_FirstNameCount);
		CouponID = txf.Get<int>(_KEY_CouponID);
		CouponCostDiamond = txf.Get<int>(_KEY_CouponCostDiamond);
		seasonStartDate = txf.Get<string>(_KEY_seasonStartDate);
		seasonResetDay = txf.Get<int>(_KEY_seasonResetDay);
		mailTitle = txf.Get<string>(_KEY_mailTitle);
		mailTxt = txf.Get<string>(_KEY_mailTxt);
		seasonMailTitle = txf.Get<string>(_KEY_seasonMailTitle);
		seasonMailTxt = txf.Get<string>(_KEY_seasonMailTxt);
		starCionInterval = txf.Get<int>(_KEY_starCionInterval);
		starCionBoxMax = txf.Get<int>(_KEY_starCionBoxMax);
		integralInterval = txf.Get<int>(_KEY_integralInterval);
		MainlandId = txf.Get<int>(_KEY_MainlandId);
		reductionRate = txf.Get<int>(_KEY_reductionRate);
		resetRetainCount = txf.Get<int>(_KEY_resetRetainCount);
		realPlayerMatchRate = txf.Get<int>(_KEY_realPlayerMatchRate);
		winningStreakDiffCount = txf.Get<int>(_KEY_winningStreakDiffCount);
		winningStreakDiff = txf.Get<int>(_KEY_winningStreakDiff);
		registrationTime = txf.Get<string>(_KEY_registrationTime);
		registrationMailTitle = txf.Get<string>(_KEY_registrationMailTitle);
		registrationMailTxt = txf.Get<string>(_KEY_registrationMailTxt);
		sameRealmTrialsTime = txf.Get<string>(_KEY_sameRealmTrialsTime);
		sameRealmTrialsCount = txf.Get<int>(_KEY_sameRealmTrialsCount);
		sameRealmTrialsRound = txf.Get<int>(_KEY_sameRealmTrialsRound);
		sameRealmTrialsDailyRound = txf.Get<int>(_KEY_sameRealmTrialsDailyRound);
		crossRealmTrialsTime = txf.Get<string>(_KEY_crossRealmTrialsTime);
		crossRealmTrialsCount = txf.Get<int>(_KEY_crossRealmTrialsCount);
		crossRealmTrialsRound = txf.Get<int>(_KEY_crossRealmTrialsRound);
		corssRealmTrialsDailyRound = txf.Get<int>(_KEY_corssRealmTrialsDailyRound);
		finalsTime = txf.Get<string>(_KEY_finalsTime);
		peakMatchPreTime = txf.Get<int>(_KEY_peakMatchPreTime);
		peakRoundTime = txf.Get<int>(_KEY_peakRoundTime);
		peakBattleTime = txf.Get<string>(_KEY_peakBattleTime);
		// The five weights go into the array created by the constructor, one named column per
		// slot.
		peakTrialWeight[0] = txf.Get<int>(_KEY_peakTrialWeight_5_0);
		peakTrialWeight[1] = txf.Get<int>(_KEY_peakTrialWeight_5_1);
		peakTrialWeight[2] = txf.Get<int>(_KEY_peakTrialWeight_5_2);
		peakTrialWeight[3] = txf.Get<int>(_KEY_peakTrialWeight_5_3);
		peakTrialWeight[4] = txf.Get<int>(_KEY_peakTrialWeight_5_4);
		// Reaching this point means every named column was fetched. Problems inside Get do not
		// change this result.
		return true;
	}

	/// <summary>
	/// No column names are used: each GetintByIndex or GetstringByIndex call consumes the next
	/// column. The statement order must therefore match the binary column order exactly. Adding,
	/// removing or swapping one line shifts every later field; for example, swapping the first two
	/// string reads would put the end time into ChallengeBeginTime.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		// type must be the first column read, because the manager places the cursor at column 0
		// before calling this method in key-only mode and again before a deferred full read.
		type = txf.GetintByIndex();
		// In key-only mode the cursor stops after one column. A later full read rewinds to column
		// 0 and reads type again before the rest.
		if(readKeyOnly) return true;
		
		ChallengeBeginTime = txf.GetstringByIndex();
		ChallengeEndTime = txf.GetstringByIndex();
		AwardTime = txf.GetstringByIndex();
		DailyChallengeTimes = txf.GetintByIndex();
		InitTicketCount = txf.GetintByIndex();
		WorldDropID = txf.GetintByIndex();
		AdjectiveCount = txf.GetintByIndex();
		LastNameCount = txf.GetintByIndex();
		FirstNameCount = txf.GetintByIndex();
		CouponID = txf.GetintByIndex();
		CouponCostDiamond = txf.GetintByIndex();
		seasonStartDate = txf.GetstringByIndex();
		seasonResetDay = txf.GetintByIndex();
		mailTitle = txf.GetstringByIndex();
		mailTxt = txf.GetstringByIndex();
		seasonMailTitle = txf.GetstringByIndex();
		seasonMailTxt = txf.GetstringByIndex();
		starCionInterval = txf.GetintByIndex();
		starCionBoxMax = txf.GetintByIndex();
		integralInterval = txf.GetintByIndex();
		MainlandId = txf.GetintByIndex();
		reductionRate = txf.GetintByIndex();
		resetRetainCount = txf.GetintByIndex();
		realPlayerMatchRate = txf.GetintByIndex();
		winningStreakDiffCount = txf.GetintByIndex();
		winningStreakDiff = txf.GetintByIndex();
		registrationTime = txf.GetstringByIndex();
		registrationMailTitle = txf.GetstringByIndex();
		registrationMailTxt = txf.GetstringByIndex();
		sameRealmTrialsTime = txf.GetstringByIndex();
		sameRealmTrialsCount = txf.GetintByIndex();
		sameRealmTrialsRound = txf.GetintByIndex();
		sameRealmTrialsDailyRound = txf.GetintByIndex();
		crossRealmTrialsTime = txf.GetstringByIndex();
		crossRealmTrialsCount = txf.GetintByIndex();
		crossRealmTrialsRound = txf.GetintByIndex();
		corssRealmTrialsDailyRound = txf.GetintByIndex();
		finalsTime = txf.GetstringByIndex();
		peakMatchPreTime = txf.GetintByIndex();
		peakRoundTime = txf.GetintByIndex();
		peakBattleTime = txf.GetstringByIndex();
		// The weights are the last five columns, in slot order 0 to 4.
		peakTrialWeight[0] = txf.GetintByIndex();
		peakTrialWeight[1] = txf.GetintByIndex();
		peakTrialWeight[2] = txf.GetintByIndex();
		peakTrialWeight[3] = txf.GetintByIndex();
		peakTrialWeight[4] = txf.GetintByIndex();
		// True is returned without checking whether the row had more or fewer columns than were
		// consumed.
		return true;
	}
}
