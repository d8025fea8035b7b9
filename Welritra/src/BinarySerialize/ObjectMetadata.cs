/*
 * Describes a type for serialization without carrying its .NET type declaration. It holds member
 * metadata by name and by numeric tag, the value type of a string-keyed indexer, and whether the
 * type is a dictionary.
 */
using System;
using System.Collections.Generic;

namespace BinarySerialize
{
    /// <summary>
    /// 不带.net  类型声明的  对象数据信息
    /// </summary>
    public struct ObjectMetadata
    {
        private Type element_type;
        private bool is_dictionary;
        /// <summary>
        /// Helper.AddObjectMetadata fills this keyed by member name, so a repeated name makes its
        /// Add throw.
        /// </summary>
        private IDictionary<string, PropertyMetadata> properties;

        /// <summary>
        /// tag 类型映射
        /// </summary>
        public IDictionary<uint, PropertyMetadata> tag_type;

        public Type ElementType
        {
            get { return element_type; }
            set { element_type = value; }
        }

        public bool IsDictionary
        {
            get { return is_dictionary; }
            set { is_dictionary = value; }
        }

        public IDictionary<string, PropertyMetadata> Properties
        {
            get { return properties; }
            set { properties = value; }
        }
    }
}
