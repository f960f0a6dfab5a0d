/*
 * Fills DevExpress label layouts with the rows of a TempalteDataSet and fixes control sizes so the
 * printed layout keeps its design. SetProductItemsData is the main entry point. It resets Code128
 * barcodes, renders barcode images into picture boxes from the first row of Tables[0], and then
 * clones item labels once per row of Tables[1], either inside panels or in the band itself. Clones
 * in panels stop at the panel's bottom edge, and a note label then reports how many rows were left
 * out. The static fields realNum and ReportHeight are shared across calls, and realNum is reset
 * per panel.
 */
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.BarCode.Native;
using DevExpress.XtraReports.UI;
using IClient;
using MODELS.DataBase.Tables;
using Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Media;

namespace WinFormsDesigner
{
    public class BindingItemsHelper
    {
        /// <summary>
        /// Row index at which the current panel first ran out of room, or 0 while no label has
        /// overflowed. SetProductItemsData resets it for each panel, and XRPanelBindingItemsData
        /// lowers it to the earliest overflow seen among that panel's labels.
        /// </summary>
        static int realNum = 0;
        static int ab = 0;
        /// <summary>
        /// Holds the page height of the last report passed to SetProductItemsData.
        /// </summary>
        public static int ReportHeight { get { return ab; } set { ab = value; } }

