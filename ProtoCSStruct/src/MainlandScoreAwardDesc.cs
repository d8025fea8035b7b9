/*
 * Holds one row of a score award table: a two-part key of Type and ID, then three stages, each
 * with an ID, a Scpunt value, an AwardNum value and six award slots of Type, ID and Count.
 * ReadItem fills an instance from a tab text file, looking each value up by its column name from
 * the _KEY_ strings. ReadItemBin fills it from a binary table, taking values one after another in
 * a fixed order. The constructor must run first so that all eighteen award slots exist before
 * either read assigns into them. With readKeyOnly set, both readers stop after the two key
 * columns.
 */
using System;
using Welritra;

//gen by welritra 2021-04-05 20:58:18
//from MainlandScoreAward_c.tab

//***** Begin of User Fill Area *****

//***** End of User Fill Area *****


public class MainlandScoreAwardDesc
{
    /// <summary>
    /// Each _KEY_ string is the column name ReadItem passes to txf.Get. Changing one changes which
    /// text column feeds the property, but has no effect on ReadItemBin, which reads by position.
    /// </summary>
    public static readonly string _KEY_Type = "Type";
    /// <summary>
    /// First half of the row key, returned by GetKey1. The protected setter lets only this class
    /// and subclasses write it, here through the two read methods.
    /// </summary>
    public int Type { get; protected set; }
    public static readonly string _KEY_ID = "ID";
    /// <summary>
    /// Second half of the row key, returned by GetKey2. Both keys are read before the readKeyOnly
    /// check, so they are set even by a key-only read.
    /// </summary>
    public int ID { get; protected set; }
    public static readonly string _KEY_Stage1ID = "Stage1ID";
    /// <summary>
    /// Stage values are read only on a full read. After a key-only read on a new object they keep
    /// the int default 0.
    /// </summary>
    public int Stage1ID { get; protected set; }
    public static readonly string _KEY_Stage1Scpunt = "Stage1Scpunt";
    /// <summary>
    /// Read as a plain int like the other stage values. ReadItem looks it up under the column name
    /// Stage1Scpunt exactly as spelled.
    /// </summary>
    public int Stage1Scpunt { get; protected set; }
    public static readonly string _KEY_Stage1AwardNum = "Stage1AwardNum";
    /// <summary>
    /// Read as its own column. Both read methods read all six Stage1Award slots whatever value this
    /// holds.
    /// </summary>
    public int Stage1AwardNum { get; protected set; }

    /// <summary>
    /// Award keys follow Stage{n}Award_{slot}_{field}, with slots 0 to 5 and fields Type, ID and
    /// Count. ReadItem reads them in this slot-then-field order, the same order in which
    /// ReadItemBin consumes binary columns.
    /// </summary>
    public static readonly string _KEY_Stage1Award_0_Type = "Stage1Award_0_Type";
    public static readonly string _KEY_Stage1Award_0_ID = "Stage1Award_0_ID";
    public static readonly string _KEY_Stage1Award_0_Count = "Stage1Award_0_Count";
    public static readonly string _KEY_Stage1Award_1_Type = "Stage1Award_1_Type";
    public static readonly string _KEY_Stage1Award_1_ID = "Stage1Award_1_ID";
    public static readonly string _KEY_Stage1Award_1_Count = "Stage1Award_1_Count";
    public static readonly string _KEY_Stage1Award_2_Type = "Stage1Award_2_Type";
    public static readonly string _KEY_Stage1Award_2_ID = "Stage1Award_2_ID";
    public static readonly string _KEY_Stage1Award_2_Count = "Stage1Award_2_Count";
    public static readonly string _KEY_Stage1Award_3_Type = "Stage1Award_3_Type";
    public static readonly string _KEY_Stage1Award_3_ID = "Stage1Award_3_ID";
    public static readonly string _KEY_Stage1Award_3_Count = "Stage1Award_3_Count";
    public static readonly string _KEY_Stage1Award_4_Type = "Stage1Award_4_Type";
    public static readonly string _KEY_Stage1Award_4_ID = "Stage1Award_4_ID";
    public static readonly string _KEY_Stage1Award_4_Count = "Stage1Award_4_Count";
    public static readonly string _KEY_Stage1Award_5_Type = "Stage1Award_5_Type";
    public static readonly string _KEY_Stage1Award_5_ID = "Stage1Award_5_ID";
    public static readonly string _KEY_Stage1Award_5_Count = "Stage1Award_5_Count";
    /// <summary>
    /// The constructor creates these six slots. The reads assign Type, ID and Count into existing
    /// elements, so this array must not be replaced with a shorter or unfilled one.
    /// </summary>
    public Stage1Award[] Stage1Award { get; protected set; }
    /// <summary>
    /// Stage 2 follows Stage 1's 21 values: ID, Scpunt, AwardNum and 6 slots of 3. In a binary row,
    /// Stage2ID is therefore int 24, after the 2 key ints and Stage 1.
    /// </summary>
    public static readonly string _KEY_Stage2ID = "Stage2ID";
    public int Stage2ID { get; protected set; }
    public static readonly string _KEY_Stage2Scpunt = "Stage2Scpunt";
    public int Stage2Scpunt { get; protected set; }
    public static readonly string _KEY_Stage2AwardNum = "Stage2AwardNum";
    public int Stage2AwardNum { get; protected set; }

