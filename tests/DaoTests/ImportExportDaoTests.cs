using System;
using System.Collections.Generic;
using IDao;
using PriteLio.DbModel;
using Xunit;

namespace DaoTests
{
    /// <summary>ImportExportDao's save of the import column mappings.</summary>
    [Collection("dao")]
    public class ImportExportDaoTests
    {
        [Fact]
        public void SaveImportConfigInfoReportsAFailedSave()
        {
            IImportExportDao dao = Db.Dao<IImportExportDao>("IImportExportDao");
            string plat = "p" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // A mapping whose row has been deleted since it was read: its update finds no row.
            List<ImportConfigInfo> infos = new List<ImportConfigInfo> {
                new ImportConfigInfo { ID = Db.NewID(), TableName = "TradeInfo", FieldName = "ReceiverAddress", HeaderName = plat } };
            Assert.ThrowsAny<Exception>(() => dao.GetType().GetMethod("SaveImportConfigInfo").Invoke(dao, new object[] { infos, plat, plat }));
        }
    }
}
