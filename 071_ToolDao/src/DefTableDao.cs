/*
 * Reads definition and interface-address configuration through NHibernate sessions and returns it
 * as entity lists. GetDefDataTypeData runs one joined SQL query and folds its flat rows into one
 * DefDataTypeData per info ID. GetInterfaceURL decides which database to read from by whether the
 * process runs as a service. Each method opens and disposes its own session, so calls share no
 * state.
 */
using CommonDao;
using IDao;
using NHibernate;
using NHibernate.Criterion;
using PriteLio.DbModel;
using Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ToolDao
{
    public class DefTableDao : IDefTableDao
    {
        #region IService 成员
        public string GetName()
        {
            return "IDefTableDao";
        }
        #endregion

        #region IDefTableDao 成员

        public IList<DefDataTypeData> GetDefDataTypeData()
        {
            IList<DefDataTypeData> outValue = new List<DefDataTypeData>();

            using (ISession session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                IDbConnection conn = session.Connection;
                IDbCommand cmd = conn.CreateCommand();
                // The inner join plus order by a.ID puts all field rows of one info next to each
                // other, which the grouping loop below relies on; an info with no field rows
                // produces no row and is left out.
                cmd.CommandText = "Select a.ID, a.Name, a.Value,b.Name, b.Value,b.DisplayOrder from DefDataTypeInfo a, DefDataTypeField b where b.DefDataTypeID=a.ID order by a.ID";
                DefDataTypeData data = null;
                
                using (IDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Unboxing column 0 as long throws unless the ID column comes back as a
                        // 64-bit integer.
                        long definfoID = (long)dr[0];
                        if (data != null)
                        {
                            // A new ID closes the current group: rows with IDs 1, 1, 2 build one
                            // group for ID 1 with two fields, added here when the first row with
                            // ID 2 arrives.
                            if (data.info.ID != definfoID)
                            {
                                outValue.Add(data);                                
                                data = null;
                            }                            
                        }
                        if (data == null)
                        {
                            DefDataTypeInfo info = new DefDataTypeInfo();
                            info.ID = definfoID;
                            info.Name = (string)dr[1];
                            info.Value = (string)dr[2];
                            data = new DefDataTypeData();
                            data.info = info;
                            data.fieldList = new List<DefDataTypeField>();
                        }
                        DefDataTypeField field = new DefDataTypeField();
                        field.Name = (string)dr[3];
                        field.Value = (string)dr[4];
                        field.DisplayOrder = (int)dr[5];
                        data.fieldList.Add(field);
                    }
                }
                // The last group is never closed inside the loop, so it is added after the reader
                // ends; with no rows, data stays null and an empty list is returned.
                if (data != null)
                    outValue.Add(data);
            }

            return outValue;
        }

        public IList<AdaptorInterfaceURL> GetInterfaceURL()
        {
            if (ServiceUtil.Instance.IsRunAsService)
            {//如果在服务端
                string dbIndex = ServiceUtil.Instance.GetAppSetting("DBInterfaceURL");
                int index = 0;
                // A missing or empty setting is logged and thrown before any session is opened.
                if (string.IsNullOrEmpty(dbIndex))
                {
                    Log.Instance.E("IDefTableDao-DBindex:" + dbIndex + "为空或null");
                    throw new Exception("IDefTableDao-DBindex:" + dbIndex + "为空或null");
                }
                try
                {
                    // A non-numeric setting makes Convert.ToInt32 throw, which is logged and
                    // rethrown to the caller.
                    index = Convert.ToInt32(dbIndex);
                }
                catch (Exception e)
                {
                    Log.Instance.E("IDefTableDao-DBindex:" + dbIndex + "转换时失败");
                    throw e;
                }
                using (ISession session = NHDaoUtil.Instance.GetSessionByDbIndex(index))
                {//取指定的表        
                    return CommonDao.CommonDao.Instance.GetAll<AdaptorInterfaceURL>(session, null);
                }
            }
            else
            {//客户端 默认保存在基础库中 启动项中默认取出来保存即可                
                // Outside the service the rows are read from the base-config database.
                return CommonDao.CommonDao.Instance.BaseConfigGetAll<AdaptorInterfaceURL>();
            }
        }

        public IList<DefServerMethod> GetDefServerMethodByName(string name)
        {
            using (ISession session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                ICriteria c = session.CreateCriteria<DefServerMethod>();
                // Exact match on Name; the result may hold several rows or none.
                c.Add(Expression.Eq("Name", name));
                return c.List<DefServerMethod>();
            }
        }
        #endregion
    }
}
