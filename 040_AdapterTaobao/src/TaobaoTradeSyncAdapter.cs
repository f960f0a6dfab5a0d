/*
 * Fetches Taobao trades through KDGJSelfCommandSender and converts them into TradeInfo records
 * with TradeItemInfo lines. The two public sync methods differ only in handler id and request
 * list, and both hand the reply header and trade list to ParseTradeList. ParseTradeList stops
 * early on a version error, records the paging flag, and maps each trade through ParseTradeInfo,
 * which maps each sub-order through ParseTradeItemInfo. Raw status strings become integers through
 * DataHelper lookup tables, and a failed lookup yields 0. A single shared instance is created
 * lazily behind a lock.
 */
using System;
using System.Collections.Generic;
using IAdapter;
using Model.Adapter.Taobao;
using Model;
using System.Runtime.Serialization.Json;
using PriteLio.DbModel;
using Service;
using HttpConnector;
using Model.KDGJSelfCommand.Platform;
namespace Adapter.Taobao
{
    public class TaobaoTradeSyncAdapter : ITaobaoTradeSyncAdapter, IService
    {
        /// <summary>
        /// Guards first creation of the shared instance.
        /// </summary>
        private static object lockObject = new object();

        private static ITaobaoTradeSyncAdapter instance = null;

        public static ITaobaoTradeSyncAdapter Instance
        {
            get
            {
                // This outer check skips the lock once the instance exists. The inner check stops
                // two threads that both passed this test from creating two instances.
                if (instance == null)
                {
                 lock (lockObject)       //加锁防止重入
                  {
                     if (instance == null)
                       {
                         instance = new TaobaoTradeSyncAdapter();
                        }
                    }
                }
                return TaobaoTradeSyncAdapter.instance;
            }
        }
        public string GetName()
        {
            // Returns the interface name as a fixed string.
            return "ITaobaoTradeSyncAdapter";
        }

        /// <summary>
        /// Sends the whole request list in one call under the full-info handler id.
        /// </summary>
        public TaobaoTradeSyncResult SynOrderByID(List<TaobaoTradeGetByIDRequest> requestList, string url)
        {
            TaobaoTradeSyncResult result = new TaobaoTradeSyncResult();
            string interactionHandlerID = "interactionHandlerGetTradeFullInfo";
            Header retHeader;
            // retHeader is filled by GetInfo through the out parameter, and ParseTradeList reads
            // its version and paging flags.
            List<TaobaoTradeHeader> orderHeaderList = KDGJSelfCommandSender.instance().GetInfo<TaobaoTradeHeader, TaobaoTradeGetByIDRequest>(out retHeader, url, interactionHandlerID, requestList, -1, -1);
            return ParseTradeList(retHeader, orderHeaderList);
        }

        /// <summary>
        /// Batch sync of one request. It is wrapped in a one-element list because GetInfo takes a
        /// list.
        /// </summary>
        public TaobaoTradeSyncResult SynOrder(TaobaoTradeBatchSyncRequest request, string url)
        {
            TaobaoTradeSyncResult result = new TaobaoTradeSyncResult();

            string interactionHandlerID = "getTradeList";
            List<TaobaoTradeBatchSyncRequest> requestList = new List<TaobaoTradeBatchSyncRequest>();
            requestList.Add(request);
            Header retHeader;
            List<TaobaoTradeHeader> orderHeaderList = KDGJSelfCommandSender.instance().GetInfo<TaobaoTradeHeader, TaobaoTradeBatchSyncRequest>(out retHeader, url, interactionHandlerID, requestList, -1, -1);
            return ParseTradeList(retHeader, orderHeaderList);
        }

        private TaobaoTradeSyncResult ParseTradeList(Header header, List<TaobaoTradeHeader> orderHeaderList)
        {
            TaobaoTradeSyncResult result = new TaobaoTradeSyncResult();
            result.TradeList = new List<TradeInfo>();
            // On a version error, the method returns with an empty TradeList and HasMore not set
            // from the header. Callers should check IsVerionError before paging on.
            result.IsVerionError = header.versionIsError;

            if (result.IsVerionError)
            {
                return result;
            }
                
            result.HasMore = header.hasNext;

            // A null or empty list yields an empty TradeList, never a null one.
            if (orderHeaderList != null && orderHeaderList.Count > 0)
            {
                foreach (var item in orderHeaderList)
                {
                    TradeInfo trade = ParseTradeInfo(item);
                    // Headers without a trade body come back null and are skipped, so TradeList
                    // can be shorter than the input.
                    if (trade != null)
                    {
                        result.TradeList.Add(trade);
                    }
                }
            }
            return result;
        }

