/*
 * Holds one row of a hero-growth activity table and fills it either from a text table, where
 * values are looked up by column name, or from a binary table, where columns are read one after
 * another in a fixed order. The row key is id. When readKeyOnly is true, reading stops after id,
 * so a manager can index rows cheaply and read the remaining columns later from the same binary
 * line.
 */
using System.Runtime.CompilerServices;

namespace Welritra
{
    public class ActivityHeroGrewUp
    {
        /// <summary>
        /// 活动id
        /// </summary>
        public int id { get; protected set; }

        /// <summary>
        /// 角色id
        /// </summary>
        public int hero_id { get; protected set; }

        /// <summary>
        /// 1：活动自身时间限制为固定两个时间点版本；
        /// 2：活动自身时间限制为在开服后天数+时间点版本；
        /// 3：活动自身时间限制为在周几+时间点版本；
        /// </summary>
        public int timeType { get; protected set; }

        /// <summary>
        /// 开始时间点
        /// </summary>
        public string beginTime { get; protected set; }

        /// <summary>
        /// 结束时间点
        /// </summary>
        public string endTime { get; protected set; }

        /// <summary>
        /// 开服第几天开始
        /// </summary>
        public int beginServerDay { get; protected set; }

        /// <summary>
        /// 开启时长
        /// </summary>
        public int duration { get; protected set; }

        /// <summary>
        /// 周期间隔天数
        /// </summary>
        public int cyclicGapDays { get; protected set; }

        public ActivityHeroGrewUp() { }
        /// <summary>
        /// This is the single key used by the manager's table; duplicate ids are rejected there,
        /// not in this class.
        /// </summary>
        public int GetKey1() { return id; }

        /// <summary>
        /// These column names are passed to TabTextFile.Get, so each one must match a column name
        /// in the text table.
        /// </summary>
        public static readonly string _KEY_id = "id";
        public static readonly string _KEY_hero_id = "hero_id";
        public static readonly string _KEY_timeType = "timeType";
        public static readonly string _KEY_beginTime = "beginTime";
        public static readonly string _KEY_endTime = "endTime";
        public static readonly string _KEY_beginServerDay = "beginServerDay";
        public static readonly string _KEY_duration = "duration";
        public static readonly string _KEY_cyclicGapDays = "cyclicGapDays";

        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            id = txf.Get<int>(_KEY_id);
            // In key-only mode every other property keeps its default (0 or null) until the row is
            // read again with readKeyOnly set to false.
            if (readKeyOnly)
                return true;

            hero_id = txf.Get<int>(_KEY_hero_id);
            timeType = txf.Get<int>(_KEY_timeType);
            beginTime = txf.Get<string>(_KEY_beginTime);
            endTime = txf.Get<string>(_KEY_endTime);
            beginServerDay = txf.Get<int>(_KEY_beginServerDay);
            duration = txf.Get<int>(_KEY_duration);
            cyclicGapDays = txf.Get<int>(_KEY_cyclicGapDays);
            return true;
        }

        /// <summary>
        /// Binary columns carry no names, so values are taken in file order: id, hero_id, timeType,
        /// beginTime, endTime, beginServerDay, duration, cyclicGapDays. Reordering these calls
        /// would shift every later value into the wrong property.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            id = txf.GetintByIndex();
            if (readKeyOnly)
                return true;

            hero_id = txf.GetintByIndex();
            timeType = txf.GetintByIndex();
            beginTime = txf.GetstringByIndex();
            endTime = txf.GetstringByIndex();
            beginServerDay = txf.GetintByIndex();
            duration = txf.GetintByIndex();
            cyclicGapDays = txf.GetintByIndex();
            return true;
        }

    }
}
