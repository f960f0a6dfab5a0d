/*
 * Row model for a store's default courier: it extends StoreDefExpressVm with the store's name, the
 * resolved default courier record and the list of enabled couriers. The implicit conversion from
 * StoreDefExpress copies the base fields first, then fills these extras through the IStoreMgr and
 * IExpressMgr client services.
 */
using IClient;
using PriteLio.DbModel;
using DormeRo;
using Service;
using System.Collections.Generic;

namespace ExpressManager.Model
{
    /// <summary>
    /// 门店发件快递配置Model
    /// </summary>
    public class StoreDefExpressWrap : StoreDefExpressVm
    {
        /// <summary>
        /// 获取或设置 门店名称
        /// </summary>
        public string StoreName { get { return strStoreName; } set { strStoreName = value; } }
        string strStoreName;
        /// <summary>
        /// 获取或设置 默认发件快递
        /// </summary>
        public ExpressInfo DefExpressInfo { get { return defExpressInfo; } set { defExpressInfo = value; if (defExpressInfo == null) this.DefExpressID = -1; else this.DefExpressID = defExpressInfo.ID; } }
        /// <summary>
        /// Set through DefExpressInfo, which keeps DefExpressID in step: null makes the ID -1,
        /// otherwise it takes the record's ID.
        /// </summary>
        ExpressInfo defExpressInfo;
        /// <summary>
        /// 获取或设置 可选的快递集合
        /// </summary>
        public List<ExpressInfo> EnableExpressList { get { return eneableExpressList; } set { eneableExpressList = value; } }
        List<ExpressInfo> eneableExpressList;

        public static implicit operator StoreDefExpressWrap(StoreDefExpress val)
        {
            if (val == null) return default(StoreDefExpressWrap);
            StoreDefExpressWrap s = new StoreDefExpressWrap();
            // Base fields are copied before the lookups below, since the default-courier lookup
            // reads s.DefExpressID.
            StoreDefExpressVm vm = val;
            s.CopyFrom(vm);
            var mgr = ServiceMgr.Instance.GetClientService("IStoreMgr") as IStoreMgr;
            s.StoreName = mgr.GetStoreNameByID(val.StoreID);
            var expressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
            // Assigning through the property rewrites DefExpressID, so if the lookup returns null
            // the ID becomes -1.
            s.DefExpressInfo = expressMgr.GetExpressInfoByID(s.DefExpressID);
            // Every converted row gets its own enabled-courier list from a separate service call.
            s.EnableExpressList = expressMgr.GetEnableExpressInfo();
            return s;
        }
    }
}
