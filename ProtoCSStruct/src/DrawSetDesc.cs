/*
 * Holds one set table row keyed by drawType and index, with an integer shardCoin, a five-entry
 * OnceCost array and a privilege string. ReadItem reads a text row by column name, composing the
 * cost column names from the slot number. ReadItemBin reads the same values by position. OnceCost
 * is a plain holder of Type, ID and Count for one cost entry.
 */
using System;

using Welritra;

public class DrawSetDesc
{
        public static readonly string _KEY_drawType = "drawType";
        public static readonly string _KEY_index = "index";
        public static readonly string _KEY_shardCoin = "shardCoin";
        public static readonly string _KEY_cost = "cost";
        public static readonly string _KEY_privilege = "privilege";
        public DrawSetDesc()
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
        public int shardCoin { get; protected set; }
        /// <summary>
        /// Null until a full read; after one it always has exactly five entries, each a new
        /// OnceCost.
        /// </summary>
        public OnceCost[] cost { get; protected set; }
        public string privilege { get; protected set; }

        /// <summary>
        /// Returns true on every path; in key-only mode shardCoin, cost and privilege keep their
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
            // Each full read builds a new array, so references to an earlier array keep the old
            // values. Slot k reads the columns costkType, costkID and costkCount; for example,
            // slot 2 reads cost2Type, cost2ID and cost2Count. A sixth slot would need a larger
            // array and a new block in both readers.
            this.shardCoin = txf.Get<int>(_KEY_shardCoin);
            {
                this.cost = new OnceCost[5];
                this.cost[0] = new OnceCost();
                this.cost[0].Type = txf.Get<int>("cost0Type");
                this.cost[0].ID = txf.Get<int>("cost0ID");
                this.cost[0].Count = txf.Get<int>("cost0Count");
                this.cost[1] = new OnceCost();
                this.cost[1].Type = txf.Get<int>("cost1Type");
                this.cost[1].ID = txf.Get<int>("cost1ID");
                this.cost[1].Count = txf.Get<int>("cost1Count");
                this.cost[2] = new OnceCost();
                this.cost[2].Type = txf.Get<int>("cost2Type");
                this.cost[2].ID = txf.Get<int>("cost2ID");
                this.cost[2].Count = txf.Get<int>("cost2Count");
                this.cost[3] = new OnceCost();
                this.cost[3].Type = txf.Get<int>("cost3Type");
                this.cost[3].ID = txf.Get<int>("cost3ID");
                this.cost[3].Count = txf.Get<int>("cost3Count");
                this.cost[4] = new OnceCost();
                this.cost[4].Type = txf.Get<int>("cost4Type");
                this.cost[4].ID = txf.Get<int>("cost4ID");
                this.cost[4].Count = txf.Get<int>("cost4Count");
            }
            // This is the only column read as a string.
            this.privilege = txf.Get<string>(_KEY_privilege);
            return true;
        }

        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        { 
            this.drawType = txf.GetintByIndex(); 
            this.index = txf.GetintByIndex(); 
            if (readKeyOnly)
            {
                return true;
            }
            // Binary order after the keys is shardCoin, then Type, ID and Count for slots 0 to 4
            // (fifteen ints), then privilege as a string, and it must match the file's columns.
            this.shardCoin = txf.GetintByIndex();
            {
                this.cost = new OnceCost[5];
                this.cost[0] = new OnceCost();
                this.cost[0].Type = txf.GetintByIndex();
                this.cost[0].ID = txf.GetintByIndex();
                this.cost[0].Count = txf.GetintByIndex();
                this.cost[1] = new OnceCost();
                this.cost[1].Type = txf.GetintByIndex();
                this.cost[1].ID = txf.GetintByIndex();
                this.cost[1].Count = txf.GetintByIndex();
                this.cost[2] = new OnceCost();
                this.cost[2].Type = txf.GetintByIndex();
                this.cost[2].ID = txf.GetintByIndex();
                this.cost[2].Count = txf.GetintByIndex();
                this.cost[3] = new OnceCost();
                this.cost[3].Type = txf.GetintByIndex();
                this.cost[3].ID = txf.GetintByIndex();
                this.cost[3].Count = txf.GetintByIndex();
                this.cost[4] = new OnceCost();
                this.cost[4].Type = txf.GetintByIndex();
                this.cost[4].ID = txf.GetintByIndex();
                this.cost[4].Count = txf.GetintByIndex();
            }
            this.privilege = txf.GetstringByIndex();
            return true;
        }
}

/// <summary>
/// Public setters let the readers fill one cost entry field by field.
/// </summary>
public class OnceCost
{
    public int Type { get; set; }
    public int ID { get; set; }
    public int Count { get; set; }
}
