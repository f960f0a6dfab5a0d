// Written from its callers (022 YtoEWayBillAdapterImpl/YtoEWaybillUtil): JSON (de)serialization of models.
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace KDGJTools
{
    public static class JsonHelper
    {
        /// <summary>
        /// DataContractJsonSerializer output (public properties, by name).
        /// </summary>
        public static string ToJson(object obj)
        {
            using (var ms = new MemoryStream())
            {
                new DataContractJsonSerializer(obj.GetType()).WriteObject(ms, obj);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Reads the text as T; members missing from the text keep their defaults.
        /// </summary>
        public static T FromJson<T>(string json)
        {
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(ms);
            }
        }
    }
}
