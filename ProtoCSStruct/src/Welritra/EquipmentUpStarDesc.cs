/*
 * Holds one row of the equipment star-upgrade table, keyed first by upStarCode and then by star,
 * with readers for text and binary tab files. Three extra cost slots are paired by index, so
 * otherGoodsId[i] goes with otherGoodsNum[i]. Both readers can stop after the two keys when asked
 * to read keys only.
 */
using System;

namespace Welritra
{
    //装备升星
    public class EquipmentUpStarDesc
    {
        public int upStarCode { get; protected set; }
        public int star { get; protected set; }
        public int StarSpellLv { get; protected set; }
        public int addLv { get; protected set; }
        public int addBaseGrowth { get; protected set; }
        public int costMoney { get; protected set; }
        public int costSameGoodsNum { get; protected set; }
        public int specialGoodsId { get; protected set; }
        public int specialGoodsNum { get; protected set; }
        public int[] otherGoodsId { get; protected set; }
        public int[] otherGoodsNum { get; protected set; }

        /// <summary>
        /// Fixed at three slots; the readers write indices 0 to 2, and with readKeyOnly the slots
        /// stay 0.
        /// </summary>
        public EquipmentUpStarDesc()
        {
            otherGoodsId = new int[3];
            otherGoodsNum = new int[3];
        }

        /// <summary>
        /// Column names for ReadItem. The final digit of each otherGoods name is the array index it
        /// fills.
        /// </summary>
        public static readonly String _KEY_upStarCode = "upStarCode";
        public static readonly String _KEY_star = "star";
        public static readonly String _KEY_StarSpellLv = "StarSpellLv";
        public static readonly String _KEY_addLv = "addLv";
        public static readonly String _KEY_addBaseGrowth = "addBaseGrowth";
        public static readonly String _KEY_costMoney = "costMoney";
        public static readonly String _KEY_costSameGoodsNum = "costSameGoodsNum";
        public static readonly String _KEY_specialGoodsId = "specialGoodsId";
        public static readonly String _KEY_specialGoodsNum = "specialGoodsNum";
        public static readonly String _KEY_otherGoodsId_3_0 = "otherGoodsId_3_0";
        public static readonly String _KEY_otherGoodsNum_3_0 = "otherGoodsNum_3_0";
        public static readonly String _KEY_otherGoodsId_3_1 = "otherGoodsId_3_1";
        public static readonly String _KEY_otherGoodsNum_3_1 = "otherGoodsNum_3_1";
        public static readonly String _KEY_otherGoodsId_3_2 = "otherGoodsId_3_2";
        public static readonly String _KEY_otherGoodsNum_3_2 = "otherGoodsNum_3_2";


        /// <summary>
        /// Key pair for a two-level index: upStarCode groups rows, and star tells rows apart within
        /// a group.
        /// </summary>
        public int GetKey1()
        {
            return upStarCode;
        }
        public int GetKey2()
        {
            return star;
        }

        /// <summary>
        /// By-name read, so the text column order does not matter. Returns true in every path.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            upStarCode = txf.Get<int>(_KEY_upStarCode);
            star = txf.Get<int>(_KEY_star);
            if (readKeyOnly)
                return true;
            StarSpellLv = txf.Get<int>(_KEY_StarSpellLv);
            addLv = txf.Get<int>(_KEY_addLv);
            addBaseGrowth = txf.Get<int>(_KEY_addBaseGrowth);
            costMoney = txf.Get<int>(_KEY_costMoney);
            costSameGoodsNum = txf.Get<int>(_KEY_costSameGoodsNum);
            specialGoodsId = txf.Get<int>(_KEY_specialGoodsId);
            specialGoodsNum = txf.Get<int>(_KEY_specialGoodsNum);

            otherGoodsId[0] = txf.Get<int>(_KEY_otherGoodsId_3_0);
            otherGoodsNum[0] = txf.Get<int>(_KEY_otherGoodsNum_3_0);
            otherGoodsId[1] = txf.Get<int>(_KEY_otherGoodsId_3_1);
            otherGoodsNum[1] = txf.Get<int>(_KEY_otherGoodsNum_3_1);
            otherGoodsId[2] = txf.Get<int>(_KEY_otherGoodsId_3_2);
            otherGoodsNum[2] = txf.Get<int>(_KEY_otherGoodsNum_3_2);
            return true;
        }
        /// <summary>
        /// Positional read: the two keys, then seven ints from StarSpellLv to specialGoodsNum, then
        /// the Id/Num pairs slot by slot. The binary columns must match this order.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            upStarCode = txf.GetintByIndex();
            star = txf.GetintByIndex();
            if (readKeyOnly)
                return true;
            StarSpellLv = txf.GetintByIndex();
            addLv = txf.GetintByIndex();
            addBaseGrowth = txf.GetintByIndex();
            costMoney = txf.GetintByIndex();
            costSameGoodsNum = txf.GetintByIndex();
            specialGoodsId = txf.GetintByIndex();
            specialGoodsNum = txf.GetintByIndex();

            otherGoodsId[0] = txf.GetintByIndex();
            otherGoodsNum[0] = txf.GetintByIndex();
            otherGoodsId[1] = txf.GetintByIndex();
            otherGoodsNum[1] = txf.GetintByIndex();
            otherGoodsId[2] = txf.GetintByIndex();
            otherGoodsNum[2] = txf.GetintByIndex();

            return true;
        }
    }




}