    /// <summary>
    /// Same slot layout as Stage 1, under the Stage2Award prefix.
    /// </summary>
    public static readonly string _KEY_Stage2Award_0_Type = "Stage2Award_0_Type";
    public static readonly string _KEY_Stage2Award_0_ID = "Stage2Award_0_ID";
    public static readonly string _KEY_Stage2Award_0_Count = "Stage2Award_0_Count";
    public static readonly string _KEY_Stage2Award_1_Type = "Stage2Award_1_Type";
    public static readonly string _KEY_Stage2Award_1_ID = "Stage2Award_1_ID";
    public static readonly string _KEY_Stage2Award_1_Count = "Stage2Award_1_Count";
    public static readonly string _KEY_Stage2Award_2_Type = "Stage2Award_2_Type";
    public static readonly string _KEY_Stage2Award_2_ID = "Stage2Award_2_ID";
    public static readonly string _KEY_Stage2Award_2_Count = "Stage2Award_2_Count";
    public static readonly string _KEY_Stage2Award_3_Type = "Stage2Award_3_Type";
    public static readonly string _KEY_Stage2Award_3_ID = "Stage2Award_3_ID";
    public static readonly string _KEY_Stage2Award_3_Count = "Stage2Award_3_Count";
    public static readonly string _KEY_Stage2Award_4_Type = "Stage2Award_4_Type";
    public static readonly string _KEY_Stage2Award_4_ID = "Stage2Award_4_ID";
    public static readonly string _KEY_Stage2Award_4_Count = "Stage2Award_4_Count";
    public static readonly string _KEY_Stage2Award_5_Type = "Stage2Award_5_Type";
    public static readonly string _KEY_Stage2Award_5_ID = "Stage2Award_5_ID";
    public static readonly string _KEY_Stage2Award_5_Count = "Stage2Award_5_Count";
    /// <summary>
    /// Filled the same way as Stage1Award, with six slots at indexes 0 to 5.
    /// </summary>
    public Stage2Award[] Stage2Award { get; protected set; }
    /// <summary>
    /// Stage 3 is the last block. The 2 key ints plus 2 blocks of 21 put Stage3ID at int 45 of the
    /// 65 in a binary row.
    /// </summary>
    public static readonly string _KEY_Stage3ID = "Stage3ID";
    public int Stage3ID { get; protected set; }
    public static readonly string _KEY_Stage3Scpunt = "Stage3Scpunt";
    public int Stage3Scpunt { get; protected set; }
    public static readonly string _KEY_Stage3AwardNum = "Stage3AwardNum";
    public int Stage3AwardNum { get; protected set; }

