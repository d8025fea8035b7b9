/*
 * Holds one shop row: an id key plus eight slots, each spread across six parallel int arrays
 * (costType, costID, costNum, getType, getID, getNum), so slot i is element i of every array. The
 * constructor sizes all six arrays before any read. The two readers then fill them, either by
 * column name from a text table or in file order from a binary table. DungeonShopsDescMgr creates
 * one instance per row and indexes it by GetKey1. In key-only mode it reads just the id at first
 * and later calls ReadItemBin again with readKeyOnly false to fill the slots.
 */
using Welritra;

namespace BELNOLIN
{
    public class DungeonShopsDesc
    {
		/// <summary>
		/// Column names used by ReadItem. Each cost/get name ends in _8_ and a slot index, and that
		/// index is the array element it fills; for example costNum_8_3 goes to costNum[3].
		/// </summary>
		public static readonly string _KEY_id = "id";
		public static readonly string _KEY_costType_8_0 = "costType_8_0";
		public static readonly string _KEY_costID_8_0 = "costID_8_0";
		public static readonly string _KEY_costNum_8_0 = "costNum_8_0";
		public static readonly string _KEY_getType_8_0 = "getType_8_0";
		public static readonly string _KEY_getID_8_0 = "getID_8_0";
		public static readonly string _KEY_getNum_8_0 = "getNum_8_0";
		public static readonly string _KEY_costType_8_1 = "costType_8_1";
		public static readonly string _KEY_costID_8_1 = "costID_8_1";
		public static readonly string _KEY_costNum_8_1 = "costNum_8_1";
		public static readonly string _KEY_getType_8_1 = "getType_8_1";
		public static readonly string _KEY_getID_8_1 = "getID_8_1";
		public static readonly string _KEY_getNum_8_1 = "getNum_8_1";
		public static readonly string _KEY_costType_8_2 = "costType_8_2";
		public static readonly string _KEY_costID_8_2 = "costID_8_2";
		public static readonly string _KEY_costNum_8_2 = "costNum_8_2";
		public static readonly string _KEY_getType_8_2 = "getType_8_2";
		public static readonly string _KEY_getID_8_2 = "getID_8_2";
		public static readonly string _KEY_getNum_8_2 = "getNum_8_2";
		public static readonly string _KEY_costType_8_3 = "costType_8_3";
		public static readonly string _KEY_costID_8_3 = "costID_8_3";
		public static readonly string _KEY_costNum_8_3 = "costNum_8_3";
		public static readonly string _KEY_getType_8_3 = "getType_8_3";
		public static readonly string _KEY_getID_8_3 = "getID_8_3";
		public static readonly string _KEY_getNum_8_3 = "getNum_8_3";
		public static readonly string _KEY_costType_8_4 = "costType_8_4";
		public static readonly string _KEY_costID_8_4 = "costID_8_4";
		public static readonly string _KEY_costNum_8_4 = "costNum_8_4";
		public static readonly string _KEY_getType_8_4 = "getType_8_4";
		public static readonly string _KEY_getID_8_4 = "getID_8_4";
		public static readonly string _KEY_getNum_8_4 = "getNum_8_4";
		public static readonly string _KEY_costType_8_5 = "costType_8_5";
		public static readonly string _KEY_costID_8_5 = "costID_8_5";
		public static readonly string _KEY_costNum_8_5 = "costNum_8_5";
		public static readonly string _KEY_getType_8_5 = "getType_8_5";
		public static readonly string _KEY_getID_8_5 = "getID_8_5";
		public static readonly string _KEY_getNum_8_5 = "getNum_8_5";
		public static readonly string _KEY_costType_8_6 = "costType_8_6";
		public static readonly string _KEY_costID_8_6 = "costID_8_6";
		public static readonly string _KEY_costNum_8_6 = "costNum_8_6";
		public static readonly string _KEY_getType_8_6 = "getType_8_6";
		public static readonly string _KEY_getID_8_6 = "getID_8_6";
		public static readonly string _KEY_getNum_8_6 = "getNum_8_6";
		public static readonly string _KEY_costType_8_7 = "costType_8_7";
		public static readonly string _KEY_costID_8_7 = "costID_8_7";
		public static readonly string _KEY_costNum_8_7 = "costNum_8_7";
		public static readonly string _KEY_getType_8_7 = "getType_8_7";
		public static readonly string _KEY_getID_8_7 = "getID_8_7";
		public static readonly string _KEY_getNum_8_7 = "getNum_8_7";

