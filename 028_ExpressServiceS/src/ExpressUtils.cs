/*
 * Reads trade data for the express service. It fetches full trade rows by id and checks that every
 * requested trade exists, fetches the three Taobao waybill tables filtered by code and operation
 * type, and builds trade lists for the UI with item summaries. Id lists are split into batches
 * before each DAO query, and the UI path runs every row through PreHandleForUI. The class is used
 * through a lazily created shared Instance, and each instance resolves its DAOs from ServiceMgr
 * when it is built.
 */
#region Using Directives
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Service;
using PriteLio;
using PriteLio.DbModel;
using PriteLio.Service;
using PriteLio.Enums;
using KDGJTools;
#endregion

namespace ExpressServiceS
{
    public class ExpressUtils
    {
        private readonly object padlock = new object();

        /// <summary>
        /// 订单数据访问类
        /// </summary>
        private ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        /// <summary>
        /// Because the constructor is public, separate instances can exist beside Instance, and
        /// each resolves its own DAO references.
        /// </summary>
        public ExpressUtils()
        {
        }

        private static ExpressUtils instance = null;

        /// <summary>
        /// Creates the shared instance on the first read and returns the same object afterwards.
        /// </summary>
        public static ExpressUtils Instance
        {
            get
            {
                if (instance == null)
                    instance = new ExpressUtils();
                return instance;
            }
        }
        /// <summary>
        /// 获取订单数据,并检查已被删除的订单
        /// </summary>
        /// <param name="fieldNameList">获取订单的字段</param>
        /// <param name="tradeItemFieldList">获取订单货品的字段</param>
        /// <param name="tradeIdList"></param>
        /// <returns></returns>
        public List<TradeFullInfo> GetTradeFullInfoAndCheckUnExist(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, List<long> tradeIdList)
        {
            // Any requested id that is not returned fails the whole call with an OperException
            // listing those ids, whether the trade does not exist, is deleted or belongs to
            // another boss. For example, asking for 1, 2 and 3 and getting back 1 and 3 raises for
            // 2.
            List<TradeFullInfo> dataList = this.QueryTradeFullInfo(fieldNameList, tradeItemFieldList, queryTradeItem, tradeIdList);
            List<long> UnExsitesTradeId = new List<long>();
            List<long> exsitesTradeId = dataList.Select(t => t.ID).ToList();
            // With a null list, QueryTradeFullInfo picks its own ids and nothing is checked here,
            // because the replacement list it builds is local to that method.
            foreach (long tradeId in tradeIdList ?? new List<long>())
            {
                if (!exsitesTradeId.Contains(tradeId))
                {
                    UnExsitesTradeId.Add(tradeId);
                }
            }
            if (UnExsitesTradeId.Count > 0)
            {
                throw new OperException("订单{0}不存在", Tools.ToString(UnExsitesTradeId));
            }
            return dataList;
        }
        /// <summary>
        /// 以指定的字段列表查询订单信息
        /// </summary>
        /// <param name="fieldNameList">订单查询字段列表</param>
        /// <param name="tradeItemFieldList">订单明细查询字段列表</param>
        /// <param name="queryTradeItem">是否查询订单明细</param>
        /// <param name="tradeIdList">订单ID列表</param>
        /// <returns></returns>
        private List<TradeFullInfo> QueryTradeFullInfo(List<string> fieldNameList, List<string> tradeItemFieldList, bool queryTradeItem, List<long> tradeIdList)
        {
            // Besides the id list, every batch is filtered by the current BossID and IsDelete = 0.
            SQLCondition bossCond = new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID);
            SQLCondition noDeleteCond = new SQLCondEQ("tradeinfo.IsDelete", 0);
            // A null list is replaced by the ids of TradeOperationInfo rows with ExpressType EMS,
            // a non-null ExpressCode and DeliverStatus UNDELIVER. That lookup has no boss filter,
            // but the boss condition on each batch drops other bosses' trades.
            if (tradeIdList == null)
            {
                tradeIdList = new List<long>();
                SQLCondition expressTypeCond_yto = new SQLCondEQ("ExpressType", (int)EnumExpressType.EMS);//圆通一排
                SQLCondition expressTypeCond = new SQLCondNotNull("ExpressCode");
                SQLCondition deliverStatusCond = new SQLCondEQ("DeliverStatus", (int)EnumDeliverStatus.UNDELIVER);

                SQLCondAND conds = new SQLCondAND(expressTypeCond_yto, expressTypeCond, deliverStatusCond);
                List<TradeOperationInfo> tradeOperationInfoList = iCommonDao.Get<TradeOperationInfo>(conds);
                foreach (TradeOperationInfo info in tradeOperationInfoList)
                {
                    tradeIdList.Add(info.ID);
                }
            }
            List<TradeFullInfo> dataList = new List<TradeFullInfo>();
            List<List<long>> tidListList = new List<List<long>>();
            // Lists of more than 100 ids are split, and a batch is closed once it holds 101 ids:
            // 250 ids run as 101, 101 and 48. Lists of 100 or fewer go in one query, and an empty
            // list still gives one query with an empty IN.
            if (tradeIdList.Count > 100)
            {
                List<long> ids = null;
                foreach (long id in tradeIdList)
                {
                    if (ids == null)
                    {
                        ids = new List<long>();
                    }
                    ids.Add(id);
                    if (ids.Count > 100)
                    {
                        tidListList.Add(ids);
                        ids = null;
                    }
                }
                if (ids != null)
                {
                    tidListList.Add(ids);
                }
            }
            else
            {
                tidListList.Add(tradeIdList);
            }
            foreach (List<long> ids in tidListList)
            {
                SQLCondition tradeIdCond = new SQLCondIN("tradeinfo.ID", ids);
                SQLCondition conds = new SQLCondAND(tradeIdCond, bossCond, noDeleteCond);
                // Rows from all batches are appended in batch order.
                dataList.AddRange(iTradeCommonDao.QueryTradeFullInfo(fieldNameList, tradeItemFieldList, queryTradeItem, conds));
            }
            return dataList;
        }
        /// <summary>
        /// 获取淘宝电子面单信息
        /// </summary>
        /// <param name="ExpressCode"></param>
        /// <returns></returns>
        public Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> GatTaobaoWayBillAll(string ExpressCode, Int64 Type)
        {
            // The three empty lists are only initial values; they are replaced by the query
            // results below.
            List<ETaoBaoWayBillCode> ETaoBaoWayBillCodeValueList = new List<ETaoBaoWayBillCode>();
            List<ETaoBaoWayBillTrade> ETaoBaoWayBillTradeValueList = new List<ETaoBaoWayBillTrade>();
            List<ETaoBaoWayBillTradeItem> ETaoBaoWayBillTradeItemValueList = new List<ETaoBaoWayBillTradeItem>();
            SQLCondAND cond = new SQLCondAND();
            // A null or empty code drops the code filter, so every row of the given operation type
            // is returned.
            if (!string.IsNullOrEmpty(ExpressCode))
            {
                SQLCondition ExpressCodeCond = new SQLCondEQ("WaybillCode", ExpressCode);
                cond.Add(ExpressCodeCond);
            }
            SQLCondition OperationTypeCond = new SQLCondEQ("OperationType", Type);
            cond.Add(OperationTypeCond);
            // The same condition object is applied to all three tables, so it relies on each
            // having WaybillCode and OperationType columns.
            ETaoBaoWayBillCodeValueList = iCommonDao.Get<ETaoBaoWayBillCode>(cond);
            ETaoBaoWayBillTradeValueList = iCommonDao.Get<ETaoBaoWayBillTrade>(cond);
            ETaoBaoWayBillTradeItemValueList = iCommonDao.Get<ETaoBaoWayBillTradeItem>(cond);
            // The tuple holds the code rows, trade rows and trade item rows, in that order.
            Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> Tuple = new Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>>(ETaoBaoWayBillCodeValueList, ETaoBaoWayBillTradeValueList, ETaoBaoWayBillTradeItemValueList);
            return Tuple;
        }
        #region UI查询
        /// <summary>
        /// UI查询列表基础视图
        /// </summary>
        public static readonly List<string> UI_VIEW_TRADE_FIELD_NAME_LIST = new List<string>(new string[] { 
            "ID",
            "StoreID",
            "BossID",
            "MallID",
            "OriginalTradeID",
            "InternalSource",
            "TradeType",
            "TradeStatus",
            "RefundStatus",
            "GetTime",
            "CreateTime",
            "SignTime",
            "PayTime",
            "FinishTime",
            "BuyerEmail",                                                        
            "BuyerMessage",
            "BuyerNickname",
            "BuyerName",
            "BuyerPhoneNumber",
            "BuyerMobile",
            "BuyerProvince",
            "BuyerCity",
            "BuyerArea",
            "BuyerAddress",
            "BuyerZipCode",
            "Weight",
            "SellerMemo",                                                    
            "SellerMemoFlag",
            "TotalFee",
            "Postage",
            "BuyerPayAccount",
            "ActualPayment",
            "Refund",
            "CurrentRecvFee",
            "RegionID",
            "DeciliterStatus",
            "ExamineStatus",
            "ExamineTime",
            "ExamineOperator",
            "AuditStatus",
            "AuditTime",
            "AuditOperator",
            "HangUpReason",
            "HangUpType",
            "ExpressPrintCount",
            "ExpressPrintTime",
            "ExpressPrintOperator",
            "PickingPrintCount",
            "PickingPrintTime",
            "PickingPrintOperator",
            "ExpressCompanyID",
            "ExpressArrivalStatus",
            "ExpressAirReachStatus",
            "ExpressType",
            "ExpressCode",
            "DeliverTime",
            "DeliverStatus",
            "DeliverFailedReason",
            "AddressMD5",
            "AutoDiscountFee",
            "SellerAdjustFee"});
        /// <summary>
        /// Item columns fetched for UI lists; Number, CommodityTitle, ShortName and SKUSalePropList
        /// feed the item summary built in PreHandleForUI.
        /// </summary>
        public static readonly List<string> UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST = new List<string>(new string[]{
            "ID",
            "TradeID",
            "TradeStatus",
            "StockStatus",
            "Price",
            "Number",
            "DiscountFee",
            "ManualAdjustFee",
            "AmountPayFee",
            "RealPayFee",
            "RefoundStatus",
            "RefundSN",
            "CommodityTitle",
            "ShortName",
            "WarehouseName",
            "PositionName",
            "SKUOuterID",
            "SKUSalePropList",
            "CommodityWeight",
            "CommodityMainPicURL",
            "SKUBarcode",
            "InputStr"
            });
        /// <summary>
        /// 获取UI列表展示的订单明细
        /// </summary>
        /// <param name="tradeIdList"></param>
        /// <returns></returns>
        public List<TradeFullInfo> QueryTradeFullInfoForUI(List<long> tradeIdList)
        {
            // Null or empty input returns null, not an empty list, so callers must test for null.
            if (tradeIdList == null || tradeIdList.Count < 1)
            {
                return null;
            }
            // Tools.RemoveRepeatItem is called on the list object the caller passed in, before the
            // size check.
            Tools.RemoveRepeatItem(tradeIdList);
            List<TradeFullInfo> dataList = null;
            // This path calls the DAO overload that takes the id list directly, so no BossID or
            // IsDelete condition is added here, unlike QueryTradeFullInfo above; up to 100 ids go
            // in a single call.
            if (tradeIdList.Count <= 100)
            {
                dataList = iTradeCommonDao.QueryTradeFullInfo(
                    UI_VIEW_TRADE_FIELD_NAME_LIST,
                    UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST,
                    true, //查询明细 
                    tradeIdList
                    );
            }
            else
            {
                List<long> subTradeIdList = new List<long>();
                dataList = new List<TradeFullInfo>();
                foreach (long tid in tradeIdList)
                {
                    subTradeIdList.Add(tid);
                    // A batch is sent when it reaches 100 ids, and the remainder after the loop
                    // goes in a final call, so 250 ids run as 100, 100 and 50; the same list
                    // object is cleared and refilled between calls.
                    if (subTradeIdList.Count >= 100)
                    {
                        dataList.AddRange(iTradeCommonDao.QueryTradeFullInfo(
                        UI_VIEW_TRADE_FIELD_NAME_LIST,
                        UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST,
                        true, //查询明细 
                        subTradeIdList
                        ));
                        subTradeIdList.Clear();
                    }
                }
                if (subTradeIdList.Count > 0)
                {
                    dataList.AddRange(iTradeCommonDao.QueryTradeFullInfo(
                    UI_VIEW_TRADE_FIELD_NAME_LIST,
                    UI_VIEW_TRADE_ITEM_FIELD_NAME_LIST,
                    true, //查询明细 
                    subTradeIdList
                    ));
                    subTradeIdList.Clear();
                }
            }
            // Every returned row is post-processed before the list is handed back.
            foreach (TradeFullInfo tfi in dataList)
            {
                PreHandleForUI(tfi);
            }
            return dataList;
        }

