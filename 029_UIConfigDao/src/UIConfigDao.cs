/*
 * Reads UI configuration from two databases. Default table column settings and ribbon menu
 * defaults come from the base-config session through raw SQL, and each model's DataReaderParser
 * turns the rows into objects. Per-user table configs come from the main session through an
 * NHibernate criteria query. Each method opens and disposes its own session, so calls share no
 * state and need no order, and every query keeps only rows with IsDelete 0.
 */
using System.Collections.Generic;
using System.Linq;
using Service;
using System.Data;
using System.Data.SqlClient;
using CommonDao;
using NHibernate.Criterion;
using PriteLio.DbModel;
using System.Data.Sql;

namespace UIConfigDao
{
    public class UIConfigDao : IUIConfigDao
    {
        /// <summary>
        /// 获取服务名称
        /// </summary>
        public string GetName()
        {
            return "IUIConfigDao";
        }

        public List<UITableDefaulConfigInfo> GetUITableDefaulConfigInfo(string tableName)
        {
            using (var session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                IDbCommand command = session.Connection.CreateCommand();
                // Ordering by VisibleIndex returns columns in display order.
                command.CommandText = "select * from UITableDefaulConfigInfo where TableName=@TableName and IsDelete=@IsDelete order by VisibleIndex";
                command.AddParameter("TableName", tableName);
                command.AddParameter("IsDelete", 0);
                // The parser must build the whole list here, because the reader and then the
                // session are disposed as soon as it returns.
                using (var dr = command.ExecuteReader())
                {
                    return UITableDefaulConfigInfo.DataReaderParser(dr);
                }
            }
        }

        public List<UITableConfig> GetUITableConfigInfo(string tableName, long employeeId,long bossId)
        {
            using (var session = NHDaoUtil.Instance.GetSession())
            {
                var tableConfigCriteria = session.CreateCriteria<UITableConfig>();
                // With employeeId 0 or below, the employee filter is replaced by IsDefault=1; for
                // example, employeeId 0 and bossId 5 yields boss 5's default rows for the table.
                if (employeeId > 0)
                {
                    tableConfigCriteria.Add(Restrictions.Eq("EmployeeId", employeeId));
                }
                else
                {
                    tableConfigCriteria.Add(Restrictions.Eq("IsDefault", 1));
                }
                tableConfigCriteria.Add(Restrictions.Eq("BossID", bossId));
                tableConfigCriteria.Add(Restrictions.Eq("TableName", tableName));
                tableConfigCriteria.Add(Restrictions.Eq("IsDelete", 0));
                return tableConfigCriteria.List<UITableConfig>() as List<UITableConfig>;
            }
        }

        public List<RibbonMenuDefaultConfig> GetRibbonMenuDefaultConfig()
        {
            using (var session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                IDbCommand command = session.Connection.CreateCommand();
                // No user or table filter applies, so every non-deleted ribbon menu row is
                // returned.
                command.CommandText = "select * from RibbonMenuDefaultConfig where IsDelete=0";
                using (var dr = command.ExecuteReader())
                {
                    return RibbonMenuDefaultConfig.DataReaderParser(dr);
                }
            }
        }
    }
}
