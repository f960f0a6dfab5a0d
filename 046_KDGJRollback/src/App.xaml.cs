using System.Windows;

namespace KDGJRollback
{
    /// <summary>
    /// Reads the options (-w: no confirmation box, as 059 RollBackImpl starts it) and then opens
    /// MainWindow through StartupUri.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            GetOptLong getOpt = new GetOptLong();
            getOpt.installItem(new WItem());
            getOpt.getOpt(e.Args);
            base.OnStartup(e);
        }
    }
}
