using System.IO;
using System.Xml.Serialization;

namespace JalviZo.MetronicUI.Common
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Reads an XML file into T; a missing file gives null.
        /// </summary>
        public static T FileXMLtoClass<T>(this string filePath) where T : class
        {
            if (!File.Exists(filePath))
                return null;
            using (var okuyucu = File.OpenRead(filePath))
                return (T)new XmlSerializer(typeof(T)).Deserialize(okuyucu);
        }
    }
}
