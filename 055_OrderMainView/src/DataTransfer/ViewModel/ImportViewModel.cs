/*
 * A modal view model for importing orders and their items from two Excel files for a chosen
 * platform. The constructor wires the commands, loads the platform list, preselects the first
 * platform and then blocks in ShowDialog. Choosing either file or changing the platform
 * re-validates the affected files through GetValidateResult and HasWrongDatas, which set a
 * per-file glyph, and CheckConfirgButton enables confirming only when both files and a platform
 * are present. Confirm refuses to run while either glyph is not normal. Otherwise a
 * BackgroundWorker parses and saves both files, and the completion handler summarises failures and
 * passes the save result to the update delegate.
 */
using DataTransfer.DataHelper;
using DataTransfer.View;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Mvvm;
using DalmetraCommon.ViewModel;
using DalmetraControls.Message;
using DALMETRATools.excel;
using Microsoft.Win32;
using PriteLio.DbModel;
using PriteLio.Service;
using OrderMainView.Model.Model;
using OrderMainView.ViewModel.ImportExport;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace DataTransfer.ViewModel
{
    public class ImportViewModel : ViewModelWindow
    {
        #region 成员变量
        /// <summary>
        /// Shown for a file whose validation found no failing row; Confirm compares both glyphs
        /// against this value.
        /// </summary>
        private const GlyphKind NormalGlyph = (GlyphKind)10;
        /// <summary>
        /// Shown for a file with at least one validation row whose IsOK is false.
        /// </summary>
        private const GlyphKind ErrorGlyph = (GlyphKind)2;
        private ImportWindow window;
        private UpdateSourceDelegate updateinstatnce;
        private GlyphKind glyphKindTrade = NormalGlyph;
        private GlyphKind glyphKindItem = NormalGlyph;
        private string resultMsg = string.Empty;
        private bool isEnable = false;
        private string tradeFileName = string.Empty;
        private string itemFileName = string.Empty;
        private ImportPlatInfo currentMenu;
        private ObservableCollection<ImportPlatInfo> platmenus = new ObservableCollection<ImportPlatInfo>();
        private TradeClientInterfaceResult resultSuc;
        /// <summary>
        /// Replaced through the out parameter of SaveExcelToDB on each import, and cleared after a
        /// successful run, so failures from one run are not reported again.
        /// </summary>
        private Dictionary<string, string> failedlist =new Dictionary<string, string>();
        /// <summary>
        /// Number of trades parsed in the last import; the completion handler compares it with the
        /// failure count to tell partial from total failure.
        /// </summary>
        private int handleCount = 0;
        #endregion

        #region 构造函数
        /// <summary>
        /// Everything the window binds to is prepared before DataContext is set. Because ShowDialog
        /// blocks, the constructor returns only after the window closes. The first platform is
        /// assigned to the field, not the property, so no validation runs before any file is
        /// chosen.
        /// </summary>
        public ImportViewModel(UpdateSourceDelegate update)
        {
            updateinstatnce = update;
            SelectTradeFile = new DelegateCommand(SelectTrade, true);
            SelectItemFile = new DelegateCommand(SelectItem, true);
            // Unlike the other commands, this one is gated by CanExceutConfig.
            ConfigCommand = new DelegateCommand(PopConfigWindow, CanExceutConfig, true);
            AddConfigCommand = new DelegateCommand(AddPlatWindow, true);
            ValidateTradeInfo = new DelegateCommand(ValidateTrade, CanExcuteCheckTrade, true);
            ValidateItemInfo = new DelegateCommand(ValidateItem, CanExcuteCheckItem, true);

            ConvetCollectMenus(ImportExportManager.Instance.GetPlatFormTypes());
            if (Platmenus != null && Platmenus.Count > 0)
                currentMenu = Platmenus[0];

            window = new ImportWindow();
            window.DataContext = this;
            window.ShowDialog();
        }

        #endregion

        #region 绑定命令

        public ICommand SelectTradeFile { get; set; }
        public ICommand SelectItemFile { get; set; }
        public ICommand ConfigCommand { get; set; }
        public ICommand AddConfigCommand { get; set; }
        public ICommand ValidateTradeInfo { get; set; }
        public ICommand ValidateItemInfo { get; set; }       
        #endregion
        
        #region 定制命令条件

        /// <summary>
        /// Editing is allowed only for a platform that has a positive ID and a positive BossID, so
        /// a platform that has not been saved yet cannot be edited here.
        /// </summary>
        internal bool CanExceutConfig()
        {
            if (CurrentMenu != null && CurrentMenu.ID > 0 && CurrentMenu.BossID > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region 绑定属性

        public GlyphKind GlyphKindTrade
        {
            get
            {
                return glyphKindTrade;
            }

            set
            {
                glyphKindTrade = value;
                RaisePropertyChanged("GlyphKindTrade");
            }
        }

        public GlyphKind GlyphKindItem
        {
            get
            {
                return glyphKindItem;
            }

            set
            {
                glyphKindItem = value;
                RaisePropertyChanged("GlyphKindItem");
            }
        }

        public string ResultMsg
        {
            get
            {
                return resultMsg;
            }

            set
            {
                resultMsg = value;
                RaisePropertyChanged("ResultMsg");
            }
        }

        public bool IsEnable
        {
            get
            {
                return isEnable;
            }

            set
            {
                isEnable = value;
                RaisePropertyChanged("IsEnable");
            }
        }

        public string TradeFileName
        {
            get
            {
                return tradeFileName;
            }

            // The setter updates the confirm state and validates the new file synchronously before
            // notifying the view, so the glyph is current when the name appears.
            set
            {
                tradeFileName = value;
                CheckConfirgButton();
                HasWrongDatas(GetValidateResult(true), true);
                RaisePropertyChanged("TradeFileName");
            }
        }

        public string ItemFileName
        {
            get
            {
                return itemFileName;
            }

            set
            {
                itemFileName = value;
                CheckConfirgButton();
                HasWrongDatas(GetValidateResult(false), false);
                RaisePropertyChanged("ItemFileName");
            }
        }

        public ObservableCollection<ImportPlatInfo> Platmenus
        {
            get
            {
                return platmenus;
            }

            set
            {
                platmenus = value;
                RaisePropertyChanged("Platmenus");
            }
        }

        public ImportPlatInfo CurrentMenu
        {
            get
            {
                return currentMenu;
            }

            set
            {
                // The column mapping depends on the platform, so each file already chosen is
                // validated again; a file not yet chosen is skipped because its name is empty.
                currentMenu = value;
                CheckConfirgButton();
                if (!string.IsNullOrEmpty(TradeFileName)) HasWrongDatas(GetValidateResult(true), true);
                if (!string.IsNullOrEmpty(ItemFileName)) HasWrongDatas(GetValidateResult(false), false);
                RaisePropertyChanged("CurrentMenu");
            }
        }

        #endregion

        #region 私有方法
        /// <summary>
        /// Builds an ImportConfigVM for a blank platform when adding, or for the current one when
        /// editing, then reloads the list. It reselects the platform whose ID matches
        /// config.CurrentPlat.ID, falling back to the first entry. The assignment goes through
        /// CurrentMenu, so the chosen files are validated again.
        /// </summary>
        private void UpdateMenus(bool isAdd = false)
        {
            ImportPlatInfo lastCurrentMenu;
            ImportConfigVM config;
            if (isAdd) config = new ImportConfigVM(new ImportPlatInfo(), this);
            else config = new ImportConfigVM(CurrentMenu, this);
            ConvetCollectMenus(ImportExportManager.Instance.GetPlatFormTypes());
            if (Platmenus != null && Platmenus.Count > 0)
            {
                lastCurrentMenu = Platmenus.FirstOrDefault(m => m.ID == config.CurrentPlat.ID);
                if (lastCurrentMenu != null)
                    CurrentMenu = lastCurrentMenu;
                else
                {
                    CurrentMenu = Platmenus[0];
                }
            }
        }

        /// <summary>
        /// Reads the backing fields, so it can be called from inside setters before their change
        /// notification is raised.
        /// </summary>
        private void CheckConfirgButton()
        {
            if (!string.IsNullOrEmpty(itemFileName) && !string.IsNullOrEmpty(tradeFileName) && currentMenu != null)
                IsEnable = true;
            else
                IsEnable = false;
        }

        /// <summary>
        /// Clears and refills the existing collection instead of replacing it, so the instance
        /// bound to the view stays the same; a null or empty list leaves it empty.
        /// </summary>
        public void ConvetCollectMenus(List<ImportPlatInfo> list)
        {
            if (Platmenus != null && Platmenus.Count > 0) { Platmenus.Clear(); }
            if (list != null && list.Count > 0) list.ForEach(m => Platmenus.Add(m));
        }
        #endregion

        #region 公共方法
        internal void SelectTrade()//选择导入订单文件
        {
            SelectFile(true);
        }
        internal void SelectItem()//选择导入宝贝文件
        {
            SelectFile(false);
        }
        internal void PopConfigWindow()//弹出设置窗口
        {
            if (CurrentMenu == null)
            {
                DalmetraControls.Message.MessageDialog.Show("请选择其中一个平台");
            }
            else
                UpdateMenus(false);
        }
        internal void AddPlatWindow()//添加平台设置窗口
        {
            UpdateMenus(true);
        }

        internal bool CanExcuteCheckTrade()
        {
            bool can = true;
            if (CurrentMenu == null || String.IsNullOrEmpty(TradeFileName)) can = false;
            return can;
        }
        internal bool CanExcuteCheckItem()
        {
            bool can = true;
            if (CurrentMenu == null || String.IsNullOrEmpty(ItemFileName)) can = false;
            return can;
        }
        #region 导入验证

        internal void ValidateTrade()
        {
            // Validation is recomputed here from the current file and platform, not taken from the
            // earlier glyph check.
            var validatewindow = new ValidateViewModel(GetValidateResult(true));
        }

        internal void ValidateItem()
        {
            var validatewindow = new ValidateViewModel(GetValidateResult(false));
        }
        #endregion

        public void SelectFile(bool isTrade)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "打开文件";
            ofd.Filter = "Excel|*.xls;*.xlsx";
            // ShowDialog returns a nullable bool, so both a cancel and a null result leave the
            // current file names untouched.
            if (ofd.ShowDialog() == true)
            {
                if (isTrade)
                    TradeFileName = ofd.FileName;
                else
                    ItemFileName = ofd.FileName;
            }
        }

        /// <summary>
        /// The glyph is reset to normal first so an earlier error clears. The first failing row
        /// sets the error glyph and stops the scan; for example, rows OK, bad, bad set the error
        /// glyph at the second row. A null or empty list keeps the glyph normal.
        /// </summary>
        private void HasWrongDatas(List<ImportExportEntity> listEntity, bool isTrade)
        {
            if (isTrade)
                GlyphKindTrade = NormalGlyph;
            else
                GlyphKindItem = NormalGlyph;
            if (listEntity != null && listEntity.Count > 0)
            {
                foreach (var item in listEntity)
                {
                    if (!item.IsOK)
                    {
                        if (isTrade)
                        {
                            GlyphKindTrade = ErrorGlyph;
                        }
                        else
                        {
                            GlyphKindItem = ErrorGlyph;
                        }
                        break;
                    }
                }
            }
        }
            #region 获取导入验证数据结果

            /// <summary>
            /// Fetches the Excel-to-system column mapping for the given file kind under the current
            /// platform, then validates that file against it.
            /// </summary>
            private List<ImportExportEntity> GetValidateResult(bool isTrade)
        {


            if (isTrade)
            {
                var listImportCoumWithSysCoum = ImportExportManager.Instance.GetMathingColumns(true, CurrentMenu);
                return ImportExportManager.Instance.ValidateExcel(TradeFileName, listImportCoumWithSysCoum, true);
            }
            var listImportCoumWithSysCoum2 = ImportExportManager.Instance.GetMathingColumns(false, CurrentMenu);
            return ImportExportManager.Instance.ValidateExcel(ItemFileName, listImportCoumWithSysCoum2, false);
        }
 #endregion

        #region 确认提交订单

        /// <summary>
        /// 点击确认
        /// </summary>
        public override void Confirm()
        {

            // Any file whose last validation reported a failing row blocks the import.
            if (GlyphKindTrade != NormalGlyph || GlyphKindItem != NormalGlyph)
            {
                MessageDialog.Show("数据校验异常，请点击红色叹号查看并重新编辑导入文件");
                return;
            }


            // Parsing and saving run off the UI thread; the completed handler receives the boolean
            // placed in e.Result.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The confirm button is disabled for the whole run. ResultMsg is updated from the
            // worker thread to show progress.
            IsEnable = false;
            try
            {
                ResultMsg = "正在准备数据...";
                var listImportCoumWithSysCoum1 = ImportExportManager.Instance.GetMathingColumns(true, CurrentMenu);
                var listImportCoumWithSysCoum2 = ImportExportManager.Instance.GetMathingColumns(false, CurrentMenu);
                // Both mappings are required; if either is missing or empty, nothing is parsed.
                if (listImportCoumWithSysCoum1 == null || listImportCoumWithSysCoum1.Count == 0 || listImportCoumWithSysCoum2 == null || listImportCoumWithSysCoum2.Count == 0)
                {
                    ResultMsg = "未设置excel字段与系统字段的匹配关系，请点击右侧编辑按钮设置";
                    e.Result = false;
                    return;
                }
                ResultMsg = "正在处理订单excel的数据...";
                List<TradeInfo> tradeList = ImportExcelHelper.FilePathToTradeList(TradeFileName, listImportCoumWithSysCoum1);
                ResultMsg = "正在处理订单宝贝excel的数据...";
                List<TradeItemInfo> itemList = ImportExcelHelper.FilePathToItemList(ItemFileName, listImportCoumWithSysCoum2);
               
                // Saving happens only when both lists have rows. For example, five trades and no
                // items reach the branch that reports the item file as empty.
                if (tradeList != null && tradeList.Count > 0 && itemList != null && itemList.Count > 0)
                {
                    handleCount = tradeList.Count;
                    ResultMsg = "正在插入数据库...";
                    Tuple<List<TradeInfo>, List<TradeItemInfo>> tuple = new Tuple<List<TradeInfo>, List<TradeItemInfo>>(tradeList, itemList);
                    // failedlist is replaced by the out value; resultSuc is later passed to the
                    // update delegate.
                    resultSuc = ImportExportManager.Instance.SaveExcelToDB(tuple, CurrentMenu.MallID, out failedlist);
                    e.Result = true;
                }
                else if (tradeList == null || tradeList.Count == 0)
                {
                    ResultMsg = "订单文件excel没有数据！";
                    e.Result = false;
                    return;
                }
                else if (itemList == null || itemList.Count == 0)
                {
                    ResultMsg = "订单宝贝文件excel没有数据！";
                    e.Result = false;
                }
                else
                {
                    ResultMsg = "订单/订单宝贝文件excel没有数据！";
                    e.Result = false;
                }
            }
            catch (Exception ex)
            {
                // An exception's message becomes ResultMsg, which the failure branch of the
                // completion handler then prefixes.
                e.Result = false;
                ResultMsg = ex.Message;
            }
        }
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)//定义操作完成方法
        {
            
            // DoWork sets e.Result on every path, including the catch, so the cast has a value to
            // read.
            if ((bool)e.Result)
            {
                // Take handleCount = 10. With 3 failures the result is partial success listing
                // each key and reason; with 10 or more it is total failure; with 0 it is full
                // success.
                if (failedlist.Count > 0 && failedlist.Count<handleCount)
                {
                    string msg = string.Empty;
                    foreach (var item in failedlist)
                    {
                        msg = msg + "[" + item.Key + "]" + item.Value + ",\n ";
                    }
                    ResultMsg = "导入完成！但有部分订单未成功:" + msg;
                }
                else if (failedlist.Count >= handleCount)
                {
                    string msg = string.Empty;
                    foreach (var item in failedlist)
                    {
                        msg = msg + "[" + item.Key + "]" + item.Value + ",\n ";
                    }
                    ResultMsg = "导入全部失败！"+ msg;
                }
                else
                {
                    ResultMsg = "导入全部成功！";
                }
                // The delegate is invoked after every run that reached the save, even one where
                // all trades failed.
                if (updateinstatnce != null)
                {
                    updateinstatnce(resultSuc);
                }
                // Clearing here keeps this run's failures out of the next summary.
                failedlist.Clear();
            }
            else
            {
                // The failure message from DoWork is kept and prefixed. Confirm is re-enabled only
                // on failure; after a success it stays disabled until a file or platform change
                // calls CheckConfirgButton.
                ResultMsg = "导入失败: " + this.ResultMsg;
                IsEnable = true;
            }
        }
        #endregion

        #region 关闭窗口
        public override void Close()
        {
            // Closing always sets the dialog result to false.
            CloseWindow(false);
        }
        /// <summary>
        /// Does nothing if there is no window; otherwise it sets the dialog result before closing.
        /// </summary>
        private void CloseWindow(bool isConfirm)
        {
            if (window != null)
            {
                window.DialogResult = isConfirm;
                window.Close();
            }
        }
        #endregion
    }
}
#endregion
