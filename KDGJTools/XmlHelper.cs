// Written from its callers (022 YtoEWayBillAdapterImpl/YtoEWaybillUtil, 070 YtoTest): XML (de)serialization of models.
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace KDGJTools
{
    public static class XmlHelper
    {
        /// <summary>
        /// XmlSerializer output, UTF-8, starting with the XML declaration and then the root tag
        /// (022 FormatXml drops exactly those two tags).
        /// </summary>
        public static string ToXml(object obj)
        {
            using (var ms = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Reads the text as T with XmlSerializer; throws when it does not fit.
        /// </summary>
        public static T FromXml<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
