/*
 * Sets one property of an IceSyncControlInfo by field name. The name is looked up in a dictionary,
 * and the matching case converts value to a DateTime, a bool, a long or a SyncGroupInfo. An empty
 * or unlisted name, or a null value, leaves obj unchanged.
 */
namespace ServerMgr { 
    using System;
    using PriteLio.Service;

    public partial class ModelHelper{
        public static void PriteLio_Service_IceSyncControlInfo_SetFieldValue(IceSyncControlInfo obj, string fieldName, object value)
        {
            if (obj == null) return;

            int i = -1;
            if (!String.IsNullOrEmpty(fieldName) && PRITELIO_SERVICE_ICESYNCCONTROLINFO_FIELD_DICT.ContainsKey(fieldName))
            {
                i = PRITELIO_SERVICE_ICESYNCCONTROLINFO_FIELD_DICT[fieldName];
            }
            switch (i)
            {
                case 0:
                    if (value != null)
                        obj.lastSyncTime = Convert.ToDateTime(value);
                    break;

                case 1:
                    // Convert.ToBoolean parses "True" or "false" text and maps non-zero numbers to
                    // true.
                    if (value != null)
                        obj.needSyncGroup = Convert.ToBoolean(value);
                    break;

                case 2:
                    if (value != null)
                        obj.interval = Convert.ToInt64(value);
                    break;

                case 3:
                    if (value != null)
                        obj.isRunning = Convert.ToBoolean(value);
                    break;

                case 4:
                    // The as cast stores null for a non-null value of another type instead of
                    // throwing.
                    if (value != null)
                        obj.GroupInfo = value as PriteLio.DbModel.SyncGroupInfo;
                    break;
            }
        }
    }
}
