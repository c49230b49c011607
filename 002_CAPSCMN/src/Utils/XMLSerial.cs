using System;
using System.Collections.Generic;
using System.Linq;
using Xstream.Core;

namespace CAPS_CMN.Utils
{
    /// <summary>
    /// A type and the name it is written under; with an old name, files that use that name still load.
    /// </summary>
    public class XmlAliasPair
    {
        public XmlAliasPair(Type type)
        {
            Alias = new XStreamAlias(type);
        }

        public XmlAliasPair(string oldName, Type type)
        {
            Alias = new XStreamAlias(oldName, type);
        }

        public XStreamAlias Alias { get; private set; }
    }

    /// <summary>
    /// Saves and loads settings and profiles as XML through the XStream serializer.
    /// </summary>
    public static class XMLSerial
    {
        public static T Load<T>(List<XmlAliasPair> aliasPairs, string path)
        {
            return XStreamManager.Load<T>(aliases(aliasPairs), path);
        }

        public static void Save<T>(List<XmlAliasPair> aliasPairs, string path, T obj)
        {
            XStreamManager.Save<T>(aliases(aliasPairs), path, obj);
        }

        private static List<XStreamAlias> aliases(List<XmlAliasPair> aliasPairs)
        {
            return aliasPairs == null ? null : aliasPairs.Select(p => p.Alias).ToList();
        }
    }
}
