/*
 * Maps an account name to a server index by hashing the string and taking the result modulo the
 * number of servers.
 */
namespace Welritra
{
    public static class NameUtils
    {
        public static int DBServerWorkThreadCount = 10;

        //计算账号要保存的键值
        static public string CalcNameKey(string hashName)
        {
            return hashName;
        }

        //计算hash index，这个函数在dbserver和guidserver中都要使用，所以调整的话，要一起改
        static public int HashStringForIndex(string str)
        {
            int hash = 0;
            for (int i = 0; i < str.Length; i++)
            {
                // Multiplies by 131 and adds each char code, wrapping on overflow in the default
                // unchecked context; for example, "ab" gives 97*131+98 = 12805.
                hash = hash * 131 + str[i];
            }
            // Clearing the sign bit keeps the hash non-negative, so the modulo below stays between
            // 0 and totalCount-1.
            return hash & 0x7FFFFFFF;
        }

        //hashName对服务器个数取模
        static public int CalcNameIndexByTotalCount(string hashName, int totalCount)
        {
            // With totalCount 10, "ab" lands on 12805 % 10 = 5; a totalCount of 0 throws
            // DivideByZeroException.
            return (HashStringForIndex(CalcNameKey(hashName)) % totalCount);
        }
    }
}
