/*
 * Copies records from two MySQL databases into a third. It reads bosses and employees from the web
 * database, and sellers and stores from the server database. It marks each store with a license
 * state looked up in the web database, then writes everything to the target database in one
 * transaction. Main must call the three instance methods in this order, because DoUpgrade iterates
 * the four lists that the Init methods fill, and the seller list is filtered by the finished store
 * list. Exceptions that escape these methods are printed by Main.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteLio.DbModel;
using MySql.Data.MySqlClient;
using Service;
using System.Data.SqlClient;

namespace DBTool
{
    class DBUpgrade0818
    {
        /// <summary>
        /// Placeholders in order: server, user, database, port, password. OpenConnection passes its
        /// arguments in this same order.
        /// </summary>
        const string connStr = "server={0};user={1};database={2};port={3};password={4};";
        /// <summary>
        /// All four lists stay null until the Init methods assign them. DoUpgrade iterates them
        /// directly, so it cannot run first.
        /// </summary>
        List<BossInfo> bossList = null;
        List<EmployeeInfo> employeeList = null;
        List<StoreInfo> storeList = null;
        List<SellerInfo> sellerList = null;

        /// <summary>
        /// Reading DBConf first forces the config file to load, so a bad config fails before any
        /// connection is tried. Console.ReadLine runs after success or failure and waits for Enter.
        /// </summary>
        static void Main(string[] args)
        {
            try
            {
                Console.WriteLine("Load DBConfig...");
                DBConfig dbConfig = DbConfigUtil.Instance.DBConf;
                Console.WriteLine("Success to load DBConfig");
                DBUpgrade0818 upgrade = new DBUpgrade0818();
                upgrade.InitBossEmloyeeList();
                upgrade.InitStoreSellerList();
                upgrade.DoUpgrade();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            Console.ReadLine();
        }

        /// <summary>
        /// Builds the connection string from one DBInfo and returns an already opened connection.
        /// If Open throws, the exception goes straight to Main, since no caller catches it around
        /// this call.
        /// </summary>
        MySqlConnection OpenConnection(DBInfo dbInfo)
        {
            string openStr = string.Format(connStr,
                                        dbInfo.server,
                                        dbInfo.user,
                                        dbInfo.database, dbInfo.port,dbInfo.password);
            MySqlConnection conn = new MySqlConnection(openStr);
            Console.WriteLine(string.Format("Connecting to MySQL...{0} {1}", dbInfo.server, dbInfo.database));
            conn.Open();

            return conn;
        }

        void InitBossEmloyeeList()
        {
            // Bosses and employees come from the web database over this one connection, and both
            // queries read only rows with IsDelete=0.
            DBInfo dbInfo = DbConfigUtil.Instance.DBConf.webDB;
            MySqlConnection conn = OpenConnection(dbInfo);

            //BossInfo
            string sqlString = "select ID, Name, ResourcePath from BossInfo where IsDelete=0";
            MySqlCommand cmd = new MySqlCommand(sqlString, conn);
            bossList = new List<BossInfo>();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    long bossID = System.Convert.ToInt64(reader[0]);
                    string nickName = System.Convert.ToString(reader[1]);
                    string resourcePath = System.Convert.ToString(reader[2]);

                    BossInfo boss = new BossInfo();
                    boss.ID = bossID;
                    boss.NickName = nickName;
                    // The source Name column becomes NickName on the new record.
                    boss.ReaourcePath = resourcePath;

                    bossList.Add(boss);
                }
            }

            Console.WriteLine("Success to query BossInfo");

            //EmployeeInfo  
            sqlString = "select a.ID, a.BossID, a.Name, a.Password, a.PhoneNumber, a.Mobile, a.RoleID, a.CreateTime, b.Name from EmployeeInfo a\r\n" +
                                "left join EmployeeInfo b on a.CreateEmployeeID = b.ID where a.IsDelete=0";
            // The query joins EmployeeInfo to itself on CreateEmployeeID to fetch the creator's
            // name as column 8. Because it is a left join, an employee with no matching creator
            // still appears, with DBNull in that column.
            cmd = new MySqlCommand(sqlString, conn);
            employeeList = new List<EmployeeInfo>();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    long employeeID = System.Convert.ToInt64(reader[0]);
                    long bossID = System.Convert.ToInt64(reader[1]);
                    string name = System.Convert.ToString(reader[2]);
                    string pwd = System.Convert.ToString(reader[3]);
                    string phone = System.Convert.ToString(reader[4]);
                    string mobile = System.Convert.ToString(reader[5]);
                    long roleID = System.Convert.ToInt64(reader[6]);
                    DateTime dtCreateTime = System.Convert.ToDateTime(reader[7]);
                    // With no creator row, the employee's own name is used as the creator name.
                    string createName = reader[8]is DBNull ? name : System.Convert.ToString(reader[8]);

                    EmployeeInfo emInfo = new EmployeeInfo();
                    emInfo.ID = employeeID; 
                    emInfo.BossID = bossID;
                    emInfo.NickName = name;
                    // Role 2 is kept as is, and any other role, for example 1 or 5, becomes 3.
                    emInfo.RoleID = roleID == 2 ? 2 : 3;
                    // The stored password is the hash returned by KeyEncrypt.GetMD5Hash for the
                    // source value, not the source value itself.
                    emInfo.Password = KeyEncrypt.GetMD5Hash(pwd);
                    emInfo.Telephone = phone;
                    emInfo.Mobile = mobile;
                    emInfo.CreateTime = dtCreateTime;
                    emInfo.CreaterNickName = createName;
                    // Fields with no source column are set to empty strings rather than left null.
                    emInfo.Name = "";
                    emInfo.JobNumber = "";
                    emInfo.EMail = "";
                    emInfo.WangWang = "";
                    emInfo.QQ = "";
                    emInfo.OtherContact = "";
                    emInfo.Remark = "";

                    employeeList.Add(emInfo);
                }
            }

            Console.WriteLine("Success to query EmployeeInfo");
        }

        void InitStoreSellerList()
        {
            // Sellers and stores come from the server database. The license dates further down use
            // a second connection to the web database.
            DBInfo dbInfo = DbConfigUtil.Instance.DBConf.serverDB;
            string sqlString;
            MySqlCommand cmd;
            MySqlConnection conn = OpenConnection(dbInfo);

            //SellerInfo
            sqlString = "select ID,BossID,Account from SellerInfo where IsDelete=0";
            cmd = new MySqlCommand(sqlString, conn);
            sellerList = new List<SellerInfo>();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    long sellerID = System.Convert.ToInt64(reader["ID"]);
                    long bossID = System.Convert.ToInt64(reader["BossID"]);
                    string account = System.Convert.ToString(reader["Account"]);
                    
                    SellerInfo seller = new SellerInfo();
                    seller.ID = sellerID;
                    seller.BossID = bossID;
                    // The seller query reads no mall or in-mall ID, so MallID is 0 and IDInMall is
                    // empty. The Account column becomes Nickname.
                    seller.MallID = 0;
                    seller.Nickname = account;
                    seller.IDInMall = "";
                    seller.Remark = "";

                    sellerList.Add(seller);
                }
            }

            Console.WriteLine("Success to query SellerInfo");

            //StoreInfo
            sqlString = "select a.ID,a.BossID,a.MallID,a.SellerID,a.TaobaoStoreID,a.Name,a.StoreTypeID,a.StartTime,a.Description,\r\n" +
                "a.Bulletin,a.PicURL,a.ShowcaseCount,a.ShowcaseRemain,b.Nickname from StoreInfo a, SellerInfo b where a.SellerID=b.ID and a.IsDelete=0";
            // The inner join on SellerID keeps only stores whose seller row exists, and takes that
            // seller's Nickname for the store.
            cmd = new MySqlCommand(sqlString, conn);
            storeList = new List<StoreInfo>();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    long storeID = System.Convert.ToInt64(reader["ID"]);
                    long bossID = System.Convert.ToInt64(reader["BossID"]);
                    long mallID = System.Convert.ToInt64(reader["MallID"]);
                    long sellerID = System.Convert.ToInt64(reader["SellerID"]);
                    string tbStoreID = System.Convert.ToString(reader["TaobaoStoreID"]);
                    string storeName = System.Convert.ToString(reader["Name"]);
                    long storeTypeID = System.Convert.ToInt64(reader["StoreTypeID"]);
                    DateTime startTime = System.Convert.ToDateTime(reader["StartTime"]);
                    string description = System.Convert.ToString(reader["Description"]);
                    string bulletin = System.Convert.ToString(reader["Bulletin"]);
                    string picURL = System.Convert.ToString(reader["PicURL"]);
                    int showcaseCount = System.Convert.ToInt32(reader["ShowcaseCount"]);
                    int showcaseRemain = System.Convert.ToInt32(reader["ShowcaseRemain"]);
                    string nickName =System.Convert.ToString(reader["Nickname"]);

                    StoreInfo store = new StoreInfo();
                    store.ID = storeID;
                    store.BossID = bossID;
                    store.Name = storeName;
                    store.MallID = mallID;
                    store.StoreTypeID = storeTypeID;
                    store.SellerID = sellerID;
                    store.Nickname = nickName;
                    // AuthState 0 together with a default AuthOutOfDate means no license row has
                    // been found yet. The lookup below may overwrite both.
                    store.AuthState = 0;
                    store.AuthOutOfDate = new DateTime();
                    store.StartTime = startTime;
                    store.Description = description;
                    store.Bulletin = bulletin;
                    store.PicID = 0;
                    store.PicURL = picURL;
                    store.ShowcaseCount = showcaseCount;
                    store.ShowcaseRemain = showcaseRemain;
                    store.IDInMall = tbStoreID;
                    store.Remark = "";
                    // Packs MallID above the low 8 bits and StoreTypeID into the low 8 bits. For
                    // example, MallID 1 and StoreTypeID 2 give (1 << 8) | 2 = 258. Both values are
                    // cast to int before the shift, and the shift binds tighter than the OR.
                    store.TerraceType = (int)mallID << 8 | (int)storeTypeID;

                    storeList.Add(store);
                }
            }

            MySqlConnection connWeb = OpenConnection( DbConfigUtil.Instance.DBConf.webDB);
            // One parameterized query runs per store, and only the first returned row is read. The
            // store ID also serves as the license table's StoreID.
            sqlString = "select UpdateTime from lanveren_license_key where StoreID=@StoreID";
            foreach (StoreInfo store in storeList)
            {
                cmd = new MySqlCommand(sqlString, connWeb);
                cmd.Parameters.Add(new MySqlParameter("StoreID" ,store.ID));
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        DateTime updateTime = System.Convert.ToDateTime(reader["UpdateTime"]);
                        store.AuthOutOfDate = updateTime;
                        // An UpdateTime later than the current local time gives state 1, and an
                        // equal or earlier time gives state 2. A store with no license row keeps
                        // state 0.
                        if (updateTime > DateTime.Now)
                        {
                            store.AuthState = 1;
                        }
                        else
                        {
                            store.AuthState = 2;
                        }

                    }
                }                
            }

          

            Console.WriteLine("Success to query StoreInfo");

            //只保留状态有效的店铺和卖家
            storeList = storeList.FindAll(t =>
            {
                // Drops every store that had no license row, keeping states 1 and 2.
                return t.AuthState != 0;
            });

            sellerList = sellerList.FindAll(t =>
            {
                // A seller is kept only if at least one remaining store points at it, so this must
                // run after the store filter. Bosses and employees are not filtered this way.
                return storeList.FirstOrDefault(m => m.SellerID == t.ID) != null;
            });
        }

        /// <summary>
        /// Writes the lists in a fixed order: bosses, employees, sellers, then stores with their
        /// dependent rows. The first failing insert prints its message and returns, leaving the
        /// using block without reaching Commit, so the transaction is disposed uncommitted.
        /// </summary>
        void DoUpgrade()
        {
            DBInfo dbInfo = DbConfigUtil.Instance.DBConf.targetServerDB;
            MySqlConnection conn = OpenConnection(dbInfo);

            using (MySqlTransaction trans = conn.BeginTransaction())
            {
                SQLCondInsert insert = null;
                MySqlCommand cmd = null;
                Console.WriteLine("Begin to upgrade...");

                Console.WriteLine("Insert BossInfo...");
                foreach (BossInfo boss in bossList)
                {
                    try
                    {
                        // Each record type is given the same pair of names, LastOperateTime and
                        // IsDelete. The string produced by SQLCondInsert follows the table name,
                        // and DBExt.BindSQLCond binds its values to the command.
                        insert = new SQLCondInsert(boss, new string[] { "LastOperateTime", "IsDelete" });
                        cmd = conn.CreateCommand();
                        cmd.CommandText = string.Format("Insert into BossInfo {0}", insert);
                        DBExt.BindSQLCond(cmd, insert);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(string.Format("Fail to insert BossInfo ({0}): {1}", boss.ID, e.Message));
                        return;
                    }
                }

                Console.WriteLine("Insert EmployeeInfo...");
                foreach (EmployeeInfo employee in employeeList)
                {
                    try
                    {
                        insert = new SQLCondInsert(employee, new string[] { "LastOperateTime", "IsDelete" });
                        cmd = conn.CreateCommand();
                        cmd.CommandText = string.Format("Insert into EmployeeInfo {0}", insert);
                        DBExt.BindSQLCond(cmd, insert);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(string.Format("Fail to insert EmployeeInfo ({0}): {1}", employee.ID, e.Message));
                        return;
                    } 
                }

                Console.WriteLine("Insert SellerInfo...");

                foreach (SellerInfo seller in sellerList)
                {
                    try
                    {
                        insert = new SQLCondInsert(seller, new string[] { "LastOperateTime", "IsDelete" });
                        cmd = conn.CreateCommand();
                        cmd.CommandText = string.Format("Insert into SellerInfo {0}", insert);
                        DBExt.BindSQLCond(cmd, insert);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(string.Format("Fail to insert SellerInfo ({0}): {1}", seller.ID, e.Message));
                        return;
                    }
                }

                Console.WriteLine("Insert StoreInfo...");
                foreach (StoreInfo store in storeList)
                {
                    try
                    {
                        insert = new SQLCondInsert(store, new string[] { "LastOperateTime", "IsDelete" });
                        cmd = conn.CreateCommand();
                        cmd.CommandText = string.Format("Insert into StoreInfo {0}", insert);
                        DBExt.BindSQLCond(cmd, insert);
                        cmd.ExecuteNonQuery();

                        // Each store also gets one default express row, with RegionID "--" and
                        // DefExpressID 1. Its name list passed to SQLCondInsert also includes ID.
                        StoreDefExpress express = new StoreDefExpress();
                        express.BossID = store.BossID;
                        express.StoreID = store.ID;
                        express.RegionID = "--";
                        express.DefExpressID = 1;

                        insert = new SQLCondInsert(express, new string[] { "ID", "LastOperateTime", "IsDelete" });
                        cmd = conn.CreateCommand();
                        cmd.CommandText = string.Format("insert into StoreDefExpress {0}", insert);
                        DBExt.BindSQLCond(cmd, insert);
                        cmd.ExecuteNonQuery();

                        // Every employee of the store's boss is linked to that store. For example,
                        // a boss with 3 employees and 2 stores yields 6 EmployeeStore rows.
                        List<EmployeeInfo> emList = employeeList.FindAll(t => 
                        {
                            return t.BossID == store.BossID;
                        });
                        foreach (EmployeeInfo em in emList)
                        {
                            EmployeeStore empStore = new EmployeeStore();
                            empStore.StoreID = store.ID;
                            empStore.EmployeeID = em.ID;
                            empStore.BossID = store.BossID;
                            empStore.Remark = "";

                            insert = new SQLCondInsert(empStore, new string[] { "ID", "LastOperateTime", "IsDelete" });
                            cmd = conn.CreateCommand();
                            cmd.CommandText = string.Format("Insert into EmployeeStore {0}", insert);
                            DBExt.BindSQLCond(cmd, insert);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure in the store row, its express row or any employee link is
                        // reported under the store's ID.
                        Console.WriteLine(string.Format("Fail to insert StoreInfo ({0}): {1}", store.ID, e.Message));
                        return;
                    }
                 }

                // Reached only when every insert in all four loops succeeded.
                trans.Commit();
            }

            Console.WriteLine("Done");
        }

    }
}