        /// <summary>
        /// Row key returned by GetKey1, and the only value set when a read stops early because of
        /// readKeyOnly.
        /// </summary>
        public int id { get; protected set; }
        /// <summary>
        /// The six arrays are parallel: index i in each describes the same slot. Changing the slot
        /// count means changing every array, the key names and both readers together.
        /// </summary>
        public int[] costType { get; protected set; }
        public int[] costID { get; protected set; }
        public int[] costNum { get; protected set; }
        public int[] getType { get; protected set; }
        public int[] getID { get; protected set; }
        public int[] getNum { get; protected set; }



		/// <summary>
		/// Gives all six arrays eight zeroed elements. The readers assign elements, not whole
		/// arrays, so they depend on this allocation, and slots that a key-only read skips stay 0.
		/// </summary>
		public DungeonShopsDesc()
		{
			costType = new int[8];
			costID = new int[8];
			costNum = new int[8];
			getType = new int[8];
			getID = new int[8];
			getNum = new int[8];
		}

		/// <summary>
		/// Key the managers use for their sorted tables and their duplicate-key checks.
		/// </summary>
		public int GetKey1()
		{
			return id;
		}

		#region Tab M

		/// <summary>
		/// Looks up each value by column name in the current text row, so column order in the file
		/// does not matter here. Every path shown returns true.
		/// </summary>
		public bool ReadItem(TabTextFile txf, bool readKeyOnly)
		{
			// id is read before the readKeyOnly check, so even a key-only read leaves enough to
			// index and deduplicate the row.
			id = txf.Get<int>(_KEY_id);

			if (readKeyOnly)
				return true;

			// Fills slot 0 through slot 7 in turn, six columns per slot.
			costType[0] = txf.Get<int>(_KEY_costType_8_0);
			costID[0] = txf.Get<int>(_KEY_costID_8_0);
			costNum[0] = txf.Get<int>(_KEY_costNum_8_0);
			getType[0] = txf.Get<int>(_KEY_getType_8_0);
			getID[0] = txf.Get<int>(_KEY_getID_8_0);
			getNum[0] = txf.Get<int>(_KEY_getNum_8_0);
			costType[1] = txf.Get<int>(_KEY_costType_8_1);
			costID[1] = txf.Get<int>(_KEY_costID_8_1);
			costNum[1] = txf.Get<int>(_KEY_costNum_8_1);
			getType[1] = txf.Get<int>(_KEY_getType_8_1);
			getID[1] = txf.Get<int>(_KEY_getID_8_1);
			getNum[1] = txf.Get<int>(_KEY_getNum_8_1);
			costType[2] = txf.Get<int>(_KEY_costType_8_2);
			costID[2] = txf.Get<int>(_KEY_costID_8_2);
			costNum[2] = txf.Get<int>(_KEY_costNum_8_2);
			getType[2] = txf.Get<int>(_KEY_getType_8_2);
			getID[2] = txf.Get<int>(_KEY_getID_8_2);
			getNum[2] = txf.Get<int>(_KEY_getNum_8_2);
			costType[3] = txf.Get<int>(_KEY_costType_8_3);
			costID[3] = txf.Get<int>(_KEY_costID_8_3);
			costNum[3] = txf.Get<int>(_KEY_costNum_8_3);
			getType[3] = txf.Get<int>(_KEY_getType_8_3);
			getID[3] = txf.Get<int>(_KEY_getID_8_3);
			getNum[3] = txf.Get<int>(_KEY_getNum_8_3);
			costType[4] = txf.Get<int>(_KEY_costType_8_4);
			costID[4] = txf.Get<int>(_KEY_costID_8_4);
			costNum[4] = txf.Get<int>(_KEY_costNum_8_4);
			getType[4] = txf.Get<int>(_KEY_getType_8_4);
			getID[4] = txf.Get<int>(_KEY_getID_8_4);
			getNum[4] = txf.Get<int>(_KEY_getNum_8_4);
			costType[5] = txf.Get<int>(_KEY_costType_8_5);
			costID[5] = txf.Get<int>(_KEY_costID_8_5);
			costNum[5] = txf.Get<int>(_KEY_costNum_8_5);
			getType[5] = txf.Get<int>(_KEY_getType_8_5);
			getID[5] = txf.Get<int>(_KEY_getID_8_5);
			getNum[5] = txf.Get<int>(_KEY_getNum_8_5);
			costType[6] = txf.Get<int>(_KEY_costType_8_6);
			costID[6] = txf.Get<int>(_KEY_costID_8_6);
			costNum[6] = txf.Get<int>(_KEY_costNum_8_6);
			getType[6] = txf.Get<int>(_KEY_getType_8_6);
			getID[6] = txf.Get<int>(_KEY_getID_8_6);
			getNum[6] = txf.Get<int>(_KEY_getNum_8_6);
			costType[7] = txf.Get<int>(_KEY_costType_8_7);
			costID[7] = txf.Get<int>(_KEY_costID_8_7);
			costNum[7] = txf.Get<int>(_KEY_costNum_8_7);
			getType[7] = txf.Get<int>(_KEY_getType_8_7);
			getID[7] = txf.Get<int>(_KEY_getID_8_7);
			getNum[7] = txf.Get<int>(_KEY_getNum_8_7);
			return true;
		}

