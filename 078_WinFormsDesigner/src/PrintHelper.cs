/*
 * Builds DevExpress reports from order data and print templates, previews and prints them, and
 * reduces a Windows print queue's flags to idle, wait or error. The batch path runs
 * CreateReportsFromData, then StartReportDataSource, then SetReportDataSource: each order becomes
 * a ReportData, then a report whose class depends on the template type, with its layout loaded
 * from the template file and its data bound to a TempalteDataSet. The template and default
 * parameters sit in static fields that CreateReportsFromData sets, and the later steps read
 * whatever the last call stored. Print wraps this path for one order, and TemplatePreview hands
 * the build and the preview dialog to TaskBackgroundService as two steps.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PriteLio.DbModel;
using Service;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Printing;
using System.Windows.Forms;
using WinFormsDesigner.ControlHelp;
using WinFormsDesigner.Task;

namespace WinFormsDesigner
{
    /// <summary>
    /// 打印类型
    /// </summary>
    public enum PrintType
    { 
        None,            //无
        DeliverBill,        //发货单
        ExpressBill         //快递单
    }
    public enum PrinterStatus
    {
        /// <summary>
        /// 空闲
        /// </summary>
        空闲,

        /// <summary>
        /// 需等待
        /// </summary>
        需等待,

        /// <summary>
        /// 出错
        /// </summary>
        出错
    }

    public class PrintHelper
    {        
        /// <summary>
        /// Written by PrintingSystem_StartPrint and copied onto each batch document by
        /// reportsStartPrintEventHandler.
        /// </summary>
        private static PrinterSettings prnSettings;
        //打印机正常的状态
        private static readonly List<string> _normalStatusList = new List<string>()
        {
            "打印机正忙",
            "打印机正在初始化",
            "打印机正在打印",
            "打印机正在处理打印作业",
            "打印机正在预热",
            "打印队列正在删除打印作业",
            "打印机正在与打印服务器交换数据"
        };

        /// <summary>
        /// Refreshed from OtherDataInfos on each CreateReportsFromData call.
        /// </summary>
        private static List<PriteLio.DbModel.DefTemplateParam> listparams;
        /// <summary>
        /// Static, so StartReportDataSource and SetReportDataSource use the template stored by the
        /// most recent CreateReportsFromData call.
        /// </summary>
        private static TemplateInfo templateInfo;
        /// <summary>
        /// 根据订单集合及模板,生成打印的XtraReport列表
        /// </summary>
        /// <param name="orderDic"></param>
        /// <param name="template"></param>
        /// <returns></returns>
        public static List<XtraReport> CreateReportsFromData(Dictionary<TradeFullInfo, List<TradeItemInfo>> orderDic, TemplateInfo template)
        {
            List<ReportData> datalist = new List<ReportData>();
            templateInfo = template;
            listparams = OtherDataInfos.Instance.DefTemplateParams;
            // A null dictionary gives an empty data list and so an empty report list, not an
            // exception.
            if (orderDic != null)
            {
                foreach (var kv in orderDic)
                {
                    ReportData reportdata = new ReportData();//存放数据容器
                    var key = kv.Key;
                    var values = kv.Value;
                    // DataHelper fills the container from the order header and its items. One
                    // ReportData is made per dictionary entry, in enumeration order.
                    DataHelper.SetRealData(key, values, reportdata);
                    datalist.Add(reportdata);
                }
            }
            List<XtraReport> reports = StartReportDataSource(datalist);
            return reports;
        }
       
        /// <summary>
        /// 生成打印模板DataSource
        /// </summary>
        /// <param name="datalist"></param>
        private static List<XtraReport> StartReportDataSource(List<ReportData> datalist)
        {
            List<XtraReport> returnlist = new List<XtraReport>();
            //生成新的 Report 报表单
            foreach (ReportData reportdata in datalist)
            {
                // Without a template no report is created, so the result is empty even when orders
                // were given.
                if (templateInfo != null)
                {
                    if (templateInfo.Type == (int)PrintType.ExpressBill)
                    {
                        // Express bills get a BaseXtraReport sized to the template's real map
                        // width and height. Delivery bills use SendNewReport, and any other type
                        // falls back to a default BaseXtraReport.
                        BaseXtraReport tempbox = new BaseXtraReport(true, "", templateInfo.MapRealWidth, templateInfo.MapRealHeight);
                        SetReportDataSource(tempbox, reportdata);
                        returnlist.Add(tempbox);
                    }
                    else if (templateInfo.Type == (int)PrintType.DeliverBill)
                    {
                        SendNewReport base1 = new SendNewReport();
                        SetReportDataSource(base1, reportdata);
                        returnlist.Add(base1);
                    }
                    else
                    {
                        BaseXtraReport base2 = new BaseXtraReport();
                        SetReportDataSource(base2, reportdata);
                        returnlist.Add(base2);
                    }
                }
            }
            return returnlist;
        }

        /// <summary>
        /// 设置打印模板数据源
        /// </summary>
        /// <param name="report"></param>
        /// <param name="dicSource"></param>
        private static void SetReportDataSource(XtraReport report, ReportData dicSource)
        {
            // The layout path is the template file name appended to the application directory. If
            // the file is missing, the report keeps the layout it was constructed with and is
            // still bound to data.
            string path = AppDomain.CurrentDomain.BaseDirectory + templateInfo.FileName;
            if (File.Exists(path)) //有可能打开的文件已过期被删
                report.LoadLayout(path);
            TempalteDataSet dataSet = new TempalteDataSet(dicSource);
            //把实体数据加载到DataSet中
            report.DataSource = dataSet;
            if (templateInfo.Type == (int)PrintType.ExpressBill)
            {
                // The as-cast relies on StartReportDataSource having built a BaseXtraReport for
                // express templates.
                BaseXtraReport br = report as BaseXtraReport;

                BindingItemsHelper.SetProductItemsData(br, dataSet, true);

                // Removing the background box from the Detail band keeps the background image out
                // of the printed output. CopyFroms then works with the image panel and the Detail
                // band.
                if (br.Detail.Controls.Contains(br.XrBackgroundbox))
                {
                    br.Detail.Controls.Remove(br.XrBackgroundbox);
                }
                BindingItemsHelper.CopyFroms(br.XrImagePanel, br.Detail);
            }
            else if (templateInfo.Type == (int)PrintType.DeliverBill)
            {
                var sendNewReport = (SendNewReport)report;
                BindingItemsHelper.SetNewSendProductItemsData(sendNewReport, dataSet);
                sendNewReport.DataSource = dataSet;
                // DataMember points at the second table, so the data set needs at least two tables
                // for delivery bills.
                sendNewReport.DataMember = dataSet.Tables[1].TableName;
            }
            else
                BindingItemsHelper.SetProductItemsData(report, dataSet, false);
        }

        /// <summary>
        /// 批量打印
        /// </summary>
        /// <param name="reports"></param>
        /// <returns></returns>
        public static int BatchPrintReports(List<XtraReport> reports)
        {
            // Returns how many reports were sent. A null or empty list throws instead of returning
            // 0.
            int i = 0;
            if (reports != null && reports.Count > 0)
            {
                foreach (XtraReport report in reports)
                {
                    i++;
                    ReportPrintTool printTool = new ReportPrintTool(report);
                    // Each print tool's StartPrint copies the shared prnSettings onto its document
                    // before output.
                    printTool.PrintingSystem.StartPrint += new PrintDocumentEventHandler(reportsStartPrintEventHandler);
                    printTool.Print();
                }
            }
            else
            {
                throw new Exception("无任何文档");
            }
            return i;
        }

        static void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            prnSettings = e.PrintDocument.PrinterSettings;
        }

        static void reportsStartPrintEventHandler(object sender, PrintDocumentEventArgs e)
        {
            // Saves this document's last page, adopts the shared settings, then restores that
            // page. Without restoring it, the shared settings' page range would apply.
            int i = e.PrintDocument.PrinterSettings.ToPage;
            e.PrintDocument.PrinterSettings = prnSettings;
            e.PrintDocument.PrinterSettings.ToPage = i;
        }

        /// <summary> 
        /// 通过模版文件生成(预览)打印模版
        /// </summary> 
        public static XtraReport CreateReportFromTemplate(TemplateInfo info, bool isAdd)
        {
            // A null template gives a null report.
            if (info == null)
                return null;
            XtraReport returnReport = null;
            // A null MapURL or FileName is treated as empty, so the combined path is the base
            // directory itself.
            string fileBackImageURL = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, info.MapURL ?? "");
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, info.FileName ?? "");
            int width = info.MapRealWidth;
            int height = info.MapRealHeight;
            // Without a FileName no report is built and null is returned.
            if (!string.IsNullOrEmpty(info.FileName))
            {
                if (info.Type == (int)PrintType.ExpressBill)
                    returnReport = new BaseXtraReport(true, "", width, height);
                else if (info.Type == (int)PrintType.DeliverBill)
                    returnReport = new SendNewReport();
                else
                    returnReport = new BaseXtraReport();
                //如果加载已有的模版则读取文件，反之保存文件
                if (!isAdd)
                {
                    // When opening an existing template, a missing file shows a message and
                    // returns null. When adding, the freshly constructed default layout is written
                    // to FileName, creating or overwriting that file.
                    if (File.Exists(fileName))
                        returnReport.LoadLayout(fileName);
                    else
                    {
                        MessageBox.Show("文件" + fileName + "不存在");
                        return null;
                    }
                }
                else
                    returnReport.SaveLayout(fileName);
                if (info.Type == (int)PrintType.ExpressBill)
                {
                    BaseXtraReport br = returnReport as BaseXtraReport;
                    // Only express templates get their background image pointed at the map file.
                    br.XrBackgroundbox.ImageUrl = fileBackImageURL;
                }
                                
                //设置报表上面属性
                returnReport.DisplayName = info.Name;
            }
            return returnReport;
        }

        /// <summary>
        /// 预览模板
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static void TemplatePreview(TemplateInfo info)
        {
            // TemplatePreviewProgress builds the report and returns a tuple of template and
            // report, which TemplatePreviewComplete receives.
            TaskBackgroundService.Begin(info, TemplatePreviewProgress, TemplatePreviewComplete, "正在打开，请稍等...");
        }
        static object TemplatePreviewProgress(object obj)
        {
            TemplateInfo info = obj as TemplateInfo;
            XtraReport report = CreateReportFromTemplate(info, false);

            Tuple<TemplateInfo, XtraReport> t = new Tuple<TemplateInfo, XtraReport>(info, report);
            // The template travels with the report because the completion step needs its Type.
            return t;
        }
        static void  TemplatePreviewComplete(object obj)
        {
            Tuple<TemplateInfo, XtraReport> t = obj as Tuple<TemplateInfo, XtraReport>;
            XtraReport report = t.Item2;
            TemplateInfo info = t.Item1;
            // A null report here covers a null template, an empty FileName and a missing layout
            // file alike.
            if (report == null)
            {
                MessageBox.Show("当前没有激活的模板");
                return;
            }
            // Built from null rather than from an order, so no real trade data is shown.
            TempalteDataSet dataSet = new TempalteDataSet(null);
            if (info.Type == (int)PrintType.ExpressBill)
            {
                // Unlike printing, the express preview removes the image panel rather than the
                // background box, so the background image stays visible in the preview.
                BaseXtraReport br = report as BaseXtraReport;
                br.DataSource = dataSet;
                //显示样值
                BindingItemsHelper.SetProductItemsData(br, dataSet, true);
                //单项绑定
                br.Detail.Controls.Remove(br.XrImagePanel);
                BindingItemsHelper.CopyFroms(br.XrImagePanel, br.Detail);

                br.ShowPreviewDialog();
            }
            else if (info.Type == (int)PrintType.DeliverBill)
            {
                var sendNewReport = report as SendNewReport;

                BindingItemsHelper.SetNewSendProductItemsData(sendNewReport, dataSet);
                sendNewReport.DataSource = dataSet;
                sendNewReport.DataMember = dataSet.Tables[1].TableName;                
                sendNewReport.ShowPreviewDialog();
            }
            else
            {
                BaseXtraReport br = report as BaseXtraReport;
                br.DataSource = dataSet;
                //显示样值
                BindingItemsHelper.SetProductItemsData(br, dataSet, false);
                br.ShowPreviewDialog();
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="order"></param>
        /// <param name="template"></param>
        /// <param name="printerName"></param>
        /// <param name="sendAddr"></param>
        /// <returns></returns>
        public static bool Print(TradeFullInfo order, TemplateInfo template, string printerName, AddressInfo sendAddr = null, PrintType type = PrintType.DeliverBill)
        {
            // Returns false when an error occurs. An OperException is logged and then rethrown
            // instead of being turned into false.
            bool success = true;
            try
            {
                Dictionary<TradeFullInfo, List<TradeItemInfo>> odic = new Dictionary<TradeFullInfo, List<TradeItemInfo>>();
                // The dictionary holds only this order, keyed to its own item list.
                odic.Add(order, order.itemList);
                // Sets or clears the shared sender override. Passing null removes an address left
                // over from an earlier call.
                OtherDataInfos.Instance.SenderAddress = sendAddr;
                var reports = CreateReportsFromData(odic, template);
                if (reports != null && reports.Count > 0)
                {
                    // Only the first report is printed; a single order yields at most one.
                    PrintReport(reports[0], printerName, type);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.E("订单打印错误，订单号【{0}】,错误信息：{1}", order.ID, ex.ToString());
                if (ex is OperException)
                {
                    throw ex;
                }
                success = false;
            }
            return success;
        }

        /// <summary>
        /// 打印具体实现
        /// </summary>
        /// <param name="report"></param>
        /// <param name="currentPrinterName"></param>
        private static void PrintReport(XtraReport report, string currentPrinterName ,PrintType type= PrintType.DeliverBill)
        {
            // Turns off the margin warning and the status dialog so the job prints without
            // prompts.
            report.ShowPrintMarginsWarning = false;            
            report.ShowPrintStatusDialog = false;
            if (type == PrintType.ExpressBill)//快递单 设置打印页数
            {
                // For express bills the page height comes from BindingItemsHelper.ReportHeight,
                // and the built document is cut to one page. Example: three generated pages leave
                // only page 1, since page index 1 is removed until one remains.
                report.PageHeight = BindingItemsHelper.ReportHeight;
                report.CreateDocument();
                if (report.Pages.Count > 1)
                {
                    while (report.Pages.Count > 1)
                    {
                        report.Pages.RemoveAt(1);
                    }
                }
                //连续打印,后面的Report不按前面的Report的标准打印
                report.PrintingSystem.ContinuousPageNumbering = true;
            }            

            ReportPrintTool printTool = new ReportPrintTool(report);
            printTool.PrintingSystem.PrintingDocument.Name = "KDGJ Document";
            

            // Passing the name sends the job to that printer instead of the default one.
            printTool.Print(currentPrinterName);
        }

        /// <summary>
        /// 获取打印机状态
        /// </summary>
        /// <param name="currentPrinterName"></param>
        /// <returns></returns>
        public static PrinterStatus GetPrinterStatus(string currentPrinterName, ref string printStateText)
        {
            // Only queues on the local print server are searched, by exact name. An unknown name
            // skips every check and is reported as idle.
            PrintQueue printQueue = new LocalPrintServer().GetPrintQueues().FirstOrDefault(f => f.Name == currentPrinterName);
            if (printQueue != null)
            {
                // Refresh reloads the queue's flags before they are read.
                printQueue.Refresh();
                // Checks run in a fixed order and the first true flag decides. Busy-type flags
                // come first and mean wait, so a queue that is both printing and out of paper
                // reports wait.
                if (printQueue.IsBusy)
                {
                    printStateText = "打印机正忙";
                    return PrinterStatus.需等待;
                }
                if (printQueue.IsInitializing)
                {
                    printStateText = "打印机正在初始化";
                    return PrinterStatus.需等待;
                }
                if (printQueue.IsPendingDeletion)
                {
                    printStateText = "打印队列正在删除打印作业";
                    return PrinterStatus.需等待;
                }
                if (printQueue.IsPrinting)
                {
                    printStateText = "打印机正在打印";
                    return PrinterStatus.需等待;
                }
                if (printQueue.IsProcessing)
                {
                    printStateText = "打印机正在处理打印作业";
                    return PrinterStatus.需等待;
                }
                if (printQueue.IsWarmingUp)
                {
                    printStateText = "打印机正在预热";
                    return PrinterStatus.需等待;
                }
                if (printQueue.IsIOActive)
                {
                    printStateText = "打印机正在与打印服务器交换数据";
                    return PrinterStatus.需等待;
                }
                /************以上为正常状态***********/
                if (printQueue.IsDoorOpened)
                {
                    printStateText = "打印机门被打开";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsInError)
                {
                    printStateText = "打印机出错";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsManualFeedRequired)
                {
                    printStateText = "打印机需要手动加纸";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsNotAvailable)
                {
                    printStateText = "打印机不可用";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsTonerLow)
                {
                    printStateText = "打印机墨粉用完";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsOffline)
                {
                    printStateText = "打印机脱机";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsOutOfMemory)
                {
                    printStateText = "打印机无可用内存";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsOutputBinFull)
                {
                    printStateText = "打印机输出纸盒已满";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsPaperJammed)
                {
                    printStateText = "打印机卡纸";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsOutOfPaper)
                {
                    printStateText = "打印机纸张用完";
                    return PrinterStatus.出错;
                }
                if (printQueue.HasPaperProblem)
                {
                    printStateText = "打印机中的纸张错误";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsPaused)
                {
                    printStateText = "打印队列已暂停";
                    return PrinterStatus.出错;
                }
                if (printQueue.IsServerUnknown)
                {
                    printStateText = "打印机未知错误";
                    return PrinterStatus.出错;
                }
                if (printQueue.NeedUserIntervention)
                {
                    printStateText = "打印出错，请检查打印机";
                    return PrinterStatus.出错;
                }
            }
            // Reached when no flag is set or the printer was not found. In both cases
            // printStateText keeps the value the caller passed in.
            return PrinterStatus.空闲; 
        }
    }
}