        /// <summary>
        /// When isshowbg is true, labels come from XrImagePanel and panel stays null, so the panel
        /// step is skipped. Barcodes and picture boxes are always taken from the Detail band.
        /// Panels are handled before loose labels, and both read row data from Tables[1].
        /// </summary>
        public static void SetProductItemsData(DevExpress.XtraReports.UI.XtraReport report, TempalteDataSet currentDataSet, bool isshowbg =false)
        {
            ReportHeight = report.PageHeight;
            List<XRLabel> lables = new List<XRLabel>();
            List<XRPanel> panel = null;
            if(isshowbg)
                lables = ((BaseXtraReport)report).XrImagePanel.Controls.OfType<XRLabel>().ToList();
            else
            { 
                lables = ((BaseXtraReport)report).Detail.Controls.OfType<XRLabel>().ToList();
                panel = ((BaseXtraReport)report).Detail.Controls.OfType<XRPanel>().ToList();
            }
            //条码
            var barcodeLabels = ((BaseXtraReport)report).Detail.Controls.OfType<XRBarCode>().ToList();
            // Only barcodes whose symbology is already Code128Generator get a fresh generator with
            // the automatic character set. Other symbologies are left as designed.
            if(barcodeLabels != null && barcodeLabels.Count>0)
            {
                for(int s=0;s< barcodeLabels.Count;s++)
                {
                    if (barcodeLabels[s].Symbology != null&& barcodeLabels[s].Symbology is Code128Generator)
                    {
                        barcodeLabels[s].Symbology = new Code128Generator();
                        ((Code128Generator)barcodeLabels[s].Symbology).CharacterSet = Code128Charset.CharsetAuto;

                    }
                }
            }

            //图片
            var pictureBox = ((BaseXtraReport)report).Detail.Controls.OfType<XRPictureBox>().ToList();
            if (pictureBox != null && pictureBox.Count>0)
            {
                for (int s = 0; s < pictureBox.Count; s++)
                {
                    string data = string.Empty;
                    // The first binding's DataMember is matched case-insensitively by substring.
                    // For example, a member named "Order.ExpressCode" matches the first branch and
                    // renders ExpressCode from row 0 of Tables[0].
                    if (pictureBox[s].DataBindings!=null&&pictureBox[s].DataBindings.Count>0&&!string.IsNullOrEmpty(pictureBox[s].DataBindings[0].DataMember))
                    {
                        if (pictureBox[s].DataBindings[0].DataMember.ToLower().IndexOf("expresscode")!=-1)
                        {
                            data = currentDataSet.Tables[0].Rows[0]["ExpressCode"].ToString().Trim();
                            // GenreateBarcode returns null when encoding throws, so the picture
                            // box can end up without an image.
                            pictureBox[s].Image = GenreateBarcode(data);
                        }
                        else if (pictureBox[s].DataBindings[0].DataMember.ToLower().IndexOf("orderserialnumber") != -1)
                        {
                            data = currentDataSet.Tables[0].Rows[0]["OrderSerialNumber"].ToString().Trim();
                            pictureBox[s].Image = GenreateBarcode(data);
                        }
                    }
                    // The bindings are cleared whether or not an image was set. A matched picture
                    // box therefore keeps the rendered bitmap rather than a bound value.
                    pictureBox[s].DataBindings.Clear();
                }
            }
            if (panel != null && panel.Count>0)
            {
                //绑定多列商品panel
                foreach (var p in panel)
                {
                    if (p.Controls != null && p.Controls.Count > 0)
                    {
                        // Turning off CanGrow keeps the panel at its design height, and the
                        // overflow test in XRPanelBindingItemsData measures against that height.
                        p.CanGrow = false;
                        float panelHeight = p.HeightF;
                        float panelWidth = p.WidthF;
                        SetTenthMillseToPx(panelHeight, panelWidth);
                        // Reset here so each panel's cutoff is computed only from its own labels.
                        realNum = 0;
                        var childlab = p.Controls.OfType<XRLabel>().ToList();
                        if (childlab != null && childlab.Count > 0)
                        {
                            XRLabel Notelabel = null;
                            foreach (var lb in childlab)
                            {
                                lb.CanGrow = false;
                                XRPanelBindingItemsData(lb, currentDataSet, report, p, ref Notelabel);
                            }
                            // The note is added once, after every child label has been processed.
                            // By then it reflects the smallest overflow index across all of them.
                            // For example, if one label overflows at row 4 and another at row 3,
                            // the note uses 3.
                            if(Notelabel!=null)p.Controls.Add(Notelabel);
                        }
                    }
                }
            }
            if (lables != null && lables.Count > 0)
            {
                foreach (var lb in lables)
                {
                    lb.CanGrow = false;
                    // Labels placed straight in the band, outside any panel, are cloned with no
                    // height limit.
                    BindingItemsData(lb, currentDataSet, report, isshowbg);
                }
            }
        }
        /// <summary>
        /// 1/10 mill 到px
        /// </summary>
        /// <param name="panelHeight">需要转换的长</param>
        /// <param name="panelWidth">需要转换的宽</param>
        static float panelHeightPx = 0;
        static float panelWidthPx = 0;
        /// <summary>
        /// Writes its results to the static panelWidthPx and panelHeightPx instead of returning
        /// them. Because of that, this class must not run for two reports at the same time.
        /// </summary>
        static void SetTenthMillseToPx(float panelHeight, float panelWidth)
        {
            panelHeightPx = 0;
            panelWidthPx = 0;
            using (Graphics graph = Graphics.FromHwnd(IntPtr.Zero))
            {
                float x = graph.DpiX;
                float y = graph.DpiY;
                // There are 254 tenths of a millimetre in an inch, so pixels = tenths × dpi / 254.
                // For example, 508 tenths at 96 dpi gives 192 px. The DPI comes from the screen
                // through a Graphics for the null window handle, and both results use the vertical
                // DPI.
                panelHeightPx = panelHeight * y / 254;
                panelWidthPx = panelWidth * y / 254;

            }
        }

