// Stand-in store for WebApiStub (see Program.cs): the data file's JSON object kept in memory; handlers read
// and change its sections (named lists) by the request's fields. GET /_store shows the current state.
using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace WebApiStub
{
    public class Store
    {
        public JObject Root;

        public Store(string path)
        {
            Root = JObject.Parse(File.ReadAllText(path));
        }

        /// <summary>The named top-level list; made empty when the file has none.</summary>
        public JArray List(string name)
        {
            var a = Root[name] as JArray;
            if (a == null)
            {
                Root[name] = a = new JArray();
            }
            return a;
        }

        /// <summary>The first object of a list whose field equals the value (string compare), or null.</summary>
        public JObject Find(string list, string field, object value)
        {
            foreach (JObject o in List(list))
            {
                if (string.Equals((string)o[field], Convert.ToString(value)))
                {
                    return o;
                }
            }
            return null;
        }
    }
}
