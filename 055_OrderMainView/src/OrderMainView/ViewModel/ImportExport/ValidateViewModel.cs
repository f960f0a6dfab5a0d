/*
 * Shows a modal window that lists ImportExportEntity records, with this view model set as the
 * window's data context. Because ShowDialog blocks, the constructor returns only after the window
 * has closed. Confirm does nothing, and Close closes the window.
 */
using KdgjCommon.ViewModel;
using OrderMainView.Model.Model;
using OrderMainView.View.ImportExport;
using System.Collections.Generic;
using KdgjCommon;

namespace OrderMainView.ViewModel.ImportExport
{
    /// <summary>
    /// 标记说明：异常数据查看
    /// </summary>
    public class ValidateViewModel:ViewModelWindow
    {
         private ValidateWindow window ;

         private List<ImportExportEntity> listSource;

         public List<ImportExportEntity> ListSource
         {
             get { return listSource; }
             set { listSource = value; }
         }
         public ValidateViewModel(List<ImportExportEntity> source)
        {
            // The list is set before DataContext and ShowDialog, so it is in place when the window
            // binds.
            listSource = source;
            window = new ValidateWindow();
            window.DataContext = this;
           
            window.ShowDialog();
            
        }
        public override void Confirm()
        {
        }
        public override void Close()
        {
            if (window != null) window.Close();  
          
        }
    }
}
