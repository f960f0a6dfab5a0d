/*
 * Static helpers that hand print, preview and template-design requests to the PrintPreView
 * singleton, PrintHelper and TemplateDesignerForm, and keep no state of their own. PrintPreview
 * first picks which orders to show from previewType, then passes only that subset on to the
 * preview window.
 */
using System;
using System.Collections.Generic;
using PriteLio;
using PriteLio.DbModel;
using WinFormsDesigner;
using System.Windows.Forms;

namespace SylaNor
{
    public class PrintTemplateCommon
    {
        public static void PrintPreview(IList<TradeFullInfo> listOrders, TemplateInfo tempalte, int previewType,AddressInfo sendAddr = null,bool isShowTop=false)
        {
            // A null or empty order list returns without opening any preview.
            if (listOrders != null && listOrders.Count > 0)
            {
                IList<TradeFullInfo> list = new List<TradeFullInfo>();
                // Type 1 previews one random order: Next's upper bound is exclusive, so with 5
                // orders the index is 0 to 4. Only this branch passes true as the last argument.
                if (1 == previewType)
                {
                    Random rd = new Random();
                    int randomIndex = rd.Next(0, listOrders.Count);
                    list.Add(listOrders[randomIndex]);
                    PrintPreView.Instance().PrintPreview(list, tempalte,sendAddr,true);
                }
                else if (2 == previewType)
                {
                    // Type 2 passes the caller's own list, so every order is previewed.
                    list = listOrders;
                    PrintPreView.Instance().PrintPreview(list, tempalte,sendAddr,false);
                }
                else
                {
                    // Any other type previews the first and last orders, such as indexes 0 and 2
                    // of three orders. A single order is added only once, so it is not shown
                    // twice.
                    if (listOrders.Count > 1)
                    {
                        list.Add(listOrders[0]);
                        list.Add(listOrders[listOrders.Count - 1]);
                    }
                    else
                    {
                        list.Add(listOrders[0]);
                    }

                    PrintPreView.Instance().PrintPreview(list, tempalte, sendAddr,false);
                }
            }
        }

        public static bool Print(TradeFullInfo trade, TemplateInfo temInfo, string printerName,AddressInfo sendAddr=null,PrintType type= WinFormsDesigner.PrintType.dll)
        {
            return PrintHelper.Print(trade, temInfo, printerName,sendAddr,type);
        }

        public static void OrderPreview(TradeFullInfo trade, TemplateInfo tempalte,AddressInfo sendAddr=null)
        {
            IList<TradeFullInfo> list = new List<TradeFullInfo>(){trade};
            // Preview loads the list before ShowPreviewWindow opens the window, so these two calls
            // must stay in this order.
            PrintPreView.Instance().Preview(list,tempalte,sendAddr);
            PrintPreView.Instance().ShowPreviewWindow();
        }

        public static void TemplatePreview(TemplateInfo tempalte)
        {
            PrintHelper.TemplatePreview(tempalte);
        }

        public static void EditTemplateInfo(TemplateInfo info) 
        {
            TemplateDesignerForm.CreateInstanceForm().StartDesingerByTempalte(info, false);
        }
        public static void AddTemplateInfo(TemplateInfo info)
        {
            // Matches EditTemplateInfo except that it passes true instead of false.
            TemplateDesignerForm.CreateInstanceForm().StartDesingerByTempalte(info, true);
        }

        public static void ShowEditDesigner()
        {
            // Builds a new form on each call instead of going through CreateInstanceForm.
            TemplateDesignerForm mform = new TemplateDesignerForm(true);
            mform.Show();
        }
    }
}
