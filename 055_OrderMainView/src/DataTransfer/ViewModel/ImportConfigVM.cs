/*
 * Lets the user map columns of two Excel files, one for orders and one for order line items, onto
 * the system's import fields for one platform, and saves the mappings. The constructor loads the
 * platform's stored mappings and system fields through ImportExportManager and then shows the
 * window modally with this object as its DataContext. Picking a file reads its headers. The Add,
 * Delete and Clear commands move fields and headers between the two pick lists and the grid of
 * matched rows, using lookup dictionaries to put removed entries back. Confirm validates the
 * mapping, marks stored rows as kept or deleted, and saves everything on a background task.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using DalmetraCommon.Task;
using DalmetraCommon.ViewModel;
using DalmetraControls.Message;
using DALMETRATools.excel;
using Microsoft.Win32;
using DataTransfer.DataHelper;
using DataTransfer.View;
using DevExpress.Xpf.Mvvm;
using PriteLio.DbModel;
using PriteLio.DbEnum;
using OrderMainView.Model;
using System;

namespace DataTransfer.ViewModel
{
    public class ImportConfigVM : ViewModelWindow
    {
        #region 变量
        /// <summary>
        /// Created and shown by the constructor. CloseWindow closes it.
        /// </summary>
        private ImportConfigWindow window;
        private ImportViewModel VM;

        /// <summary>
        /// 当前选择的平台
        /// </summary>
        private ImportPlatInfo currentPlat;

        /// <summary>
        /// 用于判断平台是否更改
        /// </summary>
        private string currentPlatName = string.Empty;
        #endregion

        #region 订单
        /// <summary>
        /// 选择订单excel地址
        /// </summary>
        private string selectTradeText;

        /// <summary>
        /// 订单excel表头
        /// </summary>
        private ObservableCollection<MenuEntity> excelColumnsTrade = new ObservableCollection<MenuEntity>();

        /// <summary>
        /// 当前选中的订单表头
        /// </summary>
        private MenuEntity currentExcelColumnTrade;

        /// <summary>
        /// 订单系统表头
        /// </summary>
        private ObservableCollection<TableFieldConfigInfo> sysColumnsTrade = new ObservableCollection<TableFieldConfigInfo>();

        /// <summary>
        /// 当前选中的订单系统
        /// </summary>
        private TableFieldConfigInfo currentSysColumnTrade;

        /// <summary>
        /// gridSource
        /// </summary>
        private ObservableCollection<ImportConfigInfo> gridSourceTrade = new ObservableCollection<ImportConfigInfo>();
        #endregion

        #region 订单宝贝
        /// <summary>
        /// 选择订单宝贝excel地址
        /// </summary>
        private string selectItemText;

        /// <summary>
        /// 订单宝贝excel表头
        /// </summary>
        private ObservableCollection<MenuEntity> excelColumnsItem = new ObservableCollection<MenuEntity>();

        /// <summary>
        /// 当前选中的订单宝贝表头
        /// </summary>
        private MenuEntity currentExcelColumnItem;

        /// <summary>
        /// 订单宝贝系统表头
        /// </summary>
        private ObservableCollection<TableFieldConfigInfo> sysColumnsItem = new ObservableCollection<TableFieldConfigInfo>();

        /// <summary>
        /// 当前选中的订单宝贝系统
        /// </summary>
        private TableFieldConfigInfo currentSysColumnItem;

        /// <summary>
        /// gridSource
        /// </summary>
        private ObservableCollection<ImportConfigInfo> gridSourceItem = new ObservableCollection<ImportConfigInfo>();
        #endregion

        /// <summary>
        /// Every system order field from GetAllTradeHeaders, keyed by FieldName, with the first
        /// entry kept on duplicates. Delete and Clear use it to put a matched field back into
        /// SysColumnsTrade after AddTradeRecord removed it.
        /// </summary>
        private Dictionary<string, TableFieldConfigInfo> _SYS_TRADEMENUS = new Dictionary<string, TableFieldConfigInfo>();
        /// <summary>
        /// Every order Excel header seen so far, keyed by TypeValue. It is never cleared, so
        /// headers from earlier file picks stay in it. Delete and Clear use it to put a header back
        /// into ExcelColumnsTrade.
        /// </summary>
        private Dictionary<string, MenuEntity> _EXCEL_TRADEMENUS = new Dictionary<string, MenuEntity>();
        /// <summary>
        /// Same role as _SYS_TRADEMENUS, for the order line item fields from GetAllItemHeaders.
        /// </summary>
        private Dictionary<string, TableFieldConfigInfo> _SYS_ITEMMENUS = new Dictionary<string, TableFieldConfigInfo>();
        /// <summary>
        /// Same role as _EXCEL_TRADEMENUS, for headers of the order line item Excel file.
        /// </summary>
        private Dictionary<string, MenuEntity> _EXCEL_ITEMMENUS = new Dictionary<string, MenuEntity>();

        /// <summary>
        /// 保存订单的最终集合（新保存，修改）
        /// </summary>
        private Dictionary<string, ImportConfigInfo> finalTradeSource = new Dictionary<string, ImportConfigInfo>();

        /// <summary>
        /// 保存订单宝贝的最终集合（新保存，修改）
        /// </summary>
        private Dictionary<string, ImportConfigInfo> finalItemSource = new Dictionary<string, ImportConfigInfo>();
        #region properties

        /// <summary>
        /// 当前匹配的平台
        /// </summary>
        public ImportPlatInfo CurrentPlat
        {
            get { return currentPlat; }
            set
            {
                currentPlat = value;
                RaisePropertyChanged("CurrentPlat");
            }
        }

        /// <summary>
        /// The platform name as edited in the window. CheckCanSave compares it with
        /// CurrentPlat.PlatName, and SaveProgress passes it as the new name.
        /// </summary>
        public string CurrentPlatName
        {
            get { return currentPlatName; }
            set
            {
                currentPlatName = value;
                RaisePropertyChanged("CurrentPlatName");
            }
        }

        #region 订单
        /// <summary>
        /// 订单excel地址
        /// </summary>
        public string SelectTradeText
        {
            get { return selectTradeText; }
            set
            {
                selectTradeText = value;
                // Reading the headers happens before the change notification, so the column lists
                // are already rebuilt when the UI sees the new path. A null or empty path leaves
                // the lists as they are.
                if (!string.IsNullOrEmpty(selectTradeText))
                    LoadExcelColumns(true, selectTradeText);
                RaisePropertyChanged("SelectTradeText");
            }
        }

        /// <summary>
        /// excel字段
        /// </summary>
        public ObservableCollection<MenuEntity> ExcelColumnsTrade
        {
            get { return excelColumnsTrade; }
            set
            {
                excelColumnsTrade = value;
                RaisePropertyChanged("ExcelColumnsTrade");
            }
        }

        /// <summary>
        /// 当前选中的excel字段
        /// </summary>
        public MenuEntity CurrentExcelColumnTrade
        {
            get { return currentExcelColumnTrade; }
            set
            {
                currentExcelColumnTrade = value;
                RaisePropertyChanged("CurrentExcelColumnTrade");
            }
        }

        /// <summary>
        /// 系统字段
        /// </summary>
        public ObservableCollection<TableFieldConfigInfo> SysColumnsTrade
        {
            get { return sysColumnsTrade; }
            set
            {
                sysColumnsTrade = value;
                RaisePropertyChanged("SysColumnsTrade");
            }
        }

        /// <summary>
        /// 当前选中的系统字段
        /// </summary>
        public TableFieldConfigInfo CurrentSysColumnTrade
        {
            get { return currentSysColumnTrade; }
            set
            {
                currentSysColumnTrade = value;
                RaisePropertyChanged("CurrentSysColumnTrade");
            }
        }

        /// <summary>
        /// 匹配的记录集
        /// </summary>
        public ObservableCollection<ImportConfigInfo> GridSourceTrade
        {
            get { return gridSourceTrade; }
            set
            {
                gridSourceTrade = value;
                RaisePropertyChanged("GridSourceTrade");
            }
        }

        /// <summary>
        /// 当前选中的GridSource
        /// </summary>
        private ImportConfigInfo currentSelctedTrade;

        public ImportConfigInfo CurrentSelctedTrade
        {
            get { return currentSelctedTrade; }
            set
            {
                currentSelctedTrade = value;
                RaisePropertyChanged("CurrentSelctedTrade");
            }
        }
        #endregion

        #region 订单宝贝

        /// <summary>
        /// 订单宝贝excel地址
        /// </summary>
        public string SelectItemText
        {
            get { return selectItemText; }
            set
            {
                selectItemText = value;
                // Same as SelectTradeText, but loads the order line item headers.
                if (!string.IsNullOrEmpty(selectItemText))
                    LoadExcelColumns(false, selectItemText);
                RaisePropertyChanged("SelectItemText");
            }
        }

        /// <summary>
        /// excel字段
        /// </summary>
        public ObservableCollection<MenuEntity> ExcelColumnsItem
        {
            get { return excelColumnsItem; }
            set
            {
                excelColumnsItem = value;
                RaisePropertyChanged("ExcelColumnsItem");
            }
        }

        /// <summary>
        /// 当前选中的excel字段
        /// </summary>
        public MenuEntity CurrentExcelColumnItem
        {
            get { return currentExcelColumnItem; }
            set
            {
                currentExcelColumnItem = value;
                RaisePropertyChanged("CurrentExcelColumnItem");
            }
        }

        /// <summary>
        /// 系统字段
        /// </summary>
        public ObservableCollection<TableFieldConfigInfo> SysColumnsItem
        {
            get { return sysColumnsItem; }
            set
            {
                sysColumnsItem = value;
                RaisePropertyChanged("SysColumnsItem");
            }
        }

        /// <summary>
        /// 当前选中的系统字段
        /// </summary>
        public TableFieldConfigInfo CurrentSysColumnItem
        {
            get { return currentSysColumnItem; }
            set
            {
                currentSysColumnItem = value;
                RaisePropertyChanged("CurrentSysColumnItem");
            }
        }

        /// <summary>
        /// 匹配的记录集
        /// </summary>
        public ObservableCollection<ImportConfigInfo> GridSourceItem
        {
            get { return gridSourceItem; }
            set
            {
                gridSourceItem = value;
                RaisePropertyChanged("GridSourceItem");
            }
        }

        /// <summary>
        /// 当前选中的GridSource
        /// </summary>
        private ImportConfigInfo currentSelcteditem;

        public ImportConfigInfo CurrentSelcteditem
        {
            get { return currentSelcteditem; }
            set
            {
                currentSelcteditem = value;
                RaisePropertyChanged("CurrentSelcteditem");
            }
        }
        #endregion
        #endregion

        #region commands
        public ICommand SelectTrade { get; set; }
        public ICommand SelectItem { get; set; }

        public ICommand AddRecordTrade { get; set; }
        public ICommand AddRecordItem { get; set; }
        public ICommand DelRecordTrade { get; set; }
        public ICommand DelRecordItem { get; set; }
        public ICommand ClrRecordTrade { get; set; }
        public ICommand ClrRecordItem { get; set; }
        #endregion

        #region command action
        internal void SelectTradeFile()
        {
            SelectedFiles(true);
        }
        internal void SelectItemFile()
        {
            SelectedFiles(false);
        }
        internal void AddTradeRecord()
        {
            // A match needs both a system field and an Excel header selected. Otherwise the user
            // only gets a message.
            if (CurrentSysColumnTrade != null && CurrentExcelColumnTrade != null)
            {
                var info = new ImportConfigInfo();
                info.FieldName = CurrentSysColumnTrade.FieldName;
                info.HeaderName = CurrentExcelColumnTrade.TypeValue;
                // The row carries PlatID 0 when no platform is set.
                info.PlatID = CurrentPlat != null ? CurrentPlat.ID : 0;
                info.TableName = "TradeInfo";
                // At most one grid row per system field. Picking a field that is already matched
                // does nothing: no row is added and the lists stay unchanged.
                if (this.gridSourceTrade.FirstOrDefault(s => s.FieldName == info.FieldName) == null)
                {
                    this.gridSourceTrade.Add(info);
                    // The matched field and header leave their pick lists, so neither can be
                    // matched twice until Delete or Clear puts them back.
                    var systemItem = sysColumnsTrade.FirstOrDefault(s => s.FieldName == CurrentSysColumnTrade.FieldName);
                    if (systemItem != null)
                        sysColumnsTrade.Remove(systemItem);

                    var excelItem = ExcelColumnsTrade.FirstOrDefault(s => s.TypeValue == CurrentExcelColumnTrade.TypeValue);
                    if (excelItem != null)
                        ExcelColumnsTrade.Remove(excelItem);

                    // Resets the selections after the lists shrank. Example: fields [A,B] and
                    // headers [x]; matching A to x leaves [B] and [], so the Excel selection is
                    // cleared and B is selected. When both lists still have entries, each selects
                    // its first one.
                    if (SysColumnsTrade.Count == 0 && ExcelColumnsTrade.Count > 0)
                    {
                        CurrentSysColumnTrade = null;
                        CurrentExcelColumnTrade = ExcelColumnsTrade[0];
                    }
                    else if (ExcelColumnsTrade.Count == 0 && SysColumnsTrade.Count > 0)
                    {
                        CurrentExcelColumnTrade = null;
                        CurrentSysColumnTrade = SysColumnsTrade[0];
                    }
                    else
                    {
                        if (SysColumnsTrade != null && SysColumnsTrade.Count > 0)
                            CurrentSysColumnTrade = SysColumnsTrade[0];

                        if (ExcelColumnsTrade != null && ExcelColumnsTrade.Count > 0)
                            CurrentExcelColumnTrade = ExcelColumnsTrade[0];
                    }
                }
            }
            else
            {
                MessageDialog.Show("excel字段和目标字段都要有值方可匹配");
            }
        }
        internal void AddItemRecord()
        {
            // Mirrors AddTradeRecord for the order line item lists. It removes the currently
            // selected field and header objects directly instead of searching for them by name.
            if (CurrentSysColumnItem != null && CurrentExcelColumnItem != null)
            {
                var info = new ImportConfigInfo();
                info.FieldName = CurrentSysColumnItem.FieldName;
                info.HeaderName = CurrentExcelColumnItem.TypeValue;
                info.PlatID = CurrentPlat != null ? CurrentPlat.ID : 0;
                info.TableName = "TradeItemInfo";
                if (!gridSourceItem.Contains(info))
                {
                    this.gridSourceItem.Add(info);
                    SysColumnsItem.Remove(CurrentSysColumnItem);
                    ExcelColumnsItem.Remove(CurrentExcelColumnItem);

                    if (SysColumnsItem.Count == 0 && ExcelColumnsItem.Count > 0)
                    {
                        CurrentSysColumnItem = null;
                        CurrentExcelColumnItem = ExcelColumnsItem[0];
                    }
                    else if (ExcelColumnsItem.Count == 0 && SysColumnsItem.Count > 0)
                    {
                        CurrentExcelColumnItem = null;
                        CurrentSysColumnItem = SysColumnsItem[0];
                    }
                    else
                    {
                        if (SysColumnsItem != null && SysColumnsItem.Count > 0)
                            CurrentSysColumnItem = SysColumnsItem[0];

                        if (ExcelColumnsItem != null && ExcelColumnsItem.Count > 0)
                            CurrentExcelColumnItem = ExcelColumnsItem[0];
                    }
                }
            }
            else
            {
                MessageDialog.Show("excel字段和目标字段都要有值方可匹配");
            }
        }
        internal void DelTradeRecord()
        {
            if (CurrentSelctedTrade != null)
            {
                // The field is looked up in the master dictionary rather than the grid row. If the
                // field name is unknown, no field is restored and the field selection ends up
                // null.
                var sysItem = _SYS_TRADEMENUS.Keys.Contains(CurrentSelctedTrade.FieldName) ? _SYS_TRADEMENUS[CurrentSelctedTrade.FieldName] : null;
                if (sysItem != null)
                {
                    if (!SysColumnsTrade.Contains(sysItem))
                        SysColumnsTrade.Add(sysItem);
                }
                // Selects the restored field so it can be matched again right away.
                CurrentSysColumnTrade = SysColumnsTrade.FirstOrDefault(s => s.FieldName == CurrentSelctedTrade.FieldName);

                // The header is restored only if some loaded Excel file contained it. A row stored
                // for a header that no picked file has leaves the Excel list unchanged.
                var excelItem = _EXCEL_TRADEMENUS.Keys.Contains(CurrentSelctedTrade.HeaderName) ? _EXCEL_TRADEMENUS[CurrentSelctedTrade.HeaderName] : null;
                if (excelItem != null && !ExcelColumnsTrade.Contains(excelItem))
                    ExcelColumnsTrade.Add(excelItem);

                if (ExcelColumnsTrade != null && ExcelColumnsTrade.Count > 0)
                {
                    // Prefers the header that was just freed and falls back to the first header in
                    // the list.
                    CurrentExcelColumnTrade = ExcelColumnsTrade.FirstOrDefault(i => i.TypeValue == CurrentSelctedTrade.HeaderName);
                    if (CurrentExcelColumnTrade == null)
                        CurrentExcelColumnTrade = ExcelColumnsTrade[0];
                }

                // The row is removed last, because every step above reads CurrentSelctedTrade's
                // FieldName and HeaderName.
                GridSourceTrade.Remove(CurrentSelctedTrade);
            }
            else
            {
                MessageDialog.Show("未选中任一行");
            }
        }
        internal void DelItemRecord()
        {
            if (CurrentSelcteditem != null)
            {
                // Same steps as DelTradeRecord, for the order line item grid and lists.
                var sysItem = _SYS_ITEMMENUS.Keys.Contains(CurrentSelcteditem.FieldName) ? _SYS_ITEMMENUS[CurrentSelcteditem.FieldName] : null;
                if (sysItem != null && !SysColumnsItem.Contains(sysItem))
                    SysColumnsItem.Add(sysItem);
                CurrentSysColumnItem = SysColumnsItem.FirstOrDefault(s => s.FieldName == CurrentSelcteditem.FieldName);

                var excelItem = _EXCEL_ITEMMENUS.Keys.Contains(CurrentSelcteditem.HeaderName) ? _EXCEL_ITEMMENUS[CurrentSelcteditem.HeaderName] : null;
                if (excelItem != null && !ExcelColumnsItem.Contains(excelItem))
                    ExcelColumnsItem.Add(excelItem);
                if (ExcelColumnsItem != null && ExcelColumnsItem.Count > 0)
                {
                    CurrentExcelColumnItem = ExcelColumnsItem.FirstOrDefault(i => i.TypeValue == CurrentSelcteditem.HeaderName);
                    if (CurrentExcelColumnItem == null)
                        CurrentExcelColumnItem = ExcelColumnsItem[0];
                }

                gridSourceItem.Remove(CurrentSelcteditem);
            }
            else
            {
                MessageDialog.Show("未选中任一行");
            }
        }
        /// <summary>
        /// Returns every matched row's field and header to the pick lists and then empties the
        /// grid. An empty grid does nothing.
        /// </summary>
        internal void ClrTradeRecord()
        {
            if (gridSourceTrade != null && gridSourceTrade.Count > 0)
            {
                foreach (var info in gridSourceTrade)
                {
                    // Uses the indexer with no key check, so every row's FieldName must be a key
                    // in _SYS_TRADEMENUS or a KeyNotFoundException ends the loop. The header is
                    // checked first below.
                    var systemInfo = _SYS_TRADEMENUS[info.FieldName];
                    if (!SysColumnsTrade.Contains(systemInfo))
                        SysColumnsTrade.Add(systemInfo);

                    if (_EXCEL_TRADEMENUS.Keys.Contains(info.HeaderName))
                    {
                        var excelInfo = _EXCEL_TRADEMENUS[info.HeaderName];
                        if (!ExcelColumnsTrade.Contains(excelInfo))
                            ExcelColumnsTrade.Add(excelInfo);
                    }
                }
                // Only the Excel selection is reset here. The system field selection keeps its
                // previous value.
                if (ExcelColumnsTrade != null && ExcelColumnsTrade.Count > 0)
                    CurrentExcelColumnTrade = ExcelColumnsTrade[0];

                // The grid is cleared after the loop, because the foreach enumerates
                // gridSourceTrade and changing it during the loop would throw.
                gridSourceTrade.Clear();
            }
        }
        internal void ClrItemRecord()
        {
            if (gridSourceItem != null && gridSourceItem.Count > 0)
            {
                foreach (var info in gridSourceItem)
                {
                    // Same indexer precondition as ClrTradeRecord: each row's FieldName must be in
                    // _SYS_ITEMMENUS.
                    var systemInfo = _SYS_ITEMMENUS[info.FieldName];
                    if (!SysColumnsItem.Contains(systemInfo))
                        SysColumnsItem.Add(systemInfo);

                    if (_EXCEL_ITEMMENUS.Keys.Contains(info.HeaderName))
                    {
                        var excelInfo = _EXCEL_ITEMMENUS[info.HeaderName];
                        if (!ExcelColumnsItem.Contains(excelInfo))
                            ExcelColumnsItem.Add(excelInfo);
                    }
                }
                if (ExcelColumnsItem != null && ExcelColumnsItem.Count > 0)
                    CurrentExcelColumnItem = ExcelColumnsItem[0];

                gridSourceItem.Clear();
            }
        }
        #endregion

        #region method
        private void SelectedFiles(bool isTarde)
        {
            // Create OpenFileDialog
            var dlg = new Microsoft.Win32.OpenFileDialog();

            // Set filter for file extension and default file extension
            dlg.Title = "打开文件";
            // Only .xls and .xlsx files can be picked.
            dlg.Filter = "Excel|*.xls;*.xlsx";

            // Display OpenFileDialog by calling ShowDialog method
            if (dlg.ShowDialog() == true)
            {
                if (isTarde)
                {
                    // Setting the property, not the field, triggers LoadExcelColumns through the
                    // setter. Cancelling the dialog leaves the path and lists untouched.
                    SelectTradeText = dlg.FileName;
                }
                else
                {
                    SelectItemText = dlg.FileName;
                }
            }
        }

        /// <summary>
        /// isTrade:是否为订单
        /// </summary>
        private void LoadExcelColumns(bool isTrade,string file)
        {
            if (isTrade)
            {
                // The headers are read from SelectTradeText, which the setter has just assigned,
                // so it holds the same value as file.
                var excelHeaders = ImportExportManager.Instance.GetExcelAllHeaders(ImportExcelHelper.GetAllHeaders(SelectTradeText));
                if (ExcelColumnsTrade != null && ExcelColumnsTrade.Count > 0)
                {
                    ExcelColumnsTrade.Clear();
                }
                // Reloads the system fields and stored matches from the manager. Any matches added
                // or deleted in the window since then are lost when a new file is picked.
                InitTradeData();
                // Only the headers returned here appear in the Excel pick list.
                var onlyMenus = ImportExportManager.Instance.GetExcelColumns(excelHeaders, isTrade, CurrentPlat);
                if (onlyMenus!=null&&onlyMenus.Count>0)
                {
                    onlyMenus.ForEach(t =>
                        ExcelColumnsTrade.Add(t)
                    );
                }

                // The full header list, not just the shown subset, goes into the lookup
                // dictionary, so Delete and Clear can restore any header of this file.
                this.ListToDictionnary<MenuEntity>(excelHeaders, isTrade);
                if (ExcelColumnsTrade != null && ExcelColumnsTrade.Count > 0)
                    CurrentExcelColumnTrade = ExcelColumnsTrade[0];
            }
            else
            {
                // Same sequence as the order branch, using the order line item file, lists and
                // dictionary.
                var excelHeadersItem = ImportExportManager.Instance.GetExcelAllHeaders(ImportExcelHelper.GetAllHeaders(SelectItemText));
                if (ExcelColumnsItem != null && ExcelColumnsItem.Count > 0)
                {
                    ExcelColumnsItem.Clear();
                }
                InitItemData();
                var onlyMenusItem = ImportExportManager.Instance.GetExcelColumns(excelHeadersItem, isTrade, CurrentPlat);
                if (onlyMenusItem != null && onlyMenusItem.Count > 0)
                {
                    onlyMenusItem.ForEach(t =>
                        ExcelColumnsItem.Add(t)
                    );
                }

                ListToDictionnary<MenuEntity>(excelHeadersItem, isTrade);
                if (ExcelColumnsItem != null && ExcelColumnsItem.Count > 0)
                    CurrentExcelColumnItem = ExcelColumnsItem[0];
            }
        }
        /// <summary>
        /// Called once by the constructor before the window exists. Both loaders read
        /// CurrentPlat.ID, so CurrentPlat must not be null.
        /// </summary>
        private void InitData()
        {
            InitTradeData();
            InitItemData();
        }
        /// <summary>
        /// 初始化订单列表
        /// </summary>
        private void InitTradeData()
        {
            // System fields offered for matching on this platform.
            var sysTradeColumns = ImportExportManager.Instance.GetSysColumns(true, CurrentPlat.ID);
            // The platform's stored matches, which fill the grid.
            var gridSource = ImportExportManager.Instance.GetMathingColumns(true, CurrentPlat);

            sysColumnsTrade.Clear();
            if (sysTradeColumns != null && sysTradeColumns.Count > 0)
            {
                sysTradeColumns.ForEach(t =>
                    sysColumnsTrade.Add(t)
                );
                // Assigned through the field, so no change notification is raised here.
                currentSysColumnTrade = sysColumnsTrade[0];
            }
            gridSourceTrade.Clear();
            if (gridSource != null && gridSource.Count > 0)
            {
                gridSource.ForEach(t =>
                    gridSourceTrade.Add(t)
                );
            }

            _SYS_TRADEMENUS.Clear();
            var datasTrade = ImportExportManager.Instance.GetAllTradeHeaders();
            if (datasTrade != null && datasTrade.Count > 0)
            {
                foreach (var item in datasTrade)
                {
                    // Duplicate field names keep their first entry, because Dictionary.Add would
                    // throw on a repeated key.
                    if (!_SYS_TRADEMENUS.Keys.Contains(item.FieldName))
                        _SYS_TRADEMENUS.Add(item.FieldName, item);
                }
            }

            finalTradeSource.Clear();
            foreach (var item in gridSourceTrade)
            {
                // Every stored match starts as deleted. Confirm flips IsDelete back to NO for rows
                // still in the grid, so rows the user removed are saved as deleted. These are the
                // same objects as in gridSourceTrade.
                item.IsDelete = (int)EmunConsts.YESORNO.YES;
                if (!finalTradeSource.Keys.Contains(item.FieldName))
                    finalTradeSource.Add(item.FieldName, item);
            }
        }
        /// <summary>
        /// 初始化订单宝贝列表
        /// </summary>
        private void InitItemData()
        {
            // Same loading as InitTradeData, for the order line item fields and matches.
            var sysItemColumns = ImportExportManager.Instance.GetSysColumns(false, CurrentPlat.ID);
            var gridSource = ImportExportManager.Instance.GetMathingColumns(false, CurrentPlat);

            sysColumnsItem.Clear();
            if (sysItemColumns != null && sysItemColumns.Count > 0)
            {
                sysItemColumns.ForEach(t =>
                    sysColumnsItem.Add(t)
                );
                currentSysColumnItem = sysColumnsItem[0];
            }
            gridSourceItem.Clear();
            if (gridSource != null && gridSource.Count > 0)
            {
                gridSource.ForEach(t =>
                    gridSourceItem.Add(t)
                );
            }

            _SYS_ITEMMENUS.Clear();
            var datasItem = ImportExportManager.Instance.GetAllItemHeaders();
            if (datasItem != null && datasItem.Count > 0)
            {
                foreach (var item in datasItem)
                {
                    if (!_SYS_ITEMMENUS.Keys.Contains(item.FieldName))
                        _SYS_ITEMMENUS.Add(item.FieldName, item);
                }
            }

            finalItemSource.Clear();
            foreach (var item in gridSourceItem)
            {
                item.IsDelete = (int)EmunConsts.YESORNO.YES;
                if (!finalItemSource.Keys.Contains(item.FieldName))
                    finalItemSource.Add(item.FieldName, item);
            }
        }
        /// <summary>
        /// 判断是否可以保存
        /// </summary>
        private bool CheckCanSave(out string msg)
        {
            // The checks run in a fixed order, and only the first failure's message is returned.
            msg = "";
            bool c = true;

            // A rename is rejected when another stored platform already uses the new name.
            // Example: renaming platform "P1" to "P2" while "P2" exists fails. Keeping the
            // original name skips this lookup.
            if (CurrentPlat != null && CurrentPlatName != CurrentPlat.PlatName)
            {
                var dbTypes = ImportExportManager.Instance.GetPlatFormTypes();
                if (dbTypes != null && dbTypes.Count > 0)
                {
                    var dbType = dbTypes.FirstOrDefault(m => m.PlatName == CurrentPlatName);
                    if (dbType != null)
                    {
                        c = false;
                        msg = "已存在相同名称的数据平台，请更改名称";
                        return c;
                    }
                }
            }
            // An empty name fails only when a platform is set. Empty order or line item grids fail
            // next.
            if (CurrentPlat != null && string.IsNullOrEmpty(CurrentPlatName))
            {
                c = false;
                msg = "数据来源的平台名称未填！！";
                return c;
            }
            else if (gridSourceTrade == null || gridSourceTrade.Count == 0)
            {
                c = false;
                msg = "订单excel的字段未匹配！";
            }
            else if (gridSourceItem == null || gridSourceItem.Count == 0)
            {
                c = false;
                msg = "订单宝贝excel的字段未匹配！";
            }
            else
            {
                TableFieldConfigInfo item;
                // The pick list holds only fields not yet matched. Any of them with IsNecessary
                // set to YES is a required field still unmatched, which blocks saving.
                if (sysColumnsTrade != null && sysColumnsTrade.Count > 0)
                {
                    foreach (var t in sysColumnsTrade)
                    {
                        item = t as TableFieldConfigInfo;
                        if (item.IsNecessary == (int)EmunConsts.YESORNO.YES)
                        {
                            c = false;
                            msg = "订单的目标字段中还有必须匹配的字段！";
                            return c;
                        }
                    }
                }
                // Same required-field check for the order line item fields.
                if (sysColumnsItem != null && sysColumnsItem.Count > 0)
                {
                    foreach (var t in sysColumnsItem)
                    {
                        item = t;
                        if (item.IsNecessary == (int)EmunConsts.YESORNO.YES)
                        {
                            c = false;
                            msg = "订单宝贝的目标字段中还有必须匹配的字段！";
                            return c;
                        }
                    }
                }
            }
            return c;
        }
        /// <summary>
        /// 将EXCEL头放入总表中
        /// </summary>
        private void ListToDictionnary<T>(IList<T> list,bool isTrade)
        {
            // An empty or null list adds nothing. Each element is cast to MenuEntity and keyed by
            // TypeValue.
            if (list == null || list.Count == 0) return;
            MenuEntity item;
            foreach (var t in list)
            {
                item = t as MenuEntity;
                if (isTrade)
                {
                    // The first header with a given TypeValue is kept, including ones from earlier
                    // files.
                    if (!_EXCEL_TRADEMENUS.ContainsKey(item.TypeValue))
                        _EXCEL_TRADEMENUS.Add(item.TypeValue, item);
                }
                else
                {
                    if (!_EXCEL_ITEMMENUS.ContainsKey(item.TypeValue))
                        _EXCEL_ITEMMENUS.Add(item.TypeValue, item);
                }
            }
        }

        #region method
        /// <summary>
        /// 确定
        /// </summary>
        public override void Confirm()
        {
            string msg = "";
            if (!CheckCanSave(out msg))
            {
                MessageDialog.Show(msg);
            }
            else
            {
                // Nothing is saved when validation fails, and the message is shown instead.
                var saveList = new List<ImportConfigInfo>();

                //有数据做清空 无处理（清空或匹配）
                if (gridSourceTrade != null && gridSourceTrade.Count > 0)
                {
                    foreach (var t in gridSourceTrade)
                    {
                        var item = t as ImportConfigInfo;
                        // Merges the grid into finalTradeSource by FieldName. A stored match still
                        // in the grid is marked kept and takes the grid's header. Example: stored
                        // row F→"Col1" is deleted, then F is matched to "Col2". The stored object
                        // gets IsDelete NO and HeaderName "Col2" instead of a second row being
                        // added.
                        if (finalTradeSource.Keys.Contains(item.FieldName))
                        {
                            finalTradeSource[item.FieldName].IsDelete = (int)EmunConsts.YESORNO.NO;
                            finalTradeSource[item.FieldName].HeaderName = item.HeaderName;
                        }
                        else
                        {
                            // A field with no stored match is added as a new row with the IsDelete
                            // value it was created with.
                            finalTradeSource.Add(item.FieldName, item);
                        }
                    }
                }
                //未清空 有数据做清空 无处理（清空或匹配）
                if (gridSourceItem != null && gridSourceItem.Count > 0)
                {
                    foreach (var t in gridSourceItem)
                    {
                        var item = t as ImportConfigInfo;
                        if (finalItemSource.Keys.Contains(item.FieldName))
                        {
                            finalItemSource[item.FieldName].IsDelete = (int)EmunConsts.YESORNO.NO;
                            finalItemSource[item.FieldName].HeaderName = item.HeaderName;
                        }
                        else
                        {
                            finalItemSource.Add(item.FieldName, item);
                        }
                    }
                }

                // The save list holds kept rows, new rows, and stored rows still marked deleted,
                // for both tables.
                saveList.AddRange(finalTradeSource.Values);
                saveList.AddRange(finalItemSource.Values);

                // The save runs through TaskBackgroundService, which calls SaveProgress with
                // saveList and then SaveComplete.
                TaskBackgroundService.Begin(saveList, SaveProgress, SaveComplete, "正在保存...");

            }
        }
        private object SaveProgress(object obj)
        {
            var list = obj as List<ImportConfigInfo>;
            // Passes the platform's stored name and the edited name, so the manager can apply a
            // rename along with the mappings.
            ImportExportManager.Instance.SaveImportConfig(list, CurrentPlat.PlatName, CurrentPlatName);
            return null;
        }
        private void SaveComplete(object obj)
        {
            // The window is closed before the confirmation message is shown.
            this.Close();
            MessageDialog.Show("保存完成！");
        }
        public override void Close()
        {
            // Every close path shown here goes through CloseWindow(false).
            this.CloseWindow(false);
        }

        private void CloseWindow(bool isConfirm)
        {
            if (window != null)
            {
                // Setting DialogResult on a window shown with ShowDialog ends its modal loop.
                // Nothing happens if no window was created.
                window.DialogResult = isConfirm;
                window.Close();
            }
        }
        #endregion

        #endregion


        /// <summary>
        /// 订单导入方式
        /// </summary>
        /// <param name="plat"></param>
        public ImportConfigVM(ImportPlatInfo plat, ImportViewModel viewmodel)
        {
            // plat must not be null, because its PlatName and ID are read here and in InitData.
            currentPlatName = plat.PlatName;
            currentPlat = plat;
            VM = viewmodel;
            // Data is loaded before the commands and window are created, so the bound collections
            // are filled when the window first shows.
            InitData();
            SelectTrade = new DelegateCommand(SelectTradeFile, true);
            SelectItem = new DelegateCommand(SelectItemFile, true);
            AddRecordTrade = new DelegateCommand(AddTradeRecord, true);
            AddRecordItem = new DelegateCommand(AddItemRecord, true);
            DelRecordTrade = new DelegateCommand(DelTradeRecord, true);
            DelRecordItem = new DelegateCommand(DelItemRecord, true);
            ClrRecordTrade = new DelegateCommand(ClrTradeRecord, true);
            ClrRecordItem = new DelegateCommand(ClrItemRecord, true);

            // The window is created and bound only after every command exists, so its bindings
            // find them.
            window = new ImportConfigWindow();
            window.DataContext = this;
            // ShowDialog blocks, so the constructor returns only after the window closes.
            window.ShowDialog();
        }
    }
}
