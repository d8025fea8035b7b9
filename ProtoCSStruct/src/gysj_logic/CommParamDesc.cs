/*
 * Holds one row of a table of common game parameters and fills it either from a text table, where
 * each column is looked up by its header name, or from a binary table, where values are taken in
 * order. The static _KEY_ strings are the header names ReadItem asks for. The binary getters take
 * no names, so ReadItemBin depends on calling them in exactly the column order. Both readers take
 * readKeyOnly, which stops after ID so a manager can index rows cheaply and fill the rest later.
 * Setters are protected, so outside code sees a loaded row as read-only.
 */
namespace gysj_logic
{
    public class CommParamDesc
    {
        /// <summary>
        /// Column headers for the text reader. A key ending in _n_i names element i of an array of
        /// length n; for example, bornMapPos_3_1 fills bornMapPos[1].
        /// </summary>
        public static readonly string _KEY_ID = "ID";
        public static readonly string _KEY_int_val = "int_val";
        public static readonly string _KEY_str_val = "str_val";
        public static readonly string _KEY_itemDescId = "itemDescId";
        public static readonly string _KEY_giveFriendChipDaily = "giveFriendChipDaily";
        public static readonly string _KEY_RoleBornChip = "RoleBornChip";
        public static readonly string _KEY_RoleBornDiamond = "RoleBornDiamond";
        public static readonly string _KEY_FacebookUserAddChip = "FacebookUserAddChip";
        public static readonly string _KEY_FinishNewbieChip = "FinishNewbieChip";
        public static readonly string _KEY_InviteSnsFriendChip = "InviteSnsFriendChip";
        public static readonly string _KEY_InviteSnsFriendDailyLimit = "InviteSnsFriendDailyLimit";
        public static readonly string _KEY_sendMailToPlayerMinChip = "sendMailToPlayerMinChip";
        public static readonly string _KEY_sendMailToPlayerMinChipLeft = "sendMailToPlayerMinChipLeft";
        public static readonly string _KEY_sendMailToPlayerChipTax = "sendMailToPlayerChipTax";
        public static readonly string _KEY_otherEnergyMax = "otherEnergyMax";
        public static readonly string _KEY_recoverEnergyTime = "recoverEnergyTime";
        public static readonly string _KEY_eachAddEnergy = "eachAddEnergy";
        public static readonly string _KEY_renownMainlandLimit = "renownMainlandLimit";
        public static readonly string _KEY_dropAssignModulus = "dropAssignModulus";
        public static readonly string _KEY_bornInitSuperHero_2_0 = "bornInitSuperHero_2_0";
        public static readonly string _KEY_bornInitSuperHero_2_1 = "bornInitSuperHero_2_1";
        public static readonly string _KEY_bornMapID = "bornMapID";
        public static readonly string _KEY_bornMapPos_3_0 = "bornMapPos_3_0";
        public static readonly string _KEY_bornMapPos_3_1 = "bornMapPos_3_1";
        public static readonly string _KEY_bornMapPos_3_2 = "bornMapPos_3_2";
        public static readonly string _KEY_bornMapDir_3_0 = "bornMapDir_3_0";
        public static readonly string _KEY_bornMapDir_3_1 = "bornMapDir_3_1";
        public static readonly string _KEY_bornMapDir_3_2 = "bornMapDir_3_2";
        public static readonly string _KEY_bornCamera_2_0 = "bornCamera_2_0";
        public static readonly string _KEY_bornCamera_2_1 = "bornCamera_2_1";

