/*
 * Builds the default printer window, connects its express, thermal and sender panels to their own
 * view models, and shows it. When the window closes and an express ID was given, it queries the
 * print template service. It then records in TemResult, IsTemplateChanged and IsPrinterChanged
 * whether templates came back and whether the chosen template has a printer. Both constructors end
 * in Init, so creating an instance is what opens the window, and callers read the properties
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using PrinterTemplate.View;
using PrinterTemplateManager.ViewModel;
using MyUICallProxy;
using PriteLio.Service.Printer;
using PriteLio.Service.Express;
using Service;
using IClient;
using KdgjCommon;

namespace PrinterTemplateManager.ViewModel
{
    public class DefPrinterTemplateWindowViewModel
    {
        private DefPrinterTemplateWindow currentWindow;
        /// <summary>
        /// Only the Closed handler sets this, and only to true; nothing here resets it.
        /// </summary>
        private bool isTemplateChanged = false;
        private bool isPrinterChanged = false;
        public bool IsTemplateChanged
        {
            get
            {
                return isTemplateChanged;
            }
            set
            {
                this.isTemplateChanged = value;
            }

        }
        public bool IsPrinterChanged
        {
            get
            {
                return isPrinterChanged;
            }
            set
            {
                this.isPrinterChanged = value;
            }

        }
        /// <summary>
        /// Zero means no express was given, and the Closed handler then skips all queries; the
        /// parameterless constructor leaves it at zero.
        /// </summary>
        private long expressID = 0;
        public long ExpressID
        {
            get
            {
                return expressID;
                
            }
            set
            {
                expressID = value;

            }
        }
        /// <summary>
        /// Chooses the query in the Closed handler: 1 loads sender templates, and any other value
        /// keeps the express-specific template list.
        /// </summary>
        private int templateType = 0;
        public int TemplateType
        {
            get
            {
                return templateType;
            }
            set {
                templateType = value;
            }
        }
        /// <summary>
        /// The template to find in the returned list when deciding whether a printer has been
        /// assigned.
        /// </summary>
        private long templateID = 0;
        public long TemplateID
        {
            get
            {
                return templateID;
            }
            set
            {
                templateID = value;
            }
        }
        private List<TemplateQueryResult> temResult = null;
        public List<TemplateQueryResult> TemResult
        {
            get
            {
                return temResult;
            }
            set
            {
                temResult = value;
            }
        }
        public DefPrinterTemplateWindowViewModel()
        {
             Init();
        }
       
        /// <summary>
        /// The fields are set before Init because Init opens the window and the Closed handler
        /// reads them.
        /// </summary>
        public DefPrinterTemplateWindowViewModel(long expressid,long templateid, int type)
        {
           
            this.expressID = expressid;
            this.templateID = templateid;
            this.templateType = type;
            Init();
        }
        void Init()
        {
           
            currentWindow = new DefPrinterTemplateWindow();
            ((Window)currentWindow).Closed += new EventHandler(currentWindow_Closed);
            currentWindow.expressPanel.printerLabel.Content = "选择用来打印【快递单】的默认打印机";
            currentWindow.eWayPanel.printerLabel.Content = "选择用来打印【热敏单】的默认打印机";
            // Each panel gets its own view model, created with 2 for the express panel and 3 for
            // the thermal panel, which handles that panel's express and printer combo box changes.
            var viewModelExpree = new DefPrinterTemplateViewModel(2, currentWindow);
            currentWindow.expressPanel.ExpressComboBoxSelectedIndexChanged += new PrinterTemplateManager.View.DefPrinterTemplatePanel.ExpressComboBoxSelectedIndexChangedHandler(viewModelExpree.ExpressComboBoxSelectedIndexChangedHandler);
            currentWindow.expressPanel.PrinterComboBoxSelectedIndexChanged += new PrinterTemplateManager.View.DefPrinterTemplatePanel.PrinterComboBoxSelectedIndexChangedHandler(viewModelExpree.PrinterComboBoxSelectedIndexChangedHandler);
            var viewModelEway = new DefPrinterTemplateViewModel(3, currentWindow);
            currentWindow.eWayPanel.ExpressComboBoxSelectedIndexChanged += new PrinterTemplateManager.View.DefPrinterTemplatePanel.ExpressComboBoxSelectedIndexChangedHandler(viewModelEway.ExpressComboBoxSelectedIndexChangedHandler);
            currentWindow.eWayPanel.PrinterComboBoxSelectedIndexChanged += new PrinterTemplateManager.View.DefPrinterTemplatePanel.PrinterComboBoxSelectedIndexChangedHandler(viewModelEway.PrinterComboBoxSelectedIndexChangedHandler);
           
            var viewSendOrder = new DliverPrinterViewModel(currentWindow);
            // The three InitProcess calls go to MyCall.ThreadInvoke as one lambda, so they run in
            // this order within it; the data contexts are assigned right after.
            MyCall.ThreadInvoke(()=>
            {
                viewModelExpree.InitProcess();
                viewModelEway.InitProcess();
                viewSendOrder.InitProcess();
            }
            );
            currentWindow.expressPanel.DataContext = viewModelExpree;
            currentWindow.eWayPanel.DataContext = viewModelEway;
            currentWindow.sendPanel.DataContext = viewSendOrder;
            // The Closed handler is attached above, so closing this window starts the template
            // lookup.
            Utils.ShowDialog(currentWindow);


        }

        void currentWindow_Closed(object sender, EventArgs e)
        {
           
            if (expressID != 0)
            {
                IPrintTemplateService client = Service.ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
                // The first result is kept for every type except 1, which replaces it with the
                // sender template list; for example, type 2 with express 5 ends with
                // GetAllTemplate(5, 2).
                List<TemplateQueryResult> result = client.GetAllTemplate(expressID, templateType);
                if (templateType == 1)
                {
                    result = client.GetAllSendTemplate();
                }
                else if (templateType == 2)
                {
                    result = client.GetAllTemplate(expressID, templateType);
                }
                // A null or empty result leaves TemResult and IsTemplateChanged unchanged.
                if (result != null && result.Count > 0)
                {
                    isTemplateChanged = true;
                    TemResult = result;
                }
                TemplateQueryResult exPrinter = null;
                if (result != null && result.Count > 0)
                    exPrinter = result.FirstOrDefault(t => t.TemplateID == templateID);
                // Example: with templateID 12, an entry whose TemplateID is 12, PrinterID is 7 and
                // PrinterName is non-empty sets IsPrinterChanged; a PrinterID of 0 or no matching
                // entry leaves it unchanged.
                if (exPrinter != null && exPrinter.PrinterID != 0 && !string.IsNullOrEmpty(exPrinter.PrinterName))
                {
                    isPrinterChanged = true;
                }

            }
        }

 


    }


}
