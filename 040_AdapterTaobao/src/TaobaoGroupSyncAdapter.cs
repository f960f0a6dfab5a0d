/*
 * Fetches this server's group data from a remote command and flattens each group into one
 * SyncGroupInfo record. SyncGroupInfo builds a one-element request holding the server key and
 * sends it through KDGJSelfCommandSender. It then hands only the first response to parseSyncGroup.
 * That method copies each group's id and the response-wide version, joins the license seller nicks
 * into a comma-wrapped string, and takes a terrace type from the licenses. The class also keeps a
 * single lazily created shared instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HttpConnector;
using Service;
using PriteLio.DbModel;
using System.Runtime.Serialization;

namespace Adapter.Taobao
{
    public class TaobaoGroupSyncAdapter : IAdapter.ITaobaoGroupSyncAdapter, Service.IService
    {
        private static object lockObject = new object();

        private static IAdapter.ITaobaoGroupSyncAdapter instance = null;

        public static IAdapter.ITaobaoGroupSyncAdapter Instance
        {
            get
            {
                if (null == instance)
                {
                    lock (lockObject)
                    {
                        // The second check inside the lock lets only one of the threads that
                        // passed the first check create the instance.
                        if (null == instance)
                        {
                            instance = new TaobaoGroupSyncAdapter();
                        }
                    }
                }

                return instance;
            }
        }

        /**
        * 该adapter的名称
        * @return 该adapter的名称
        */
        public string GetName()
        { 
            return "ITaobaoGroupSyncAdapter";
        }

        /// <summary>
        /// The DataMember names are the wire keys; for example, "serverVersion" fills Version and
        /// "licenses" fills details.
        /// </summary>
        [DataContract]
        class SyncGroupResponse
        {
            [DataMember(Name = "groups")]
            public List<SyncGroupItemInfo> Groups { get; set; }

            [DataMember(Name = "serverVersion")]
            public string Version { get; set; }

            [DataMember(Name = "serverKey")]
            public long serverKey { get; set; }
        }

        [DataContract]
        class SyncGroupItemInfo 
        {          
            [DataMember(Name = "licenses")]
            public List<SyncGroupItemDetail> details { get; set; }
            
            [DataMember(Name="groupId")]
            public long GroupID { get; set; }
        }

        [DataContract]
        class SyncGroupItemDetail
        {
            [DataMember(Name = "sellerNick")]
            public string SellerNick { get; set; }

            [DataMember(Name = "terraceType")]
            public long TerraceID { get; set; }
        }

        class SyncGroupRequest
        {
            public long serverKey { get; set; }
        }
        public List<SyncGroupInfo> SyncGroupInfo(string url)
        {          
            List<SyncGroupRequest> request = new List<SyncGroupRequest>();
            string command = "interactionHandlerGetInteractionGroup";
          
            SyncGroupRequest syncGroupRequest = new SyncGroupRequest();
            // ServerID is converted to a long to form the serverKey. Nothing in this method
            // catches a failure of this conversion or of the send.
            syncGroupRequest.serverKey = Convert.ToInt64(ServiceUtil.Instance.ServerID);
            request.Add(syncGroupRequest);

            List<SyncGroupResponse> responseList = KDGJSelfCommandSender.instance().GetInfo<SyncGroupResponse, SyncGroupRequest>(url, command, request);
            // A null or empty response list gives null, not an empty list. When there are several
            // responses, all but the first are ignored.
            if (null != responseList && responseList.Count > 0)
            {
                List<SyncGroupInfo> syncGroupInfoList = new List<SyncGroupInfo>();
                parseSyncGroup(responseList[0], syncGroupInfoList);
                return syncGroupInfoList;
            }

            return null;
        }

        private void parseSyncGroup(SyncGroupResponse response, List<SyncGroupInfo> syncGroupInfoList)
        {
            // Every group yields exactly one SyncGroupInfo, even a group with no licenses.
            foreach (SyncGroupItemInfo groupSingleGroupInfo in response.Groups)
            {
                SyncGroupInfo sgI  = new SyncGroupInfo();
                sgI.GroupID = groupSingleGroupInfo.GroupID;
                // Every record built from one response carries the same version.
                sgI.GroupVersion = response.Version;
                StringBuilder sb = new StringBuilder();
                if (null != groupSingleGroupInfo.details && groupSingleGroupInfo.details.Count > 0)
                {
                    foreach (SyncGroupItemDetail detail in groupSingleGroupInfo.details)
                    {
                        // Each nick gets a leading comma, and one comma closes the list, so nicks
                        // a and b give ",a,b,". A group with no licenses gets an empty string.
                        sb.Append(',');
                        sb.Append(detail.SellerNick);
                        // From a starting value below 1, the first license with a terrace type of
                        // at least 1 fixes the value. For example, types 0, 3, 5 give 3.
                        if (sgI.TerraceID < 1)
                        {
                            sgI.TerraceID = detail.TerraceID;
                        }
                    }

                    sb.Append(',');
                }
                sgI.SellerNick = sb.ToString();
                syncGroupInfoList.Add(sgI);
            }
        }
    }
}
