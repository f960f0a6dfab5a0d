/*
 * Opens the default printer window; the view model's constructor does all the work.
 */
namespace PrinterTemplateManager
{
    using PrinterTemplateManager.ViewModel;
    
    public class PrinterTemplateManagerClass
    {
        public void PrinterTemplateManagerCfg()
        {
            new DefPrinterTemplateWindowViewModel();
        }
    }
}
