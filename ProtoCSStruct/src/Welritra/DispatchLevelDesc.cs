/*
 * Describes one row of the dispatch level table. A row holds a level, which is its unique key, an
 * exp value, a maximum task count, and five task types with five weights stored in two parallel
 * fixed-size arrays. ReadItem fills the row from a text table by column name. ReadItemBin fills it
 * from a binary table by position. In key-only mode both readers take just the level and stop, so
 * the rest of the row can be read later.
 */
namespace Welritra
{
    public class DispatchLevelDesc
    {
        public                                    int    level      { get;  protected set; }
        public                                    int    exp        { get;  protected set; }
        public                                    int    maxTaskCount        { get;  protected set; }
        public                                    int[]    taskTypes        { get;  protected set; }
        public                                    int[]    taskTypeWeights        { get;  protected set; }
        /// <summary>
        /// Both arrays get exactly five slots because the readers write indices 0 to 4 directly.
        /// Changing the length means changing the _5_n keys and the reader lines together.
        /// </summary>
        public DispatchLevelDesc(){
        taskTypes = new int[5] ;
        taskTypeWeights = new int[5] ;
        }

        /// <summary>
        /// The manager uses this as the single table key, so two rows with the same level count as
        /// duplicates.
        /// </summary>
        public int GetKey1()
        {
            return level;
        }

        public static readonly string _KEY_level    = "level";
        public static readonly string _KEY_exp    = "exp";
        public static readonly string _KEY_maxTaskCount    = "maxTaskCount";
        /// <summary>
        /// The array column names carry the array length (5) and the slot index, so "taskTypes_5_3"
        /// fills taskTypes[3].
        /// </summary>
        public static readonly string _KEY_taskTypes_5_0    = "taskTypes_5_0";
        public static readonly string _KEY_taskTypes_5_1    = "taskTypes_5_1";
        public static readonly string _KEY_taskTypes_5_2    = "taskTypes_5_2";
        public static readonly string _KEY_taskTypes_5_3    = "taskTypes_5_3";
        public static readonly string _KEY_taskTypes_5_4    = "taskTypes_5_4";
        public static readonly string _KEY_taskTypeWeights_5_0    = "taskTypeWeights_5_0";
        public static readonly string _KEY_taskTypeWeights_5_1    = "taskTypeWeights_5_1";
        public static readonly string _KEY_taskTypeWeights_5_2    = "taskTypeWeights_5_2";
        public static readonly string _KEY_taskTypeWeights_5_3    = "taskTypeWeights_5_3";
        public static readonly string _KEY_taskTypeWeights_5_4    = "taskTypeWeights_5_4";
        /// <summary>
        /// In key-only mode only level is set, and the other fields keep their defaults. Every path
        /// here returns true, so callers never see a read failure from this method.
        /// </summary>
        public bool ReadItem(TabTextFile    txf, bool readKeyOnly){
level = txf.Get<int> (_KEY_level);
            if (readKeyOnly)
            {
                return true;
            }
exp = txf.Get<int> (_KEY_exp);
maxTaskCount = txf.Get<int> (_KEY_maxTaskCount);
taskTypes[0] = txf.Get<int> (_KEY_taskTypes_5_0);
taskTypes[1] = txf.Get<int> (_KEY_taskTypes_5_1);
taskTypes[2] = txf.Get<int> (_KEY_taskTypes_5_2);
taskTypes[3] = txf.Get<int> (_KEY_taskTypes_5_3);
taskTypes[4] = txf.Get<int> (_KEY_taskTypes_5_4);
taskTypeWeights[0] = txf.Get<int> (_KEY_taskTypeWeights_5_0);
taskTypeWeights[1] = txf.Get<int> (_KEY_taskTypeWeights_5_1);
taskTypeWeights[2] = txf.Get<int> (_KEY_taskTypeWeights_5_2);
taskTypeWeights[3] = txf.Get<int> (_KEY_taskTypeWeights_5_3);
taskTypeWeights[4] = txf.Get<int> (_KEY_taskTypeWeights_5_4);
            return true;
        }
        /// <summary>
        /// Each GetintByIndex call takes the next column, so the order of these lines must match
        /// the column order of the binary file. Level comes first so that key-only mode can stop
        /// after one value, and a later full read can restart at column 0.
        /// </summary>
        public bool ReadItemBin(TabBinFile    txf, bool readKeyOnly){
level = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
exp = txf.GetintByIndex();
maxTaskCount = txf.GetintByIndex();
taskTypes[0] = txf.GetintByIndex();
taskTypes[1] = txf.GetintByIndex();
taskTypes[2] = txf.GetintByIndex();
taskTypes[3] = txf.GetintByIndex();
taskTypes[4] = txf.GetintByIndex();
taskTypeWeights[0] = txf.GetintByIndex();
taskTypeWeights[1] = txf.GetintByIndex();
taskTypeWeights[2] = txf.GetintByIndex();
taskTypeWeights[3] = txf.GetintByIndex();
taskTypeWeights[4] = txf.GetintByIndex();
            return true;
        }
    }
}
