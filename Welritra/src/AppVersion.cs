/*
 * Packs dotted version strings into a long and unpacks them, using 16 bits per segment.
 * Three-segment versions use bits 32–47, 16–31 and 0–15, and four-segment versions add a top
 * segment at bits 48–63. ToIntVersion and ToStringVersion reverse each other for in-range input.
 * The Get*FromVersion helpers read single segments from the same layouts, so every caller must
 * pass the same segment count that built the value.
 */
using System;

namespace Welritra
{
    public static class AppVersion
    {
        public const int VersionSegNum = 3;

        /// <summary>
        /// Each 16-bit field is unpacked in turn; for example 4295098371 with three segments gives
        /// 1.2.3. Any segment count other than 3 or 4 yields an empty string.
        /// </summary>
        public static string ToStringVersion(long version, int verSegNum = VersionSegNum)
        {
            if (verSegNum == VersionSegNum)
            {
                long version1 = (version >> 32) & 0xFFFF;
                long version2 = (version >> 16) & 0xFFFF;
                long version3 = version & 0xFFFF;

                return version1 + "." + version2 + "." + version3;
            }
            else if (verSegNum == 4)
            {
                long version1 = version >> 48;
                long version2 = (version >> 32) & 0xFFFF;
                long version3 = (version & 0xFFFF0000) >> 16;
                long version4 = version & 0xFFFF;

                return version1 + "." + version2 + "." + version3 + "." + version4;
            }

            return "";
        }


        public static long ToIntVersion(string version, int verSegNum = VersionSegNum)
        {
            try
            {
                string[] strs = version.Split('.');
                // Segments beyond the count are ignored. Too few segments or an unsupported count
                // returns 0, the same value used for parse failures.
                if (strs.Length < verSegNum
                    || (verSegNum != VersionSegNum && verSegNum != 4))
                {
                    return 0;
                }

                // ushort.Parse rejects text that is not a number in 0..65535, and the catch below
                // turns that into 0, so each segment fits its 16-bit field.
                long version1 = ushort.Parse(strs[0]);
                long version2 = ushort.Parse(strs[1]);
                long version3 = ushort.Parse(strs[2]);

                long resultVersion = 0;
                if (verSegNum == VersionSegNum)
                {
                    // For example "1.2.3" gives (1<<32)+(2<<16)+3 = 4295098371.
                    resultVersion = (version1 << 32) + (version2 << 16) + version3;
                }
                else
                {
                    long version4 = ushort.Parse(strs[3]);
                    resultVersion = (version1 << 48) + (version2 << 32) + (version3 << 16) + version4;
                }

                return resultVersion;
            }
            catch (Exception)
            {
                return 0;
            }
        }


        public static int GetLastVersion(string version, int verSegNum = VersionSegNum)
        {
            try
            {
                string[] strs = version.Split('.');
                // Only the three-segment form is accepted, and the third segment is returned as an
                // int; other counts and parse failures are logged and give 0.
                if (strs.Length < verSegNum
                    || verSegNum != VersionSegNum)
                {
                    TraceLog.Error("AppVersion.GetLastVersion error version {0}", version);
                    return 0;
                }
                return int.Parse(strs[2]);
            }
            catch (Exception)
            {
                TraceLog.Error("AppVersion.GetLastVersion error version {0}", version);
                return 0;
            }
        }

        public static ushort GetCodeFromVersion(long version, int verSegNum = VersionSegNum)
        {
            if (verSegNum == VersionSegNum)
            {
                // The three-segment layout has no fourth field, so the code is 0.
                return 0;
            }
            else
            {
                return (ushort)(version & 0xFFFF);
            }
        }

        public static ushort GetMinFromVersion(long version, int verSegNum = VersionSegNum)
        {
            if (verSegNum == VersionSegNum)
            {
                return (ushort)(version & 0xFFFF);
            }
            else
            {
                return (ushort)((version & 0xFFFF0000) >> 16);
            }
        }

        public static ushort GetMidFromVersion(long version, int verSegNum = VersionSegNum)
        {
            if (verSegNum == VersionSegNum)
            {
                return (ushort)((version >> 16) & 0xFFFF);
            }
            else
            {
                return (ushort)((version >> 32) & 0xFFFF);
            }
        }

        public static ushort GetMaxFromVersion(long version, int verSegNum = VersionSegNum)
        {
            if (verSegNum == VersionSegNum)
            {
                return (ushort)((version >> 32) & 0xFFFF);
            }
            else
            {
                return (ushort)((version >> 48));
            }
        }
    }


}
