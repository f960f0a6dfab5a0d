// Written from its callers (006, 012) and its implementation (004 CommodityDao).
using System;
using System.Collections.Generic;
using PriteLio.Service.Commodity;

namespace IDao
{
    public interface ICommodityDao : Service.IService
    {
        /// <summary>
        /// Takes separate start times for commodities and for SKUs and hands both sets back through
        /// one out CommodityAndSKUDatas.
        /// </summary>
        void SynCommodity(DateTime cStartTime, DateTime skuStartTime, out CommodityAndSKUDatas datas);

        void ModifyCommodityData(List<CommodityModifyData> datas);

        void ModifySKUData(List<SKUModifyData> datas);

        /// <summary>
        /// The LocalSave methods take the same types that SynCommodity, ModifyCommodityData and
        /// ModifySKUData use, so data from those calls can be passed straight to them.
        /// </summary>
        void LocalSaveCommodity(CommodityAndSKUDatas datas);

        void LocalSaveModifyData(List<CommodityModifyData> datas);

        void LocalSaveModifySKUData(List<SKUModifyData> datas);

        List<CommodityDatas> LocalGetCommodity(long storeId);
    }
}
