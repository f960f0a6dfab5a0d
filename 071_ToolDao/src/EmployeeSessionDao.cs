/*
 * Tells whether an EmployeeSession row exists that matches the session, boss and employee IDs
 * carried by a given environment.
 */
using System;
using System.Linq;
using IDao;
using Service;
using NHibernate;
using System.Data;
using PriteLio.DbModel;
using NHibernate.Criterion;
using CommonDao;

namespace ToolDao
{
    public class EmployeeSessionDao : IEmployeeSessionDao
    {
        public string GetName()
        {
            return "IEmployeeSessionDao";
        }

        /// <summary>
        /// 通过环境变量判断该session是否存在
        /// </summary>
        public bool GetByEnv(Service.Environment env)
        {
            using (ISession session = NHDaoUtil.Instance.GetBossInfoDB())
            {
                IDbConnection conn = session.Connection;
                IDbCommand cmd = conn.CreateCommand();
                // All three IDs must match in the same row; the condition object renders the where
                // clause text and then binds its values as parameters on the same command.
                SQLCondAND cond = new SQLCondAND(new SQLCondEQ("SessionID", env.SesssionID),
                                                 new SQLCondEQ("BossID", env.BossID),
                                                 new SQLCondEQ("EmployeeID",env.EmployeeID));
                cmd.CommandText = "Select 1 from EmployeeSession where " + cond;
                cmd.BindSQLCond(cond);
                using (IDataReader dr = cmd.ExecuteReader())
                {
                    // Only whether a row exists matters; returning here still disposes the reader
                    // and session.
                    if (dr.Read())
                    {
                        return true;
                    }
                }
            }
            return false;
        }   
    }
}
