/*
 * Declares three members with the same signatures as their namesakes on ICommodityDao.
 */
using System;
using System.Collections.Generic;
using PriteLio.Service.Commodity;
using Service;

namespace IServer
{
    public interface ICommodityMgrS : IService
    {
        void SynCommodity(DateTime cStartTime, DateTime skuStartTime, out CommodityAndSKUDatas datas);
        void ModifyCommodityData(List<CommodityModifyData> datas);
        void ModifySKUData(List<SKUModifyData> datas);
    }
}
