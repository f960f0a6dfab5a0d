/*
 * Pulls three kinds of incremental courier data, namely region records, region reachability and
 * express records, each changed after a local timestamp. Every method follows the same path. It
 * wraps one criterion holding the timestamp in a request list, looks up the endpoint URL by
 * command ID through DataHelper, and sends that list through the KDGJSelfCommandSender singleton.
 * It then returns the typed list that comes back. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using Service;
using IAdapter;
using PriteLio.Adpater.Express;
using KDGJTools;
using HttpConnector;


namespace Adapter.Taobao
{
    /// <summary>
    /// Serves both the sync interface and the IService contract, so each call is independent and
    /// needs no setup order.
    /// </summary>
    public class TaoBaoExpressRegionSyn : ITaoBaoExpressRegionSyn, IService
    {
        #region IService 接口实现
        public string GetName()
        {
            // The service is identified by the interface name, not the class name.
            return "ITaoBaoExpressRegionSyn";
        }
        #endregion
        #region ITaoBaoExpressRegionSyn 接口实现
        /**
         * 
         * 
         * @param maxDatetime 本地数据库最新的网点维护信息时间
         * @return 返回需要更新的数据源
         * 
         * 
         * */
        public List<TaoBaoRegionSynInfo> SynRegionInfo(DateTime maxDatetime)
        {

            RegionInfoIncreGet oRegionInfoIncreGet = new RegionInfoIncreGet();
            // The timestamp is sent as a 24-hour string, so 2:05 PM becomes "14:05:00", and
            // seconds are kept.
            oRegionInfoIncreGet.maxLastOperateTime = maxDatetime.ToString("yyyy-MM-dd HH:mm:ss");
            // The sender takes a list of criteria, so the single criterion is wrapped in a
            // one-item list.
            List<RegionInfoIncreGet> regioninfoincregetListReq = new List<RegionInfoIncreGet> { oRegionInfoIncreGet };
            string sCommandID = "interactionHandlerRegioninfoIncreGet";
            // The same command ID both picks the URL here and names the command in the send below,
            // so the two must match.
            string WebInterfaceURL = DataHelper.Instance.InterfaceURL(sCommandID);
            List<TaoBaoRegionSynInfo> lstTaoBaoRegionSynInfo = KDGJSelfCommandSender.instance().getInfo<TaoBaoRegionSynInfo, RegionInfoIncreGet>(WebInterfaceURL, sCommandID, regioninfoincregetListReq, -1, -1);
            return lstTaoBaoRegionSynInfo;
        }
        /**
         * 
         * 
         * @param maxDatetime 本地数据库最新的时效维护信息时间
         * @return 返回需要更新的数据源
         * 
         * 
         * */
        public List<RegioninfoReachableResult>  SynExpressArrive(DateTime maxDatetime, ref bool hasMore)
        {
            Header oheader=new Header();
            RegioninfoReachableIncreGet oRegioninfoReachableIncreGet = new RegioninfoReachableIncreGet();
            oRegioninfoReachableIncreGet.maxLastOperateTime=maxDatetime.ToString("yyyy-MM-dd HH:mm:ss");
            List<RegioninfoReachableIncreGet> regioninforeachableIncregetListReq = new List<RegioninfoReachableIncreGet> { oRegioninfoReachableIncreGet };
            string CommandID = "interactionHandlerRegioninfoReachableIncreGet";
            string WebInterfaceURL = DataHelper.Instance.InterfaceURL(CommandID);
            // Unlike the other two methods, this one uses the GetInfo overload with an out header,
            // replacing oheader with the response header.
            List<RegioninfoReachableResult> lstRegioninfoReachableResult = KDGJSelfCommandSender.instance().GetInfo<RegioninfoReachableResult, RegioninfoReachableIncreGet>(out oheader, WebInterfaceURL, CommandID, regioninforeachableIncregetListReq, -1, -1);
            // Only this method reads a paging flag; hasNext comes from the response header filled
            // in through the out argument, so callers should request again while hasMore is true.
            hasMore = oheader.hasNext;

            return lstRegioninfoReachableResult;
        }
        /**
         * 
         * 
         * @param maxDatetime 本地数据库最新的时效支持件维护信息时间
         * @return 返回需要更新的数据源
         * 
         * 
         * */
        public List<ExpressinfoResult> SynExpressInfo(DateTime maxDatetime)
        {

            ExpressinfoIncreGet oExpressinfoIncreGet = new ExpressinfoIncreGet();
            oExpressinfoIncreGet.maxLastOperateTime = maxDatetime.ToString("yyyy-MM-dd HH:mm:ss");
            List<ExpressinfoIncreGet> expressinfoIncreGetListReq = new List<ExpressinfoIncreGet> { oExpressinfoIncreGet };
            // The command ID picks a different endpoint than the other two methods, but the
            // request shape is the same.
            string sCommandID = "interactionHandlerExpressIncreGet";
            string WebInterfaceURL = DataHelper.Instance.InterfaceURL(sCommandID);
            List<ExpressinfoResult> lstExpressinfoResult = KDGJSelfCommandSender.instance().getInfo<ExpressinfoResult, ExpressinfoIncreGet>(WebInterfaceURL, sCommandID, expressinfoIncreGetListReq, -1, -1);
            return lstExpressinfoResult;
        }
        #endregion

    }
}
