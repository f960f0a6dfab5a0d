/*
 * Shows a dialog for querying e-waybill code records of one express company within a time range.
 * The constructor loads the enabled express companies, preselects the first one, sets a default
 * range covering the last seven days and opens the window. The query command then reads the
 * selected express and the two date editors straight from the window and publishes a new result
 * list.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpf.Mvvm;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using IClient;
using Service;
using KdgjControls.Message;
using EWaybillManager.View;
using KdgjCommon;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using System.Windows;
using System.Windows.Threading;
using DormeRo;

namespace EWaybillManager.ViewModel
{
    public class EWaybillCodeModel : KdgjCommon.ViewModel.NotifyObjectBase
    {
        EWaybillCodeViewWindow currentWindow;
        public List<DormeRo.ExpressInfoVm> ExpressList { get; set; }
        public DormeRo.ExpressInfoVm SelectedExpress { get; set; }

        public ICommand CmdQueryEWaybillCode { get; set; }
        public ICommand CmdClose { get; set; }

        public List<DormeRo.EWayBillCodeDataVm> EWayBillCodeDataList { get; set; }

        public DormeRo.CommodityDataVm SelectEWayBillCode { get; set; }

        private IExpressMgr expressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IExpressMgr;
        private ICommodityMgr commodityMgr = ServiceMgr.Instance.GetClientService("ICommodityMgr") as ICommodityMgr;

        public EWaybillCodeModel()
        {
            CmdQueryEWaybillCode = new DevExpress.Xpf.Core.Commands.DelegateCommand<object>(t => QueryEWaybillCode());
            CmdClose = new DevExpress.Xpf.Core.Commands.DelegateCommand<object>(t => Close());
            // Runs before the window exists and only fills ExpressList and SelectedExpress.
            QueryExpress();
            currentWindow = new EWaybillCodeViewWindow();
            currentWindow.Owner = Application.Current.MainWindow;
            currentWindow.DataContext = this;
            // The default range ends now and starts seven days earlier: opened at 10:00 on day N,
            // it spans 10:00 on day N-7 to 10:00 on day N.
            currentWindow.beginTimeEdit.DateTime = DateTime.Now.AddDays(-7);
            currentWindow.endTimeEdit.DateTime = DateTime.Now;
            Utils.ShowDialog(currentWindow);
        }

        private void QueryExpress()
        {
            List<ExpressInfo> expressList = expressMgr.GetEnableExpressInfo();
            List<ExpressInfoVm> voList = new List<ExpressInfoVm>();
            // Each ExpressInfo is added to a list of ExpressInfoVm through a conversion between
            // the two types.
            foreach (ExpressInfo item in expressList)
            {
                voList.Add(item);
            }
            ExpressList = voList;
            this.RaisePropertyChanged("ExpressList");
            if (ExpressList != null && ExpressList.Count > 0)
            {
                // The first enabled express becomes the default selection; an empty list leaves
                // SelectedExpress null, which the query turns into express id 0.
                SelectedExpress = ExpressList[0];
            }
        }

        private void QueryEWaybillCode(bool flag)
        {
            // Resolved here through GetClientProxyService, separately from the expressMgr field
            // that QueryExpress uses.
            IExpressMgr iExpressMgr = ServiceMgr.Instance.GetClientProxyService("IExpressMgr") as IExpressMgr;
            long expressid = 0;
            if (SelectedExpress != null)
            {
                expressid = SelectedExpress.ID;
            }
            DateTime beginTime = currentWindow.beginTimeEdit.DateTime;
            DateTime endTime = currentWindow.endTimeEdit.DateTime;
            // A date editor holding tick 0, the DateTime minimum, counts as having no date chosen.
            if (beginTime == new DateTime(0) || endTime == new DateTime(0))
            {
                MessageDialog.Show("请选择开始或结束时间。");
                return;
            }
            // The begin time must be strictly earlier than the end time; equal times are rejected
            // as well.
            if (beginTime >= endTime)
            {
                MessageDialog.Show("结束时间要大于开始时间，请重新选择时间.");
                return;
            }
            List<EWayBillCodeData> ewayBillCodeList = iExpressMgr.GetAllEWayBillByExpressID(expressid, beginTime, endTime);

            // A null result returns early and leaves the list already shown in place.
            if (ewayBillCodeList == null)
            {
                return;
            }
            // A new list is built and then announced with RaisePropertyChanged, since the
            // auto-property raises no notification itself.
            this.EWayBillCodeDataList = new List<EWayBillCodeDataVm>();
            foreach (var item in ewayBillCodeList)
            {
                EWayBillCodeDataList.Add((EWayBillCodeDataVm)item);
            }

            this.RaisePropertyChanged("EWayBillCodeDataList");
        }

        private void QueryEWaybillCode()
        {
            QueryEWaybillCode(true);
        }


        private void Close()
        {
            if (currentWindow != null)
            {
                // Setting DialogResult to false before Close marks the dialog as cancelled.
                currentWindow.DialogResult = false;
                currentWindow.Close();
            }
        }
    }
}