        private TradeInfo ParseTradeInfo(TaobaoTradeHeader tradeHeader)
        {
            // Every link down to the body must be present. Otherwise null is returned.
            if (tradeHeader != null && tradeHeader.TradeContent != null &&
                tradeHeader.TradeContent.TradeInfo != null && tradeHeader.TradeContent.TradeInfo.TradeBoday != null)
            {
                TradeBoday trade = tradeHeader.TradeContent.TradeInfo.TradeBoday;
                TradeInfo retTrade = new TradeInfo();
                retTrade.itemList = new List<TradeItemInfo>();
                retTrade.SellerNick = trade.seller_nick;
                retTrade.CreateTime = DateTimeHelper.ConvertDateTime(trade.created);
                retTrade.FinishTime = DateTimeHelper.ConvertDateTime(trade.end_time);
                // GetTime is the local clock at parse time, not a value from Taobao.
                retTrade.GetTime = DateTime.Now;
                retTrade.InternalSource = trade.trade_from;
                retTrade.IsBuyerComment = trade.buyer_rate ? 1 : 0;
                retTrade.IsSellerComment = trade.seller_rate ? 1 : 0;
                retTrade.ModifyTime = DateTimeHelper.ConvertDateTime(trade.modified);
                retTrade.OriginalTradeID = trade.tid.ToString();
                retTrade.PayTime = DateTimeHelper.ConvertDateTime(trade.pay_time);
                retTrade.SnapshotURL = trade.snapshot_url;
                retTrade.TradeType = trade.type;
                // Starts at 0 and is raised to 1 below if any sub-order is in a refund state.
                retTrade.RefundStatus = 0;
                retTrade.TopModified = tradeHeader.top_modified;
                retTrade.JdpModified = tradeHeader.jdp_modified;

                retTrade.BuyerEmail = trade.buyer_email;
                retTrade.BuyerNickname = trade.buyer_nick;
                retTrade.BuyerAddress = trade.receiver_address;
                retTrade.BuyerArea = trade.receiver_district;
                retTrade.BuyerCity = trade.receiver_city;
                // An empty mobile falls back to the landline, so BuyerMobile and BuyerPhoneNumber
                // can hold the same number.
                retTrade.BuyerMobile = string.IsNullOrEmpty(trade.receiver_mobile) ? trade.receiver_phone : trade.receiver_mobile;
                retTrade.BuyerName = trade.receiver_name;
                retTrade.BuyerPhoneNumber = trade.receiver_phone;
                retTrade.BuyerProvince = trade.receiver_state;
                retTrade.BuyerZipCode = trade.receiver_zip;

                retTrade.BuyerMessage = trade.buyer_message;
                // A null or empty invoice type is stored as "" rather than null.
                retTrade.InvoiceContent = string.IsNullOrEmpty(trade.invoice_type) ? "" : trade.invoice_type;
                retTrade.InvoiceTitle = trade.invoice_name;
                // Both invoice type fields are fixed codes, set the same for every trade.
                retTrade.InvoiceTitleType = 2;
                retTrade.InvoiceType = 1;
                retTrade.SellerMemo = trade.seller_memo;
                retTrade.SellerMemoFlag = trade.seller_flag;

                // Money fields pass through CashHelper.ConvertToSystemCash. The point fields below
                // (buyer_obtain_point_fee, real_point_fee) are copied without conversion.
                retTrade.ActualPayment = CashHelper.ConvertToSystemCash(trade.payment);
                retTrade.AutoDiscountFee = CashHelper.ConvertToSystemCash(trade.discount_fee);
                retTrade.BuyerPayAccount = string.IsNullOrEmpty(trade.buyer_alipay_no) ? "" : trade.buyer_alipay_no;
                retTrade.Commission = CashHelper.ConvertToSystemCash(trade.commission_fee);
                retTrade.CreditCardPayment = CashHelper.ConvertToSystemCash(trade.credit_card_fee);
                retTrade.GetIntegral = trade.buyer_obtain_point_fee;
                retTrade.HasShipInsurance = trade.has_yfx ? 1 : 0;
                retTrade.PayNumber = trade.alipay_no;
                retTrade.Postage = CashHelper.ConvertToSystemCash(trade.post_fee);
                retTrade.SellerAdjustFee = CashHelper.ConvertToSystemCash(trade.adjust_fee);
                retTrade.SellerPayAccount = string.IsNullOrEmpty(trade.seller_alipay_no) ? "" : trade.seller_alipay_no;
                retTrade.ShipCharge = CashHelper.ConvertToSystemCash(trade.yfx_fee);
                retTrade.ShipInsuranceType = trade.yfx_type;
                retTrade.TotalFee = CashHelper.ConvertToSystemCash(trade.total_fee);
                retTrade.UseIntegral = trade.real_point_fee;
                retTrade.TradeStatus = GetTradeStatus(trade.status);

                if (trade.OrdersInfo != null && trade.OrdersInfo.OrderList != null && trade.OrdersInfo.OrderList.Count > 0)
                {
                    // RefundStatus becomes 1 when any sub-order's mapped refund status is neither
                    // 0 nor 6. For example, sub-orders mapping to 0 and 6 give 0, while one
                    // mapping to 3 gives 1. A failed lookup maps to 0 and counts as no refund.
                    retTrade.RefundStatus = trade.OrdersInfo.OrderList.Exists(t => GetRefundStatus(t.refund_status) != 0
                    && GetRefundStatus(t.refund_status) != 6)
                    ? 1 : 0;
                }

                if (trade.OrdersInfo != null && trade.OrdersInfo.OrderList != null && trade.OrdersInfo.OrderList.Count > 0)
                {
                    // Each sub-order becomes one TradeItemInfo, kept in the source order.
                    foreach (TaobaoTradeItem item in trade.OrdersInfo.OrderList)
                    {
                        TradeItemInfo retItem = ParseTradeItemInfo(item);
                        if (retItem != null)
                        {
                            retTrade.itemList.Add(retItem);
                        }
                    }
                }
                return retTrade;
            }

            // Reached when the header or any nested level is null.
            return null;
        }