    public static readonly string _KEY_Stage3Award_0_Type = "Stage3Award_0_Type";
    public static readonly string _KEY_Stage3Award_0_ID = "Stage3Award_0_ID";
    public static readonly string _KEY_Stage3Award_0_Count = "Stage3Award_0_Count";
    public static readonly string _KEY_Stage3Award_1_Type = "Stage3Award_1_Type";
    public static readonly string _KEY_Stage3Award_1_ID = "Stage3Award_1_ID";
    public static readonly string _KEY_Stage3Award_1_Count = "Stage3Award_1_Count";
    public static readonly string _KEY_Stage3Award_2_Type = "Stage3Award_2_Type";
    public static readonly string _KEY_Stage3Award_2_ID = "Stage3Award_2_ID";
    public static readonly string _KEY_Stage3Award_2_Count = "Stage3Award_2_Count";
    public static readonly string _KEY_Stage3Award_3_Type = "Stage3Award_3_Type";
    public static readonly string _KEY_Stage3Award_3_ID = "Stage3Award_3_ID";
    public static readonly string _KEY_Stage3Award_3_Count = "Stage3Award_3_Count";
    public static readonly string _KEY_Stage3Award_4_Type = "Stage3Award_4_Type";
    public static readonly string _KEY_Stage3Award_4_ID = "Stage3Award_4_ID";
    public static readonly string _KEY_Stage3Award_4_Count = "Stage3Award_4_Count";
    public static readonly string _KEY_Stage3Award_5_Type = "Stage3Award_5_Type";
    public static readonly string _KEY_Stage3Award_5_ID = "Stage3Award_5_ID";
    public static readonly string _KEY_Stage3Award_5_Count = "Stage3Award_5_Count";
    /// <summary>
    /// Last array in the row. Its slot 5 Count is the final value both readers take.
    /// </summary>
    public Stage3Award[] Stage3Award { get; protected set; }

    //***** Begin of User Fill Area *****

    //***** End of User Fill Area *****

    public MainlandScoreAwardDesc()
    {
        // Each array gets six new elements before any read, because ReadItem and ReadItemBin write
        // members of Stage1Award[i] and the others directly and expect slots 0 to 5 to exist.
        Stage1Award = new Stage1Award[6];
        Stage1Award[0] = new Stage1Award();
        Stage1Award[1] = new Stage1Award();
        Stage1Award[2] = new Stage1Award();
        Stage1Award[3] = new Stage1Award();
        Stage1Award[4] = new Stage1Award();
        Stage1Award[5] = new Stage1Award();
        Stage2Award = new Stage2Award[6];
        Stage2Award[0] = new Stage2Award();
        Stage2Award[1] = new Stage2Award();
        Stage2Award[2] = new Stage2Award();
        Stage2Award[3] = new Stage2Award();
        Stage2Award[4] = new Stage2Award();
        Stage2Award[5] = new Stage2Award();
        Stage3Award = new Stage3Award[6];
        Stage3Award[0] = new Stage3Award();
        Stage3Award[1] = new Stage3Award();
        Stage3Award[2] = new Stage3Award();
        Stage3Award[3] = new Stage3Award();
        Stage3Award[4] = new Stage3Award();
        Stage3Award[5] = new Stage3Award();
    }

    /// <summary>
    /// Key parts are meaningful only after ReadItem or ReadItemBin has run, since both start at 0
    /// on a new object.
    /// </summary>
    public int GetKey1()
    {
        return Type;
    }
    public int GetKey2()
    {
        return ID;
    }
    
    /// <summary>
    /// Reads the current row of txf by column name, so the order of the Get calls does not depend
    /// on the column order in the text file. Both return paths give true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        Type = txf.Get<Int32>(_KEY_Type);
        ID = txf.Get<Int32>(_KEY_ID);
        
        // Key-only mode stops here with the two keys set and every stage value left as it was
        // before the call.
        if (readKeyOnly)
        {
            return true;
        }
        
