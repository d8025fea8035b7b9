/*
 * Holds one row of a hero card table: a card id, five more integer fields, and six fixed effect
 * slots that each carry a type and two parameters. A row can be filled from a text table, where
 * each value is found by its column name. It can also be filled from a binary table, where values
 * are taken strictly in column order. Both readers stop after the card id when only the key is
 * wanted, and the card id is the row's only key.
 */
using Welritra;

public class  CommanderHeroCardDesc
{
	/// <summary>
	/// Each _KEY_ string is the column name ReadItem looks up in the text table; the binary reader
	/// ignores these names and relies on position instead.
	/// </summary>
	public static readonly string _KEY_cardId = "cardId";
	public int cardId { get; protected set; }
	
	public static readonly string _KEY_condType = "condType";
	public int condType { get; protected set; }
	
	public static readonly string _KEY_condParams = "condParams";
	public int condParams { get; protected set; }
	
	public static readonly string _KEY_heroId = "heroId";
	public int heroId { get; protected set; }
	
	public static readonly string _KEY_type = "type";
	public int type { get; protected set; }
	
	public static readonly string _KEY_idx = "idx";
	public int idx { get; protected set; }

	/// <summary>
	/// Eighteen column names, three per effect slot, follow effect_N_type, effect_N_param1 and
	/// effect_N_param2 for N from 0 to 5, matching the six-element effect array.
	/// </summary>
	public static readonly string _KEY_effect_0_type = "effect_0_type";
	public static readonly string _KEY_effect_0_param1 = "effect_0_param1";
	public static readonly string _KEY_effect_0_param2 = "effect_0_param2";
	public static readonly string _KEY_effect_1_type = "effect_1_type";
	public static readonly string _KEY_effect_1_param1 = "effect_1_param1";
	public static readonly string _KEY_effect_1_param2 = "effect_1_param2";
	public static readonly string _KEY_effect_2_type = "effect_2_type";
	public static readonly string _KEY_effect_2_param1 = "effect_2_param1";
	public static readonly string _KEY_effect_2_param2 = "effect_2_param2";
	public static readonly string _KEY_effect_3_type = "effect_3_type";
	public static readonly string _KEY_effect_3_param1 = "effect_3_param1";
	public static readonly string _KEY_effect_3_param2 = "effect_3_param2";
	public static readonly string _KEY_effect_4_type = "effect_4_type";
	public static readonly string _KEY_effect_4_param1 = "effect_4_param1";
	public static readonly string _KEY_effect_4_param2 = "effect_4_param2";
	public static readonly string _KEY_effect_5_type = "effect_5_type";
	public static readonly string _KEY_effect_5_param1 = "effect_5_param1";
	public static readonly string _KEY_effect_5_param2 = "effect_5_param2";
	
	/// <summary>
	/// The setter is protected, and the readers write into the Effect objects field by field, so
	/// the array built in the constructor stays the same instance.
	/// </summary>
	public Effect[] effect { get; protected set; }
	
	public CommanderHeroCardDesc()
	{
		// All six slots are created up front because both readers assign into effect[i] directly;
		// a null slot would throw on the first assignment.
		effect = new Effect[6];
		effect[0] = new Effect();
		effect[1] = new Effect();
		effect[2] = new Effect();
		effect[3] = new Effect();
		effect[4] = new Effect();
		effect[5] = new Effect();
	}
	
	public int GetKey1()
	{
		return cardId;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		cardId = txf.Get<int>(_KEY_cardId);
		// With readKeyOnly set only cardId is filled, and every other property keeps the value it
		// already had, zero on a fresh object.
		if (readKeyOnly) { return true; }
		condType = txf.Get<int>(_KEY_condType);
		condParams = txf.Get<int>(_KEY_condParams);
		heroId = txf.Get<int>(_KEY_heroId);
		type = txf.Get<int>(_KEY_type);
		idx = txf.Get<int>(_KEY_idx);
		effect[0].type = txf.Get<int>(_KEY_effect_0_type);
		effect[0].param1 = txf.Get<int>(_KEY_effect_0_param1);
		effect[0].param2 = txf.Get<int>(_KEY_effect_0_param2);
		effect[1].type = txf.Get<int>(_KEY_effect_1_type);
		effect[1].param1 = txf.Get<int>(_KEY_effect_1_param1);
		effect[1].param2 = txf.Get<int>(_KEY_effect_1_param2);
		effect[2].type = txf.Get<int>(_KEY_effect_2_type);
		effect[2].param1 = txf.Get<int>(_KEY_effect_2_param1);
		effect[2].param2 = txf.Get<int>(_KEY_effect_2_param2);
		effect[3].type = txf.Get<int>(_KEY_effect_3_type);
		effect[3].param1 = txf.Get<int>(_KEY_effect_3_param1);
		effect[3].param2 = txf.Get<int>(_KEY_effect_3_param2);
		effect[4].type = txf.Get<int>(_KEY_effect_4_type);
		effect[4].param1 = txf.Get<int>(_KEY_effect_4_param1);
		effect[4].param2 = txf.Get<int>(_KEY_effect_4_param2);
		effect[5].type = txf.Get<int>(_KEY_effect_5_type);
		effect[5].param1 = txf.Get<int>(_KEY_effect_5_param1);
		effect[5].param2 = txf.Get<int>(_KEY_effect_5_param2);

		// No path in this method returns false, so the result never marks a row as failed.
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Values are consumed in sequence: cardId, condType, condParams, heroId, type and idx,
		// then type, param1 and param2 for effect slots 0 to 5, which is 24 integers per row.
		// Moving any line shifts every later field onto the wrong column.
		cardId = txf.GetintByIndex();
		if (readKeyOnly) { return true; }
		condType = txf.GetintByIndex();
		condParams = txf.GetintByIndex();
		heroId = txf.GetintByIndex();
		type = txf.GetintByIndex();
		idx = txf.GetintByIndex();
		effect[0].type = txf.GetintByIndex();
		effect[0].param1 = txf.GetintByIndex();
		effect[0].param2 = txf.GetintByIndex();
		effect[1].type = txf.GetintByIndex();
		effect[1].param1 = txf.GetintByIndex();
		effect[1].param2 = txf.GetintByIndex();
		effect[2].type = txf.GetintByIndex();
		effect[2].param1 = txf.GetintByIndex();
		effect[2].param2 = txf.GetintByIndex();
		effect[3].type = txf.GetintByIndex();
		effect[3].param1 = txf.GetintByIndex();
		effect[3].param2 = txf.GetintByIndex();
		effect[4].type = txf.GetintByIndex();
		effect[4].param1 = txf.GetintByIndex();
		effect[4].param2 = txf.GetintByIndex();
		effect[5].type = txf.GetintByIndex();
		effect[5].param1 = txf.GetintByIndex();
		effect[5].param2 = txf.GetintByIndex();

		return true;
	}
}
