using System;
using System.Collections.Generic;
using PriteLio.DbModel;
namespace IClient
{
    /// <summary>
    /// Maps a mall ID to the platform name used for import.
    /// </summary>
    public interface IExportAndImportConfig
    {
        String GetImportPlatInfoName(Int64 mallid);
        List<ImportPlatInfo> GetPlatTypes();
        List<TableFieldConfigInfo> GetAllDefTableField(string tableName);
        List<ImportConfigInfo> GetAllImportConfigInfo(long platID, string tableName);
        List<DefImportConfigInfo> GetAllDefImportConfigInfo(long platID, string tableName);
        void SaveImportConfigInfo(List<ImportConfigInfo> infos, string oldPlatName, string newName);
        PriteLio.Service.TradeClientInterfaceResult SaveTradeFullInfos(Tuple<List<TradeInfo>, List<TradeItemInfo>> tuple, long mallID, out Dictionary<string, string> failedlist);
        List<TradeFullInfo> GetTradeFullInfoByCon(List<string> tradeFileList, List<string> itemFieldList, Dictionary<string, object> querycon);
    }
}
