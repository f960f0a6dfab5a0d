/*
 * Opens the configuration wizard; constructing the view model builds and shows the dialog.
 */
namespace MainWindow.Wizard
{
    public class WizardManagerClass
    {
        public void ConfigWizard()
        {
            new ConfigWizardViewModel();
        }
    }
}