        /// <summary>
        /// Adds each item's Number to SkuCount, starting from whatever value the row already holds,
        /// and builds ContentDescribe as title/short name/SKU props/number; per item. For example,
        /// two items give Shirt/S/Red/2;Cap/C/Blue/1; and SkuCount grows by 3.
        /// </summary>
        private void PreHandleForUI(TradeFullInfo tfi)
        {
            if (tfi != null && tfi.itemList != null && tfi.itemList.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (TradeItemInfo tii in tfi.itemList)
                {
                    tfi.SkuCount += tii.Number;
                    sb.Append(tii.CommodityTitle);
                    sb.Append("/");
                    sb.Append(tii.ShortName);
                    sb.Append("/");
                    sb.Append(tii.SKUSalePropList);
                    sb.Append("/");
                    sb.Append(tii.Number);
                    sb.Append(";");
                }
                tfi.ContentDescribe = sb.ToString();
            }
            // An empty buyer message or seller memo becomes null, so empty and missing values both
            // end up as null.
            if (string.IsNullOrEmpty(tfi.BuyerMessage))
            {
                tfi.BuyerMessage = null;
            }
            if (string.IsNullOrEmpty(tfi.SellerMemo))
            {
                tfi.SellerMemo = null;
            }
        }
	#endregion
    }
}
