/*
 * Applies batch edits to order line items: modify, delete and add. Modify and delete first check
 * every entry against its stored line, which must exist and belong to an order waiting to ship;
 * the first failing entry is logged and throws, so no database write happens for that batch. After
 * the bulk write, each entry is logged as a success or a failure according to the list the data
 * access call returns. Add merges each entry into an existing line of the same order, or into an
 * earlier entry of the same batch, before one add-or-update call.
 */
using System.Collections.Generic;
using IServer;
using PriteLio.DbModel;
using PriteLio.Service;
using Service;

namespace TradeServiceS
{
    public class TradeItemManager
    {
        private readonly object padlock = new object();
        private static TradeItemManager instance = null;
        /// <summary>
        /// These service and data access objects are looked up by name from ServiceMgr when an
        /// instance is built; the "as" cast leaves a field null if the returned object has another
        /// type.
        /// </summary>
        private ITradeLogServiceS iTradeLogServiceS =
            ServiceMgr.Instance.GetServerService("ITradeLogServiceS") as ITradeLogServiceS;
        private ITradeCommonDao iTradeCommonDao =
            ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        private ICommonDao iCommonDao =
            ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        private static readonly List<string> EXPRESS_PRINT_QUERY_FIELD =
            new List<string>() { "ID", "DeciliterStatus", "FutherTradeID", "ExpressPrintCount" };
        private static readonly List<string> PICKING_PRINT_QUERY_FIELD =
            new List<string>() { "ID", "DeciliterStatus", "FutherTradeID", "PickingPrintCount" };

