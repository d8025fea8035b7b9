/*
 * Describes one draw loop configuration row: drawType and subType form the key, and seventeen more
 * integer columns follow. ReadItem fills an instance from a text table by looking up each column
 * by name. ReadItemBin fills it from a binary table by taking values in sequence. Both readers
 * accept a readKeyOnly flag that stops after the two keys, so a caller can index rows first and
 * read the remaining columns later. GetKey1 and GetKey2 expose the key pair for a two-level index.
 */
using Welritra;

public class DrawLoopCfgDesc
{
        /// <summary>
        /// Column header names that ReadItem passes to Get; each must match the text table's header
        /// exactly, including spellings such as forbitContinueT4 and bigGruopStartId.
        /// </summary>
        public static readonly string _KEY_drawType = "drawType";
        public static readonly string _KEY_subType = "subType";
        public static readonly string _KEY_LoopCount = "LoopCount";
        public static readonly string _KEY_ModIndex = "ModIndex";
        public static readonly string _KEY_T1ModIndex = "T1ModIndex";
        public static readonly string _KEY_forbitContinueT4 = "forbitContinueT4";
        public static readonly string _KEY_T1Count = "T1Count";
        public static readonly string _KEY_T2Count = "T2Count";
        public static readonly string _KEY_T3Count = "T3Count";
        public static readonly string _KEY_T4Count = "T4Count";
        public static readonly string _KEY_extraT1LoopCount = "extraT1LoopCount";
        public static readonly string _KEY_extraT2LoopCount = "extraT2LoopCount";
        public static readonly string _KEY_extraT3LoopCount = "extraT3LoopCount";
        public static readonly string _KEY_extraT4LoopCount = "extraT4LoopCount";
        public static readonly string _KEY_bigGroupLoopCount = "bigGroupLoopCount";
        public static readonly string _KEY_minCardCount = "minCardCount";
        public static readonly string _KEY_maxCardCount = "maxCardCount";
        public static readonly string _KEY_bigGruopStartId = "bigGruopStartId";
        public static readonly string _KEY_bigGruopEndId = "bigGruopEndId";
        public DrawLoopCfgDesc()
        { 
        }

        /// <summary>
        /// GetKey1 and GetKey2 return values set by a read, so both are 0 on an instance that has
        /// never been read.
        /// </summary>
        public int GetKey1()
        {
            return drawType;
        }

        public int GetKey2()
        {
            return subType;
        }
        
        /// <summary>
        /// Setters are protected, so outside this class and its subclasses the values change only
        /// through ReadItem or ReadItemBin.
        /// </summary>
        public int drawType { get; protected set; }
        public int subType { get; protected set; }
        public int LoopCount { get; protected set; }
        public int ModIndex { get; protected set; }
        public int T1ModIndex { get; protected set; }
        public int forbitContinueT4 { get; protected set; }
        public int T1Count { get; protected set; }
        public int T2Count { get; protected set; }
        public int T3Count { get; protected set; }
        public int T4Count { get; protected set; }
        public int extraT1LoopCount { get; protected set; }
        public int extraT2LoopCount { get; protected set; }
        public int extraT3LoopCount { get; protected set; }
        public int extraT4LoopCount { get; protected set; }
        public int bigGroupLoopCount { get; protected set; }
        public int minCardCount { get; protected set; }
        public int maxCardCount { get; protected set; }
        public int bigGruopStartId { get; protected set; }
        public int bigGruopEndId { get; protected set; }

        /// <summary>
        /// Reads the current text row by column name. With readKeyOnly true it returns after the
        /// two keys, so on a fresh instance the other 17 properties stay 0. Returns true on every
        /// path, and nothing here catches an error raised by the reader.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        { 
            this.drawType = txf.Get<int>(_KEY_drawType); 
            this.subType = txf.Get<int>(_KEY_subType); 
            if (readKeyOnly)
            {
                return true;
            }
            this.LoopCount = txf.Get<int>(_KEY_LoopCount); 
            this.ModIndex = txf.Get<int>(_KEY_ModIndex); 
            this.T1ModIndex = txf.Get<int>(_KEY_T1ModIndex); 
            this.forbitContinueT4 = txf.Get<int>(_KEY_forbitContinueT4); 
            this.T1Count = txf.Get<int>(_KEY_T1Count); 
            this.T2Count = txf.Get<int>(_KEY_T2Count); 
            this.T3Count = txf.Get<int>(_KEY_T3Count); 
            this.T4Count = txf.Get<int>(_KEY_T4Count); 
            this.extraT1LoopCount = txf.Get<int>(_KEY_extraT1LoopCount); 
            this.extraT2LoopCount = txf.Get<int>(_KEY_extraT2LoopCount); 
            this.extraT3LoopCount = txf.Get<int>(_KEY_extraT3LoopCount); 
            this.extraT4LoopCount = txf.Get<int>(_KEY_extraT4LoopCount); 
            this.bigGroupLoopCount = txf.Get<int>(_KEY_bigGroupLoopCount); 
            this.minCardCount = txf.Get<int>(_KEY_minCardCount); 
            this.maxCardCount = txf.Get<int>(_KEY_maxCardCount); 
            this.bigGruopStartId = txf.Get<int>(_KEY_bigGruopStartId); 
            this.bigGruopEndId = txf.Get<int>(_KEY_bigGruopEndId); 
            return true;
        }

        /// <summary>
        /// Each GetintByIndex call takes the next value, so the statement order here must match the
        /// binary column order, with drawType and subType first. Adding, removing or reordering a
        /// property means changing this sequence to match the file.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        { 
            this.drawType = txf.GetintByIndex(); 
            this.subType = txf.GetintByIndex(); 
            if (readKeyOnly)
            {
                return true;
            }
            this.LoopCount = txf.GetintByIndex(); 
            this.ModIndex = txf.GetintByIndex(); 
            this.T1ModIndex = txf.GetintByIndex(); 
            this.forbitContinueT4 = txf.GetintByIndex(); 
            this.T1Count = txf.GetintByIndex(); 
            this.T2Count = txf.GetintByIndex(); 
            this.T3Count = txf.GetintByIndex(); 
            this.T4Count = txf.GetintByIndex(); 
            this.extraT1LoopCount = txf.GetintByIndex(); 
            this.extraT2LoopCount = txf.GetintByIndex(); 
            this.extraT3LoopCount = txf.GetintByIndex(); 
            this.extraT4LoopCount = txf.GetintByIndex(); 
            this.bigGroupLoopCount = txf.GetintByIndex(); 
            this.minCardCount = txf.GetintByIndex(); 
            this.maxCardCount = txf.GetintByIndex(); 
            this.bigGruopStartId = txf.GetintByIndex(); 
            this.bigGruopEndId = txf.GetintByIndex(); 
            return true;
        }
}
