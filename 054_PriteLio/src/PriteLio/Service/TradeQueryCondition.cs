/*
 * Collects the criteria for a trade query as value lists and time bounds, each paired with an int
 * flag. Every flag starts at 0, which is STATUS_IGNORE. Each Add method or time setter switches
 * its own flag to STATUS_EXACT, and STATUS_FUZZY and STATUS_NoFUZZY can be reached only by setting
 * a flag property directly. The lists only grow: repeated adds append, duplicates included, and no
 * method removes entries. The Get...List methods hand out the live internal lists, so a caller who
 * edits one changes the condition without touching its flag.
 */
using System;
using System.Collections.Generic;

namespace PriteLio.Service
{
    /// <summary>
    /// 请求字段
    /// </summary>
    [Serializable]
    public class TradeQueryCondition
    {
        /// <summary>
        /// Flag values; an int flag field holds STATUS_IGNORE (0) until something sets it.
        /// </summary>
        public const int STATUS_IGNORE = 0;
        public const int STATUS_EXACT = 1;
        public const int STATUS_FUZZY = 2;
        public const int STATUS_NoFUZZY = 3;

        #region 订单

        #region 订单ID

        /// <summary>
        /// Filled by AddOrderID; it is created along with the object, so it is never null.
        /// </summary>
        private List<long> OrderIDList = new List<long>();

        private int mOrderIDFlag;

        public int OrderIDFlag
        {
            get { return mOrderIDFlag; }
            set { mOrderIDFlag = value; }
        }

        /// <summary>
        /// Appends one ID and sets the flag to STATUS_EXACT; calling it twice with 7 leaves the
        /// list as [7, 7].
        /// </summary>
        public void AddOrderID(long orderId)
        {
            OrderIDList.Add(orderId);
            OrderIDFlag = STATUS_EXACT;
        }

        /// <summary>
        /// Appends every element in order. An empty list still sets the flag to STATUS_EXACT while
        /// adding nothing. A null list throws NullReferenceException in the foreach before the flag
        /// changes.
        /// </summary>
        public void AddOrderID(List<long> orderIdList)
        {
            foreach (var orderId in orderIdList)
            {
                OrderIDList.Add(orderId);
            }

            OrderIDFlag = STATUS_EXACT;
        }

        /// <summary>
        /// Returns the internal list itself, not a copy.
        /// </summary>
        public List<long> GetOrderIDList()
        {
            return OrderIDList;
        }

        #endregion

        #region BossId

        private long bossID;

        private int mBossIDFlag;

        public int BossIDFlag
        {
            get { return mBossIDFlag; }
            set { mBossIDFlag = value; }
        }

        /// <summary>
        /// Setting BossID, even to 0, sets BossIDFlag to STATUS_EXACT. The flag is the only thing
        /// that tells an unset 0 from an assigned 0.
        /// </summary>
        public long BossID
        {
            get { return bossID; }
            set
            {
                bossID = value;
                BossIDFlag = STATUS_EXACT;
            }
        }

        #endregion

        #region 店铺ID

        private List<long> StoreIDList = new List<long>();

        private int mStoreIDFlag;

        public int StoreIDFlag
        {
            get { return mStoreIDFlag; }
            set { mStoreIDFlag = value; }
        }

        /// <summary>
        /// Same pattern as the order IDs: each call appends to StoreIDList and sets StoreIDFlag to
        /// STATUS_EXACT.
        /// </summary>
        public void AddStoreID(long orderId)
        {
            StoreIDList.Add(orderId);
            StoreIDFlag = STATUS_EXACT;
        }

        public void AddStoreID(List<long> storeIdList)
        {
            foreach (var storeId in storeIdList)
            {
                StoreIDList.Add(storeId);
            }

            StoreIDFlag = STATUS_EXACT;
        }

        public List<long> GetStoreIDList()
        {
            return StoreIDList;
        }

        #endregion

        #region 订单标记

        private List<int> MemoFlagList = new List<int>();

        private int mMemoFlagFlag;

        public int MemoFlagFlag
        {
            get { return mMemoFlagFlag; }
            set { mMemoFlagFlag = value; }
        }

        /// <summary>
        /// Memo flag values are stored as given, with no range check.
        /// </summary>
        public void AddMemoFlag(int memoFlag)
        {
            MemoFlagList.Add(memoFlag);
            MemoFlagFlag = STATUS_EXACT;
        }

        public void AddMemoFlag(List<int> memoFlagList)
        {
            foreach (var memoFlag in memoFlagList)
            {
                MemoFlagList.Add(memoFlag);
            }

            MemoFlagFlag = STATUS_EXACT;
        }

        public List<int> GetMemoFlagList()
        {
            return MemoFlagList;
        }

        #endregion

        #region 流水号

        private List<string> SerialNumberList = new List<string>();

        private int mSerialNumberFlag;

        public int SerialNumberFlag
        {
            get { return mSerialNumberFlag; }
            set { mSerialNumberFlag = value; }
        }

        /// <summary>
        /// A null string is accepted and stored as a list entry.
        /// </summary>
        public void AddSerialNumber(string serialNumber)
        {
            SerialNumberList.Add(serialNumber);
            SerialNumberFlag = STATUS_EXACT;
        }

        public void AddSerialNumber(List<string> serialNumberList)
        {
            foreach (var serialNumber in serialNumberList)
            {
                SerialNumberList.Add(serialNumber);
            }

            SerialNumberFlag = STATUS_EXACT;
        }

