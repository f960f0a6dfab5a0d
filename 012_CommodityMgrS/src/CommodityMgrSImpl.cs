/*
 * Exposes commodity and SKU synchronisation and modification as a named service, passing each call
 * unchanged to a data-access object fetched from ServiceMgr on first use.
 */
using System;
using System.Collections.Generic;
using IDao;
using IServer;
using PriteLio.Service.Commodity;
using Service;


namespace CommodityMgrS
{
    public class CommodityMgrSImpl : IService, ICommodityMgrS
    {
        private ICommodityDao _commodityDao = null;
        private ICommodityDao CommodityDao
        {
            get
            {
                // The lookup repeats on each access until it yields an ICommodityDao, because the
                // `as` cast leaves null when the service is missing or of another type.
                if (_commodityDao == null)
                    _commodityDao = ServiceMgr.Instance.GetDAOService("ICommodityDao") as ICommodityDao;
                return _commodityDao;
            }
        }

        #region <<< IService >>>

        public string GetName()
        {
            return "ICommodityMgrS";
        }

        #endregion

        #region <<< 同步数据 >>>

        /// <summary>
        /// datas is filled entirely by the DAO call.
        /// </summary>
        public void SynCommodity(DateTime cStartTime, DateTime skuStartTime, out CommodityAndSKUDatas datas)
        {
            CommodityDao.SynCommodity(cStartTime, skuStartTime, out datas);
        }

        public void ModifyCommodityData(List<CommodityModifyData> datas)
        {
            CommodityDao.ModifyCommodityData(datas);
        }

        public void ModifySKUData(List<SKUModifyData> datas)
        {
            CommodityDao.ModifySKUData(datas);
        }

        #endregion
    }
}
