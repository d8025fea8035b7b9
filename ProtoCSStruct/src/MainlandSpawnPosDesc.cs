/*
 * Holds one position row, with posId as its only key plus integer X and Z coordinates and a
 * facing. It can be read by column name from a text table, or by position from a binary one in the
 * order posId, posX, posZ, facing.
 */
using Welritra;

    public class MainlandSpawnPosDesc
    {
        public static readonly string _KEY_posId = "posId"; 
        public static readonly string _KEY_posX = "posX"; 
        public static readonly string _KEY_posZ = "posZ"; 
        public static readonly string _KEY_facing = "facing"; 

        /// <summary>
        /// 点位ID
        /// </summary>
        public int posId { get; protected set; }
        /// <summary>
        /// 位置X坐标
        /// </summary>
        public int posX { get; protected set; }
        /// <summary>
        /// 位置Z坐标
        /// </summary>
        public int posZ { get; protected set; }
        /// <summary>
        /// 朝向
        /// </summary>
        public int facing { get; protected set; }

        public MainlandSpawnPosDesc()
        {
        }
        public int GetKey1()
        {
            return this.posId;
        }
        /// <summary>
        /// With readKeyOnly only posId is read, and the other three fields stay 0. Every path
        /// returns true.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            //posId
            this.posId = txf.Get<int>(_KEY_posId);
            if (readKeyOnly)
            {
                return true;
            }
            
            //位置X坐标
            this.posX = txf.Get<int>(_KEY_posX);
            //位置Z坐标
            this.posZ = txf.Get<int>(_KEY_posZ);
            //朝向
            this.facing = txf.Get<int>(_KEY_facing);
            
            return true;
        }
        /// <summary>
        /// The binary layout is four int columns; key-only mode consumes just the first.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            //posId
            this.posId = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
            
            //位置X坐标
            this.posX = txf.GetintByIndex();
            //位置Z坐标
            this.posZ = txf.GetintByIndex();
            //朝向
            this.facing = txf.GetintByIndex();
            
            return true;
        }
    }
