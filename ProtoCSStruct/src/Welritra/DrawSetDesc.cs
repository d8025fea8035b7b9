/*
 * Holds one row of a draw-setting table with a two-part key (ID, Type), filled either from a text
 * table by column name or from a binary table in fixed column order. The constructor pre-allocates
 * two-slot OnceCost, TenCost and DrawEarn arrays, so both readers can assign sub-fields straight
 * away. ReadItem looks each column up through the _KEY_ name strings. ReadItemBin takes values in
 * call order, so its statement order is the binary column layout. Both readers stop after the key
 * columns when readKeyOnly is true and leave the rest for a later full read.
 */
using System;

namespace Welritra
{
    /// <summary>
    /// Filled from the TenCost_0_* or TenCost_1_* columns; DrawSetDesc holds exactly two of these,
    /// both created in its constructor.
    /// </summary>
    public class TenCost
    {
        public int Type { get; set; }
        public int ID { get; set; }
        public int Count { get; set; }
    }
    /// <summary>
    /// Same three-int shape as TenCost, with Num as the third value; filled from the DrawEarn_0_*
    /// and DrawEarn_1_* columns.
    /// </summary>
    public class DrawEarn
    {
        public int Type { get; set; }
        public int ID { get; set; }
        public int Num { get; set; }
    }
    public class DrawSetDesc
    {
        /// <summary>
        /// Column names used by ReadItem. The _0_ and _1_ suffixes flatten each two-element array
        /// into separate columns, so adding a third slot needs new keys, a larger array and extra
        /// reads in both readers.
        /// </summary>
        public static readonly string _KEY_ID = "ID";
        public static readonly string _KEY_Type = "Type";
        public static readonly string _KEY_upPoolId = "upPoolId";
        public static readonly string _KEY_movieId = "movieId";
        public static readonly string _KEY_DrawGoodsType = "DrawGoodsType";
        public static readonly string _KEY_mainlandId = "mainlandId";
        public static readonly string _KEY_AllCount = "AllCount";
        public static readonly string _KEY_dailyCount = "dailyCount";
        public static readonly string _KEY_unlockDropId = "unlockDropId";
        public static readonly string _KEY_OnceCost_0_Type = "OnceCost_0_Type";
        public static readonly string _KEY_OnceCost_0_ID = "OnceCost_0_ID";
        public static readonly string _KEY_OnceCost_0_Count = "OnceCost_0_Count";
        public static readonly string _KEY_OnceCost_1_Type = "OnceCost_1_Type";
        public static readonly string _KEY_OnceCost_1_ID = "OnceCost_1_ID";
        public static readonly string _KEY_OnceCost_1_Count = "OnceCost_1_Count";
        public static readonly string _KEY_TenCost_0_Type = "TenCost_0_Type";
        public static readonly string _KEY_TenCost_0_ID = "TenCost_0_ID";
        public static readonly string _KEY_TenCost_0_Count = "TenCost_0_Count";
        public static readonly string _KEY_TenCost_1_Type = "TenCost_1_Type";
        public static readonly string _KEY_TenCost_1_ID = "TenCost_1_ID";
        public static readonly string _KEY_TenCost_1_Count = "TenCost_1_Count";
        public static readonly string _KEY_DrawLib = "DrawLib";
        public static readonly string _KEY_DrawEarn_0_Type = "DrawEarn_0_Type";
        public static readonly string _KEY_DrawEarn_0_ID = "DrawEarn_0_ID";
        public static readonly string _KEY_DrawEarn_0_Num = "DrawEarn_0_Num";
        public static readonly string _KEY_DrawEarn_1_Type = "DrawEarn_1_Type";
        public static readonly string _KEY_DrawEarn_1_ID = "DrawEarn_1_ID";
        public static readonly string _KEY_DrawEarn_1_Num = "DrawEarn_1_Num";

        /// <summary>
        /// Setters are protected, so outside code changes a row only through the two readers.
        /// </summary>
        public int ID { get; protected set; }
        public int Type { get; protected set; }
        public int upPoolId { get; protected set; }
        public int movieId { get; protected set; }
        public int DrawGoodsType { get; protected set; }
        public int mainlandId { get; protected set; }
        public int AllCount { get; protected set; }
        public int dailyCount { get; protected set; }
        public int unlockDropId { get; protected set; }
        public OnceCost[] OnceCost { get; protected set; }
        public TenCost[] TenCost { get; protected set; }
        public int DrawLib { get; protected set; }
        public DrawEarn[] DrawEarn { get; protected set; }

        /// <summary>
        /// Every array element is created here because the readers write into existing objects;
        /// without these, the first sub-field assignment would throw NullReferenceException.
        /// </summary>
        public DrawSetDesc()
        {
            OnceCost = new OnceCost[2]; OnceCost[0] = new OnceCost(); OnceCost[1] = new OnceCost();
            TenCost = new TenCost[2]; TenCost[0] = new TenCost(); TenCost[1] = new TenCost();
            DrawEarn = new DrawEarn[2]; DrawEarn[0] = new DrawEarn(); DrawEarn[1] = new DrawEarn();
        }
        /// <summary>
        /// GetKey1 and GetKey2 expose the two key columns, the only fields filled in key-only mode.
        /// </summary>
        public int GetKey1() { return ID; }
        public int GetKey2() { return Type; }

