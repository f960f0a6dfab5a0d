/*
 * Runs the batch-add flow for one template type entirely from its constructor. It asks the print
 * template service for the default templates and, if any are not yet added, shows
 * BatchNewTemplateWindow modally, listing the already-added ones as disabled. Confirm sends the
 * checked IDs to the service and closes the window. The caller reads IsSuccess after the
 * constructor returns to decide whether to reload.
 */
using DevExpress.Xpf.Mvvm;
using IClient;
using KdgjCommon;
using KdgjCommon.ViewModel;
using KdgjControls.Message;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using PrinterTemplateManager.View;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace PrinterTemplateManager.ViewModel
{
    public class BatchNewTemplateViewModel : NotifyObjectBase
    {
        int templateType;
        BatchNewTemplateWindow window;

        public ICommand CmdConfirm { get; set; }
        public ICommand CmdClose { get; set; }

        public BatchNewTemplateViewModel(int type, Window owner)
        {
            templateType = type;
            CmdConfirm = new DelegateCommand<object>(t => Confirm(), true);
            CmdClose = new DelegateCommand<object>(t => Close(), true);
            InitProcess(owner);
        }

        void InitProcess(Window owner)
        {
            List<DefTemplateSimpleInfoBatch> list = null;
            IPrintTemplateService ipts = Service.ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
            list = ipts.GetDefTemplateSimpleInfoBatch(templateType);
            // When no entry is missing, including when the list is empty, only a hint is shown; no
            // window is created and IsSuccess stays false.
            if (!list.Exists(t => t.IsExsit == false))
            {
                MessageDialog.Show("模板已全部添加。", Service.ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            window = new BatchNewTemplateWindow();
            foreach (var item in list)
            {
                window.AddListBoxItem(item.ID, item.Name, !item.IsExsit);
            }
            window.DataContext = this;
            Utils.ShowDialog(window);
        }

        public bool IsSuccess{get;private set;}

        void Confirm()
        {
            List<long> checkedList = window.GetCheckedList();
            // With nothing checked the user is prompted and the dialog stays open.
            if (checkedList == null || checkedList.Count == 0)
            {
                MessageDialog.Show(Service.ServiceUtil.Instance.GetString("ChooseData"), Service.ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            // IsSuccess turns true only after AddTemplateInfo1 returns, so a call that throws
            // leaves it false.
            IsSuccess = false;
            IPrintTemplateService ipts = Service.ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
            ipts.AddTemplateInfo1(checkedList);
            IsSuccess = true;
            NotifyDialog.Notify(Service.ServiceUtil.Instance.GetString("OperateOK"));
            Close();
        }

        void Close()
        {
            // DialogResult is false even after a successful add, so callers rely on IsSuccess
            // rather than the dialog result.
            window.DialogResult = false;
            window.Close();
        }
    }
}
