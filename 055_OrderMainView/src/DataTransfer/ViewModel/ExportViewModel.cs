/*
 * View model for exporting the selected orders, and all of their items, to two files in either
 * Excel or CSV format. Constructing it with a non-empty list fills the format choices, sets
 * default file names and shows ExportWindow modally, so the constructor returns only once the
 * dialog closes. The format choice and the save dialogs set the two file names, and the confirm
 * button is enabled only while both names are non-empty. Confirm runs the export on a
 * BackgroundWorker. The worker cleans copies of the orders, writes the order file and then the
 * item file, and reports progress and the outcome through ResultMsg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpf.Mvvm;

using PriteLio.Service;
using DormeRo;
using KdgjCommon.ViewModel;
using KdgjCommon;
using KDGJTools.excel;
using System.Data;
using System.Reflection;
using System.Windows.Input;
using DataTransfer.View;

namespace DataTransfer.ViewModel
{
    public class ExportViewModel: ViewModelWindow
    {
        private View.ExportWindow window;
        /// <summary>
        /// Orders to export. It is assigned only in Init, after the empty check, and the worker
        /// reads it.
        /// </summary>
        private IList<TradeFullInfoVm> orderSource;

        public IList<TradeFullInfoVm> OrderSource
        {
            get { return orderSource; }
            set
            {
                orderSource = value;
                this.RaisePropertyChanged("OrderSource");
            }
        }

        /// <summary>
        /// Blocks until the dialog closes, because Init ends with ShowDialog. For a null or empty
        /// list, Init only shows a message, so no window opens and the commands stay null.
        /// </summary>
        public ExportViewModel(IList<TradeFullInfoVm> source)
        {
            this.Init(source);
        }
        /// <summary>
        /// Set by the CurrentItem setter and again by SelectFile from the list box index. The
        /// worker reads it to choose the output format and to decide whether to replace commas.
        /// </summary>
        private bool isCsvExport = false;//是不是csv导出
        private ICommand selectTradeFile;
        public ICommand SelectTradeFile
        {
            get { return selectTradeFile; }
            set { selectTradeFile = value; }
        }
        private ICommand selectItemFile;
        public ICommand SelectItemFile
        {
            get { return selectItemFile; }
            set { selectItemFile = value; }
        }
        /// <summary>
        /// 按钮是否可用
        /// </summary>
        private bool isEnable=true;

        /// <summary>
        /// Drives the confirm button. It is recomputed on every file name assignment, turned off
        /// while exporting, and turned back on only after a failed export.
        /// </summary>
        public bool IsEnable
        {
            get { return isEnable; }
            set { isEnable = value; 
                this.RaisePropertyChanged("IsEnable");
            }
        }

        /// <summary>
        /// 交易文件名称
        /// </summary>
        private string tradeFileName=string.Empty;
        /// <summary>
        /// 操作结果
        /// </summary>
        private string resultMsg=string.Empty;
        /// <summary>
        /// 宝贝文件名称
        /// </summary>
        private string itemFileName=string.Empty;
        /// <summary>
        /// 交易文件名称
        /// </summary>
        public string TradeFileName
        {
            get { return tradeFileName; }
            set { tradeFileName = value;
                // Every assignment re-evaluates the button, so clearing either name disables
                // confirm.
                this.CheckConfirgButton();
                this.RaisePropertyChanged("TradeFileName");
            }
        }

        public string ResultMsg
        {
            get { return resultMsg; }
            set { resultMsg = value;
            this.RaisePropertyChanged("ResultMsg");
            }
        }
        /// <summary>
        /// 宝贝文件名称
        /// </summary>
        public string ItemFileName
        {
            get { return itemFileName; }
            set { itemFileName = value;
                this.CheckConfirgButton();
                this.RaisePropertyChanged("ItemFileName");
            }
        }

        List<string> dataSource = new List<string>();
        public List<string> DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        /// <summary>
        /// "Excel" is only the field's starting value. Init replaces it through the setter with
        /// "excel", which matches the DataSource entry.
        /// </summary>
        string currentItem = "Excel";
        public string CurrentItem
        {
            get { return currentItem; }
            set
            {
                currentItem = value;
                // The value is lowercased before comparing, so "CSV" and "csv" both select CSV.
                // Null or any other text means Excel.
                if (currentItem != null && currentItem.ToLower() == "csv")
                {
                    isCsvExport = true;
                }
                else
                {
                    isCsvExport = false;
                }
                // Changing the format resets both file names to default D:\ paths with the
                // matching extension, which discards any path picked earlier.
                this.SetCsvExcelChange();
                this.RaisePropertyChanged("CurrentItem");
            }
        }
        /// <summary>
        /// 选择交易的文件
        /// </summary>
        private void SelectTrade()
        {
            this.SelectFile(true);
        }

        /// <summary>
        /// 选择宝贝文件
        /// </summary>
        private void SelectItem()
        {
            this.SelectFile(false);
        }

        /// <summary>
        /// 检查确认按钮是否可用
        /// </summary>
        private void CheckConfirgButton()
        {
            // Both names must be non-empty. For example, an empty item name with a set trade name
            // gives IsEnable false.
            if (!string.IsNullOrEmpty(itemFileName) && !string.IsNullOrEmpty(tradeFileName))
                this.IsEnable = true;
            else
                this.IsEnable = false;
        }

        /// <summary>
        /// 选择文件
        /// </summary>
        /// <param name="isTrade">被选择的是否为交易文件</param>
        public void SelectFile(bool isTrade)
        {
            // The format is read straight from the list box. Index 1 is the second DataSource
            // entry, "csv", so the filter follows what the list shows.
            isCsvExport = this.window.ListBox.SelectedIndex == 1;
            Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog();
            sfd.InitialDirectory = "D:\\";//注意这里写路径时要用c:\\而不是c:\
            sfd.RestoreDirectory = true;
            sfd.Title = "导出文件";
            if (isCsvExport)
            {
                sfd.Filter = "CSV|*.csv";
            }
            else
            {
                sfd.Filter = "Excel|*.xls;*.xlsx";
            }
            // The suggested name is a prefix plus a 12-digit year-to-minute stamp. The extension
            // comes from the chosen filter.
            if (isTrade)
                sfd.FileName = "订单" + DateTime.Now.ToString("yyyyMMddHHmm");
            else
                sfd.FileName = "订单宝贝" + DateTime.Now.ToString("yyyyMMddHHmm");
            // ShowDialog returns a nullable bool, and only an explicit true assigns the name.
            // Cancelling keeps the previous name.
            if (sfd.ShowDialog()==true)
            {
                if (isTrade)
                    this.TradeFileName = sfd.FileName;
                else
                    this.ItemFileName = sfd.FileName;
            }     
        }

        /// <summary>
        /// 设置文件名称
        /// </summary>
        private void SetCsvExcelChange() 
        {
            // Both assignments go through the property setters, so the button state and the
            // bindings refresh.
            if (isCsvExport)
            {
                this.TradeFileName = "D:\\订单" + DateTime.Now.ToString("yyyyMMddHHmm") + ".csv";
                this.ItemFileName = "D:\\订单宝贝" + DateTime.Now.ToString("yyyyMMddHHmm") + ".csv";
            }
            else 
            {
                this.TradeFileName = "D:\\订单" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xls";
                this.ItemFileName = "D:\\订单宝贝" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xls";
            }
        }

        private void Init(IList<TradeFullInfoVm> source)
        {
            if (source == null || source.Count == 0)
            {
                KdgjControls.Message.MessageDialog.Show("未选中任何数据");
                return;
            }
            // DataSource is filled before CurrentItem so the list has its entries when the
            // selection is set. The setter then makes isCsvExport false and writes .xls defaults,
            // which enables the button.
            DataSource = new List<string>() { "excel", "csv" };
            CurrentItem = "excel";
            this.SelectTradeFile = new DelegateCommand(this.SelectTrade, true);
            this.SelectItemFile = new DelegateCommand(this.SelectItem, true);
            // These fields are written directly, without change notification, using the same .xls
            // naming pattern the setter just used.
            tradeFileName = "D:\\订单" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xls";
            itemFileName = "D:\\订单宝贝" + DateTime.Now.ToString("yyyyMMddHHmm") + ".xls";
            orderSource = source;
            // The window is created only after all state is ready, so its bindings read filled
            // values. ShowDialog blocks here.
            window = new View.ExportWindow();
            window.DataContext = this;
            window.ShowDialog();
        }

        public override void Confirm()
        {
            // A new worker is created on each confirm. An exception thrown in DoWork surfaces in
            // worker_RunWorkerCompleted as e.Error.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(this.tradeFileName);
            
        }

        void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The button is disabled for the whole export so another confirm cannot start a second
            // worker.
            this.IsEnable = false;
            this.ResultMsg = "正在准备数据...";
            List<TradeItemInfoVm> tradeItemInfolist = new List<TradeItemInfoVm>();
            // The text is changed on copies, so the shared order objects keep their memos.
            List<TradeFullInfoVm> exportList = new List<TradeFullInfoVm>();
            foreach (TradeFullInfoVm order in orderSource)
            {
                TradeFullInfoVm vm = (TradeFullInfoVm)order.Clone();
                exportList.Add(vm);
                //宝贝列表
                if (vm.itemList != null)
                {
                    // The items come from each clone's itemList, and every order's items are
                    // gathered into one list for the second file.
                    tradeItemInfolist.AddRange(vm.itemList);
                }
                //数据处理，替换特殊字符
                if (!string.IsNullOrEmpty(vm.SellerMemo))
                {
                    // CR and LF become NUL so a memo stays on one row.
                    string sellerMemo = vm.SellerMemo.Replace('\r', Convert.ToChar(0));
                    vm.SellerMemo = sellerMemo.Replace('\n', Convert.ToChar(0));
                }
                //买家留言
                if (!string.IsNullOrEmpty(vm.BuyerMessage))
                {
                    string msg = vm.BuyerMessage.Replace('\r', Convert.ToChar(0));
                    vm.BuyerMessage = msg.Replace('\n', Convert.ToChar(0));
                }
                //如果为导出成csv格式则将逗号转换成|号
                if (isCsvExport)
                {
                    // Every public property of TradeFullInfoVm is read by reflection. Any value
                    // whose text contains a comma is written back with "|" instead, so "A,B"
                    // becomes "A|B". This keeps a value from splitting into extra CSV columns.
                    Type type = typeof(TradeFullInfoVm);
                    PropertyInfo[] infos = type.GetProperties();
                    if (infos != null && infos.Length > 0)
                    {
                        foreach (PropertyInfo info in infos)
                        {
                            var value = info.GetValue(vm, null);
                            string s = value == null ? "" : value.ToString();
                            if (!string.IsNullOrEmpty(s) && s.IndexOf(",") != -1)
                            {
                                info.SetValue(vm, s.Replace(",", "|"), null);
                            }
                        }
                    }
                }
            }
            // The order file is written first, then the item file. Each one's column headers come
            // from the configuration keys "TradeInfo" and "TradeItemInfo".
            if (isCsvExport)
            {
                ResultMsg = "正在导出订单的csv数据...";
                KDGJTools.csv.ExportCsv.ExportToSvc(ExportExcelHelper.ToDataTable<TradeFullInfoVm>(exportList, DataHelper.ImportExportManager.Instance.GetConfigHeaders("TradeInfo")), this.TradeFileName);
                ResultMsg = "正在导出订单宝贝的csv数据...";
                KDGJTools.csv.ExportCsv.ExportToSvc(ExportExcelHelper.ToDataTable<TradeItemInfoVm>(tradeItemInfolist, DataHelper.ImportExportManager.Instance.GetConfigHeaders("TradeItemInfo")), this.ItemFileName);
            }
            else
            {
                ResultMsg = "正在导出订单的Excel数据...";
                ExportExcelHelper.SaveToExcel(this.TradeFileName, ExportExcelHelper.ToDataTable<TradeFullInfoVm>(exportList, DataHelper.ImportExportManager.Instance.GetConfigHeaders("TradeInfo")));
                ResultMsg = "正在导出订单宝贝的Excel数据...";
                ExportExcelHelper.SaveToExcel(this.ItemFileName, ExportExcelHelper.ToDataTable<TradeItemInfoVm>(tradeItemInfolist, DataHelper.ImportExportManager.Instance.GetConfigHeaders("TradeItemInfo")));
            }
        }

        void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the error text is shown and the button is re-enabled so the export can be
            // retried.
            if (e.Error != null)
            {
                ResultMsg = "导出失败：" + e.Error.Message;
                IsEnable = true;
                return;
            }
            // After success the button stays disabled.
            ResultMsg = "导出完成！";
            IsEnable = false;
        }

        public override void Close()
        {
            this.CloseWindow(false);
        }

        /// <summary>
        /// DialogResult is set before closing. The null check covers the case where Init returned
        /// before creating the window.
        /// </summary>
        private void CloseWindow(bool isConfirm)
        {
            if (this.window != null)
            {
                this.window.DialogResult = isConfirm;
                this.window.Close();
            }
        }
    
    }
}
