/*
 * Reads order and order-item data from Excel sheets, checks it, and serves field lists and column
 * mappings for import and export, all through services looked up by name from ServiceMgr. The
 * single shared instance loads and sorts the default field lists for the "TradeInfo" and
 * "TradeItemInfo" tables once, when it is built. Those cached lists are the baseline for the other
 * methods: for listing system columns, for filtering out columns already mapped for a platform,
 * for building export headers and for finding required fields during validation. A typical import
 * first reads the headers from the file, then maps them with GetMathingColumns and
 * GetExcelColumns, then checks the rows with ValidateExcel, and finally saves with SaveExcelToDB.
 */
using IClient;

using KDGJTools.excel;

using PriteLio;

using PriteLio.DbModel;

using PriteLio.Enums;

using PriteLio.Service;

using OrderMainView.Model;

using OrderMainView.Model.Model;

using Service;

using System;

using System.Collections;

using System.Collections.Generic;

using System.Data;

using System.Linq;

using System.Text;

namespace DataTransfer.DataHelper
{
    /// <summary>
    /// Holds the service handles and the cached default field lists that every other member reads;
    /// reach it only through Instance.
    /// </summary>
    public class ImportExportManager
    {
        /// <summary>
        /// Created lazily by Instance and kept for the life of the process, so the field lists are
        /// loaded once.
        /// </summary>
        private static ImportExportManager instance = null;
        private static object lockObj = new object();
        /// <summary>
        /// Each of the three service handles comes from a lookup by name and is cast with as, so a
        /// service registered under another type leaves the field null. Field initializers run
        /// before the constructor body, so these are set by the time the constructor uses them.
        /// </summary>
        private IClient.IStoreMgr iStoreMgr = Service.ServiceMgr.Instance.GetClientService("IStoreMgr") as IClient.IStoreMgr;
        private IClient.IExportAndImportConfig iExportAndImportConfig = Service.ServiceMgr.Instance.GetClientService("IExportAndImportConfig") as IClient.IExportAndImportConfig;
        private IClient.IRegionService iRegionService = Service.ServiceMgr.Instance.GetClientService("IRegionService") as IClient.IRegionService;
        /// <summary>
        /// Platforms whose MallID is at least this value get the default import mapping in
        /// GetMathingColumns when they have no saved one.
        /// </summary>
        public long OUR_PLATFORM_ID = 10000;

