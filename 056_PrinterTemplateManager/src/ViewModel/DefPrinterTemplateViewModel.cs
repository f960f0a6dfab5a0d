/*
 * Backs the default-printer and default-template settings for one template type. InitProcess loads
 * all printers and the per-express template configuration from the print template service, fills
 * the two bound collections and selects the stored default printer; Query and PrintTemplate both
 * rerun it. The combo box handlers send a new default printer, or a row's new default template, to
 * the service and only then update local state. Adding and deleting keep ExpressTemplateList in
 * step through local list edits rather than a reload. Modify and view go through the
 * IUIPrintTemplate UI service, and Close closes the owner window passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Xpf.Mvvm;
using System.Windows.Input;
using PrinterTemplateManager.View;
using PriteLio.Service.Express;
using System.Collections.ObjectModel;
using IClient;
using Service;
using MyUICallProxy;
using System.Windows;
using DalmetraControls.Message;
using DormeRo;
using DalmetraCommon.ViewModel;
using DalmetraCommon;

namespace PrinterTemplateManager.ViewModel
{
    public class DefPrinterTemplateViewModel : NotifyObjectBase
    {
        /// <summary>
        /// Template type passed to every service call and compared with
        /// TemplateManageViewModel.TemplateType values.
        /// </summary>
        int templateType;

        /// <summary>
        /// Window that Close shuts; when it is null, Close does nothing.
        /// </summary>
        Window ownerWin;

        public ICommand CmdQuery { get; set; }
        public ICommand CmdClose { get; set; }
        public ICommand CmdAddTemplate { get; set; }
        public ICommand CmdModifyTemplate { get; set; }
        public ICommand CmdDeleteTemplate { get; set; }
        public ICommand CmdViewTemplate { get; set; }
        public ICommand CmdPrintTemplate { get; set; }

        public DefPrinterTemplateViewModel(int type, Window ownerWin)
        {
            this.templateType = type;
            this.ownerWin = ownerWin;
            CmdQuery = new DelegateCommand<object>(t => Query(), true);
            CmdClose = new DelegateCommand<object>(t => Close(), true);
            CmdAddTemplate = new DelegateCommand<object>(t => AddTemplate(), true);
            CmdModifyTemplate = new DelegateCommand<object>(t => ModifyTemplate(), true);
            CmdDeleteTemplate = new DelegateCommand<object>(t => DeleteTemplate(), true);
            CmdViewTemplate = new DelegateCommand<object>(t => ViewTemplate(), true);
            CmdPrintTemplate = new DelegateCommand<object>(t => PrintTemplate(), true);
        }

        public void InitProcess()
        {
            IPrintTemplateService templateService = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
            PrinterList.Clear();
            List<PrinterSimpleInfo> allPrinter = templateService.GetAllPrinter();
            foreach (PrinterSimpleInfo printer in allPrinter)
            {
                PrinterList.Add(printer);
            }
            // The service call fills this through its out parameter with the ID of the stored
            // default printer.
            long tmpDefPrinterID = 0;
            List<ExpressTemplateConfig> templateList = templateService.GetExpressTemplateConfig(templateType, out tmpDefPrinterID);
            // For invoice templates, the express name is shown as "---" on every row.
            if (templateType == (int)TemplateManageViewModel.TemplateType.Invoice)
            {
                foreach (ExpressTemplateConfig config in templateList)
                {
                    config.ExpressName = "---";
                }
            }
            ExpressTemplateList.Clear();
            foreach (var modelVm in templateList.ToList())
            {
                ExpressTemplateList.Add(modelVm);
            }
            try
            {
                // First throws when no printer has the stored ID (for example ID 0 with no printer
                // 0); the empty catch then leaves DefPrinter at its previous value.
                DefPrinter = PrinterList.First(t => t.ID == tmpDefPrinterID);
            }
            catch
            {
            }
        }

        private PrinterSimpleInfo defPrinter;
        public PrinterSimpleInfo DefPrinter
        {
            get
            {
                return this.defPrinter;
            }
            set
            {
                defPrinter = value;
                this.RaisePropertyChanged("DefPrinter");
            }
        }

        private ObservableCollection<PrinterSimpleInfo> printerList = new ObservableCollection<PrinterSimpleInfo>();
        public ObservableCollection<PrinterSimpleInfo> PrinterList
        {
            get
            {
                return this.printerList;
            }
            set
            {
                printerList = value;
                this.RaisePropertyChanged("PrinterList");
            }
        }

        private ObservableCollection<ExpressTemplateConfigVm> expressTemplateList = new ObservableCollection<ExpressTemplateConfigVm>();
        public ObservableCollection<ExpressTemplateConfigVm> ExpressTemplateList
        {
            get
            {
                return this.expressTemplateList;
            }
            set
            {
                expressTemplateList = value;
                this.RaisePropertyChanged("ExpressTemplateList");
            }
        }

        private ExpressTemplateConfigVm selectedRow;
        public ExpressTemplateConfigVm SelectedRow
        {
            get
            {
                return this.selectedRow;
            }
            set
            {
                selectedRow = value;
                this.RaisePropertyChanged("SelectedRow");
            }
        }

        private void Query()
        {
            InitProcess();
        }

        public void PrinterComboBoxSelectedIndexChangedHandler(object selectedItem)
        {
            PrinterSimpleInfo selectedPrinter = (PrinterSimpleInfo)selectedItem;
            // Choosing the current default printer again does nothing, so no service call or
            // notice follows.
            if (selectedPrinter == DefPrinter)
            {
                return;
            }
            try
            {
                MyCall.ThreadInvoke(
                    () =>
                    {
                        IPrintTemplateService templateService = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
                        templateService.SetDefPrinter(templateType, selectedPrinter);
                    });
                // The local default and the success notice are updated only after ThreadInvoke
                // returns without throwing.
                DefPrinter = selectedPrinter;
                NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
            }
            catch (Exception exp)
            {
                // Assigning the property to itself raises PropertyChanged, so the bound combo box
                // reads DefPrinter again and shows the unchanged printer before the exception is
                // rethrown.
                DefPrinter = DefPrinter;
                throw exp;
            }
        }

        public void ExpressComboBoxSelectedIndexChangedHandler(object selectedItem)
        {
            ExpressTemplateInfoVm selectedTemplate = (ExpressTemplateInfoVm)selectedItem;
            // Returns when nothing is selected, no row is selected, or the chosen template has the
            // same ID as the row's current default.
            if (selectedTemplate == null || SelectedRow == null || (SelectedRow.DefaultTemplate != null
                && SelectedRow.DefaultTemplate.ID == selectedTemplate.ID))
            {
                return;
            }
            try
            {
                MyCall.ThreadInvoke(
                    () =>
                    {
                        // The service takes a list; here it holds a single entry that links the
                        // row's express to the chosen template for this template type.
                        List<ExpressDefTemplate> defTempList = new List<ExpressDefTemplate>();
                        ExpressDefTemplate expressDefTemplate = new ExpressDefTemplate();
                        expressDefTemplate.ExpressID = SelectedRow.ExpressID;
                        expressDefTemplate.DefaultTemplateID = selectedTemplate.ID;
                        expressDefTemplate.Type = templateType;
                        defTempList.Add(expressDefTemplate);
                        IPrintTemplateService templateService = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
                        templateService.SetExpressDefTemplate(defTempList);
                    });
                SelectedRow.DefaultTemplate = selectedTemplate;
                NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
            }
            catch (Exception exp)
            {
                // As in the printer handler, the row's default is assigned to itself before
                // rethrowing, so it keeps the value it held before the call.
                SelectedRow.DefaultTemplate = SelectedRow.DefaultTemplate;
                throw exp;
            }
        }

        private void AddTemplate()
        {
            // The AddTemplateViewModel constructor runs the add dialog; the new template is merged
            // into the cached list only when it reports success.
            AddTemplateViewModel addTemplateModel = new AddTemplateViewModel(templateType);
            if (addTemplateModel.IsSuccess)
            {
                TemplateSimpleInfo addTemplate = addTemplateModel.TemplateInfo;
                updateCache(addTemplate);
            }
        }

        /// <summary>
        /// Merges a newly added template into ExpressTemplateList without reloading. Example: a
        /// template with ID 7 for express 3 is appended to the row for express 3 if one exists.
        /// Otherwise a new row is created, its name looked up through IExpressMgr, given an empty
        /// template list and added to the grid first.
        /// </summary>
        private void updateCache(TemplateSimpleInfo addTemplate)
        {
            ExpressTemplateConfigVm expressTempConfigModel = null;
            try
            {
                // First throws when no row matches; the catch leaves the variable null, and that
                // triggers creation of a new row below.
                expressTempConfigModel = ExpressTemplateList.First(t => t.ExpressID == addTemplate.ExpressID);
            }
            catch
            {
            }
            if (expressTempConfigModel == null)
            {
                expressTempConfigModel = new ExpressTemplateConfigVm();
                expressTempConfigModel.ExpressID = addTemplate.ExpressID;
                IExpressMgr expressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
                expressTempConfigModel.ExpressName = expressMgr.GetExpressNameByID(addTemplate.ExpressID);
                expressTempConfigModel.TemplateList = new List<ExpressTemplateInfoVm>();
                ExpressTemplateList.Add(expressTempConfigModel);
            }
            ExpressTemplateInfoVm expressTempInfoModel = new ExpressTemplateInfoVm();
            expressTempInfoModel.ID = addTemplate.ID;
            expressTempInfoModel.Name = addTemplate.Name;
            // TemplateList is replaced by a new list holding the old entries plus the new one,
            // rather than changed in place.
            List<ExpressTemplateInfoVm> tempQuery = new List<ExpressTemplateInfoVm>();
            tempQuery.AddRange(expressTempConfigModel.TemplateList);
            tempQuery.Add(expressTempInfoModel);
            expressTempConfigModel.TemplateList = tempQuery;
            // A nonzero IsDefault makes the new template the row's default, taken as the entry
            // just appended.
            if (addTemplate.IsDefault != 0)
            {
                expressTempConfigModel.DefaultTemplate = expressTempConfigModel.TemplateList.Find(t => t.ID == addTemplate.ID);
            }
        }

        private void ModifyTemplate()
        {
            // Modify, delete and view all act on the selected row's default template, so a row
            // with no default is treated the same as no selection.
            if (SelectedRow == null || SelectedRow.DefaultTemplate == null)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseOneData"), ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            IUIPrintTemplate templateUI = ServiceMgr.Instance.GetUIService("IUIPrintTemplate") as IUIPrintTemplate;
            templateUI.ModifyTemplate(SelectedRow.DefaultTemplate.ID);
        }

        private void DeleteTemplate()
        {
            if (SelectedRow == null || SelectedRow.DefaultTemplate == null)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseOneData"), ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            TemplateSimpleInfo defTemplate = null;
            MyCall.ThreadInvoke(() =>
           {
               IUIPrintTemplate templateUI = ServiceMgr.Instance.GetUIService("IUIPrintTemplate") as IUIPrintTemplate;
               // The UI service returns the template that becomes the default after deletion; its
               // ID picks the row's new default below.
               defTemplate = templateUI.DeleteTemplate(SelectedRow.DefaultTemplate.ID);
           });

            // The deleted template is removed from the row's local list by ID. The default is then
            // set to the remaining entry whose ID matches the returned template, or to null if
            // none matches.
            SelectedRow.TemplateList.Remove(SelectedRow.TemplateList.Find(t => t.ID == SelectedRow.DefaultTemplate.ID));
            SelectedRow.DefaultTemplate = SelectedRow.TemplateList.Find(t => t.ID == defTemplate.ID);
            NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
        }

        public void ViewTemplate()
        {
            if (SelectedRow == null || SelectedRow.DefaultTemplate == null)
            {
                return;
            }
            ViewTemplate(SelectedRow.DefaultTemplate.ID);
        }

        /// <summary>
        /// Overload that takes an explicit ID; the parameterless version passes the selected row's
        /// default template ID.
        /// </summary>
        public void ViewTemplate(long templateID)
        {
            IUIPrintTemplate templateUI = ServiceMgr.Instance.GetUIService("IUIPrintTemplate") as IUIPrintTemplate;
            templateUI.ViewTemplate(templateID);
        }

        private void PrintTemplate()
        {
            // The instance is not kept; after its constructor returns, InitProcess reloads both
            // lists to pick up any changes.
            TemplateManageViewModel viewModel = new TemplateManageViewModel(templateType);
            InitProcess();
        }

        private void Close()
        {
            if(ownerWin != null)
            {
                // DialogResult is set to false before closing, whatever was done in the window.
                ownerWin.DialogResult = false;
                ownerWin.Close();
            }
        }
    }
}
