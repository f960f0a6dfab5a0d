/*
 * Reads a store's commodity data through DAO objects, sends commodity and SKU edits to a server
 * proxy and then saves them locally, and pulls incremental commodity and SKU changes from the
 * server. Each DAO is looked up from ServiceMgr on first use and cached in a field. SynCommodity
 * loads or creates sync-time records for the CommodityInfo and SKUInfo tables. It then saves
 * server batches locally until one comes back empty, and writes the final end times back to those
 * records.
 */
using System;
using System.Collections.Generic;
using Service;
using IDao;
using PriteLio.Service.Commodity;
using PriteLio.DbModel;
using IClient;
using IServer;
using PriteLio.ServiceModel;

namespace CommodityMgrService
{
    public class CommodityMgrImpl : ICommodityMgr, IService
    {
        private ITableSynDao _tblSynDao = null;
        /// <summary>
        /// Looked up on first access and cached; if the lookup result is not an ITableSynDao, `as`
        /// yields null and the lookup runs again on the next access.
        /// </summary>
        private ITableSynDao tblSynDao
        {
            get
            {
                if (_tblSynDao == null)
                    _tblSynDao = ServiceMgr.Instance.GetDAOService("ITableSynDao") as ITableSynDao;
                return _tblSynDao;
            }
        }
        private ICommodityDao _CommodityDao = null;
        private ICommodityDao CommodityDao
        {
            get
            {
                if (_CommodityDao == null)
                    _CommodityDao = ServiceMgr.Instance.GetDAOService("ICommodityDao") as ICommodityDao;
                return _CommodityDao;
            }
        }

        private ICommonDao iCommonDao = null;
        private ICommonDao ICommonDao
        {
            get
            {
                if (iCommonDao == null)
                    iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
                return iCommonDao;
            }
        }

        public string GetName()
        {
            return "ICommodityMgr";
        }

        public List<PriteLio.Service.Commodity.CommodityDatas> GetCommodityUIData(string name, long storeId)
        {
            // Only storeId is used to select the rows.
            return CommodityDao.LocalGetCommodity(storeId);
        }

        public List<PriteLio.DbModel.CommodityInfo> GetCommodityInfo(long storeid)
        {
            // Returns the CommodityInfo rows whose StoreID column equals storeid.
            return ICommonDao.Get<CommodityInfo>(
                new SQLCondEQ("StoreID", storeid));
        }

        public void ModifyCommodityData(List<CommodityData> datas)
        {
            // Only ID and ShortName are copied, so other CommodityData fields are neither sent nor
            // saved.
            List<CommodityModifyData> cmdatas = new List<CommodityModifyData>();
            foreach (CommodityData data in datas)
            {
                CommodityModifyData cData = new CommodityModifyData();
                cData.ID = data.ID;
                cData.ShortName = data.ShortName;
                cmdatas.Add(cData);
            }
            // The server call runs before the local save, so if it throws, the local store is left
            // unchanged.
            ICommodityMgrS iserver = ServiceMgr.Instance.GetServerProxy("ICommodityMgrS") as ICommodityMgrS;
            iserver.ModifyCommodityData(cmdatas);
            CommodityDao.LocalSaveModifyData(cmdatas);
        }

        public void ModifySKUData(List<SKUData> datas)
        {
            // Only ID and the warehouse, shelf and position names are carried over to the modify
            // records.
            List<SKUModifyData> skudatas = new List<SKUModifyData>();
            foreach (SKUData data in datas)
            {
                SKUModifyData sData = new SKUModifyData();
                sData.ID = data.ID;
                sData.WarehouseName = data.WarehouseName;
                sData.ShelfName = data.ShelfName;
                sData.PositionName = data.PositionName;
                skudatas.Add(sData);
            }
            ICommodityMgrS iserver = ServiceMgr.Instance.GetServerProxy("ICommodityMgrS") as ICommodityMgrS;
            iserver.ModifySKUData(skudatas);
            CommodityDao.LocalSaveModifySKUData(skudatas);
        }

