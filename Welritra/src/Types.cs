using System;
using System.Collections;

namespace Welritra
{
    /// <summary>
    /// Types that MongoTools compares member types with.
    /// </summary>
    public static class Types
    {
        public static readonly Type IList = typeof(IList);
        public static readonly Type Decimal = typeof(decimal);
    }
}
