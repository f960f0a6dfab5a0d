/*
 * Keeps caller-owned lists of trade view models in step with the result of a trade operation. A
 * TradeClientInterfaceResult carries added, modified and deleted trades. For whole trades, added
 * and modified ones share one upsert path that appends unknown entries and copies into existing
 * ones, while deleted ones are removed. For trade items, only the item list of the first trade in
 * each of the three lists is applied, matched by ID. The manager has no state of its own, and
 * every call works on the collection passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SylaNor;
using PriteLio.Service;
using DormeRo;


namespace OrderMainView.Manager
{
    /// <summary>
    /// 订单信息管理类
    /// 
    /// 对订单进行修改后，通知界面进行修改
    /// 
    /// </summary>
    public class TradeInfoManager
    {
        /// <summary>
        /// One shared instance, created when the type is first used; it holds no fields, so callers
        /// share only its methods through it.
        /// </summary>
        static TradeInfoManager instance = new TradeInfoManager();
        public static TradeInfoManager Instance { get { return instance; } }

        public void UpdateTradeFullInfo(TradeClientInterfaceResult tradeResult, IList<TradeFullInfoVm> tradeCollection)
        {
            if (tradeResult != null && tradeCollection != null)
            {
                // Added and modified trades take the same upsert path, so an "added" trade already
                // in the list is updated in place and a "modified" trade that is missing gets
                // appended; a null list on tradeResult would make ToList throw.
                EditTradeFullInfo(tradeResult.AddedList.ToList(), tradeCollection);
                EditTradeFullInfo(tradeResult.ModifiedList.ToList(), tradeCollection);
                DeleteTradeFullInfo(tradeResult.DeletedList.ToList(), tradeCollection);
            }
        }

        public void AddTradeFullInfo(IList<TradeFullInfoVm> list, IList<TradeFullInfoVm> tradeCollection)
        {
            if (list != null && list.Count > 0)
            {
                foreach (TradeFullInfoVm item in list)
                {
                    UpdateTradeFullInfo(item, tradeCollection);
                }
            }
        }
        public void UpdateTradeFullInfo(TradeFullInfoVm tradeFullInfoVm, IList<TradeFullInfoVm> tradeCollection)
        {
            // IndexOf relies on TradeFullInfoVm's equality; under default reference equality only
            // the same object instance is found, so a newly built copy of an existing trade would
            // be appended. Example: collection [A, B] and an item equal to B gives index 1, so
            // slot 1 is copied into.
            int index = tradeCollection.IndexOf(tradeFullInfoVm);//检查是不是已经添加过
            if (index < 0)//重新添加的
            {
                tradeCollection.Add(tradeFullInfoVm);
            }
            else//修改
            {
                EditTradeFullInfo(tradeFullInfoVm, tradeCollection, index);
            }
        }

        public void UpdateTradeFullInfo(IList<TradeFullInfoVm> list, IList<TradeFullInfoVm> tradeCollection)
        {
            if (list != null && list.Count > 0)
            {
                foreach (TradeFullInfoVm item in list)
                {
                    UpdateTradeFullInfo(item, tradeCollection);
                }
            }
        }


        public void DeleteTradeFullInfo(IList<TradeFullInfoVm> list, IList<TradeFullInfoVm> tradeCollection)
        {
            if (list != null && list.Count > 0)
            {
                foreach (TradeFullInfoVm item in list)
                {
                    DeleteTradeFullInfo(item, tradeCollection);
                }
            }
        }

        public void DeleteTradeFullInfo(TradeFullInfoVm tradeFullInfoVm, IList<TradeFullInfoVm> tradeCollection)
        {
            tradeCollection.Remove(tradeFullInfoVm);
        }
        /// <summary>
        /// 编辑数据
        /// </summary>
        /// <param name="list"></param>
        /// <param name="tradeCollection"></param>
        private void EditTradeFullInfo(IList<TradeFullInfoVm> list, IList<TradeFullInfoVm> tradeCollection)
        {
            UpdateTradeFullInfo(list, tradeCollection);
        }

        private void EditTradeFullInfo(TradeFullInfoVm tradeFullInfoVm, IList<TradeFullInfoVm> tradeCollection, int index)
        {
            // Both check flags are saved before CopyFrom and written back after it, so the row
            // keeps its current selection state whatever the incoming object carries.
            bool ischeck = tradeCollection[index].IsCheck;
            bool ischeck2 = tradeCollection[index].IsCheck2;
            tradeCollection[index].CopyFrom(tradeFullInfoVm);
            tradeCollection[index].IsCheck = ischeck;
            tradeCollection[index].IsCheck2 = ischeck2;
        }





        public void UpdateTradeItemInfo(TradeClientInterfaceResult tradeResult, IList<TradeItemInfoVm> ItemCollection)
        {
            if (tradeResult != null && ItemCollection != null)
            {

                // Only element [0] of each list is read, so items of a second or later trade in
                // the result are not applied; each Count check guards that index.
                if (tradeResult.AddedList.Count > 0)
                    AddTradeItemInfo(tradeResult.AddedList[0].itemList.ToList(), ItemCollection);
                if (tradeResult.ModifiedList.Count > 0)
                    EditTradeItemInfo(tradeResult.ModifiedList[0].itemList.ToList(), ItemCollection);
                if (tradeResult.DeletedList.Count > 0)
                    DeleteTradeItemInfo(tradeResult.DeletedList[0].itemList.ToList(), ItemCollection);
            }
        }

        private void AddTradeItemInfo(IList<TradeItemInfoVm> list, IList<TradeItemInfoVm> tradeCollection)
        {
            if (list != null && list.Count > 0)
            {
                foreach (TradeItemInfoVm item in list)
                {
                    AddItemInfo(item, tradeCollection);
                }
            }
        }
        private void AddItemInfo(TradeItemInfoVm item, IList<TradeItemInfoVm> tradeCollection)
        {
            // Items are added only when the target already holds at least one item; a null or
            // empty collection is left unchanged.
            if (tradeCollection != null && tradeCollection.Count > 0)
            {
                tradeCollection.Add(item);
            }
        }
        private void EditTradeItemInfo(IList<TradeItemInfoVm> list, IList<TradeItemInfoVm> tradeCollection)
        {
            if (list != null && list.Count > 0)
            {
                foreach (TradeItemInfoVm item in list)
                {
                    EditItemInfo(item, tradeCollection);
                }
            }
        }
        private void EditItemInfo(TradeItemInfoVm item, IList<TradeItemInfoVm> tradeCollection)
        {
            if (tradeCollection != null && tradeCollection.Count > 0)
            {
                foreach (TradeItemInfoVm tradeitem in tradeCollection)
                {
                    // Matching is by ID and stops at the first hit; an incoming item whose ID is
                    // not present is skipped, not added.
                    if (item.ID == tradeitem.ID)
                    {
                        tradeitem.CopyFrom(item);
                        break;
                    }
                }
            }
        }
        private void DeleteTradeItemInfo(IList<TradeItemInfoVm> list, IList<TradeItemInfoVm> tradeCollection)
        {
            if (list != null && list.Count > 0)
            {
                foreach (TradeItemInfoVm item in list)
                {
                    DeleteItemInfo(item, tradeCollection);
                }
            }
        }
        private void DeleteItemInfo(TradeItemInfoVm item, IList<TradeItemInfoVm> tradeCollection)
        {
            if (tradeCollection != null && tradeCollection.Count > 0)
            {
                foreach (TradeItemInfoVm tradeitem in tradeCollection)
                {
                    if (item.ID == tradeitem.ID)
                    {
                        // The break right after Remove ends the foreach before its enumerator
                        // advances again, which avoids the exception List-style enumerators raise
                        // once the collection has changed.
                        tradeCollection.Remove(tradeitem);
                        break;
                    }
                }
            }
        }

    }
}
