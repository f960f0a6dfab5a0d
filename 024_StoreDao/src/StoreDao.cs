/*
 * Reads and writes stores, sellers, employee-to-store permission rows and store addresses for the
 * boss in ServiceUtil.Instance. Almost every method opens its own session from NHDaoUtil, builds
 * commands on that session's connection and disposes the session when its using block ends. New
 * rows are stamped with ServiceUtil.Instance.BossID, and most reads filter on it. The multi-step
 * writes (new store with seller, permission replacement, address import, send-address save and
 * delete) run inside one transaction that is committed only after the last step. GetTerraceType
 * and GetAllDbStoreInfo instead loop over every server session returned by NHDaoUtil. The
 * SqlMapObject fields are built once per instance and are shared by the queries that use them.
 */
using Service;
using System;
using System.Collections.Generic;
using System.Linq;
using CommonDao;
using NHibernate;
using NHibernate.Criterion;
using PriteLio.DbModel;
using IDao;
using System.Data;
using NHibernate.Transform;
using PriteLio.Service;
using PriteLio.Service.Address;
using PriteLio.Service.Store;

namespace StoreDao
{
    /// <summary>
    /// 店铺 数据库API
    /// </summary>
    public class StoreDao : IDao.IStoreDao, Service.IService
    {
        /// <summary>
        /// Returns the fixed key "IStoreDao", which this object reports through Service.IService.
        /// </summary>
        public string GetName()
        {
            return "IStoreDao";
        }