        /// <summary>
        /// Requires a SendReport, because the cast throws for any other report type. It only
        /// disables CanGrow on margin labels and on every table, row and cell in the two bands, so
        /// fixed-size output does not stretch with content.
        /// </summary>
        public static void SetSendProductItemsData(DevExpress.XtraReports.UI.XtraReport report, TempalteDataSet currentDataSet)
        {
            List<XRLabel> Labels = new List<XRLabel>();


            var lables1 = ((SendReport)report).TopMargin.Controls.OfType<XRLabel>().ToList();
            var lables2 = ((SendReport)report).BottomMargin.Controls.OfType<XRLabel>().ToList();
            if (lables1 != null && lables1.Count > 0) Labels.AddRange(lables1);
            if (lables2 != null && lables2.Count > 0) Labels.AddRange(lables2);

            if (Labels != null && Labels.Count > 0)
            {
                foreach (var lb in Labels)
                {
                    lb.CanGrow = false;
                }
            }

            List<XRTable> tables = new List<XRTable>();

            var tables1 = ((SendReport)report).明细.Controls.OfType<XRTable>().ToList();
            var tables2 = ((SendReport)report).表头.Controls.OfType<XRTable>().ToList();
            if (tables1 != null && tables1.Count > 0) tables.AddRange(tables1);
            if (tables2 != null && tables2.Count > 0) tables.AddRange(tables2);
            if (tables != null && tables.Count > 0)
            {
                foreach (var tb in tables)
                {
                    if (tb.Rows != null && tb.Rows.Count > 0)
                    {
                        foreach (XRTableRow row in tb.Rows)
                        {
                            row.CanGrow = false;

                            if (row.Cells != null && row.Cells.Count > 0)
                            {
                                foreach (XRTableCell cell in row.Cells)
                                {
                                    cell.CanGrow = false;
                                }
                            }
                        }
                    }
                    tb.CanGrow = false;
                }
            }
        }

