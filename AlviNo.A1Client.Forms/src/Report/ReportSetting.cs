/*
 * Prepares DevExpress report bands: InitializeBand walks a control collection and passes each
 * group header, detail, group footer and report footer band to its initializer. Group headers get
 * a group field from their Tag, and detail tables get multiline cells. Footer cells written as a
 * bracketed field name such as [Amount] are bound to that field and summarized per group or over
 * the whole report. The footer regex is created lazily, and each footer initializer makes sure it
 * exists, so the table overloads can also be called directly.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace AlviNo.A1Client.Forms.Report
{
    /// <summary>
    /// 报表相关设置的静态类。
    /// </summary>
    public static class ReportSetting
    {
        /// <summary>
        /// Matches a cell text that is only one bracketed name of ASCII letters, digits,
        /// underscores and dots, such as [Amount] or [Order.Total]; "[Amount] x" or "[ ]" don't
        /// match.
        /// </summary>
        private static Regex fFooterRegex;

        private static void SetFooterRegex()
        {
            if (fFooterRegex == null)
            {
                fFooterRegex = new Regex(@"^\[[A-Za-z0-9_\.]+\]$");
            }
        }

        #region 初始化 Band 相关

        /// <summary>
        /// 初始化组的表头。
        /// </summary>
        public static void InitializeGroupHeader(GroupHeaderBand band)
        {
            // The band's Tag holds the grouping field name; with no Tag, or a Tag whose text is
            // empty, the header gets no group field.
            if (band.Tag == null)
            {
                return;
            }

            string fieldName = band.Tag.ToString();
            if (string.IsNullOrEmpty(fieldName))
            {
                return;
            }

            // Each call adds one more GroupField to the band.
            band.GroupFields.Add(new GroupField(fieldName));
        }

        /// <summary>
        /// 初始化数据绑定。
        /// </summary>
        /// <param name="band"></param>
        public static void InitializeDetail(DetailBand band)
        {
            // Only tables placed directly in the band are handled; other controls, and tables
            // nested inside other controls, are left as they are.
            foreach (XRControl item in band.Controls)
            {
                if (item is XRTable)
                {
                    InitializeDetail(item as XRTable);
                }
            }
        }

        /// <summary>
        /// 初始化数据绑定。
        /// </summary>
        public static void InitializeDetail(XRTable table)
        {
            foreach (XRTableRow row in table.Rows)
            {
                foreach (XRTableCell cell in row.Cells)
                {
                    // 允许多行以便打印度较长的文本
                    cell.Multiline = true;
                }
            }
        }

        /// <summary>
        /// 初始化组的表尾。
        /// </summary>
        public static void InitializeGroupFooter(GroupFooterBand band)
        {
            // Created here as well as in the table overload, because that overload may be called
            // on its own.
            SetFooterRegex();

            foreach (XRControl item in band.Controls)
            {
                if (item is XRTable)
                {
                    InitializeGroupFooter(item as XRTable);
                }
            }
        }

        /// <summary>
        /// 初始化组的表尾。
        /// </summary>
        public static void InitializeGroupFooter(XRTable table)
        {
            SetFooterRegex();

            foreach (XRTableRow row in table.Rows)
            {
                foreach (XRTableCell cell in row.Cells)
                {
                    // 值为空是表示参与计算的字段
                    if (string.IsNullOrEmpty(cell.Text))
                    {
                        // An empty cell is treated as a summary cell: a Count summary is set to
                        // restart for each group, while other summary functions keep their
                        // designed Running setting.
                        if (cell.Summary.Func == SummaryFunc.Count)
                        {
                            cell.Summary.Running = SummaryRunning.Group;
                        }
                    }
                    else if (fFooterRegex.IsMatch(cell.Text))
                    {
                        cell.Summary.Running = SummaryRunning.Group;
                        // The brackets are stripped before binding: "[Amount]" has length 8, so
                        // Substring(1, 6) gives "Amount", and the cell's Text is bound to that
                        // field with the summary restarting per group.
                        cell.DataBindings.Add("Text", null, cell.Text.Substring(1, cell.Text.Length - 2));
                    }
                }
            }
        }

        /// <summary>
        /// 初始化尾部页。
        /// </summary>
        public static void InitializeReportFooter(ReportFooterBand band)
        {
            SetFooterRegex();

            foreach (XRControl item in band.Controls)
            {
                if (item is XRTable)
                {
                    InitializeReportFooter(item as XRTable);
                }
            }
        }

        /// <summary>
        /// 初始化尾部页。
        /// </summary>
        public static void InitializeReportFooter(XRTable table)
        {
            SetFooterRegex();

            foreach (XRTableRow row in table.Rows)
            {
                foreach (XRTableCell cell in row.Cells)
                {
                    // 值为空是表示参与计算的字段
                    if (string.IsNullOrEmpty(cell.Text))
                    {
                        if (cell.Summary.Func == SummaryFunc.Count)
                        {
                            // Same handling as the group footer, except that Count runs once over
                            // the whole report.
                            cell.Summary.Running = SummaryRunning.Report;
                        }
                    }
                    else if (fFooterRegex.IsMatch(cell.Text))
                    {
                        // In the report footer a bracketed cell is summed over the whole report
                        // instead of per group.
                        cell.Summary.Running = SummaryRunning.Report;
                        cell.DataBindings.Add("Text", null, cell.Text.Substring(1, cell.Text.Length - 2));
                    }
                }
            }
        }
        #endregion

        #region 初始化 Band 相关

        /// <summary>
        /// 初始化控件。
        /// </summary>
        public static void InitializeBand(XRControlCollection controls)
        {
            // Controls of any other type are passed over without change.
            foreach (XRControl item in controls)
            {
                if (item is GroupHeaderBand)
                {
                    InitializeGroupHeader(item as GroupHeaderBand);
                }

                if (item is DetailBand)
                {
                    InitializeDetail(item as DetailBand);
                }

                if (item is GroupFooterBand)
                {
                    InitializeGroupFooter(item as GroupFooterBand);
                }

                if (item is ReportFooterBand)
                {
                    InitializeReportFooter(item as ReportFooterBand);
                }
            }
        }

        #endregion
    }
}
