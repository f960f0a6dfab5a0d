/*
 * Declares region and express-range members: provinces and sub-regions are walked by string region
 * ids, regions are found by address or by four name parts, and express codes and marks are looked
 * up by express id plus region id or by trade id. Several members pull region or express data in
 * bulk and return what they fetched.
 */
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Express;

namespace IClient
{
    public interface IRegionService
    {
        void IniData();
        String GetDesCenterCode(Int64 expressId, String regionID);
        string GetYTBCityMark(Int64 tradeID);
        string GetPainMarkerCaiNiao(Int64 tradeID);
        /// <summary>
        /// Returns an int rather than a list, unlike the other bulk members.
        /// </summary>
        int SynExpressArriveTaobao();
        void TestArrvie(bool hasMore);
        List<RegionInfo> GetAllProvince();
        List<RegionInfo> GetAllSubRegion(string parentID);
        RegionInfo GetRegionInfoByAdrress(string adrress);
        RegionInfo GetRegionInfo(string regionID);
        /// <summary>
        /// Takes four separate name strings, from province down to street.
        /// </summary>
        RegionInfo GetRegionInfoByName(string provinceName, string cityName, string areaName, string streetName);
        RegionMapInfo GetCityMark(long expressCompanyID, string regionID);
        /// <summary>
        /// Takes the region id as a long, while GetRegionInfo and GetAllSubRegion take string ids;
        /// a caller holding a string id must convert it first.
        /// </summary>
        List<ExpressRangeData> GetExpressRangeByRegionID(long regionID, List<ExpressInfo> expressList);
        List<ExpressRegionData> GetAllExpressRanges();
        List<string> GetProvCityAreaNames(RegionInfo info);
        List<RegionInfo> SynReginInfoTaobao();
        List<ExpressInfo> SynExpressInfoTaobao();
    }
}