        /// <summary>
        /// Same size freezing as SetSendProductItemsData, but for SendNewReport's header, footer
        /// and detail. It also centres label and cell text.
        /// </summary>
        public static void SetNewSendProductItemsData(DevExpress.XtraReports.UI.XtraReport report, TempalteDataSet currentDataSet)
        {
            var sendNewReport = (SendNewReport)report;

            List<XRLabel> Labels = new List<XRLabel>();


            var lables1 = sendNewReport.ReportHeader.Controls.OfType<XRLabel>().ToList();
            var lables2 = sendNewReport.ReportFooter.Controls.OfType<XRLabel>().ToList();
            var lables3 = sendNewReport.ReportFooter.Controls.OfType<XRLabel>().ToList();
            if (lables1 != null && lables1.Count > 0) Labels.AddRange(lables1);
            if (lables2 != null && lables2.Count > 0) Labels.AddRange(lables2);
            if (lables3 != null && lables3.Count > 0) Labels.AddRange(lables3);

            if (Labels != null && Labels.Count > 0)
            {
                foreach (var lb in Labels)
                {
                    lb.CanGrow = false;
                    lb.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
            }

            List<XRTable> tables = new List<XRTable>();

            var tables1 = sendNewReport.ReportHeader.Controls.OfType<XRTable>().ToList();
            var tables2 = sendNewReport.Detail.Controls.OfType<XRTable>().ToList();
            if (tables1 != null && tables1.Count > 0) tables.AddRange(tables1);
            if (tables2 != null && tables2.Count > 0) tables.AddRange(tables2);
            if (tables != null && tables.Count > 0)
            {
                foreach (var tb in tables)
                {
                    // Every table in the header and detail gets borders on all four sides before
                    // its rows are frozen.
                    tb.Borders =  DevExpress.XtraPrinting.BorderSide.All;

                    if (tb.Rows != null && tb.Rows.Count > 0)
                    {
                        foreach (XRTableRow row in tb.Rows)
                        {
                            row.CanGrow = false;

                            if (row.Cells != null && row.Cells.Count > 0)
                            {
                                foreach (XRTableCell cell in row.Cells)
                                {
                                    cell.CanGrow = false; cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                }
                            }
                        }
                    }
                    tb.CanGrow = false;
                }
            }
        }


        /// <summary>
        /// Appends one new row per row of Tables[1], each holding four cells with a label showing
        /// that row's first four column values in column order. Tables[1] must have at least four
        /// columns, because the Columns indexer throws otherwise, and table must already contain a
        /// row.
        /// </summary>
        public static void BindingTablesItem(DevExpress.XtraReports.UI.XRTable table, TempalteDataSet currentDataSet, DevExpress.XtraReports.UI.XtraReport report)
        {
            //取第一行作为模板
            for (int i = 0; i < currentDataSet.Tables[1].Rows.Count; i++)
            {
                XRTableRow srcRow = table.Rows[0];
                var row = new XRTableRow();
                for (int s = 0; s < 4; s++)
                {
                    var key = currentDataSet.Tables[1].Columns[s].ColumnName;
                    var lab = new XRLabel { Text = currentDataSet.Tables[1].Rows[i][key].ToString() };
                    var cell = new XRTableCell();
                    cell.Controls.Add(lab);
                    row.Cells.Add(cell);
                }
                table.Rows.Add(row);
            }
        }

        /// <summary>
        /// 按商品明细行复制标签
        /// </summary>
        private static void BindingItemsData(XRLabel srcLabel, TempalteDataSet currentDataSet, DevExpress.XtraReports.UI.XtraReport report, bool isshowbg)
        {
            // The column is the first CommodityColumns name found as a substring of the first
            // binding's DataMember, in enum order. If two names overlap, the one declared earlier
            // wins. With no binding or no match, column stays empty and nothing is cloned.
            string column = "";
            if (srcLabel.DataBindings != null && srcLabel.DataBindings.Count > 0)
            {
                var binding = srcLabel.DataBindings[0];

                string[] columns = Enum.GetNames(typeof(ControlHelp.CommodityColumns));
                foreach (var item in columns)
                {
                    if (binding.DataMember.IndexOf(item) != -1)
                    {
                        column = item;
                        break;
                    }
                }
            }

            if (!string.IsNullOrEmpty(column))
            {
                DataTable dt = currentDataSet.Tables[1];

                System.Collections.ICollection listBind = dt.Rows;
                // The loop starts at 1 because the source label keeps its own position for row 0.
                // Each clone covers one further row of Tables[1].
                for (int i = 1; i < listBind.Count; i++)
                {
                    XRLabel lab = new XRLabel();
                    // CopyFrom also copies Parent, Name, Text, alignment and location. The lines
                    // after it override those that must differ per row, so this order must stay.
                    CopyFrom(lab, srcLabel);
                    // Each clone sits i label heights below the source plus 2 units. For example,
                    // with Y = 10 and height 20, row 2 lands at 52.
                    lab.LocationF = new System.Drawing.PointF(srcLabel.LocationF.X, srcLabel.LocationF.Y + i * srcLabel.HeightF + 2);
                    lab.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The name is the source name followed by the row count and the index. For
                    // example, "price" with 12 rows at i = 3 becomes "price123".
                    lab.Name = new System.Text.StringBuilder().Append(srcLabel.Name).Append(listBind.Count.ToString()).Append(i.ToString()).ToString();
                    lab.Text = currentDataSet.Tables[1].Rows[i][column].ToString();
                }
            }
        }


        /// <summary>
        /// Like BindingItemsData, but the clones are bounded by the panel height and left-aligned.
        /// On the first overflow it builds Notelabel through the ref parameter, and the caller adds
        /// it to the panel.
        /// </summary>
        private static void XRPanelBindingItemsData(XRLabel srcLabel, TempalteDataSet currentDataSet, DevExpress.XtraReports.UI.XtraReport report, DevExpress.XtraReports.UI.XRPanel Panel, ref XRLabel Notelabel)
        {
            string column = "";
            if (srcLabel.DataBindings != null && srcLabel.DataBindings.Count > 0)
            {
                var binding = srcLabel.DataBindings[0];

                string[] columns = Enum.GetNames(typeof(ControlHelp.CommodityColumns));
                foreach (var item in columns)
                {
                    if (binding.DataMember.IndexOf(item) != -1)
                    {
                        column = item;
                        break;
                    }
                }
            }

            float panelheight = Panel.HeightF;
            float lost = 0;
            if (!string.IsNullOrEmpty(column))
            {
                lost = srcLabel.LocationF.Y + srcLabel.HeightF;
                DataTable dt = currentDataSet.Tables[1];
                // lost starts at the label's top offset plus one label height for row 0 and grows
                // by one height per copied row. When the next row would go past the panel height,
                // copying stops. For example, with a panel of 100 and labels of 30 at Y 0, rows 0
                // to 2 fit (90) and row 3
                // would reach 120, so it stops at i = 3.
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    lost += srcLabel.HeightF;
                    if (lost > panelheight)
                    {
                        // A note is rebuilt only when this label overflows earlier than any
                        // previous label in the same panel, so the panel ends up with the most
                        // restrictive cutoff.
                        if(realNum==0 || realNum > i)
                        {
                            realNum = i;
                            Notelabel = new XRLabel();
                            Notelabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            Notelabel.Name = "NoteLabel";
                            Notelabel.HeightF = 18;
                            Notelabel.WidthF = Panel.WidthF;
                            Notelabel.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8F, System.Drawing.FontStyle.Bold);
                            // The note is placed 10 report units above the bottom of the panel,
                            // using the panel height.
                            Notelabel.LocationF = new System.Drawing.PointF(0, panelheight - 10);
                            // Shows the total row count and the count left out. For example, 10
                            // rows cut at realNum 3 gives 10 and 7, because rows 0 to 2 were
                            // printed.
                            Notelabel.Text = string.Format("共{0}条商品，尚有{1}条未打印", dt.Rows.Count, (dt.Rows.Count - realNum));
                        }
                        // Rows after the overflow are not cloned, even if a later label might fit.
                        break;
                    }

                    XRLabel lab = new XRLabel();
                    CopyFrom(lab, srcLabel);
                    lab.LocationF = new System.Drawing.PointF(srcLabel.LocationF.X, srcLabel.LocationF.Y + i * srcLabel.HeightF + 2);
                    lab.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    lab.Name = new System.Text.StringBuilder().Append(srcLabel.Name).Append(dt.Rows.Count.ToString()).Append(i.ToString()).ToString();
                    lab.Text = currentDataSet.Tables[1].Rows[i][column].ToString();
                }
            }
        }
        /// <summary>
        /// 测量字符长度
        /// </summary>
        /// <param name="text"></param>
        /// <param name="fontSize"></param>
        /// <param name="fontFamily"></param>
        /// <returns></returns>
        private static double MeasureTextWidth(string text, double fontSize, string fontFamily)
        {
            // Uses WPF text layout with the invariant culture and left-to-right flow. The width is
            // in WPF device-independent units, and trailing spaces are included.
            FormattedText formattedText = new FormattedText(
                text, System.Globalization.CultureInfo.InvariantCulture, System.Windows.FlowDirection.LeftToRight,
                new Typeface(fontFamily.ToString()), fontSize, System.Windows.Media.Brushes.Black);

            return formattedText.WidthIncludingTrailingWhitespace;
        }

