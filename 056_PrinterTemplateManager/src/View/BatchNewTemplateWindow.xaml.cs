/*
 * Shows a checklist for batch adding, with a tri-state allChk box kept in step with the items.
 * AddListBoxItem adds one CheckBox per entry and stores its ID in DataContext; disabled entries
 * get no click handler and are never returned. Clicking an item recomputes allChk, clicking allChk
 * pushes its state to the enabled items, and GetCheckedList returns the IDs of the enabled,
 * checked items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace PrinterTemplateManager.View
{
    public partial class BatchNewTemplateWindow 
    {
        public BatchNewTemplateWindow()
        {
            InitializeComponent();
        }
     
        public void AddListBoxItem(long id, string text, bool isEnabled)
        {
            CheckBox check = CreateCheckEdit(id, text, isEnabled);
            if (check != null)
            {
                listBox.Items.Add(check);
            }
        }

        public List<long> GetCheckedList()
        {
            // Every item must be a CheckBox whose DataContext is a boxed long, as CreateCheckEdit
            // makes them, or the cast fails.
            return listBox.Items.Cast<CheckBox>().Where(t => 
                t.IsEnabled && 
                (t.IsChecked==true)).Select(t=>(long)t.DataContext).ToList();
        }

        CheckBox CreateCheckEdit(long id, string text, bool isEnable)
        {
            CheckBox check = new CheckBox();
            check.DataContext = id;
            check.Content = text;
            check.IsEnabled = isEnable;
            if (isEnable)
            {
                check.Click += chk_Click;
            }
            return check;
        }

        void chk_Click(object sender, RoutedEventArgs e)
        {
            UpdateAllCheck();
        }

        void UpdateAllCheck()
        {
            var enabledItems = listBox.Items.Cast<CheckBox>().Where(t => t.IsEnabled).ToList();
            // With all enabled items checked allChk becomes true, with a mix it becomes null, and
            // with none checked, or no enabled items at all, it becomes false.
            bool include = enabledItems.Exists(t => t.IsChecked == true);
            bool except = enabledItems.Exists(t => t.IsChecked == false);
            if (include && !except)
            {
                allChk.IsChecked = true;
            }
            else if (include && except)
            {
                allChk.IsChecked = null;
            }
            else
            {
                allChk.IsChecked = false;
            }
        }

        void UpdateItemChecked()
        {
            foreach (var item in listBox.Items)
            {
                CheckBox check = item as CheckBox;
                if (check != null && check.IsEnabled)
                {
                    // The header's current value, including null, is copied as is; disabled items
                    // keep their state.
                    check.IsChecked = allChk.IsChecked;
                }
            }
        }

        private void allChk_Click(object sender, RoutedEventArgs e)
        {
            UpdateItemChecked();
        }
    }
}