        /// <summary>
        /// Reads by column name, so column order in the text table does not matter here; it returns
        /// true unconditionally, and any handling of a missing column rests with Get&lt;int&gt;.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            ID = txf.Get<int>(_KEY_ID);
            Type = txf.Get<int>(_KEY_Type);
            // Key-only mode returns after ID and Type; every other field keeps its previous value,
            // which is zero or the constructor's empty slots for a fresh object.
            if (readKeyOnly) { return true; }
            upPoolId = txf.Get<int>(_KEY_upPoolId);
            movieId = txf.Get<int>(_KEY_movieId);
            DrawGoodsType = txf.Get<int>(_KEY_DrawGoodsType);
            mainlandId = txf.Get<int>(_KEY_mainlandId);
            AllCount = txf.Get<int>(_KEY_AllCount);
            dailyCount = txf.Get<int>(_KEY_dailyCount);
            unlockDropId = txf.Get<int>(_KEY_unlockDropId);
            OnceCost[0].Type = txf.Get<int>(_KEY_OnceCost_0_Type);
            OnceCost[0].ID = txf.Get<int>(_KEY_OnceCost_0_ID);
            OnceCost[0].Count = txf.Get<int>(_KEY_OnceCost_0_Count);
            OnceCost[1].Type = txf.Get<int>(_KEY_OnceCost_1_Type);
            OnceCost[1].ID = txf.Get<int>(_KEY_OnceCost_1_ID);
            OnceCost[1].Count = txf.Get<int>(_KEY_OnceCost_1_Count);
            TenCost[0].Type = txf.Get<int>(_KEY_TenCost_0_Type);
            TenCost[0].ID = txf.Get<int>(_KEY_TenCost_0_ID);
            TenCost[0].Count = txf.Get<int>(_KEY_TenCost_0_Count);
            TenCost[1].Type = txf.Get<int>(_KEY_TenCost_1_Type);
            TenCost[1].ID = txf.Get<int>(_KEY_TenCost_1_ID);
            TenCost[1].Count = txf.Get<int>(_KEY_TenCost_1_Count);
            DrawLib = txf.Get<int>(_KEY_DrawLib);
            DrawEarn[0].Type = txf.Get<int>(_KEY_DrawEarn_0_Type);
            DrawEarn[0].ID = txf.Get<int>(_KEY_DrawEarn_0_ID);
            DrawEarn[0].Num = txf.Get<int>(_KEY_DrawEarn_0_Num);
            DrawEarn[1].Type = txf.Get<int>(_KEY_DrawEarn_1_Type);
            DrawEarn[1].ID = txf.Get<int>(_KEY_DrawEarn_1_ID);
            DrawEarn[1].Num = txf.Get<int>(_KEY_DrawEarn_1_Num);
            return true;
        }

        /// <summary>
        /// GetintByIndex takes no index, so values arrive in call order: ID, Type, seven scalars,
        /// OnceCost 0 and 1, TenCost 0 and 1, DrawLib, then DrawEarn 0 and 1, 28 ints in all.
        /// Reordering these lines shifts every later field.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            ID = txf.GetintByIndex();
            Type = txf.GetintByIndex();
            // Returning here stops after the two key columns, so a later full read has to set the
            // column back to 0 before calling this again.
            if (readKeyOnly) { return true; }
            upPoolId = txf.GetintByIndex();
            movieId = txf.GetintByIndex();
            DrawGoodsType = txf.GetintByIndex();
            mainlandId = txf.GetintByIndex();
            AllCount = txf.GetintByIndex();
            dailyCount = txf.GetintByIndex();
            unlockDropId = txf.GetintByIndex();
            OnceCost[0].Type = txf.GetintByIndex();
            OnceCost[0].ID = txf.GetintByIndex();
            OnceCost[0].Count = txf.GetintByIndex();
            OnceCost[1].Type = txf.GetintByIndex();
            OnceCost[1].ID = txf.GetintByIndex();
            OnceCost[1].Count = txf.GetintByIndex();
            TenCost[0].Type = txf.GetintByIndex();
            TenCost[0].ID = txf.GetintByIndex();
            TenCost[0].Count = txf.GetintByIndex();
            TenCost[1].Type = txf.GetintByIndex();
            TenCost[1].ID = txf.GetintByIndex();
            TenCost[1].Count = txf.GetintByIndex();
            DrawLib = txf.GetintByIndex();
            DrawEarn[0].Type = txf.GetintByIndex();
            DrawEarn[0].ID = txf.GetintByIndex();
            DrawEarn[0].Num = txf.GetintByIndex();
            DrawEarn[1].Type = txf.GetintByIndex();
            DrawEarn[1].ID = txf.GetintByIndex();
            DrawEarn[1].Num = txf.GetintByIndex();
            return true;
        }
    }
}
