using System;

namespace EvsaNia
{
    public static partial class ConfigUtilities
    {
        /// <summary>
        /// The object as XML text; the Hikvision state classes compare their snapshots by it.
        /// </summary>
        public static string GetXML(Type type, object value)
        {
            return GetXmlFromSerializedObject(type, value);
        }
    }
}
