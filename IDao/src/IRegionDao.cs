// Written from its callers (017, 028, 072) and its implementation (071 RegionDao).
using System.Collections.Generic;
using PriteLio.DbModel;

namespace IDao
{
    public interface IRegionDao : Service.IService
    {
        List<RegionInfo> GetAllRegionInfo();

        /// <summary>
        /// Both the arrive and the range lookups take a region id and an express id.
        /// </summary>
        List<ExpressArrive> GetAllExpressArrive(long regionID, long expressID);

        List<ExpressRange> GetAllExpressRange(long regionID, long expressID);

        /// <summary>
        /// Generic over T with no constraint; the table is named by a string.
        /// </summary>
        void LocalSaveExpressRegion<T>(string tableName, List<T> updated);
    }
}
