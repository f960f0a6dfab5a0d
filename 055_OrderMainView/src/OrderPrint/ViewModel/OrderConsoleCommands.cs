/*
 * Exposes the order console's toolbar and menu actions as ICommand properties for binding. The
 * constructor creates delegate commands that forward to methods of the given
 * OrderConsoleViewModel, so those commands keep that model for as long as they live. Each shown
 * lambda ignores its parameter, and all of the work stays in the view model.
 */
using DevExpress.Xpf.Mvvm;
using OrderPrint.ViewModel;
using System.Windows;
using System.Windows.Input;

namespace OrderPrint.ViewModel
{
    /// <summary>
    /// 订单主界面菜单
    /// </summary>
    class OrderConsoleCommands : KdgjCommon.ViewModel.ViewCommandsBase
    {
        /// <summary>
        /// 组合订单命令
        /// </summary>
        public ICommand CheckCommand { get; private set; }

        /// <summary>
        /// 批量导入命令
        /// </summary>
        public ICommand BatchInputCommand { get; private set; }

        /// <summary>
        /// 扫描命令
        /// </summary>
        public ICommand ScanCommand { get; private set; }

        /// <summary>
        /// 分配单号命令
        /// </summary>
        public ICommand ElectronNumCommand { get; private set; }

        /// <summary>
        /// 批量打印快递命令
        /// </summary>
        public ICommand BatchPrintExpressCommand { get; private set; }

        /// <summary>
        /// 批量打印发货单命令
        /// </summary>
        public ICommand BatchPrintSendCommand { get; private set; }

        /// <summary>
        /// 同步快递
        /// </summary>
        public ICommand DeliveryCommand { get; private set; }

        /// <summary>
        /// 关闭命令
        /// </summary>
        public ICommand CloseCommand { get; private set; }

        /// <summary>
        /// 同步单时，释放快递单号
        /// </summary>
        public ICommand RemoveDeliveryCommand { get; private set; }

        /// <summary>
        /// 菜单里发货界面设置命令
        /// </summary>
        public ICommand DeliveryMenuCommand { get; private set; }



        /// <summary>
        /// Forwards to ExpressRuleMenu on the view model.
        /// </summary>
        public ICommand ExpressRuleMenuCommand { get; private set; }



        /// <summary>
        /// Forwards to ExpressDefaultMenu on the view model.
        /// </summary>
        public ICommand ExpressDefaultMenuCommand { get; private set; }

       

        /// <summary>
        /// Forwards to ExpressInitMenu on the view model.
        /// </summary>
        public ICommand ExpressInitMenuCommand { get; private set; }



        /// <summary>
        /// Forwards to ExpressEditMenu on the view model.
        /// </summary>
        public ICommand ExpressEditMenuCommand { get; private set; }



        /// <summary>
        /// Forwards to DeliveryDefaultMenu on the view model.
        /// </summary>
        public ICommand DeliveryDefaultMenuCommand { get; private set; }



        /// <summary>
        /// Forwards to DeliveryInitMenu on the view model.
        /// </summary>
        public ICommand DeliveryInitMenuCommand { get; private set; }



        /// <summary>
        /// Forwards to DeliveryEditMenu on the view model.
        /// </summary>
        public ICommand DeliveryEditMenuCommand { get; private set; }
        /// 淘宝面单分配
        public ICommand ETaoBaoWayBillCommand { get; private set; }
        /// <summary>
        /// The model is held only through the lambdas. Some target method names differ from the
        /// property names: ElectronNumCommand calls ElectronNum, DeliveryMenuCommand calls
        /// SetDeliveryMenu, and ETaoBaoWayBillCommand calls DistributeETaoBaoWayBill.
        /// </summary>
        public OrderConsoleCommands(OrderConsoleViewModel model)
        {
            BatchInputCommand = CreateDelegateCommand(t => model.BatchInput());
            ScanCommand = CreateDelegateCommand(t => model.Scan());
            ElectronNumCommand = CreateDelegateCommand(t => model.ElectronNum());
            BatchPrintExpressCommand = CreateDelegateCommand(t => model.BatchPrintExpress());
            BatchPrintSendCommand = CreateDelegateCommand(t => model.BatchPrintSend());
            DeliveryCommand = CreateDelegateCommand(t => model.Delivery());
            CloseCommand = CreateDelegateCommand(t => model.Close());
            RemoveDeliveryCommand = CreateDelegateCommand(t => model.RemoveDelivery());
            DeliveryMenuCommand = CreateDelegateCommand(t => model.SetDeliveryMenu());
            ExpressRuleMenuCommand = CreateDelegateCommand(t => model.ExpressRuleMenu());
            ExpressDefaultMenuCommand = CreateDelegateCommand(t => model.ExpressDefaultMenu());
            ExpressInitMenuCommand = CreateDelegateCommand(t => model.ExpressInitMenu());
            ExpressEditMenuCommand = CreateDelegateCommand(t => model.ExpressEditMenu());
            DeliveryDefaultMenuCommand = CreateDelegateCommand(t => model.DeliveryDefaultMenu());
            DeliveryInitMenuCommand = CreateDelegateCommand(t => model.DeliveryInitMenu());
            DeliveryEditMenuCommand = CreateDelegateCommand(t => model.DeliveryEditMenu());
            // The lambda parameter t is discarded, so a CommandParameter set in the view has no
            // effect on these calls.
            ETaoBaoWayBillCommand = CreateDelegateCommand(t => model.DistributeETaoBaoWayBill());
        }
    }
}
