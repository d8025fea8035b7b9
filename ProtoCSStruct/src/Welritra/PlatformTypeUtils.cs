/*
 * Converts an OS description string or a raw integer into a PlatformType, falling back to
 * PlatformType_Default when nothing matches.
 */
using System;

namespace Welritra
{
    public static class PlatformTypeUtils
    {
        //根据os字符串，获取平台类型
        public static PlatformType GetPlatformTypeByOsString(string os)
        {
            if (string.IsNullOrEmpty(os))
            {
                return PlatformType.PlatformType_Default;
            }

            // The string is lowercased so matching ignores case. Checks run in order and the first
            // substring hit wins, so "Android on Windows" maps to Android, and both "ios" and
            // "iphone" map to IOS.
            os = os.ToLower();
            if (os.Contains("android"))
            {
                return PlatformType.PlatformType_Android;
            }
            else if (os.Contains("ios"))
            {
                return PlatformType.PlatformType_IOS;
            }
            else if (os.Contains("iphone"))
            {
                return PlatformType.PlatformType_IOS;
            }
            else if (os.Contains("windows"))
            {
                return PlatformType.PlatformType_Windows;
            }

            return PlatformType.PlatformType_Default;
        }

        public static PlatformType GetPlatformTypeByInt(int pType)
        {
            // Only 0 through 3 are cast directly; any other number gives the default.
            if(pType >= 0 && pType <= 3)
            {
                return (PlatformType)pType;
            }
            return PlatformType.PlatformType_Default;
        }
    }
}
