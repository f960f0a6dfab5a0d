/*
 * Builds three small filter panels for the trade grid: an inclusive date range, a keyword
 * contains-search and an inclusive numeric range. Each panel has a dependency property that names
 * the grid field. Each builds its label and editor controls in code when its template is applied,
 * rather than in XAML. Whenever an editor's value changes, the panel turns the current editor
 * values into a DevExpress CriteriaOperator on that field. It then hands the criteria to
 * TradeFilterManager.Instance.ApplyColumnFilter, which replaces any earlier filter on that one
 * column.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Data.Filtering;

namespace OrderMainView.Manager
{
    /// <summary>
    /// 日期范围间距筛选控件
    /// </summary>
    public class DateEditFilter : ContentControl
    {

        /// <summary>
        /// Names the grid field that both range bounds compare against; it is also the column name
        /// given to ApplyColumnFilter, which applies nothing when no column has that name. The
        /// default is an empty string.
        /// </summary>
        public static readonly DependencyProperty DateFieldNameProperty = DependencyProperty.Register("DateFieldName", typeof(string), typeof(DateEditFilter), new FrameworkPropertyMetadata(""));

        public string DateFieldName
        {
            get
            {
                return (string)GetValue(DateFieldNameProperty);
            }
            set
            {
                SetValue(DateFieldNameProperty, value);
            }
        }
        /// <summary>
        /// The editors are recreated on every template application; these fields keep the current
        /// pair so the change handler can read both values and the next OnApplyTemplate can detach
        /// them.
        /// </summary>
        DateEdit dateEditFrom;
        DateEdit dateEditTo;
        public override void OnApplyTemplate()
        {


            base.OnApplyTemplate();
            this.Margin = new Thickness(20);

            #region 取消以前的事件订阅
            // Detaching from the previous editors before replacing them stops discarded instances
            // from still pushing filters into the grid.
            if (dateEditFrom != null) dateEditFrom.EditValueChanged -= new EditValueChangedEventHandler(dateEdit_EditValueChanged);
            if (dateEditTo != null) dateEditTo.EditValueChanged -= new EditValueChangedEventHandler(dateEdit_EditValueChanged);
            #endregion
            #region 创建过滤对象
            dateEditFrom = new DateEdit();
            dateEditFrom.Width = 100;

            dateEditTo = new DateEdit();
            dateEditTo.Width = 100;


            // A StackPanel is vertical by default, so the controls stack top to bottom as "from"
            // label, from-editor, "to" label, to-editor.
            StackPanel stkLine = new StackPanel();

            TextBlock txtFrom = new TextBlock();
            txtFrom.Text = "从:";
            txtFrom.Width = 100;

            TextBlock txtTo = new TextBlock();
            txtTo.Text = "到:";
            txtTo.Width = 100;

            stkLine.Children.Add(txtFrom);
            stkLine.Children.Add(dateEditFrom);
            stkLine.Children.Add(txtTo);
            stkLine.Children.Add(dateEditTo);
            this.Content = stkLine;
            #endregion

            #region 订阅当前的事件
            // Both editors share one handler, so a change to either bound rebuilds the whole range
            // from both current values.
            dateEditTo.EditValueChanged += new EditValueChangedEventHandler(dateEdit_EditValueChanged);
            dateEditFrom.EditValueChanged += new EditValueChangedEventHandler(dateEdit_EditValueChanged);
            #endregion
        }

        /// <summary>
        /// Reads both editors on every change instead of using the event's new value, because the
        /// criteria always needs both bounds.
        /// </summary>
        void dateEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {


            DateTime dateFrom;
            DateTime dateTo;
            // An empty "to" editor uses the current moment as the upper bound, so the range runs
            // up to now.
            if (dateEditTo.EditValue == null)
                dateTo = DateTime.Now;
            else
                dateTo = Convert.ToDateTime(dateEditTo.EditValue);
            // Convert.ToDateTime(null) returns DateTime.MinValue, so an empty "from" editor leaves
            // the range open at the bottom; with both editors empty the range is MinValue to now.
            dateFrom = Convert.ToDateTime(dateEditFrom.EditValue);


            // Both bounds are inclusive: the field must be >= from and <= to.
            CriteriaOperator criteria = CriteriaOperator.And(
    new BinaryOperator(this.DateFieldName, dateFrom, BinaryOperatorType.GreaterOrEqual),
    new BinaryOperator(this.DateFieldName, dateTo, BinaryOperatorType.LessOrEqual));

            TradeFilterManager.Instance.ApplyColumnFilter(this.DateFieldName, criteria);

        }

    }

    public class SearchEditFilter : ContentControl
    {

        /// <summary>
        /// Names the grid field searched by the keyword and the column whose filter is replaced;
        /// the default is an empty string.
        /// </summary>
        public static readonly DependencyProperty TxtFieldNameProperty = DependencyProperty.Register("TxtFieldName", typeof(string), typeof(SearchEditFilter), new FrameworkPropertyMetadata(""));

        public string TxtFieldName
        {
            get
            {
                return (string)GetValue(TxtFieldNameProperty);
            }
            set
            {
                SetValue(TxtFieldNameProperty, value);
            }
        }
        TextEdit txt;
        /// <summary>
        /// Builds a vertical panel with a prompt above a single text editor; the editor is created
        /// anew each time the template is applied.
        /// </summary>
        public override void OnApplyTemplate()
        {


            base.OnApplyTemplate();
            this.Margin = new Thickness(20);

            #region 创建过滤对象

            StackPanel stkLine = new StackPanel();

            TextBlock txtFrom = new TextBlock();
            txtFrom.Text = "输入关键字：";
            txtFrom.Margin = new Thickness(0, 0, 0, 6);

            txt = new TextEdit();
            txt.Width = 100;

            stkLine.Children.Add(txtFrom);
            stkLine.Children.Add(txt);
            txt.EditValueChanged += new EditValueChangedEventHandler(txt_EditValueChanged);
            this.Content = stkLine;


            #endregion


        }

        /// <summary>
        /// Wraps the input in % on both sides for a contains match, e.g. "abc" becomes "%abc%"; a
        /// null EditValue concatenates as empty text, giving "%%". And with one operand yields just
        /// that one condition.
        /// </summary>
        void txt_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {

            CriteriaOperator criteria = CriteriaOperator.And(
                        new BinaryOperator(this.TxtFieldName, "%" + txt.EditValue + "%", BinaryOperatorType.Like));

            TradeFilterManager.Instance.ApplyColumnFilter(this.TxtFieldName, criteria);

        }
    }

    public class NumEditFilter : ContentControl
    {
        /// <summary>
        /// Names the numeric grid field both bounds compare against and the column whose filter is
        /// replaced.
        /// </summary>
        public static readonly DependencyProperty NumFieldNameProperty = DependencyProperty.Register("NumFieldName", typeof(string), typeof(NumEditFilter), new FrameworkPropertyMetadata(""));
        public string NumFieldName
        {
            get
            {
                return (string)GetValue(NumFieldNameProperty);
            }
            set
            {
                SetValue(NumFieldNameProperty, value);
            }

        }
        /// <summary>
        /// textEditMore holds the lower bound (field &gt;= value) and textEditLess the upper bound
        /// (field &lt;= value).
        /// </summary>
        TextEdit textEditMore;
        TextEdit textEditLess;
        public override void OnApplyTemplate()
        {


            base.OnApplyTemplate();
            this.Margin = new Thickness(20);

            #region 取消以前的事件订阅
            if (textEditMore != null) textEditMore.EditValueChanged -= new EditValueChangedEventHandler(textEdit_EditValueChanged);
            if (textEditLess != null) textEditLess.EditValueChanged -= new EditValueChangedEventHandler(textEdit_EditValueChanged);
            #endregion
            #region 创建过滤对象
            textEditMore = new TextEdit();
            textEditMore.Width = 100;
            // A numeric mask with the "f" fixed-point format limits input to numbers and shows
            // them in the same format.
            textEditMore.Mask = "f";
            textEditMore.MaskType = MaskType.Numeric;
            textEditMore.DisplayFormatString = "f";

            textEditLess = new TextEdit();
            textEditLess.Width = 100;
            textEditLess.Mask = "f";
            textEditLess.MaskType = MaskType.Numeric;
            textEditLess.DisplayFormatString = "f";

            StackPanel stkLine = new StackPanel();

            TextBlock txtFrom = new TextBlock();
            txtFrom.Text = "小于等于（<=）:";
            txtFrom.Width = 100;

            TextBlock txtTo = new TextBlock();
            txtTo.Text = "大于等于（>=）:";
            txtTo.Width = 100;

            // The "<=" label and the upper-bound editor come first, then the ">=" label and the
            // lower-bound editor.
            stkLine.Children.Add(txtFrom);
            stkLine.Children.Add(textEditLess);
            stkLine.Children.Add(txtTo);
            stkLine.Children.Add(textEditMore);
            this.Content = stkLine;
            #endregion

            #region 订阅当前的事件
            textEditMore.EditValueChanged += new EditValueChangedEventHandler(textEdit_EditValueChanged);
            textEditLess.EditValueChanged += new EditValueChangedEventHandler(textEdit_EditValueChanged);
            #endregion
        }

        /// <summary>
        /// Builds criteria from whichever bounds are filled: only lower gives &gt;=, only upper
        /// gives &lt;=, both give an inclusive range.
        /// </summary>
        void textEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            Double numLess;//小于等于
            Double numMore;//大于等于
            CriteriaOperator criteria = null;
            if (textEditLess.EditValue == null)
            {
                if (textEditMore.EditValue != null)
                {
                    numMore = Convert.ToDouble(textEditMore.EditValue);
                    criteria = CriteriaOperator.And(
                        new BinaryOperator(this.NumFieldName, numMore, BinaryOperatorType.GreaterOrEqual));
                }
            }
            else
            {
                numLess = Convert.ToDouble(textEditLess.EditValue);
                if (textEditMore.EditValue != null)
                {
                    numMore = Convert.ToDouble(textEditMore.EditValue);
                    // Example: upper editor 10 and lower editor 5 give field >= 5 And field <= 10.
                    criteria = CriteriaOperator.And(
                 new BinaryOperator(this.NumFieldName, numMore, BinaryOperatorType.GreaterOrEqual),
                 new BinaryOperator(this.NumFieldName, numLess, BinaryOperatorType.LessOrEqual));
                }
                else
                {
                    criteria = CriteriaOperator.And(
                         new BinaryOperator(this.NumFieldName, numLess, BinaryOperatorType.LessOrEqual));
                }
            }
            // When both editors are empty, criteria stays null; ApplyColumnFilter still clears the
            // column's existing filter before merging it.
            TradeFilterManager.Instance.ApplyColumnFilter(this.NumFieldName, criteria);



        }

    }
}
