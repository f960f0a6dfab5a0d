// Written from its caller (034 ExportAndImportConfig) and its implementation (018 ImportExportDao).
using System;
using System.Collections.Generic;
using PriteLio.DbModel;

namespace IDao
{
    public interface IImportExportDao : Service.IService
    {
        List<ImportConfigInfo> GetImportConfigInfo(string importType);

        List<TableFieldConfigInfo> GetTableFieldConfigInfo(string tableName);

        void SaveImportConfigInfo(List<ImportConfigInfo> infos, string oldPlatName, string newPlatName);

        List<ImportPlatInfo> GetAllImportPlatInfo();

        List<long> SaveTradeFullinfo(Tuple<List<TradeInfo>, List<TradeOperationInfo>, List<TradeItemInfo>> tuple, out Dictionary<long, string> failList);
    }
}
