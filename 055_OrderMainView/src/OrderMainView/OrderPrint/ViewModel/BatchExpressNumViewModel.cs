/*
 * Drives a modal dialog that assigns express tracking numbers to a batch of orders. The caller
 * sets TradeIdList and tradeFullList and then calls ShowDialog, which binds a new window to this
 * view model. Choosing a courier loads its numbering rules and preselects the first one, so
 * SelectedExpress, ExpressCodeGenerateTypeList and CurrentRule change together. Confirm validates
 * the inputs, builds a TradeExpressInfo and hands it to TaskBackgroundService. Complete closes the
 * dialog with true only when some orders were modified, and leaves the outcome in TradeResult.
 */
using KdgjCommon.Task;
using KdgjControls.Message;
using SylaNor;
using SylaNor.InvokerResult;
using PriteLio.DbModel;
using PriteLio.View;
using DormeRo;
using OrderMainView.Helpers;
using OrderPrint.Command;
using OrderPrint.View;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using PriteLio.Service;
namespace OrderMainView.OrderPrint.ViewModel
{
    /// <summary>
    /// 订单分配快递单号界面
    /// </summary>
    public class BatchExpressNumViewModel : KdgjCommon.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Created in ShowDialog and null before that, so CloseWindow does nothing if it is called
        /// earlier.
        /// </summary>
        private BatchExpressNumbeWindow window;

        private Window owner;

        //初始化快递公司信息
        private ExpressInfo selectedExpress;
        //获取快递公司生成规则
        private List<ExpressCodeGenerateType> expressCodeGenerateTypeList;

        private ExpressCodeGenerateType currentRule;

        private int increasRate = 1;

        /// <summary>
        /// The count shown in the dialog. ShowDialog fills it from TradeIdList, and IsAutoNumber
        /// resets it.
        /// </summary>
        private int tradeCount = 0;

        /// <summary>
        /// True means every trade in TradeIdList gets a number. False limits the assignment to the
        /// first trade only.
        /// </summary>
        private bool isAutoNumber = true;

        private string startExpressNumber = string.Empty;

        /// <summary>
        /// The store's default courier is looked up only when at least one courier exists. It is
        /// written to the field directly, and the rule list is then set through its property so
        /// that the first rule becomes CurrentRule.
        /// </summary>
        public BatchExpressNumViewModel(Window owner, long storeid)
        {
            this.owner = owner;
            if (this.ExpressList != null && this.ExpressList.Count > 0)
            {
                this.selectedExpress = CommonDatas.Instance.GetDefaultExpress(storeid);
                if (this.selectedExpress != null)
                    this.ExpressCodeGenerateTypeList = CommonDatas.Instance.GetExpressGenerateInfo(this.selectedExpress.ID);
            }
            Commands = new BatchExprssNumberCommands(this);
        }

        internal bool? ShowDialog()
        {
            // TradeIdList must be assigned before this call, because its count is read here.
            tradeCount = TradeIdList.Count;
            window = new BatchExpressNumbeWindow();
            window.Owner = owner;
            window.DataContext = this;
            // Blocks until CloseWindow sets DialogResult or the user closes the window. It returns
            // true only after Complete reports modified orders.
            return window.ShowDialog();
        }

        #region 属性
        /// <summary>
        /// 交易Id列表
        /// </summary>
        public List<long> TradeIdList { private get; set; }
        /// <summary>
        /// 交易Id列表
        /// </summary>
        public IList<TradeFullInfoVm> tradeFullList { private get; set; }
        /// <summary>
        /// 快递公司列表
        /// </summary>
        public List<ExpressInfo> ExpressList
        {
            get
            {
                // CommonDatas is queried on every read, so the constructor check and each binding
                // read make their own call.
                return CommonDatas.Instance.GetAllExpress();
            }
        }
        /// <summary>
        /// 选择的快递公司
        /// </summary>
        public ExpressInfo SelectedExpress
        {
            get
            {
                return this.selectedExpress;
            }
            set
            {
                this.selectedExpress = value;
                this.RaisePropertyChanged("SelectedExpress");
                // Changing the courier reloads its rules, and that resets CurrentRule to the first
                // rule. A null courier keeps the old rule list.
                if (value != null)
                    this.ExpressCodeGenerateTypeList = CommonDatas.Instance.GetExpressGenerateInfo(value.ID);
            }
        }
        /// <summary>
        /// 快递公司对应的规则列表
        /// </summary>
        public List<ExpressCodeGenerateType> ExpressCodeGenerateTypeList
        {
            get
            {
                return this.expressCodeGenerateTypeList;
            }
            set
            {
                // A null list also clears CurrentRule, so Confirm refuses to run until a courier
                // with rules is chosen.
                this.expressCodeGenerateTypeList = value;
                this.RaisePropertyChanged("ExpressCodeGenerateTypeList");
                //默认为第一个规则
                if (value != null)
                {
                    this.CurrentRule = value.FirstOrDefault();
                }
                else
                {
                    this.CurrentRule = null;
                }
            }
        }
        /// <summary>
        /// 选择的规则
        /// </summary>
        public ExpressCodeGenerateType CurrentRule
        {
            get
            {
                return this.currentRule;
            }
            set
            {

                this.currentRule = value;
                this.RaisePropertyChanged("CurrentRule");
            }
        }
        /// <summary>
        /// 递增梯度
        /// </summary>
        [DefaultValue(1)]
        public int IncreasRate
        {
            get
            {
                return this.increasRate;
            }
            set
            {
                this.increasRate = value;
                this.RaisePropertyChanged("IncreasRate");
            }
        }

