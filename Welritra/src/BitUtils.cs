/*
 * Tests, sets and clears single bits in 32-bit and 64-bit values, numbering bits from 1 so that
 * bit 1 is the lowest bit.
 */
namespace Welritra
{
    public static class BitUtils
    {
        public static bool IsBitSet(uint value, int bit)
        {
            // With bit 3 the mask is 1 << 2 = 4, so IsBitSet(5, 3) is true and IsBitSet(2, 3) is
            // false.
            uint flag = ((uint)1) << (bit - 1);
            if ((value & flag) > 0)
                return true;
            return false;
        }

        public static bool IsBitSet(ulong value, int bit)
        {
            ulong flag = ((ulong)1) << (bit - 1);
            if ((value & flag) > 0)
                return true;
            return false;
        }

        /// <summary>
        /// The value is passed by copy, so callers must use the returned value; for example
        /// BitSet(1, 2) returns 3.
        /// </summary>
        public static uint BitSet(uint value, int bit)
        {
            uint flag = ((uint)1) << (bit - 1);
            value |= flag;
            return value;
        }

        public static ulong BitSet(ulong value, int bit)
        {
            ulong flag = ((ulong)1) << (bit - 1);
            value |= flag;
            return value;
        }

        /// <summary>
        /// BitClear(7, 2) masks with ~2 and returns 5.
        /// </summary>
        public static uint BitClear(uint value, int bit)
        {
            uint flag = ((uint)1) << (bit - 1);
            value &= ~flag;
            return value;
        }

        public static ulong BitClear(ulong value, int bit)
        {
            ulong flag = ((ulong)1) << (bit - 1);
            value &= ~flag;
            return value;
        }
    }
}
