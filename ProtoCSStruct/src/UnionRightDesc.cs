/*
 * Holds one config row keyed by the pair OpType and SubType, plus five ProfessionRight values. It
 * is filled either from a tab text file by column name or from a binary table by column position.
 * Both readers take the two keys first and can stop there, so a caller can index rows before
 * reading the rest.
 */
using Welritra;
using System.Collections.Concurrent;

public class UnionRightDesc
{
	public static readonly string _KEY_OpType = "OpType";
	public int OpType { get; protected set; }
	public static readonly string _KEY_SubType = "SubType";
	public int SubType { get; protected set; }
	public static readonly string _KEY_ProfessionRight_5_0 = "ProfessionRight_5_0";
	public static readonly string _KEY_ProfessionRight_5_1 = "ProfessionRight_5_1";
	public static readonly string _KEY_ProfessionRight_5_2 = "ProfessionRight_5_2";
	public static readonly string _KEY_ProfessionRight_5_3 = "ProfessionRight_5_3";
	public static readonly string _KEY_ProfessionRight_5_4 = "ProfessionRight_5_4";
	public int[] ProfessionRight { get; protected set; }

	public UnionRightDesc() 
	{
		// Fixed at five entries, matching the five _5_n column names; the readers write into this
		// array in place rather than replacing it.
		ProfessionRight = new int[5];
	}

	public int GetKey1()
	{
		return OpType;
	}

	public int GetKey2()
	{
		return SubType;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
		OpType = txf.Get<int>(_KEY_OpType);
		SubType = txf.Get<int>(_KEY_SubType);
		
		if(readKeyOnly) {
			return true;
		}
		ProfessionRight[0] = txf.Get<int>(_KEY_ProfessionRight_5_0);
		ProfessionRight[1] = txf.Get<int>(_KEY_ProfessionRight_5_1);
		ProfessionRight[2] = txf.Get<int>(_KEY_ProfessionRight_5_2);
		ProfessionRight[3] = txf.Get<int>(_KEY_ProfessionRight_5_3);
		ProfessionRight[4] = txf.Get<int>(_KEY_ProfessionRight_5_4);

		return true;
	}
	
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
		// Each GetintByIndex call takes the next column, so these reads must stay in the binary
		// file's column order.
		OpType = txf.GetintByIndex();
		SubType = txf.GetintByIndex();
		
		if(readKeyOnly) {
			return true;
		}
		ProfessionRight[0] = txf.GetintByIndex();
		ProfessionRight[1] = txf.GetintByIndex();
		ProfessionRight[2] = txf.GetintByIndex();
		ProfessionRight[3] = txf.GetintByIndex();
		ProfessionRight[4] = txf.GetintByIndex();

		return true;
	}
}
