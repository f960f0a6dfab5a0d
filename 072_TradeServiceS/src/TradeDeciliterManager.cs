/*
 * Merges pending orders that belong to the same store into one merged parent order, undoes such
 * merges, and keeps each merged parent's trade and refund status in step with its child orders.
 * AutoMerge finds eligible orders by query and groups them by store and address hash. It then
 * loads their full details, builds each merged parent in memory through Merge and LogicMerge, and
 * saves all groups in one call. MergeOrder runs the same Merge path on a list of orders chosen by
 * the caller, after validating them, and then recycles their express codes. CancelMerge and
 * AutoUpdateMergeTradeStatus work from the FutherTradeID link that ties each child order to its
 * merged parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Service;
using PriteLio;
using PriteLio.Service;
using PriteLio.DbModel;
using TradeServiceS;
using PriteLio.Enums;
using PriteLio.Service.Trade;
using PriteLio.Service.Express;

namespace TradeServiceS
{
    public class TradeDeciliterManager
    {
        public TradeDeciliterManager() { }

        private static TradeDeciliterManager instance = null;

        /// <summary>
        /// The instance is created lazily on first access. The constructor is public, so other
        /// instances can still be created, and each one resolves its own DAO fields.
        /// </summary>
        public static TradeDeciliterManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TradeDeciliterManager();

                }
                return instance;
            }
        }

        /// <summary>
        /// The DAOs are looked up from ServiceMgr when an instance is constructed. Because of the
        /// `as` cast, a field is null if the registered service is not of the expected interface.
        /// </summary>
        private Service.ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as Service.ITradeCommonDao;
        private Service.ITradeHandleDao iTradeHandleDao = ServiceMgr.Instance.GetDAOService("ITradeHandleDao") as Service.ITradeHandleDao;
        private Service.ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as Service.ICommonDao;

        private readonly object padlock = new object();

        // 适合自动合单查询的列, 每个列都用来分组
        private static readonly List<string> AUOTO_MERGE_QUERY_FIELD = new List<string>(){ 
                "ID", "StoreID", "AddressMD5"};

        // 合单查询的列
        private static readonly List<string> MERGE_TRADE_QUERY_FIELD = new List<string>(){
                "ID","TradeStatus", "DeciliterStatus", "FutherTradeID", "AuditStatus", "DeliverStatus", "TotalFee", "Postage", "Refund", "CurrentRecvFee" };

        // 取消合单查询的列
        private static readonly List<string> CANCEL_MERGE_TRADE_QUERY_FIELD = new List<string>(){
                "ID","TradeStatus", "DeciliterStatus", "FutherTradeID" };

        /// <summary>
        /// Returns empty result lists when no group has more than one order. Otherwise each group
        /// is merged independently and all successful merges are saved together. The result reports
        /// each new parent as added, each former merge parent as deleted, and every absorbed child
        /// as modified.
        /// </summary>
        public TradeMergeResult AutoMerge()
        {
            TradeMergeResult result = new TradeMergeResult();
            // 查询待自动合单的每组订单Id
            List<List<long>> groupedIdInfo = GetNeedAutoMergeGroupedIdInfo();
            if (groupedIdInfo == null || groupedIdInfo.Count < 1)
            {
                return result;
            }

            // 查询该组订单的所有信息
            List<List<TradeFullInfo>> tradeInfoList = QueryAutoMergeTradeFullInfo(groupedIdInfo);
            if (tradeInfoList == null || tradeInfoList.Count < 1)
            {
                return result;
            }

            List<TradeAutoMergeInfo> allMergeInfoList = new List<TradeAutoMergeInfo>();
            // 逐组进行合单
            foreach (List<TradeFullInfo> list in tradeInfoList)
            {
                // A group whose merge failed (Merge logs it) is left unmerged.
                TradeAutoMergeInfo mergeInfo;
                try
                {
                    // Merge logs and rethrows, so a failing group is skipped here while the groups
                    // before and after it still merge.
                    mergeInfo = Merge(list);
                }
                catch (Exception)
                {
                    continue;
                }
                if (mergeInfo.MergedTradeFullInfo != null)
                    allMergeInfoList.Add(mergeInfo);
            }

            // 保存合并数据
            iTradeHandleDao.SaveMergeTrade(allMergeInfoList);

            // 封装返回结果对象
            foreach (TradeAutoMergeInfo info in allMergeInfoList)
            {
                // The merged ID is read after SaveMergeTrade, so the result carries whatever ID
                // the merged record holds once it has been saved.
                result.AddedTradeIdList.Add(info.MergedTradeFullInfo.ID);
                result.DeletedTradeIdList.AddRange(info.NeedDeleteList);
                result.ModifiedTradeIdList.AddRange(info.ChildTradeIdList);
            }
            return result;
        }

        /// <summary>
        /// 查询待自动合单的每组订单Id
        /// 待发货、未审核、未发货、未打印、无快递单号且无退款的订单, 按店铺和收货地址分组, 每组多于一个订单才会被合并
        /// </summary>
        /// <returns></returns>
        private List<List<long>> GetNeedAutoMergeGroupedIdInfo()
        {
            SQLCondition cond = new Service.SQLCondEQ("tradeinfo.IsDelete", 0);
            SQLCondition bossIdCond = new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID);
            SQLCondition tradStatusCond = new SQLCondEQ("tradeinfo.TradeStatus", (int)EnumTradeStatus.WAIT_DELIVER); // 待发货
            SQLCondition couldMergeCond = new SQLCondEQ("tradeoperationinfo.DeliverStatus", (int)EnumDeliverStatus.NotDeliver); // 没有发货
            SQLCondition notPrintCond2 = new SQLCondEQ("tradeoperationinfo.ExpressPrintCount", 0); // 没有打印电子面单
            SQLCondition notPrintCond1 = new SQLCondEQ("tradeoperationinfo.PickingPrintCount", 0); // 没打印拣货单
            SQLCondition notAuditCond = new SQLCondEQ("tradeoperationinfo.AuditStatus", (int)EnumTradeAuditStatus.Normal);
            // Because MERGE_MAIN parents are included, an existing merged parent can absorb new
            // orders that later arrive for the same store and address.
            SQLCondition deciliterStatusCond4 = new SQLCondOR(new SQLCondEQ("tradeoperationinfo.DeciliterStatus", EnumTradeDeciliterStatus.MERGE_MAIN),
                new SQLCondEQ("tradeoperationinfo.DeciliterStatus", EnumTradeDeciliterStatus.Normal)); // 普通订单和新合并出来的父订单都参加合并
            SQLCondition expressCodeCond = new SQLCondOR(new SQLCondEQ("tradeoperationinfo.ExpressCode", ""), new SQLCondIsNull("tradeoperationinfo.ExpressCode")); // 没有打印过快递单
            // 无退款
            SQLCondition notRefundCond = new SQLCondEQ("tradeinfo.RefundStatus", (int)EnumTradeRefundStatus.NoRefund); 

            // All conditions are ANDed. An order qualifies only if it is unaudited, unshipped,
            // unprinted, has no express code, has no refund and is not deleted.
            SQLCondition makeMergeCond = new SQLCondAND(tradStatusCond, notAuditCond, deciliterStatusCond4, cond, bossIdCond,
                couldMergeCond, notPrintCond2, notPrintCond1, expressCodeCond, notRefundCond);

            // Only ID, StoreID and AddressMD5 are loaded, which is enough to form the groups; full
            // details are fetched later.
            List<TradeFullInfo> tradeList = iTradeCommonDao.QueryTradeFullInfo(AUOTO_MERGE_QUERY_FIELD, null, false, makeMergeCond);

            List<List<long>> groupedIdInfo = new List<List<long>>();
            // 以店铺和发货地址分组
            var groupedList = tradeList.GroupBy(x => x.StoreID);
            foreach (var groupedInfo in groupedList)
            {
                var tempInfoList = groupedInfo.ToList();
                var addressMD5GroupedList = tempInfoList.GroupBy(x => x.AddressMD5);

                foreach (var addresMD5GroupdInfo in addressMD5GroupedList)
                {
                    var tempInfoList2 = addresMD5GroupdInfo.ToList();
                    // 同组订单多于一个时才需要合并
                    if (tempInfoList2.Count > 1)
                    {
                        List<long> computeList = new List<long>();
                        foreach (TradeFullInfo info in tempInfoList2)
                        {
                            computeList.Add(info.ID);
                        }
                        groupedIdInfo.Add(computeList);
                    }
                }
            }
            return groupedIdInfo;
        }

        /// <summary>
        /// 查询该组订单的所有信息
        /// </summary>
        /// <param name="groupedIdInfo"></param>
        /// <returns></returns>
        private List<List<TradeFullInfo>> QueryAutoMergeTradeFullInfo(List<List<long>> groupedIdInfo)
        {
            // An empty input returns null, which AutoMerge treats as nothing to merge.
            if (groupedIdInfo.Count < 1)
            {
                return null;
            }
            List<long> idList = new List<long>();
            foreach (List<long> tempList in groupedIdInfo)
            {
                idList.AddRange(tempList);
            }
            // All groups are loaded in a single query and then redistributed by ID below.
            List<TradeFullInfo> queryList= TradeUtils.GetTradeFullInfo(null,null,true, idList).tradeFullList;
            // 初始化为字典, 以便根据ID查找
            Dictionary<long, TradeFullInfo> queryDict = new Dictionary<long, TradeFullInfo>();
            
            foreach (TradeFullInfo info in queryList)
            {
                queryDict[info.ID] = info;
            }
            queryList.Clear();

            // 按照原有订单的分组进行逻辑合并订单
            List<List<TradeFullInfo>> result = new List<List<TradeFullInfo>>();
            foreach (List<long> tempList in groupedIdInfo)
            {
                List<TradeFullInfo> tempGroupedList = new List<TradeFullInfo>();
                foreach (long id in tempList)
                {
                    // An ID that the detail query did not return is dropped, so a group can end up
                    // smaller than it was when it was grouped.
                    if (queryDict.ContainsKey(id))
                    {
                        tempGroupedList.Add(queryDict[id]);
                    }
                }
                result.Add(tempGroupedList);
                // The caller's ID lists are emptied as a side effect, both each inner list and,
                // below, the outer list.
                tempList.Clear();
            }
            groupedIdInfo.Clear();

            return result;
        }

        /// <summary>
        /// 每组订单生成信息
        /// </summary>
        /// <param name="tradeFullInfoList">表示同一个店铺、相同收货地址的订单集合</param>
        /// <returns></returns>
        private TradeAutoMergeInfo Merge(List<TradeFullInfo> tradeFullInfoList)
        {
            TradeAutoMergeInfo autoMergeInfo = new TradeAutoMergeInfo();

            try
            {
                // 已经是合并主订单的订单
                List<long> oldMergeMainIDList = new List<long>();
                // A former MERGE_MAIN parent is marked for deletion instead of becoming a child.
                // Every other order in the group becomes a child of the new parent.
                foreach (TradeFullInfo fullInfo in tradeFullInfoList)
                {
                    if (fullInfo.DeciliterStatus == (int)EnumTradeDeciliterStatus.MERGE_MAIN)
                    {
                        // 取出需要删除的订单Id以及子订单Id
                        autoMergeInfo.NeedDeleteList.Add(fullInfo.ID);
                        oldMergeMainIDList.Add(fullInfo.ID);
                    }
                    else
                    {
                        autoMergeInfo.ChildTradeIdList.Add(fullInfo.ID);
                    }
                }

                // 已经是合并主订单的订单, 所拥有的子订单Id, 也需要添加到子订单Id列表
                if (oldMergeMainIDList.Count > 0)
                {
                    // Children that already hang under a former parent are moved to the new parent
                    // too. Example: old parent 5 with children 1 and 2, merged with order 3, gives
                    // NeedDelete [5] and ChildTradeIdList [3, 1, 2].
                    SQLCondition cond = new SQLCondIN("FutherTradeID", oldMergeMainIDList);
                    List<TradeOperationInfo> childIDList = iCommonDao.Get<TradeOperationInfo>(cond, new List<string>() { "ID" });
                    foreach (TradeOperationInfo it in childIDList)
                    {
                        autoMergeInfo.ChildTradeIdList.Add(it.ID);
                    }
                    childIDList.Clear();
                }

                // The whole list is passed in, including former parents, so their amounts and
                // items are folded into the new parent as well.
                autoMergeInfo.MergedTradeFullInfo = LogicMerge(tradeFullInfoList);
            }
            catch (Exception e)
            {
                Log.Instance.LogException(e);
                // Rethrowing lets MergeOrder surface the failure to its caller, while AutoMerge
                // skips the group.
                throw;
            }
            return autoMergeInfo;
        }

        /// <summary>
        /// 在内存中进行纯逻辑的订单合并
        /// </summary>
        /// <returns></returns>
        private TradeFullInfo LogicMerge(List<TradeFullInfo> tradeFullInfoList)
        {
            // 订单合并主要是以第一个订单作为主订单，然后把其他定单合并到主订单中来
            Dictionary<string, TradeItemInfo> allTradeItemInfo = new Dictionary<string, TradeItemInfo>();

            StringBuilder sellerMemoBuilder = new StringBuilder("合并订单:");
            // 买家留言合并
            StringBuilder buyerMessageBuilder = new StringBuilder();
            // 卖家备注合并
            StringBuilder sellerMessageBuilder = new StringBuilder();

            // The first order in the list serves as the template: all of its fields are copied and
            // it is marked MERGE_MAIN. MergeOrder relies on this by putting mainID first.
            TradeFullInfo mainTradeInfo = new TradeFullInfo();

            int index = 0;
            foreach (TradeFullInfo tradeFullInfo in tradeFullInfoList)
            {
                if (index == 0)
                {
                    mainTradeInfo.CopyFrom(tradeFullInfo);
                    mainTradeInfo.DeciliterStatus = (int)EnumTradeDeciliterStatus.MERGE_MAIN;
                }
                else
                {
                    // The money fields and the weight of every later order are added onto the
                    // template's values.
                    mainTradeInfo.TotalFee += tradeFullInfo.TotalFee;
                    mainTradeInfo.Postage += tradeFullInfo.Postage;
                    mainTradeInfo.ShipCharge += tradeFullInfo.ShipCharge;
                    mainTradeInfo.ActualPayment += tradeFullInfo.ActualPayment;
                    mainTradeInfo.Refund += tradeFullInfo.Refund;
                    mainTradeInfo.CurrentRecvFee += tradeFullInfo.CurrentRecvFee;
                    mainTradeInfo.Weight += tradeFullInfo.Weight;
                }

                // This builds the merge memo as the prefix followed by comma-separated original
                // trade IDs, for example "prefix" + "T1,T2,T3".
                sellerMemoBuilder.Append(index > 0 ? "," : "");
                sellerMemoBuilder.Append(tradeFullInfo.OriginalTradeID);
                index++;

                // 买家留言 卖家备注
                if (!string.IsNullOrEmpty(tradeFullInfo.BuyerMessage) && !string.IsNullOrWhiteSpace(tradeFullInfo.BuyerMessage))
                {
                    buyerMessageBuilder.Append("\n");
                    buyerMessageBuilder.Append(tradeFullInfo.OriginalTradeID);
                    buyerMessageBuilder.Append(":");
                    buyerMessageBuilder.Append(tradeFullInfo.BuyerMessage);
                }
                if (!string.IsNullOrEmpty(tradeFullInfo.SellerMemo) && !string.IsNullOrWhiteSpace(tradeFullInfo.SellerMemo))
                {
                    sellerMessageBuilder.Append("\n");
                    sellerMessageBuilder.Append(tradeFullInfo.OriginalTradeID);
                    sellerMessageBuilder.Append(":");
                    sellerMessageBuilder.Append(tradeFullInfo.SellerMemo);
                }

                // 第一次从子订单，明细赋值到父订单中
                if (tradeFullInfo.itemList != null && tradeFullInfo.itemList.Count > 0)
                {
                    foreach (TradeItemInfo tradeItemInfo in tradeFullInfo.itemList)
                    {
                        // An item without an SKU code gets a generated one, so it can still be
                        // keyed and combined with identical items.
                        if (string.IsNullOrEmpty(tradeItemInfo.SKUTaobaoCode))
                        {
                            tradeItemInfo.SKUTaobaoCode = TradeUtils.GenerateSelfTaobaoSkuCode(tradeItemInfo);
                        }
                        // 如果已经存在, 则对数量等订单明细所有属性求和
                        if (allTradeItemInfo.ContainsKey(tradeItemInfo.SKUTaobaoCode))
                        {

                            TradeItemInfo tradeItemValue = allTradeItemInfo[tradeItemInfo.SKUTaobaoCode];
                            tradeItemValue.OrigSubTradeID = "";
                            tradeItemValue.AmountPayFee += tradeItemInfo.AmountPayFee;
                            // The price becomes the quantity-weighted average. Example: an entry
                            // of 2 units at 10 combined with 3 units at 15 gives (20 + 45) / 5 =
                            // 13, and then the number becomes 5.
                            tradeItemValue.Price = (tradeItemValue.Price * tradeItemValue.Number + tradeItemInfo.Price * tradeItemInfo.Number) / (tradeItemValue.Number + tradeItemInfo.Number);
                            tradeItemValue.Number += tradeItemInfo.Number;
                            tradeItemValue.DiscountFee += tradeItemInfo.DiscountFee;
                            tradeItemValue.ManualAdjustFee += tradeItemInfo.ManualAdjustFee;
                            tradeItemValue.RealPayFee += tradeItemInfo.RealPayFee;
                        }
                        // 不存在, 则添加新的订单明细
                        else
                        {
                            // 保证订单明细无ID, 添加到订单明细列表
                            tradeItemInfo.ID = 0;
                            // The first item seen for a code becomes the stored entry, and later
                            // items with the same code are summed into it.
                            allTradeItemInfo[tradeItemInfo.SKUTaobaoCode] = tradeItemInfo;
                        }
                    }
                }
                else
                {
                    // An order with no items is only logged. Its amounts are still summed into the
                    // parent.
                    Log.Instance.ErrorLog("订单:{0} 明细不存在", tradeFullInfo.OriginalTradeID);
                }

            }

            // 设置父订单的其他属性
            mainTradeInfo.BuyerMessage = buyerMessageBuilder.ToString();
            // The buyer message is cut to the column limit, so trailing messages can be lost when
            // many orders merge.
            if (mainTradeInfo.BuyerMessage.Length > TradeInfo.BUYERMESSAGE_MAX_LEN)
            {
                mainTradeInfo.BuyerMessage = mainTradeInfo.BuyerMessage.Substring(0, TradeInfo.BUYERMESSAGE_MAX_LEN);
            }
            // The final seller memo is the merge prefix and trade ID list, then "; ", then the
            // per-order memos, cut to SELLERMEMO_MAX_LEN.
            sellerMemoBuilder.Append("; ");
            sellerMemoBuilder.Append(sellerMessageBuilder);
            mainTradeInfo.SellerMemo = sellerMemoBuilder.ToString();
            if (mainTradeInfo.SellerMemo.Length > TradeInfo.SELLERMEMO_MAX_LEN)
            {
                mainTradeInfo.SellerMemo = mainTradeInfo.SellerMemo.Substring(0, TradeInfo.SELLERMEMO_MAX_LEN);
            }

            // 组装订单明细信息
            mainTradeInfo.itemList = new List<TradeItemInfo>();
            foreach (string key in allTradeItemInfo.Keys)
            {
                mainTradeInfo.itemList.Add(allTradeItemInfo[key]);
            }

            mainTradeInfo.DeciliterStatus = (int)EnumTradeDeciliterStatus.MERGE_MAIN;
            return mainTradeInfo;
        }

        /// <summary>
        /// 手动合并订单
        /// </summary>
        /// <param name="idList">待合并的订单ID列表</param>
        /// <param name="mainID">主订单ID</param>
        public TradeMergeResult MergeOrder(List<long> idList, long mainID)
        {
            // An empty result is returned without touching anything when fewer than two IDs are
            // given.
            TradeMergeResult result = new TradeMergeResult();

            if (idList.Count < 2)
            {
                return result;
            }
            // 处理 idList 中id顺序, 使mainID在第一位
            idList.Remove(mainID);
            idList.Insert(0, mainID);

            List<RecycleEWayBillCodeParam> recycleParamList = new List<RecycleEWayBillCodeParam>();
            // Ordering by `ID != mainID` puts the main order first, since false sorts before true.
            // LogicMerge then uses it as the template.
            List<TradeFullInfo> tradeInfoList = TradeUtils.GetTradeFullInfoAndCheckUnExist(null, null, true, idList).OrderBy(t => t.ID != mainID).ToList();

            // 保证不同店铺订单不能合并
            if (tradeInfoList.Select(t => t.StoreID).Distinct().ToList().Count > 1)
            {
                throw new OperException("不同店铺订单的不能合并");
            }

            foreach (TradeFullInfo tradeInfo in tradeInfoList)
            {
                // 检查订单状态
                if (!(tradeInfo.TradeStatus == (int)EnumTradeStatus.WAIT_DELIVER))
                {
                    throw new OperException("订单 {0} 不是待发货的订单，不能合并", tradeInfo.OriginalTradeID);
                }
                // 订单是否已经发货
                if (tradeInfo.DeliverStatus != (int)EnumDeliverStatus.NotDeliver)
                {
                    throw new OperException("订单 {0} 已经发货，不能合并", tradeInfo.OriginalTradeID);
                }
                // 检查是否为已分单的父订单
                if (tradeInfo.DeciliterStatus == (int)EnumTradeDeciliterStatus.PARENT)
                {
                    throw new OperException("订单 {0} 为已分单的父订单，不能合并", tradeInfo.OriginalTradeID);
                }
                // 检查是否为已被合过的子订单
                if (tradeInfo.DeciliterStatus == (int)EnumTradeDeciliterStatus.CHILD)
                {
                    throw new OperException("订单 {0} 为已被合单的子订单，不能重复合并", tradeInfo.OriginalTradeID);
                }
                // 检查是否为已分单的子订单
                if (tradeInfo.DeciliterStatus == (int)EnumTradeDeciliterStatus.SPLIT_CHILD)
                {
                    throw new OperException("订单 {0} 为已分单的子订单，请先撤销分单后再合并", tradeInfo.OriginalTradeID);
                }

                // 如果订单有新的创建的快递单号, 将需要回收快递单号加入
                if (tradeInfo.ExpressCompanyID != 0 && !string.IsNullOrEmpty(tradeInfo.ExpressCode)
                    && tradeInfo.ExpressType != (int)EnumExpressType.Normal
                    && tradeInfo.ExpressType != (int)EnumExpressType.none)
                {
                    RecycleEWayBillCodeParam recParam = new RecycleEWayBillCodeParam();
                    recParam.ExpressCompanyID = tradeInfo.ExpressCompanyID;
                    recParam.ExpressCode = tradeInfo.ExpressCode;
                    recParam.ExpressType = tradeInfo.ExpressType;
                    recParam.RegionID = tradeInfo.RegionID;
                    recParam.TradeID = tradeInfo.ID;
                    recycleParamList.Add(recParam);
                }
            }

            // 逻辑处理订单合并, 得到合并信息
            TradeAutoMergeInfo mergeInfo = Merge(tradeInfoList);

            // The merge is saved before the express codes are recycled, so a failure in Merge or
            // in the save leaves the codes untouched.
            iTradeHandleDao.SaveMergeTrade(new List<TradeAutoMergeInfo>() { mergeInfo });

            result.AddedTradeIdList.Add(mergeInfo.MergedTradeFullInfo.ID);
            result.DeletedTradeIdList.AddRange(mergeInfo.NeedDeleteList);
            result.ModifiedTradeIdList.AddRange(mergeInfo.ChildTradeIdList);

            // 回收快递单号
            TradeExpressManager.Instance.RecycleTradeExpressCode(recycleParamList, true, false);

            return result;
        }

        /// <summary>
        /// 手动撤销合并订单
        /// </summary>
        /// <param name="tradeId">待撤销合并的父订单或子订单ID</param>
        /// <returns></returns>
        public TradeMergeResult CancelMerge(long tradeId)
        {
            // Only the status and parent-link columns are loaded, which is all the checks below
            // need.
            TradeFullInfo tradeInfo = TradeUtils.GetTradeFullInfoById(CANCEL_MERGE_TRADE_QUERY_FIELD, null, false, tradeId);
            if (tradeInfo == null)
            {
                // 没有查询到订单
                throw new OperException("订单 {0} 不存在", tradeId);
            }
            // Only a merged parent or one of its children can be un-merged. Any other status
            // throws.
            if (tradeInfo.DeciliterStatus != (int)EnumTradeDeciliterStatus.CHILD
                && tradeInfo.DeciliterStatus != (int)EnumTradeDeciliterStatus.MERGE_MAIN)
            {
                throw new OperException("订单 {0} 不是合并订单或者合并订单的子订单，不能撤销合并", tradeId);
            }

            TradeMergeResult result = new TradeMergeResult();
            List<long> modifiedTradeIdList = new List<long>();

            // 合并主订单id
            long mergeMainID = 0;

            // Passing a child cancels its whole merge. The sibling query on the parent ID also
            // returns the passed child itself.
            if (tradeInfo.DeciliterStatus == (int)EnumTradeDeciliterStatus.CHILD)
            {
                SQLCondition bossIdCond = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                SQLCondition isDeleteCond = new SQLCondEQ("IsDelete", 0);
                SQLCondition mergeMainIdCond = new SQLCondEQ("FutherTradeID", tradeInfo.FutherTradeID);
                SQLCondition cond = new SQLCondAND(mergeMainIdCond, bossIdCond, isDeleteCond);
                // Children are limited to the current boss and to rows that are not deleted.
                List<TradeOperationInfo> otherChildList = iCommonDao.Get<TradeOperationInfo>(cond, new List<string>() { "ID" });
                foreach (TradeOperationInfo it in otherChildList)
                {
                    modifiedTradeIdList.Add(it.ID);
                }
                mergeMainID = tradeInfo.FutherTradeID;
            }
            else
            {
                SQLCondition bossIdCond = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                SQLCondition isDeleteCond = new SQLCondEQ("IsDelete", 0);
                SQLCondition mergeMainIdCond = new SQLCondEQ("FutherTradeID", tradeInfo.ID);
                SQLCondition cond = new SQLCondAND(mergeMainIdCond, bossIdCond, isDeleteCond);
                List<TradeOperationInfo> otherChildList = iCommonDao.Get<TradeOperationInfo>(cond, new List<string>() { "ID" });
                foreach (TradeOperationInfo it in otherChildList)
                {
                    modifiedTradeIdList.Add(it.ID);
                }
                mergeMainID = tradeInfo.ID;
            }

            Dictionary<long, List<long>> mainIDChildListDict = new Dictionary<long, List<long>>();
            // SaveCancelMergeTrade receives the parent ID mapped to its list of children.
            mainIDChildListDict[mergeMainID] = modifiedTradeIdList;

            iTradeHandleDao.SaveCancelMergeTrade(mainIDChildListDict);

            // The parent is reported as deleted and its former children as modified.
            result.DeletedTradeIdList.Add(mergeMainID);
            result.ModifiedTradeIdList.AddRange(modifiedTradeIdList);

            return result;
        }

        /// <summary>
        /// 自动更新买家已付款情况下订单合并后的状态
        /// </summary>
        public List<long> AutoUpdateMergeTradeStatus()
        {
            // 查询合并主订单: 未删除, 状态为已付款、已退款或待发货
            SQLCondAND condAnd = new SQLCondAND(new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID));
            condAnd.Add(new SQLCondEQ("tradeoperationinfo.DeciliterStatus", (int)EnumTradeDeciliterStatus.MERGE_MAIN));
            condAnd.Add(new SQLCondEQ("tradeinfo.IsDelete", 0));
            condAnd.Add(new SQLCondIN("tradeinfo.TradeStatus", new List<object>() { (int)EnumTradeStatus.PAYED, (int)EnumTradeStatus.HAS_REFUND, (int)EnumTradeStatus.WAIT_DELIVER }));
            // Every non-deleted merged parent of this boss whose status is paid, refunded or
            // waiting for delivery is re-evaluated.
            List<TradeFullInfo> mergeMainTradeInfo = iTradeCommonDao.QueryTradeFullInfo(new List<string>() { "ID", "TradeStatus", "RefundStatus" }, null, false, condAnd);

            List<TradeInfo> allModifiedTradeInfo = new List<TradeInfo>();
            foreach (TradeFullInfo tradeInfo in mergeMainTradeInfo)
            {
                SQLCondEQ cond = new SQLCondEQ("tradeoperationinfo.FutherTradeID", tradeInfo.ID);
                // Children are loaded with one query for each parent.
                List<TradeFullInfo> tradeChildList = iTradeCommonDao.QueryTradeFullInfo(new List<string>() { "ID", "TradeStatus", "RefundStatus" }, null, false, cond);

                TradeInfo modifyInfo = tradeInfo.GetTradeInfo();
                bool hasPayed = false;
                bool hasRefund = false;
                bool hasRefundStatus = false;

                HashSet<int> tradeStatus = new HashSet<int>();

                foreach (TradeFullInfo fullInfo in tradeChildList)
                {
                    // Any child whose refund status is above NoRefund flags the parent, which then
                    // becomes WaitProc.
                    if (fullInfo.RefundStatus > (int)EnumTradeRefundStatus.NoRefund)
                    {
                        hasRefundStatus = true;
                    }
                    tradeStatus.Add(fullInfo.TradeStatus);
                    // hasPayed marks a child that is waiting for delivery. hasRefund marks a child
                    // that is PAYED or HAS_REFUND.
                    if (fullInfo.TradeStatus == (int)EnumTradeStatus.WAIT_DELIVER)
                    {
                        hasPayed = true;
                    }
                    else if (fullInfo.TradeStatus == (int)EnumTradeStatus.PAYED || fullInfo.TradeStatus == (int)EnumTradeStatus.HAS_REFUND)
                    {
                        hasRefund = true;
                    }
                }

                // 当父订单包含有发生退款的订单时, 父订单所有订单均不可发货
                if (hasRefundStatus)
                {
                    modifyInfo.RefundStatus = (int)EnumTradeRefundStatus.WaitProc;
                }

                // 状态都相同
                if (tradeStatus.Count == 1)
                {
                    modifyInfo.TradeStatus = tradeStatus.ToList()[0];
                }
                // 如果有已付款的订单, 则为已付款
                else if (hasPayed && hasRefund)
                {
                    modifyInfo.TradeStatus = (int)EnumTradeStatus.PAYED;
                }
                // 如果没有已付款, 但是有已退款的订单, 则为已退款
                else if (!hasPayed && hasRefund)
                {
                    modifyInfo.TradeStatus = (int)EnumTradeStatus.HAS_REFUND;
                }
                else
                {
                    // 以第一个订单状态为订单状态
                    if (tradeChildList.Count >= 1)
                    {
                        modifyInfo.TradeStatus = tradeChildList[0].TradeStatus;
                    }
                }


                // Only parents whose trade or refund status actually changed are written.
                if (modifyInfo.TradeStatus != tradeInfo.TradeStatus || modifyInfo.RefundStatus != tradeInfo.RefundStatus)
                {
                    allModifiedTradeInfo.Add(modifyInfo);
                }
            }
            // 批处理订单状态更新操作
            if (allModifiedTradeInfo.Count > 0)
            {
                // The changed parents are updated in one batch call, touching only the TradeStatus
                // and RefundStatus columns.
                iCommonDao.Update<TradeInfo>(allModifiedTradeInfo, new List<string>() { "TradeStatus", "RefundStatus" });
            }
            // 返回被修改的订单ID列表
            List<long> modifiedTradeIdList = allModifiedTradeInfo.Select(t => t.ID).ToList();
            return modifiedTradeIdList;
        }
    }
}
