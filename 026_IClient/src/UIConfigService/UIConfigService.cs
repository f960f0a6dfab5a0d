/*
 * Serves table layout, column and ribbon menu configuration by delegating to DAO services resolved
 * from ServiceMgr when the instance is built. Every per-user query and save is scoped by the
 * current BossID and EmployeeID taken from ServiceUtil. A table layout is one byte blob per user
 * and table that is either inserted or updated. Column settings are replaced wholesale by deleting
 * the user's rows for the table and then adding the new list.
 */
using Service;
using PriteLio.DbModel;
using IClient;
using System.Collections.Generic;

namespace UIConfigService
{
    /// <summary>
    /// UIConfig服务
    /// </summary>
    public class UIConfigService : IUIConfigService,IService
    {
        //DAO层
        private IUIConfigDao iUITableConfigDao = ServiceMgr.Instance.GetDAOService("IUIConfigDao") as IUIConfigDao;
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        public string GetName()
        {
            return "IUIConfigService";
        }

        #region IUIConfigService 成员

        public List<UITableDefaulConfigInfo> GetUITableDefaulConfigInfo(string tableName)
        {
            List<UITableDefaulConfigInfo> configList = iUITableConfigDao.GetUITableDefaulConfigInfo(tableName);
            return configList;
        }


        public UITableConfig GetUITableConfigInfo(string tableName)
        {
            // The lookup receives both EmployeeID and BossID; when it returns several rows only
            // the first is used, and a null or empty result yields null.
            List<UITableConfig> configList = iUITableConfigDao.GetUITableConfigInfo(tableName, ServiceUtil.Instance.EmployeeID, ServiceUtil.Instance.BossID);
            if (configList != null && configList.Count > 0)
            {
                return configList[0];
            }
            else
            {
                return null;
            }
        }

        public void SaveUITableConfigInfo(string tableName, byte[] configContent)
        {
            // Null or empty content is ignored, so nothing is stored or changed.
            if (configContent != null && configContent.Length > 0)
            {
                //取得原始配置信息
                UITableConfig configInfo = GetUITableConfigInfo(tableName);
                // A row whose EmployeeId differs from the current user, which the lookup can
                // return because it also filters on BossID, is left untouched and a new row for
                // the current user is added instead.
                if (configInfo == null || configInfo.EmployeeId != ServiceUtil.Instance.EmployeeID)
                {
                    //新增表格布局配置信息
                    configInfo = new UITableConfig();
                    configInfo.BossID = ServiceUtil.Instance.BossID;
                    configInfo.EmployeeId = ServiceUtil.Instance.EmployeeID; //用户ID
                    configInfo.TableName = tableName; //表格名称
                    // New rows are marked IsDefault = 1 only when the current user is the boss.
                    if (ServiceUtil.Instance.EmployeeID == ServiceUtil.Instance.BossID)
                    {
                        configInfo.IsDefault = 1;
                    }
                    configInfo.Content = configContent; //布局配置内容

                    iCommonDao.Add(configInfo);
                }
                else
                {
                    configInfo.Content = configContent; //布局配置内容

                    iCommonDao.Update(configInfo);
                }
            }
        }

        public List<UITableColumnConfig> GetUITableConfigColumnInfo(string tableName)
        {
            SQLCondEQ sqlcondBossId = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
            SQLCondEQ sqlcondemployeeid = new SQLCondEQ("EmployeeId", ServiceUtil.Instance.EmployeeID);
            SQLCondEQ sqlcondTableName = new SQLCondEQ("TableName", tableName);

            // The three equality conditions are ANDed, so only the current user's rows for this
            // table match.
            SQLCondition sqlcond = new SQLCondAND(sqlcondBossId, sqlcondemployeeid, sqlcondTableName);
            List<UITableColumnConfig> columnConfigInfoList = iCommonDao.Get<UITableColumnConfig>(sqlcond);
            return columnConfigInfoList;
        }

        public void SaveUITableConfigColumnInfo(string tableName, List<UITableColumnConfig> configList)
        {
            // A null or empty list leaves the existing column rows as they are, so this method
            // cannot clear them.
            if (configList != null && configList.Count > 0)
            {
                SQLCondEQ sqlcondBossId = new SQLCondEQ("BossID", ServiceUtil.Instance.BossID);
                SQLCondEQ sqlcondemployeeid = new SQLCondEQ("EmployeeId", ServiceUtil.Instance.EmployeeID);
                SQLCondEQ sqlcondTableName = new SQLCondEQ("TableName", tableName);

                // The same filter drives the delete, and the delete runs first, so the new list
                // fully replaces the previous rows.
                SQLCondition sqlcond = new SQLCondAND(sqlcondBossId, sqlcondemployeeid, sqlcondTableName);
                //先删除原来的列配置
                iCommonDao.Delete<UITableColumnConfig>(sqlcond);

                foreach (UITableColumnConfig columnConfigInfo in configList)
                {
                    // The caller's objects are changed in place so that every row is stored under
                    // the current user and this tableName, whatever values the caller set.
                    columnConfigInfo.BossID = ServiceUtil.Instance.BossID;
                    columnConfigInfo.EmployeeId = ServiceUtil.Instance.EmployeeID;
                    columnConfigInfo.TableName = tableName;
                }

                //保存到数据库
                iCommonDao.Add<UITableColumnConfig>(configList);
            }
        }

        public List<RibbonMenuDefaultConfig> GetRibbonMenuDefaultConfig()
        {
            // Only rows with IsDelete equal to 0 are returned, and no user filter is applied.
            SQLCondition sqlcond = new SQLCondEQ("IsDelete", 0);
            return iCommonDao.BaseConfigGet<RibbonMenuDefaultConfig>(sqlcond);
        }
        #endregion

    }
}
