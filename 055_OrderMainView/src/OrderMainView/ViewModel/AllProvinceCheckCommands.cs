/*
 * Gives the province check view model OK and Close commands for binding, each calling that model's
 * Confirm or Close.
 */
using System.Windows.Input;
using KdgjCommon.ViewModel;

namespace OrderMainView.ViewModel
{
    class AllProvinceCheckCommands : ViewCommandsBase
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

        internal AllProvinceCheckCommands(AllProvinceCheckVM model)
        {
            // Each lambda ignores its parameter t and calls the model captured at construction.
            OkCommand = CreateDelegateCommand(t => model.Confirm());
            CloseCommand = CreateDelegateCommand(t => model.Close());
        }
    }
}