        /// <summary>
        /// Uses double-checked locking: the outer null test skips the lock once the instance
        /// exists, and the inner test stops two threads that both passed the first test from each
        /// building an instance.
        /// </summary>
        public static ImportExportManager Instance
        {
            get
            {
                // The first access runs the constructor, which calls the config service twice, so
                // the first call to Instance can be slow or can fail if the service is missing.
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new ImportExportManager();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Loads the default fields for both tables and sorts each list so that required fields
        /// come first.
        /// </summary>
        private ImportExportManager()
        {
            // The result is stored as it was returned and sorted in place; if the service returns
            // null, later callers see null in sysTradeFields or sysItemFields.
            sysTradeFields = iExportAndImportConfig.GetAllDefTableField("TradeInfo");
            SortList(sysTradeFields);
            sysItemFields = iExportAndImportConfig.GetAllDefTableField("TradeItemInfo");
            SortList(sysItemFields);
        }

        /// <summary>
        /// Sorts in place by IsNecessary, highest first. For example, fields with IsNecessary
        /// values 0, 1 and 0 end up with the value-1 field first. List.Sort is not stable, so
        /// fields with equal IsNecessary may change their relative order.
        /// </summary>
        private void SortList(List<TableFieldConfigInfo> list)
        {
            list.Sort((x, y) =>
            {
                if (x.IsNecessary > y.IsNecessary)
                    return -1;
                else if (x.IsNecessary == y.IsNecessary)
                    return 0;
                else return 1;
            });
        }

        /// <summary>
        /// Shared cached default fields for orders and order items. They are public and handed out
        /// by reference, so a change made by any caller is seen by every user of the instance.
        /// </summary>
        public List<PriteLio.DbModel.TableFieldConfigInfo> sysTradeFields;
        public List<PriteLio.DbModel.TableFieldConfigInfo> sysItemFields;

        #region 获取平台数据

        /// <summary>
        /// 获取所有平台列表
        /// </summary>
        public List<ImportPlatInfo> GetPlatFormTypes()
        {
            // A new list is always returned, even when the service gives null, so callers can
            // iterate the result without a null check.
            List<ImportPlatInfo> result = new List<ImportPlatInfo>();            
            List<ImportPlatInfo> otherplats = iExportAndImportConfig.GetPlatTypes();
            if (otherplats != null)
                result.AddRange(otherplats);
            return result;
        }

        #endregion

        #region 获取订单所有字段
        /// <summary>
        /// 获取订单所有字段
        /// </summary>
        /// <returns>订单所有字段</returns>
        public List<TableFieldConfigInfo> GetAllTradeHeaders()
        {
            // Returns the cached list itself, not a copy, so adding to it or sorting it changes
            // the shared state.
            return sysTradeFields;
        }
        #endregion

        #region 获取子订单所有字段
        /// <summary>
        /// 获取子订单所有字段
        /// </summary>
        /// <returns> 子订单所有字段</returns>
        public List<TableFieldConfigInfo> GetAllItemHeaders()
        {
            return sysItemFields;
        }
        #endregion

        #region 获取所有仓库数据
        /// <summary>
        /// Passes the call straight to the store service and returns its list of stores that can be
        /// operated on, without any filtering.
        /// </summary>
        public List<StoreInfo> GetaAllStoreInfos()
        {
            return iStoreMgr.GetAllOperableStoreInfo();
        }
        #endregion

        #region 获取所有订单类型
        /// <summary>
        /// 获取所有订单类型
        /// </summary>
        public List<MenuEntity> GetAllOrderTypes()
        {
            // Builds one menu entry per name in EnumOrderTradeStatus, in the order Enum.GetNames
            // gives them, which is sorted by underlying value.
            List<MenuEntity> result = new List<MenuEntity>();
            string[] names = Enum.GetNames(typeof(EnumOrderTradeStatus));
            foreach (string name in names)
            {
                MenuEntity entity = new MenuEntity();
                // The numeric value goes in AdditionalData, and the name goes in both MenuDisplay
                // and TypeValue, so the display text is the raw enum name.
                EnumOrderTradeStatus status = (EnumOrderTradeStatus)Enum.Parse(typeof(EnumOrderTradeStatus), name);
                entity.AdditionalData = (int)status;
                entity.MenuDisplay = status.ToString();
                entity.TypeValue = status.ToString();
                result.Add(entity);
            }
            return result;
        }
        #endregion

        #region 获取系统默认列（无需选择平台时）
        /// <summary>
        /// Chooses the column source by platform: platID 0 means no platform is selected, so all
        /// default fields are returned. Any other ID returns only the fields that the platform's
        /// saved mapping has not yet covered.
        /// </summary>
        public List<TableFieldConfigInfo> GetSysColumns(bool isTrade, long platID)
        {
            // Zero is the only value treated as having no platform; a negative ID still goes to
            // the lookup of the saved mapping.
            if (platID == 0)
            {
                return GetsysFileds(isTrade);
            }
                return GetUnMatchingColumns(platID, isTrade);
        }
        #endregion

        #region 获取key-value匹配后的列表
        /// <summary>
        /// 获取key-value匹配后的列表
        /// </summary>
        /// <param name="allExcelColumns">原始数据列表，value值</param>
        /// <returns>key-value匹配后的列表 转化后的value值</returns>
        public List<MenuEntity> GetExcelColumns(IList<MenuEntity> allExcelColumns, bool isTrade, ImportPlatInfo currentPlat)
        {
            // Returns null for a null or empty input rather than an empty list, so callers must
            // handle both.
            if (allExcelColumns != null && allExcelColumns.Count > 0)
            {
                List<ImportConfigInfo> configResult = GetMathingColumns(isTrade, currentPlat);
                if (configResult == null || configResult.Count == 0)
                {
                    // With no mapping for the platform, every Excel column is still available to
                    // be matched.
                    return allExcelColumns.ToList<MenuEntity>();
                }
                else
                {
                    // Removes Excel columns whose TypeValue equals the HeaderName of a mapping
                    // that already exists. For example, with columns "A", "B" and "C" and mappings
                    // on "B", only "A" and "C" remain. The match is exact and case-sensitive.
                    var listcaption = configResult.Select(m => m.HeaderName);
                    return allExcelColumns.Where(m =>!listcaption.Contains(m.TypeValue)).ToList();
                }
            }
            else
                return null;
        }
        #endregion

        #region 获取必选项的显示Header
        /// <summary>
        /// 获取必选项的显示Header
        /// </summary>
        public List<ImportConfigInfo> GetMathingColumns(bool isTrade, PriteLio.DbModel.ImportPlatInfo currentPlat)
        {
            // Starts empty, so when no branch below applies, or when currentPlat is null, the
            // caller gets an empty list and never null from this path.
            List<ImportConfigInfo> configResult = new List<ImportConfigInfo>();
            List<DefImportConfigInfo> sourceList = new List<DefImportConfigInfo>();
            if (isTrade)
            {
                //订单信息
                if (currentPlat != null)
                {
                    // A platform with a positive BossID and a non-zero ID uses its own saved
                    // mapping, which the service returns as is and which may be null.
                    if (currentPlat.BossID > 0 && currentPlat.ID != 0)
                    {
                        configResult = iExportAndImportConfig.GetAllImportConfigInfo(currentPlat.ID, "TradeInfo");
                    }
                    else
                    {
                        // Otherwise, the default mapping is used only for platforms with a MallID
                        // of at least OUR_PLATFORM_ID or a negative BossID. For example, BossID 0
                        // with MallID 10000 gets the defaults, while BossID 0 with MallID 5 gets
                        // an empty list.
                        if (currentPlat.MallID >= OUR_PLATFORM_ID || currentPlat.BossID < 0)
                        {
                            sourceList = iExportAndImportConfig.GetAllDefImportConfigInfo(currentPlat.ID, "TradeInfo");
                            if (sourceList != null)
                            {
                                // Copies only FieldName, HeaderName and TableName from each
                                // default entry. PlatID and any other properties keep the values a
                                // new ImportConfigInfo starts with.
                                foreach (var sourceitem in sourceList)
                                {
                                    DefImportConfigInfo defconfigItem = sourceitem as DefImportConfigInfo;
                                    ImportConfigInfo confItem = new ImportConfigInfo();
                                    confItem.FieldName = defconfigItem.FieldName;
                                    confItem.HeaderName = defconfigItem.HeaderName;
                                    confItem.TableName = defconfigItem.TableName;
                                    configResult.Add(confItem);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                //子订单信息
                if (currentPlat != null)
                {
                    if (currentPlat.ID != 0 && currentPlat.BossID > 0)
                    {
                        configResult = iExportAndImportConfig.GetAllImportConfigInfo(currentPlat.ID, "TradeItemInfo");
                    }
                    else
                    {
                        if (currentPlat.BossID < 0 || currentPlat.MallID >= OUR_PLATFORM_ID)
                        {
                            sourceList = iExportAndImportConfig.GetAllDefImportConfigInfo(currentPlat.ID, "TradeItemInfo");
                            if (sourceList != null)
                            {
                                foreach (var sourceitem in sourceList)
                                {
                                    DefImportConfigInfo defconfigItem = sourceitem as DefImportConfigInfo;
                                    ImportConfigInfo confItem = new ImportConfigInfo();
                                    confItem.FieldName = defconfigItem.FieldName;
                                    confItem.HeaderName = defconfigItem.HeaderName;
                                    confItem.TableName = defconfigItem.TableName;
                                    configResult.Add(confItem);
                                }
                            }
                        }
                    }
                }
            }
            // The order-item branch above repeats the order branch, querying "TradeItemInfo"
            // instead of "TradeInfo".
            return configResult;
        }
        #endregion

        #region 更新匹配
        /// <summary>
        /// 更新匹配
        /// </summary>
        public void SaveImportConfig(List<ImportConfigInfo> infos, string oldPlatName,string newName)
        {
            // Passes the mappings, together with the old and new platform names, straight to the
            // config service, which does the actual saving.
            iExportAndImportConfig.SaveImportConfigInfo(infos, oldPlatName,newName);
        }
        #endregion

        #region 保存Excel导入的数据
        /// <summary>
        /// Hands the parsed orders and items to the service together with the mall ID. failedlist
        /// is filled in by the service, so its contents and keys are whatever that service reports.
        /// </summary>
        public PriteLio.Service.TradeClientInterfaceResult SaveExcelToDB(Tuple<List<TradeInfo>, List<TradeItemInfo>> tuple, long mallID, out Dictionary<string, string> failedlist)
        {
            return iExportAndImportConfig.SaveTradeFullInfos(tuple,mallID,out failedlist);
        }
        #endregion

        #region 获取ExcelHeader
        /// <summary>
        /// 获取ExcelHeader
        /// </summary>
        /// <returns>ExcelHeader</returns>
        public IList<MenuEntity> GetExcelAllHeaders(List<string> headers)
        {
            // Each header text becomes both MenuDisplay and TypeValue. TypeValue is the value
            // GetExcelColumns compares with the HeaderName of existing mappings. A null or empty
            // header list gives an empty result.
            IList<MenuEntity> result = new List<MenuEntity>();
            if (headers != null && headers.Count > 0)
            {
                foreach (var item in headers)
                {
                    MenuEntity me = new MenuEntity();
                    me.MenuDisplay = item;
                    me.TypeValue = item;
                    result.Add(me);
                }
            }
            return result;
        }
        #endregion

        #region 获取系统默认字段
        /// <summary>
        /// Any table name other than "TradeItemInfo", including an unknown one, resolves to the
        /// cached order fields.
        /// </summary>
        private List<PriteLio.DbModel.TableFieldConfigInfo> GetsysFileds(string tableName)
        {
            List<TableFieldConfigInfo> sysColumns;
            // The name must match exactly, so a different case or extra spaces select the order
            // fields.
            if (tableName == "TradeItemInfo")        //子订单信息
            {
                sysColumns = sysItemFields;
            }
            else
            {
                sysColumns = sysTradeFields;
            }
            // The service is asked again only when the cache is null. The fetched list is returned
            // but not stored back, and it is not sorted.
            if (sysColumns == null)
            {
                //获取系统默认列名称
                sysColumns = iExportAndImportConfig.GetAllDefTableField(tableName);
            }
            return sysColumns;
        }


        /// <summary>
        /// Works like the string overload, but uses a flag, and when the cache is empty it maps the
        /// flag back to "TradeInfo" or "TradeItemInfo" for the service call.
        /// </summary>
        private List<PriteLio.DbModel.TableFieldConfigInfo> GetsysFileds(bool isTrade)
        {
            List<TableFieldConfigInfo> sysColumns;
            if (isTrade)          //订单信息
            {
                sysColumns = sysTradeFields;
            }
            else
            {
                sysColumns = sysItemFields;
            }
            if (sysColumns == null)
            {
                //获取系统默认列名称
                sysColumns = iExportAndImportConfig.GetAllDefTableField(isTrade ? "TradeInfo" : "TradeItemInfo");
            }
            return sysColumns;
        }
        #endregion

        #region 当选择平台时需要匹配的平台
        /// <summary>
        /// 当选择平台时 获取需匹配的列
        /// </summary>
        /// <param name="platID">平台ID</param>
        /// <param name="isTrade">是否订单</param>
        private List<PriteLio.DbModel.TableFieldConfigInfo> GetUnMatchingColumns(long platID, bool isTrade)
        {
            // Starts from a copy of the cached defaults and removes every field whose FieldName
            // appears in the platform's saved mapping. Because it works on a copy, the shared
            // cache is left untouched.
            List<ImportConfigInfo> schemeInfos;
            List<PriteLio.DbModel.TableFieldConfigInfo> sys = new List<PriteLio.DbModel.TableFieldConfigInfo>();

            if (isTrade)
            {
                schemeInfos = iExportAndImportConfig.GetAllImportConfigInfo(platID, "TradeInfo");
                // Iterating the cache while removing from the copy avoids changing the list being
                // enumerated. For example, defaults A, B and C with a saved mapping for B return A
                // and C.
                sys.AddRange(sysTradeFields);
                if (schemeInfos != null && schemeInfos.Count > 0)
                {
                    // This is a deferred query, so it is evaluated again for each field it is
                    // checked against; with no saved mapping, all defaults are returned.
                    var fielddes = schemeInfos.Select(t => t.FieldName);
                    foreach (var item in sysTradeFields)
                    {
                        if (fielddes.Contains(item.FieldName))
                            sys.Remove(item);
                    }
                }
            }
            else
            {
                schemeInfos = iExportAndImportConfig.GetAllImportConfigInfo(platID, "TradeItemInfo");
                sys.AddRange(sysItemFields);
                if (schemeInfos != null && schemeInfos.Count > 0)
                {
                    var fielddes = schemeInfos.Select(t => t.FieldName);
                    foreach (var item in sysItemFields)
                    {
                        if (fielddes.Contains(item.FieldName))
                            sys.Remove(item);
                    }
                }
            }
            return sys;
        }
        #endregion

        #region 获取表全部表头 为导出提供数据源

        /// <summary>
        /// Turns the default fields of a table into export header entries, with the caption as
        /// HeaderName, PlatID 0 and trimmed names. An empty or null field list gives an empty
        /// result.
        /// </summary>
        public List<ImportConfigInfo> GetConfigHeaders(string tableName)
        {
            List<PriteLio.DbModel.TableFieldConfigInfo> sys = GetsysFileds(tableName);
            List<ImportConfigInfo> sysConfigInfo = new List<ImportConfigInfo>();
            if (sys != null && sys.Count > 0)
            {
                sys.ForEach(t =>
                {
                    ImportConfigInfo info = new ImportConfigInfo();
                    // Trimming here means that headers written from these entries carry no leading
                    // or trailing spaces from the stored captions.
                    info.HeaderName = t.FieldCaption.Trim();
                    info.PlatID = 0;
                    info.TableName = tableName.Trim();
                    info.FieldName = t.FieldName.Trim();                  
                    sysConfigInfo.Add(info);
                });
            }
            return sysConfigInfo;
        } 
        #endregion

        #region 订单批量查询
        /// <summary>
        /// 订单批量查询
        /// </summary>
        public List<TradeFullInfo> GetExportTrades(List<string> tradeFileList, List<string> itemFieldList, Dictionary<string, object> querycon)
        {
            // Passes the order and item field lists and the query conditions straight to the
            // service, which selects the orders and builds the full results.
            return iExportAndImportConfig.GetTradeFullInfoByCon(tradeFileList, itemFieldList, querycon);
        }
        #endregion

        #region Excel校验
        /// <summary>
        /// Reads the file into a DataSet and sends it to the order or item validator. Only the
        /// first table of the DataSet is checked. configList maps Excel headers to field names.
        /// </summary>
        public List<ImportExportEntity> ValidateExcel(string file, List<ImportConfigInfo> configList, bool isTarde)
        {
            if (isTarde)
                return ValidateTradeList(KDGJTools.excel.ImportExcelHelper.ImportExcelXLS(file, true), configList);
            else return ValidateItemList(KDGJTools.excel.ImportExcelHelper.ImportExcelXLS(file, true), configList);
        }

        /// <summary>
        /// Returns the mapping entries whose FieldName is a required order field, meaning
        /// IsNecessary is 1. It returns null when the cache is empty or has no required fields, and
        /// in that case the header check is skipped.
        /// </summary>
        private List<ImportConfigInfo> GetRealHeaderNames(List<ImportConfigInfo> configList)
        {
            List<ImportConfigInfo> result = null;
            List<string> nessryConfig = null;
            if (sysTradeFields != null && sysTradeFields.Count > 0)
            {
                // Required fields that have no entry in configList are not returned, so the
                // missing-column check only covers required fields that the mapping names.
                nessryConfig = sysTradeFields.Where(s => s.IsNecessary == 1).Select(c => c.FieldName).ToList();
            }
            if (nessryConfig != null && nessryConfig.Count > 0)
                result = configList.Where(s => nessryConfig.Contains(s.FieldName)).ToList();
            return result;
        }

        /// <summary>
        /// Works like GetRealHeaderNames, but uses the order-item defaults.
        /// </summary>
        private List<ImportConfigInfo> GetRealHeaderNamesItem(List<ImportConfigInfo> configList)
        {
            List<ImportConfigInfo> result = null;
            List<string> nessryConfig = null;
            if (sysItemFields != null && sysItemFields.Count > 0)
            {
                nessryConfig = sysItemFields.Where(s => s.IsNecessary == 1).Select(c => c.FieldName).ToList();
            }
            if (nessryConfig != null && nessryConfig.Count > 0)
                result = configList.Where(s => nessryConfig.Contains(s.FieldName)).ToList();
            return result;
        }

        /// <summary>
        /// 订单excel 校验
        /// </summary>
        private List<ImportExportEntity> ValidateTradeList(DataSet dataset, List<ImportConfigInfo> configList)
        {

            //系统用到的配置信息
            List<ImportConfigInfo> nessryConfig = GetRealHeaderNames(configList);
            // Collects one message for a whole-file problem; when it is not empty, validation
            // stops before any row is read.
            StringBuilder nessryNull = new StringBuilder();
            int rowIndex = 0;
            List<ImportExportEntity> result = new List<ImportExportEntity>();

            // Keys are order IDs already seen in this file, so duplicates are found across rows,
            // but not against data that is already stored.
            Hashtable tradeIDs = new Hashtable();
                if (dataset.Tables != null && dataset.Tables.Count > 0)
                {
                    // Only the first sheet or table is validated; any others in the DataSet are
                    // ignored.
                    DataTable dt = dataset.Tables[0];
                    if (nessryConfig != null && nessryConfig.Count > 0)
                    {
                        // Builds a list of the header names of required fields that are missing
                        // from the sheet's columns. Each name is followed by the enumeration
                        // comma, including the last one.
                        string nessry = "";
                        foreach (var item in nessryConfig)
                        {
                            if (!dt.Columns.Contains(item.HeaderName))
                            {
                                nessry += item.HeaderName + "、";
                            }
                        }
                        if (nessry != "")
                        {
                            nessryNull.Append("导入文件中不包含必填字段【" + nessry + "】，请添加");
                        }
                    }
                    // A missing required column produces a single failed entry with LineNum 0, and
                    // that entry is the whole result.
                    if (nessryNull.Length > 0)
                    {
                        ImportExportEntity msg = new ImportExportEntity();
                        msg.LineNum = rowIndex;
                        msg.IsOK = false;
                        msg.Msg = nessryNull.ToString();
                        result.Add(msg);
                        return result;
                    }

                    // Data rows are numbered from 1, so LineNum 1 is the first row after the
                    // header. One entry is added per row, whatever its outcome.
                    if (dt.Rows != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Errors for a row are collected in tempstr, separated by "**". An
                            // empty tempstr at the end means the row passed.
                            rowIndex++;
                            StringBuilder tempstr = new StringBuilder();
                            ImportExportEntity unitMsg = new ImportExportEntity();
                            // With no mapping, or with a TradeInfo whose field dictionary is
                            // empty, the row gets an empty message and IsOK is not set.
                            if (configList != null && configList.Count > 0)
                            {
                                TradeInfo tradeInfo = new TradeInfo();
                                // A fresh TradeInfo is filled per row both to check that the
                                // values can be assigned and to supply the address fields for the
                                // region lookup below.
                                Dictionary<string, object> tradeDict = tradeInfo.GetFieldNameValueDict();
                                if (tradeDict != null && tradeDict.Count > 0)
                                {
                                    foreach (var item in configList)
                                    {
                                        // Mapped fields whose header is not a column in the sheet,
                                        // or whose field name is not a key in the dictionary, are
                                        // skipped without any message.
                                        if (dt.Columns.Contains(item.HeaderName) && tradeDict.Keys.Contains(item.FieldName))
                                        {
                                            // The cell text is trimmed before this check, so a
                                            // cell holding only spaces counts as empty.
                                            if (!string.IsNullOrEmpty(dr[item.HeaderName].ToString().Trim()))
                                            {
                                                // These money fields are parsed as numbers and
                                                // stored multiplied by 100. For example, "12.5" is
                                                // stored as 1250. Text that cannot be parsed adds a
                                                // "must be a number" error, and the field is left
                                                // unset.
                                                if (item.FieldName == "ShipCharge" || item.FieldName == "TotalFee" || item.FieldName == "Postage" ||
                                                    item.FieldName == "Commission" || item.FieldName == "AutoDiscountFee" || item.FieldName == "SellerAdjustFee" ||
                                                    item.FieldName == "ActualPayment" || item.FieldName == "CreditCardPayment" || item.FieldName == "Refund" ||
                                                    item.FieldName == "CurrentRecvFee")
                                                {
                                                    string tempstrdata = dr[item.HeaderName].ToString().Trim();
                                                    double tempfloat = 0;
                                                    try
                                                    {
                                                        tempfloat = Convert.ToDouble(tempstrdata) * 100;
                                                        tradeInfo.SetFieldValue(item.FieldName, tempfloat);
                                                    }
                                                    catch (Exception)
                                                    {
                                                        tempfloat = 0.0f;
                                                        tempstr.Append("【" + item.HeaderName + "】值应当是数字！" + "**");
                                                    }                                                    
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        // The order ID is stored as trimmed text. A repeat
                                                        // adds an error but is still assigned, so the row is
                                                        // reported and not dropped.
                                                        if (item.FieldName == "OriginalTradeID")
                                                        {
                                                            string tid = dr[item.HeaderName].ToString().Trim();
                                                            // Comparison is exact on the trimmed text, so "A1"
                                                            // and "a1" count as different IDs.
                                                            if (!tradeIDs.ContainsKey(tid))
                                                            {
                                                                tradeIDs.Add(tid, tid);
                                                            }
                                                            else
                                                            {
                                                                tempstr.Append("【" + item.HeaderName + "】有相同！订单ID必须唯一。" + "**");
                                                            }
                                                            tradeInfo.SetFieldValue(item.FieldName,tid );
                                                        }
                                                        else
                                                        {
                                                            tradeInfo.SetFieldValue(item.FieldName, dr[item.HeaderName]);
                                                        }
                                                    }
                                                    catch (Exception)
                                                    {
                                                        tempstr.Append("【" + item.HeaderName + "】数据有误！" + "**");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // An empty cell is an error only for these five
                                                // fields; other empty cells are left unset without a
                                                // message. A field checked here must also be mapped
                                                // and have a column in the sheet.
                                                if (item.FieldName == "OriginalTradeID" || item.FieldName == "BuyerName" || item.FieldName == "BuyerAddress" || item.FieldName == "ActualPayment"
                                                    || item.FieldName == "BuyerMobile")
                                                {
                                                    tempstr.Append("【" + item.HeaderName + "】必须有值！" + "**");
                                                }
                                            }
                                        }
                                    }
                                    //获取区域信息
                                    if (string.IsNullOrEmpty(tradeInfo.BuyerProvince) && string.IsNullOrEmpty(tradeInfo.BuyerCity) && string.IsNullOrEmpty(tradeInfo.BuyerArea))
                                    {
                                        // When province, city and area are all empty, the region
                                        // is worked out from the full address; a failed lookup
                                        // adds an error suggesting that those columns be added.
                                        RegionInfo region = iRegionService.GetRegionInfoByAdrress(tradeInfo.BuyerAddress);
                                        if (region == null || string.IsNullOrEmpty(region.ID))
                                            tempstr.Append("无法从详细地址分析出区域ID！建议添加省/市/区"+"**");
                                    }
                                    else
                                    {
                                        // If any one of province, city or area is set, the lookup
                                        // uses the names, street included, and the address is not
                                        // tried.
                                        RegionInfo region = iRegionService.GetRegionInfoByName(tradeInfo.BuyerProvince, tradeInfo.BuyerCity, tradeInfo.BuyerArea, tradeInfo.BuyerStreet);
                                        if (region == null || string.IsNullOrEmpty(region.ID))
                                            tempstr.Append("无法从省市区分析出区域ID！" + "**");
                                    }                                    

                                    // A row is OK only when no error or lookup message was added,
                                    // in which case its message is the success text.
                                    unitMsg.IsOK = false;
                                    if (tempstr.Length == 0)
                                    {
                                        unitMsg.IsOK = true;
                                        tempstr.Append("数据正确，可以导入！");
                                    }
                                }
                            }
                            // This runs for every row, so rows that were skipped because there was
                            // no mapping also produce an entry.
                            unitMsg.LineNum = rowIndex;
                            unitMsg.Msg = tempstr.ToString();
                            result.Add(unitMsg);
                        }
                    }
                }
            return result;
        }

        /// <summary>
        /// 子订单excel 校验
        /// </summary>
        private List<ImportExportEntity> ValidateItemList(DataSet dataset, List<ImportConfigInfo> configList)
        {
            //子订单必填项
            List<ImportConfigInfo> nessryConfig = GetRealHeaderNamesItem(configList);
            // Mirrors ValidateTradeList for order items, but with a different set of money and
            // required fields. It does no duplicate-ID check and no region lookup.
            StringBuilder nessryNull = new StringBuilder();
            int rowIndex = 0;
            List<ImportExportEntity> result = new List<ImportExportEntity>();


            // Only the first table is validated. As with orders, a missing required column gives a
            // single entry with LineNum 0.
            if (dataset.Tables != null && dataset.Tables.Count > 0)
            {
                DataTable dt = dataset.Tables[0];
                if (nessryConfig != null && nessryConfig.Count > 0)
                {
                    string nessry = "";
                    foreach (var item in nessryConfig)
                    {
                        if (!dt.Columns.Contains(item.HeaderName))
                        {
                            nessry += item.HeaderName + "、";
                        }
                    }
                    if (nessry != "")
                    {
                        nessryNull.Append("导入文件中不包含必填字段【" + nessry + "】，请添加");
                    }
                }
                if (nessryNull.Length > 0)
                {
                    ImportExportEntity msg = new ImportExportEntity();
                    msg.LineNum = rowIndex;
                    msg.IsOK = false;
                    msg.Msg = nessryNull.ToString();
                    result.Add(msg);
                    return result;
                }

                if (dt.Rows != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        rowIndex++;
                        StringBuilder tempstr = new StringBuilder();
                        ImportExportEntity unitMsg = new ImportExportEntity();
                        if (configList != null && configList.Count > 0)
                        {
                            TradeItemInfo itemInfo = new TradeItemInfo();
                            Dictionary<string, object> itemDict = itemInfo.GetFieldNameValueDict();
                            if (itemDict != null && itemDict.Count > 0)
                            {
                                foreach (var item in configList)
                                {
                                    // Only mapped fields that have a sheet column and appear in
                                    // the TradeItemInfo field dictionary are processed.
                                    if (dt.Columns.Contains(item.HeaderName) && itemDict.Keys.Contains(item.FieldName))
                                    {
                                        if (!string.IsNullOrEmpty(dr[item.HeaderName].ToString().Trim()))
                                        {
                                            // These item money fields are stored multiplied by
                                            // 100. For example, "3.99" gives about 399; because a
                                            // double is used, the result may not be an exact
                                            // integer.
                                            if (item.FieldName == "Price" || item.FieldName == "DiscountFee" || item.FieldName == "ManualAdjustFee"
                                                || item.FieldName == "AmountPayFee" || item.FieldName == "RealPayFee")
                                            {
                                                string tempstrdata = dr[item.HeaderName].ToString().Trim();
                                                double tempfloat = 0;
                                                try
                                                {
                                
                                                    // Parsing and assigning are in separate try blocks,
                                                    // so a parse failure reports "must be a number" and
                                                    // still goes on to assign the value 0.
                                                    tempfloat = Convert.ToDouble(tempstrdata) * 100;
                                                }
                                                catch (Exception)
                                                {
                                                    // Sets the fallback value of 0 that is then assigned
                                                    // below, and the row is still marked as failed by
                                                    // the message added here.
                                                    tempfloat = 0.0f;
                                                    tempstr.Append("【" + item.HeaderName + "】值应当是数字！" + "**");
                                                }
                                                // A failure when assigning the value adds a separate
                                                // "data is wrong" message, so one cell can produce
                                                // two errors.
                                                try
                                                {
                                                    itemInfo.SetFieldValue(item.FieldName, tempfloat);
                                                }
                                                catch (Exception)
                                                {
                                                    tempstr.Append("【" + item.HeaderName + "】数据有误！"+"**");
                                                }
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    // TradeID must convert to decimal, so text such as
                                                    // "12A" fails; the catch then reports that it should
                                                    // be all digits.
                                                    if (item.FieldName == "TradeID")
                                                    {
                                                        decimal tradeID = Convert.ToDecimal(dr[item.HeaderName]);
                                                        itemInfo.SetFieldValue(item.FieldName, tradeID);
                                                    }
                                                    else
                                                    {
                                                        itemInfo.SetFieldValue(item.FieldName, dr[item.HeaderName]);
                                                    }
                                                    
                                                }
                                                catch (Exception)
                                                {
                                                    // Only TradeID gets the all-digits message; failures
                                                    // on other fields fall back to the generic "data is
                                                    // wrong" message.
                                                    if (item.FieldName == "TradeID")
                                                    {

                                                        tempstr.Append("【" + item.HeaderName + "】应当是全数字！" + "**");
                                                    }
                                                    else
                                                    {
                                                        tempstr.Append("【" + item.HeaderName + "】数据有误！" + "**");
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // These five item fields must have a value whenever
                                            // they are mapped and present in the sheet; other
                                            // empty cells are left unset.
                                            if (item.FieldName == "TradeID" || item.FieldName == "Price" || item.FieldName == "Number"
                                                    || item.FieldName == "RealPayFee" || item.FieldName == "CommodityTitle")
                                            {
                                                tempstr.Append("【" + item.HeaderName + "】必须有值！" + "**");
                                            }
                                        }
                                    }
                                }
                                // As for orders, the row passes only when tempstr is still empty,
                                // and then the success text replaces the empty message.
                                unitMsg.IsOK = false;
                                if (tempstr.Length == 0)
                                {
                                    tempstr.Append("数据正确，可以导入！");
                                    unitMsg.IsOK = true;
                                }
                            }
                        }
                        // Every row gets an entry. Rows skipped because there was no mapping keep
                        // an empty message and an IsOK that was never set.
                        unitMsg.Msg = tempstr.ToString();
                        unitMsg.LineNum = rowIndex;
                        result.Add(unitMsg);
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
