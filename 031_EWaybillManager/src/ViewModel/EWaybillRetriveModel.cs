/*
 * Runs the dialog for finding e-waybill codes and recycling one of them. The constructor creates
 * the window, sets the application's main window as its owner, binds it to this object and shows
 * it. Queries and the recycle step read the window's text boxes and grid directly rather than
 * bound properties. The result list raises its change notice by hand because its setter does not.
 * A recycle ends by running the query again so the grid reflects the new state.
 */
using System.Collections.Generic;
using System.Text;
using KdgjCommon;
using KdgjCommon.ViewModel;
using System.Windows.Input;
using EWaybillManager.View;
using DevExpress.Xpf.Core.Commands;
using IClient;
using KdgjControls.Message;
using Service;
using DormeRo;
using PriteLio.Service.Express;

namespace EWaybillManager.ViewModel
{
    public class EWaybillRetriveModel : NotifyObjectBase
    {
        /// <summary>
        /// Resolved once when the object is built. The query and recycle methods instead declare
        /// their own local proxy from GetClientProxyService.
        /// </summary>
        IExpressMgr expressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
        ICommodityMgr commodityMgr = ServiceMgr.Instance.GetClientService("ICommodityMgr") as ICommodityMgr;
        EWaybillRetriveViewWindow currentWindow;

        public EWaybillRetriveModel()
        {
            CmdQueryEWaybillRetrive = new DelegateCommand<object>(t => QueryEWaybillRetrive());
            CmdRetriveEWaybillRetrive = new DelegateCommand<object>(t => RetriveEWaybillRetrive());
            CmdClose = new DelegateCommand<object>(t => Close());
            currentWindow = new EWaybillRetriveViewWindow();
            // As owner, the main window keeps the dialog in front of it and minimised with it.
            currentWindow.Owner = System.Windows.Application.Current.MainWindow;
            currentWindow.DataContext = this;

            Utils.ShowDialog(currentWindow);
        }

        List<ExpressInfoVm> expressList;
        public List<ExpressInfoVm> ExpressList
        {
            get { return expressList; }
            set { expressList = value; }
        }

        ExpressInfoVm selectedExpress;
        public ExpressInfoVm SelectedExpress
        {
            get { return selectedExpress; }
            set { selectedExpress = value; }
        }

        public ICommand CmdQueryEWaybillRetrive { get; set; }
        public ICommand CmdRetriveEWaybillRetrive { get; set; }
        public ICommand CmdClose { get; set; }

        void QueryExpress()
        {
            var allExpress = expressMgr.GetEnableExpressInfo();
            List<ExpressInfoVm> queryExpress = new List<ExpressInfoVm>();
            foreach (var item in allExpress)
            {
                queryExpress.Add((ExpressInfoVm)item);
            }
            ExpressList = queryExpress;
            this.RaisePropertyChanged("ExpressList");
        }

