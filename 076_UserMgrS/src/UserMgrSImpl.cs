/*
 * Implements user-management service operations by delegating to DAOs obtained from
 * Service.ServiceMgr. Passwords from the caller are passed through KeyEncrypt.Instance.DecrptKey
 * and then KeyEncrypt.GetMD5Hash before any DAO call, so the DAO receives only the hashed form.
 * GetServerKey exposes the public key from the same KeyEncrypt instance. Employee operations stamp
 * the BossID read from ServiceUtil.Instance, so they depend on an environment already set, for
 * example by RegisterUser, which installs a new ServerEnv carrying the new boss ID.
 * GetClientInitData gathers employee, express and store lists into one result object.
 */
using System;
using System.Collections.Generic;
using IDao;
using Service;
using PriteLio;
using PriteLio.DbModel;
using PriteLio.Service;

namespace UserMgrS
{
    public class UserMgrSImpl : IServer.IUserMgrS, Service.IService
    {
        #region private members
        private IUserDao _usrDao = null;
        /// <summary>
        /// Resolves the DAO on first access and caches it; if the lookup yields null or a
        /// non-IUserDao, the field stays null and the lookup runs again on the next access.
        /// </summary>
        private IUserDao UsrDao
        {
            get
            {
                if (_usrDao == null)
                    _usrDao = Service.ServiceMgr.Instance.GetDAOService("IUserDao") as IUserDao;

                return _usrDao;
            }
        }
       
        #endregion
        #region IService Members

        /// <summary>
        /// Returns "IUserMgrS", the name this service reports through IService, which differs from
        /// the class name.
        /// </summary>
        public string GetName()
        {
            return "IUserMgrS";
        }

        #endregion

        #region IUserMgrS Members

        public string GetServerKey()
        {
            return KeyEncrypt.Instance.GetPublicKey();
        }

        /// <summary>
        /// A duplicate nickname is rejected with OperException before the password is touched; the
        /// ID returned by the DAO becomes the BossID of a fresh ServerEnv, replacing whatever
        /// environment was set before.
        /// </summary>
        public void RegisterUser(RegisterInfo user)
        {
            if (UsrDao.IsEmpolyeeExist(user.NickName))
                throw new OperException("ParamRepeate", "用户名【" + user.NickName + "】");

            string psw = KeyEncrypt.Instance.DecrptKey(user.Password);
            // The hash overwrites Password on the caller's own RegisterInfo object before that
            // object is handed to the DAO.
            user.Password = KeyEncrypt.GetMD5Hash(psw);
            long bossID = UsrDao.RegisterUser(user);

            //默认登录
            ServiceUtil.Instance.ServerEnv = new Service.Environment() { BossID = bossID };
        }

        public LoginResultInfo Login(string name, string password, LoginEndpointInfo endPoint)
        {
            // Same decrypt-then-hash order as at registration, so the DAO can compare against the
            // stored value.
            password = KeyEncrypt.Instance.DecrptKey(password);
            password = KeyEncrypt.GetMD5Hash(password);

            return UsrDao.Login(name, password, endPoint);
        }

        public long AddEmployee(RegisterInfo user)
        {
            if (UsrDao.IsEmpolyeeExist(user.NickName))
                throw new OperException("ParamRepeate", "用户名【" + user.NickName + "】");

            string psw = KeyEncrypt.Instance.DecrptKey(user.Password);
            psw = KeyEncrypt.GetMD5Hash(psw);
            // CreateTime comes from the server clock and CreaterNickName is looked up from the
            // current session's EmployeeID, not from the request.
            EmployeeInfo emp = new EmployeeInfo() {
                BossID = ServiceUtil.Instance.BossID,
                NickName = user.NickName,
                RoleID = user.RoleID,
                Name = user.Name,
                JobNumber = user.JobNumber,
                Password = psw,
                Telephone = user.Telephone,
                Mobile = user.Mobile,
                EMail = user.EMail,
                WangWang = user.WangWang,
                QQ = user.QQ,
                OtherContact = user.OtherContact,
                CreateTime = System.DateTime.Now,
                CreaterNickName = UsrDao.GetEmpolyeeName(ServiceUtil.Instance.EmployeeID),
                Remark = user.Remark
            };

            return UsrDao.AddEmpolyee(emp);
        }

        public void RemoveEmployee(List<long> dataList)
        {
            UsrDao.RemoveEmployee(dataList);
        }

        public void ModifyEmployee(List<RegisterInfo> dataList)
        {
            List<EmployeeInfo> employeeList = new List<EmployeeInfo>();
            foreach (RegisterInfo data in dataList)
            {
                //psw
                string psw = null;
                // A null or empty password leaves psw null, so that employee's EmployeeInfo
                // carries a null Password; how that is treated is up to the DAO.
                if (!string.IsNullOrEmpty(data.Password))
                {
                    psw = KeyEncrypt.Instance.DecrptKey(data.Password);
                    psw = KeyEncrypt.GetMD5Hash(psw);
                }
                employeeList.Add(new EmployeeInfo() {
                    ID = data.EmployeeID,
                    BossID = ServiceUtil.Instance.BossID,
                    NickName = data.NickName,
                    RoleID = data.RoleID,
                    Password = psw,
                    Name = data.Name,
                    JobNumber = data.JobNumber,
                    Telephone = data.Telephone,
                    Mobile = data.Mobile,
                    EMail = data.EMail,
                    WangWang = data.WangWang,
                    QQ = data.QQ,
                    OtherContact = data.OtherContact,
                    Remark = data.Remark,
                });
            }

            UsrDao.ModifyEmployee(employeeList);
        }

        public List<EmployeeData> GetAllEmployee()
        {
            return UsrDao.GetAllEmployee();
        }

        public List<RoleData> GetAllRole()
        {
            return UsrDao.GetAllRole();
        }

        /// <summary>
        /// The express and store DAOs are looked up on every call rather than cached like UsrDao.
        /// </summary>
        public ClientInitData GetClientInitData()
        {
            ClientInitData ret = new ClientInitData();
            ret.EmployeeList = UsrDao.GetAllEmployee();

            IDao.IExpressDao expressDao = Service.ServiceMgr.Instance.GetDAOService("IExpressDao") as IDao.IExpressDao;
            ret.EWayBillAccountList = expressDao.GetAllEWayBillAccount();
            ret.ExpressList = expressDao.GetAllExpressInfo();
            ret.EnableExpressList = expressDao.GetAllEnableExpressInfo();
            ret.StoreDefExpressList = expressDao.GetStoreDefExpress();

            IDao.IStoreDao storeDao = Service.ServiceMgr.Instance.GetDAOService("IStoreDao") as IDao.IStoreDao;
            ret.MallList = storeDao.GetAllMallInfo();
            ret.StoreTypeList = storeDao.GetAllStoreType();
            ret.SellerList = storeDao.GetAllSellerInfo();
            // Which stores count as operable depends on whether ServiceUtil reports a boss login.
            ret.StoreList = storeDao.GetAllOperableStoreInfo(ServiceUtil.Instance.IsBossLogin);

            return ret;
        }

        #endregion
    }
}
