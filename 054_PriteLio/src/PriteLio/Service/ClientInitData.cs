/*
 * A container for the lists of reference data given to a client when it starts: employees, malls,
 * store types, sellers, stores, express companies, enabled express entries, store default express
 * settings and electronic waybill accounts. It holds no logic. Each list is a plain property over
 * its own field, and each is null until set.
 */
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Express;

namespace PriteLio.Service
{
    /// <summary>
    /// No constructor fills the lists. Callers must check every list for null, or assign it, before
    /// iterating or adding to it.
    /// </summary>
    public class ClientInitData
    {
        private List<EmployeeData> _EmployeeList;
        public List<EmployeeData> EmployeeList
        {
            get { return _EmployeeList; }
            set { _EmployeeList = value; }
        }
        private List<MallInfo> _MallList;
        public List<MallInfo> MallList
        {
            get { return _MallList; }
            set { _MallList = value; }
        }
        private List<StoreType> _StoreTypeList;
        public List<StoreType> StoreTypeList
        {
            get { return _StoreTypeList; }
            set { _StoreTypeList = value; }
        }
        private List<SellerInfo> _SellerList;
        public List<SellerInfo> SellerList
        {
            get { return _SellerList; }
            set { _SellerList = value; }
        }
        private List<StoreInfo> _StoreList;
        public List<StoreInfo> StoreList
        {
            get { return _StoreList; }
            set { _StoreList = value; }
        }
        private List<ExpressInfo> _ExpressList;
        public List<ExpressInfo> ExpressList
        {
            get { return _ExpressList; }
            set { _ExpressList = value; }
        }
        private List<ExpressEnableInfo> _EnableExpressList;
        public List<ExpressEnableInfo> EnableExpressList
        {
            get { return _EnableExpressList; }
            set { _EnableExpressList = value; }
        }
        private List<StoreDefExpress> _StoreDefExpressList;
        public List<StoreDefExpress> StoreDefExpressList
        {
            get { return _StoreDefExpressList; }
            set { _StoreDefExpressList = value; }
        }
        /// <summary>
        /// The getter returns the stored list itself rather than a copy, so changes made through it
        /// are seen by every holder of this object.
        /// </summary>
        private List<EWayBillAccount> _EWayBillAccountList;
        public List<EWayBillAccount> EWayBillAccountList
        {
            get { return _EWayBillAccountList; }
            set { _EWayBillAccountList = value; }
        }
    }
}