        /// <summary>
        /// ID is the only field read in key-only mode and the value GetKey1 returns, so the manager
        /// indexes rows by it.
        /// </summary>
        public int ID { get; protected set; }
        public int int_val { get; protected set; }
        public string str_val { get; protected set; }
        public int itemDescId { get; protected set; }
        public int giveFriendChipDaily { get; protected set; }
        public int RoleBornChip { get; protected set; }
        public int RoleBornDiamond { get; protected set; }
        public int FacebookUserAddChip { get; protected set; }
        public int FinishNewbieChip { get; protected set; }
        public int InviteSnsFriendChip { get; protected set; }
        public int InviteSnsFriendDailyLimit { get; protected set; }
        public int sendMailToPlayerMinChip { get; protected set; }
        public int sendMailToPlayerMinChipLeft { get; protected set; }
        public int sendMailToPlayerChipTax { get; protected set; }
        public int otherEnergyMax { get; protected set; }
        public int recoverEnergyTime { get; protected set; }
        public int eachAddEnergy { get; protected set; }
        public int renownMainlandLimit { get; protected set; }
        public int dropAssignModulus { get; protected set; }
        /// <summary>
        /// The four array properties get their lengths (2, 3, 3 and 2) in the constructor, and the
        /// readers only assign elements 0 to 1 or 0 to 2. A shorter array set through the setter
        /// would make those writes throw IndexOutOfRangeException.
        /// </summary>
        public int[] bornInitSuperHero { get; protected set; }
        public int bornMapID { get; protected set; }
        public int[] bornMapPos { get; protected set; }
        public int[] bornMapDir { get; protected set; }
        public int[] bornCamera { get; protected set; }

        /// <summary>
        /// Allocates the arrays up front because both readers only assign their elements; without
        /// this the first array write would throw NullReferenceException. A fresh object has
        /// zero-filled arrays, which is also what a key-only read leaves behind.
        /// </summary>
        public CommParamDesc()
        {
            this.bornInitSuperHero = new int[2];
            this.bornMapPos = new int[3];
            this.bornMapDir = new int[3];
            this.bornCamera = new int[2];
        }

        /// <summary>
        /// Single lookup key for the manager; duplicate IDs are rejected by the manager, not here.
        /// </summary>
        public int GetKey1()
        {
            return this.ID;
        }

        /// <summary>
        /// Reads the current text row by column name, so column order in the file does not matter,
        /// but every header in the _KEY_ list is asked for. With readKeyOnly it stops after ID and
        /// leaves the other properties at 0, null or zero-filled arrays. Every path that finishes
        /// returns true.
        /// </summary>
        public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
        {
            this.ID = txf.Get<int>(CommParamDesc._KEY_ID);
            // Early exit for key-only loading; the rest of the row is read by a later call with
            // false.
            if (readKeyOnly) return true;
            this.int_val = txf.Get<int>(CommParamDesc._KEY_int_val);
            this.str_val = txf.Get<string>(CommParamDesc._KEY_str_val);
            this.itemDescId = txf.Get<int>(CommParamDesc._KEY_itemDescId);
            this.giveFriendChipDaily = txf.Get<int>(CommParamDesc._KEY_giveFriendChipDaily);
            this.RoleBornChip = txf.Get<int>(CommParamDesc._KEY_RoleBornChip);
            this.RoleBornDiamond = txf.Get<int>(CommParamDesc._KEY_RoleBornDiamond);
            this.FacebookUserAddChip = txf.Get<int>(CommParamDesc._KEY_FacebookUserAddChip);
            this.FinishNewbieChip = txf.Get<int>(CommParamDesc._KEY_FinishNewbieChip);
            this.InviteSnsFriendChip = txf.Get<int>(CommParamDesc._KEY_InviteSnsFriendChip);
            this.InviteSnsFriendDailyLimit = txf.Get<int>(CommParamDesc._KEY_InviteSnsFriendDailyLimit);
            this.sendMailToPlayerMinChip = txf.Get<int>(CommParamDesc._KEY_sendMailToPlayerMinChip);
            this.sendMailToPlayerMinChipLeft = txf.Get<int>(CommParamDesc._KEY_sendMailToPlayerMinChipLeft);
            this.sendMailToPlayerChipTax = txf.Get<int>(CommParamDesc._KEY_sendMailToPlayerChipTax);
            this.otherEnergyMax = txf.Get<int>(CommParamDesc._KEY_otherEnergyMax);
            this.recoverEnergyTime = txf.Get<int>(CommParamDesc._KEY_recoverEnergyTime);
            this.eachAddEnergy = txf.Get<int>(CommParamDesc._KEY_eachAddEnergy);
            this.renownMainlandLimit = txf.Get<int>(CommParamDesc._KEY_renownMainlandLimit);
            this.dropAssignModulus = txf.Get<int>(CommParamDesc._KEY_dropAssignModulus);
            // Array elements are written by index into the arrays the constructor made.
            this.bornInitSuperHero[0] = txf.Get<int>(CommParamDesc._KEY_bornInitSuperHero_2_0);
            this.bornInitSuperHero[1] = txf.Get<int>(CommParamDesc._KEY_bornInitSuperHero_2_1);
            this.bornMapID = txf.Get<int>(CommParamDesc._KEY_bornMapID);
            this.bornMapPos[0] = txf.Get<int>(CommParamDesc._KEY_bornMapPos_3_0);
            this.bornMapPos[1] = txf.Get<int>(CommParamDesc._KEY_bornMapPos_3_1);
            this.bornMapPos[2] = txf.Get<int>(CommParamDesc._KEY_bornMapPos_3_2);
            this.bornMapDir[0] = txf.Get<int>(CommParamDesc._KEY_bornMapDir_3_0);
            this.bornMapDir[1] = txf.Get<int>(CommParamDesc._KEY_bornMapDir_3_1);
            this.bornMapDir[2] = txf.Get<int>(CommParamDesc._KEY_bornMapDir_3_2);
            this.bornCamera[0] = txf.Get<int>(CommParamDesc._KEY_bornCamera_2_0);
            this.bornCamera[1] = txf.Get<int>(CommParamDesc._KEY_bornCamera_2_1);
            return true;
        }