        public static TradeItemManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TradeItemManager();
                }
                return instance;
            }
        }

        public TradeItemManager()
        {

        }

        /// <summary>
        ///  批量修改商品
        /// </summary>
        public void BatchModifyTradeItem(List<TradeItemInfo> newItemList)
        {
            string reason = null;
            foreach (TradeItemInfo tItem in newItemList)
            {
                // Entries with no ID or no trade ID are rejected before any lookup; a null entry
                // is logged against trade ID 0.
                if (tItem == null || tItem.ID < 1 || tItem.TradeID < 1)
                {
                    reason = "订单明细不存在";
                    iTradeLogServiceS.AddTradeOperLog(tItem == null ? 0 : tItem.TradeID, "修改商品", false, reason);
                    throw new OperException(reason);
                }

                List<string> fieldCheckList = new List<string>() {"TradeStatus", "ID", "TradeID", "OrigSubTradeID"};
                // Only these four columns are read back, which is enough for the status check.
                TradeItemInfo tItemDb = iCommonDao.Get<TradeItemInfo>(tItem.ID, fieldCheckList);
                if (tItemDb == null)
                {
                    reason = "订单明细不存在";
                    iTradeLogServiceS.AddTradeOperLog(tItem.TradeID, "修改商品", false, reason);
                    throw new OperException(reason);
                }

                // Only lines whose stored trade status is WAIT_SEND_GOODS may be changed; the
                // status comes from the database, not from the incoming item.
                if (tItemDb.TradeStatus != (int) ETradeStatus.WAIT_SEND_GOODS)
                {
                    reason = "不是待发货的订单，不能修改商品";
                    iTradeLogServiceS.AddTradeOperLog(tItem.TradeID, "修改商品", false, reason);
                    throw new OperException(reason);
                }
            }

            // Runs only after every entry has passed; the returned list is read as the entries
            // that failed to update, matched by Contains against the incoming objects.
            List<TradeItemInfo> retList = iCommonDao.Update(newItemList);
            foreach (TradeItemInfo tItem in newItemList)
            {
                if (retList.Contains(tItem))
                {
                    iTradeLogServiceS.AddTradeOperLog(tItem.TradeID, "修改商品", false, "修改失败");
                }
                else
                {
                    // A successful change is logged with the incoming item's OrigSubTradeID as the
                    // detail text.
                    iTradeLogServiceS.AddTradeOperLog(tItem.TradeID, "修改商品", true, tItem.OrigSubTradeID);
                }
            }
        }

        /// <summary>
        /// 批量删除商品
        /// </summary>
        public void BatchDeleteTradeItem(List<DeleteTradeItemInfo> deleteList)
        {
            List<string> fieldCheckList = new List<string>() { "TradeStatus", "ID", "TradeID", "OrigSubTradeID" };

            List<long> deleteIDList = new List<long>();
            string reason = null;
            foreach (DeleteTradeItemInfo deleteItem in deleteList)
            {
                DeleteTradeItemInfo tItem = deleteItem;
                // Same rejection rules as the modify path, keyed on ItemID.
                if (tItem == null || tItem.ItemID < 1 || tItem.TradeID < 1)
                {
                    reason = "订单明细不存在";
                    iTradeLogServiceS.AddTradeOperLog(tItem == null ? 0 : tItem.TradeID, "删除商品", false, reason);
                    throw new OperException(reason);
                }

                TradeItemInfo tItemDb = iCommonDao.Get<TradeItemInfo>(tItem.ItemID, fieldCheckList);
                if (tItemDb == null)
                {
                    reason = "订单明细不存在";
                    iTradeLogServiceS.AddTradeOperLog(tItem.TradeID, "删除商品", false, reason);
                    throw new OperException(reason);
                }

                if (tItemDb.TradeStatus != (int) ETradeStatus.WAIT_SEND_GOODS)
                {
                    reason = "不是待发货的订单，不能删除商品";
                    iTradeLogServiceS.AddTradeOperLog(tItem.TradeID, "删除商品", false, reason);
                    throw new OperException(reason);
                }
                
                // IDs are collected so that all deletions go out in one call after the whole list
                // is validated.
                deleteIDList.Add(tItem.ItemID);
            }

            // The returned IDs are the ones whose deletion failed; each input entry is logged by
            // checking its ItemID against them, so duplicate ItemIDs produce one log entry each.
            List<long> retList = iCommonDao.Delete<TradeItemInfo>(deleteIDList);
            foreach (DeleteTradeItemInfo deleteItem in deleteList)
            {
                DeleteTradeItemInfo tItem = deleteItem;
                if (retList.Contains(tItem.ItemID))
                {
                    iTradeLogServiceS.AddTradeOperLog(tItem.TradeID, "删除商品", false, "删除失败");
                }
                else
                {
                    iTradeLogServiceS.AddTradeOperLog(tItem.TradeID, "删除商品", true, "");
                }
            }
        }

        /// <summary>
        ///    批量增加商品
        /// </summary>
        public void BatchAddTradeItem(List<TradeItemInfo> addItemList)
        {
            // Lookups read only ID and Number, and Number is the field list passed for updating
            // existing lines.
            List<string> fieldCheckList = new List<string>() { "ID", "Number" };
            List<string> updateField = new List<string>() { "Number" };
            string reason = null;
            List<TradeItemInfo> insertItemList = new List<TradeItemInfo>();
            foreach (TradeItemInfo addItem in addItemList)
            {
                // Unlike modify and delete, an added item needs only a trade ID; its own ID is not
                // checked.
                if (addItem == null || addItem.TradeID < 1)
                {
                    reason = "订单明细不存在";
                    iTradeLogServiceS.AddTradeOperLog(addItem == null ? 0 : addItem.TradeID, "添加商品", false, reason);
                    throw new OperException(reason);
                }
                

                // The entry's own quantity is kept before merging, because Number is overwritten
                // with the stored total when a matching line exists.
                var origNumber = addItem.Number;
                // Matching key priority is SKUOuterID if set, else SKUTaobaoCode, else
                // CommodityID, always within the same TradeID; only the first match is used.
                if (!string.IsNullOrEmpty(addItem.SKUOuterID))//按外部SKUID合并
                {
                    SQLCondition cond = new SQLCondAND(
                        new SQLCondEQ("TradeID", addItem.TradeID),
                        new SQLCondEQ("SKUOuterID", addItem.SKUOuterID));
                    List<TradeItemInfo> orderList = iCommonDao.Get<TradeItemInfo>(cond, fieldCheckList);
                    if (orderList != null && orderList.Count > 0)
                    {
                        // Taking the stored ID turns this entry into an update of that line, with
                        // Number becoming stored plus added; for example, stored 3 plus added 2
                        // gives 5.
                        addItem.ID = orderList[0].ID;
                        addItem.Number += orderList[0].Number;
                    }
                }
                else if (!string.IsNullOrEmpty(addItem.SKUTaobaoCode))//按淘宝SKU编码合并
                {
                    SQLCondition cond = new SQLCondAND(
                        new SQLCondEQ("TradeID", addItem.TradeID),
                        new SQLCondEQ("SKUTaobaoCode", addItem.SKUTaobaoCode));
                    List<TradeItemInfo> orderList = iCommonDao.Get<TradeItemInfo>(cond, fieldCheckList);
                    if (orderList != null && orderList.Count > 0)
                    {
                        addItem.ID = orderList[0].ID;
                        addItem.Number += orderList[0].Number;
                    }
                }
                else
                {
                    SQLCondition cond = new SQLCondAND(
                                        new SQLCondEQ("TradeID", addItem.TradeID),
                                        new SQLCondEQ("CommodityID", addItem.CommodityID));
                    List<TradeItemInfo> orderList = iCommonDao.Get<TradeItemInfo>(cond, fieldCheckList);
                    if (orderList != null && orderList.Count > 0)
                    {
                        
                        addItem.ID = orderList[0].ID;
                        addItem.Number += orderList[0].Number;
                    }
                }

                // Entries within one batch that resolve to the same stored line are combined, so
                // each quantity is added only once onto the stored count.
                TradeItemInfo merged = addItem.ID > 0 ? insertItemList.Find(t => t.ID == addItem.ID) : null;
                // Example: stored 3, and a first entry of 2 becomes 5; a second entry of 4 that
                // resolves to the same line adds its original 4 to give 9, not its own merged 7.
                // Entries that matched no stored line keep their incoming ID and are combined only
                // if that ID is positive and equal.
                if (merged != null)
                {
                    merged.Number += origNumber;
                    continue;
                }
                insertItemList.Add(addItem);
            }

            // One call writes the merged list; nothing is logged here, unlike the modify and
            // delete paths.
            iTradeCommonDao.AddOrUpdateTradeItem(insertItemList, updateField);
        }
    }
}