        /// <summary>
        /// Looks the store up by primary key through an NHibernate criteria query. UniqueResult
        /// returns null when no row matches, so callers must handle a null store. The lookup is not
        /// filtered by BossID.
        /// </summary>
        public StoreInfo GetStoreByID(long id)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                ICriteria c = session.CreateCriteria<StoreInfo>();
                c.Add(Restrictions.Eq("ID", id));
                StoreInfo shop = c.UniqueResult<StoreInfo>();
                return shop;
            }
        }

        public string GetStoreNameByID(long id)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                ICriteria c = session.CreateCriteria<StoreInfo>();
                // The projection selects only the Name column, so the full entity is never loaded;
                // an unknown id yields null.
                c.Add(Restrictions.Eq("ID", id))
                 .SetProjection(Projections.ProjectionList().Add(Projections.Property("Name")));
                return c.UniqueResult<string>();
            }
        }

        public List<MallInfo> GetAllMallInfo()
        {
            // Store malls are base configuration, so the whole list comes from CommonDao's
            // base-config reader with no BossID filter.
            return CommonDao.CommonDao.Instance.BaseConfigGetAll<MallInfo>();
        }

        /// <summary>
        /// Its string form is used as the select column list in GetAllOperableStoreInfo, and the
        /// same object maps the rows back in ToList, so the column text and the mapping always stay
        /// in step. The two names in the array are the same ones passed to SQLCondInsert when a
        /// store is inserted.
        /// </summary>
        SqlMapObject StoreInfoMap = new SqlMapObject("StoreInfo", typeof(StoreInfo), new string[] { "LastOperateTime", "IsDelete" });
        public List<StoreInfo> GetAllStoreInfo()
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbCommand cmd = session.Connection.CreateCommand();
                // Only stores of the current boss are returned; the BossID is formatted straight
                // into the SQL text.
                cmd.CommandText = string.Format("select * from StoreInfo where bossid={0}", ServiceUtil.Instance.BossID);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    // The rows are parsed while the reader is still open, and the reader is
                    // disposed before the session.
                    List<StoreInfo> lstStoreInfo = StoreInfo.DataReaderParser(reader);
                    return lstStoreInfo;
                }
            }
        }

        /// <summary>
        ///更改店铺名
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        public void updateStoreName(string name, long id)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                string queryString;
                // This is native SQL with named parameters, run outside any transaction. An id
                // with no matching row updates zero rows and raises no error.
                queryString = "update storeInfo set name=:name where id=:id";
                ISQLQuery query = session.CreateSQLQuery(queryString);
                query.SetParameter("name", name);
                query.SetParameter("id", id);
                int rowcount = query.ExecuteUpdate();
            }
        }

        public List<StoreInfo> GetAllOperableStoreInfo(bool isBoss)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                IDbCommand cmd = conn.CreateCommand();
                // The inner join keeps only stores that have an EmployeeStore row for this boss
                // and employee. A store with no permission row is left out, which is why
                // AddStoreSellerInfo inserts such a row for the employee who creates a store.
                cmd.CommandText = "select " + StoreInfoMap + " from EmployeeStore inner join StoreInfo on StoreID=StoreInfo.ID"
                    + "\r\n                    where  EmployeeStore.BossID=@BossID and EmployeeStore.EmployeeID=@EmployeeID;";
                cmd.AddParameter("BossID", ServiceUtil.Instance.BossID);
                cmd.AddParameter("EmployeeID", ServiceUtil.Instance.EmployeeID);
                
                // ToList uses StoreInfoMap to turn each result row into a StoreInfo.
                return cmd.ToList<StoreInfo>(StoreInfoMap);
            }
        }

        /// <summary>
        /// The array alternates a qualified column with the StoreType property it fills, for
        /// example "StoreType.Name" then "Name".
        /// </summary>
        SqlMapObject StoreTypeMap = new SqlMapObject(typeof(StoreType), new string[]{ "StoreType.ID", "ID", 
        "StoreType.Name","Name",
        "StoreType.MallID","MallID",
        "StoreType.Remark","Remark"});
        public List<StoreType> GetAllStoreType()
        {
            // Store types come through GetBaseConfigSession rather than GetSession, and they are
            // not filtered by boss.
            using (ISession session = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                IDbConnection conn = session.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select " + StoreTypeMap + " from StoreType";
                return cmd.ToList<StoreType>(StoreTypeMap);
            }
        }

        public List<SellerInfo> GetAllSellerInfo()
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbCommand cmd = session.Connection.CreateCommand();
                // Only sellers of the current boss are returned, parsed by
                // SellerInfo.DataReaderParser while the reader is open.
                cmd.CommandText = string.Format("select * from SellerInfo where BossID={0}", ServiceUtil.Instance.BossID);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    List<SellerInfo> lstSellerInfo = SellerInfo.DataReaderParser(reader);
                    return lstSellerInfo;
                }
            }
        }

        public long AddStoreInfo(StoreInfo storeInfo)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                long id = 0;
                // Any BossID already set on the caller's object is overwritten with the current
                // boss before the insert; the new key comes back through the out argument of
                // CommonDao.Add.
                storeInfo.BossID = ServiceUtil.Instance.BossID;
                CommonDao.CommonDao.Instance.Add<StoreInfo>(session, storeInfo, out id);
                return id;
            }
        }

        public long AddSellerInfo(SellerInfo seller)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                long id = 0;
                // Same pattern as AddStoreInfo: the boss is stamped on the seller first, and no
                // transaction is opened.
                seller.BossID = ServiceUtil.Instance.BossID;
                CommonDao.CommonDao.Instance.Add<SellerInfo>(session, seller, out id);
                return id;
            }
        }

        public long AddStoreSellerInfo(StoreInfo store, SellerInfo seller, out long sellerID)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                // The seller, store, default-express and permission inserts share this
                // transaction. If any step throws, the using block disposes the transaction
                // without a commit, so none of the four rows are kept.
                using (ITransaction tx = session.BeginTransaction())
                {
                    sellerID = 0;
                    seller.BossID = ServiceUtil.Instance.BossID;
                    CommonDao.CommonDao.Instance.Add<SellerInfo>(session, seller, out sellerID);

                    // The store points at the seller just inserted, so the seller insert must run
                    // first.
                    store.SellerID = sellerID;
                    store.BossID = ServiceUtil.Instance.BossID;

                    //添加一个Store
                    IDbConnection conn = session.Connection;
                    // The SQLCondInsert text completes the insert statement, and BindSQLCond adds
                    // the matching parameter values to the command.
                    SQLCondInsert cond = new SQLCondInsert(store, new string[] { "LastOperateTime", "IsDelete" });
                    IDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = string.Format("insert into StoreInfo {0}", cond.ToString());
                    cmd.BindSQLCond(cond);
                    cmd.MyExeNonQuery();
                    // A store inserted with ID 0 takes the generated ID; a given ID is kept.
                    if (store.ID == 0) store.ID = NHDaoUtil.Instance.GetLastInsertID(session);

                    // Each new store also gets a StoreDefExpress row with fixed RegionID and
                    // DefExpressID values. The row is keyed by store.ID, so it must follow the
                    // step that resolves the generated store ID.
                    StoreDefExpress def = new StoreDefExpress();
                    def.BossID = ServiceUtil.Instance.BossID;
                    def.StoreID = store.ID;
                    def.RegionID = "--";
                    def.DefExpressID = 1;
                    // Unlike the store insert, "ID" is in this list, as it is for every
                    // EmployeeStore, AddressInfo and StoreAddress insert in this class.
                    cond = new SQLCondInsert(def, new string[] { "ID", "LastOperateTime", "IsDelete" });
                    cmd = conn.CreateCommand();
                    cmd.CommandText = string.Format("insert into StoreDefExpress {0}", cond.ToString());
                    cmd.BindSQLCond(cond);
                    cmd.MyExeNonQuery();

                    //给现有账户添加对新店铺的权限
                    EmployeeStore second = new EmployeeStore();
                    second.StoreID = store.ID;
                    second.EmployeeID = ServiceUtil.Instance.EmployeeID;
                    second.Remark = "";
                    // Gives the calling employee access to the new store, so the store shows up in
                    // GetAllOperableStoreInfo for that employee.
                    AddEmployeeStoreConfig(conn, ServiceUtil.Instance.EmployeeID, new List<EmployeeStore>() { second });

                    tx.Commit();
                    // The returned value is the resolved store ID, which is either the caller's
                    // non-zero ID or the generated one.
                    return store.ID;
                }
            }
        }

        /// <summary>
        /// 更新商家 授权时间  授权状态
        /// </summary>
        public void UpdateStoreInfo(StoreInfo store)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                SQLCondSet cond = new SQLCondSet();
                // Only AuthState and AuthOutOfDate are written; every other field on the passed
                // store is ignored.
                cond.Add("AuthState", store.AuthState);
                cond.Add("AuthOutOfDate", store.AuthOutOfDate);
                IDbCommand cmd = conn.CreateCommand();
                // The store ID is formatted into the where clause. An ID with no row changes
                // nothing.
                cmd.CommandText = string.Format("Update StoreInfo {0} where ID={1}", cond.ToString(), store.ID);
                cmd.BindSQLCond(cond);
                cmd.MyExeNonQuery();
            }
        }

        /// <summary>
        /// 更新备注
        /// </summary>
        public void UpdateStoreRemark(StoreInfo store)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                SQLCondSet cond = new SQLCondSet();
                // Only Remark is written, using the same keyed update pattern as UpdateStoreInfo.
                cond.Add("Remark", store.Remark);
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("Update StoreInfo {0} where ID={1}", cond.ToString(), store.ID);
                cmd.BindSQLCond(cond);
                cmd.MyExeNonQuery();
            }
        }

        /// <summary>
        /// 每个账户 授权的权限
        /// </summary>
        public List<EmployeeStore> GetEmployeeStoreConfig(long employeeID)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbCommand cmd = session.Connection.CreateCommand();
                // Returns one employee's permission rows, filtered on EmployeeID alone with no
                // BossID condition.
                cmd.CommandText = string.Format("select * from EmployeeStore where EmployeeID={0}", employeeID);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    List<EmployeeStore> lstEmployeeStore = EmployeeStore.DataReaderParser(reader);
                    return lstEmployeeStore;
                }
            }
        }

        /// <summary>
        /// 当前账户下 所有账户 授权的权限
        /// </summary>
        public List<EmployeeStore> GetAllEmployeeStoreConfig()
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbCommand cmd = session.Connection.CreateCommand();
                // Returns every permission row of the current boss, across all of its employees.
                cmd.CommandText = string.Format("select * from EmployeeStore where BossID={0}", ServiceUtil.Instance.BossID);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    List<EmployeeStore> lstEmployeeStore = EmployeeStore.DataReaderParser(reader);
                    return lstEmployeeStore;
                }
            }
        }

        /// <summary>
        /// The caller supplies the open connection and owns any transaction. An empty list inserts
        /// nothing, and the EmployeeID stored is the one already set on each entry.
        /// </summary>
        private void AddEmployeeStoreConfig(IDbConnection conn, long employeeID, List<EmployeeStore> list)
        {
            foreach (EmployeeStore info in list)
            {
                // Sets the current boss on each caller-supplied entry before the insert, so the
                // caller's objects are changed.
                info.BossID = ServiceUtil.Instance.BossID;
                SQLCondInsert cond = new SQLCondInsert(info, new string[] { "ID", "LastOperateTime", "IsDelete" });
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = string.Format("Insert into EmployeeStore {0}", cond.ToString());
                cmd.BindSQLCond(cond);
                cmd.MyExeNonQuery();
            }
        }

        /// <summary>
        /// 覆盖式设置 店铺授权信息
        /// </summary>
        public void SetEmployeeStoreConfig(long employeeID, List<EmployeeStore> list)
        {
            // Replaces the employee's permission set: first every row for that employee is
            // deleted, then the list is inserted. An empty list therefore removes all of the
            // employee's store access.
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                using (IDbTransaction tx = conn.BeginTransaction())
                {
                    IDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = string.Format("Delete from EmployeeStore where EmployeeID={0}", employeeID);
                    // The delete must run before the inserts; otherwise the new rows would be
                    // removed along with the old ones.
                    cmd.MyExeNonQuery();

                    AddEmployeeStoreConfig(conn, employeeID, list);

                    // The delete and the inserts are committed together; if an insert throws, the
                    // transaction is disposed without a commit.
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// Looks the store up on each server session in turn, stops at the first hit and returns 0
        /// when no row is found.
        /// </summary>
        public int GetTerraceType(long storeid)
        {
            int type = 0;
            ISession[] SessionLst = NHDaoUtil.Instance.GetAllServerSession();
            // Each session is disposed by the using block once its query has run.
            foreach (ISession sess in SessionLst)
            using (sess)
            {
                IDbCommand cmd = sess.Connection.CreateCommand();
                cmd.CommandText = "select TerraceType from StoreInfo where ID=@ID";
                cmd.AddParameter("ID", storeid);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // The cast requires the column value to be a boxed 32-bit integer.
                        type = (int)reader["TerraceType"];
                    }
                }
                // A row whose TerraceType is 0 does not stop the search. For example, if server A
                // holds the store with TerraceType 0 and server B holds it with 2, the loop moves
                // on from A and returns 2.
                if (type > 0)
                {
                    break;
                }
            }
            return type;
        }

        /// <summary>
        /// Joins link and address columns into one StoreAddressData. AddressInfo.ID fills
        /// AddressID, while ID, BossID, StoreID, both default flags and Remark come from
        /// StoreAddress.
        /// </summary>
        SqlMapObject StoreAddressDataMap = new SqlMapObject(typeof(StoreAddressData), new string[]{
        "StoreAddress.ID","ID",
        "AddressInfo.ID","AddressID",
        "StoreAddress.BossID","BossID",
        "StoreAddress.StoreID","StoreID",
        "StoreAddress.IsDefaultSend","IsDefaultSend",
        "StoreAddress.IsDefaultRefund","IsDefaultRefund",
        "StoreAddress.Remark","Remark",
        "AddressInfo.ContactName","ContactName",
        "AddressInfo.Country","Country",
        "AddressInfo.Province","Province",
        "AddressInfo.City","City",
        "AddressInfo.Area","Area",
        "AddressInfo.Street","Street",
        "AddressInfo.ZipCode","ZipCode",
        "AddressInfo.Address","Address",
        "AddressInfo.Telephone","Telephone",
        "AddressInfo.Mobile","Mobile",
        "AddressInfo.CompanyName","CompanyName"});
        public List<StoreAddressData> GetStoreAddressData(long storeId)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbCommand cmd = session.Connection.CreateCommand();
                // Only link rows that have a matching AddressInfo row are returned, scoped to the
                // current boss.
                cmd.CommandText = "select " + StoreAddressDataMap + " from StoreAddress,AddressInfo"
                                  + "\r\n                             where StoreAddress.AddressID=AddressInfo.ID and StoreAddress.BossID=@BossID";
                // Narrows the result to the requested store, bound as the StoreID parameter.
                cmd.CommandText += " and StoreAddress.StoreID=@StoreID";
                cmd.AddParameter("BossID", ServiceUtil.Instance.BossID);
                cmd.AddParameter("StoreID", storeId);
                return cmd.ToList<StoreAddressData>(StoreAddressDataMap);
            }
        }

        /// <summary>
        /// Finds an existing address by BossID, RegionID, Address and ContactName and returns -1
        /// when none matches. If several rows match, the first one the reader returns is used.
        /// </summary>
        private long GetAddressInfoID(IDbConnection conn, AddressInfo info)
        {
            long addressid = -1;
            SQLCondAND cond = new SQLCondAND(
                      new SQLCondEQ("BossID", info.BossID),
                      new SQLCondEQ("RegionID", info.RegionID),
                      new SQLCondEQ("Address", info.Address),
                      new SQLCondEQ("ContactName", info.ContactName));
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select ID from AddressInfo where " + cond;
            cmd.BindSQLCond(cond);
            using (IDataReader reader = cmd.ExecuteReader())
            {
                // The cast requires ID to be read as a 64-bit integer.
                if (reader.Read()) addressid = (long)reader["ID"];
            }
            return addressid;
        }

        /// <summary>
        /// A link row is identified by BossID and IDInMall alone, not by StoreID, and the method
        /// returns -1 when no row matches.
        /// </summary>
        private long GetStoreAddressID(IDbConnection conn, StoreAddress info)
        {
            long addressid = -1;
            SQLCondAND cond = new SQLCondAND(
                      new SQLCondEQ("BossID", info.BossID),
                      new SQLCondEQ("IDInMall", info.IDInMall));
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select ID from StoreAddress where " + cond;
            cmd.BindSQLCond(cond);
            using (IDataReader reader = cmd.ExecuteReader())
            {
                if (reader.Read()) addressid = (long)reader["ID"];
            }
            return addressid;
        }

        /// <summary>
        /// Imports each address in one transaction. An address row that matches on BossID,
        /// RegionID, Address and ContactName is updated in place, and any other address is
        /// inserted. The link row is then updated or inserted by its IDInMall.
        /// </summary>
        public void AddStoreAddress(long storeID, List<AddrSelectResponseAdaptorData> list)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = session.Connection;
                using (IDbTransaction tx = conn.BeginTransaction())
                {
                    foreach (AddrSelectResponseAdaptorData psa in list)
                    {
                        StoreAddress sa = new StoreAddress();
                        sa.BossID = ServiceUtil.Instance.BossID;
                        sa.StoreID = storeID;
                        // AddressID stays 0 until the address row below is found or inserted.
                        sa.AddressID = 0;
                        sa.IsDefaultSend = 0;
                        // The boolean flags map to 1 or 0 columns: getDef sets the default-send
                        // flag, and cancelDef sets the default-refund flag.
                        if (psa.getDef) sa.IsDefaultSend = 1;
                        sa.IsDefaultRefund = 0;
                        if (psa.cancelDef) sa.IsDefaultRefund = 1;
                        // contactId becomes the string IDInMall, which is the key
                        // GetStoreAddressID uses to find an existing link.
                        sa.IDInMall = Convert.ToString(psa.contactId);
                        sa.Remark = psa.memo;

                        AddressInfo addr = new AddressInfo();
                        addr.BossID = ServiceUtil.Instance.BossID;
                        addr.CompanyName = psa.sellerCompany;
                        addr.ContactName = psa.contactName;
                        addr.Telephone = psa.phone;
                        addr.Mobile = psa.mobilePhone;
                        // A null mobile number is stored as an empty string; the other fields are
                        // copied as they are.
                        if (addr.Mobile == null)
                        {
                            addr.Mobile = "";
                        }
                        addr.Country = "";
                        addr.Province = psa.province;
                        addr.City = psa.city;
                        addr.Area = psa.country;
                        addr.Street = "";
                        addr.Address = psa.addr;
                        addr.RegionID = Convert.ToString(psa.areaId);
                        addr.ZipCode = psa.zipCode;
                        addr.Remark = psa.memo;

                        // GetAddressInfoID returns -1 when no row matches, so any positive id
                        // means an existing row was found.
                        long id = GetAddressInfoID(conn, addr);
                        if (id > 0)
                        {
                            addr.ID = id; //不能insert or ignore ,因为会破坏lastinsertid 的预期结果 " on duplicate key update ID=LAST_INSERT_ID(ID)";
                            // The update rewrites every field of the matched row from addr; the
                            // four matching columns keep the same values.
                            SQLCondSet cond = new SQLCondSet(addr, new string[] { "ID", "LastOperateTime", "IsDelete" });
                            IDbCommand cmd = conn.CreateCommand();
                            cmd.CommandText = string.Format("Update AddressInfo {0} where ID={1}", cond.ToString(), addr.ID);
                            cmd.BindSQLCond(cond);
                            cmd.MyExeNonQuery();
                        }
                        else
                        {
                            SQLCondInsert cond = new SQLCondInsert(addr, new string[] { "ID", "LastOperateTime", "IsDelete" });
                            IDbCommand cmd = conn.CreateCommand();
                            cmd.CommandText = "insert into AddressInfo " + cond;
                            cmd.BindSQLCond(cond);
                            cmd.MyExeNonQuery();
                            // The generated key is read on the same session straight after the
                            // insert, before the link insert runs, so it refers to this
                            // AddressInfo row.
                            id = NHDaoUtil.Instance.GetLastInsertID(session);
                        }

                        // The link now points at the resolved address, whether that address was
                        // updated or newly inserted.
                        sa.AddressID = id;
                        long linkid = GetStoreAddressID(conn, sa);
                        // A positive linkid means a link with this BossID and IDInMall already
                        // exists.
                        if (linkid > 0)
                        {
                            SQLCondSet cond = new SQLCondSet(sa, new string[] { "ID", "LastOperateTime", "IsDelete" });
                            IDbCommand cmd = conn.CreateCommand();
                            // This update filters on BossID and IDInMall, as the lookup does.
                            // This boss's rows with that IDInMall are rewritten, including their
                            // StoreID and AddressID.
                            cmd.CommandText = string.Format("Update StoreAddress {0} where IDInMall=@WhereIDInMall and BossID=@WhereBossID", cond.ToString());
                            cmd.BindSQLCond(cond);
                            // The where values are bound under separate "Where" names so they are
                            // distinct from the SET parameters.
                            cmd.AddParameter("WhereIDInMall", sa.IDInMall);
                            cmd.AddParameter("WhereBossID", sa.BossID);
                            cmd.MyExeNonQuery();
                        }
                        else
                        {
                            SQLCondInsert cond = new SQLCondInsert(sa, new string[] { "ID", "LastOperateTime", "IsDelete" });
                            IDbCommand cmd = conn.CreateCommand();
                            cmd.CommandText = "insert into StoreAddress " + cond;
                            cmd.BindSQLCond(cond);
                            cmd.MyExeNonQuery();
                        }
                    }
                    // All entries are committed together; a failure on any one of them keeps none.
                    // An empty list commits nothing.
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// 保存发货地址
        /// </summary>
        /// <param name="storeid"></param>
        /// <param name="address"></param>
        public void SaveSendAddress(long storeid, AddressInfo address)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    long id = 0;
                    // The address is inserted first, because its generated id is needed by the
                    // link row.
                    address.BossID = ServiceUtil.Instance.BossID;
                    CommonDao.CommonDao.Instance.Add<AddressInfo>(session, address, out id);

                    StoreAddress sa = new StoreAddress();
                    sa.AddressID = id;
                    sa.BossID = ServiceUtil.Instance.BossID;
                    // The new link is marked as both the default send address and the default
                    // refund address, with IDInMall set to "0".
                    sa.IsDefaultRefund = 1;
                    sa.IsDefaultSend = 1;
                    sa.StoreID = storeid;
                    sa.IDInMall = "0";
                    // This Add overload takes no out id, since the link row's key is not needed
                    // here.
                    CommonDao.CommonDao.Instance.Add<StoreAddress>(session, sa);

                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// 更新发货地址
        /// </summary>
        /// <param name="address"></param>
        public void UpdateSendAddress(AddressInfo address)
        {
            // Only the AddressInfo row is updated; its StoreAddress links are not touched.
            CommonDao.CommonDao.Instance.Update<AddressInfo>(address);
        }

        /// <summary>
        /// 删除发货地址
        /// </summary>
        /// <param name="address"></param>
        public void DelSendAddress(AddressInfo address)
        {
            using (ISession session = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction tx = session.BeginTransaction())
                {
                    List<AddressInfo> lstAddress = new List<AddressInfo>();
                    lstAddress.Add(address);

                    SQLCondition dataCond = new SQLCondEQ("AddressID", address.ID);
                    // Finds link rows through CommonDao.Get by AddressID. Only the first link
                    // found is deleted, inside this session's transaction.
                    List<StoreAddress> addr = CommonDao.CommonDao.Instance.Get<StoreAddress>(dataCond);
                    if (addr != null && addr.Count > 0)
                    {
                        CommonDao.CommonDao.Instance.Delete<StoreAddress>(session, addr[0].ID);
                    }

                    // The address row is deleted after its link, and both deletes are committed
                    // together.
                    CommonDao.CommonDao.Instance.Delete<AddressInfo>(session, address.ID);

                    tx.Commit();
                }
            }
        }

        public List<StoreInfo> GetAllDbStoreInfo(List<string> fieldList)
        {
            List<StoreInfo> ret = new List<StoreInfo>();
            // Gathers stores from every server session and passes fieldList through to
            // CommonDao.GetAll. No BossID filter is applied here.
            ISession[] SessionLst = NHDaoUtil.Instance.GetAllServerSession();
            foreach (ISession session in SessionLst)
            {
                using (session)
                {
                    List<StoreInfo> infoList = CommonDao.CommonDao.Instance.GetAll<StoreInfo>(session, fieldList);
                    // A null or empty result from one server is skipped, so the combined list may
                    // be empty but is never null.
                    if (infoList != null && infoList.Count > 0)
                        ret.AddRange(infoList);
                }
            }
            return ret;
        }
    }
}
