/*
 * Serves employee records by ID from an in-memory dictionary filled from the common data-access
 * service. Each lookup first reloads all employees and overwrites entries by ID, so changed
 * records appear, but removed records stay until ReInitEmployeeInfoCache clears and refills the
 * dictionary. Dictionary access happens under lockObj.
 */
using System.Collections.Generic;
using IClient;
using Service;
using PriteLio.DbModel;

namespace EmployeeService
{
    public class EmployeeService : IEmployeeService, IService
    {
        /// <summary>
        /// The as casts yield null when the registered service does not implement the expected
        /// interface.
        /// </summary>
        private IEmployeeDao iEmployeeDao = ServiceMgr.Instance.GetDAOService("IEmployeeDao") as IEmployeeDao;
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        private IDictionary<long, EmployeeInfo> EmployeeInfoDict = new Dictionary<long, EmployeeInfo>();

        public string GetName()
        {
            return "IEmployeeService";
        }

        private object lockObj = new object();

        public void ReInitEmployeeInfoCache()
        {
            lock (lockObj)
            {
                EmployeeInfoDict.Clear();
            }
            InitEmployeeInfoCache();
        }

        private void InitEmployeeInfoCache()
        {
            // The fetch runs outside the lock, so only the dictionary writes are serialized.
            List<EmployeeInfo> employees = iCommonDao.GetAll<EmployeeInfo>();
            lock (lockObj)
            {
                foreach (EmployeeInfo employee in employees)
                {
                    // Indexer assignment overwrites, so with duplicate IDs the last record in the
                    // list wins.
                    EmployeeInfoDict[employee.ID] = employee;
                }
            }
        }

        public EmployeeInfo GetEmployeeInfoByID(long id)
        {
            InitEmployeeInfoCache();
            lock (lockObj)
            {
                // An unknown ID falls through to return null instead of throwing.
                if (EmployeeInfoDict.ContainsKey(id))
                {
                    return EmployeeInfoDict[id];
                }
            }
            return null;
        }

        public string GetEmployeeNameByID(long id)
        {
            InitEmployeeInfoCache();
            lock (lockObj)
            {
                if (EmployeeInfoDict.ContainsKey(id))
                {
                    return EmployeeInfoDict[id].Name;
                }
            }
            return null;
        }
    }
}
