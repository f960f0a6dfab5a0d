/*
 * Holds one shared, lazily created cache of trade records and operable stores, loaded from client
 * services looked up by name through ServiceMgr. The first read of Instance runs the constructor,
 * which queries every trade for the UI and every operable store, so that first access carries the
 * full load. FillOrders and FillStores can be called again later to replace the cached lists. The
 * condition and batch-edit lists start empty, and nothing here fills them.
 */
using IClient;
using SylaNor.EntityUtility;
using PriteLio.DbModel;
using PriteLio.DbModel.SearchModel;
using PriteLio.ModelResult;
using OrderMainView.Criterias;
using OrderMainView.Models;
using OrderMainView.Myview.Methods;
using OrderMainView.View;
using OrderMainView.View.MyOrder;
using Service;
using System.Collections.Generic;
using System.Windows;

namespace OrderMainView.Helpers
{
    public class DataBaseHelper
    {
        /// <summary>
        /// Field initializers run before the constructor body, so both services are already
        /// resolved when the constructor calls FillOrders and FillStores.
        /// </summary>
        IStoreMgr istore = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;

        private ITradeHandleService iTradeHandleService = ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
      
      

        /// <summary>
        /// Null until the constructor's FillOrders call assigns it.
        /// </summary>
        private List<TradeFullInfo> orderInfoList; 

        /// <summary>
        /// 订单列表
        /// </summary>
        public List<TradeFullInfo> OrderInfoList
        {
            get { return orderInfoList; }
            private set { orderInfoList = value; }
        }

         //所有店铺的List
        private List<StoreInfo> storeInfoList = new List<StoreInfo>();
        public List<StoreInfo> StoreInfoList
        {
            get { return storeInfoList; }
            private set { storeInfoList = value; }
        }
         //查询条件
        private List<CriteriaEntity> listConditions = new List<CriteriaEntity>();

        public List<CriteriaEntity> ListConditions
        {
            get { return listConditions; }
            private set { listConditions = value; }
        }
         //批量修改
        private List<CriteriaEntity> listBatchEdit = new List<CriteriaEntity>();

        public List<CriteriaEntity> ListBatchEdit
        {
            get { return listBatchEdit; }
            private set { listBatchEdit = value; }
        }

        private static DataBaseHelper instanse = null;

        public static DataBaseHelper Instance
        {
            get
            {
                if (instanse == null)
                {
                    instanse = new DataBaseHelper();
                }

                return instanse;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private DataBaseHelper()
        {

            // 拉取数据,第一次相当于全量下载
            FillOrders(null);

            FillStores();

        }

        /// <summary>
        /// A non-null list, even an empty one, replaces the cache as the same reference; null
        /// reloads everything from the trade service.
        /// </summary>
        public void FillOrders(List<TradeFullInfo> tradeList)
        {
            if (tradeList != null)
                OrderInfoList = tradeList;
            else
                OrderInfoList = iTradeHandleService.QueryAllTradeFullInfoForUI();
        }

        public void FillStores()
        {
            // Writes the field directly, replacing the whole list rather than merging into it.
            storeInfoList = istore.GetAllOperableStoreInfo();
        }


    }
}
