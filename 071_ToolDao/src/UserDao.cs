/*
 * Reads and writes employee, boss, role and login-session rows in the database reached through
 * NHDaoUtil.Instance.GetBossInfoDB(), and each public method opens and disposes its own session.
 * Most queries pair a SQL condition object's ToString, which supplies the WHERE or SET text, with
 * BindSQLCond on the same object, which supplies the parameter values. Login links the database
 * and ServiceUtil's in-memory session cache: it drops the employee's previous session from both
 * and then records the new one in both. RemoveEmployee, ModifyEmployee and GetAllEmployee filter
 * by ServiceUtil.Instance.BossID, so that value must be set for the caller's boss before they run.
 */
using CommonDao;
using IDao;
using NHibernate;
using PriteLio.DbModel;
using PriteLio.Service;
using Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ToolDao
{
    /// <summary>
    /// Implements IUserDao and IService, and GetName returns the interface name "IUserDao" as this
    /// service's name.
    /// </summary>
    public class UserDao : IUserDao, IService
    {
        public string GetName()
        {
            return "IUserDao";
        }

        #region 添加用户

        /// <summary>
        /// 是否存在该员工
        /// </summary>
        public bool IsEmpolyeeExist(string nickName)
        {
            // Returns true as soon as the query yields a row with this NickName, so duplicate
            // nicknames still give true, and the reader is closed before the session is disposed.
            using (ISession iSession = NHDaoUtil.Instance.GetBossInfoDB())
            {
                var conn = iSession.Connection;
                var command = conn.CreateCommand();
                var cond = new SQLCondEQ("NickName", nickName);
                // The condition text and its bound values come from the same cond object, so the
                // two lines must change together.
                command.CommandText = "Select 1 from EmployeeInfo where " + cond.ToString();
                command.BindSQLCond(cond);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read()) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 增加新用户--包含势力
        /// </summary>
        /// <param name="user"></param>
        /// <returns>员工ID=BossID</returns>
        public long RegisterUser(RegisterInfo user)
        {
            // The boss row holds only the nickname; the employee's BossID stays 0 until
            // AddBossInfo sets it from the new boss row's ID.
            BossInfo bossInfo = new BossInfo() { NickName = user.NickName, ReaourcePath = "" };
            EmployeeInfo info = new EmployeeInfo()
             {
                 BossID = 0L,       //由BossID填充

                 NickName = user.NickName,
                 RoleID = user.RoleID,
                 Name = user.Name,
                 JobNumber = user.JobNumber,
                 Password = user.Password,
                 Telephone = user.Telephone,
                 Mobile = user.Mobile,
                 EMail = user.EMail,
                 WangWang = user.WangWang,
                 QQ = user.QQ,
                 OtherContact = user.OtherContact,
                 CreateTime = DateTime.Now,
                 CreaterNickName = user.NickName,//创建者为自己
                 Remark = user.Remark,
             };

            // Both inserts share one transaction; an exception before Commit leaves it
            // uncommitted, so neither the boss row nor the employee row is kept.
            long bossID = 0L;
            using (ISession iSession = NHDaoUtil.Instance.GetBossInfoDB())
            {
                using (var tran = iSession.BeginTransaction())
                {
                    bossID = AddBossInfo(iSession, bossInfo, info);
                    tran.Commit();
                }
            }
            return bossID;
        }

        /// <summary>
        /// The order is required: GetLastInsertID is read on the same session right after the boss
        /// insert, so it returns the boss's new ID; reading it after the employee insert would
        /// return the employee's ID instead. The returned value is the boss ID copied into
        /// info.BossID.
        /// </summary>
        private long AddBossInfo(ISession iSession, BossInfo bossInfo, EmployeeInfo info)
        {
            CommonDao.CommonDao.Instance.Add(iSession, bossInfo);
            info.BossID = NHDaoUtil.Instance.GetLastInsertID(iSession);
            CommonDao.CommonDao.Instance.Add(iSession, info);
            return info.BossID;
        }

        #endregion 添加用户

        #region 员工--增加，删除，修改，查询

        /// <summary>
        /// 增加新用户
        /// </summary>
        /// <param name="info"></param>
        /// <returns>员工ID</returns>
        public long AddEmpolyee(EmployeeInfo info)
        {
            // No transaction here; the generated ID is read on the same session immediately after
            // the insert so it belongs to this employee row.
            using (ISession iSession = NHDaoUtil.Instance.GetBossInfoDB())
            {
                CommonDao.CommonDao.Instance.Add(iSession, info);
                return NHDaoUtil.Instance.GetLastInsertID(iSession);
            }
        }

        private string GenerateGUID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Uses the caller's connection so the lookup runs alongside Login's other commands, and it
        /// returns null when the employee has no stored session.
        /// </summary>
        private string GetSessionID(IDbConnection conn, long BossID, long EmployeeID)
        {
            var command = conn.CreateCommand();

            var cond = new SQLCondAND(new SQLCondEQ("BossID", BossID), new SQLCondEQ("EmployeeID", EmployeeID));
            command.CommandText = "select SessionID from EmployeeSession where " + cond.ToString();
            command.BindSQLCond(cond);

            using (var reader = command.ExecuteReader())
            {
                if (!reader.Read()) return null;
                return (string)reader["SessionID"];
            }
        }

        /// <summary>
        /// 员工登录
        /// </summary>
        /// <param name="name"></param>
        /// <param name="password">密码</param>
        /// <returns>用户信息-如果用户名和密码不对则报错</returns>
        public LoginResultInfo Login(string name, string password, LoginEndpointInfo endPoint)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBossInfoDB())
            {
                var conn = iSession.Connection;
                // All of the login's database steps run in this transaction, which is committed
                // only after the cache has also been updated.
                using (var tran = conn.BeginTransaction())
                {
                    var command = conn.CreateCommand();
                    var cond = new SQLCondAND(new SQLCondEQ("NickName", name), new SQLCondEQ("Password", password));
                    command.CommandText = "Select ID,BossID,NickName,RoleID from EmployeeInfo where " + cond.ToString();
                    command.BindSQLCond(cond);

                    var res = new LoginResultInfo();

                    // No row for the NickName and Password pair throws OperException
                    // "UserORPasswordError"; if several rows match, only the first is used.
                    using (var reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            throw new OperException("UserORPasswordError");
                        }
                        res.EmployeeID = (long)reader["ID"];
                        res.BossID = (long)reader["BossID"];
                        res.EmployeeName = (string)reader["NickName"];
                        res.RoleID = (long)reader["RoleID"];
                    }

                    // Every successful login gets a fresh GUID string as its session ID, even when
                    // the same employee is already logged in.
                    res.SessionID = GenerateGUID();

                    // The command object is reused for the role lookup; if no RoleInfo row has
                    // this ID, RoleName and Permissions are left unset rather than raising an
                    // error.
                    var inCond = new SQLCondEQ("ID", res.RoleID);
                    command.CommandText = "Select Name,Permissions from RoleInfo where " + inCond.ToString();
                    command.BindSQLCond(inCond);

                    using (var reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            res.RoleName = (string)reader["Name"];
                            res.Permissions = (string)reader["Permissions"];
                        }
                    }

                    // Removing the old ID from the cache first means a client still holding the
                    // previous session ID no longer finds it in the cache, so one BossID and
                    // EmployeeID pair keeps a single active session.
                    var oldSessionID = GetSessionID(conn, res.BossID, res.EmployeeID);
                    if (oldSessionID != null)
                    {
                        ServiceUtil.Instance.SessionCache.Remove(oldSessionID);
                    }

                    // Deletes any stored session row for this employee before inserting the new
                    // one, so the table holds at most one row per BossID and EmployeeID.
                    var deleteCond = new SQLCondAND(new SQLCondEQ("BossID", res.BossID), new SQLCondEQ("EmployeeID", res.EmployeeID));
                    command.CommandText = "delete from EmployeeSession where " + deleteCond.ToString();
                    command.BindSQLCond(deleteCond);
                    command.ExecuteNonQuery();

                    var session = new EmployeeSession()
                    {
                        BossID = res.BossID,
                        EmployeeID = res.EmployeeID,
                        EmployeeName=res.EmployeeName,
                        SessionID = res.SessionID,
                        LoginTime = DateTime.Now,
                        LoginIP = endPoint.LoginIP,
                        LoginMac = endPoint.LoginMac,
                        UIName = endPoint.UIName,
                        UIVersion = endPoint.UIVersion
                    };
                    CommonDao.CommonDao.Instance.Add(iSession, session);
                    // The cache entry is keyed by the new session ID and stores the boss and
                    // employee the session belongs to.
                    var env = new Service.Environment()
                    {
                        BossID = res.BossID,
                        EmployeeID = res.EmployeeID,
                        SesssionID = res.SessionID
                    };
                    ServiceUtil.Instance.SessionCache.Add(res.SessionID, env);
                    ServiceUtil.Instance.AddEmployeeName(res.EmployeeID, res.EmployeeName);
                    tran.Commit();
                    return res;
                }
            }
        }

        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="dataList">删除的员工ID列表</param>
        public void RemoveEmployee(List<long> dataList)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBossInfoDB())
            {
                var conn = iSession.Connection;
                var command = conn.CreateCommand();
                // Deletion is limited to rows of the current boss; for example, IDs {3,5} with
                // BossID 7 delete rows 3 and 5 only where their BossID is 7.
                var cond = new SQLCondIN("ID", dataList);
                command.CommandText = "delete from EmployeeInfo where (" + cond.ToString() + ") and BossID=@BossID";
                command.BindSQLCond(cond);
                command.AddParameter("BossID", ServiceUtil.Instance.BossID);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 修改员工
        /// </summary>
        /// <param name="dataList">修改的员工信息列表</param>
        public void ModifyEmployee(List<EmployeeInfo> dataList)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBossInfoDB())
            {
                var conn = iSession.Connection;
                using (var tran = conn.BeginTransaction())
                {
                    // All updates in the list share one transaction and are committed together
                    // after the loop.
                    foreach (var e in dataList)
                    {
                        var cond = new SQLCondSet();
                        cond.Add("NickName", e.NickName);
                        cond.Add("RoleID", e.RoleID);
                        cond.Add("Name", e.Name);
                        cond.Add("JobNumber", e.JobNumber);
                        cond.Add("Telephone", e.Telephone);
                        cond.Add("Mobile", e.Mobile);
                        cond.Add("EMail", e.EMail);
                        cond.Add("WangWang", e.WangWang);
                        cond.Add("QQ", e.QQ);
                        cond.Add("OtherContact", e.OtherContact);
                        cond.Add("Remark", e.Remark);
                        // Password is written only when non-empty, so a blank or null password
                        // keeps the stored one while every other field is overwritten.
                        if (!string.IsNullOrEmpty(e.Password)) cond.Add("Password", e.Password);
                        var command = conn.CreateCommand();
                        // The SET clause comes from cond, e.ID is formatted into the text as a
                        // number, and BossID is bound, so rows of another boss are not changed.
                        command.CommandText = string.Format("Update EmployeeInfo {0} where ID={1} and BossID=@BossID", cond.ToString(), e.ID);
                        command.BindSQLCond(cond);
                        command.AddParameter("BossID", ServiceUtil.Instance.BossID);
                        command.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// 获取所有员工信息
        /// </summary>
        public List<EmployeeData> GetAllEmployee()
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBossInfoDB())
            {
                var conn = iSession.Connection;
                var command = conn.CreateCommand();
                // EmpolyeeMap supplies both the selected column list and the mapping of those
                // columns onto EmployeeData objects.
                command.CommandText = "Select " + EmpolyeeMap + " from EmployeeInfo where BossID=@BossID";
                command.AddParameter("BossID", ServiceUtil.Instance.BossID);
                return command.ToList<EmployeeData>(EmpolyeeMap);
            }
        }

        /// <summary>
        /// 获取所有角色信息
        /// </summary>
        public List<RoleData> GetAllRole()
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBossInfoDB())
            {
                var conn = iSession.Connection;
                var command = conn.CreateCommand();
                // Unlike the employee queries, this returns every RoleInfo row with no BossID
                // filter.
                command.CommandText = "Select " + RoleDataMap + " from RoleInfo";
                return command.ToList<RoleData>(RoleDataMap);
            }
        }

        /// <summary>
        /// Looks up by ID alone with no BossID filter, and throws OperException when no row matches
        /// instead of returning null.
        /// </summary>
        public string GetEmpolyeeName(long id)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBossInfoDB())
            {
                var conn = iSession.Connection;
                var command = conn.CreateCommand();
                command.CommandText = "Select NickName from EmployeeInfo where ID=@ID";
                command.AddParameter("ID", id);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read()) return ((string)reader["NickName"]);
                }
            }
            throw new OperException("没有找到员工ID");
        }

        /// <summary>
        /// Built once per UserDao instance and reused by the queries, each binding a table name to
        /// the data type its rows map to.
        /// </summary>
        private SqlMapObject EmpolyeeMap = new SqlMapObject("EmployeeInfo", typeof(EmployeeData));
        private SqlMapObject RoleDataMap = new SqlMapObject("RoleInfo", typeof(RoleData));

        #endregion 员工--增加，删除，修改，查询
    }
}
