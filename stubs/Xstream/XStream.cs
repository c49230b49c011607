// Stand-in for the Xstream.Core XML object serializer, which can't be had: a small working
// replacement with the calls the suite makes (XStreamAlias, XStreamManager.Load/Save).
// It writes an object graph as XML, field by field (private ones too), the way the callers need:
// - the root and each item element is named by its type: the short name of an aliased type, else
//   the full name; a field whose value is of another type than the field's carries class="...";
// - objects are built through their parameterless constructor (public or not) when they have one;
// - lists, arrays, dictionaries (Hashtable) and enums; value types with a string converter (Point,
//   Color) as text; delegate (event) and pointer fields are skipped, null fields left out;
// - an object met twice is written once with id="n" and then as reference="n", so shared
//   references stay shared after a load;
// - an alias made with an old name reads that name as its type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using Xstream.Core.Devices;

namespace Xstream.Core
{
    /// <summary>
    /// Names a type in the XML by its short name; with an old name, that name is read as the type too.
    /// </summary>
    public class XStreamAlias
    {
        public XStreamAlias(Type type) : this(type.Name, type)
        {
        }

        public XStreamAlias(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public Type Type { get; private set; }
    }

    public static class XStreamManager
    {
        public static T Load<T>(List<XStreamAlias> aliases, string path)
        {
            object obj = new Reader(aliases).Item(FileDevice.Read(path).DocumentElement);
            if (!(obj is T))
                throw new XmlException(path + " does not hold a " + typeof(T).Name);
            return (T)obj;
        }

        public static void Save<T>(List<XStreamAlias> aliases, string path, T obj)
        {
            XmlDocument doc = new XmlDocument();
            Writer writer = new Writer(aliases, doc);
            Type type = obj == null ? typeof(T) : obj.GetType();
            doc.AppendChild(writer.Write(writer.NameOf(type), obj, type));
            FileDevice.Write(doc, path);
        }

        const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>The fields written for a type, base class first; delegates and pointers are skipped.</summary>
        static IEnumerable<FieldInfo> Fields(Type type)
        {
            var chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                chain.Insert(0, t);
            return chain.SelectMany(t => t.GetFields(Instance)).Where(f => !f.IsNotSerialized
                && !typeof(Delegate).IsAssignableFrom(f.FieldType) && !f.FieldType.IsPointer);
        }

        static bool IsText(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || (type.IsValueType && Converter(type) != null);
        }

        static TypeConverter Converter(Type type)
        {
            TypeConverter c = TypeDescriptor.GetConverter(type);
            return c.CanConvertTo(typeof(string)) && c.CanConvertFrom(typeof(string)) && c.GetType() != typeof(TypeConverter) ? c : null;
        }

        class Writer
        {
            readonly Dictionary<Type, string> names = new Dictionary<Type, string>();
            readonly XmlDocument doc;
            readonly Dictionary<object, int> ids = new Dictionary<object, int>(new SameObject());

            public Writer(List<XStreamAlias> aliases, XmlDocument doc)
            {
                this.doc = doc;
                foreach (XStreamAlias a in aliases ?? new List<XStreamAlias>())
                    if (a.Name == a.Type.Name || !names.ContainsKey(a.Type))
                        names[a.Type] = a.Name;
            }

            public string NameOf(Type type)
            {
                return names.TryGetValue(type, out string name) ? name : type.FullName;
            }

            public XmlElement Write(string name, object value, Type declared)
            {
                XmlElement e = doc.CreateElement(XmlConvert.EncodeLocalName(name));
                Type type = value.GetType();
                if (type != declared)
                    e.SetAttribute("class", NameOf(type));
                if (IsText(type))
                {
                    string text = ToText(value);
                    if (text.Length > 0)
                        e.InnerText = text;
                    return e;
                }
                if (!type.IsValueType)
                {
                    if (ids.TryGetValue(value, out int id))
                    {
                        e.SetAttribute("reference", id.ToString());
                        return e;
                    }
                    ids[value] = ids.Count + 1;
                    e.SetAttribute("id", ids.Count.ToString());
                }
                if (value is Array array && array.Rank > 1)
                {
                    e.SetAttribute("lengths", string.Join(",", Enumerable.Range(0, array.Rank).Select(array.GetLength)));
                    foreach (object item in array)
                        e.AppendChild(Item(item));
                }
                else if (value is IDictionary dictionary)
                {
                    foreach (DictionaryEntry entry in dictionary)
                    {
                        XmlElement pair = doc.CreateElement("entry");
                        pair.AppendChild(Item(entry.Key));
                        pair.AppendChild(Item(entry.Value));
                        e.AppendChild(pair);
                    }
                }
                else if (value is IList list)
                {
                    foreach (object item in list)
                        e.AppendChild(Item(item));
                }
                else
                {
                    foreach (FieldInfo f in Fields(type))
                    {
                        object v = f.GetValue(value);
                        if (v != null)
                            e.AppendChild(Write(f.Name, v, f.FieldType));
                    }
                }
                return e;
            }

