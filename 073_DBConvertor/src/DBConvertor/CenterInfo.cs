/*
 * Loads destination-centre rows from a CSV file and merges them into the DestinationCenterInfo
 * table of a MySQL or SQLite database. Update picks and opens the connection, then Csv2Db parses
 * the file, reads the stored rows and writes only new or changed centres inside one transaction.
 * Each CSV row's comma-separated address is resolved to a region ID through an in-memory region
 * tree that IniData builds once from the regioninfo table on the same connection. The shared
 * _connection must be set by Update before any database call, and Csv2Db disposes it when done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;

using csv;
using MySql.Data.MySqlClient;

namespace DBConvertor
{
    /// <summary>
    /// One instance serves one run: after Csv2Db disposes _connection the instance holds no usable
    /// connection, while the region caches stay filled.
    /// </summary>
    public class CenterInfo : BaseTool
    {
        /// <summary>
        /// Set by Update, used by the parse step's region lookups and by every query and command
        /// helper, and disposed in Csv2Db's finally block.
        /// </summary>
        private IDbConnection _connection = null;
        /// <summary>
        /// Guards the one-time region load in IniData.
        /// </summary>
        private readonly Object _lockObj = new Object();
        /// <summary>
        /// Level-1 regions; a non-empty list is what marks the region caches as loaded.
        /// </summary>
        private readonly List<RegionInfo> _countryList = new List<RegionInfo>();
        /// <summary>
        /// Level-2 regions grouped by their ParentID; GetRegionID searches every group when
        /// matching a province name.
        /// </summary>
        private readonly Dictionary<string, List<RegionInfo>> _provinceDictionary = new Dictionary<string, List<RegionInfo>>();
        /// <summary>
        /// Level-3 regions grouped by ParentID; GetRegionID fetches the list stored under the
        /// matched province's ID.
        /// </summary>
        private readonly Dictionary<string, List<RegionInfo>> _cityDictionary = new Dictionary<string, List<RegionInfo>>();
        /// <summary>
        /// Level-4 regions grouped by ParentID; GetRegionID fetches the list stored under the
        /// matched city's ID.
        /// </summary>
        private readonly Dictionary<string, List<RegionInfo>> _areaDictionary = new Dictionary<string, List<RegionInfo>>();
        /// <summary>
        /// Level-5 regions grouped by ParentID; GetRegionID fetches the list stored under the
        /// matched area's ID.
        /// </summary>
        private readonly Dictionary<string, List<RegionInfo>> _streetDictionary = new Dictionary<string, List<RegionInfo>>();



        /// <summary>
        /// Returns an already opened connection to the file named by GetSqliteFile, and the caller
        /// owns and must dispose it. BinaryGUID=0 tells System.Data.SQLite to store GUIDs as text.
        /// </summary>
        public IDbConnection GetSqliteConnection()
        {
            Console.WriteLine("Csv to Sqlite");
            string connectstring = "Data Source=" + GetSqliteFile() + ";BinaryGUID=0";

            IDbConnection conn = new SQLiteConnection(connectstring);
            Console.WriteLine(connectstring);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Builds a MySQL connection string from the server settings supplied by BaseTool and opens
        /// it before returning, so the caller receives a live connection it must dispose.
        /// </summary>
        public IDbConnection GetMySqlConnection()
        {
            Console.WriteLine("Csv to Mysql");

            var connectstring = "server=" + base.GetServerIP()
                + ";user=" + GetServerUser()
                + ";database=" + GetDatabaseName()
                + ";port=" + GetServerPort()
                + ";password=" + GetServerUserPass()
                + ";";

            IDbConnection conn = new MySqlConnection(connectstring);
            conn.Open();
            return conn;
        }

        //目的地中心文件只会人工操作更新，运行产生的错误也不需要捕获
        private void Csv2Db()
        {
            // There is no catch here: parse or database errors propagate to the caller, and the
            // finally block still disposes the connection.
            try
            {
                // Default path relative to the working directory; in manual mode it is used
                // without asking.
                string csvPath = @"目的地中心.csv";
                if (OPERATE_MODE == OPERATE_MODE_MANUAL)
                {
                }
                else
                {
                    Console.Write("Input 目的地中心.csv 文件路径(点击回车，从根目录获取数据):\n");
                    csvPath = Console.ReadLine();
                    // An empty or blank answer falls back to the default file name.
                    if (string.IsNullOrWhiteSpace(csvPath))
                    {
                        csvPath = @"目的地中心.csv";
                    }
                }

                // ParseCsv already uses _connection, because region lookups load regioninfo on
                // first use; the stored centres are read only afterwards.
                List<DestinationCenterInfo> newDesInfoList = ParseCsv(csvPath);
                var oldDesInfoList = GetAllOldDesInfo();
                this.UpdateDestinationCenterInfo(oldDesInfoList, newDesInfoList);
            }
            finally
            {
                // Disposing here ends the connection whether the merge succeeded or threw.
                if (null != _connection)
                    _connection.Dispose();
            }
        }

        /// <summary>
        /// Chooses the target database, opens it into _connection, then runs the CSV merge through
        /// Csv2Db.
        /// </summary>
        public void Update()
        {            
            // Choice "1" (MySQL) is what manual mode uses, since no prompt is shown then.
            string choice = "1";      
 
            if(OPERATE_MODE == OPERATE_MODE_MANUAL)
            {
            }
            else
            {
                Console.WriteLine("1, Csv To Mysql");
                Console.WriteLine("2, Csv To Sqlite");
                Console.Write("Input:");
                choice = Console.ReadLine();
            }
            // Only "1" and "2" open a connection; any other input leaves _connection unchanged.
            switch (choice)
            {
                case "1":
                    _connection = GetMySqlConnection();
                    break;
                case "2":
                    _connection = GetSqliteConnection();
                    break;
                default:
                    break;
            }

            Csv2Db();            
        }


        /// <summary>
        /// Reads the CSV into one DestinationCenterInfo per distinct resolved region: column 0 is
        /// the comma-separated address used for the region lookup, column 1 the code and column 2
        /// the address text. Rows whose address resolves to no region, and rows whose region was
        /// already taken by an earlier row, are skipped, so the first row for a region wins.
        /// </summary>
        public List<DestinationCenterInfo> ParseCsv(string csvPath)
        {
            // The text encoding is chosen by EncodingType.GetType for this file before the stream
            // is opened.
            Encoding enCod = EncodingType.GetType(csvPath);
            FileStream fs = new FileStream(csvPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            
            List<DestinationCenterInfo> desInfoList = new List<DestinationCenterInfo>();
            using (csv.CsvReader csv = new csv.CsvReader(new StreamReader(fs, enCod), true))
            {
                csv.SupportsMultiline = false;
                string[] fieldHead = csv.GetFieldHeaders();
                // When the reader reports a version line, one record is read and discarded before
                // the data loop starts.
                if (csv.HasVersion)
                {
                    csv.ReadNextRecord();
                    string[] fieldsArr = csv.GetFields();
                }
                Console.WriteLine("开始写入");
                string[] fieldsStr;

                // Region IDs already kept; List.Contains makes each check linear in the number of
                // kept rows.
                List<string> regionIDList = new List<string>();
                while (csv.ReadNextRecord())
                {
                    fieldsStr = csv.GetFields();
                    DestinationCenterInfo desinfo = new DestinationCenterInfo();
                    string regionID = GetRegionID(fieldsStr[0]);
                    if (string.IsNullOrEmpty(regionID))
                    {
                        continue;
                    }

                    if (regionIDList.Contains(regionID))
                    {
                        continue;
                    }

                    regionIDList.Add(regionID);

                    desinfo.RegionID = regionID;
                    desinfo.Code = fieldsStr[1];
                    desinfo.Address = fieldsStr[2];
                    // The centres are written with ExpressID 1, so they are compared as such.
                    desinfo.ExpressID = 1;
                    desInfoList.Add(desinfo);
                }
            }

            return desInfoList;
        }

        /// <summary>
        /// Splits on commas and ignores the first part: "a,b,c" looks up province b and city c, and
        /// "a,b,c,d" adds area d. Fewer than three parts or more than four yield an empty string,
        /// which ParseCsv treats as unresolved. No street name is passed, so results stop at area
        /// level.
        /// </summary>
        private string GetRegionID(string addressStr)
        {
            string[] tempStr = addressStr.Split(new char[] { ',' });
            if (tempStr.Length < 3)
                return "";

            switch (tempStr.Length)
            {
                case 3:  
                    return GetRegionID(tempStr[1].Trim(), tempStr[2].Trim(), "", "");
                case 4:
                    return GetRegionID(tempStr[1].Trim(), tempStr[2].Trim(), tempStr[3].Trim(), "");
            }

            return ""; 
        }

        /// <summary>
        /// Adds a provider-neutral parameter through IDbCommand, so the same helper serves SQLite
        /// and MySQL commands. A null value is sent as an empty string rather than SQL NULL.
        /// </summary>
        private static void AddParameter(IDbCommand cmd, string name, object value)
        {
            IDbDataParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? string.Empty;
            cmd.Parameters.Add(parameter);
        }

        /// <summary>
        /// Writes each parsed centre that is new, changed in code or address, or marked deleted,
        /// inside one transaction, and prints counts of added, updated and failed rows.
        /// </summary>
        private void UpdateDestinationCenterInfo(List<DestinationCenterInfo> oldDesInfoList, List<DestinationCenterInfo> newDesInfoList)
        {
            using(IDbTransaction trans = _connection.BeginTransaction())
            {
                int updateNum = 0, addNum = 0, errNum = 0;
                foreach(var newItem in newDesInfoList)
                {
                    // Matching is by region ID and express ID. If several stored rows share them,
                    // the first returned is the one written.
                    var oldInfo = oldDesInfoList.FirstOrDefault(t => t.RegionID == newItem.RegionID && t.ExpressID == newItem.ExpressID);
                    // A row is skipped only when the stored row matches on code and address and
                    // has IsDelete 0; a stored row with any other IsDelete is rewritten and
                    // revived.
                    if(null != oldInfo
                        && oldInfo.ExpressID == newItem.ExpressID
                        && oldInfo.Code == newItem.Code
                        && oldInfo.Address == newItem.Address
                        && oldInfo.IsDelete == 0
                        )
                    {
                        continue; //没有变化的
                    }
                    else
                    {
                        if(null != oldInfo)
                        {
                            // Copying the stored ID lets the update or replace target that row;
                            // new items keep the default ID 0.
                            newItem.ID = oldInfo.ID;
                        }
                        var cmd = _connection.CreateCommand();
                        Console.WriteLine("更新：" + newItem.Code + "-" + newItem.RegionID + ":" + newItem.Address);

                        // SQLite gets a separate insert or update statement; any other connection
                        // type gets a single replace into keyed on ID.
                        if (_connection is SQLiteConnection)
                        {
                            if (null == oldInfo)
                            {
                                cmd.CommandText = "insert into DestinationCenterInfo "
                                                  + "(Code, Address, RegionID, ExpressID, LastOperateTime, IsDelete) values ("
                                                  + "@Code, @Address, @RegionID, 1, @LastOperateTime, 0);";
                                AddParameter(cmd, "@Code", newItem.Code);
                                AddParameter(cmd, "@Address", newItem.Address);
                                AddParameter(cmd, "@RegionID", newItem.RegionID);
                                // The timestamp is sent as local-time text in yyyy-MM-dd HH:mm:ss
                                // form.
                                AddParameter(cmd, "@LastOperateTime", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            }
                            else
                            {
                                // RegionID and ExpressID are left as stored, since the row was
                                // found by those values.
                                cmd.CommandText = "update DestinationCenterInfo set Code = @Code"
                                                    + ", Address = @Address"
                                                    + ", LastOperateTime = @LastOperateTime"
                                                    + ", IsDelete=0 where ID = @ID;";
                                AddParameter(cmd, "@Code", newItem.Code);
                                AddParameter(cmd, "@Address", newItem.Address);
                                AddParameter(cmd, "@LastOperateTime", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                AddParameter(cmd, "@ID", newItem.ID);
                            }
                        }
                        else
                        {
                            // This statement writes no LastOperateTime, and for a new centre @ID
                            // carries the default 0.
                            cmd.CommandText = "replace into DestinationCenterInfo (ID, Code, Address, RegionID, ExpressID, IsDelete) values ("
                                                  + "@ID, @Code, @Address, @RegionID, 1, 0);";
                            AddParameter(cmd, "@ID", newItem.ID);
                            AddParameter(cmd, "@Code", newItem.Code);
                            AddParameter(cmd, "@Address", newItem.Address);
                            AddParameter(cmd, "@RegionID", newItem.RegionID);
                        }                       
                        // ExecuteNonQuery returns the affected row count; zero counts as a failure
                        // but does not stop the loop.
                        int result = cmd.ExecuteNonQuery();

                        if (result > 0)
                        {
                            if(null != oldInfo)
                                updateNum += 1;
                            else
                                addNum += 1;
                        }                            
                        else
                            errNum += 1;
                    }              
                }
                // Commit is reached only if no command threw; an exception skips it and the using
                // block disposes the transaction uncommitted.
                trans.Commit();
                Console.WriteLine("总计,新增：" + addNum + "条， 更新：" + updateNum + "条， 失败："+errNum + "条");
            }
        }

        /// <summary>
        /// Reads every stored centre, deleted ones included, so a previously deleted region is
        /// matched and revived rather than inserted again.
        /// </summary>
        private List<DestinationCenterInfo> GetAllOldDesInfo()
        {
            var cmd = _connection.CreateCommand();
            cmd.CommandText = "select * from DestinationCenterInfo;";

            using (var reader = cmd.ExecuteReader())
            {
                return DestinationCenterInfo.DataReaderParser(reader);
            }
        }



        

        /// <summary>
        /// Reads all region rows for IniData through the current connection.
        /// </summary>
        private IEnumerable<RegionInfo> GetAllRegionInfo()
        {
            var cmd = _connection.CreateCommand();
            cmd.CommandText = "select * from regioninfo;";

            using (var reader = cmd.ExecuteReader())
            {
                return RegionInfo.DataReaderParser(reader);
            }
        }

        /// <summary>
        /// Walks province, city, area and street in turn and returns the ID of the deepest level
        /// that matches, or an empty string when no province matches. Province, city and area match
        /// when either name contains the other; a street matches only when the given street name
        /// contains the stored one. Example: if the province matches but the city name is empty,
        /// matches nothing, or the province has no city list, the province ID is returned.
        /// </summary>
        private string GetRegionID(string provinceName, string cityName, string areaName, string streetName)
        {
            IniData();
            RegionInfo provinceInfo = null;
            if (!string.IsNullOrEmpty(provinceName))
            {
                // Provinces are searched group by group in dictionary order and the first match is
                // kept, so a name matching in more than one group resolves to whichever group is
                // enumerated first.
                foreach (string countryId in _provinceDictionary.Keys)
                {
                    provinceInfo = _provinceDictionary[countryId].FirstOrDefault(t => provinceName.Contains(t.Name) || t.Name.Contains(provinceName));
                    if (null != provinceInfo)
                    {
                        break;
                    }
                }

                if (null == provinceInfo || string.IsNullOrEmpty(cityName) || !_cityDictionary.ContainsKey(provinceInfo.ID))
                {
                    if (null == provinceInfo)
                        return "";
                    return provinceInfo.ID;
                }


                RegionInfo cityInfo = _cityDictionary[provinceInfo.ID].FirstOrDefault(t => cityName.Contains(t.Name) || t.Name.Contains(cityName));
                if (null == cityInfo || string.IsNullOrEmpty(areaName) || !_areaDictionary.ContainsKey(cityInfo.ID))
                {
                    if (null == cityInfo)
                        return provinceInfo.ID;
                    return cityInfo.ID;
                }

                RegionInfo areaInfo = _areaDictionary[cityInfo.ID].FirstOrDefault(t => (areaName.Contains(t.Name) || t.Name.Contains(areaName)));
                if (null == areaInfo || string.IsNullOrEmpty(streetName) || !_streetDictionary.ContainsKey(areaInfo.ID))
                {
                    if (null == areaInfo)
                        return cityInfo.ID;
                    return areaInfo.ID;
                }

                RegionInfo streetInfo = _streetDictionary[areaInfo.ID].FirstOrDefault(t => streetName.Contains(t.Name));
                if (null == streetInfo)
                    return areaInfo.ID;

                return streetInfo.ID;
            }
            // An empty province name yields an empty ID.
            return "";
        }

        //只执行第一次
        public void IniData()
        {
            // Fast check outside the lock; the repeat check inside the lock stops two callers from
            // both loading. Loading counts as done only once at least one level-1 region exists.
            if (_countryList.Count > 0)
                return;

            lock (_lockObj)
            {
                if (_countryList.Count > 0)
                    return;

                var allinfo = GetAllRegionInfo();
                foreach (var item in allinfo)
                {
                    // Levels 2 to 5 are grouped under their ParentID; rows with any other level
                    // are ignored.
                    switch (item.Level)
                    {
                        case 1:
                            _countryList.Add(item);
                            break;
                        case 2:
                            if (!_provinceDictionary.ContainsKey(item.ParentID))
                            {
                                var list = new List<RegionInfo>();
                                list.Add(item);
                                _provinceDictionary.Add(item.ParentID, list);
                            }
                            else
                            {
                                _provinceDictionary[item.ParentID].Add(item);
                            }
                            break;
                        case 3:
                            if (!_cityDictionary.ContainsKey(item.ParentID))
                            {
                                var list = new List<RegionInfo>();
                                list.Add(item);
                                _cityDictionary.Add(item.ParentID, list);
                            }
                            else
                            {
                                _cityDictionary[item.ParentID].Add(item);
                            }
                            break;
                        case 4:
                            if (!_areaDictionary.ContainsKey(item.ParentID))
                            {
                                var list = new List<RegionInfo>();
                                list.Add(item);
                                _areaDictionary.Add(item.ParentID, list);
                            }
                            else
                            {
                                _areaDictionary[item.ParentID].Add(item);
                            }
                            break;
                        case 5:
                            if (!_streetDictionary.ContainsKey(item.ParentID))
                            {
                                var list = new List<RegionInfo>();
                                list.Add(item);
                                _streetDictionary.Add(item.ParentID, list);
                            }
                            else
                            {
                                _streetDictionary[item.ParentID].Add(item);
                            }
                            break;
                    }
                }

            }
        }
    }
}