        // Full read: the stage scalars, then the six award slots, repeated for stages 1, 2 and 3.
        Stage1ID = txf.Get<Int32>(_KEY_Stage1ID);
        Stage1Scpunt = txf.Get<Int32>(_KEY_Stage1Scpunt);
        Stage1AwardNum = txf.Get<Int32>(_KEY_Stage1AwardNum);
        Stage1Award[0].Type = txf.Get<Int32>(_KEY_Stage1Award_0_Type);
        Stage1Award[0].ID = txf.Get<Int32>(_KEY_Stage1Award_0_ID);
        Stage1Award[0].Count = txf.Get<Int32>(_KEY_Stage1Award_0_Count);
        Stage1Award[1].Type = txf.Get<Int32>(_KEY_Stage1Award_1_Type);
        Stage1Award[1].ID = txf.Get<Int32>(_KEY_Stage1Award_1_ID);
        Stage1Award[1].Count = txf.Get<Int32>(_KEY_Stage1Award_1_Count);
        Stage1Award[2].Type = txf.Get<Int32>(_KEY_Stage1Award_2_Type);
        Stage1Award[2].ID = txf.Get<Int32>(_KEY_Stage1Award_2_ID);
        Stage1Award[2].Count = txf.Get<Int32>(_KEY_Stage1Award_2_Count);
        Stage1Award[3].Type = txf.Get<Int32>(_KEY_Stage1Award_3_Type);
        Stage1Award[3].ID = txf.Get<Int32>(_KEY_Stage1Award_3_ID);
        Stage1Award[3].Count = txf.Get<Int32>(_KEY_Stage1Award_3_Count);
        Stage1Award[4].Type = txf.Get<Int32>(_KEY_Stage1Award_4_Type);
        Stage1Award[4].ID = txf.Get<Int32>(_KEY_Stage1Award_4_ID);
        Stage1Award[4].Count = txf.Get<Int32>(_KEY_Stage1Award_4_Count);
        Stage1Award[5].Type = txf.Get<Int32>(_KEY_Stage1Award_5_Type);
        Stage1Award[5].ID = txf.Get<Int32>(_KEY_Stage1Award_5_ID);
        Stage1Award[5].Count = txf.Get<Int32>(_KEY_Stage1Award_5_Count);
        Stage2ID = txf.Get<Int32>(_KEY_Stage2ID);
        Stage2Scpunt = txf.Get<Int32>(_KEY_Stage2Scpunt);
        Stage2AwardNum = txf.Get<Int32>(_KEY_Stage2AwardNum);
        Stage2Award[0].Type = txf.Get<Int32>(_KEY_Stage2Award_0_Type);
        Stage2Award[0].ID = txf.Get<Int32>(_KEY_Stage2Award_0_ID);
        Stage2Award[0].Count = txf.Get<Int32>(_KEY_Stage2Award_0_Count);
        Stage2Award[1].Type = txf.Get<Int32>(_KEY_Stage2Award_1_Type);
        Stage2Award[1].ID = txf.Get<Int32>(_KEY_Stage2Award_1_ID);
        Stage2Award[1].Count = txf.Get<Int32>(_KEY_Stage2Award_1_Count);
        Stage2Award[2].Type = txf.Get<Int32>(_KEY_Stage2Award_2_Type);
        Stage2Award[2].ID = txf.Get<Int32>(_KEY_Stage2Award_2_ID);
        Stage2Award[2].Count = txf.Get<Int32>(_KEY_Stage2Award_2_Count);
        Stage2Award[3].Type = txf.Get<Int32>(_KEY_Stage2Award_3_Type);
        Stage2Award[3].ID = txf.Get<Int32>(_KEY_Stage2Award_3_ID);
        Stage2Award[3].Count = txf.Get<Int32>(_KEY_Stage2Award_3_Count);
        Stage2Award[4].Type = txf.Get<Int32>(_KEY_Stage2Award_4_Type);
        Stage2Award[4].ID = txf.Get<Int32>(_KEY_Stage2Award_4_ID);
        Stage2Award[4].Count = txf.Get<Int32>(_KEY_Stage2Award_4_Count);
        Stage2Award[5].Type = txf.Get<Int32>(_KEY_Stage2Award_5_Type);
        Stage2Award[5].ID = txf.Get<Int32>(_KEY_Stage2Award_5_ID);
        Stage2Award[5].Count = txf.Get<Int32>(_KEY_Stage2Award_5_Count);
        Stage3ID = txf.Get<Int32>(_KEY_Stage3ID);
        Stage3Scpunt = txf.Get<Int32>(_KEY_Stage3Scpunt);
        Stage3AwardNum = txf.Get<Int32>(_KEY_Stage3AwardNum);
        Stage3Award[0].Type = txf.Get<Int32>(_KEY_Stage3Award_0_Type);
        Stage3Award[0].ID = txf.Get<Int32>(_KEY_Stage3Award_0_ID);
        Stage3Award[0].Count = txf.Get<Int32>(_KEY_Stage3Award_0_Count);
        Stage3Award[1].Type = txf.Get<Int32>(_KEY_Stage3Award_1_Type);
        Stage3Award[1].ID = txf.Get<Int32>(_KEY_Stage3Award_1_ID);
        Stage3Award[1].Count = txf.Get<Int32>(_KEY_Stage3Award_1_Count);
        Stage3Award[2].Type = txf.Get<Int32>(_KEY_Stage3Award_2_Type);
        Stage3Award[2].ID = txf.Get<Int32>(_KEY_Stage3Award_2_ID);
        Stage3Award[2].Count = txf.Get<Int32>(_KEY_Stage3Award_2_Count);
        Stage3Award[3].Type = txf.Get<Int32>(_KEY_Stage3Award_3_Type);
        Stage3Award[3].ID = txf.Get<Int32>(_KEY_Stage3Award_3_ID);
        Stage3Award[3].Count = txf.Get<Int32>(_KEY_Stage3Award_3_Count);
        Stage3Award[4].Type = txf.Get<Int32>(_KEY_Stage3Award_4_Type);
        Stage3Award[4].ID = txf.Get<Int32>(_KEY_Stage3Award_4_ID);
        Stage3Award[4].Count = txf.Get<Int32>(_KEY_Stage3Award_4_Count);
        Stage3Award[5].Type = txf.Get<Int32>(_KEY_Stage3Award_5_Type);
        Stage3Award[5].ID = txf.Get<Int32>(_KEY_Stage3Award_5_ID);
        Stage3Award[5].Count = txf.Get<Int32>(_KEY_Stage3Award_5_Count);
        
