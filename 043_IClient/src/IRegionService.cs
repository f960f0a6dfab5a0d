using System;

namespace IClient
{
    /// <summary>
    /// Region and destination-code lookups; IniData loads the data the lookups read.
    /// </summary>
    public interface IRegionService
    {
        void IniData();
        String GetDesCenterCode(Int64 expressId, String regionID);
        string GetYTBCityMark(Int64 tradeID);
        string GetPainMarkerCaiNiao(Int64 tradeID);
        int SynExpressArriveTaobao();
        void TestArrvie(bool hasMore);
    }
}
