/*
 * Holds one row of the loop pool table: drawType and subType are the key, followed by ten integer
 * columns from enterLoopCount to t4LibId. DrawLoopLibDescMgr creates these objects and indexes
 * them by GetKey1, then GetKey2. ReadItem fills an instance from a text row by column name, and
 * ReadItemBin fills it from a binary row by position. In key-only mode both readers stop after the
 * two keys, so the manager can read the other ten columns later.
 */
using Welritra;

public class DrawLoopLibDesc
{
        /// <summary>
        /// Header names that ReadItem looks up; renaming a column in the text table means changing
        /// the matching string here.
        /// </summary>
        public static readonly string _KEY_drawType = "drawType";
        public static readonly string _KEY_subType = "subType";
        public static readonly string _KEY_enterLoopCount = "enterLoopCount";
        public static readonly string _KEY_minIndexGroup = "minIndexGroup";
        public static readonly string _KEY_maxIndexGroup = "maxIndexGroup";
        public static readonly string _KEY_commonLibId = "commonLibId";
        public static readonly string _KEY_blueLibId = "blueLibId";
        public static readonly string _KEY_toDrawDrop = "toDrawDrop";
        public static readonly string _KEY_t1LibId = "t1LibId";
        public static readonly string _KEY_t2LibId = "t2LibId";
        public static readonly string _KEY_t3LibId = "t3LibId";
        public static readonly string _KEY_t4LibId = "t4LibId";
        public DrawLoopLibDesc()
        { 
        }

        /// <summary>
        /// DrawLoopLibDescMgr uses these as the outer and inner SortedList keys, so two rows with
        /// the same drawType and subType make that manager's load fail.
        /// </summary>
        public int GetKey1()
        {
            return drawType;
        }

        public int GetKey2()
        {
            return subType;
        }
        
        public int drawType { get; protected set; }
        public int subType { get; protected set; }
        public int enterLoopCount { get; protected set; }
        public int minIndexGroup { get; protected set; }
        public int maxIndexGroup { get; protected set; }
        public int commonLibId { get; protected set; }
        public int blueLibId { get; protected set; }
        public int toDrawDrop { get; protected set; }
        public int t1LibId { get; protected set; }
        public int t2LibId { get; protected set; }
        public int t3LibId { get; protected set; }
        public int t4LibId { get; protected set; }

        /// <summary>
        /// Returns true on every path; in key-only mode the ten non-key properties keep whatever
        /// values they already had.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        { 
            this.drawType = txf.Get<int>(_KEY_drawType); 
            this.subType = txf.Get<int>(_KEY_subType); 
            if (readKeyOnly)
            {
                return true;
            }
            this.enterLoopCount = txf.Get<int>(_KEY_enterLoopCount); 
            this.minIndexGroup = txf.Get<int>(_KEY_minIndexGroup); 
            this.maxIndexGroup = txf.Get<int>(_KEY_maxIndexGroup); 
            this.commonLibId = txf.Get<int>(_KEY_commonLibId); 
            this.blueLibId = txf.Get<int>(_KEY_blueLibId); 
            this.toDrawDrop = txf.Get<int>(_KEY_toDrawDrop); 
            this.t1LibId = txf.Get<int>(_KEY_t1LibId); 
            this.t2LibId = txf.Get<int>(_KEY_t2LibId); 
            this.t3LibId = txf.Get<int>(_KEY_t3LibId); 
            this.t4LibId = txf.Get<int>(_KEY_t4LibId); 
            return true;
        }

        /// <summary>
        /// Values are taken in statement order, so this sequence must match the binary columns. For
        /// a deferred row, the manager seeks to column 0 of the stored line and calls this again
        /// with readKeyOnly false, which is why the keys are read again before the other ten.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        { 
            this.drawType = txf.GetintByIndex(); 
            this.subType = txf.GetintByIndex(); 
            if (readKeyOnly)
            {
                return true;
            }
            this.enterLoopCount = txf.GetintByIndex(); 
            this.minIndexGroup = txf.GetintByIndex(); 
            this.maxIndexGroup = txf.GetintByIndex(); 
            this.commonLibId = txf.GetintByIndex(); 
            this.blueLibId = txf.GetintByIndex(); 
            this.toDrawDrop = txf.GetintByIndex(); 
            this.t1LibId = txf.GetintByIndex(); 
            this.t2LibId = txf.GetintByIndex(); 
            this.t3LibId = txf.GetintByIndex(); 
            this.t4LibId = txf.GetintByIndex(); 
            return true;
        }
}