        /// <summary>
        /// Binary counterpart of ReadItem. GetintByIndex and GetstringByIndex take no column name,
        /// so the column each call reads depends on the reader's position; the manager resets it to
        /// column 0 first. The order of calls here must match the binary column order exactly, from
        /// ID, int_val and str_val through bornCamera[1]. Inserting, removing or reordering a line
        /// shifts every later field.
        /// </summary>
        public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
        {
            this.ID = txf.GetintByIndex();
            // Stopping here leaves the reader after the first column. GetConfig later seeks back
            // to the row and column 0 and calls again with false, which rereads ID before the
            // rest.
            if (readKeyOnly) return true;
            this.int_val = txf.GetintByIndex();
            this.str_val = txf.GetstringByIndex();
            this.itemDescId = txf.GetintByIndex();
            this.giveFriendChipDaily = txf.GetintByIndex();
            this.RoleBornChip = txf.GetintByIndex();
            this.RoleBornDiamond = txf.GetintByIndex();
            this.FacebookUserAddChip = txf.GetintByIndex();
            this.FinishNewbieChip = txf.GetintByIndex();
            this.InviteSnsFriendChip = txf.GetintByIndex();
            this.InviteSnsFriendDailyLimit = txf.GetintByIndex();
            this.sendMailToPlayerMinChip = txf.GetintByIndex();
            this.sendMailToPlayerMinChipLeft = txf.GetintByIndex();
            this.sendMailToPlayerChipTax = txf.GetintByIndex();
            this.otherEnergyMax = txf.GetintByIndex();
            this.recoverEnergyTime = txf.GetintByIndex();
            this.eachAddEnergy = txf.GetintByIndex();
            this.renownMainlandLimit = txf.GetintByIndex();
            this.dropAssignModulus = txf.GetintByIndex();
            // Array elements come in ascending index order, the same order as the _2_0 and _2_1
            // column suffixes of the text layout.
            this.bornInitSuperHero[0] = txf.GetintByIndex();
            this.bornInitSuperHero[1] = txf.GetintByIndex();
            this.bornMapID = txf.GetintByIndex();
            this.bornMapPos[0] = txf.GetintByIndex();
            this.bornMapPos[1] = txf.GetintByIndex();
            this.bornMapPos[2] = txf.GetintByIndex();
            this.bornMapDir[0] = txf.GetintByIndex();
            this.bornMapDir[1] = txf.GetintByIndex();
            this.bornMapDir[2] = txf.GetintByIndex();
            this.bornCamera[0] = txf.GetintByIndex();
            this.bornCamera[1] = txf.GetintByIndex();
            return true;
        }
    }
}
