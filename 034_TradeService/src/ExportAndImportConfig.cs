// Written from its callers (034 TradeViewConverterService, 055 ImportExportManager and AddOneTradeVM)
// over 018 ImportExportDao.
using System;
using System.Collections.Generic;
using System.Linq;
using IClient;
using IDao;
using PriteLio.DbModel;
using PriteLio.Enums;
using PriteLio.Service;
using Service;

namespace TradeService
{
    public class ExportAndImportConfig : IExportAndImportConfig, IService
    {
        private IImportExportDao iImportExportDao = ServiceMgr.Instance.GetDAOService("IImportExportDao") as IImportExportDao;
        private ITradeCommonDao iTradeCommonDao = ServiceMgr.Instance.GetDAOService("ITradeCommonDao") as ITradeCommonDao;
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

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

        public List<ImportPlatInfo> GetPlatTypes()
        {
            return iImportExportDao.GetAllImportPlatInfo();
        }

        public List<TableFieldConfigInfo> GetAllDefTableField(string tableName)
        {
            return iImportExportDao.GetTableFieldConfigInfo(tableName);
        }

        public List<ImportConfigInfo> GetAllImportConfigInfo(long platID, string tableName)
        {
            return iImportExportDao.GetImportConfigInfo(platID.ToString()).Where(c => c.TableName == tableName).ToList();
        }

        public List<DefImportConfigInfo> GetAllDefImportConfigInfo(long platID, string tableName)
        {
            return iCommonDao.Get<DefImportConfigInfo>(new SQLCondAND(new SQLCondEQ("DefImportPlatidID", platID), new SQLCondEQ("TableName", tableName), new SQLCondEQ("IsDelete", 0)));
        }

        public void SaveImportConfigInfo(List<ImportConfigInfo> infos, string oldPlatName, string newName)
        {
            iImportExportDao.SaveImportConfigInfo(infos, oldPlatName, newName);
        }

        /// <summary>
        /// Saves new trades of the import platform mallID with their items and an operation row each;
        /// failedlist holds the trade IDs that failed and why. AddedList gives the saved trades.
        /// </summary>
        public TradeClientInterfaceResult SaveTradeFullInfos(Tuple<List<TradeInfo>, List<TradeItemInfo>> tuple, long mallID, out Dictionary<string, string> failedlist)
        {
            List<TradeOperationInfo> operList = new List<TradeOperationInfo>();
            foreach (TradeInfo trade in tuple.Item1)
            {
                trade.BossID = ServiceUtil.Instance.BossID;
                trade.MallID = mallID;
                TradeOperationInfo oper = new TradeOperationInfo();
                oper.ID = trade.ID;
                oper.BossID = trade.BossID;
                oper.StoreID = trade.StoreID;
                operList.Add(oper);
            }
            tuple.Item2.ForEach(i => i.BossID = ServiceUtil.Instance.BossID);
            Dictionary<long, string> failList;
            List<long> savedIds = iImportExportDao.SaveTradeFullinfo(Tuple.Create(tuple.Item1, operList, tuple.Item2), out failList);
            failedlist = failList.ToDictionary(f => f.Key.ToString(), f => f.Value);
            TradeClientInterfaceResult result = new TradeClientInterfaceResult();
            result.AddedList = savedIds.Count > 0 ? iTradeCommonDao.QueryTradeFullInfo(null, null, true, savedIds) : new List<TradeFullInfo>();
            result.ModifiedList = new List<TradeFullInfo>();
            result.DeletedList = new List<TradeFullInfo>();
            result.ResultType = failList.Count == 0 ? EnumOperationResultType.Success : (savedIds.Count > 0 ? EnumOperationResultType.PartlySuccess : EnumOperationResultType.Failure);
            return result;
        }

        /// <summary>
        /// The current boss's trades (with items) matching every field = value pair of querycon.
        /// </summary>
        public List<TradeFullInfo> GetTradeFullInfoByCon(List<string> tradeFileList, List<string> itemFieldList, Dictionary<string, object> querycon)
        {
            List<SQLCondition> conds = new List<SQLCondition>() { new SQLCondEQ("tradeinfo.BossID", ServiceUtil.Instance.BossID), new SQLCondEQ("tradeinfo.IsDelete", 0) };
            if (querycon != null)
            {
                conds.AddRange(querycon.Select(c => (SQLCondition)new SQLCondEQ(c.Key, c.Value)));
            }
            return iTradeCommonDao.QueryTradeFullInfo(tradeFileList, itemFieldList, true, new SQLCondAND(conds.ToArray()));
        }
    }
}
