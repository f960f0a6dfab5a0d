/*
 * Builds, sends and cancels electronic waybill requests, and serves express-company, printer and
 * region settings through data-access and adaptor services. Trade rows are turned into batched
 * Taobao apply requests, waybill rows read from the database drive cancel requests, and single
 * orders are re-sent as update requests. Yto and Htky waybill calls, several settings methods and
 * the EWayBillManager methods mostly hand their arguments straight to one collaborator. Express
 * lookups go through a per-instance cache with a list of IDs not found, and arrival sync pages
 * through the adaptor recursively while a shared counter sums the rows. All services are resolved
 * by name when the instance is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteLio.DbModel;
using PriteLio.Service;
using Service;
using IAdapter;
using PriteLio.Service.Express;
using KDGJTools;
using PriteLio.Adpater.Express;
using IDao;
using Model.Adapter.Taobao;

namespace ExpressServiceS
{
    /// <summary>
    /// Instance state is shared across calls: the express cache, the missing-ID list, the arrival
    /// counter and the cached express list all persist between calls on the same object.
    /// </summary>
    public class ExpressMgrS : IServer.IExpressMgrS, IService
    {
        /// <summary>
        /// 获取服务的名字
        /// </summary>
        /// <returns>服务名字</returns>
        public string GetName()
        {
            // The returned text equals the name of the IServer.IExpressMgrS interface without its
            // namespace.
            return "IExpressMgrS";
        }


        #region 电子面单


        /// <summary>
        /// 分发圆通电子面单
        /// </summary>
        /// <param name="tradeDic">订单ID字典SKey必须为Taobao的OrderId</param>
        /// <param name="taobaoWayBillOut"></param>
        /// <returns>返回的面单为申请面单返回的格式，返回的Key值与传参tradeDic的Key值一一对应</returns>
        public List<TaobaoWayBillGetReturn> DistributeYtoBElectronicExpress(
             TradeExpressInfo tradeExpressInfo, List<TaoBaoWayBillDistribute> tradeDic, out List<TaobaoWayBillGet> taobaoWayBillOut)
        {
            var express = iCommonDao.Get<ExpressInfo>(tradeExpressInfo.ExpressCompanyID);
            var result_s = new Dictionary<string, string>();
            // Requests are built first, and the same list goes back through the out parameter, so
            // the caller sees exactly what was sent, or that nothing was.
            List<TaobaoWayBillGet> taobaoWayBillList = ConvertToWayBillGet(tradeExpressInfo, tradeDic);
            taobaoWayBillOut = taobaoWayBillList;
            List<TaobaoWayBillGetReturn> taobaoWayBillReturnList = new List<TaobaoWayBillGetReturn>();

            // The adaptor is called only when at least one batch was built. If every trade failed
            // validation, the empty list created above is returned, never null. This uses the same
            // Taobao adaptor as the Taobao variant below, and build errors propagate unchanged.
            if (taobaoWayBillList != null && taobaoWayBillList.Count > 0)
            {
                taobaoWayBillReturnList = iTaobaoElectronicAdaptor.TaoBaoWayBillGet(taobaoWayBillList);
            }
            return taobaoWayBillReturnList;
        }

        /// <summary>
        /// 分发淘宝电子面单
        /// </summary>
        /// <param name="tradeDic">订单ID字典SKey必须为Taobao的OrderId</param>
        /// <returns>返回的面单为申请面单返回的格式，返回的Key值与传参tradeDic的Key值一一对应</returns>
        public List<TaobaoWayBillGetReturn> DistributeTaoBaoElectronicExpress(
             TradeExpressInfo tradeExpressInfo, List<TaoBaoWayBillDistribute> tradeDic, out List<TaobaoWayBillGet> taobaoWayBillOut)
        {
            var result_s = new Dictionary<string, string>();
            List<TaobaoWayBillGet> taobaoWayBillList = new List<TaobaoWayBillGet>();
            // Unlike the method above, a failure while building requests, such as a failed
            // database read, is logged with the full exception. It is replaced by an OperException
            // carrying a fixed message, so callers never see the original error.
            try
            {
                taobaoWayBillList = ConvertToWayBillGet(tradeExpressInfo, tradeDic);

            }
            catch (Exception e)
            {
                Log.CaiNiao.E("DistributeTaoBaoElectronicExpress 拼接请求数据异常{0}", e.ToString());
                throw new OperException("拼接请求数据异常，请稍后再试。");
            }
            taobaoWayBillOut = taobaoWayBillList;
            List<TaobaoWayBillGetReturn> taobaoWayBillReturnList = new List<TaobaoWayBillGetReturn>();
            if (taobaoWayBillList != null && taobaoWayBillList.Count > 0)
            {
                taobaoWayBillReturnList = iTaobaoElectronicAdaptor.TaoBaoWayBillGet(taobaoWayBillList);

            }
            return taobaoWayBillReturnList;
        }

        /// <summary>
        /// Reports whether the address ID is among the address IDs configured for this store and
        /// express pair. Each UserEWayBillInfo row keeps its IDs in AddressIdUnits as a
        /// semicolon-separated string; blank strings are skipped and the IDs of all matching rows
        /// are merged. Example: rows "3;8" and "12" give 3, 8 and 12, so address 8 returns true.
        /// Matching is exact string equality, so a piece " 8" from "3; 8" would not match.
        /// </summary>
        private bool CheckAddress(AddressInfo addressInfo, long storeId, long expressId)
        {
            var conds = new SQLCondEQ("StoreID", storeId);
            var condact = new SQLCondEQ("ExpressID", expressId);
            var accountList = iCommonDao.Get<UserEWayBillInfo>(new SQLCondAND(conds, condact));
            var addressidlist = new List<string>();
            foreach (var add in accountList.Select(f => f.AddressIdUnits).ToList())
            {
                if (!String.IsNullOrWhiteSpace(add))
                {
                    addressidlist.AddRange(add.Split(';').ToList());
                }
            }
            return addressidlist.Exists((f) => f == addressInfo.ID.ToString());
        }

        /// <summary>
        /// 转化申请结构
        /// </summary> 
        /// <returns>返回的面单为申请面单返回的格式，返回的Key值与传参tradeDic的Key值一一对应</returns>
        private List<TaobaoWayBillGet> ConvertToWayBillGet(TradeExpressInfo tradeExpressInfo, List<TaoBaoWayBillDistribute> tradeDic)
        {
            //申请的面单
            var errorMsg = "";
            // Maps display names to product type codes. Only the standard-express entry is read
            // below, so every trade entry is sent as STANDARD_EXPRESS.
            Dictionary<string, string> productType = new Dictionary<string, string>();
            productType.Add("标准快递", "STANDARD_EXPRESS");
            productType.Add("顺丰电商", "SF_E_COMMERCE");
            productType.Add("顺丰标快", "SF_STANDARD");
            productType.Add("经济快递", "ECONOMY_EXPRESS");
            productType.Add("生鲜配送", "FRESH_DISTRIBUTION");

            List<TaobaoWayBillGet> TaobaoWayBill = new List<TaobaoWayBillGet>();
            // One request object collects up to ten trade entries and is swapped for a fresh one
            // once it holds ten. Example: 23 trades that all pass validation give three requests
            // holding 10, 10 and 3 entries. Exactly 20 give two requests, because the fresh third
            // object never gets an entry and the check after the loop drops it.
            TaobaoWayBillGet taobaoWayBillGet = new TaobaoWayBillGet();
            foreach (TaoBaoWayBillDistribute dic in tradeDic)
            {
                //获取快递信息
                TradeInfo tradeInfo;
                {
                    tradeInfo = iCommonDao.Get<TradeInfo>(dic.TradeID);
                }
                // Store and sender fields are set on every iteration, even for trades rejected
                // later. That way a fresh batch object gets them from the first trade it sees, and
                // every batch carries the sender address and cp_code from tradeExpressInfo.
                taobaoWayBillGet.bossId = ServiceUtil.Instance.BossID;
                taobaoWayBillGet.storeId = tradeExpressInfo.StoreId;
                taobaoWayBillGet.terraceType = tradeExpressInfo.TerraceType;
                if (taobaoWayBillGet.waybillApplyNewRequest == null)
                {
                    taobaoWayBillGet.waybillApplyNewRequest = new TaobaoWayBillNewGet();
                }
                // The shipping address object is replaced each time, but its values come only from
                // tradeExpressInfo, so they are the same for every trade.
                taobaoWayBillGet.waybillApplyNewRequest.shipping_address = new TaobaoShippingAddress();
                taobaoWayBillGet.waybillApplyNewRequest.cp_code = tradeExpressInfo.AssistCode;
                taobaoWayBillGet.waybillApplyNewRequest.shipping_address.province = tradeExpressInfo.Province;
                taobaoWayBillGet.waybillApplyNewRequest.shipping_address.city = tradeExpressInfo.City;
                taobaoWayBillGet.waybillApplyNewRequest.shipping_address.area = tradeExpressInfo.Area;
                taobaoWayBillGet.waybillApplyNewRequest.shipping_address.town = tradeExpressInfo.Street;
                taobaoWayBillGet.waybillApplyNewRequest.shipping_address.address_detail = tradeExpressInfo.AddressDetail;
                if (taobaoWayBillGet.waybillApplyNewRequest.trade_order_info_cols == null)
                {
                    taobaoWayBillGet.waybillApplyNewRequest.trade_order_info_cols = new List<TaobaoTradeOrderInfoCol>();
                }
                TaobaoTradeOrderInfoCol trade_order_info_cols = new TaobaoTradeOrderInfoCol();
                trade_order_info_cols.consignee_name = tradeInfo.BuyerName;
                trade_order_info_cols.consignee_phone = tradeInfo.BuyerMobile;

                // The mobile number takes precedence. The landline field is used only when the
                // mobile is null or empty, and the trade is rejected below if both are empty.
                if (string.IsNullOrEmpty(trade_order_info_cols.consignee_phone))
                {
                    trade_order_info_cols.consignee_phone = tradeInfo.BuyerPhoneNumber;
                }
                trade_order_info_cols.order_channels_type = "TB";

                if (trade_order_info_cols.package_items == null)
                {
                    trade_order_info_cols.package_items = new List<TaobaoWaybillPackageItem>();
                }
                var condTradeID = new SQLCondEQ("TradeID", dic.TradeID);

                var itemlist = iCommonDao.Get<TradeItemInfo>(condTradeID);
                // Each item line of the trade becomes a package item, but lines with an empty
                // title are dropped. A trade whose items all lack titles ends with zero package
                // items and is rejected.
                foreach (var item in itemlist)
                {
                    TaobaoWaybillPackageItem package_item1 = new TaobaoWaybillPackageItem();
                    package_item1.item_name = item.CommodityTitle;
                    package_item1.count = item.Number;
                    if (!string.IsNullOrEmpty(package_item1.item_name))//商品名为空不添加
                    {
                        trade_order_info_cols.package_items.Add(package_item1);
                    }
                }
                

                trade_order_info_cols.product_type = productType["标准快递"].ToString();
                trade_order_info_cols.send_name = tradeExpressInfo.ContactName;
                trade_order_info_cols.send_phone = tradeExpressInfo.Mobile;
                trade_order_info_cols.trade_order_list = new List<string>();
                // A non-empty SubTradeIDList replaces the trade's own original ID in the order
                // list. OriginalTradeID is used only when that list is null or empty.
                if (dic.SubTradeIDList != null && dic.SubTradeIDList.Count > 0)
                {
                    trade_order_info_cols.trade_order_list.AddRange(dic.SubTradeIDList.ToArray());
                }
                else
                {
                    trade_order_info_cols.trade_order_list.Add(tradeInfo.OriginalTradeID);
                }
                trade_order_info_cols.consignee_address = new TabaoConsigneeAddress();
                trade_order_info_cols.consignee_address.address_detail = tradeInfo.BuyerAddress;
                trade_order_info_cols.consignee_address.area = tradeInfo.BuyerArea;
                trade_order_info_cols.consignee_address.city = tradeInfo.BuyerCity;
                trade_order_info_cols.consignee_address.province = tradeInfo.BuyerProvince;

                // Checks run after the entry is fully built, in this order: name, phone, items,
                // address. The first failure appends a message with the trade ID, copies the whole
                // accumulated text into both static error fields and skips the trade without
                // adding it. Since errorMsg only grows, the static fields end up holding the
                // messages of every trade skipped in this call.
                if (string.IsNullOrEmpty(tradeInfo.BuyerName))
                {
                    errorMsg = errorMsg + "订单" + dic.TradeID.ToString() + "没有获取到收件人姓名";
                    KDGJTools.StaticErrorMsg.DetailMsg = errorMsg;
                    KDGJTools.StaticErrorMsg.MainMsg = errorMsg;
                    continue;
                }

                if (string.IsNullOrEmpty(trade_order_info_cols.consignee_phone))
                {
                    errorMsg = errorMsg + "订单" + dic.TradeID.ToString() + "没有获取到收件人姓名电话信息";
                    KDGJTools.StaticErrorMsg.DetailMsg = errorMsg;
                    KDGJTools.StaticErrorMsg.MainMsg = errorMsg;
                    continue;
                }

                if (trade_order_info_cols.package_items.Count < 1)
                {
                    errorMsg = errorMsg + "订单" + dic.TradeID.ToString() + "没有获取到商品信息";
                    KDGJTools.StaticErrorMsg.DetailMsg = errorMsg;
                    KDGJTools.StaticErrorMsg.MainMsg = errorMsg;
                    continue;
                }

                // The consignee address needs both a detail line and a province. City and area are
                // sent as read but are not checked.
                if (string.IsNullOrEmpty(trade_order_info_cols.consignee_address.address_detail) || string.IsNullOrEmpty(trade_order_info_cols.consignee_address.province))
                {
                    errorMsg = errorMsg + "订单" + dic.TradeID.ToString() + "没有获取到收件人地址信息";
                    KDGJTools.StaticErrorMsg.DetailMsg = errorMsg;
                    KDGJTools.StaticErrorMsg.MainMsg = errorMsg;
                    continue;
                }
                taobaoWayBillGet.waybillApplyNewRequest.trade_order_info_cols.Add(trade_order_info_cols);
                // Once the current request holds ten entries it is stored and replaced, so no
                // request carries more than ten trades.
                if (taobaoWayBillGet.waybillApplyNewRequest.trade_order_info_cols.Count >= 10)
                {
                    TaobaoWayBill.Add(taobaoWayBillGet);
                    taobaoWayBillGet = new TaobaoWayBillGet();
                }
            }
            // The last request is kept only if it holds at least one entry. Two cases are dropped:
            // a fresh object that no later trade reached, whose request is still null, and a
            // request whose later trades all failed validation.
            if (taobaoWayBillGet.waybillApplyNewRequest != null && taobaoWayBillGet.waybillApplyNewRequest.trade_order_info_cols.Count > 0)
            {
                TaobaoWayBill.Add(taobaoWayBillGet);
            }
            // Validation messages are logged once here. Apart from the static error fields,
            // skipped trades are not reported to the caller; they are simply absent from the
            // returned batches.
            if (!string.IsNullOrEmpty(errorMsg))
            {
                Log.CaiNiao.E("组织菜鸟电子面单申请结构异常，原因{0} ", errorMsg);
            }
            return TaobaoWayBill;
        }

        /// <summary>
        /// 获取菜鸟热敏单信息----业务同样是从Cainiao_EWaybill库里面读数据的  凭打印时间还有内部状态去查询
        /// </summary>
        /// <param name="CancelCodeFullInfoList"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> GatTaobaoWayBillAll(List<RecycleEWayBillCodeParam> CancelCodeFullInfoList, long Type)
        {
            // A null list is treated as empty, so the loop below adds no waybill-code conditions.
            if (CancelCodeFullInfoList == null)
            {
                CancelCodeFullInfoList = new List<RecycleEWayBillCodeParam>();

            }
            List<ETaoBaoWayBillCode> dbResult = new List<ETaoBaoWayBillCode>();//菜鸟订单串
            List<ETaoBaoWayBillTrade> dbResult1 = new List<ETaoBaoWayBillTrade>();//物流订单串
            List<ETaoBaoWayBillTradeItem> dbResult2 = new List<ETaoBaoWayBillTradeItem>();//物流订单下商品
            // Each non-empty ExpressCode adds an OR branch on WaybillCode, and a positive Type
            // adds one more on OperationType. A row therefore matches if it has any listed code or
            // that operation type. Empty codes contribute nothing.
            SQLCondOR or = new SQLCondOR();
            foreach (var cancelInfo in CancelCodeFullInfoList)
            {
                if (!string.IsNullOrEmpty(cancelInfo.ExpressCode))
                {
                    var Wa = new SQLCondOR(new SQLCondEQ("WaybillCode", cancelInfo.ExpressCode));
                    or.Add(Wa);
                }

            }
            if (Type > 0)
            {
                var OperationType = new SQLCondOR(new SQLCondEQ("OperationType", Type));
                or.Add(OperationType);
            }
            // The same OR condition reads the trade and trade-item tables. The code table is
            // further limited with AND to rows whose OperationNum is at most 4. Example: codes A
            // and B with Type 4 read trade rows whose WaybillCode is A or B, or whose
            // OperationType is 4.
            dbResult1 = iCommonDao.Get<ETaoBaoWayBillTrade>(or);
            dbResult2 = iCommonDao.Get<ETaoBaoWayBillTradeItem>(or);
            var and = new SQLCondAND(or, new SQLCondLTE("OperationNum", 4));
            dbResult = iCommonDao.Get<ETaoBaoWayBillCode>(and);

            // Item1 holds the code rows, Item2 the trade rows and Item3 the item rows, each read
            // independently.
            Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> tuple = new Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>>(dbResult, dbResult1, dbResult2);
            return tuple;
        }

        /// <summary>
        /// Cancels Taobao waybills for the given codes and reports one text per input ExpressCode
        /// through result. It reads the matching rows, builds one cancel request per code row that
        /// has a trade row with the same WaybillCode, and sends them all in one adaptor call. It
        /// then passes the success and failure code lists to the waybill DAO. Each code ends as
        /// "成功", the adaptor's error message, or a not-found message.
        /// </summary>
        public List<TradeFullInfo> CancelTaobaoWayBillCode(List<RecycleEWayBillCodeParam> CancelCodeFullInfoList, out Dictionary<string, string> result)
        {
            List<TradeFullInfo> tradeFulllList = new List<TradeFullInfo>();
            Dictionary<string, string> CancelResultDic = new Dictionary<string, string>();
            Dictionary<string, string> Dict_Errorlist = new Dictionary<string, string>();
            // An empty input returns null with an empty result dictionary. No lookup or adaptor
            // call is made.
            if (CancelCodeFullInfoList.Count < 1)
            {
                result = new Dictionary<string, string>();
                return null;
            }
            List<TaobaoWayBillCancelReturn> taobaoCancelE = new List<TaobaoWayBillCancelReturn>();
            //获取一次菜鸟单数据------------------------即便数据库没有 也应该直接返回失败
            var tuple = GatTaobaoWayBillAll(CancelCodeFullInfoList, 4);
            List<TaobaoWayCancel> WayBillCancellist = new List<TaobaoWayCancel>();//获取回收 停用电子面单数据
            if (tuple != null && tuple.Item1 != null)
            {

                // Each code row is paired with the first trade row carrying the same WaybillCode.
                // Code rows without such a trade row are skipped and later show up as not found.
                foreach (ETaoBaoWayBillCode TaoBaoWayBillCodeList in tuple.Item1)
                {
                    ETaoBaoWayBillTrade TaoBaoWayBillTradeList = new ETaoBaoWayBillTrade();
                    if (TaoBaoWayBillTradeList != null)
                    {
                        TaoBaoWayBillTradeList = tuple.Item2.FirstOrDefault(ss => ss.WaybillCode == TaoBaoWayBillCodeList.WaybillCode);
                    }
                    if (TaoBaoWayBillCodeList != null && TaoBaoWayBillTradeList != null)
                    {
                        TaobaoWayCancel TaobaoCancel = new TaobaoWayCancel();
                        TaobaoCancel.bossId = ServiceUtil.Instance.BossID;
                        TaobaoCancel.storeId = TaoBaoWayBillCodeList.StoreId;
                        TaobaoCancel.terraceType = TaoBaoWayBillCodeList.TerraceType;
                        TaobaoCancel.cancelRequest = new TaobaoWayBillCancel();
                        // A code row with an empty CpCode aborts the whole call with an
                        // OperException before anything is sent, even if the other rows are
                        // complete.
                        if (string.IsNullOrEmpty(TaoBaoWayBillCodeList.CpCode))
                        {
                            throw new OperException("操作失败!【{0}】", "有面单商家服务编码为空");
                        }
                        TaobaoCancel.cancelRequest.cp_code = TaoBaoWayBillCodeList.CpCode;
                        TaobaoCancel.cancelRequest.waybill_code = TaoBaoWayBillTradeList.WaybillCode;
                        TaobaoCancel.cancelRequest.trade_order_list = new List<string>();
                        string[] Orderlist = null;
                        if (TaoBaoWayBillTradeList.TradeOrderList != null)
                        {
                            // TradeOrderList is stored comma-separated, and empty pieces from
                            // leading, trailing or doubled commas are left out. Example: "11,12,"
                            // yields 11 and 12.
                            Orderlist = TaoBaoWayBillTradeList.TradeOrderList.Split(new[] { ',' });
                            foreach (var onetradeid in Orderlist)
                            {
                                if (!string.IsNullOrEmpty(onetradeid))
                                {
                                    TaobaoCancel.cancelRequest.trade_order_list.Add(onetradeid);
                                }

                            }
                        }
                        WayBillCancellist.Add(TaobaoCancel);
                    }
                }
            }
            if (WayBillCancellist != null && WayBillCancellist.Count > 0)
            {
                taobaoCancelE = iTaobaoElectronicAdaptor.TaoBaoWayBillCancel(WayBillCancellist);
                string log = "";
                var SuccessList = new List<string>();
                var FaildList = new List<string>();
                if (taobaoCancelE != null && taobaoCancelE.Count > 0)
                {
                    // Results are matched to requests by position, so result i is taken as the
                    // outcome of request i. The keys are the trade row's WaybillCode, which equals
                    // the code row's code through the pairing above.
                    for (int i = 0; i < WayBillCancellist.Count; i++)
                    {
                        if (taobaoCancelE[i].isSuccess)
                        {
                            SuccessList.Add(WayBillCancellist[i].cancelRequest.waybill_code);
                            CancelResultDic[WayBillCancellist[i].cancelRequest.waybill_code] = "成功";
                            log = log + "--" + WayBillCancellist[i].cancelRequest.waybill_code + ":成功";
                        }
                        else
                        {
                            FaildList.Add(WayBillCancellist[i].cancelRequest.waybill_code);
                            CancelResultDic[WayBillCancellist[i].cancelRequest.waybill_code] = taobaoCancelE[i].errMsg;
                            log = log + "--" + WayBillCancellist[i].cancelRequest.waybill_code + ":失败" + taobaoCancelE[i].errMsg;
                        }
                    }
                }
                else
                {
                    // When the adaptor returns null or an empty list, only this placeholder key is
                    // set. It matches no waybill code, so every input code then falls to the
                    // not-found branch below.
                    CancelResultDic["回收菜鸟热敏"] = "接口请求异常";
                }
                Dictionary<string, string> CancelInfo = new Dictionary<string, string>();
                List<long> tradeids = new List<long>();
                // Results are re-keyed by the caller's ExpressCode. Example: input codes A and B,
                // where only A had database rows and A succeeded, give A → 成功 and B → 未获取到面单信息.
                // Duplicate input codes collapse into one entry.
                foreach (var item in CancelCodeFullInfoList)
                {
                    if (CancelResultDic.ContainsKey(item.ExpressCode))
                    {
                        CancelInfo[item.ExpressCode] = CancelResultDic[item.ExpressCode];
                    }
                    else
                    {
                        CancelInfo[item.ExpressCode] = "未获取到面单信息";
                        log = log + "--" + item.ExpressCode + ":未获取到面单信息";
                    }
                }
                
                //最后一次操作自动注销菜鸟热敏面单
                iEWaybillDao.RecycleTaoBaoCodeC(SuccessList, FaildList);
                // The counts come from the adaptor results; codes reported as not found are in the
                // trace text but in neither count.
                Log.CaiNiao.I("菜鸟热敏单注销成功：{0}条，失败:{1}条。{2}", SuccessList.Count.ToString(), FaildList.Count.ToString(), log);
                result = CancelInfo;
            }
            else
            {
                // When no cancel request could be built, result is an empty dictionary and neither
                // the adaptor nor the waybill DAO is called.
                result = Dict_Errorlist;
            }
            return tradeFulllList;
        }

        /// <summary>
        /// 修改淘宝电子面单的配送地址、发货人信息、订单联系人信息
        /// </summary> 
        /// <returns>返回的电子面单申请的结构，返回的Key值与传参tradeDic的Key值一一对应</returns>
        private TaobaoWayBillUpdate ConvertToWayBillUpdate(long id, ExpressInfo expressInfo, AddressInfo addressInfo, StoreInfo storeInfo, List<string> subTradeList, string oldBillNumber)
        {
            List<TradeFullInfo> tradeFulllList = ExpressUtils.Instance.GetTradeFullInfoAndCheckUnExist(MODIFY_EXPRESSINFO_QUERY_FIELDS, null, true, new List<long> { id });
            foreach (TradeFullInfo item in tradeFulllList)
            {
                var taobaoObj = ExpressUtils.Instance.GatTaobaoWayBillAll(item.ExpressCode, 0);

            }
            return null;
        }

        public bool CorrelationData(TradeFullInfo tradeFullInfo, Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> tuple)
        {
            List<long> TradeId = new List<long>();
            if (!TradeIssame(tradeFullInfo, tuple, TradeId))
            {
            }
            if (!BAddressIsSeam(tradeFullInfo, tuple, TradeId))
            {
                //收件人信息与菜鸟订单不同
            }
            return false;
        }

        /// <summary>
        /// 订单不一致检验
        /// </summary>
        /// <param name="tradeFullInfo"></param>
        /// <param name="tuple"></param>
        /// <returns></returns>
        public bool TradeIssame(TradeFullInfo tradeFullInfo, Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> tuple, List<long> TradeId)
        {
            // The result stays true only for a null trade, or when the sub trades fully match the
            // waybill's order list.
            bool IsSame = true;
            if (tradeFullInfo != null)
            {
                TradeOperationInfo SubTrade = new TradeOperationInfo();
                SQLCondAND And = new SQLCondAND();
                SQLCondEQ cond = new SQLCondEQ("FutherTradeID", tradeFullInfo.ID);
                And.Add(cond);


                // Sub trades are TradeOperationInfo rows whose FutherTradeID is this trade's ID.
                // They are compared only with the TradeOrderList of Item2[0].
                var dbSubTradeList = iCommonDao.Get<TradeOperationInfo>(And);
                if (dbSubTradeList.Count > 0)
                {
                    string[] waybillOrderList = tuple.Item2[0].TradeOrderList.Split(new[] { ',' });
                    // The split list must have exactly one more piece than there are sub trades.
                    // Example: "11,12," splits into 11, 12 and an empty piece, length 3, which
                    // fits two sub trades; both IDs 11 and 12 must then appear among the pieces. A
                    // trade with no sub trades, or a length mismatch, counts as different.
                    if (waybillOrderList.Length - 1 == dbSubTradeList.Count)
                    {
                        foreach (var SubTradeinfo in dbSubTradeList)
                        {
                            // The trade ID is added once for each missing sub trade, so TradeId
                            // can hold the same ID several times.
                            if (!waybillOrderList.Contains(SubTradeinfo.ID.ToString()))
                            {
                                IsSame = false;
                                TradeId.Add(tradeFullInfo.ID);
                            }
                        }
                    }
                    else
                    {
                        IsSame = false;
                        TradeId.Add(tradeFullInfo.ID);
                    }
                }
                else
                {
                    IsSame = false;
                    TradeId.Add(tradeFullInfo.ID);
                }
            }
            return IsSame;
        }
        //订单发件人信息不一致性
        public bool ShippingAddressIsSeam(TradeFullInfo tradeFullInfo, Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> tuple, List<long> TradeId)
        {
            // Compares the store's default sending address, taken from the StoreAddress row with
            // IsDefaultSend 1, with the sender fields of Item1[0]. Any difference in detail, area,
            // city or province makes the result false. With no default address or no code list,
            // nothing is compared and the result is true. TradeId is never changed here.
            bool IsSame = true;
            SQLCondEQ condStore = new SQLCondEQ("StoreID", tradeFullInfo.StoreID);
            var storeinfo = iCommonDao.Get<StoreInfo>(tradeFullInfo.StoreID);
            var Expressinfo = iCommonDao.Get<ExpressInfo>(tradeFullInfo.ExpressCompanyID);
            var storelist = iCommonDao.Get<StoreAddress>(condStore);
            AddressInfo addressinfo = null;
            if (storelist != null)
            {
                var store = storelist.FirstOrDefault(x => x.IsDefaultSend == 1);
                if (tuple != null && tuple.Item1 != null)
                {
                    if (store != null)
                    {
                        addressinfo = iCommonDao.Get<AddressInfo>(store.AddressID);
                        if (addressinfo.Address != tuple.Item1[0].AddressDetail) IsSame = false;
                        if (addressinfo.Area != tuple.Item1[0].Area) IsSame = false;
                        if (addressinfo.City != tuple.Item1[0].City) IsSame = false;
                        if (addressinfo.Province != tuple.Item1[0].Province) IsSame = false;
                    }
                }
            }
            return IsSame;
        }
        /// <summary>
        /// 订单收件人信息
        /// </summary>
        /// <param name="tradeFullInfo"></param>
        /// <param name="tuple"></param>
        /// <param name="TradeId"></param>
        /// <returns></returns>
        public bool BAddressIsSeam(TradeFullInfo tradeFullInfo, Tuple<List<ETaoBaoWayBillCode>, List<ETaoBaoWayBillTrade>, List<ETaoBaoWayBillTradeItem>> tuple, List<long> TradeId)
        {
            // Compares the trade's buyer address fields one by one with the consignee fields of
            // Item2[0], including the street against ConsigneeTown; one difference makes the
            // result false. A null trade, tuple or Item2 returns true, and TradeId is never
            // changed.
            bool IsSame = true;
            if (tradeFullInfo != null)
            {
                if (tuple != null && tuple.Item2 != null)
                {
                    if (tradeFullInfo.BuyerAddress != tuple.Item2[0].ConsigneeAddress_detail) IsSame = false;
                    if (tradeFullInfo.BuyerArea != tuple.Item2[0].ConsigneeArea) IsSame = false;
                    if (tradeFullInfo.BuyerCity != tuple.Item2[0].ConsigneeCity) IsSame = false;
                    if (tradeFullInfo.BuyerProvince != tuple.Item2[0].ConsigneeProvince) IsSame = false;
                    if (tradeFullInfo.BuyerStreet != tuple.Item2[0].ConsigneeTown) IsSame = false;

                }
            }
            return IsSame;
        }

        /// <summary>
        /// 修改订单操作后重新计算面单（目的地 也可能会发生变化）
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="OrderId"></param>
        /// <returns></returns>
        public bool UpdateTaobaoCode(string Code, long OrderId)
        {
            // Sends one waybill update for a single order, built from its current trade fields and
            // the store's sender address. The waybill code returned by the adaptor is then written
            // into the order's TradeOperationInfo rows. It returns true only when the adaptor
            // returned at least one result and those rows were read. A missing default sending
            // address returns false before any request is built.
            List<TaobaoWayBillUpdateReturn> taobaoUpdateE = new List<TaobaoWayBillUpdateReturn>();
            Dictionary<string, string> productType = new Dictionary<string, string>();
            productType.Add("标准快递", "STANDARD_EXPRESS");
            productType.Add("顺丰电商", "SF_E_COMMERCE");
            productType.Add("顺丰标快", "SF_STANDARD");
            productType.Add("经济快递", "ECONOMY_EXPRESS");
            productType.Add("生鲜配送", "FRESH_DISTRIBUTION");
            List<long> TradeId = new List<long>();
            TradeId.Add(OrderId);
            // Only the columns in MODIFY_EXPRESSINFO_QUERY_FIELDS are requested, and the first
            // returned trade supplies every field below.
            List<TradeFullInfo> tradeFulllList = ExpressUtils.Instance.GetTradeFullInfoAndCheckUnExist(MODIFY_EXPRESSINFO_QUERY_FIELDS, null, true, TradeId);
            if (tradeFulllList != null)
            {
                var condstoreid = new SQLCondEQ("StoreID", tradeFulllList[0].StoreID);
                var storeinfo = iCommonDao.Get<StoreInfo>(tradeFulllList[0].StoreID);
                var Expressinfo = iCommonDao.Get<ExpressInfo>(tradeFulllList[0].ExpressCompanyID);
                var storelist = iCommonDao.Get<StoreAddress>(condstoreid);
                AddressInfo addressinfo = null;
                if (storelist != null)
                {
                    // The sender contact and mobile come from the address of the first store
                    // address marked IsDefaultSend 1.
                    var store = storelist.FirstOrDefault(x => x.IsDefaultSend == 1);
                    if (store != null) addressinfo = iCommonDao.Get<AddressInfo>(store.AddressID);
                }
                if (addressinfo == null)
                {
                    return false;
                }
                TaobaoWayBillUpdate TaobaoCancel = new TaobaoWayBillUpdate();
                TaobaoCancel.bossId = ServiceUtil.Instance.BossID;
                TaobaoCancel.storeId = tradeFulllList[0].StoreID;
                TaobaoCancel.wayBillIFullUpdateRequest.consignee_name = tradeFulllList[0].BuyerName;
                TaobaoCancel.wayBillIFullUpdateRequest.consignee_phone = tradeFulllList[0].BuyerMobile;
                TaobaoCancel.wayBillIFullUpdateRequest.order_channels_type = "TB";
                TaobaoCancel.wayBillIFullUpdateRequest.product_type = productType["标准快递"].ToString();
                TaobaoCancel.wayBillIFullUpdateRequest.real_user_id = 0;
                TaobaoCancel.wayBillIFullUpdateRequest.send_name = addressinfo.ContactName;
                TaobaoCancel.wayBillIFullUpdateRequest.send_phone = addressinfo.Mobile;
                TradeOperationInfo SubTrade = new TradeOperationInfo();
                SQLCondAND And = new SQLCondAND();
                SQLCondEQ cond = new SQLCondEQ("FutherTradeID", OrderId);
                And.Add(cond);
                var dbSubTradeList = iCommonDao.Get<TradeOperationInfo>(And);
                if (TaobaoCancel.wayBillIFullUpdateRequest.trade_order_list == null)
                {
                    TaobaoCancel.wayBillIFullUpdateRequest.trade_order_list = new List<string>();
                }
                // The order list holds the IDs of sub trades, meaning TradeOperationInfo rows
                // whose FutherTradeID is OrderId, when any exist; otherwise it holds OrderId
                // itself. Example: order 100 with sub trades 101 and 102 sends 101 and 102, but
                // not 100.
                if (dbSubTradeList.Count > 0)
                {
                    foreach (var trade in dbSubTradeList)
                    {
                        var subTrade = trade;
                        TaobaoCancel.wayBillIFullUpdateRequest.trade_order_list.Add(subTrade.ID.ToString());
                    }
                }
                else
                {
                    TaobaoCancel.wayBillIFullUpdateRequest.trade_order_list.Add(OrderId.ToString());
                }

                // A non-empty Code overrides the waybill code stored on the trade.
                if (!String.IsNullOrEmpty(Code))
                {
                    TaobaoCancel.wayBillIFullUpdateRequest.waybill_code = Code;
                }
                else
                {
                    TaobaoCancel.wayBillIFullUpdateRequest.waybill_code = tradeFulllList[0].ExpressCode;
                }
                TaobaoCancel.wayBillIFullUpdateRequest.consignee_address.address_detail = tradeFulllList[0].BuyerAddress;
                TaobaoCancel.wayBillIFullUpdateRequest.consignee_address.area = tradeFulllList[0].BuyerArea;
                TaobaoCancel.wayBillIFullUpdateRequest.consignee_address.City = tradeFulllList[0].BuyerCity;
                TaobaoCancel.wayBillIFullUpdateRequest.consignee_address.province = tradeFulllList[0].BuyerProvince;
                TaobaoCancel.wayBillIFullUpdateRequest.consignee_address.town = tradeFulllList[0].BuyerStreet;
                // Items with an empty title are skipped, as when applying for a waybill.
                foreach (TradeItemInfo items in tradeFulllList[0].itemList)
                {
                    TaobaoWayBillUpdatePackageItem package_item1 = new TaobaoWayBillUpdatePackageItem();
                    package_item1.item_name = items.CommodityTitle;
                    package_item1.count = items.Number;
                    if (!string.IsNullOrEmpty(package_item1.item_name))//商品名为空不添加
                    {
                        TaobaoCancel.wayBillIFullUpdateRequest.package_items.Add(package_item1);
                    }
                }
                if (TaobaoCancel != null)
                {
                    List<TaobaoWayBillUpdate> WayBillCancellist = new List<TaobaoWayBillUpdate>();
                    WayBillCancellist.Add(TaobaoCancel);
                    taobaoUpdateE = iTaobaoElectronicAdaptor.TaoBaoWayBillUpdate(WayBillCancellist);
                    var orderAnd = new SQLCondAND();
                    var condOrderID = new SQLCondEQ("ID", OrderId);
                    orderAnd.Add(condOrderID);
                    // Rows are looked up by ID equal to OrderId, and each gets the first result's
                    // waybill_code. A code changed by the update therefore replaces the one stored
                    // before.
                    var orderlist = iCommonDao.Get<TradeOperationInfo>(orderAnd);
                    // A failed update (null) or an empty result leaves the order as it is and
                    // returns false.
                    if (orderlist != null && taobaoUpdateE != null && taobaoUpdateE.Count > 0)
                    {
                        foreach (var order in orderlist)
                        {
                            var orderItem = order;
                            orderItem.ExpressCode = taobaoUpdateE[0].waybill_code;
                            iCommonDao.Update(orderItem);
                        }
                        return true;
                    }
                }
            }
            return false;
        }
        public bool CancelOrGet(string Code, TradeFullInfo tradeFullInfo)
        {
            return true;
        }



        /// <summary>
        /// 分发电子面单
        /// </summary>
        /// <param name="expressCompanyID">快递公司Id</param>
        /// <param name="sourceType">单据数据类型，1--表示原始订单列表，2--表示合并发货后的订单列表</param>
        /// <param name="tradeIdList">订单Id</param>
        /// <param name="expressInfo">快递单相关信息</param>
        /// <returns>Key为订单Id，Value为快递单号；Value为null表示申请快递单号失败</returns>
        public Dictionary<long, string> DistributeElectronicExpress(long expressCompanyID, int sourceType, List<long> tradeIdList, TradeExpressInfo expressInfo)
        {
            // Passes every argument unchanged to the EWayBillManager singleton and returns its
            // map.
            return EWayBillManager.Instance.DistributeElectronicExpress(expressCompanyID, sourceType, tradeIdList, expressInfo);
        }

        /// <summary>
        /// 申请运单号
        /// </summary>
        /// <param name="info">请求信息</param>
        /// <param name="expressCompanyID">快递公司ID</param>
        /// <returns>
        /// -1：表示获取运单失败
        /// 0：表示获取运单出现异常
        /// </returns>
        public int ApplyExpressMailno(PriteLio.Adpater.Express.EWayBillApplyRequest info, long expressCompanyID)
        {
            // The result code comes unchanged from EWayBillManager.ApplyWayBill.
            return EWayBillManager.Instance.ApplyWayBill(info, expressCompanyID);
        }

        /// <summary>
        /// 回收电子面单
        /// </summary>
        /// <param name="dataList">回收数据</param>
        /// <param name="forceRecycle">是否强制回收：
        /// 1、强制回收条件：
        ///     (1) 快递公司托运清单存在该运单，或废弃电子面单列表存在该运单，返回成功，否则
        ///     (2) 快递公司打印代码返回“运单已经使用且订单状态不为已发货状态”，返回失败，否则
        ///     (3) 快递公司打印代码返回“修改运单状态成功” 或者 快递公司打印代码返回“运单已经使用且订单状态为已发货状态”，返回成功，否则
        ///     (4) 快递公司托运清单存在该运单，返回成功，否则
        ///     (5) 快递公司有废弃电子面单列表接口， 且废弃电子面单列表不存在该运单，
        ///     返回失败（前台提示是否强制回收电子面单，若强制回收执行快递公司废弃电子面单接口）。
        /// </param>
        /// <returns>回收到结果集</returns>
        public List<EWaybillRecycleResult> RecycleEWayBill(List<EWaybillRecycleParam> dataList, bool forceRecycle)
        {
            // The forced-recycle rules described above are carried out by EWayBillManager; this
            // method only forwards the arguments.
            var result = EWayBillManager.Instance.RecycleEWayBill(dataList, forceRecycle);
            return result;
        }

        /// <summary>
        /// 回收电子面单校验
        /// </summary>
        /// <param name="param">回收数据</param>
        /// <returns>回收到结果集</returns>
        public EWaybillRecycleResult RecycleEWayBillValidate(EWaybillRecycleParam param)
        {
            // Validation of a single recycle entry is done entirely by EWayBillManager.
            return EWayBillManager.Instance.RecycleEWayBillValidate(param);
        }

        #endregion

        /// <summary>
        /// 获取所有物流配置信息，有权限的物流
        /// </summary>
        /// <returns>所有物流配置信息</returns>
        public List<ExpressInfo> GetAllExpressInfo()
        {

            // Reads straight from the express DAO on every call, without the per-instance cache
            // that GetExpressInfoById uses.
            return iExpressDao.GetAllExpressInfo();
        }

        public List<ExpressEnableInfo> GetAllEnableExpressInfo()
        {
            return iExpressDao.GetAllEnableExpressInfo();
        }

        public void SetExpressEnable(List<ExpressEnableInfo> list)
        {
            iExpressDao.SetExpressEnable(list);
        }

        public List<StoreDefExpress> GetStoreDefExpress()
        {
            return iExpressDao.GetStoreDefExpress();
        }

        public void SetStoreDefExpress(List<StoreDefExpress> list)
        {
            iExpressDao.SetStoreDefExpress(list);
        }
        /// <summary>
        /// 验证配送区域是否可达
        /// </summary>
        /// <param name="list">被验证的地区信息，需验证省市区的数据完整性</param>
        /// <returns>被验证的地区信息</returns>
        public List<ExpressArrivalCheckResult> CheckExpressArrival(List<ExpressArrivalCheckCond> list)
        {
            // Produces one result per input condition, in input order, carrying the condition's
            // ID.
            List<ExpressArrivalCheckResult> result = new List<ExpressArrivalCheckResult>();
            ExpressArrivalCheckResult data;
            foreach (ExpressArrivalCheckCond info in list)
            {
                long rid = 0;
                // An unparsable RegionID leaves rid at 0, which marks the region as not reachable.
                long.TryParse(info.RegionID, out rid);
                data = new ExpressArrivalCheckResult();
                data.ID = info.ID;
                // The && chain stops before the database call when rid or ExpressCompanyID is not
                // positive. Otherwise only the first arrival row's Status counts; with no rows,
                // FirstOrDefault gives the int default 0 for the comparison.
                data.Arrival = rid > 0 && info.ExpressCompanyID > 0
                    && iRegionDao.GetAllExpressArrive(rid, info.ExpressCompanyID).Select(a => a.Status).FirstOrDefault() == (int)PriteLio.EnumYesOrNo.Yes;
                result.Add(data);
            }
            return result;
        }

        /// <summary>
        /// 获取缺省快递公司
        /// </summary>
        /// <param name="list">查询条件</param>
        /// <returns>查询结果</returns>
        public List<DefExpressQueryResult> GetDefExpress(List<DefExpressQueryCond> list)
        {
            return iExpressDao.GetDefExpress(list);
        }

        /// <summary>
        /// 获取获取快递打印模板
        /// </summary>
        /// <param name="type">打印机类型</param>
        /// <param name="printerID">打印机ID</param>
        /// <returns>打印模板</returns>
        public List<ExpressTemplateConfig> GetExpressTemplateConfig(int type, out long printerID)
        {
            return iPrintTemplateDao.GetExpressTemplateConfig(type, out printerID);
        }

        /// <summary>
        /// 设置各个快递公司默认的模板
        /// </summary>
        /// <param name="list">设置数据</param>
        public void SetExpressDefTemplate(List<ExpressDefTemplate> list)
        {
            iPrintTemplateDao.SetExpressDefTemplate(list);
        }

        /// <summary>
        /// 设置默认打印机
        /// </summary>
        /// <param name="type">打印机类型</param>
        /// <param name="printer">打印机信息</param>
        /// <returns>修改的打印机的记录Id</returns>
        public long SetDefPrinter(int type, PrinterSimpleInfo printer)
        {
            return iPrintTemplateDao.SetDefPrinter(type, printer);
        }

        /// <summary>
        /// 获取所有的打印机信息
        /// </summary>
        /// <returns>所有打印机信息</returns>
        public List<PrinterSimpleInfo> GetAllPrinter()
        {
            return iPrintTemplateDao.GetAllPrinter();
        }

        /// <summary>
        /// 获取快递公司开放的接口访问凭证
        /// </summary>
        /// <param name="expressID">快递公司</param>
        /// <returns>开放的接口访问凭证</returns>
        public ExpressAppKey GetExpressAccessAccount(long expressID)
        {
            return iExpressDao.GetExpressAccessAccount(expressID);
        }

        /// <summary>
        /// 获取所有的电子面单账号
        /// </summary>
        /// <returns>电子面单账号信息列表</returns>
        public List<EWayBillAccount> GetAllEWayBillAccount()
        {
            return iExpressDao.GetAllEWayBillAccount();
        }

        /// <summary>
        /// 新增电子面单账号
        /// </summary>
        /// <param name="data">电子面单账号信息</param>
        /// <returns>表主键</returns>
        public long AddEWayBillAccount(EWayBillAccount data)
        {
            // BossID is overwritten with the current boss from ServiceUtil before saving, so any
            // value the caller set is replaced.
            data.BossID = ServiceUtil.Instance.BossID;
            return iExpressDao.AddEWayBillAccount(data);
        }

        /// <summary>
        /// 设置电子面单账号
        /// </summary>
        /// <param name="data">被修改的对象</param>
        public void SetEWayBillAccount(EWayBillAccount data)
        {
            // As when adding, the current boss ID replaces whatever BossID the caller set.
            data.BossID = ServiceUtil.Instance.BossID;
            iExpressDao.SetEWayBillAccount(data);
        }

        /// <summary>
        /// 删除电子面单账号
        /// </summary>
        /// <param name="idList">被删除的ID列表</param>
        public void DeleteEWayBillAccount(List<long> idList)
        {
            iExpressDao.DeleteEWayBillAccount(idList);
        }

        /// <summary>
        /// 获取各个快递的模板信息
        /// </summary>
        /// <param name="type">打印机类型</param>
        /// <returns>当前类型各个快递设置的默认模板</returns>
        public List<DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(int type)
        {
            return iPrintTemplateDao.GetDefTemplateSimpleInfo(type);
        }

        /// <summary>
        /// 获得物流公司网点编码
        /// </summary>
        /// <param name="expressID">物流公司ID</param>
        /// <returns>物流公司网点编码</returns>
        public string GetExpressCompanyCode(long expressID)
        {
            // Goes through the cached lookup, so an unknown ID is logged and returns null here as
            // well.
            PriteLio.DbModel.ExpressInfo expressInfo = GetExpressInfoById(expressID);
            if (expressInfo != null)
            {
                return expressInfo.AssistCode;
            }
            return null;
        }
        /// <summary>
        /// 根据物流网点编码编码获取物流公司Id
        /// </summary>
        /// <param name="AssistCode">物流公司网点编码</param>
        /// <returns>物流公司ID</returns>
        public long GetExpressIDByAssistCode(string AssistCode)
        {
            // The cache loads in full only while it is empty. Companies added later are found only
            // if GetExpressInfoById has since cached them one by one.
            if (ExpressCompanyCodeDict.Count < 1)
            {
                InitExpressCompanyCodeDict();
            }
            // Linear scan over the cached companies: the first one in dictionary order with an
            // equal AssistCode wins, and 0 means no match.
            foreach (var item in ExpressCompanyCodeDict.Values)
            {
                if (item.AssistCode == AssistCode)
                {
                    return item.ID;
                }
            }
            return 0;
        }

        /// <summary>
        /// 根据物流公司ID获取物流公司信息
        /// </summary>
        /// <param name="expressID">物流公司ID</param>
        /// <returns>物流公司信息</returns>
        public ExpressInfo GetExpressInfoById(long expressID)
        {
            // Uses the same lazy full load as the AssistCode lookup.
            if (ExpressCompanyCodeDict.Count < 1)
            {
                InitExpressCompanyCodeDict();
            }
            if (ExpressCompanyCodeDict.ContainsKey(expressID))
            {
                return ExpressCompanyCodeDict[expressID];
            }
            else
            {

                // An ID already recorded as missing is logged and returns null without another
                // query. It is retried only when some other unknown ID triggers the loop below.
                if (UnExsitExpressIDList.Contains(expressID))
                {
                    Log.Instance.ErrorLog("快递公司ID：{0} 不存在", expressID);
                    return null;
                }
                else
                {
                    // Example: a miss on 5 records 5 and queries it; if 5 is still absent it stays
                    // recorded. A later miss on 9 records 9 and queries both 5 and 9. Any that is
                    // found now is cached and dropped from the list.
                    UnExsitExpressIDList.Add(expressID);
                    var ExSIDlist = new List<long>();
                    // Every id still marked missing is retried; a hit is cached under its own id.
                    foreach (long id in UnExsitExpressIDList)
                    {
                        var needID = id;
                        var express = iCommonDao.BaseConfigGet<ExpressInfo>(needID);
                        if (express != null)
                        {
                            ExpressCompanyCodeDict[needID] = express;
                            ExSIDlist.Add(needID);
                        }
                        else
                        {
                            Log.Instance.ErrorLog("快递公司ID：{0} 不存在", needID);
                        }
                    }
                    // Removal happens after the loop because a List cannot be changed while
                    // foreach walks it.
                    foreach (long id in ExSIDlist)
                    {
                        var needID = id;
                        UnExsitExpressIDList.Remove(needID);
                    }
                    ExSIDlist.Clear();
                    // Only the requested ID's entry is returned; other IDs found in the loop are
                    // merely cached.
                    if (ExpressCompanyCodeDict.ContainsKey(expressID))
                    {
                        return ExpressCompanyCodeDict[expressID];
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        private void InitExpressCompanyCodeDict()
        {
            // Entries are keyed by ID, so a repeated ID keeps the last row read. The dictionary is
            // cleared first so that it holds only this load.
            var expresslist = iCommonDao.BaseConfigGetAll<ExpressInfo>();
            ExpressCompanyCodeDict.Clear();
            foreach (var item in expresslist)
            {
                ExpressCompanyCodeDict[item.ID] = item;
            }
        }

        /// <summary>
        /// 根据物流公司Id获取对应的
        /// </summary>
        /// <param name="expressId">物流公司Id</param>
        /// <param name="startTime">打印只在（notbefore）之后</param>
        /// <param name="endTime">打印只在（notafter）之前</param>
        /// <returns></returns>
        public List<EWayBillCodeData> GetAllEWayBillByExpressID(long expressId, DateTime startTime, DateTime endTime)
        {
            return iExpressDao.GetAllEWayBillByExpressID(expressId, startTime, endTime);
        }

        /// <summary>
        /// 从淘宝同步地区信息到本地
        /// </summary>
        public List<RegionInfo> SynRegionFromTaoBao()
        {

            // The adaptor is resolved by name on each call, unlike the services held in the fields
            // below.
            IAdapter.ITaoBaoExpressRegionSyn iTaoBaoExpressRegionSyn = ServiceMgr.Instance.GetAdapterService("ITaoBaoExpressRegionSyn") as IAdapter.ITaoBaoExpressRegionSyn;

            // The stored sync time of the RegionInfo table is handed to the adaptor.
            var synTime = iTableSynDao.GetTableSynInfo("RegionInfo", false);//获取行政区域表的上次同步时间

            List<TaoBaoRegionSynInfo> RetArray = iTaoBaoExpressRegionSyn.SynRegionInfo(synTime);
            // Only the first result's region list is saved and returned. A null or empty adaptor
            // result returns null and saves nothing.
            if (RetArray != null && RetArray.Count > 0)
            {
                iRegionDao.LocalSaveExpressRegion<RegionInfo>("RegionInfo", RetArray[0].regioninfoList);
                return RetArray[0].regioninfoList;
            }
            return null;

        }
        public List<ExpressInfo> SynExpressFromTaoBao()
        {
            IAdapter.ITaoBaoExpressRegionSyn iTaoBaoExpressRegionSyn = ServiceMgr.Instance.GetAdapterService("ITaoBaoExpressRegionSyn") as IAdapter.ITaoBaoExpressRegionSyn;
            var synTime = iTableSynDao.GetTableSynInfo("ExpressInfo", false);
            List<ExpressinfoResult> RetArray = iTaoBaoExpressRegionSyn.SynExpressInfo(synTime);
            List<ExpressInfo> expressList = new List<ExpressInfo>();
            if (RetArray != null && RetArray.Count > 0)
            {
                foreach (ExpressinfoResult RetCarrierorg in RetArray)
                {
                    if (RetCarrierorg.expressinfoList != null && RetCarrierorg.expressinfoList.Count > 0)
                    {
                        foreach (var item in RetCarrierorg.expressinfoList)
                        {
                            // Each carrier record becomes an ExpressInfo whose IDInMall is the
                            // remote id as a string. The remote code fills both AssistCode and
                            // ShortName.
                            ExpressInfo express = new ExpressInfo();
                            express.IDInMall = item.id.ToString();
                            express.IsDelete = item.isDelete;
                            express.IsSupplyEWayBill = item.isSupplyWaybill;
                            express.IsSupplyTBEWayBill = item.isSupplyTbWaybill;
                            DateTime dateTime;
                            // An unparsable time leaves dateTime at DateTime.MinValue instead of
                            // failing the sync.
                            DateTime.TryParse(item.lastOperateTime, out dateTime);
                            express.LastOperateTime = dateTime;
                            express.NWayBillRule = item.regMailNo;
                            express.Name = item.name;
                            express.AssistCode = item.code;
                            express.BussinessType = item.bussinessType;
                            express.ShortName = item.code;
                            expressList.Add(express);
                        }
                    }
                }
                // All converted records are saved in one call. If every result had an empty list,
                // an empty list is saved and returned.
                iRegionDao.LocalSaveExpressRegion<ExpressInfo>("ExpressInfo", expressList);
                return expressList;

            }
            return null;
        }



        /// <summary>
        /// Express list that maps partner IDs to local IDs during arrival sync. It is kept across
        /// the recursive page calls, so it is read once per sync.
        /// </summary>
        private List<ExpressInfo> allExpress = new List<ExpressInfo>();


        /// <summary>
        /// 从淘宝同步物流商与配送区域联系信息到本地
        /// </summary>
        /// <param name="hasMore">true为还存在数据</param>
        /// <returns>本次同步的记录数</returns>
        public int SynArriveFromTaoBao(bool hasMore)
        {
            // A call with hasMore false starts a new sync: the page counter is reset and the
            // express list reloaded. Recursive calls pass true and keep both, except that an empty
            // express list is reloaded anyway.
            if (!hasMore)
                ExpressArriveCount = 0;
            //先获取全部物流公司  用于获取物流公司ID
            if (allExpress.Count == 0 || !hasMore)
                allExpress = iExpressDao.GetAllExpressInfo();
            List<ExpressArrive> expressReachailbleList = new List<ExpressArrive>();
            IAdapter.ITaoBaoExpressRegionSyn iTaoBaoExpressRegionSyn = ServiceMgr.Instance.GetAdapterService("ITaoBaoExpressRegionSyn") as IAdapter.ITaoBaoExpressRegionSyn;

            expressReachailbleList.Clear();

            // The ExpressArrive sync time is read again for every page.
            var synTime = iTableSynDao.GetTableSynInfo("ExpressArrive", false);


            // The adaptor updates hasMore by ref; true makes this method call itself for the next
            // page after saving the current one. Example: pages of 500, 500 and 120 rows leave
            // ExpressArriveCount at 1120, which the outermost call returns.
            List<RegioninfoReachableResult> RetArray = iTaoBaoExpressRegionSyn.SynExpressArrive(synTime, ref hasMore);
            if (RetArray != null && RetArray.Count > 0)
            {

                foreach (RegioninfoReachable item in RetArray[0].regioninfoReachableList)
                {
                    ExpressArrive ea = new ExpressArrive();
                    // Partners are matched on IDInMall. An unknown partner is still saved, with
                    // ExpressID 0, instead of being dropped.
                    var expressCompany = allExpress.FirstOrDefault(e => e.IDInMall == item.id.partnerId.ToString());
                    ea.ExpressID = expressCompany != null ? expressCompany.ID : 0;
                    ea.RegionID = item.id.regionId;
                    // DateTime.Parse throws on an unreadable time, which ends the sync before the
                    // current page is saved.
                    ea.LastOperateTime = DateTime.Parse(item.lastOperateTime);
                    ea.IsDelete = item.isDelete;
                    ea.Status = item.reachable;
                    expressReachailbleList.Add(ea);
                }
            }
            // The page is saved even when it is empty.
            iRegionDao.LocalSaveExpressRegion<ExpressArrive>("ExpressArrive", expressReachailbleList);
            // ExpressArriveCount is reset by the outermost call (hasMore false, see the top) and
            // sums the pages of this sync.
            ExpressArriveCount += expressReachailbleList.Count;
            if (hasMore)
            {
                SynArriveFromTaoBao(hasMore);
            }
            return ExpressArriveCount;


        }

        /// <summary>
        /// Applies for one Yto B-mode waybill by passing the request and the account password from
        /// expressInfo to the Yto adaptor. Any exception is logged and rethrown to the caller.
        /// </summary>
        public EWaybillYtoModeBApplyResponse DistributeYTOElectronicExpress(EWaybillYtoModeBApplyRequest ytoRequest, TradeExpressInfo expressInfo)
        {
            #region 申请面单
            EWaybillYtoModeBApplyResponse mergeModeBapplyResponse;
            try
            {
                Log.YtoBMode.I("开始申请圆通B模式电子面单号，订单号【{0}】", ytoRequest.tradeNo);
                mergeModeBapplyResponse = iYtoElectronicAdaptor.ApplyYtoBModeBill(ytoRequest, expressInfo.Password);
                return mergeModeBapplyResponse;
            }
            catch (Exception ex)
            {
                Log.YtoBMode.E("申请圆通B模式电子面单号失败，异常信息：{0}", ex.ToString());
                throw ex;
            }
            #endregion
        }

        /// <summary>
        /// Cancels a Yto B-mode waybill by sending a WITHDRAW instruction for the entity's bill
        /// code and logistic ID, using the account and password from expressInfo. The outcome is
        /// then stored on the entity, and only its Status column is written back. Exceptions are
        /// logged and rethrown.
        /// </summary>
        public EWaybillYtoModeBCancelResponse CancelYTOElectronicExpress(EWayBillBMode entity, RecycleEWayBillCodeParam expressInfo)
        {
            try
            {
                Log.YtoBMode.I("开始回收圆通B模式电子面单号，订单号【{0}】", entity.TradeID);
                EWaybillYtoModeBCancelResponse recycleResponse = null;
                //存在电子面单号
                if (entity != null)
                {
                    //组织回收请求
                    EWaybillYtoModeBCancelRequest request = new EWaybillYtoModeBCancelRequest()
                    {
                        clientID = expressInfo.Account,
                        mailNo = entity.BillCode,
                        txLogisticID = entity.TxLogisticID,
                        infoContent = "WITHDRAW",//退件或取消本次面单打印
                        remark = "",
                        infoType = "INSTRUCTION"
                    };

                    recycleResponse = iYtoElectronicAdaptor.CancelYtoBModeBill(request, expressInfo.Password);
                    // The success flag is compared case-insensitively with TRUE. Any other text,
                    // including an empty one, counts as a failure and sets CancelFailed.
                    switch (recycleResponse.success.ToUpper())
                    {
                        case "TRUE":
                            entity.Status = (int)EWaybillStatus.Cancelled;
                            break;
                        default:
                            entity.Status = (int)EWaybillStatus.CancelFailed;
                            Log.YtoBMode.E("回收圆通电子面单号失败。面单号：【{0}】，原因：【{1}】。", entity.BillCode, recycleResponse.reason);
                            break;
                    }
                    //更新EWaybillBmode表数据
                    iCommonDao.Update<EWayBillBMode>(entity, new List<string> { "Status" });
                }
                return recycleResponse;
            }
            catch (Exception ex)
            {
                Log.YtoBMode.E("回收圆通电子面单号失败,{0}", ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 根据省市区获取目的地中心信息，转运用
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public YtoDestinationCenterResponse GetDestinationCenterInfo(YtoDestinationCenterRequest request)
        {
            try
            {
                Log.YtoBMode.I("开始获取目的地中心信息，省【{0}】，市【{1}】，区【{2}】", request.Province, request.City, request.District);
                // The Yto access account is read from the express DAO on every call, using the YTO
                // enum value as the express ID.
                var ytoAccessInfo = GetExpressAccessAccount((long)ExpressCompny.YTO);
                YtoDestinationCenterResponse destsResponse = iYtoElectronicAdaptor.GetDestinationCenterInfo(request, ytoAccessInfo);
                return destsResponse;
            }
            catch (Exception ex)
            {
                Log.YtoBMode.E("获取目的地中心信息失败，异常信息：{0}", ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 获取百世汇通申请的单号
        /// </summary>
        /// <param name="tradeFullList">交易列表</param>
        /// <param name="expressInfo">快递信息</param>
        /// <returns>交易订单号对应物流订单号的Map</returns>
        public Dictionary<long, string> DistributeHtkyBillCode(List<TradeFullInfo> tradeFullList, TradeExpressInfo expressInfo)
        {
            try
            {
                Log.EWaybill.I("开始申请百世汇通电子面单号，订单数量【{0}】", tradeFullList.Count);
                //申请单号
                Dictionary<long, string> tradeStoreMap = iHTKYEWayBillAdaptor.ApplyHtkyBillCode(tradeFullList, expressInfo);
                return tradeStoreMap;
            }
            catch (Exception ex)
            {
                Log.EWaybill.E("申请百世汇通单号失败，异常信息：{0}", ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 取消百世汇通电子面单号
        /// </summary>
        /// <param name="entityList">EWaybillBmode实体列表</param>
        /// <param name="recycleParam">快递信息</param>
        public void CancelHtkyElectronicBillCode(List<EWayBillBMode> entityList, RecycleEWayBillCodeParam recycleParam)
        {
            try
            {
                Log.EWaybill.I("开始取消百世汇通电子面单号，单号数量【{0}】", entityList.Count);
                // Exceptions are logged and swallowed, so the caller gets no signal that
                // cancellation failed.
                iHTKYEWayBillAdaptor.BillPrintDeliveryCancel(entityList, recycleParam);
            }
            catch (Exception ex)
            {
                Log.EWaybill.E("取消百世汇通单号失败，异常信息：{0}", ex.ToString());
            }
        }
        /// <summary>
        /// 查询百世汇通电子面单剩余单数
        /// </summary>
        /// <param name="partnerID">快递账号</param>
        /// <param name="partnerKey">快递账号密钥</param>
        /// <returns>剩余单数，如为-1表示查询失败</returns>
        public long GetHtkyRemainCount(string partnerID, string partnerKey)
        {
            // -1 comes only from a caught exception. Any value the adaptor returns, negative or
            // not, is passed through.
            try
            {
                Log.EWaybill.I("开始获取百世汇通剩余单数");
                long remainCount = iHTKYEWayBillAdaptor.GetRemainCount(partnerID, partnerKey);
                return remainCount;
            }
            catch (Exception ex)
            {
                Log.EWaybill.E("获取百世汇通单号失败，异常信息：{0}", ex.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Each service is resolved by name from ServiceMgr when the instance is created. The
        /// as-cast yields null when the registered object does not implement the expected
        /// interface.
        /// </summary>
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        private IExpressDao iExpressDao = ServiceMgr.Instance.GetDAOService("IExpressDao") as IExpressDao;
        private IEWaybillDao iEWaybillDao = ServiceMgr.Instance.GetDAOService("IEWaybillDao") as IEWaybillDao;
        private IPrintTemplateDao iPrintTemplateDao = ServiceMgr.Instance.GetDAOService("IPrintTemplateDao") as IPrintTemplateDao;
        private ITableSynDao iTableSynDao = ServiceMgr.Instance.GetDAOService("ITableSynDao") as ITableSynDao;
        private ITaobaoElectronicAdaptor iTaobaoElectronicAdaptor = ServiceMgr.Instance.GetAdapterService("ITaobaoElectronicAdaptor") as ITaobaoElectronicAdaptor;
        private IAdapter.Express.IYtoEWaybillAdapter iYtoElectronicAdaptor = ServiceMgr.Instance.GetAdapterService("IYtoEWaybillAdapter") as IAdapter.Express.IYtoEWaybillAdapter;
        private IAdapter.Express.IHTKYEWayBillAdaptor iHTKYEWayBillAdaptor = ServiceMgr.Instance.GetAdapterService("IHTKYEWayBillAdapter") as IAdapter.Express.IHTKYEWayBillAdaptor;
        private IRegionDao iRegionDao = ServiceMgr.Instance.GetDAOService("IRegionDao") as IRegionDao;
        /// <summary>
        /// Cache of ExpressInfo by ID. It is loaded in full on first lookup, extended by single
        /// hits on earlier misses, and lives as long as this instance.
        /// </summary>
        private Dictionary<long, ExpressInfo> ExpressCompanyCodeDict = new Dictionary<long, ExpressInfo>();
        /// <summary>
        /// IDs that were looked up and not found; GetExpressInfoById retries them whenever a new
        /// unknown ID arrives.
        /// </summary>
        private List<long> UnExsitExpressIDList = new List<long>();
        /// <summary>
        /// Running row total for one paged arrival sync, reset by the outermost call.
        /// </summary>
        private int ExpressArriveCount = 0;

        /// <summary>
        /// Trade columns requested when loading trades for waybill updates, shared by all
        /// instances.
        /// </summary>
        private static readonly List<string> MODIFY_EXPRESSINFO_QUERY_FIELDS = new List<string>()
        {
            "ID", "ExpressCompanyID", "ExpressArrivalStatus", "ExpressAirReachStatus", "ExpressType", "ExpressCode", "RegionID", "StoreID",
            "BuyerName", "BuyerPhoneNumber", "BuyerMobile", "BuyerAddress", "BuyerArea", "BuyerCity", "BuyerStreet", "BuyerProvince"
        };
    }
}