        /// <summary>
        /// 向detail中复制明细列
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="box"></param>
        public static void CopyFroms(DevExpress.XtraReports.UI.XRPanel panel, DevExpress.XtraReports.UI.DetailBand box)
        {
            if (panel.Controls != null && panel.Controls.Count > 0)
            {
                // Moves each panel control into the detail band, walking from the last index down.
                // That keeps the lower indexes valid if adding a control to the band takes it out
                // of the panel's collection.
                for (int i = panel.Controls.Count - 1; i >= 0; i--)
                {
                    var ctr = panel.Controls[i];
                    box.Controls.Add(ctr);
                    // Each moved control is brought to the front, so the panel's first control,
                    // moved last, ends up on top.
                    ctr.BringToFront();
                }
            }
        }

        #region 条码生成
        /// <summary>
        /// Encodes data as a 300 by 60 Code128 image with no caption text and no rotation.
        /// </summary>
        public static System.Drawing.Image GenreateBarcode(string data)
        {
            System.Drawing.Image bitMap = null;
            KDGJTools.Barcode bc = new KDGJTools.Barcode();
            KDGJTools.TYPE type = KDGJTools.TYPE.UNSPECIFIED;
            try
            {
                int w = Convert.ToInt32(300);
                int h = Convert.ToInt32(60);
                bc.Alignment = KDGJTools.AlignmentPositions.CENTER;

                bc.Alignment = KDGJTools.AlignmentPositions.CENTER;
                type = KDGJTools.TYPE.CODE128;
                bc.RotateFlipType = (System.Drawing.RotateFlipType)Enum.Parse(typeof(System.Drawing.RotateFlipType), "RotateNoneFlipNone", true);

                bc.IncludeLabel = false;
                bc.LabelPosition = KDGJTools.LabelPositions.BOTTOMLEFT;

                bitMap = bc.Encode(type, data, w, h);
            }
            catch
            { }

            // Any exception thrown while encoding is swallowed, so the result is null instead of
            // an error reaching the caller.
            return bitMap;
        }
        #endregion