        public List<string> GetSerialNumberList()
        {
            return SerialNumberList;
        }

        #endregion

        #region OriginalOrderID

        private List<string> OriginalOrderIDList = new List<string>();

        private int mOriginalOrderIDFlag;



        public int OriginalOrderIDFlag
        {
            get { return mOriginalOrderIDFlag; }
            set { mOriginalOrderIDFlag = value; }
        }



        /// <summary>
        /// Appends to OriginalOrderIDList and sets OriginalOrderIDFlag to STATUS_EXACT.
        /// </summary>
        public void AddOriginalOrderID(string orderID)
        {
            OriginalOrderIDList.Add(orderID);

            OriginalOrderIDFlag = STATUS_EXACT;
        }

        public void AddOriginalOrderID(List<string> orderIDList)
        {
            foreach (var orderID in orderIDList)
            {
                OriginalOrderIDList.Add(orderID);
            }

            OriginalOrderIDFlag = STATUS_EXACT;
        }

        public List<string> GetOriginalOrderIDList()
        {
            return OriginalOrderIDList;
        }

        #endregion

        #region 交易状态

        private List<int> TradeStatusList = new List<int>();

        private int mTradeStatusFlag;



        public int TradeStatusFlag
        {
            get { return mTradeStatusFlag; }
            set { mTradeStatusFlag = value; }
        }

        /// <summary>
        /// Status values are stored as raw ints and are not checked against any set of states.
        /// </summary>
        public void AddTradeStatus(int value)
        {
            TradeStatusList.Add(value);
            TradeStatusFlag = STATUS_EXACT;
        }

        public void AddTradeStatus(List<int> list)
        {
            foreach (var one in list)
            {
                TradeStatusList.Add(one);
            }

            TradeStatusFlag = STATUS_EXACT;
        }

        public List<int> GetTradeStatusList()
        {
            return TradeStatusList;
        }

        #endregion


        #endregion

        #region 订单

        #region 获取时间

        /// <summary>
        /// Each time bound defaults to DateTime.MinValue with its flag at STATUS_IGNORE. Start and
        /// end are flagged separately, so a range that is open at one end is possible. Nothing
        /// checks that the start comes before the end.
        /// </summary>
        private DateTime getTimeStart;

        private DateTime getTimeEnd;

        private int mGetTimeStartFlag;

        private int mGetTimeEndFlag;

        /// <summary>
        /// Assigning the start sets only GetTimeStartFlag; the end flag stays at STATUS_IGNORE
        /// until GetTimeEnd is set.
        /// </summary>
        public DateTime GetTimeStart
        {
            get { return getTimeStart; }
            set
            {
                getTimeStart = value;
                GetTimeStartFlag = STATUS_EXACT;
            }
        }

        public DateTime GetTimeEnd
        {
            get { return getTimeEnd; }
            set
            {
                getTimeEnd = value;
                GetTimeEndFlag = STATUS_EXACT;
            }
        }

        public int GetTimeStartFlag
        {
            get { return mGetTimeStartFlag; }
            set { mGetTimeStartFlag = value; }
        }

        public int GetTimeEndFlag
        {
            get { return mGetTimeEndFlag; }
            set { mGetTimeEndFlag = value; }
        }

        #endregion

        #region 创建时间

        /// <summary>
        /// Creation-time bounds follow the same rules as GetTimeStart and GetTimeEnd.
        /// </summary>
        private DateTime createTimeStart;

        private DateTime createTimeEnd;

        private int mCreateTimeStartFlag;

        private int mCreateTimeEndFlag;

        public DateTime CreateTimeStart
        {
            get { return createTimeStart; }
            set
            {
                createTimeStart = value;
                CreateTimeStartFlag = STATUS_EXACT;
            }
        }

        public DateTime CreateTimeEnd
        {
            get { return createTimeEnd; }
            set
            {
                createTimeEnd = value;
                CreateTimeEndFlag = STATUS_EXACT;
            }
        }

        public int CreateTimeStartFlag
        {
            get { return mCreateTimeStartFlag; }
            set { mCreateTimeStartFlag = value; }
        }

        public int CreateTimeEndFlag
        {
            get { return mCreateTimeEndFlag; }
            set { mCreateTimeEndFlag = value; }
        }

        #endregion

        #region 支付时间

        private DateTime payTimeStart;

        private DateTime payTimeEnd;



        private int mPayTimeStartFlag;

        private int mPayTimeEndFlag;



        public DateTime PayTimeStart
        {
            get { return payTimeStart; }
            // Assigning the bound always sets its flag to STATUS_EXACT. Setting PayTimeStartFlag
            // back to STATUS_IGNORE afterwards is the only way to drop the bound again.
            set { payTimeStart = value; PayTimeStartFlag = STATUS_EXACT; }
        }

        public DateTime PayTimeEnd
        {
            get { return payTimeEnd; }
            set { payTimeEnd = value; PayTimeEndFlag = STATUS_EXACT; }
        }

        public int PayTimeStartFlag
        {
            get { return mPayTimeStartFlag; }
            set { mPayTimeStartFlag = value; }
        }

        public int PayTimeEndFlag
        {
            get { return mPayTimeEndFlag; }
            set { mPayTimeEndFlag = value; }
        }


        #endregion


        #endregion
    }
}