        return true;
    }

    /// <summary>
    /// Reads the current row of a binary table by position. Each GetintByIndex call takes the next
    /// int, so the call sequence below is the column layout, and adding, removing or reordering a
    /// line shifts every later value into the wrong property. A full row is 65 ints: 2 keys plus 3
    /// stages of 3 scalars and 6×3 award values.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Key columns come first in the binary row, so a key-only read consumes just the first 2
        // ints.
        Type = txf.GetintByIndex();
	    ID = txf.GetintByIndex();
        
        // After a key-only return, a later full read of the same row has to restart at column 0.
        // Otherwise Type would be taken from the Stage1ID column.
        if (readKeyOnly)
        {
            return true;
        }
        
        // Example: Stage1ID is int 3 of the row, Stage1Scpunt int 4, Stage1AwardNum int 5 and
        // Stage1Award[0].Type int 6.
        Stage1ID = txf.GetintByIndex();
        Stage1Scpunt = txf.GetintByIndex();
        Stage1AwardNum = txf.GetintByIndex();
        // Each slot takes three ints in the order Type, ID, Count. Slot 0 covers ints 6 to 8 and
        // slot 5 ends at int 23.
        Stage1Award[0].Type = txf.GetintByIndex();
        Stage1Award[0].ID = txf.GetintByIndex();
        Stage1Award[0].Count = txf.GetintByIndex();
        Stage1Award[1].Type = txf.GetintByIndex();
        Stage1Award[1].ID = txf.GetintByIndex();
        Stage1Award[1].Count = txf.GetintByIndex();
        Stage1Award[2].Type = txf.GetintByIndex();
        Stage1Award[2].ID = txf.GetintByIndex();
        Stage1Award[2].Count = txf.GetintByIndex();
        Stage1Award[3].Type = txf.GetintByIndex();
        Stage1Award[3].ID = txf.GetintByIndex();
        Stage1Award[3].Count = txf.GetintByIndex();
        Stage1Award[4].Type = txf.GetintByIndex();
        Stage1Award[4].ID = txf.GetintByIndex();
        Stage1Award[4].Count = txf.GetintByIndex();
        Stage1Award[5].Type = txf.GetintByIndex();
        Stage1Award[5].ID = txf.GetintByIndex();
        Stage1Award[5].Count = txf.GetintByIndex();
        // Stage 2 begins at int 24, right after Stage1Award[5].Count.
        Stage2ID = txf.GetintByIndex();
        Stage2Scpunt = txf.GetintByIndex();
        Stage2AwardNum = txf.GetintByIndex();
        Stage2Award[0].Type = txf.GetintByIndex();
        Stage2Award[0].ID = txf.GetintByIndex();
        Stage2Award[0].Count = txf.GetintByIndex();
        Stage2Award[1].Type = txf.GetintByIndex();
        Stage2Award[1].ID = txf.GetintByIndex();
        Stage2Award[1].Count = txf.GetintByIndex();
        Stage2Award[2].Type = txf.GetintByIndex();
        Stage2Award[2].ID = txf.GetintByIndex();
        Stage2Award[2].Count = txf.GetintByIndex();
        Stage2Award[3].Type = txf.GetintByIndex();
        Stage2Award[3].ID = txf.GetintByIndex();
        Stage2Award[3].Count = txf.GetintByIndex();
        Stage2Award[4].Type = txf.GetintByIndex();
        Stage2Award[4].ID = txf.GetintByIndex();
        Stage2Award[4].Count = txf.GetintByIndex();
        Stage2Award[5].Type = txf.GetintByIndex();
        Stage2Award[5].ID = txf.GetintByIndex();
        Stage2Award[5].Count = txf.GetintByIndex();
        // Stage 3 begins at int 45. Its last value, Stage3Award[5].Count, is int 65.
        Stage3ID = txf.GetintByIndex();
        Stage3Scpunt = txf.GetintByIndex();
        Stage3AwardNum = txf.GetintByIndex();
        Stage3Award[0].Type = txf.GetintByIndex();
        Stage3Award[0].ID = txf.GetintByIndex();
        Stage3Award[0].Count = txf.GetintByIndex();
        Stage3Award[1].Type = txf.GetintByIndex();
        Stage3Award[1].ID = txf.GetintByIndex();
        Stage3Award[1].Count = txf.GetintByIndex();
        Stage3Award[2].Type = txf.GetintByIndex();
        Stage3Award[2].ID = txf.GetintByIndex();
        Stage3Award[2].Count = txf.GetintByIndex();
        Stage3Award[3].Type = txf.GetintByIndex();
        Stage3Award[3].ID = txf.GetintByIndex();
        Stage3Award[3].Count = txf.GetintByIndex();
        Stage3Award[4].Type = txf.GetintByIndex();
        Stage3Award[4].ID = txf.GetintByIndex();
        Stage3Award[4].Count = txf.GetintByIndex();
        Stage3Award[5].Type = txf.GetintByIndex();
        Stage3Award[5].ID = txf.GetintByIndex();
        Stage3Award[5].Count = txf.GetintByIndex();
        
        // Returns true whether or not readKeyOnly was set.
        return true;
    }
    //***** Begin of User Fill Area *****

    //***** End of User Fill Area *****
}
