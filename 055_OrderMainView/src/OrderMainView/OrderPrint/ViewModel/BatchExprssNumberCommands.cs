/*
 * Exposes two bindable commands that forward to the batch express number view model's Confirm and
 * Close methods.
 */
using System.Windows.Input;
using KdgjCommon.ViewModel;

namespace OrderMainView.OrderPrint.ViewModel
{
    class BatchExprssNumberCommands : ViewCommandsBase
    {
        public ICommand OkCommand
        {
            get;
            private set;
        }

        public ICommand CloseCommand
        {
            get;
            private set;
        }

        internal BatchExprssNumberCommands(BatchExpressNumViewModel model)
        {
            // The command parameter t is ignored, so every invocation simply calls the captured
            // model.
            OkCommand = CreateDelegateCommand(t => model.Confirm());
            CloseCommand = CreateDelegateCommand(t => model.Close());
        }
    }
}
