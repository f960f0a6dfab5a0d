/*
 * Static checks used before printing and for selection state on lists of orders. The express print
 * check requires one shared waybill type and one courier company, and a waybill code on every
 * order. For type 1 it also asks CommonDatas whether the codes are continuous. The other methods
 * test delivery status, tri-state check-all state, the presence of any waybill code, and a uniform
 * waybill type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Documents;
using DormeRo;
using IClient;
using Service;
using PriteLio.Service;
using PriteLio;
using KdgjControls.Message;
using KdgjControls.XtraPrint;
using OrderMainView.Manager;
using OrderMainView.ViewModel;
using SylaNor;

namespace OrderMainView.Helpers
{
    public class TradeConsoleHelper
    {
        /// <summary>
        /// Format with two placeholders. string.Format with 3 and 10 gives "3/10".
        /// </summary>
        public const string PROCESS_FROMAT_STR = "{0}/{1}";


        /// <summary>
        /// 校验订单快递打印数据
        /// </summary>
        /// <param name="tradeInfoList"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        internal static bool ValidateTradeExpressPrint(IList<TradeFullInfoVm> tradeInfoList, out string msg)
        {
            msg = string.Empty;
            if (tradeInfoList == null || tradeInfoList.Count == 0)
            {
                msg = "订单数据为空";
                return false;
            }
            // The first order is the reference that every other order is compared with.
            long expresscompany = tradeInfoList[0].ExpressCompanyID;
            long expresstype=tradeInfoList[0].ExpressType;

            List<string> expressCodeList = new List<string>();
            bool result = true;
            // The loop stops at the first failing order. The checks run in the order type,
            // company, code, so msg names only the first mismatch found.
            foreach (TradeFullInfoVm tradeInfo in tradeInfoList)
            {
                if (tradeInfo.ExpressType != expresstype)
                {
                    result = false;
                    msg = "打印订单中存在不是同一个面单类型的订单";
                    break;
                }
                if (tradeInfo.ExpressCompanyID != expresscompany)
                {
                    result = false;
                    msg = "打印订单中存在不是同一个快递公司";
                    break;
                }
                if (string.IsNullOrEmpty(tradeInfo.ExpressCode))
                {
                    result = false;
                    msg = "打印订单中存在有未分配快递单号的订单";
                    break;
                }
                expressCodeList.Add(tradeInfo.ExpressCode);
            }
            // The continuity check runs only when every earlier check passed and the shared type
            // is 1. The codes are passed in list order.
            if (result && expresstype == 1)
            {
                result = CommonDatas.Instance.ValidateExpressCodeContinuity(expresscompany, expressCodeList);
                if (!result)
                {
                    msg = "打印订单中分配快递单号不连续";
                }
            }
            return result;
        }


        /// <summary>
        /// 校验订单配货打印数据
        /// </summary>
        /// <param name="tradeInfoList"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        internal static bool ValidateTradeDeliveryPrint(IList<TradeFullInfoVm> tradeInfoList, out string msg)
        {
            msg = string.Empty;
            if (tradeInfoList == null || tradeInfoList.Count == 0)
            {
                msg = "订单数据为空";
                return false;
            }
            // Only emptiness is checked here, and any non-empty list passes.
            return true;
        }

        /// <summary>
        /// 判断订单是否全部已经配货
        /// </summary>
        /// <param name="tradeInfoList"></param>
        /// <returns></returns>
        internal static bool ValidateTradeInfoDelivery(IList<TradeFullInfoVm> tradeInfoList)
        {
            // True when every order has HaveDelivered status. An empty list gives 0 == 0 and so
            // returns true, while a null list makes Where throw.
            return tradeInfoList.Where(t => t.DeliverStatus == (int)DeliverStatus.HaveDelivered).Count() == tradeInfoList.Count;
        }



        /// <summary>
        /// 设置全选状态
        /// </summary>
        /// <param name="tradeInfoList"></param>
        internal static bool? AllCheckedCommand(IList<TradeFullInfoVm> tradeInfoList)
        {
            // Mixed checked and unchecked orders give null (indeterminate). All checked gives
            // true, and none checked gives false. An empty list matches neither branch and stays
            // false.
            bool? checkstatus = false;
            List<TradeFullInfoVm> list = tradeInfoList.ToList();
            bool isexistchecked = list.Exists(t => t.IsCheck == true);
            bool hasnocheck = list.Exists(t => t.IsCheck == false);
            if (isexistchecked && hasnocheck)
            {
                checkstatus = null;
            }
            else if ((isexistchecked && !hasnocheck) || (!isexistchecked && hasnocheck))
            {
                checkstatus = isexistchecked;
            }
            return checkstatus;
        }

        /// <summary>
        /// 判断是否存在快递单号
        /// </summary>
        /// <param name="tradeInfoList"></param>
        internal static bool CheckExsitExpressCode(IList<TradeFullInfoVm> tradeInfoList)
        {
            // Returns true at the first order that has a waybill code. A null or empty list
            // returns false.
            if (tradeInfoList != null && tradeInfoList.Count > 0)
            {
                foreach (TradeFullInfoVm tradeinfo in tradeInfoList)
                {
                    if (!string.IsNullOrEmpty(tradeinfo.ExpressCode))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 判断面单类型是否合法
        /// </summary>
        /// <param name="tradeInfoList"></param>
        /// <returns></returns>
        internal static bool CheckExpresstype(IList<TradeFullInfoVm> tradeInfoList)
        {
            // A null or empty list counts as valid. Otherwise every order must share the first
            // order's type.
            if (tradeInfoList != null && tradeInfoList.Count > 0)
            {
                int expresstype = tradeInfoList[0].ExpressType;
                foreach (TradeFullInfoVm tradeinfo in tradeInfoList)
                {
                    if (expresstype != tradeinfo.ExpressType)
                    {
                        return false;
                    }
                }
            }
            return true;
        }



    }
}
