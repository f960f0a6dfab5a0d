/*
 * Exposes three view commands, each running one call on the SynOrderBase model given to the
 * constructor. The lambdas ignore the command parameter and keep a reference to the model for as
 * long as the commands live.
 */
namespace OrderDownload.ViewModel
{
    using DalmetraCommon.ViewModel;
    using System.Windows.Input;
    using DevExpress.Xpf.Mvvm;
    
    public class OrderSynCommands : ViewCommandsBase
    {
        public ICommand SynOrder { get; private set; }
        public ICommand Close { get; private set; }
        public ICommand StoreSetting { get; private set; }
        public OrderSynCommands(SynOrderBase model)
        {
            this.SynOrder = CreateDelegateCommand(t => model.SynOrder());
			this.Close = CreateDelegateCommand(t => model.Close());
			this.StoreSetting = CreateDelegateCommand(t => model.StoreSetting());
        }
    }
}
