/*
 * Describes one dispatch position row, keyed by the pair areaId and subId, with posId as its only
 * data. Key-only reads take both keys and stop, so the manager can group rows before posId is
 * known.
 */
namespace Welritra
{
    public class DispatchPosDesc
    {
        public                                    int    areaId      { get;  protected set; }
        public                                    int    subId      { get;  protected set; }
        public                                    int    posId      { get;  protected set; }
        /// <summary>
        /// Outer key: the manager groups rows by this value.
        /// </summary>
        public int GetKey1()
        {
            return areaId;
        }

        /// <summary>
        /// Inner key, which must be unique within one areaId.
        /// </summary>
        public int GetKey2()
        {
            return subId;
        }

        public static readonly string _KEY_areaId    = "areaId";
        public static readonly string _KEY_subId    = "subId";
        public static readonly string _KEY_posId    = "posId";
        public bool ReadItem(TabTextFile    txf, bool readKeyOnly){
areaId = txf.Get<int> (_KEY_areaId);
subId = txf.Get<int> (_KEY_subId);
            if (readKeyOnly)
            {
                return true;
            }
posId = txf.Get<int> (_KEY_posId);
            return true;
        }
        /// <summary>
        /// Column order is areaId, subId, posId. Both keys come first so key-only reading can stop
        /// after two values.
        /// </summary>
        public bool ReadItemBin(TabBinFile    txf, bool readKeyOnly){
areaId = txf.GetintByIndex();
subId = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
posId = txf.GetintByIndex();
            return true;
        }
    }
}
