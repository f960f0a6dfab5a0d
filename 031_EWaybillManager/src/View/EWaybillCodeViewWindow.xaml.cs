/*
 * Code-behind for the e-waybill code list, which groups rows by UseState and labels each group as
 * used or unused instead of showing the raw number.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;

namespace EWaybillManager.View
{
    /// <summary>
    /// EWaybillCodeViewWindow.xaml 的交互逻辑
    /// </summary>
    public partial class EWaybillCodeViewWindow : DXWindow
    {
        

        public EWaybillCodeViewWindow()
        {
            InitializeComponent();
            // Grouping is set at construction, so the grid opens grouped, lower UseState values
            // first.
            ewaybillInfoGrid.GroupBy(ewaybillInfoGrid.Columns["UseState"], DevExpress.Data.ColumnSortOrder.Ascending);
        }

        private void SortGroupsBySummary(GridColumn column)
        {
            GridGroupSummarySortInfo groupSummarySortInfo = new GridGroupSummarySortInfo(ewaybillInfoGrid.GroupSummary[0], column.FieldName, System.ComponentModel.ListSortDirection.Ascending);
            ewaybillInfoGrid.GroupSummarySortInfo.Add(groupSummarySortInfo);
        }
      

        private void gridControl_CustomGroupDisplayText(object sender, DevExpress.Xpf.Grid.CustomGroupDisplayTextEventArgs e)
        {
            // Only UseState group rows are relabelled: the row level must equal the column's group
            // index, so other grouping levels keep their default text.
            if (e.Column.FieldName != "UseState") return;
            int rowLevel = ewaybillInfoGrid.GetRowLevelByRowHandle(e.RowHandle);
            if (rowLevel != e.Column.GroupIndex) return;
            e.DisplayText = IntervalByValue(e.Value);
        }
        /// <summary>
        /// Value 0 gives the unused label; any other value, such as 1 or 2, gives the used label.
        /// </summary>
        string IntervalByValue(object val)
        {
            int index = System.Convert.ToInt32(val);
            if (index == 0)
            {
                return "未使用";
            }
            else
            {
                return "已使用";
            }
        }

    }
}
