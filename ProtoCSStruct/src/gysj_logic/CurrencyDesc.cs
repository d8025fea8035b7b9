/*
 * Holds one currency table row keyed by id and type, read from a text table by column name or from
 * a binary table in column order; CurrencyDescMgr groups these rows by id and then by type.
 */
namespace gysj_logic
{
    public class CurrencyDesc
    {
        public static readonly string _KEY_id = "id";
        public static readonly string _KEY_type = "type";
        public static readonly string _KEY_maxNum = "maxNum";

        public int id { get; protected set; }
        public int type { get; protected set; }
        /// <summary>
        /// Unsigned and read with Get&lt;uint&gt; or GetuintByIndex, so both readers must keep this
        /// type in step with the column.
        /// </summary>
        public uint maxNum { get; protected set; }

        public int GetKey1()
        {
            return this.id;
        }

        public int GetKey2()
        {
            return this.type;
        }

        public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
        {
            this.id = txf.Get<int>(CurrencyDesc._KEY_id);
            this.type = txf.Get<int>(CurrencyDesc._KEY_type);
            if (readKeyOnly) return true;
            this.maxNum = txf.Get<uint>(CurrencyDesc._KEY_maxNum);
            return true;
        }

        public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
        {
            this.id = txf.GetintByIndex();
            this.type = txf.GetintByIndex();
            if (readKeyOnly) return true;
            this.maxNum = txf.GetuintByIndex();
            return true;
        }
    }
}
