/*
 * Walks through a list of orders one at a time so the user can scan or type a tracking number for
 * each one. Each number is saved with the chosen courier through ModifyTradeExpressCode. Assigning
 * TradeFullInfoSource loads the list and displays the first order. Each successful save or skip
 * advances currentIndex to the next order. Records the server reports as modified are merged into
 * TradeFullInfoVmList and passed to the UpdateTradeFullSource callback. In scanner mode a save
 * fires from the ExpressCode setter once ExpressNumberHelper.ValidateBarcodeGun accepts the text.
 * The window closes with true after the last order is saved. TradeFullInfoSource must be set
 * before ShowDialog, because ShowDialog blocks.
 */
using PriteLio.DbModel;
using PriteLio.Service;
using DormeRo;
using OrderMainView.Manager;
using OrderPrint.View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace OrderMainView.OrderPrint.ViewModel
{
    public class ScanExpressNumViewModel : DalmetraCommon.ViewModel.ViewModelBase
    {
        private Window currentWindow;

        private string nickName = String.Empty;

        /// <summary>
        /// ID of the order currently on screen; it is sent as TradeID when saving.
        /// </summary>
        private long orderNumber;

        private bool isAutoExpressCode = true;

        /// <summary>
        /// Tracking number the displayed order already has; a non-empty value makes ConfirmCommand
        /// ask before overwriting it.
        /// </summary>
        private string oldCode;

        private string expressCode = string.Empty;

        private bool barcodeGun = true;

        private ExpressInfo selectedExpress;

        private List<TradeFullInfoVm> tradeFullInfoSource;

        /// <summary>
        /// Called after each successful save with the records the server modified, so the caller
        /// can refresh its own list.
        /// </summary>
        public UpdateTradeFullSourceHandler UpdateTradeFullSource = null;

        public ScanExpressNumViewModel(Window owner, long storeID)
        {
            base.Commands = new ScanExpressNumCommands(this);

            // With no couriers, SelectedExpress stays null, and ExpressNumberProcess asks for one.
            if (ExpressList != null && ExpressList.Count > 0)
            {
                SelectedExpress = SylaNor.CommonDatas.Instance.GetDefaultExpress(storeID);
            }

            currentWindow = new ScanExpressNumberWindow();
            currentWindow.Owner = owner;
            currentWindow.DataContext = this;
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        public bool ShowDialog()
        {
            // ShowDialog returns a nullable bool; a null result is treated as not confirmed.
            return currentWindow.ShowDialog() ?? false;
        }


        /// <summary>
        /// 订单号
        /// </summary>
        public long OrderNumber
        {
            get
            {
                return orderNumber;
            }
            set
            {
                orderNumber = value;
                this.RaisePropertyChanged("OrderNumber");
            }
        }


        /// <summary>
        /// 原始快递单号
        /// </summary>
        public string OldCode
        {
            get
            {
                return oldCode;
            }
            set
            {
                oldCode = value;
                this.RaisePropertyChanged("OldCode");
            }
        }

        /// <summary>
        /// 买家昵称
        /// </summary>
        public string NickName
        {
            get
            {
                return nickName;
            }
            set
            {
                nickName = value;
                RaisePropertyChanged("NickName");
            }
        }


        /// <summary>
        /// 可用的快递公司列表
        /// </summary>
        public List<ExpressInfo> ExpressList
        {
            get
            {
                // GetAllExpress is called on every read, so the constructor's check fetches the
                // courier list twice.
                return SylaNor.CommonDatas.Instance.GetAllExpress();
            }
        }

        /// <summary>
        /// 当前选中的快递公司
        /// </summary>
        public ExpressInfo SelectedExpress
        {
            get
            {
                return selectedExpress;
            }
            set
            {
                selectedExpress = value;
                RaisePropertyChanged("SelectedExpress");
            }
        }

        /// <summary>
        /// 是否自动生成物流单号
        /// </summary>
        [DefaultValue(true)]
        public bool IsAutoExpressCode
        {
            get
            {
                return isAutoExpressCode;
            }
            set
            {
                isAutoExpressCode = value;
                RaisePropertyChanged("IsAutoExpressCode");
            }
        }

        /// <summary>
        /// 物流单号
        /// </summary>
        public string ExpressCode
        {
            get
            {
                return expressCode;
            }
            set
            {
                expressCode = value;
                this.RaisePropertyChanged("ExpressCode");

                // With the scanner on, every non-empty change is tested, and the save runs only
                // once the validator accepts the text. This path calls ExpressNumberProcess
                // directly, so no overwrite prompt is shown for an existing OldCode.
                if (barcodeGun&&!string.IsNullOrEmpty(value))//当有内容并使用扫描枪时  
                {
                    if (OrderMainView.Manager.ExpressNumberHelper.ValidateBarcodeGun(value))//验证扫描枪是否扫描完成                  
                        ExpressNumberProcess();                                          
                }
            }
        }

        /// <summary>
        /// 使用扫描枪扫描
        /// </summary>
        [DefaultValue(true)]
        public bool BarcodeGun
        {
            get
            {
                return barcodeGun;
            }
            set
            {
                barcodeGun = value;
                this.RaisePropertyChanged("BarcodeGun");
            }
        }

        /// <summary>
        /// 订单信息源
        /// </summary>
        public List<TradeFullInfoVm> TradeFullInfoSource
        {
            set
            {
                tradeFullInfoSource = value;
                // The list must not be null, because its Count is read here.
                count=value.Count;
                UpdateTradeFullInfo();
            }
        }

        /// <summary>
        /// 修改后的TradeFullInfoVm集合
        /// </summary>
        private List<TradeFullInfoVm> tradeFullInfoVmList = new List<TradeFullInfoVm>();
       public List<TradeFullInfoVm> TradeFullInfoVmList
        {
            get { return tradeFullInfoVmList; }
        }
        /// <summary>
        /// 刷新订单信息
        /// </summary>
        private void UpdateTradeFullInfo()
        {
            // isComplete is computed before advancing, so it becomes true only when an advance is
            // requested after the last order. Example with count 2: the setter shows order 0 and
            // index becomes 1. Saving order 0 shows order 1 and index becomes 2. Saving order 1
            // then finds 2 == 2, sets isComplete, and displays nothing new.
            isComplete = currentIndex == count;
            if (currentIndex < count)
            {
                // The code is cleared first; because the value is empty, the setter's scanner
                // check does not trigger a save.
                ExpressCode = string.Empty;
                OrderNumber = tradeFullInfoSource[currentIndex].ID;
                OldCode = tradeFullInfoSource[currentIndex].ExpressCode;
                NickName = tradeFullInfoSource[currentIndex].BuyerNickname;
                currentIndex++;
            }
        }
        private int currentIndex = 0;
        private int count = 0;
        private bool isComplete = false;



        /// <summary>
        /// 确认按钮命令
        /// </summary>
        public void ConfirmCommand()
        {
            // The check reads the backing field, which holds whatever was last typed or scanned.
            if (string.IsNullOrEmpty(expressCode))
            {
                var message = BarcodeGun ? "请扫描当前订单的快递单号" : "请输入当前订单的快递单号";
                DalmetraControls.Message.MessageDialog.Show(message);
            }
            else
            {
                if (!string.IsNullOrEmpty(OldCode))
                {
                    // The user can stop here to keep the existing tracking number; the order then
                    // stays on screen.
                    var result = DalmetraControls.Message.MessageDialog.Show("改订单已分配快递单，是否继续操作并覆盖", "操作提示", MessageBoxButton.YesNo);
                    if (result == MessageBoxResult.No) return;
                }
                ExpressNumberProcess();
            }
        }

        /// <summary>
        /// 快递单处理
        /// </summary>
        private void ExpressNumberProcess()
        {
            TradeEditExpressInfo expressInfo = new TradeEditExpressInfo();

            // The courier check lives here rather than in ConfirmCommand so that it also covers
            // scanner-triggered saves.
            if (selectedExpress == null)
            {
                DalmetraControls.Message.MessageDialog.Show("请选择快递公司");
                return;
            }
            expressInfo.ExpressCompanyID = selectedExpress.ID;
            expressInfo.ExpressCode = expressCode;
            expressInfo.TradeID = orderNumber;

            //快递单信息
            List<TradeEditExpressInfo> editExpressInfoList = new List<TradeEditExpressInfo>() { expressInfo };

            try
            {
                // A one-element list is sent, so the result describes only the displayed order.
                TradeClientInterfaceResult result = SylaNor.CommonDatas.Instance.ModifyTradeExpressCode(editExpressInfoList);
               
                if (result != null)
                {
                    // The view advances only when the server reports modified records; otherwise
                    // the same order stays displayed.
                    if (result.ModifiedList != null && result.ModifiedList.Count > 0)
                    {
                        List<TradeFullInfoVm> modifiedVmList = ListHelper.ToList(result.ModifiedList);
                        foreach (var tradeFullInfoVm in modifiedVmList)
                        {
                            tradeFullInfoVm.ExpressType = 1;
                        }
                       
                        // The modified records are merged into the accumulated list before
                        // advancing, so TradeFullInfoVmList holds every order saved so far.
                        TradeInfoManager.Instance.UpdateTradeFullInfo(modifiedVmList,TradeFullInfoVmList);
                        UpdateTradeFullInfo();
                        if (UpdateTradeFullSource != null) UpdateTradeFullSource(modifiedVmList);                        
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the method returns, leaving the same order
                // displayed for another try.
                DalmetraControls.Message.MessageDialog.Show(ex.Message);
                return;
            }
            // isComplete reflects the advance just made, so the window closes right after the last
            // order is saved.
            if (isComplete)
            {
                currentWindow.DialogResult = true;
                currentWindow.Close();
            }
        }

        /// <summary>
        /// 跳过命令
        /// </summary>
        public void JumpCommand()
        {
            // Skipping advances without saving, so skipped orders never reach TradeFullInfoVmList.
            // Skipping past the last order only sets isComplete and does not close the window.
            UpdateTradeFullInfo();
        }

        /// <summary>
        /// 全部取消命令
        /// </summary>
        public void AllCancelCommand()
        {
            if (currentWindow != null)
            {
                // A false DialogResult makes ShowDialog return false to the caller.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }
    }

    /// <summary>
    /// 绑定命令集合
    /// </summary>
    public class ScanExpressNumCommands : DalmetraCommon.ViewModel.ViewCommandsBase
    {
        /// <summary>
        /// 确认按钮命令
        /// </summary>
        public System.Windows.Input.ICommand ConfirmCommand { get; private set; }

        /// <summary>
        /// 跳过按钮命令
        /// </summary>
        public System.Windows.Input.ICommand JumpCommmand { get; private set; }

        /// <summary>
        /// 全部取消按钮命令
        /// </summary>
        public System.Windows.Input.ICommand AllCancelCommand { get; private set; }

        /// <summary>
        /// 构造
        /// </summary>
        public ScanExpressNumCommands(ScanExpressNumViewModel viewModel)
        {
            // Each command only forwards to the view model method of the same purpose; the
            // parameter is ignored.
            this.ConfirmCommand = base.CreateDelegateCommand(t => viewModel.ConfirmCommand());
            this.JumpCommmand = base.CreateDelegateCommand(t => viewModel.JumpCommand());
            this.AllCancelCommand = base.CreateDelegateCommand(t => viewModel.AllCancelCommand());
        }
    }

}
