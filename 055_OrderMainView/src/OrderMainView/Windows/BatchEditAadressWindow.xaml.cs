/*
 * Code-behind for a window whose one handler opens a ComboBoxEdit's popup on a left mouse press if
 * the popup is not already open.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;


namespace OrderMainView.Windows
{
    /// <summary>
    /// BatchEditAadressWindow.xaml 的交互逻辑
    /// </summary>
    public partial class BatchEditAadressWindow
    {
        public BatchEditAadressWindow()
        {
            InitializeComponent();
        }

        private void CustomerFilterBtn_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The sender must be a ComboBoxEdit; for any other control the cast yields null.
            DevExpress.Xpf.Editors.ComboBoxEdit customerEdit = sender as DevExpress.Xpf.Editors.ComboBoxEdit;
            if (!customerEdit.IsPopupOpen)
            {
                customerEdit.ShowPopup();
            }
        }
    }
}
