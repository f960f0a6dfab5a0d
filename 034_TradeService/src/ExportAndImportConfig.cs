// Written from its caller (034 TradeViewConverterService) over 018 ImportExportDao.
using System;
using System.Linq;
using IClient;
using IDao;
using PriteLio.DbModel;
using Service;

namespace TradeService
{
    public class ExportAndImportConfig : IExportAndImportConfig, IService
    {
        private IImportExportDao iImportExportDao = ServiceMgr.Instance.GetDAOService("IImportExportDao") as IImportExportDao;

        public string GetName()
        {
            return "IExportAndImportConfig";
        }

        /// <summary>
        /// Name of the import platform whose MallID is given; null when there is none.
        /// </summary>
        public string GetImportPlatInfoName(long mallid)
        {
            ImportPlatInfo plat = iImportExportDao.GetAllImportPlatInfo().FirstOrDefault(p => p.MallID == mallid);
            return plat == null ? null : plat.PlatName;
        }
    }
}
