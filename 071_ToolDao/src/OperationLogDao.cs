/*
 * Saves one operation-log entity per call through its own NHibernate session.
 */
using IDao;
using Service;
using NHibernate;
using PriteLio.DbModel;

namespace ToolDao
{
    public class OperationLogDao : IOperationLogDao
    {
        #region IService 成员

        public string GetName()
        {
            return "IOperationLogDao";
        }

        #endregion

        #region IOperationLogDao 成员
        public void Add(OperLog dat)
        {
            using (ISession session = CommonDao.NHDaoUtil.Instance.GetSession())
            {
                session.Save(dat);
                // Flush sends the insert to the database before the session is disposed.
                session.Flush();
            }
        }
        #endregion       
    }
}
