/*
 * Converts objects to a tagged binary form and back by reflection. Serialize picks an encoding
 * from the runtime type: a registered exporter, an enum's underlying type, SerializeList for
 * arrays and lists, or, for classes, each member serialized into a buffer and written after its
 * length. DeserializeClass reverses this. It reads keys until a byte limit or the end of the
 * stream, finds each field number in the type's tag table, and reads either one value through
 * Deserialize or adds an element to a per-tag collection that is assigned after the loop. The
 * static tables in Helper are shared, and each Add... call comes before the table is read.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson;


namespace BinarySerialize
{
    public static class BinSerialize
    {
        /// <summary>
        /// A null value writes nothing, so an absent member simply has no key in the output. For a
        /// class, the tag is written only when rawTag is above zero, followed by the body length
        /// and then the body; other kinds pass rawTag on to their exporter or to SerializeList.
        /// </summary>
        public static void Serialize(Stream stream, object param, uint rawTag) {
            if (param == null) {
                return;
            }

            System.Type type = Helper.GetTypeByObject(param);
            type = Helper.GetILRunTimeType(type);
            // The exporter table is checked before the enum test, so a type registered here is
            // written directly even when it is an enum.
            if (Helper.base_exporters_table.ContainsKey(type)) {
                Helper.base_exporters_table[type](stream, param, rawTag);
                return;
            }
            if (param is Enum) {
                Type underly = Enum.GetUnderlyingType(type);
                if (Helper.base_exporters_table.ContainsKey(underly)) {
                    Helper.base_exporters_table[underly](stream, param, rawTag);
                    return;
                }
                // An enum whose underlying type has no exporter writes nothing at all.
                return;
            }

            // A generic type that is not an IList, such as a dictionary, throws here even though
            // it is also a class.
            if (type.IsGenericType || type.IsArray) {
                if (param is IList || type.IsArray) {
                    SerializeList(stream, param as IEnumerable, type, rawTag);
                    return;
                }
                throw new Exception("Serialize.serialize 未定义的类型1："+type.ToString());
            }

            if (type.IsClass) {
                Helper.AddTypeProperties(type);
                if (rawTag > 0)
                {
                    ProtocolParser.WriteUInt64(stream, rawTag);
                }
                // The body goes into a separate buffer because its length has to be written before
                // it and is only known once every member has been serialized.
                var s = new System.IO.MemoryStream();
                s.SetLength(0);
                SerializeClass(s, param, type);
                uint len = (uint)s.Length;
                ProtocolParser.WriteUInt32(stream, len);
                s.WriteTo(stream);
                return;
            }
            
            throw new Exception("Serialize.serialize 未定义的类型2：" + type.ToString());
        }

        private static void SerializeClass(Stream stream, object obj, Type type) {

            if (obj == null) {
                return;
            }

            Helper.AddTypeProperties(type);

            // Members are written in the order of Helper.type_properties, each with its own tag
            // from the metadata.
            foreach (PropertyMetadata metadata in Helper.type_properties[type]) {
                if (metadata.IsField) {
                    FieldInfo field = metadata.Info as FieldInfo;
                    object val = field.GetValue(obj);
                    Serialize(stream, val, metadata.rawTag);
                }
                else {
                    PropertyInfo property = (PropertyInfo)metadata.Info;
                    if (property.CanRead) {
                        object val = property.GetValue(obj, null);
                        Serialize(stream, val, metadata.rawTag);
                    }
                }
            }
        }


        /// <summary>
        /// Two layouts are used. If the element type is not a class, the elements are packed: the
        /// tag, one length, then every element serialized with tag 0. If it is a class, which
        /// includes string, each element is written as its own record carrying the same tag, so N
        /// elements give N tagged records.
        /// </summary>
        private static void SerializeList(Stream stream, IEnumerable param, Type type, uint rawTag) {
            if (param == null) {
                return;
            }

            Helper.AddArrayMetadata(type);//这里需要注意，如果修改静态类的话，容易出现问题  

            ArrayMetadata metadata = Helper.array_metadata[type];
            if (!metadata.IsArray && !metadata.IsList) {
                throw new Exception(string.Format("Type {0} can't act as an array", type));
            }

            Type elem_type;
            // Lists get their element type from the metadata, while arrays get it from the array
            // type itself.
            if (!metadata.IsArray) {
                elem_type = metadata.ElementType;
            }
            else {
                elem_type = type.GetElementType();

            }

            if (!elem_type.IsClass) {
                ProtocolParser.WriteUInt32(stream, rawTag);
                var s = new System.IO.MemoryStream();
                s.SetLength(0);
                foreach (object elem in param)
                {
                    Serialize(s, elem, 0);
                }
                uint len = (uint)s.Length;
                ProtocolParser.WriteUInt32(stream, len);
                s.WriteTo(stream);
                return;
            }

            foreach (object elem in param) {
                Serialize(stream, elem, rawTag);
            }
        }



        /// <summary>
        /// 将一个对象转化为数据
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>返回二进制数据</returns>
        public static byte[] Serialize(object obj) {
            // A null object yields null rather than an empty array. The outer object is written
            // through SerializeClass, so it has no tag or length prefix, and Deserialize<T> reads
            // it the same way.
            if (obj == null) return null;
            MemoryStream writer = new MemoryStream();
            Type type = Helper.GetTypeByObject(obj);
            SerializeClass(writer, obj, type);
            return writer.ToArray();
        }

        /// <summary>
        /// The new stream starts at position 0, so DeserializeClass is called with the default
        /// limit of -1 and reads until the end of the array.
        /// </summary>
        public static T Deserialize<T>(byte[] arr) {
            var ms = new MemoryStream(arr);
            return (T)DeserializeClass(typeof(T), ms);
        }

        /// <summary>
        /// Reads one value that is not a collection. An enum is read through its underlying type's
        /// importer and returned as that underlying value; if no importer exists, null is returned
        /// and nothing is consumed.
        /// </summary>
        private static object Deserialize(Stream stream, Type type) {
            object ret = null;
            type = Helper.GetILRunTimeType(type);
            if (Helper.base_importers_table.ContainsKey(type)) {
                ret = Helper.base_importers_table[type](stream);
            }
            else if (type.BaseType == typeof(Enum)) {
                Type t = Enum.GetUnderlyingType(type);
                t = Helper.GetILRunTimeType(t);
                if (Helper.base_importers_table.ContainsKey(t)) {
                    ret = Helper.base_importers_table[t](stream);
                }
            }
            else if (type.IsGenericType || type.IsClass || type.IsArray) {
                // List`1 types are not read here; DeserializeClass gathers them per tag instead.
                if (type.Name.Contains("List`1")) {
                    throw new Exception("Serialize.Deserialize 未定义的类型：" + type.ToString());
                }
                if (type.IsClass) {
                    // This length prefix matches the one Serialize writes before a class body, and
                    // it bounds the nested read.
                    long limit = ProtocolParser.ReadUInt32(stream);
                    ret = DeserializeClass(type, stream, limit);
                }
                else {
                    throw new Exception("Serialize.Deserialize 未定义的类型：" + type.ToString());
                }
            }
            else {
                throw new Exception("Serialize.Deserialize 未定义的类型：" + type.ToString());
            }
            return ret;
        }

        /// <summary>
        /// The limit is a byte count that is turned into an absolute end position. With the default
        /// of -1 and a stream at position 0, it becomes -1, so only the end of the stream or a zero
        /// field stops the loop. With a length of 10 read at position 5, the end is 15: reading
        /// stops at 15 and throws if a value ran past it.
        /// </summary>
        public static object DeserializeClass(Type type, Stream stream, long limit = -1)
        {
            object ret = null;
            Helper.AddObjectMetadata(type);

            ObjectMetadata objectMetadata = Helper.object_metadata[type];
            // The type must have a parameterless constructor. Members whose tags never appear keep
            // whatever value the constructor gave them.
            ret = Activator.CreateInstance(type);
            Dictionary<uint, IList> tag_list_dic = new Dictionary<uint, IList>();
            Dictionary<uint, Type> tag_element_type_dic = new Dictionary<uint, Type>();

            ObjectMetadata metadata = Helper.object_metadata[type];
            limit += stream.Position;
            while (true)
            {
                if (limit <= 0 || stream.Position < limit)
                {
                    int byte_value = stream.ReadByte();
                    if (byte_value == -1)
                        break;
                    Key key = ProtocolParser.ReadKey((byte)byte_value, stream);

                    uint field = key.Field;
                    // A zero field number ends an unbounded read; inside a bounded body the key is
                    // skipped and reading goes on.
                    if (field == 0)
                    {
                        if (limit > 0)//已尽可能读取，直到读取完成或到达限制，没办法进一步处理
                            ProtocolParser.SkipKey(stream, key);
                        else
                            break;
                    }
                    else
                    {
                        // An unknown tag throws rather than being skipped, so the reader's
                        // metadata must cover every tag the writer used.
                        if (!metadata.tag_type.ContainsKey(field))
                            throw new ProtocolBufferException("something went wrong in the stream,Invalid tag: " + field);
                        PropertyMetadata property_metadata = metadata.tag_type[field];
                        // List`1 properties and arrays without their own importer are treated as
                        // repeated elements. An array type that has an importer is read as a
                        // single value.
                        if ((property_metadata.Type.IsGenericType && property_metadata.Type.Name.Contains("List`1"))
                            || (property_metadata.Type.IsArray && !Helper.base_importers_table.ContainsKey(property_metadata.Type)))
                        {
                            Type elem_type = null;
                            IList list = null;
                            // The first key for a tag creates its collection, and later keys with
                            // that tag append to it; this is how the separate records
                            // SerializeList writes for class elements come back together. The
                            // placeholder element type is always replaced by CreateIListByType,
                            // which either sets it or throws.
                            if (!tag_list_dic.ContainsKey(field))
                            {
                                elem_type = typeof(int); //随便初始化一个类型比较合适？
                                list = CreateIListByType(property_metadata.Type, ref elem_type);
                                tag_list_dic.Add(field, list);
                                tag_element_type_dic.Add(field, elem_type);
                            }
                            list = tag_list_dic[field];
                            elem_type = tag_element_type_dic[field];

                            //V_2版本增加Array类对Class类型数组的符合序列化支持
                            if (!elem_type.IsClass && key.WireType == Wire.LengthDelimited)
                            {
                                long endLimit = ProtocolParser.ReadUInt32(stream) + stream.Position;
                                while (true)
                                {
                                    if (stream.Position < endLimit)
                                        DeserializeList(stream, ref list, ref elem_type);
                                    else
                                        if (stream.Position > endLimit)
                                            throw new ProtocolBufferException("Read past max limit list");
                                        else
                                            break;
                                }
                            }
                            else
                                DeserializeList(stream, ref list, ref elem_type);
                        }
                        else
                        {
                            if (property_metadata.IsField)
                            {
                                var field_property = property_metadata.Info as FieldInfo;
                                var val = Deserialize(stream, property_metadata.Type);
                                field_property.SetValue(ret, val);
                            }
                            else
                            {
                                PropertyInfo info = property_metadata.Info as PropertyInfo;
                                // A property that can be read but not written still has its value
                                // read, which keeps the stream aligned; the value is then thrown
                                // away.
                                if (info.CanRead)
                                {
                                    var val = Deserialize(stream, property_metadata.Type);
                                    if (info.CanWrite)
                                    {
                                        info.SetValue(ret, val);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (stream.Position > limit)
                    throw new ProtocolBufferException("Read past max limit");
                else
                    break;
            }
            // Collections are assigned only after all keys are read, because the elements of one
            // tag may be spread across many keys. Arrays are built from the ArrayList with the
            // recorded element type.
            foreach (KeyValuePair<uint, IList> iter in tag_list_dic)
            {
                uint tag = iter.Key;
                PropertyMetadata property_metadata = metadata.tag_type[tag];
                object list_value = property_metadata.Type.IsArray
                    ? (object)((ArrayList)iter.Value).ToArray(tag_element_type_dic[tag])
                    : iter.Value;
                if (property_metadata.IsField)
                {
                    var field_property = property_metadata.Info as FieldInfo;
                    field_property.SetValue(ret, list_value);
                }
                else
                {
                    PropertyInfo info = property_metadata.Info as PropertyInfo;
                    if (info.CanWrite)
                    {
                        info.SetValue(ret, list_value);
                    }
                }

            }
            return ret;
        }


        /// <summary>
        /// List types are created through their parameterless constructor. Arrays are gathered in
        /// an ArrayList because their final length is not known until reading ends.
        /// </summary>
        private static IList CreateIListByType(Type type, ref Type elem_type) {
            IList ret = null;
            Helper.AddArrayMetadata(type);

            ArrayMetadata metadata = Helper.array_metadata[type];
            if (!metadata.IsArray && !metadata.IsList) {
                throw new Exception(string.Format("Type {0} can't act as an array", type));
            }

            if (!metadata.IsArray) {
                ret = (IList)Activator.CreateInstance(type);
                elem_type = metadata.ElementType;
            }
            else {
                ret = new ArrayList();
                elem_type = type.GetElementType();
            }

            return ret;
        }

        /// <summary>
        /// Deserialize returns an enum as its underlying value, so the value is converted back
        /// before it is added. A null result is added as it is.
        /// </summary>
        private static void DeserializeList(Stream stream, ref IList list, ref Type elem_type) {
            Type type = Helper.GetILRunTimeType(elem_type);
            object elem = Deserialize(stream, type);
            if (elem_type.BaseType == typeof(System.Enum) && elem != null) {
                // Enum elements are added as the enum type.
                elem = Enum.ToObject(elem_type, elem);
            }
            list.Add(elem);
        }

    }

    /// <summary>
    /// Holds the tag number for one field or property; each member can have only one, and derived
    /// types inherit it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class BinSerializeMemberAttribute : Attribute
    {
        int tag;
        public BinSerializeMemberAttribute(int tag)
        {
            this.tag = tag;
        }
        public int Tag { get => tag; }
    }

    /// <summary>
    /// Describes a collection type with its element type and whether it is an array or a list.
    /// SerializeList and CreateIListByType both throw when neither flag is set.
    /// </summary>
    public struct ArrayMetadata
    {
        Type element_type;
        bool is_array;
        bool is_list;

        public Type ElementType { get => element_type; set => element_type = value; }
        public bool IsArray { get => is_array; set => is_array = value; }
        public bool IsList { get => is_list; set => is_list = value; }
    }
}
