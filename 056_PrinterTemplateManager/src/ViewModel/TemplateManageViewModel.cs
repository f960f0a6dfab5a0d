/*
 * Backs the template management window for one template type. The constructor builds the two-entry
 * action menu, loads the template list from the print template service and then shows the window
 * modally, so it returns only after the window closes. Actions open child dialogs or UI services
 * for the selected item; child dialogs report through IsSuccess, and the list is reloaded from the
 * service only when they succeed. Refresh imports template files through AddTemplateHelper via
 * TaskBackgroundService and reloads once that completes. Delete removes the item from the local
 * list without a reload.
 */
using DevExpress.Xpf.Mvvm;
using IClient;
using KdgjCommon;
using KdgjCommon.Task;
using KdgjCommon.ViewModel;
using KdgjControls.Message;
using MyUICallProxy;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using PrinterTemplateManager.View;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using System.Windows.Input;

namespace PrinterTemplateManager.ViewModel
{
    /// <summary>
    /// 模板管理view model
    /// </summary>
    public class TemplateManageViewModel : NotifyObjectBase
    {
        /// <summary>
        /// Assigned in the constructor just before the window is shown; Close checks it for null
        /// before use.
        /// </summary>
        PrinterTemplateManager.View.TemplateManageWindow currentWindow = null;

        int templateType = 0;

        ObservableCollection<ExpressTemplateManage> templateList =
            new ObservableCollection<ExpressTemplateManage>();

        ModelMenu selectedMenuIndex;
        ExpressTemplateManage selectedItem;
        List<ExpressTemplateManage> selectedItems;


        public ICommand CmdClose { get; set; }
        public ICommand CmdRefresh { get; set; }

        public TemplateManageViewModel(int templateType)
        {
            // Menu entry IDs drive SelectedMenuIndex: ID 0 starts the batch add, and any other ID
            // creates a blank template.
            ItemSource = new List<ModelMenu>();
            ItemSource.Add(new ModelMenu() { ID = 0, Name = "批量添加模板" });
            ItemSource.Add(new ModelMenu() { ID = 1, Name = "添加普通空白模板" });

            this.templateType = templateType;
            CmdClose = new DelegateCommand<object>(t => Close(), true);
            CmdRefresh = new DelegateCommand(RefreshTemplate, true);

            // The list is loaded before the window exists, so the window binds to data that is
            // already filled.
            InitProcess();

            currentWindow = new TemplateManageWindow();
            currentWindow.DataContext = this;
            Utils.ShowDialog(currentWindow);
        }

        void InitProcess()
        {
            IPrintTemplateService ipts = Service.ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
            // SelectedItem is cleared and the same ObservableCollection is refilled in place, so
            // bound views keep their reference and see the change through collection
            // notifications.
            List<ExpressTemplateManage> list = ipts.GetExpressTemplateInfo(templateType);
            SelectedItem = null;
            TemplateList.Clear();
            foreach (var item in list)
            {
                TemplateList.Add(item);
            }
        }

        public List<ModelMenu> ItemSource { get; set; }

        public ModelMenu SelectedMenuIndex
        {
            get
            {
                return selectedMenuIndex;
            }
            set
            {
                selectedMenuIndex = value;
                RaisePropertyChanged("SelectedMenuIndex");
                // A null value, such as a cleared selection, only raises the notification and
                // starts nothing.
                if (value != null)
                {
                    if (value.ID == 0)
                    {
                        BatchNewTemplate();
                    }
                    else
                    {
                        NewCommonTemplate();
                    }
                }

            }
        }


        public ObservableCollection<ExpressTemplateManage> TemplateList
        {
            get
            {
                return templateList;
            }
            set
            {
                templateList = value;
                RaisePropertyChanged("TemplateList");
            }
        }