        /// <summary>
        /// 复制label
        /// </summary>
        /// <param name="destObj"></param>
        /// <param name="srcObj"></param>
        public static void CopyFrom(XRLabel destObj, XRLabel srcObj)
        {
            // Copies layout, appearance, binding-related and designer properties one by one onto
            // an existing label. Callers then overwrite position, name and text for each row.
            destObj.KeepTogether = srcObj.KeepTogether;
            destObj.Multiline = srcObj.Multiline;
            destObj.AutoWidth = srcObj.AutoWidth;
            destObj.Lines = srcObj.Lines;

            destObj.Summary = srcObj.Summary;
            destObj.CanGrow = srcObj.CanGrow;
            destObj.CanShrink = srcObj.CanShrink;
            destObj.ProcessNullValues = srcObj.ProcessNullValues;
            destObj.NullValueText = srcObj.NullValueText;
            destObj.ProcessDuplicates = srcObj.ProcessDuplicates;
            destObj.Angle = srcObj.Angle;
            destObj.Text = srcObj.Text;
            destObj.SnapLineMargin = srcObj.SnapLineMargin;
            destObj.SnapLinePadding = srcObj.SnapLinePadding;
            destObj.AnchorVertical = srcObj.AnchorVertical;
            destObj.LockedInUserDesigner = srcObj.LockedInUserDesigner;
            // Parent is copied along with the other properties, so the clone refers to the same
            // container as the source label.
            destObj.Parent = srcObj.Parent;
            destObj.Index = srcObj.Index;
            destObj.XlsxFormatString = srcObj.XlsxFormatString;
            destObj.TextAlignment = srcObj.TextAlignment;
            destObj.WordWrap = srcObj.WordWrap;
            destObj.NavigateUrl = srcObj.NavigateUrl;
            destObj.Target = srcObj.Target;
            destObj.Bookmark = srcObj.Bookmark;
            destObj.BookmarkParent = srcObj.BookmarkParent;
            // Size and position are set several times through float and integer forms. All the
            // values come from the same source, so the last assignment of each pair decides the
            // final bounds.
            destObj.BoundsF = srcObj.BoundsF;
            destObj.Bounds = srcObj.Bounds;
            destObj.WidthF = srcObj.WidthF;
            destObj.Width = srcObj.Width;
            destObj.HeightF = srcObj.HeightF;
            destObj.Height = srcObj.Height;
            destObj.SizeF = srcObj.SizeF;
            destObj.Size = srcObj.Size;
            destObj.LocationF = srcObj.LocationF;
            destObj.LocationFloat = srcObj.LocationFloat;
            destObj.Location = srcObj.Location;
            destObj.LeftF = srcObj.LeftF;
            destObj.Left = srcObj.Left;
            destObj.TopF = srcObj.TopF;
            destObj.Top = srcObj.Top;
            destObj.Dpi = srcObj.Dpi;
            // The clone gets the source's exact name, so callers that add several clones must
            // rename them afterwards.
            destObj.Name = srcObj.Name;
            destObj.EvenStyleName = srcObj.EvenStyleName;
            destObj.OddStyleName = srcObj.OddStyleName;
            destObj.StyleName = srcObj.StyleName;
            destObj.Font = srcObj.Font;
            destObj.ForeColor = srcObj.ForeColor;
            destObj.BackColor = srcObj.BackColor;
            destObj.Padding = srcObj.Padding;
            destObj.BorderColor = srcObj.BorderColor;
            destObj.Borders = srcObj.Borders;
            destObj.BorderWidth = srcObj.BorderWidth;
            destObj.BorderDashStyle = srcObj.BorderDashStyle;
            destObj.Tag = srcObj.Tag;
            destObj.Visible = srcObj.Visible;
            destObj.Site = srcObj.Site;
        }
    }
}