        /// <summary>
        /// At least one of waybill code and order id must be filled; with both empty, only a prompt
        /// is shown and the previous results stay. Otherwise a new list replaces the old one, with
        /// each service record cast to its view model type.
        /// </summary>
        void QueryEWaybillRetrive(bool flag)
        {
            IExpressMgr expressMgr = ServiceMgr.Instance.GetClientProxyService("IExpressMgr") as IExpressMgr;
            string wayBillCode = currentWindow.wayBillCodeEdit.Text;
            string orderId = currentWindow.orderIdEdit.Text;
            if (string.IsNullOrEmpty(wayBillCode) && string.IsNullOrEmpty(orderId))
            {
                MessageDialog.Show("请输入查询条件");
            }
            else
            {
                EWayBillRetrieveDataList = new List<EWayBillRetrieveDataVm>();
                var eWayBillRetrieveDatas = expressMgr.GetAllWayBill(wayBillCode, orderId);
                foreach (var item in eWayBillRetrieveDatas)
                {

                    EWayBillRetrieveDataList.Add((EWayBillRetrieveDataVm)item);

                }
                // The property setter raises nothing, so the grid refreshes only on this explicit
                // notice.
                this.RaisePropertyChanged("EWayBillRetrieveDataList");
            }


        }
        void QueryEWaybillRetrive()
        {
            QueryEWaybillRetrive(true);
        }
        /// <summary>
        /// Only the first selected row is recycled, even when several rows are selected.
        /// </summary>
        public void RetriveEWaybillRetrive()
        {
            IExpressMgr expressMgr = ServiceMgr.Instance.GetClientProxyService("IExpressMgr") as IExpressMgr;
            var items = currentWindow.ewaybillRetriveInfoGrid.SelectedItems;
            if (items == null || items.Count == 0)
            {
                MessageDialog.Show(ServiceUtil.Instance.GetString("ChooseData"));
                return;
            }
            EWayBillRetrieveDataVm retriveEwaybill = (EWayBillRetrieveDataVm)items[0];
            List<EWaybillRecycleParam> eParamList = new List<EWaybillRecycleParam>();
            EWaybillRecycleParam eParam = new EWaybillRecycleParam
            {
                Code = retriveEwaybill.Code,
                Source = retriveEwaybill.Source,
                ExpressID = retriveEwaybill.ExpressID,
                RegionID = string.Empty
            };
            eParamList.Add(eParam);
            // The first attempt is not forced. Example: the service answers Fail with a message,
            // and the user is asked whether to force. Yes sends the same parameters again with
            // force true.
            var resuleList = expressMgr.RecycleEWayBill(eParamList, false);
            if (resuleList != null && resuleList.Count > 0)
            {
                // Only the first result's type decides the outcome; a null or empty result list
                // counts as failure.
                if (resuleList[0].ResultType == PriteLio.Enums.EnumOperationResultType.Fail)
                {
                    System.Windows.MessageBoxResult result = MessageDialog.Show(resuleList[0].FailMsg + ".是否强制回收？", ServiceUtil.Instance.GetString("Ask"), System.Windows.MessageBoxButton.YesNo);
                    if (result == System.Windows.MessageBoxResult.Yes)
                    {
                        List<EWaybillRecycleResult> resultList = expressMgr.RecycleEWayBill(eParamList, true);
                        // A forced retry counts as success only when its first result says so.
                        // Then every returned code is removed from the trade UI by its ExpressID
                        // and Code.
                        if (resultList != null && resultList.Count > 0 && resultList[0].ResultType == PriteLio.Enums.EnumOperationResultType.Success)
                        {
                            var uitradeProxy = ServiceMgr.Instance.GetUIService("IUITradeInterface") as KdgjCommon.IUITradeInterface;
                            foreach (var item in resultList)
                            {
                                EWaybillRecycleResult retriveExpressResult = item;
                                uitradeProxy.RemoveExpressCode(retriveExpressResult.ExpressID, retriveExpressResult.Code);
                            }
                            NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
                        }
                        else
                        {
                            NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateFail"));
                        }
                    }
                }
                else if (resuleList[0].ResultType == PriteLio.Enums.EnumOperationResultType.Success)
                {
                    var uitradeProxy = ServiceMgr.Instance.GetUIService("IUITradeInterface") as KdgjCommon.IUITradeInterface;
                    // Removes each recycled code from the trade UI, keyed by ExpressID and Code.
                    foreach (var item in resuleList)
                    {
                        EWaybillRecycleResult retriveExpressResult = item;
                        uitradeProxy.RemoveExpressCode(retriveExpressResult.ExpressID, retriveExpressResult.Code);
                    }
                    NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateOK"));
                }
                else
                {
                    NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateFail"));
                }
            }
            else
            {
                NotifyDialog.Notify(ServiceUtil.Instance.GetString("OperateFail"));
            }
            // Runs on every path past the selection check, including a declined force. With both
            // search boxes empty, this shows the query prompt again.
            QueryEWaybillRetrive();
            this.RaisePropertyChanged("EWayBillRetrieveDataList");
        }
        /// <summary>
        /// Sets DialogResult false before closing, so the dialog always reports false.
        /// </summary>
        void Close()
        {
            if (currentWindow != null)
            {
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }
        List<EWayBillRetrieveDataVm> eWayBillRetrieveDataList;

        public List<EWayBillRetrieveDataVm> EWayBillRetrieveDataList
        {
            get { return eWayBillRetrieveDataList; }
            set { eWayBillRetrieveDataList = value; }
        }

        EWayBillRetrieveDataVm selectEWayBillRetrieveData;

        public EWayBillRetrieveDataVm SelectEWayBillRetrieveData
        {
            get { return selectEWayBillRetrieveData; }
            set { selectEWayBillRetrieveData = value; }
        }

    }
}