        public ExpressTemplateManage SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                selectedItem = value;
                RaisePropertyChanged("SelectedItem");
            }

        }

        public List<ExpressTemplateManage> SelectedItems
        {
            get
            {
                return selectedItems;
            }
            set
            {
                selectedItems = value;
                RaisePropertyChanged("SelectedItems");
            }

        }

        void BatchNewTemplate()
        {
            // The constructor shows its dialog and returns after it closes; the list is reloaded
            // only when the batch add succeeded.
            BatchNewTemplateViewModel model = new BatchNewTemplateViewModel(templateType, currentWindow);
            if (model.IsSuccess)
            {
                InitProcess();
            }
        }



        void RefreshTemplate()
        {
            // CompilateFile runs as the Progress callback; Complete then reloads the list so newly
            // imported templates appear.
            TaskBackgroundService.Start(null, Progress, Complete, true);
        }

        object Progress(object obj)
        {
            AddTemplateHelper.Instance.CompilateFile();
            return null;
        }

        void Complete(object obj)
        {
            InitProcess();
        }

        /// <summary>
        /// 新建普通模板
        /// </summary>
        void NewCommonTemplate()
        {
            AddTemplateViewModel model = new AddTemplateViewModel(templateType);
            if (model.IsSuccess)
            {
                InitProcess();
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public void EditBind()
        {
            // Edit, delete and copy all require a selected item and show a hint otherwise.
            if (selectedItem == null)
            {
                MessageDialog.Show(Service.ServiceUtil.Instance.GetString("ChooseOneData"), Service.ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            // The dialog runs inside the constructor, and only a successful result triggers a
            // reload.
            EditBindViewModel model = new EditBindViewModel(selectedItem);
            if (model.IsSuccess)
            {
                InitProcess();
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public void Edit()
        {
            if (selectedItem == null)
            {
                MessageDialog.Show(Service.ServiceUtil.Instance.GetString("ChooseOneData"), Service.ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            IUIPrintTemplate iutemp = Service.ServiceMgr.Instance.GetUIService("IUIPrintTemplate") as IUIPrintTemplate;
            // Hands the selected template's ID to the UI service; the list is not reloaded
            // afterwards here.
            iutemp.ModifyTemplate(selectedItem.TemplateSimpleInfo.ID);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            if (selectedItem == null)
            {
                MessageDialog.Show(Service.ServiceUtil.Instance.GetString("ChooseOneData"), Service.ServiceUtil.Instance.GetString("Hint"));
                return;
            }

            MessageBoxResult result = MessageDialog.Show(
                Service.ServiceUtil.Instance.GetString("DeleteEnsure"),
                Service.ServiceUtil.Instance.GetString("Ask"),
                MessageBoxButton.YesNo);

            // Any answer other than Yes cancels without change.
            if (result != MessageBoxResult.Yes) return;

            // The delete runs through MyCall.ThreadInvoke, and the item is then removed from the
            // local list instead of the list being reloaded from the service.
            MyCall.ThreadInvoke(() =>
            {
                IUIPrintTemplate iutemp = Service.ServiceMgr.Instance.GetUIService("IUIPrintTemplate") as IUIPrintTemplate;
                iutemp.DeleteTemplate(selectedItem.TemplateSimpleInfo.ID);
            });
            TemplateList.Remove(selectedItem);
            NotifyDialog.Notify(Service.ServiceUtil.Instance.GetString("OperateOK"));
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        public void Copy()
        {
            if (selectedItem == null)
            {
                MessageDialog.Show(Service.ServiceUtil.Instance.GetString("ChooseOneData"), Service.ServiceUtil.Instance.GetString("Hint"));
                return;
            }
            CopyTemplateViewModel model = new CopyTemplateViewModel(selectedItem.TemplateSimpleInfo);
            if (model.IsSuccess)
            {
                InitProcess();
            }

        }

        void Close()
        {
            if (currentWindow != null)
            {
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }

    }

    /// <summary>
    /// 菜单模型
    /// </summary>
    public class ModelMenu
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 菜单名称
        /// </summary>
        public string Name { get; set; }
    }

}
