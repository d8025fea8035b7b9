/*
 * Detects the host OS once by probing for drive directories, caches the result, and uses it to
 * pick the path separator.
 */
using System.IO;

namespace Welritra
{
    public static class OSUtils
    {
        private static OSType m_osType;

        public static bool IsWindows()
        {
            Init();
            return (m_osType == Welritra.OSType.Windows);
        }

        private static void Init()
        {
            // After the first probe the cached value is reused; an existing C: or D: directory
            // means Windows, and anything else is treated as Linux.
            if (m_osType != OSType.Unknown)
                return;

            if (Directory.Exists(@"C:") || Directory.Exists("D:"))
            {
                m_osType = OSType.Windows;
            }
            else
            {
                m_osType = OSType.Linux;
            }
        }

        public static string GetFilePathSeparator()
        {
            if (IsWindows())
            {
                return @"\";
            }
            else
            {
                return @"/";
            }
        }
    }
}
