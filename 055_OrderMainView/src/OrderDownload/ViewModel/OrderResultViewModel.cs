/*
 * Shows the results of an order download in a modal SynResultWindow, with this view model as its
 * DataContext and the result list as its data. The constructor blocks until the window closes.
 * OrderSynResultCommands wraps Close as a bindable command, so the window's close button ends the
 * dialog through the view model.
 */
using DevExpress.Xpf.Mvvm;
using PriteLio.Service;
using OrderDownload.OrderSyn;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace OrderDownload.ViewModel
{
    public class OrderResultViewModel : DalmetraCommon.ViewModel.ViewModelBase
    {
        /// <summary>
        /// 当前窗体
        /// </summary>
        protected Window currentWindow;

        /// <summary>
        /// 同步结果集合
        /// </summary>
        public List<OrderDownloadResult> OrderResultList {get; set; }

        
        public OrderResultViewModel(Window owner, List<OrderDownloadResult> orderResultList)
        {
            this.OrderResultList = orderResultList;

            // Commands are assigned before the window is created so that bindings resolve when the
            // DataContext is set.
            base.Commands = new OrderSynResultCommands(this);

            

            currentWindow = new SynResultWindow();
            currentWindow.Owner = owner;
            currentWindow.DataContext = this;
            // ShowDialog blocks, so the constructor only returns after the window has closed.
            currentWindow.ShowDialog();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        public void Close()
        {
            if (this.currentWindow != null)
            {
                // Close is only reachable from the window's own command while it is open, so
                // DialogResult is always set on a dialog that is being shown modally.
                this.currentWindow.DialogResult = false;
                this.currentWindow.Close();
            }
        }

    }

    /// <summary>
    /// 同步结果命令集合
    /// </summary>
    public class OrderSynResultCommands : DalmetraCommon.ViewModel.ViewCommandsBase
    {
        /// <summary>
        /// 关闭按钮命令
        /// </summary>
        public ICommand Close { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public OrderSynResultCommands(OrderResultViewModel model)
        {
            this.Close = base.CreateDelegateCommand(t => model.Close());
        }
    }
}
