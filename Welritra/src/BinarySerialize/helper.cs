/*
 * Keeps static tables that map primitive types to stream writers and readers, and caches member
 * metadata built by reflection for each type. The static constructor fills the exporter and
 * importer tables once, before any Helper member is first used. AddTypeProperties,
 * AddArrayMetadata and AddObjectMetadata each check their cache first, build an entry by walking
 * public properties and then public fields, and add it under a lock; the first entry stored for a
 * type is kept. Member numbers come from GetTag or GetRawTag: a BinSerializeMemberAttribute tag
 * when present, otherwise the member's 1-based position.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;


namespace BinarySerialize
{
    public static class Helper
    {
        /// <summary>
        /// Writes obj to stream. A nonzero rawTag is first written with WriteUInt64 as the key;
        /// zero means only the value is written.
        /// </summary>
        public delegate void ExporterFunc(Stream stream, object obj, uint rawTag);

        /// <summary>
        /// Reads one value of the registered type from the current stream position and returns it
        /// as object.
        /// </summary>
        public delegate object ImporterFunc(Stream stream);

        /// <summary>
        /// Keyed by exact Type; a later assignment to the same key replaces the earlier writer.
        /// </summary>
        public static IDictionary<Type, ExporterFunc> base_exporters_table =
            new Dictionary<Type, ExporterFunc>();

        /// <summary>
        /// Importers read only the value; none of them reads a key.
        /// </summary>
        public static IDictionary<Type, ImporterFunc> base_importers_table =
            new Dictionary<Type, ImporterFunc>();

        /// <summary>
        ///     类型信息
        /// </summary>
        public static IDictionary<Type, IList<PropertyMetadata>> type_properties =
            new ConcurrentDictionary<Type, IList<PropertyMetadata>>();

        /// <summary>
        /// These three locks only guard the Add calls; the ContainsKey checks run before the locks
        /// are taken.
        /// </summary>
        private static readonly object type_properties_lock = new object();

        public static IDictionary<Type, ArrayMetadata> array_metadata = new ConcurrentDictionary<Type, ArrayMetadata>();
        private static readonly object array_metadata_lock = new object();

        public static IDictionary<Type, ObjectMetadata> object_metadata = new ConcurrentDictionary<Type, ObjectMetadata>();
        private static readonly object object_metadata_lock = new object();

        /// <summary>
        /// Runs once before the first access to any Helper static, so both tables are filled before
        /// any lookup.
        /// </summary>
        static Helper()
        {
            RegisterBaseExporters();
            RegisterBaseImporters();
        }

        private static void RegisterBaseExporters()
        {
            base_exporters_table[typeof(string)] = 
                (Stream stream, object obj, uint rawTag) =>
            {
                if (rawTag > 0)
                    ProtocolParser.WriteUInt64(stream, rawTag);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes((string)obj));
            };

            base_exporters_table[typeof(float)] =
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);
                    ProtocolParser.WriteFloat(stream, (float)obj);
                };

            base_exporters_table[typeof(byte[])] =
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);
                    ProtocolParser.WriteBytes(stream, (byte[])obj);
                };

            base_exporters_table[typeof(bool)] = 
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);
                    ProtocolParser.WriteBool(stream, (bool)obj);
                };

            base_exporters_table[typeof(float)] =
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);
                    ProtocolParser.WriteFloat(stream, (float)obj);
                };

            base_exporters_table[typeof(double)] =
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);
                    ProtocolParser.WriteDouble(stream, (double)obj);
                };

            base_exporters_table[typeof(short)] = 
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);
                    // Signed values are widened to 64 bits before the cast, so a short -1 is
                    // written as the UInt64 18446744073709551615, the same as a long -1. The
                    // importer's narrowing cast restores -1.
                    ProtocolParser.WriteUInt64(stream, (ulong)(short)obj);
                };

            base_exporters_table[typeof(ushort)] = 
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);
                    // Unsigned values widen with zero fill, so ushort 65535 is written as 65535.
                    ProtocolParser.WriteUInt64(stream, (ushort)obj);
                };

            base_exporters_table[typeof(int)] =
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);
                    ProtocolParser.WriteUInt64(stream, (ulong)(int)obj);
                };

            base_exporters_table[typeof(uint)] =
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);
                    ProtocolParser.WriteUInt64(stream, (uint)obj);
                };

            base_exporters_table[typeof(long)] =
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)      
                        ProtocolParser.WriteUInt64(stream, rawTag);

                    ProtocolParser.WriteUInt64(stream, (ulong)(long)obj);
                };

            base_exporters_table[typeof(ulong)] =
                (Stream stream, object obj, uint rawTag) =>
                {
                    if (rawTag > 0)
                        ProtocolParser.WriteUInt64(stream, rawTag);

                    ProtocolParser.WriteUInt64(stream, (ulong)obj);
                };
        }

        private static void RegisterBaseImporters()
        {
            base_importers_table[typeof(string)] = (Stream stream) =>
            {
                return ProtocolParser.ReadString(stream);
            };

            base_importers_table[typeof(float)] = (Stream stream) =>
            {
                return ProtocolParser.ReadFloat(stream);
            };

            base_importers_table[typeof(byte[])] = (Stream stream) =>
            {
                return ProtocolParser.ReadBytes(stream);
            };

            base_importers_table[typeof(bool)] = (Stream stream) =>
            {
                return  ProtocolParser.ReadBool(stream);
            };

            base_importers_table[typeof(short)] = (Stream stream) =>
            {
                // In the default unchecked context this cast keeps the low 16 bits, so
                // 18446744073709551615 reads back as -1. A value outside the short range is
                // truncated, not rejected.
                return (short)ProtocolParser.ReadUInt64(stream);
            };

            base_importers_table[typeof(int)] = (Stream stream) =>
            {
                return (int)ProtocolParser.ReadUInt64(stream);
            };

            base_importers_table[typeof(long)] = (Stream stream) =>
            {
                return (long)ProtocolParser.ReadUInt64(stream);
            };

            //注册无符号类型
            base_importers_table[typeof(ushort)] = (Stream stream) =>
            {
                return (ushort)ProtocolParser.ReadUInt64(stream);
            };

            base_importers_table[typeof(uint)] = (Stream stream) =>
            {
                return (uint)ProtocolParser.ReadUInt64(stream);
            };

            base_importers_table[typeof(ulong)] = (Stream stream) =>
            {
                return (ulong)ProtocolParser.ReadUInt64(stream);
            };

            base_importers_table[typeof(double)] = (Stream stream) =>
            {
                return ProtocolParser.ReadDouble(stream);
            };
        }

        public static Type GetTypeByObject(object obj)
        {
            // Throws NullReferenceException when obj is null.
            return obj.GetType();
        }

        /// <summary>
        /// 可能需要重载热更新
        /// 
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static Type GetILRunTimeType(Type t)
        {
            // Returns t unchanged.
            return t;
        }

        /// <summary>
        ///     添加类型信息
        /// </summary>
        /// <param name="type"></param>
        public static void AddTypeProperties(Type type)
        {
            // This read happens outside the lock, which the concurrent table allows. Two threads
            // can both miss the entry, both build the list, and race to Add.
            if (type_properties.ContainsKey(type))
                return;

            // Numbering runs across properties and then fields, so adding a property shifts the
            // default number of every field after it.
            IList<PropertyMetadata> properties = new List<PropertyMetadata>();
            int index = 0;
            foreach (PropertyInfo prop in type.GetProperties())
            {
                // Indexers named Item are skipped before index is incremented, so they never use
                // up a number; the first other property gets 1.
                if (prop.Name == "Item") continue;
                
                index++;
                PropertyMetadata p_data = new PropertyMetadata();
                p_data.Info = prop;
                p_data.IsField = false;
                p_data.Type = prop.PropertyType;
                // The stored value is the full key with the type code in its low three bits, not
                // the bare tag; see GetRawTag.
                p_data.rawTag = GetRawTag(p_data,index);
                properties.Add(p_data);
            }
            foreach (FieldInfo field in type.GetFields())
            {
                index++;
                PropertyMetadata p_data = new PropertyMetadata();
                p_data.Info = field;
                p_data.IsField = true;
                p_data.Type = field.FieldType;
                p_data.rawTag = GetRawTag(p_data, index);
                properties.Add(p_data);
            }

            // The catch drops the ArgumentException that the concurrent table's IDictionary.Add
            // throws for an existing key. The first list stored wins and this one is discarded.
            lock (type_properties_lock)
            {
                try
                {
                    type_properties.Add(type, properties);
                }
                catch (ArgumentException)
                {
                    // mem ram 模式下多线程可能会重复添加
                }
            }
        }

        /// <summary>
        ///     添加 数组 元数据信息
        /// </summary>
        /// <param name="type"></param>
        public static void AddArrayMetadata(Type type)
        {
            if (array_metadata.ContainsKey(type))
                return;

            // IsArray and IsList stay false and ElementType stays unset unless the checks below
            // change them.
            ArrayMetadata data = new ArrayMetadata();

            if (type.IsArray) data.IsArray = true;
            // Arrays also implement the non-generic IList, so a T[] gets both IsArray and IsList
            // set.
            if (type.GetInterface("System.Collections.IList") != null) data.IsList = true;

            foreach (PropertyInfo prop in type.GetProperties())
            {
                // Only a public Item indexer with a single int parameter sets ElementType, e.g.
                // List<int> gives int. A type without such an indexer keeps ElementType unset.
                if (prop.Name != "Item") continue;
                System.Reflection.ParameterInfo[] _params = prop.GetIndexParameters();
                // 数组类型没有参数，ILIST只能是int 参数
                if (_params.Length == 1 && _params[0].ParameterType == typeof(int))
                {
                    data.ElementType = prop.PropertyType;
                }
            }

            lock (array_metadata_lock)
            {
                try
                {
                    array_metadata.Add(type, data);
                }
                catch (ArgumentException)
                {
                    // mem ram 模式下多线程可能会重复添加
                }
            }
        }

        /// <summary>
        ///     添加 对象元数据信息
        /// </summary>
        /// <param name="type"></param>
        public static void AddObjectMetadata(Type type)
        {
            if (object_metadata.ContainsKey(type))
                return;

            ObjectMetadata data = new ObjectMetadata();

            // Set only for types that implement the non-generic IDictionary. Dictionary<K,V> does;
            // a type that implements only IDictionary<K,V> does not.
            if (type.GetInterface("System.Collections.IDictionary") != null) data.IsDictionary = true;

            data.Properties = new Dictionary<string, PropertyMetadata>();
            data.tag_type = new Dictionary<uint, PropertyMetadata>();

            int index = 0;
            foreach (PropertyInfo prop in type.GetProperties())
            {
                PropertyMetadata p_data;
                // A string-keyed Item indexer supplies ElementType (Dictionary<string,int> gives
                // int). Like any Item, it is left out of Properties and takes no tag.
                if (prop.Name == "Item")
                {
                    System.Reflection.ParameterInfo[] _params = prop.GetIndexParameters();
                    if (_params.Length == 1 && _params[0].ParameterType == typeof(string))
                    {
                        data.ElementType = prop.PropertyType;
                    }
                    continue;
                }
                index++;
                p_data = new PropertyMetadata();
                p_data.Info = prop;
                p_data.Type = prop.PropertyType;
                // Both Add calls throw ArgumentException on a repeated key, e.g. when an attribute
                // tag equals another member's default position. That throw is outside the try
                // below and reaches the caller.
                data.Properties.Add(prop.Name, p_data);
                // Keys here are the bare tag from GetTag, without the type code that
                // AddTypeProperties stores.
                data.tag_type.Add(GetTag(p_data, index), p_data);

            }
            foreach (FieldInfo field in type.GetFields())
            {
                index++;
                PropertyMetadata p_data = new PropertyMetadata();
                p_data.Info = field;
                p_data.IsField = true;
                p_data.Type = field.FieldType;
                data.Properties.Add(field.Name, p_data);

                data.tag_type.Add(GetTag(p_data, index), p_data);
            }

            // Same first-entry-wins handling as in AddTypeProperties.
            lock (object_metadata_lock)
            {
                try
                {
                    object_metadata.Add(type, data);
                }
                catch (ArgumentException)
                {
                    // mem ram 模式下多线程可能会重复添加
                }
            }
        }

        public static void ConcatByteArray(byte[] dest,int offset,byte[] source)
        {
            // A null dest or a negative offset returns without copying.
            if (dest == null || offset < 0)
                return;
            // Copies only when the whole source fits. A dest of length 10 with offset 6 takes a
            // 4-byte source into positions 6 to 9, while a 5-byte source is skipped with no error.
            if (source != null && dest.Length >= offset + source.Length)
            {
                for (int i = 0; i < source.Length; i++)
                {
                    dest[i + offset] = source[i];
                }
            }
        }

        public static byte[] NewByteArray(int len)
        {
            return new byte[len];
        }

        /// <summary>
        /// 获取对象的local-id
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static uint GetTag(PropertyMetadata p_data,int index)
        {
            // Only the first BinSerializeMemberAttribute is read; a member without one falls back
            // to its 1-based position.
            object[] ps = p_data.Info.GetCustomAttributes(typeof(BinSerializeMemberAttribute), false);
            if (ps == null || ps.Length == 0 ||ps[0] == null)
            {
                return (uint)index;
            }
            return (uint)(ps[0] as BinSerializeMemberAttribute).Tag;
        }

        /// <summary>
        /// 根据类型名获取格式名
        /// </summary>
        /// <param name="p_data"></param>
        /// <returns></returns>
        public static uint GetRawTag(PropertyMetadata p_data, int index)
        {
            int tag = 0;
            object[] ps = p_data.Info.GetCustomAttributes(typeof(BinSerializeMemberAttribute), false);
            if (ps == null || ps.Length == 0 || ps[0] == null)
            {
                tag = index;
            }
            else
            {
                tag = (ps[0] as BinSerializeMemberAttribute).Tag;
            }

            var type = p_data.Type;

            //只能是组合或者数据类
            uint rawTag = 0;
            // The type code is 2 for classes (strings and arrays included) and for types whose
            // name contains List`1, 1 for double, 5 for float, and 0 for everything else,
            // including enums and other value types. These values match the protobuf wire types.
            if (type.IsClass || type.IsArray || type == typeof(string) || type.Name.Contains("List`1"))
            {
                // Example: tag 3 on a string gives 3<<3|2 = 26, on a double 25, on a float 29, and
                // on an int 24.
                rawTag = (uint)tag << 3 | 2;
            }else if(type == typeof(double))
            {
                rawTag = (uint)tag << 3 | 1;
            }
            else if(type == typeof(float))
            {
                rawTag = (uint)tag << 3 | 5;
            }
            else
            {
                rawTag = (uint)tag << 3 | 0;
            }

            return rawTag;
        }

        private static Type GetGenericArgumentsType(PropertyMetadata p_data)
        {
            // Returns the first generic argument, e.g. int for List<int>. Throws, naming the
            // member, for a type with no generic arguments.
            if (p_data.Type.GenericTypeArguments.Length == 0)
            {
                throw new Exception("GetGenericArgumentsType 类型没有GenericTypeArguments："+ p_data.Info.Name);
            }
            return p_data.Type.GenericTypeArguments[0];
        }
    }
}
