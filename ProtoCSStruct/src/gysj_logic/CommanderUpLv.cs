/*
 * Holds one row of a commander level table with a two-part key, lvCode then lv, read from a text
 * table by column name or from a binary table in column order.
 */
namespace gysj_logic
{
    public class CommanderUpLv
    {
        public static readonly string _KEY_lvCode = "lvCode";
        public static readonly string _KEY_lv = "lv";
        public static readonly string _KEY_allExp = "allExp";
        public static readonly string _KEY_exp = "exp";
        public static readonly string _KEY_chipRate = "chipRate";

        public int lvCode { get; protected set; }
        public int lv { get; protected set; }
        public int allExp { get; protected set; }
        public int exp { get; protected set; }
        public int chipRate { get; protected set; }

        public CommanderUpLv()
        {
        }

        public int GetKey1()
        {
            return this.lvCode;
        }

        /// <summary>
        /// Second key; lvCode and lv together identify a row, and both are read even in key-only
        /// mode.
        /// </summary>
        public int GetKey2()
        {
            return this.lv;
        }

        public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
        {
            this.lvCode = txf.Get<int>(CommanderUpLv._KEY_lvCode);
            this.lv = txf.Get<int>(CommanderUpLv._KEY_lv);
            if (readKeyOnly) return true;
            this.allExp = txf.Get<int>(CommanderUpLv._KEY_allExp);
            this.exp = txf.Get<int>(CommanderUpLv._KEY_exp);
            this.chipRate = txf.Get<int>(CommanderUpLv._KEY_chipRate);
            return true;
        }

        /// <summary>
        /// The getters take no column name, so the calls must stay in the binary column order:
        /// lvCode, lv, allExp, exp, chipRate.
        /// </summary>
        public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
        {
            this.lvCode = txf.GetintByIndex();
            this.lv = txf.GetintByIndex();
            if (readKeyOnly) return true;
            this.allExp = txf.GetintByIndex();
            this.exp = txf.GetintByIndex();
            this.chipRate = txf.GetintByIndex();
            return true;
        }
    }
}
