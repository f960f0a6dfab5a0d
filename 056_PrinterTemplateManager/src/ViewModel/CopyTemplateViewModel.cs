/*
 * Runs the copy-template dialog. The constructor stores the source template, proposes a name with
 * a suffix, binds itself to a new CopyTemplateWindow and shows it through Utils.ShowDialog.
 * Confirm asks the print template service to copy the template under the entered name, sets
 * IsSuccess and closes the window. Callers read IsSuccess after the constructor returns.
 */
using System.Text;
using DevExpress.Xpf.Mvvm;
using System.Windows.Input;
using PrinterTemplateManager.View;
using PriteLio.Service.Express;
using IClient;
using Service;
using MyUICallProxy;
using DalmetraCommon.ViewModel;
using DalmetraCommon;

namespace PrinterTemplateManager.ViewModel
{
    public class CopyTemplateViewModel : NotifyObjectBase
    {
        private CopyTemplateWindow currentWindow;
        public ICommand CmdConfirm { get; set; }
        public ICommand CmdClose { get; set; }
        private TemplateSimpleInfo template = null;
        private string modelName = string.Empty;

        public CopyTemplateViewModel(TemplateSimpleInfo template)
        {
            this.template = template;
            // The proposed name is the source name plus a fixed suffix, e.g. "A" becomes "A(副本)";
            // the user can edit it through ModelName.
            this.modelName = template.Name + "(副本)";
            CmdConfirm = new DelegateCommand<object>(t => Confirm(), true);
            CmdClose = new DelegateCommand<object>(t => Close(), true);
            currentWindow = new CopyTemplateWindow();
            currentWindow.DataContext = this;
            Utils.ShowDialog(currentWindow);
        }

        public string ModelName
        {
            get
            {
                return modelName;
            }
            set
            {
                modelName = value;
                this.RaisePropertyChanged("ModelName");
            }
        }

        public bool IsSuccess
        {
            get;
            private set;
        }

        private void Confirm()
        {
            // A null or empty name shows a hint and returns without closing, so the user can enter
            // a name and confirm again.
            if (string.IsNullOrEmpty(modelName))
            {
                DalmetraControls.Message.MessageDialog.Show("请输入模板名称。", ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            MyCall.ThreadInvoke(
                () =>
                {
                    IPrintTemplateService templateService = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
                    templateService.CopyTemplate(template.ID, modelName);
                });
            // Success is recorded only after ThreadInvoke returns without throwing.
            IsSuccess = true;
            DalmetraControls.Message.NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
            Close();
        }

        private void Close()
        {
            if(currentWindow != null)
            {
                // DialogResult is false on both confirm and cancel, so success is reported only
                // through IsSuccess.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }
    }
}
