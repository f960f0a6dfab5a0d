/*
 * Exposes the operations of a PrintExpressBillsVM as ICommand properties that a WPF view can bind
 * to. The constructor wraps each call in a delegate command built by the base class. Every command
 * ignores its parameter and forwards to one method on the model passed in, which the lambdas
 * capture for the commands' lifetime.
 */
using System.Windows.Input;
using DalmetraCommon.ViewModel;

namespace OrderMainView.ViewModel.BatchPrintSend
{
    class PrintExpressBillsCommands : ViewCommandsBase
    {
        public ICommand PreviewCommand
        { get; private set; }

        public ICommand ScanCommand
        { get; private set; }

        public ICommand PrintAndSaveCommand
        { get; private set; }

        public ICommand SetNomarlExpressCompany
        { get; private set; }

        public ICommand CancelCommand
        { get; private set; }

        public ICommand BatchInputCommand
        { get; private set; }

        public ICommand ElectronNumCommand
        { get; private set; }

        public ICommand ETaoBaoWayBillCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Unlike the other commands, this one has a public setter, so outside code can replace it
        /// after construction.
        /// </summary>
        public System.Windows.Input.ICommand EditAddress
        {
            get;
            set;
        }

        public PrintExpressBillsCommands(PrintExpressBillsVM model)
        {
            // The preview command always passes true to Preview, whatever parameter the binding
            // supplies.
            this.PreviewCommand = base.CreateDelegateCommand(t => model.Preview(true));
            this.PrintAndSaveCommand = base.CreateDelegateCommand(t => model.PrintAndSave());
            this.SetNomarlExpressCompany = base.CreateDelegateCommand(t => model.SetExpress());
            this.CancelCommand = base.CreateDelegateCommand(t => model.Cancel());
            this.BatchInputCommand = base.CreateDelegateCommand(t => model.BatchInput());
            this.ScanCommand = base.CreateDelegateCommand(t => model.Scan());
            this.ElectronNumCommand = base.CreateDelegateCommand(t => model.ElectronNum());
            this.ETaoBaoWayBillCommand = base.CreateDelegateCommand(t => model.DistributeETaoBaoWayBill());
            // Forwards to the model's EditAdress method.
            this.EditAddress = base.CreateDelegateCommand(t => model.EditAdress());
        }
    }
}