            XmlElement Item(object item)
            {
                if (item == null)
                    return doc.CreateElement("null");
                return Write(NameOf(item.GetType()), item, item.GetType());
            }

            static string ToText(object value)
            {
                switch (value)
                {
                    case string s: return s;
                    case DateTime d: return d.ToString("o", CultureInfo.InvariantCulture);
                    case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                    case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                    case Enum en: return en.ToString();
                    case IConvertible c: return c.ToString(CultureInfo.InvariantCulture);
                    default: return Converter(value.GetType()).ConvertToInvariantString(value);
                }
            }
        }

        class Reader
        {
            readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
            readonly Dictionary<string, object> ids = new Dictionary<string, object>();

            public Reader(List<XStreamAlias> aliases)
            {
                foreach (XStreamAlias a in aliases ?? new List<XStreamAlias>())
                    types[a.Name] = a.Type;
            }

            Type TypeOf(string name)
            {
                if (types.TryGetValue(name, out Type type))
                    return type;
                type = Type.GetType(name) ?? AppDomain.CurrentDomain.GetAssemblies()
                    .Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
                if (type == null)
                    throw new XmlException("Unknown type in XML: " + name);
                return types[name] = type;
            }

            public object Read(XmlElement e, Type declared)
            {
                if (e.Name == "null")
                    return null;
                if (e.HasAttribute("reference"))
                    return ids[e.GetAttribute("reference")];
                Type type = e.HasAttribute("class") ? TypeOf(e.GetAttribute("class")) : declared;
                if (IsText(type))
                    return FromText(e.InnerText, type);
                XmlElement[] children = e.ChildNodes.OfType<XmlElement>().ToArray();
                if (type.IsArray)
                {
                    int[] lengths = e.HasAttribute("lengths")
                        ? e.GetAttribute("lengths").Split(',').Select(int.Parse).ToArray() : new[] { children.Length };
                    Array array = Array.CreateInstance(type.GetElementType(), lengths);
                    Remember(e, array);
                    for (int i = 0; i < children.Length; i++)
                        array.SetValue(Item(children[i]), Index(i, lengths));
                    return array;
                }
                object obj = New(type);
                Remember(e, obj);
                if (obj is IDictionary dictionary)
                {
                    foreach (XmlElement pair in children)
                    {
                        XmlElement[] kv = pair.ChildNodes.OfType<XmlElement>().ToArray();
                        dictionary[Item(kv[0])] = Item(kv[1]);
                    }
                }
                else if (obj is IList list)
                {
                    foreach (XmlElement child in children)
                        list.Add(Item(child));
                }
                else
                {
                    Dictionary<string, FieldInfo> fields = new Dictionary<string, FieldInfo>();
                    foreach (FieldInfo f in Fields(type))
                        fields[f.Name] = f;
                    foreach (XmlElement child in children)
                    {
                        if (fields.TryGetValue(XmlConvert.DecodeName(child.Name), out FieldInfo f))
                            f.SetValue(obj, Read(child, f.FieldType));
                    }
                }
                return obj;
            }

            public object Item(XmlElement e)
            {
                if (e.Name == "null" || e.HasAttribute("reference"))
                    return Read(e, typeof(object));
                return Read(e, e.HasAttribute("class") ? typeof(object) : TypeOf(XmlConvert.DecodeName(e.Name)));
            }

            void Remember(XmlElement e, object obj)
            {
                if (e.HasAttribute("id"))
                    ids[e.GetAttribute("id")] = obj;
            }

            static int[] Index(int flat, int[] lengths)
            {
                int[] index = new int[lengths.Length];
                for (int d = lengths.Length - 1; d >= 0; d--)
                {
                    index[d] = flat % lengths[d];
                    flat /= lengths[d];
                }
                return index;
            }

            static object New(Type type)
            {
                ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                return ctor != null ? ctor.Invoke(null) : FormatterServices.GetUninitializedObject(type);
            }

            static object FromText(string text, Type type)
            {
                if (type == typeof(string))
                    return text;
                if (type.IsEnum)
                    return Enum.Parse(type, text);
                if (type == typeof(DateTime))
                    return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                if (typeof(IConvertible).IsAssignableFrom(type))
                    return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                return Converter(type).ConvertFromInvariantString(text);
            }
        }

        class SameObject : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);

            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }
    }
}

namespace Xstream.Core.Devices
{
    /// <summary>
    /// Where the XML of an object graph is kept: a file.
    /// </summary>
    public static class FileDevice
    {
        public static XmlDocument Read(string path)
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(path);
            return doc;
        }

        public static void Write(XmlDocument doc, string path)
        {
            doc.Save(path);
        }
    }
}