		/// <summary>
		/// Reads values strictly in sequence from the binary row's current column, so the order of
		/// these calls must match the file's column order. That order is id first, then for each
		/// slot 0..7 costType, costID, costNum, getType, getID, getNum: 49 ints in all. The caller
		/// positions the column before calling.
		/// </summary>
		public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
		{
			id = txf.GetintByIndex();

			// Returning here leaves the reader just past the id column. A later full read must
			// reset the column to 0 so that id is read again ahead of the slots.
			if (readKeyOnly)
				return true;

			// Example: the seventh int after id lands in costType[1], because the first six belong
			// to slot 0.
			costType[0] = txf.GetintByIndex();
			costID[0] = txf.GetintByIndex();
			costNum[0] = txf.GetintByIndex();
			getType[0] = txf.GetintByIndex();
			getID[0] = txf.GetintByIndex();
			getNum[0] = txf.GetintByIndex();
			costType[1] = txf.GetintByIndex();
			costID[1] = txf.GetintByIndex();
			costNum[1] = txf.GetintByIndex();
			getType[1] = txf.GetintByIndex();
			getID[1] = txf.GetintByIndex();
			getNum[1] = txf.GetintByIndex();
			costType[2] = txf.GetintByIndex();
			costID[2] = txf.GetintByIndex();
			costNum[2] = txf.GetintByIndex();
			getType[2] = txf.GetintByIndex();
			getID[2] = txf.GetintByIndex();
			getNum[2] = txf.GetintByIndex();
			costType[3] = txf.GetintByIndex();
			costID[3] = txf.GetintByIndex();
			costNum[3] = txf.GetintByIndex();
			getType[3] = txf.GetintByIndex();
			getID[3] = txf.GetintByIndex();
			getNum[3] = txf.GetintByIndex();
			costType[4] = txf.GetintByIndex();
			costID[4] = txf.GetintByIndex();
			costNum[4] = txf.GetintByIndex();
			getType[4] = txf.GetintByIndex();
			getID[4] = txf.GetintByIndex();
			getNum[4] = txf.GetintByIndex();
			costType[5] = txf.GetintByIndex();
			costID[5] = txf.GetintByIndex();
			costNum[5] = txf.GetintByIndex();
			getType[5] = txf.GetintByIndex();
			getID[5] = txf.GetintByIndex();
			getNum[5] = txf.GetintByIndex();
			costType[6] = txf.GetintByIndex();
			costID[6] = txf.GetintByIndex();
			costNum[6] = txf.GetintByIndex();
			getType[6] = txf.GetintByIndex();
			getID[6] = txf.GetintByIndex();
			getNum[6] = txf.GetintByIndex();
			costType[7] = txf.GetintByIndex();
			costID[7] = txf.GetintByIndex();
			costNum[7] = txf.GetintByIndex();
			getType[7] = txf.GetintByIndex();
			getID[7] = txf.GetintByIndex();
			getNum[7] = txf.GetintByIndex();
			return true;
		}

		#endregion
	}
}
