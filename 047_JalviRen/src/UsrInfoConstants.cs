/*
 * Holds upgrade settings in process-wide static fields with get and set methods, so a value stored
 * by one part of the program is read by any other. Nothing is persisted, and each value lasts only
 * as long as the process.
 */
using System;
using System.Windows.Threading;

namespace JalviRen
{
    class UsrInfoConstants
    {
        public static String md5str = null;
        /// <summary>
        /// Starts at -1 until setBossId is called. way starts at 0 and the string fields at null,
        /// so readers must handle those initial values.
        /// </summary>
        public static long bossId = -1;
        public static long way = 0;
        public static String host = null;
        public static String versionTo = null;
        public static string description = null;
        /// <summary>
        /// Has no get or set method here and is accessed as a public field.
        /// </summary>
        public static bool isDebuging = false;

        public static void setHost(String url)
        {
            host = url;
        }
        public static String getHost()
        {
            return host;
        }
        public static void setBossId(long id)
        {
            bossId = id;
        }
        public static long getBossId()
        {
            return bossId;
        }
        public static void setUpdateWay(long updateWay)
        {
            way = updateWay;
        }
        public static long getUpdateWay()
        {
            return way;
        }
        public static void setMd5str(String md5)
        {
            md5str = md5;
        }
        public static String getMd5Str()
        {
            return md5str;
        }
        public static String getVersionTo()
        {
            return versionTo;
        }
        public static void setVersionTo(String version)
        {
            versionTo = version;
        }
        public static void setDiscription(string des)
        {
            description = des;
        }
        public static String getDiscription()
        {
            return description;
        }
    }
}