        /// <summary>
        /// 订单数量
        /// </summary>
        public int TradeCount
        {
            get
            {
                return this.tradeCount;
            }
            set
            {
                this.tradeCount = value;
                this.RaisePropertyChanged("TradeCount");
            }
        }
        /// <summary>
        /// 是否为递增生成快递单号
        /// </summary>
        public bool IsAutoNumber
        {
            get
            {
                return this.isAutoNumber;
            }
            set
            {
                this.isAutoNumber = value;
                RaisePropertyChanged("IsAutoNumber");
                // Example: with 5 trades, true shows 5 and false shows 1. TradeIdList must already
                // be set, or this line throws.
                this.TradeCount = value ? this.TradeIdList.Count : 1;
            }
        }

        /// <summary>
        /// 起始单号
        /// </summary>
        public string StartExpressNumber
        {
            get
            {
                return this.startExpressNumber;
            }
            set
            {
                this.startExpressNumber = value;
                RaisePropertyChanged("StartExpressNumber");
            }
        }

        /// <summary>
        /// Set only by Complete after a successful assignment. The caller reads it once ShowDialog
        /// returns true.
        /// </summary>
        public TradeClientInterfaceResult TradeResult
        {
            get;
            private set;
        }
        #endregion
        /// <summary>
        /// The checks run in order and stop at the first failure with a message, and the dialog
        /// stays open.
        /// </summary>
        internal void Confirm()
        {
            //检查是否选择快递公司
            if (this.selectedExpress == null)
            {
                MessageDialog.Show("请选择快递公司");
                return;
            }
            //检查生成规则是否选择
            if (this.currentRule == null)
            {
                MessageDialog.Show("请选择生成规则");
                return;
            }
            //检查输入的初始单号
            if (string.IsNullOrEmpty(this.startExpressNumber)) 
            {
                MessageDialog.Show("请输入初始单号");
                return;
            }

            // Builds a new list for the request. In manual mode only the first trade is sent, so
            // ids 11, 12 and 13 send just 11.
            List<long> tradeIdList = new List<long>();
            if (this.isAutoNumber)
            {
                tradeIdList.AddRange(this.TradeIdList);
            }
            else
            {
                tradeIdList.Add(TradeIdList[0]);
            }
            //检查批量分配操作，部分订单存在快递单，是否选择覆盖
            if (TradeConsoleHelper.CheckExsitExpressCode(tradeFullList))
            {
                if (MessageDialog.Show("部分订单已分配快递单，是否继续操作并覆盖", "操作提示", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }
            TradeExpressInfo info = new TradeExpressInfo();
            info.ExpressCompanyID = this.selectedExpress.ID;
            info.ExpressCode = this.startExpressNumber;
            info.ExpressType = 1;
            info.GenerateType = this.currentRule.GenerateType;
            info.TradeIdList = tradeIdList;

            // Process and Complete are passed as the work and completion callbacks for this
            // request.
            TaskBackgroundService.Start(info,Process,Complete,true);
        }

        private object Process(object param)
        {
            TradeExpressInfo info = param as TradeExpressInfo;
            // Returns whatever SetExpressCode gives back. Complete expects it to be a
            // TradeClientInterfaceResult.
            return CommonDatas.Instance.SetExpressCode(info);
        }

        private void Complete(object param)
        {
            TradeClientInterfaceResult result = param as TradeClientInterfaceResult;
            // A null result, a different type or an empty ModifiedList leaves the dialog open and
            // TradeResult unchanged.
            if (result != null && result.ModifiedList != null && result.ModifiedList.Count > 0)
            {
                TradeResult = result;
                CloseWindow(true);
            }

        }

        private void CloseWindow(bool isConfirm)
        {
            if (window != null)
            {
                // Setting DialogResult is what makes ShowDialog return this value.
                window.DialogResult = isConfirm;
                window.Close();
            }
        }

        internal void Close()
        {
            // Cancel path: ShowDialog returns false and TradeResult is not touched.
            this.CloseWindow(false);
        }
    }
}
