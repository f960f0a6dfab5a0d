// Written from its callers (the adapters 022/023/038/040/067/068/069, 042 DALMETRASelfCommandSender, 021, 072, 034):
// interface URLs by name from table AdaptorInterfaceURL and dictionary values from DefDataTypeInfo/DefDataTypeField,
// both read once through the "IDefTableDao" DAO (071 DefTableDao). Service cannot reference IDao, so its
// GetInterfaceURL/GetDefDataTypeData are called by name.
using System.Collections;
using System.Collections.Generic;
using PriteLio.DbModel;

namespace Service
{
    public class DataHelper
    {
        private static readonly DataHelper instance = new DataHelper();
        public static DataHelper Instance { get { return instance; } }

        private readonly object lockObj = new object();
        private Dictionary<string, string> urlMap;
        private Dictionary<string, Dictionary<string, string>> dataMap;

        /// <summary>
        /// ServerAddr + URL of the row with this Name; null when there is no such row.
        /// </summary>
        public string InterfaceURL(string key)
        {
            lock (lockObj)
            {
                if (urlMap == null)
                {
                    Dictionary<string, string> map = new Dictionary<string, string>();
                    foreach (AdaptorInterfaceURL row in (IEnumerable)CallDao("GetInterfaceURL"))
                        map[row.Name] = row.ServerAddr + row.URL;
                    urlMap = map;
                }
                string url;
                return urlMap.TryGetValue(key, out url) ? url : null;
            }
        }

        /// <summary>
        /// The Value of field name in data type typeName (e.g. "TaoBaoTradeStatus", "WAIT_SELLER_SEND_GOODS");
        /// null when either is unknown.
        /// </summary>
        public string GetDataValue(string typeName, string name)
        {
            lock (lockObj)
            {
                if (dataMap == null)
                {
                    Dictionary<string, Dictionary<string, string>> map = new Dictionary<string, Dictionary<string, string>>();
                    foreach (DefDataTypeData data in (IEnumerable)CallDao("GetDefDataTypeData"))
                    {
                        Dictionary<string, string> fields = new Dictionary<string, string>();
                        foreach (DefDataTypeField field in data.fieldList)
                            fields[field.Name] = field.Value;
                        map[data.info.Name] = fields;
                    }
                    dataMap = map;
                }
                Dictionary<string, string> values;
                string value;
                if (typeName == null || name == null || !dataMap.TryGetValue(typeName, out values) || !values.TryGetValue(name, out value))
                    return null;
                return value;
            }
        }

        private static object CallDao(string method)
        {
            IService dao = ServiceMgr.Instance.GetDAOService("IDefTableDao");
            return dao.GetType().GetMethod(method).Invoke(dao, null);
        }
    }
}
