// Written from its caller (034 ExportAndImportConfig) and its implementation (018 ImportExportDao).
using System.Collections.Generic;
using PriteLio.DbModel;

namespace IDao
{
    public interface IImportExportDao : Service.IService
    {
        List<ImportPlatInfo> GetAllImportPlatInfo();
    }
}
