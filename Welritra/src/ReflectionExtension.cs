/*
 * Caches each type's public instance properties in a process-wide concurrent dictionary, so in the
 * usual case reflection runs once per type.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Welritra
{
    internal static class ReflectionExtension
    {
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> PropertiesDic =
            new ConcurrentDictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// 获取实体属性集合
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static PropertyInfo[] GetEntityProperties(this Type type)
        {
            // On concurrent first calls the factory may run more than once, but only one array is
            // kept and returned for the type.
            return PropertiesDic.GetOrAdd(type, item => type.GetProperties(
                BindingFlags.Instance | BindingFlags.Public));
        }
    }
}
