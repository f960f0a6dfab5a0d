/*
 * Allocates, cancels and counts courier electronic waybill numbers through the EbillSdk client,
 * keeping one local EWayBillBMode row per allocated number. ApplyHtkyBillCode first reuses any
 * non-cancelled row for the same BossID, express company and trade. It batches only the remaining
 * trades into a single print request, and the mail numbers that come back are stored as new
 * Allocated rows. BillPrintDeliveryCancel sends bill codes for removal and marks the rows
 * SysCancel only after the service reports success. GetRemainCount asks for the account's
 * remaining number stock. All three build their client through GetClient from the credentials they
 * are given, and turn a failed SDK call into an OperException via ErrorPrompt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IAdapter.Express;
using PriteLio.DbModel;
using EbillSdk.Request;
using Service;
using PriteLio.Service.Express;
using IDao;
using PriteLio.Service.Address;
using System.Globalization;

namespace ExpressAdapter
{
    /// <summary>
    /// 百世汇通电子面单打印适配器
    /// </summary>
    public class HTKYEWayBillAdaptorImpl : IHTKYEWayBillAdaptor, IService
    {
        /// <summary>
        /// 店铺dao
        /// </summary>
        private IDao.IStoreDao _storeDao = ServiceMgr.Instance.GetDAOService("IStoreDao") as IStoreDao;
        /// <summary>
        /// 基础dao
        /// </summary>
        private Service.ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as Service.ICommonDao;
        #region IService 成员
        /// <summary>
        /// 获取实现类名
        /// </summary>
        /// <returns></returns>
        public string GetName()
        {
            return "IHTKYEWayBillAdaptor";
        }
        #endregion
        #region IHTKYEWayBillAdaptor 成员
        /// <summary>
        /// 百世汇通电子面单申号
        /// </summary>
        /// <param name="tradeFullList">订单信息</param>
        /// <param name="expressInfo">物流公司信息</param>
        /// <returns>返回字典，KEY为其单ID，VALUE为单号&如果值有变更则update到数据库中</returns>
        public Dictionary<long, string> ApplyHtkyBillCode(List<PriteLio.DbModel.TradeFullInfo> tradeFullList, PriteLio.Service.TradeExpressInfo expressInfo)
        {
            //百世汇通的对象
            EbillSdk.BizData.Request.PrintRequest htkyObject = new EbillSdk.BizData.Request.PrintRequest();
            htkyObject.deliveryConfirm = "FALSE";//是否同时调用订单反馈
            htkyObject.EDIPrintDetailList = new List<EbillSdk.BizData.Request.PrintDetail>();
            //返回的键值对
            Dictionary<long, string> returnDic = new Dictionary<long, string>();
            //循环订单
            foreach (var tradeFull in tradeFullList)
            {
                //先查看是否已经分配过单号
                SQLCondition cond1 = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                SQLCondition cond2 = new SQLCondEQ("ExpressID", expressInfo.ExpressCompanyID);
                SQLCondition cond3 = new SQLCondEQ("TradeID", tradeFull.ID);
                SQLCondition cond4 = new SQLCondNE("Status", (int)EWayBillStatus.SysCancel);
                // The lookup matches BossID, express company and trade, and excludes rows with
                // SysCancel status, so a cancelled number is not reused here but a row in any
                // other status is.
                SQLCondition resultCond = new SQLCondAND(cond1, cond3, cond4, cond2);
                //检查是否已经有百世汇通易快递的单号，如果有，直接分配并更新状态置已分配，如果没有则做申请订单号，并添加相关数据
                List<EWayBillBMode> wBModes = iCommonDao.Get<EWayBillBMode>(resultCond, new List<string> { "ID", "BillCode", "Status" });
                if (wBModes != null && wBModes.Count > 0)
                {
                    // If several rows match, only the first is reused; it is set back to Allocated
                    // and its BillCode is returned without calling the service.
                    EWayBillBMode useModeBill = wBModes.FirstOrDefault();
                    if (useModeBill != null)
                    {
                        //有，则直接分配并更新状态置已分配
                        useModeBill.Status = (int)EWayBillStatus.Allocated;
                        iCommonDao.Update<EWayBillBMode>(useModeBill, new List<string> { "Status" });
                        // Dictionary.Add throws ArgumentException if the same trade ID appears
                        // twice in tradeFullList.
                        returnDic.Add(tradeFull.ID, useModeBill.BillCode);
                    }
                }
                else
                {
                    //没有，则做申请订单号，并添加相关数据
                    EbillSdk.BizData.Request.PrintDetail detailObject = new EbillSdk.BizData.Request.PrintDetail()
                     {
                         txLogisticID = tradeFull.ID.ToString(CultureInfo.InvariantCulture),
                         receiveMan = tradeFull.BuyerName,
                         receiveProvince = tradeFull.BuyerProvince,
                         receiveCity = tradeFull.BuyerCity,
                         receiveCounty = tradeFull.BuyerArea,
                         receiveManAddress = tradeFull.BuyerAddress,
                         receiveManPhone = tradeFull.BuyerMobile,
                     };
                    List<StoreAddressData> storeAccountList = _storeDao.GetStoreAddressData(tradeFull.StoreID);
                    StoreAddressData storeAccount = null;
                    if (storeAccountList != null && storeAccountList.Count > 0)
                    {
                        // Only an address flagged IsDefaultSend == 1 is used as the sender. A
                        // store that has addresses but none flagged as default still reaches the
                        // exception below.
                        storeAccount = storeAccountList.FirstOrDefault(s => s.IsDefaultSend == 1);
                    }
                    //发件人默认使用平台店铺的发货账号账号
                    if (storeAccount == null)
                    {
                        Log.YtoBMode.W("【百世汇通热敏】店铺未获取默认发货地址");
                        // Throwing here abandons the whole batch and nothing is sent to the
                        // service, but rows reused earlier in the loop have already been updated
                        // to Allocated.
                        throw new OperException("请先获取店铺默发货地址");
                    }
                    detailObject.sendMan = storeAccount.ContactName;
                    detailObject.sendProvince = storeAccount.Province;
                    detailObject.sendCity = storeAccount.City;
                    detailObject.sendCounty = storeAccount.Area;
                    detailObject.sendManAddress = storeAccount.Address;
                    detailObject.sendManPhone = storeAccount.Mobile;
                    string itemTitle = "";
                    int itemCount = 0;
                    // Titles are joined with ';' and quantities are summed. For example, items
                    // "A"×2 and "B"×1 give itemName "A;B" and itemCount 3, because Trim removes
                    // the trailing separator.
                    foreach (TradeItemInfo itemInfo in tradeFull.itemList)
                    {
                        itemTitle += itemInfo.CommodityTitle + ";";
                        itemCount += itemInfo.Number;
                    }
                    detailObject.itemName = itemTitle.Trim(';');
                    detailObject.itemWeight = tradeFull.Weight;
                    detailObject.itemCount = itemCount;
                    detailObject.remark = "";
                    htkyObject.EDIPrintDetailList.Add(detailObject);
                }
            }
            // The service is called only when at least one trade had no reusable number; if every
            // number was reused, the dictionary is returned directly.
            if (htkyObject.EDIPrintDetailList.Count > 0)
            {
                //百世汇通的请求类
                IEbillRequest request = new EbillPrintRequest();
                request.SetBizDataObject(htkyObject);
                var client = GetClient(expressInfo.Account, expressInfo.Password);
                if (client == null)
                {
                    Log.EWaybill.E("获取IEbillClient失败");
                    throw new OperException("获取失败，请稍后再试。");
                }
                var response = client.DoExecute(request);
                // The replacement changes only the logged copy of the response text; the parsed
                // ResponseObject is unaffected.
                Log.EWaybill.I("申请百世汇通电子面单返回信息：\"" + response.ResponseContent.Replace("UTF-8", "GBK") + "\"");
                if (response.IsSuccess)
                {
                    EbillSdk.BizData.Response.PrintResponse hResponse = response.ResponseObject as EbillSdk.BizData.Response.PrintResponse;
                    string result = hResponse.result;//return  success：调用成功；fail：失败；

                    // A null or blank result saves nothing and throws nothing, so the returned
                    // dictionary then holds only the reused numbers.
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        // Upper-casing the result makes the check case-insensitive: "success" and
                        // "SUCCESS" both pass.
                        if (result.ToUpper() == "SUCCESS")
                        {
                            //拿到返回的申请的单号，进行相应数据处理
                            List<EbillSdk.BizData.Response.PrintDetail> logisticDetails = hResponse.EDIPrintDetailList;
                            foreach (var logisticDetail in logisticDetails)
                            {
                                EWayBillBMode wayBill = new EWayBillBMode();
                                long tradeID = 0L;
                                // A txLogisticID that fails to parse leaves tradeID at 0, which is
                                // then used both as the stored TradeID and as the dictionary key.
                                long.TryParse(logisticDetail.txLogisticID, out tradeID);
                                wayBill.TradeID = tradeID;
                                wayBill.TxLogisticID = logisticDetail.txLogisticID ?? "";
                                wayBill.ExpressID = expressInfo.ExpressCompanyID;
                                wayBill.BossID = ServiceUtil.Instance.BossID;
                                wayBill.BillCode = logisticDetail.mailNo ?? "";
                                wayBill.BigPen = logisticDetail.markDestination ?? "";
                                wayBill.SortingSiteName = logisticDetail.sortingSiteName;
                                wayBill.SortingSiteCode = logisticDetail.sortingSiteCode;
                                wayBill.SortingCode = logisticDetail.sortingCode;
                                wayBill.PkgCode = logisticDetail.pkgCode;
                                wayBill.BillProvideSiteName = logisticDetail.billProvideSiteName;
                                wayBill.BillProvideSiteCode = logisticDetail.billProvideSiteCode;
                                wayBill.Status = (int)EWayBillStatus.Allocated;
                                // The allocation time is the server's local clock, not a value
                                // from the response.
                                wayBill.AllocateTime = DateTime.Now;
                                wayBill.Remark = logisticDetail.remark;
                                // The dictionary entry is added before the row is inserted. A
                                // duplicate key therefore throws before this row is saved, while
                                // rows from earlier iterations have already been inserted.
                                returnDic.Add(tradeID, logisticDetail.mailNo);
                                iCommonDao.Add<EWayBillBMode>(wayBill);
                            }

                        }
                        else
                        {
                            Log.EWaybill.E("百世汇通获取单号失败，错误代码：{0}，错误信息：{1}", hResponse.errorCode, hResponse.errorDesc);
                            throw new OperException(hResponse.errorDesc);
                        }
                    }
                }
                else
                {
                    Log.EWaybill.E("百世汇通获取单号失败，错误代码：{0}", response.ErrorCode);
                    // A transport-level failure passes 2002 and the SDK error code to ErrorPrompt
                    // to build the message that is thrown.
                    string str = ErrorPrompt.Instance.GetError(2002, response.ErrorCode);
                    throw new OperException(str);
                }
            }
            return returnDic;
        }

        /// <summary>
        /// 获取客户端代理
        /// </summary>
        /// <param name="partnerID"></param>
        /// <param name="partnerKey"></param>
        /// <returns></returns>
        private EbillSdk.Client.IEbillClient GetClient(string partnerID, string partnerKey)
        {
            // Every call builds a new DefaultEbillClient for the URL configured under this key.
            // The callers pass an account and password as partnerID and partnerKey.
            string url = DataHelper.Instance.InterfaceURL("interactionHandlerHtkyBillCode");
            return new EbillSdk.Client.DefaultEbillClient(url, partnerID, partnerKey);
        }
        /// <summary>
        /// 取消取用单等操作
        /// </summary>
        /// <param name="entityList">相应条件下的订单</param>
        public void BillPrintDeliveryCancel(List<EWayBillBMode> entityList, RecycleEWayBillCodeParam recycleParam)
        {
            //百世汇通的对象
            EbillSdk.BizData.Request.BillCodeFeedbackRequest htkyObject = new EbillSdk.BizData.Request.BillCodeFeedbackRequest();
            htkyObject.removePrintFeedbackList = new List<EbillSdk.BizData.Request.PrintDetail>();
            //遍历所有列表
            foreach (var ewayBill in entityList)
            {
                // Each cancel entry carries only the mail number, taken from the row's BillCode.
                EbillSdk.BizData.Request.PrintDetail detailObject = new EbillSdk.BizData.Request.PrintDetail();
                detailObject.mailNo = ewayBill.BillCode;
                htkyObject.removePrintFeedbackList.Add(detailObject);
            }
            //百世汇通的请求类
            IEbillRequest request = new PrintDeliveryCancelRequest();
            request.SetBizDataObject(htkyObject);
            var client = GetClient(recycleParam.Account, recycleParam.Password);
            if (client == null)
            {
                Log.EWaybill.E("获取IEbillClient失败");
                throw new OperException("获取客户端代理失败，请稍后再试。");
            }
            var response = client.DoExecute(request);
            Log.EWaybill.I("取消百世汇通电子面单返回信息：\"" + response.ResponseContent.Replace("UTF-8", "GBK") + "\"");
            if (response.IsSuccess)
            {
                EbillSdk.BizData.Response.BillCodeFeedbackResponse hResponse = response.ResponseObject as EbillSdk.BizData.Response.BillCodeFeedbackResponse;
                string result = hResponse.result;//return  success：调用成功；fail：失败；
                if (!string.IsNullOrWhiteSpace(result))
                {
                    if (result.ToUpper() == "SUCCESS")
                    {
                        // Rows switch to SysCancel only after the service reports success.
                        // Otherwise they keep their status and still match the reuse lookup in
                        // ApplyHtkyBillCode.
                        foreach (var ewayBill in entityList)
                        {
                            ewayBill.Status = (int)EWayBillStatus.SysCancel;
                        }
                        iCommonDao.Update<EWayBillBMode>(entityList, new List<string>() { "Status" });
                    }
                    else
                    {
                        // Unlike ApplyHtkyBillCode, a non-success result here is only logged, and
                        // a blank result is ignored, so the method returns normally even though no
                        // rows were updated.
                        Log.EWaybill.E("百世汇通电子面单号回收失败,错误代码：【{0}】,详细信息：【{1}】", hResponse.errorCode, hResponse.errorDesc);
                    }
                }
            }
            else
            {
                // A transport failure, by contrast, throws the ErrorPrompt message, just as in the
                // apply path.
                Log.EWaybill.E("百世汇通电子面单号回收失败，错误代码：{0}", response.ErrorCode);
                string str = ErrorPrompt.Instance.GetError(2002, response.ErrorCode);
                throw new OperException(str);
            }
        }

        /// <summary>
        /// 获取剩余单号
        /// </summary>
        /// <returns></returns>
        public long GetRemainCount(string partnerID, string partnerKey)
        {
            //百世汇通的对象
            EbillSdk.BizData.Request.BillCodeRequest htkyObject = new EbillSdk.BizData.Request.BillCodeRequest();
            htkyObject.printMan = "";
            htkyObject.printSite = "";
            //百世汇通的请求类
            IEbillRequest request = new EbillCodeRequest();
            request.SetBizDataObject(htkyObject);
            var client = GetClient(partnerID, partnerKey);
            if (client == null)
            {
                Log.EWaybill.E("获取IEbillClient失败");
                throw new OperException("获取客户端代理失败，请稍后再试。");
            }
            var response = client.DoExecute(request);
            // The count starts at -1 and is returned only on success. If parsing fails, TryParse
            // sets it to 0: "120" gives 120 and "abc" gives 0.
            long count = -1L;
            if (response.IsSuccess)
            {
                EbillSdk.BizData.Response.BillCodeResponse hResponse = response.ResponseObject as EbillSdk.BizData.Response.BillCodeResponse;
                // The success test is case-insensitive. Any other result is logged and thrown with
                // the service's errorDesc, so -1 is never returned to the caller.
                if (hResponse.result.ToUpper() == "SUCCESS")
                {
                    long.TryParse(hResponse.count, out count);
                }
                else
                {
                    Log.EWaybill.E("获取百世汇通电子面单号剩余单数失败,错误代码：【{0}】,详细信息：【{1}】", hResponse.errorCode, hResponse.errorDesc);
                    throw new OperException(hResponse.errorDesc);
                }
            }
            else
            {
                Log.EWaybill.E("获取百世汇通电子面单号剩余单数失败，错误代码：{0}", response.ErrorCode);
                string str = ErrorPrompt.Instance.GetError(2002, response.ErrorCode);
                // Failed SDK calls are mapped through ErrorPrompt with 2002, as in the other two
                // methods.
                throw new OperException(str);
            }
            return count;
        }
        #endregion
    }
}