        /// <summary>
        /// Instance fields that SynCommodity fills with the sync records it finds in the database
        /// or creates.
        /// </summary>
        TableSynIn commodityIn = null;
        TableSynIn skuIn = null;
        public void SynCommodity()
        {
            ICommodityMgrS iClient = ServiceMgr.Instance.GetServerProxy("ICommodityMgrS") as ICommodityMgrS;
            //得到数据库中当前最新的商品同步信息
            List<string> name = new List<string>();
            name.Add("CommodityInfo");
            name.Add("SKUInfo");
            List<TableSynIn> tableSynInDB = tblSynDao.GetTableSynInfo(name);

            
            
            //找出商品信息和SKU信息在数据库中的同步记录
            foreach (TableSynIn info in tableSynInDB)
            {
                if (info.name == "CommodityInfo")
                    commodityIn = info;
                if (info.name == "SKUInfo")
                    skuIn = info;
            }

            //数据库中没有同步记录时（说明第一次同步），新建记录并写入数据库
            List<TableSynIn> notExistsInDB = new List<TableSynIn>();
            // On a first sync no record exists, so one is built with its start time taken from
            // GetTableSynInfo(name, false) and inserted before syncing.
            if (commodityIn == null)
            {
                commodityIn = new TableSynIn();
                commodityIn.name = "CommodityInfo";
                commodityIn.lastSynTime = tblSynDao.GetTableSynInfo(commodityIn.name, false);
                notExistsInDB.Add(commodityIn);
            }
            if (skuIn == null)
            {
                skuIn = new TableSynIn();
                skuIn.name = "SKUInfo";
                skuIn.lastSynTime = tblSynDao.GetTableSynInfo(skuIn.name, false);
                notExistsInDB.Add(skuIn);
            }

            if (notExistsInDB.Count > 0)
            {
                tblSynDao.AddDBSynInfo(notExistsInDB);
                notExistsInDB.Clear();
            }
            
            // The list is reused to hold both records for the final update.
            notExistsInDB.Add(commodityIn);
            notExistsInDB.Add(skuIn);

            //将时间提前1秒，和消息服务器的数据对比
            DateTime tmCommodity = commodityIn.lastSynTime;
            // Ticks of 0 means DateTime.MinValue, and subtracting a second from it would throw.
            // Otherwise a time of 10:00:05 becomes 10:00:04, so changes stamped in that boundary
            // second are requested again.
            if (commodityIn.lastSynTime.Ticks > 0)
            {
                tmCommodity -= new TimeSpan(0, 0, 1);
            }
            DateTime tmSku = skuIn.lastSynTime;
            if (skuIn.lastSynTime.Ticks > 0)
            {
                tmSku -= new TimeSpan(0, 0, 1);
            }
            
            CommodityAndSKUDatas retData = new CommodityAndSKUDatas();

            // Each pass asks for changes after the current times, saves the batch, and moves the
            // times to the batch's end times. The loop ends only when a batch has neither
            // commodity nor SKU records.
            while (true)
            {
                //得到商品和SKU的增量信息
                iClient.SynCommodity(tmCommodity, tmSku, out retData);

                //保存数据
                CommodityDao.LocalSaveCommodity(retData);

                //如果本次同步没有拿到增量信息，表明结束
                if (retData.HasCommodityRecord || retData.HasSkuRecord)
                {
                    tmCommodity = retData.CommodityEndTime;
                    tmSku = retData.SkuEndTime;
                }
                else
                    break;
            }

            
            // These end times come from the last, empty batch, so they are the times the server
            // reports when it has nothing new.
            commodityIn.lastSynTime = retData.CommodityEndTime;
            skuIn.lastSynTime = retData.SkuEndTime;
            tblSynDao.UpdateDBSynInfo(notExistsInDB);
        }

        public string GetDesc()
        {
            return "初始化商品信息";
        }
    }
}
