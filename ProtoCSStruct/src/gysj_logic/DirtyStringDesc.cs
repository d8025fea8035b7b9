/*
 * Holds one row of a table keyed by id with a string value, a level and a match type, read from a
 * text table by column name or from a binary table in column order.
 */
namespace gysj_logic
{
    public class DirtyStringDesc
    {
        public static readonly string _KEY_id = "id";
        public static readonly string _KEY_str_val = "str_val";
        public static readonly string _KEY_level = "level";
        public static readonly string _KEY_matchType = "matchType";

        public int id { get; protected set; }
        public string str_val { get; protected set; }
        public int level { get; protected set; }
        public int matchType { get; protected set; }

        public int GetKey1()
        {
            return this.id;
        }

        public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
        {
            this.id = txf.Get<int>(DirtyStringDesc._KEY_id);
            if (readKeyOnly) return true;
            this.str_val = txf.Get<string>(DirtyStringDesc._KEY_str_val);
            this.level = txf.Get<int>(DirtyStringDesc._KEY_level);
            this.matchType = txf.Get<int>(DirtyStringDesc._KEY_matchType);
            return true;
        }

        /// <summary>
        /// The getters take no name, so the binary column order must be id, str_val, level,
        /// matchType. Key-only mode stops after id and leaves str_val null.
        /// </summary>
        public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
        {
            this.id = txf.GetintByIndex();
            if (readKeyOnly) return true;
            this.str_val = txf.GetstringByIndex();
            this.level = txf.GetintByIndex();
            this.matchType = txf.GetintByIndex();
            return true;
        }
    }
}
