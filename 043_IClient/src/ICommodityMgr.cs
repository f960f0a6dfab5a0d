/*
 * Declares five commodity members: a parameterless sync call, two queries taking a store id (one
 * also a name), and two batch edits over CommodityData or SKUData lists.
 */
using System.Collections.Generic;
using PriteLio.Service.Commodity;

namespace IClient
{
    public interface ICommodityMgr
    {
        void SynCommodity();
        List<CommodityDatas> GetCommodityUIData(string name, long storeId);
        List<PriteLio.DbModel.CommodityInfo> GetCommodityInfo(long storeid);
        void ModifyCommodityData(List<CommodityData> datas);
        void ModifySKUData(List<SKUData> datas);
    }
}
