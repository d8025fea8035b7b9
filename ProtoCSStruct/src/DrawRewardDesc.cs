/*
 * Holds one reward table row keyed by drawType and index, with integer columns loopIndex, times
 * and dropID. DrawRewardDescMgr indexes rows by GetKey1, then GetKey2. ReadItem reads a text row
 * by column name and ReadItemBin reads a binary row by position. Key-only mode stops both readers
 * after the two keys.
 */
using Welritra;

public class DrawRewardDesc
{
        public static readonly string _KEY_drawType = "drawType";
        public static readonly string _KEY_index = "index";
        public static readonly string _KEY_loopIndex = "loopIndex";
        public static readonly string _KEY_times = "times";
        public static readonly string _KEY_dropID = "dropID";
        public DrawRewardDesc()
        { 
        }

        public int GetKey1()
        {
            return drawType;
        }

        public int GetKey2()
        {
            return index;
        }
        
        public int drawType { get; protected set; }
        public int index { get; protected set; }
        public int loopIndex { get; protected set; }
        public int times { get; protected set; }
        public int dropID { get; protected set; }

        /// <summary>
        /// Returns true on every path; in key-only mode the other three properties keep their
        /// previous values.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        { 
            this.drawType = txf.Get<int>(_KEY_drawType); 
            this.index = txf.Get<int>(_KEY_index); 
            if (readKeyOnly)
            {
                return true;
            }
            this.loopIndex = txf.Get<int>(_KEY_loopIndex); 
            this.times = txf.Get<int>(_KEY_times); 
            this.dropID = txf.Get<int>(_KEY_dropID); 
            return true;
        }

        /// <summary>
        /// Positional reads, so the binary columns must come in this order: drawType, index,
        /// loopIndex, times, dropID.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        { 
            this.drawType = txf.GetintByIndex(); 
            this.index = txf.GetintByIndex(); 
            if (readKeyOnly)
            {
                return true;
            }
            this.loopIndex = txf.GetintByIndex(); 
            this.times = txf.GetintByIndex(); 
            this.dropID = txf.GetintByIndex(); 
            return true;
        }
}
