/*
 * Writes an object to an XML file and reads one back with XmlSerializer; the using block closes
 * the FileStream even when serialization throws.
 */
using System.IO;
using System.Xml.Serialization;

namespace GALNONIA.main.fun
{
    public class XMLSerializerMgr
    {
        /// <summary>
        /// XML序列化
        /// </summary>
        public static void XMLSerialize(object obj, string fileName)
        {
            // FileMode.Create overwrites an existing file. The serializer is built from the
            // object's runtime type, so reading back needs a T that XmlSerializer can match to
            // that XML.
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                XmlSerializer xs = new XmlSerializer(obj.GetType());
                xs.Serialize(fs, obj);
            }
        }

        /// <summary>
        /// XML反序列化
        /// </summary>
        public static T XMLUnSerialize<T>(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open))
            {
                XmlSerializer xs = new XmlSerializer(typeof(T));
                return (T)xs.Deserialize(fs);
            }
        }
    }
}
