/*
 * Loads every EmployeeInfo record through an NHibernate criteria query on a session from
 * NHDaoUtil, and reports "IEmployeeDao" as its service name.
 */
using System.Collections.Generic;
using Service;
using CommonDao;
using NHibernate;
using NHibernate.Criterion;
using PriteLio.DbModel;

namespace EmployeeDao
{
    public class EmployeeDao : IEmployeeDao, IService
    {
        public string GetName()
        {
            return "IEmployeeDao";
        }

        public List<EmployeeInfo> GetAllEmployeeInfo()
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                ICriteria criteria = session.CreateCriteria<EmployeeInfo>();
                // List runs the query before the using block disposes the session.
                return criteria.List<EmployeeInfo>() as List<EmployeeInfo>;
            }
        }
    }
}
