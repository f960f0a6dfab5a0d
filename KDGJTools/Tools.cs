// Written from its callers (039 TradeDownloadDao, TradeWebSyncDao, 072: lists of IDs written into log lines).
using System.Collections.Generic;

namespace KDGJTools
{
    public static class Tools
    {
        /// <summary>
        /// The items joined with ","; a null list gives "".
        /// </summary>
        public static string ToString<T>(this List<T> list)
        {
            return list == null ? "" : string.Join(",", list);
        }

        /// <summary>
        /// Removes repeated items from the list in place, keeping each first occurrence (028 ExpressUtils, 034 TradeHandleService).
        /// </summary>
        public static void RemoveRepeatItem<T>(List<T> list)
        {
            if (list == null) return;
            HashSet<T> seen = new HashSet<T>();
            list.RemoveAll(t => !seen.Add(t));
        }

        /// <summary>
        /// Get32BitMD5 of the texts joined with no separator, null as "" (072/034 AddressMD5 of the buyer's address fields).
        /// </summary>
        public static string GetMD5(params string[] values)
        {
            return Get32BitMD5(string.Concat(values));
        }

        /// <summary>
        /// Base64 of the MD5 of the text's UTF-8 bytes (022 YTO B-mode data_digest).
        /// </summary>
        public static string MD5AndBase64(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                return System.Convert.ToBase64String(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text)));
            }
        }

        /// <summary>
        /// The MD5 of the text's UTF-8 bytes as 32 upper-case hex digits (022 YTO open-API sign).
        /// </summary>
        public static string Get32BitMD5(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var sb = new System.Text.StringBuilder();
                foreach (byte b in md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// The pairs as "key=value" joined with "," (042 HttpHelper log lines); null gives "".
        /// </summary>
        public static string ToString<K, V>(IDictionary<K, V> dict)
        {
            if (dict == null) return "";
            List<string> pairs = new List<string>();
            foreach (KeyValuePair<K, V> kv in dict) pairs.Add(kv.Key + "=" + kv.Value);
            return string.Join(",", pairs);
        }

        /// <summary>
        /// The shop's platform type as the server stores it (014 StoreAddressMgrImpl.SynStore): IStoreMgrS.GetStoreTerraceType.
        /// </summary>
        public static long GetTerraceType(long storeId)
        {
            return ((IServer.IStoreMgrS)Service.ServiceMgr.Instance.GetServerProxy("IStoreMgrS")).GetStoreTerraceType(storeId);
        }
    }
}
