/*
 * Edits the receiver address of several selected orders at once. The constructor checks the
 * selection, pre-fills the fields and region pickers from the first order, and then blocks on a
 * modal window. Confirm builds one ShippingAddress from the fields and the region selection and
 * pairs it with every selected order ID for a background task. Progress sends that pair to the
 * trade service's batch modify call, and Complete closes the window and runs the callback when the
 * result is accepted. The window and region view model are shared state set up by the constructor,
 * and Confirm does nothing without the region model.
 */
using DevExpress.Xpf.Grid;
using IClient;
using KdgjCommon.Task;
using KdgjCommon.ViewModel;
using KdgjControls.Message;
using KdgjControls.Region;
using SylaNor;
using Model;
using PriteLio.DbModel;
using PriteLio.Service;
using DormeRo;
using OrderMainView.Manager;
using OrderMainView.Windows;
using Service.Base;
using System;
using System.Collections.Generic;
using TradeCenter.Service;

namespace OrderMainView.ViewModel
{
    public class BatchEditAadressVM : ViewModelWindow
    {
        private EidtTradeCallBackHandler UpdateTradeFullInfo; //保存成功的回调
        private BatchEditAadressWindow window; //收件人地址信息窗口
        private IList<TradeFullInfoVm> orderSource;//选中的订单
        private ITradeHandleService iTradeHandleService;
        private RegionCtrlViewModel mol = null;

        public BatchEditAadressVM(EidtTradeCallBackHandler EidtTradeFullCallBackHandler, IList<TradeFullInfoVm> dataSource)
        {
            UpdateTradeFullInfo = EidtTradeFullCallBackHandler;
            orderSource = dataSource;

            // A null or empty selection only shows a notice and returns before the window is
            // created, so no dialog appears and a later Confirm or Close does nothing.
            if (orderSource == null || orderSource.Count == 0)
            {
                KdgjControls.Message.NotifyDialog.Notify("请选择至少一条订单");
                return;
            }

            // For example, with a limit of 200, selecting 201 orders shows the limit message and
            // no window is opened.
            if (orderSource.Count > CommonDatas.Instance.MaxOperateTradeNum)
            {
                MessageDialog.Show(string.Format("单次最多操作{0}条，请重新选择。", CommonDatas.Instance.MaxOperateTradeNum));
                return;
            }

            //初始化收件人地址信息
            this.BuyerName = orderSource[0].BuyerName;
            // Only the first order's values are shown, but the single address built in Confirm is
            // sent for all selected IDs.
            this.Mobile = orderSource[0].BuyerMobile;
            this.ZipCode = orderSource[0].BuyerZipCode;
            this.Street = orderSource[0].BuyerAddress;
            this.Telphone = orderSource[0].BuyerPhoneNumber;

            window = new BatchEditAadressWindow();
            this.window.DataContext = this;

            // Province, city and area are resolved in that order, and each lookup is given the
            // levels above it. A level is preselected only when its lookup finds a region, pairing
            // the found ID with the order's own name.
            this.mol = this.window.RegionCtrl.DataContext as RegionCtrlViewModel;

            //初始化省市区的值
            RegionInfo pro = mol.GetParentRegion(orderSource[0].BuyerProvince);
            if (pro != null)
            {
                mol.SelectedProvince = new RegionVm() { ID = pro.ID, Name = orderSource[0].BuyerProvince };
            }
            RegionInfo cit = mol.GetParentRegion(orderSource[0].BuyerProvince, orderSource[0].BuyerCity);
            if (cit != null)
            {
                mol.SelectedCity = new RegionVm() { ID = cit.ID, Name = orderSource[0].BuyerCity };
            }
            RegionInfo area = mol.GetParentRegion(orderSource[0].BuyerProvince, orderSource[0].BuyerCity, orderSource[0].BuyerArea);
            if (area != null)
            {
                mol.SelectedArea = new RegionVm() { ID = area.ID, Name = orderSource[0].BuyerArea };
            }

            // ShowDialog blocks until the window closes, so the constructor returns only after the
            // user saves or cancels.
            this.window.ShowDialog();
        }

        #region 属性

        //收件人姓名
        private string _BuyerName;
        public string BuyerName
        {
            get { return _BuyerName; }
            set { _BuyerName = value; }
        }

        //手机号码
        private string _Mobile;

        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }

        //邮政编码
        private string _ZipCode;

        public string ZipCode
        {
            get { return _ZipCode; }
            set { _ZipCode = value; }
        }

        //详细地址
        private string _Street;

        public string Street
        {
            get { return _Street; }
            set { _Street = value; }
        }

        //固定号码
        private string _Telphone;

        public string Telphone
        {
            get { return _Telphone; }
            set { _Telphone = value; }
        }

        #endregion

        public override void Confirm()
        {
            if (this.mol == null)
                return;

            //地址信息
            ShippingAddress newShipping = new ShippingAddress();
            // A region level with no selection is sent as an empty string rather than null.
            newShipping.ReceiverState = this.mol.SelectedProvince != null ? this.mol.SelectedProvince.Name : "";
            newShipping.ReceiverCity = this.mol.SelectedCity != null ? this.mol.SelectedCity.Name : "";
            newShipping.ReceiverDistrict = this.mol.SelectedArea != null ? this.mol.SelectedArea.Name : "";
            newShipping.ReceiverMobile = this.Mobile;
            newShipping.ReceiverPhone = this.Telphone;
            newShipping.ReceiverAddress = this.Street;
            newShipping.ReceiverZip = this.ZipCode;
            newShipping.ReceiverName = this.BuyerName;

            //获取订单的ID
            List<long> tradeIDs = new List<long>();
            foreach (TradeFullInfoVm trade in orderSource)
            {
                tradeIDs.Add(trade.ID);
            }

            Tuple<List<long>, ShippingAddress> para = new Tuple<List<long>, ShippingAddress>(tradeIDs, newShipping);
            // The tuple is the argument Progress receives in the background. Whatever Progress
            // returns is then passed to Complete.
            TaskBackgroundService.Start(para, Progress, Complete, true);
        }

        private object Progress(object obj)
        {
            // The service is looked up on each run. If the argument is not the expected tuple, no
            // call is made and Complete receives null.
            iTradeHandleService = Service.ServiceMgr.Instance.GetClientService("ITradeHandleService") as ITradeHandleService;
            Tuple<List<long>, ShippingAddress> para = obj as Tuple<List<long>, ShippingAddress>;
            TradeClientInterfaceResult result = null;

            if (para != null)
            {
                result = iTradeHandleService.BatchModifyReceiverAddress(para.Item1, para.Item2);
            }

            return result;
        }

        private void Complete(object obj)
        {
            TradeClientInterfaceResult result = obj as TradeClientInterfaceResult;
            // The window is closed and the callback runs only when HandleResult accepts the
            // result. Otherwise the window stays open with the entered values.
            if (TradeHandleHelper.HandleResult(result))
            {
                CloseWindow(true);
                if (UpdateTradeFullInfo != null)
                {
                    UpdateTradeFullInfo(result);
                }
            }
        }

        public override void Close()
        {
            CloseWindow(false);
        }

        private void CloseWindow(bool isConfirm)
        {
            if (window != null)
            {
                // DialogResult is set before Close so the caller of ShowDialog sees true after a
                // save and false after a cancel.
                window.DialogResult = isConfirm;
                window.Close();
            }
        }
    }
}