        /// <summary>
        /// Converts one sub-order. TradeID and CommodityID are left at 0, and StockStatus starts at
        /// 0.
        /// </summary>
        private TradeItemInfo ParseTradeItemInfo(TaobaoTradeItem item)
        {
            TradeItemInfo retTradeItem = new TradeItemInfo();
            retTradeItem.AmountPayFee = CashHelper.ConvertToSystemCash(item.total_fee);
            retTradeItem.DiscountFee = CashHelper.ConvertToSystemCash(item.discount_fee);
            retTradeItem.EndTime = DateTimeHelper.ConvertDateTime(item.end_time);
            retTradeItem.StockStatus = 0;
            retTradeItem.IsBuyerComment = item.buyer_rate ? 1 : 0;
            retTradeItem.IsSellerComment = item.seller_rate ? 1 : 0;
            retTradeItem.ManualAdjustFee = CashHelper.ConvertToSystemCash(item.adjust_fee);
            retTradeItem.Number = item.num;
            retTradeItem.TradeID = 0;
            retTradeItem.OrigSubTradeID = Convert.ToString(item.oid);
            // A sub-order id of 0 is replaced by "NOSPLIT" plus the absolute hash of a new Guid.
            // The id therefore differs on every parse of the same trade.
            if (retTradeItem.OrigSubTradeID.Equals("0"))
            {
                Guid g = Guid.NewGuid();
                retTradeItem.OrigSubTradeID = "NOSPLIT" + Convert.ToString(Math.Abs(g.GetHashCode()));
            }
            retTradeItem.Price = CashHelper.ConvertToSystemCash(item.price);
            retTradeItem.CommodityID = 0;
            retTradeItem.CommodityMainPicURL = item.pic_path;
            retTradeItem.RealPayFee = CashHelper.ConvertToSystemCash(item.payment);
            retTradeItem.TradeStatus = GetTradeStatus(item.status);
            retTradeItem.CommodityOuterID = item.outer_iid;
            retTradeItem.CommodityTitle = item.title;
            retTradeItem.SKUSalePropList = item.sku_properties_name;
            retTradeItem.SKUTaobaoCode = item.sku_id;
            retTradeItem.CommodityTaobaoCode = Convert.ToString(item.num_iid);
            retTradeItem.SKUOuterID = item.outer_sku_id;
            // Uses the same refund lookup as the trade-level RefundStatus check.
            retTradeItem.RefoundStatus = GetRefundStatus(item.refund_status);
            retTradeItem.RefundSN = Convert.ToString(item.refund_id);
            return retTradeItem;
        }

        /// <summary>
        /// Looks up the raw status string in the "TaoBaoTradeStatus" table and converts the value
        /// to int. Any exception, such as a missing key or a non-numeric value, is swallowed and 0
        /// is returned.
        /// </summary>
        private int GetTradeStatus(string status)
        {
            try
            {
                return Convert.ToInt32(DataHelper.Instance.GetDataValue("TaoBaoTradeStatus", status));
            }
            catch
            { }
            return 0;
        }

        /// <summary>
        /// Same lookup as GetTradeStatus against the "TaoBaoRefundStatus" table, with 0 on any
        /// failure. Callers treat 0 as no refund.
        /// </summary>
        private int GetRefundStatus(string status)
        {
            try
            {
                return Convert.ToInt32(DataHelper.Instance.GetDataValue("TaoBaoRefundStatus", status));
            }
            catch
            { }
            return 0;
        }
    }
}
