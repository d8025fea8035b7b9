/*
 * Holds one treasure row keyed by index. It has three single values, needExp, addExp and energyID,
 * and three slots held in the parallel arrays needEnergy and dropid. ReadItem fills it by column
 * name from a text table; ReadItemBin reads the same values in file order from a binary table.
 */
using Welritra;

namespace BELNOLIN
{
    public class DungeonTreasureDesc
    {
		public static readonly string _KEY_index = "index";
		public static readonly string _KEY_needExp = "needExp";
		public static readonly string _KEY_addExp = "addExp";
		public static readonly string _KEY_energyID = "energyID";
		public static readonly string _KEY_needEnergy_3_0 = "needEnergy_3_0";
		public static readonly string _KEY_dropid_3_0 = "dropid_3_0";
		public static readonly string _KEY_needEnergy_3_1 = "needEnergy_3_1";
		public static readonly string _KEY_dropid_3_1 = "dropid_3_1";
		public static readonly string _KEY_needEnergy_3_2 = "needEnergy_3_2";
		public static readonly string _KEY_dropid_3_2 = "dropid_3_2";

        public int index { get; protected set; }
        public int needExp { get; protected set; }
        public int addExp { get; protected set; }
        public int energyID { get; protected set; }
        public int[] needEnergy { get; protected set; }
        public int[] dropid { get; protected set; }



		/// <summary>
		/// Sizes both arrays to three before any read, because the readers assign elements, not
		/// arrays. Skipped slots stay 0.
		/// </summary>
		public DungeonTreasureDesc()
		{
			needEnergy = new int[3];
			dropid = new int[3];
		}

		public int GetKey1()
		{
			return index;
		}

		#region Tab M

		public bool ReadItem(TabTextFile txf, bool readKeyOnly)
		{
			index = txf.Get<int>(_KEY_index);

			// With readKeyOnly only index is set; every other value keeps what it held before.
			if (readKeyOnly)
				return true;

			needExp = txf.Get<int>(_KEY_needExp);
			addExp = txf.Get<int>(_KEY_addExp);
			energyID = txf.Get<int>(_KEY_energyID);
			needEnergy[0] = txf.Get<int>(_KEY_needEnergy_3_0);
			dropid[0] = txf.Get<int>(_KEY_dropid_3_0);
			needEnergy[1] = txf.Get<int>(_KEY_needEnergy_3_1);
			dropid[1] = txf.Get<int>(_KEY_dropid_3_1);
			needEnergy[2] = txf.Get<int>(_KEY_needEnergy_3_2);
			dropid[2] = txf.Get<int>(_KEY_dropid_3_2);
			return true;
		}

		/// <summary>
		/// Binary column order must be index, needExp, addExp, energyID, then needEnergy[i] and
		/// dropid[i] interleaved for i = 0..2: ten ints in all. Reordering these calls would shift
		/// every later value into the wrong field.
		/// </summary>
		public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
		{
			index = txf.GetintByIndex();

			if (readKeyOnly)
				return true;

			needExp = txf.GetintByIndex();
			addExp = txf.GetintByIndex();
			energyID = txf.GetintByIndex();
			needEnergy[0] = txf.GetintByIndex();
			dropid[0] = txf.GetintByIndex();
			needEnergy[1] = txf.GetintByIndex();
			dropid[1] = txf.GetintByIndex();
			needEnergy[2] = txf.GetintByIndex();
			dropid[2] = txf.GetintByIndex();
			return true;
		}

		#endregion
	}
}
