/*
 * Builds a printable DevExpress XtraReport entirely in code, using three bands. The header band
 * stacks the title, "caption：value" lines and a column-caption table. The detail band holds one
 * table row whose cells bind record fields, and the footer band holds sum lines and notes. Derived
 * classes declare columns and totals in their constructor; a fill method then adds header lines
 * and notes and sets the data source through Rows. Place stacks every control at its band's
 * current height and grows the band by one row, so call order decides vertical order.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 简单版式报表：标题、表头信息行、明细表（数据源每条记录一行）和合计行。
    /// PrintManager 打印的报表中本项目没有设计版式的，都由此派生，只绑定调用方数据里有的字段。
    /// </summary>
    public class SimpleReport : XtraReport
    {
        private const float RowHeight = 25F;
        private const float TableWidth = 650F;

        /// <summary>
        /// The header and footer start at zero height and grow by RowHeight with each placed
        /// control. The detail band is exactly one row tall.
        /// </summary>
        private readonly ReportHeaderBand fHeader = new ReportHeaderBand { HeightF = 0F };
        private readonly DetailBand fDetail = new DetailBand { HeightF = RowHeight };
        private readonly ReportFooterBand fFooter = new ReportFooterBand { HeightF = 0F };
        private readonly XRLabel fTitle = new XRLabel { Name = "xr_title", Font = new Font("宋体", 14F, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter };
        /// <summary>
        /// fCaptionRow and fDetailRow each gain one cell per Column call, so caption i lines up
        /// with detail cell i.
        /// </summary>
        private readonly XRTableRow fCaptionRow = new XRTableRow();
        private readonly XRTableRow fDetailRow = new XRTableRow();
        /// <summary>
        /// This stays null until the first Column call. Line uses it to keep the caption table as
        /// the last row of the header.
        /// </summary>
        private XRTable fCaptionTable;

        protected SimpleReport(string title)
        {
            // The bands are added before any control is placed, because Place reads and grows
            // their heights.
            Bands.AddRange(new Band[] { fHeader, fDetail, fFooter });
            fTitle.Text = title;
            // The title is placed first, so it sits at the top of the header at y 0.
            Place(fHeader, fTitle);
            // The detail table spans the full width at the top of the detail band, and Column adds
            // its cells later.
            var detailTable = new XRTable { LocationFloat = new PointFloat(0F, 0F), SizeF = new SizeF(TableWidth, RowHeight), Borders = BorderSide.All };
            detailTable.Rows.Add(fDetailRow);
            fDetail.Controls.Add(detailTable);
        }

        /// <summary>报表标题（同一报表类打印多种清单时由调用方给出）。</summary>
        public string Title
        {
            get { return fTitle.Text; }
            set { fTitle.Text = value; }
        }

        /// <summary>
        /// 表头信息行："名称：值"。
        /// </summary>
        protected void Line(string caption, object value)
        {
            // 绑定而不写入 Text：值里的方括号（如路由全称 "[甲]->[乙]"）不当作字段名。
            var label = new XRLabel();
            label.DataBindings.Add("Text", new List<string> { string.Format("{0}：{1}", caption, value) }, null);
            Place(fHeader, label);
            // Example: with the title at 0 and the caption table at 25, the header is 50 tall. The
            // new label lands at 50 and the header grows to 75. The label then moves to 25, and
            // the caption table moves to 75 − 25 = 50.
            if (fCaptionTable != null)
            {
                // 列名行始终在表头最后，紧挨明细：新行与它对调位置。
                label.LocationFloat = fCaptionTable.LocationFloat;
                fCaptionTable.LocationFloat = new PointFloat(0F, fHeader.HeightF - RowHeight);
            }
        }

        /// <summary>
        /// 明细列：表头给出列名，明细行绑定记录的字段（可为 "Order.ReceiverName" 之类的路径）。
        /// </summary>
        protected void Column(string caption, string field, string format = null)
        {
            // The first column creates the caption table and places it below whatever the header
            // already holds.
            if (fCaptionRow.Cells.Count == 0)
            {
                fCaptionTable = new XRTable { SizeF = new SizeF(TableWidth, RowHeight), Borders = BorderSide.All };
                fCaptionTable.Rows.Add(fCaptionRow);
                Place(fHeader, fCaptionTable);
            }
            fCaptionRow.Cells.Add(new XRTableCell { Text = caption });
            var cell = new XRTableCell();
            // With a null data source, the cell binds against the report's DataSource set by Rows,
            // so the field, including dotted paths, resolves on each record.
            cell.DataBindings.Add("Text", null, field, format);
            fDetailRow.Cells.Add(cell);
        }

        /// <summary>
        /// 合计行：对全部记录的字段求和。
        /// </summary>
        protected void Total(string caption, string field, string format = "{0:#,##0.00}")
        {
            var label = new XRLabel();
            label.DataBindings.Add("Text", null, field, format);
            // SummaryRunning.Report sums the bound field over every record of the data source, not
            // per page or group.
            label.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, format);
            // top is read before the caption label is placed, so the caption and its sum share one
            // row. Place grows the footer once, and the sum label is added directly without
            // growing it again. For example, in an empty footer the caption takes x 0 to 120, the
            // sum starts at x 120, and the footer ends 25 tall.
            float top = fFooter.HeightF;
            Place(fFooter, new XRLabel { Text = caption + "：", SizeF = new SizeF(120F, RowHeight) });
            label.LocationFloat = new PointFloat(120F, top);
            label.SizeF = new SizeF(TableWidth - 120F, RowHeight);
            fFooter.Controls.Add(label);
        }

        /// <summary>
        /// 表尾文字行（签字、打印人等）。
        /// </summary>
        protected void Note(string text)
        {
            // A note gets the full table width, because Place fills in a zero width.
            Place(fFooter, new XRLabel { Text = text });
        }

        /// <summary>
        /// 以记录列表为数据源，按列表顺序从 1 起给每条记录编号（Num）。
        /// </summary>
        protected void Rows<T>(IEnumerable<T> rows) where T : CheckBase
        {
            // A null sequence gives an empty data source. The list is a new list, but Num is
            // written onto the caller's records themselves, so three records get 1, 2 and 3 in
            // enumeration order.
            var list = new List<T>(rows ?? new T[0]);
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Num = i + 1;
            }
            DataSource = list;
        }

        /// <summary>
        /// 趟次表头：趟次号、日期、车辆、司机。
        /// </summary>
        protected void TripLines(Trip trip)
        {
            Line("趟次", trip.ID);
            Line("日期", string.Format("{0:yyyy-MM-dd}", trip.BusinessDate));
            Line("车辆", trip.VehicleName);
            Line("司机", string.Format("{0} {1}", trip.Driver1Name, trip.Driver1Mobile));
        }

        private static void Place(Band band, XRControl control)
        {
            // Each control lands at x 0 on the band's current bottom edge. A zero width means none
            // was set, so the control is given the full table width and one row of height; a
            // control with its own width keeps its size.
            control.LocationFloat = new PointFloat(0F, band.HeightF);
            if (control.SizeF.Width == 0F)
            {
                control.SizeF = new SizeF(TableWidth, RowHeight);
            }
            band.Controls.Add(control);
            // The band always grows by one RowHeight, whatever the control's own height.
            band.HeightF += RowHeight;
        }
    }
}
