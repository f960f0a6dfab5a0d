/*
 * Adds one manually entered item line to an existing order. The constructor shows the form
 * modally, bound to NewItem, and returns after the window closes. Confirm hands Progress and
 * Complete to TaskBackgroundService. Progress validates the item, copies the owning order's
 * BossID, ID and status onto it, and calls BatchAddTradeItem. It returns a Tuple of a message and
 * the server result. Complete reads that Tuple: on success it closes the window, passes the result
 * to the callback and shows a notification; otherwise it shows the message and the form stays
 * open.
 */
using PriteLio.Convert;
using DormeRo;
using System;
using System.Collections.Generic;
using System.Windows;
using SylaNor;
using IClient;


namespace OrderMainView.ViewModel.TradeItem
{
   public  class AddOrderItemLocalVM:DalmetraCommon.ViewModel.ViewModelWindow
    {

        /// <summary>
        /// 修改商品信息委托
        /// </summary>
        private EidtTradeCallBackHandler UpdateTradeItemInfo;
        /// <summary>
        /// 商品接口
        /// </summary>
        private ITradeHandleService iTradeHandleService;
        /// <summary>
        /// 绑定的窗口
        /// </summary>
        private OrderMainView.Windows.AddOrderItemLocalWindow window;
        /// <summary>
        /// Bound to the form fields; Progress fills in the order-related fields before sending.
        /// </summary>
        private PriteLio.DbModel.TradeItemInfo newItem;
        private DormeRo.TradeFullInfoVm currentTrade = null;
        /// <summary>
        /// 添加手工商品
        /// </summary>
        public AddOrderItemLocalVM(EidtTradeCallBackHandler eidtTradeCallBackHandler,DormeRo.TradeFullInfoVm trade)
        {
            this.UpdateTradeItemInfo = eidtTradeCallBackHandler;
            this.newItem = new PriteLio.DbModel.TradeItemInfo();
            currentTrade = trade;
            window = new Windows.AddOrderItemLocalWindow();
            window.DataContext = this;
            // ShowDialog blocks, so the constructor returns only once the window has closed.
            window.ShowDialog();
        }
        /// <summary>
        /// 商品明细对象
        /// </summary>
        public PriteLio.DbModel.TradeItemInfo NewItem
        {
            get { return this.newItem; }
            set {
                this.newItem = value;
                this.RaisePropertyChanged("NewItem");
            }
        }
        /// <summary>
        /// 确定
        /// </summary>
        public override void Confirm()
        {

            // Complete casts its argument to the Tuple that Progress returns, so both must keep
            // the same shape.
            DalmetraCommon.Task.TaskBackgroundService.Start(null, Progress, Complete, true);
            
        }
        /// <summary>
        /// 取消
        /// </summary>
        public override void Close()
        {
            CloseWindow(true);
        }
        /// <summary>
        /// 后台处理
        /// </summary>

        private object Progress(object obj)
        {

            // Validation failures return a null result, which makes Complete show the message and
            // leave the window open. For example, a Number of 0 yields the quantity message.
            if (String.IsNullOrEmpty(newItem.CommodityTitle)) return new Tuple<string, PriteLio.Service.TradeClientInterfaceResult>("商品名字不能为空！", null);
            if (newItem.Number < 1)
            {
                return new Tuple<string, PriteLio.Service.TradeClientInterfaceResult>("添加商品的数量不能小于1！", null);
            }
            // The service is looked up by name on each confirm and cast with as.
            iTradeHandleService = (Service.ServiceMgr.Instance.GetClientService("ITradeHandleService")) as ITradeHandleService;
            newItem.BossID = currentTrade.BossID;
            // The item is tied to the order through OriginalTradeID converted to a long, not
            // through the view model's own ID.
            newItem.TradeID = Convert.ToInt64(currentTrade.OriginalTradeID);
            newItem.TradeStatus = currentTrade.TradeStatus;
            List<PriteLio.DbModel.TradeItemInfo> noSale = new List<PriteLio.DbModel.TradeItemInfo>() { newItem };
            PriteLio.Service.TradeClientInterfaceResult tradeResult = null;
            if (noSale != null)
                tradeResult = iTradeHandleService.BatchAddTradeItem(noSale);
            // An add counts as successful only when the server returns at least one modified
            // record; Complete applies the same test.
            bool added = tradeResult != null && tradeResult.ModifiedList != null && tradeResult.ModifiedList.Count > 0;
            return new Tuple<string, PriteLio.Service.TradeClientInterfaceResult>(added ? "添加成功！" : "添加失败！", tradeResult);
        }

        private void Complete(object obj)
        {
            Tuple<string, PriteLio.Service.TradeClientInterfaceResult> tuple = obj as Tuple<string, PriteLio.Service.TradeClientInterfaceResult>;

            PriteLio.Service.TradeClientInterfaceResult result = tuple.Item2;
            string msg = tuple.Item1;

            if (result != null && result.ModifiedList!=null && result.ModifiedList.Count > 0)
            {
                // The window is closed before the callback runs and before the notification is
                // shown.
                CloseWindow(true);
                if (UpdateTradeItemInfo != null)
                {
                    UpdateTradeItemInfo(result);
                }
                DalmetraControls.Message.NotifyDialog.Notify(msg);
            }
            else
                DalmetraControls.Message.MessageDialog.Show(msg);
        }



        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="isConfirm"></param>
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
