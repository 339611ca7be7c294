// Stand-in for DevExpress reports (no registry here serves it): how XtraReport.CreateDocument fills its
// bands. The report header prints once, then each group header / detail row / group footer, then the report
// footer; these are cut into pages by band height, and each page gets the margin and page bands. A page is
// text: each band's visible controls, top to bottom (controls on one line joined, a table row's cells
// joined by " | "), each showing its bound value, summary or text with [Field] names filled in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        private static readonly Regex FieldRegex = new Regex(@"\[([^\[\]]+)\]");

        /// <summary>A band printed once: with its current row and, for group and report bands, the rows it closes over.</summary>
        private sealed class Printed
        {
            public Band Band;
            public object Row;
            public List<object> Rows;
        }

        private sealed class PageState
        {
            public int Number;
            public int Count;
            public DateTime Created;
            public List<object> Rows = new List<object>();
            public List<object> AllRows;
        }

        /// <summary>The rows of DataSource / DataMember: a list's items, or the single object itself.</summary>
        internal List<object> GetRows()
        {
            var rows = new List<object>();
            if (DataSource == null) return rows;
            object list = ListBindingHelper.GetList(DataSource, DataMember ?? "");
            if (list is IEnumerable && !(list is string))
                foreach (object o in (IEnumerable)list) rows.Add(o);
            else if (list != null)
                rows.Add(list);
            return rows;
        }

        /// <summary>Value of a field path ("A.B") of a row; "Parameters.X" is a report parameter.</summary>
        internal object GetFieldValue(object item, string path)
        {
            if (path.StartsWith("Parameters."))
            {
                Parameter prm = Parameters[path.Substring("Parameters.".Length)];
                if (prm != null) return prm.Value;
            }
            if (!string.IsNullOrEmpty(DataMember) && path.StartsWith(DataMember + "."))
                path = path.Substring(DataMember.Length + 1);
            foreach (string part in path.Split('.'))
            {
                if (item == null || item is DBNull) return null;
                var dataRow = item as DataRow;
                if (dataRow != null)
                {
                    item = dataRow.Table.Columns.Contains(part) ? dataRow[part] : null;
                    continue;
                }
                PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(part, true);
                if (pd == null) return null;
                item = pd.GetValue(item);
            }
            return item is DBNull ? null : item;
        }

        private IEnumerable<string> BuildPages()
        {
            List<object> rows = GetRows();
            var headers = Bands.OfType<GroupHeaderBand>().Where(b => b.Visible).OrderByDescending(b => b.Level).ToList();
            var fields = headers.SelectMany(h => h.GroupFields.Cast<GroupField>()).Where(f => f.SortOrder != XRColumnSortOrder.None).ToList();
            if (fields.Count > 0)
            {
                rows = rows.OrderBy(r => r, Comparer<object>.Create((a, b) =>
                {
                    foreach (GroupField f in fields)
                    {
                        int c = CompareValues(GetFieldValue(a, f.FieldName), GetFieldValue(b, f.FieldName));
                        if (c != 0) return f.SortOrder == XRColumnSortOrder.Descending ? -c : c;
                    }
                    return 0;
                })).ToList();
            }

            var body = new List<Printed>();
            Add(body, Bands.OfType<ReportHeaderBand>().FirstOrDefault(), rows.FirstOrDefault(), rows);
            // With no data source the detail band prints once, showing its fixed texts.
            AddGroups(body, headers, 0, DataSource == null ? new List<object> { null } : rows);
            Add(body, Bands.OfType<ReportFooterBand>().FirstOrDefault(), rows.LastOrDefault(), rows);

            // Cut into pages by band height (hundredths of an inch), keeping room for the page header and footer.
            Band pageHeader = Bands.OfType<PageHeaderBand>().FirstOrDefault(b => b.Visible);
            Band pageFooter = Bands.OfType<PageFooterBand>().FirstOrDefault(b => b.Visible);
            float room = (Landscape ? PageWidth : PageHeight) - Margins.Top - Margins.Bottom
                - (pageHeader != null ? pageHeader.HeightF : 0) - (pageFooter != null ? pageFooter.HeightF : 0);
            var pages = new List<List<Printed>> { new List<Printed>() };
            float used = 0;
            foreach (Printed p in body)
            {
                if (pages[pages.Count - 1].Count > 0 && used + p.Band.HeightF > room)
                {
                    pages.Add(new List<Printed>());
                    used = 0;
                }
                pages[pages.Count - 1].Add(p);
                used += p.Band.HeightF;
            }

            DateTime created = DateTime.Now;
            var texts = new List<string>();
            for (int i = 0; i < pages.Count; i++)
            {
                var state = new PageState { Number = i + 1, Count = pages.Count, Created = created, AllRows = rows };
                foreach (Printed p in pages[i])
                    if (p.Band is DetailBand && p.Row != null) state.Rows.Add(p.Row);
                object first = state.Rows.Count > 0 ? state.Rows[0] : rows.FirstOrDefault();
                var lines = new List<string>();
                // The watermark's text becomes the page's first text line in this stub, where
                // DevExpress draws the watermark across the page behind or over its content.
                if (!string.IsNullOrEmpty(Watermark.Text)) lines.Add(Watermark.Text);
                RenderBand(Bands.OfType<TopMarginBand>().FirstOrDefault(), new Printed { Row = first }, state, lines);
                RenderBand(pageHeader, new Printed { Row = first }, state, lines);
                foreach (Printed p in pages[i]) RenderBand(p.Band, p, state, lines);
                object last = state.Rows.Count > 0 ? state.Rows[state.Rows.Count - 1] : rows.LastOrDefault();
                RenderBand(pageFooter, new Printed { Row = last }, state, lines);
                RenderBand(Bands.OfType<BottomMarginBand>().FirstOrDefault(), new Printed { Row = last }, state, lines);
                texts.Add(string.Join(Environment.NewLine, lines));
            }
            return texts;
        }

        private static void Add(List<Printed> body, Band band, object row, List<object> rows)
        {
            if (band != null && band.Visible) body.Add(new Printed { Band = band, Row = row, Rows = rows });
        }

        /// <summary>Splits rows into runs with equal group values, outermost group first, each between its header and footer.</summary>
        private void AddGroups(List<Printed> body, List<GroupHeaderBand> headers, int index, List<object> rows)
        {
            if (index == headers.Count)
            {
                DetailBand detail = Bands.OfType<DetailBand>().FirstOrDefault();
                foreach (object row in rows) Add(body, detail, row, null);
                return;
            }
            GroupHeaderBand header = headers[index];
            GroupFooterBand footer = Bands.OfType<GroupFooterBand>().FirstOrDefault(b => b.Level == header.Level);
            int start = 0;
            while (start < rows.Count)
            {
                int end = start + 1;
                while (end < rows.Count && header.GroupFields.All(f =>
                    Equals(GetFieldValue(rows[start], f.FieldName), GetFieldValue(rows[end], f.FieldName)))) end++;
                List<object> group = rows.GetRange(start, end - start);
                Add(body, header, group[0], group);
                AddGroups(body, headers, index + 1, group);
                Add(body, footer, group[group.Count - 1], group);
                start = end;
            }
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            try { return Comparer.Default.Compare(a, b); }
            catch (ArgumentException) { return string.CompareOrdinal(a.ToString(), b.ToString()); }
        }

        private void RenderBand(Band band, Printed p, PageState page, List<string> lines)
        {
            if (band == null || !band.Visible) return;
            RenderControls(band.Controls, p, page, lines);
        }

        private void RenderControls(IEnumerable<XRControl> controls, Printed p, PageState page, List<string> lines)
        {
            float? lineTop = null;
            foreach (XRControl c in controls.Where(c => c.Visible).OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
            {
                if (c is XRTable)
                {
                    foreach (XRTableRow row in ((XRTable)c).Rows)
                    {
                        if (!row.Visible) continue;
                        var cells = row.Cells.Where(x => x.Visible).Select(x => LabelText(x, p, page).Replace("\r", "").Replace("\n", " ")).ToList();
                        if (cells.Any(x => x.Length > 0)) lines.Add(string.Join(" | ", cells));
                    }
                    lineTop = null;
                    continue;
                }
                string text = ControlText(c, p, page);
                if (text == null)
                {
                    RenderControls(c.Controls, p, page, lines);
                    lineTop = null;
                    continue;
                }
                if (text.Length == 0) continue;
                string[] parts = text.Replace("\r", "").Split('\n');
                if (lineTop == c.LocationFloat.Y && lines.Count > 0)
                {
                    lines[lines.Count - 1] += "  " + parts[0];
                    lines.AddRange(parts.Skip(1));
                }
                else
                {
                    lines.AddRange(parts);
                }
                lineTop = parts.Length == 1 ? c.LocationFloat.Y : (float?)null;
            }
        }

        /// <summary>The text a control prints; null for a container whose own controls print instead.</summary>
        private string ControlText(XRControl c, Printed p, PageState page)
        {
            if (c is XRLabel) return LabelText((XRLabel)c, p, page);
            if (c is XRCheckBox) return (((XRCheckBox)c).Checked ? "[x] " : "[ ] ") + MailMerge(c.Text, p.Row);
            // A line always prints as 40 dashes here, whatever its width, direction or style,
            // where DevExpress draws the line itself.
            if (c is XRLine) return new string('-', 40);
            // A picture box prints nothing in this stub, where DevExpress shows its image.
            if (c is XRPictureBox) return "";
            var info = c as XRPageInfo;
            if (info != null)
            {
                int number = page.Number - 1 + info.StartPageNumber;
                switch (info.PageInfo)
                {
                    case PageInfo.DateTime: return Format(page.Created, info.Format);
                    case PageInfo.Number: return Format(number, info.Format);
                    case PageInfo.NumberOfTotal:
                        return string.Format(string.IsNullOrEmpty(info.Format) ? "{0} / {1}" : info.Format, number, page.Count);
                    case PageInfo.UserName: return Format(Environment.UserName, info.Format);
                    case PageInfo.None: return MailMerge(info.Text, p.Row);
                    // Other page-info kinds, such as the Roman-numeral ones, print the plain
                    // Arabic page number in this stub, where DevExpress writes Roman numerals for
                    // them.
                    default: return Format(number, info.Format);
                }
            }
            return c.Controls.Count > 0 ? null : MailMerge(c.Text, p.Row);
        }

        private string LabelText(XRLabel label, Printed p, PageState page)
        {
            XRBinding binding = label.DataBindings["Text"];
            XRSummary summary = label.Summary;
            if (summary != null && summary.Running != SummaryRunning.None)
            {
                List<object> range = summary.Running == SummaryRunning.Page ? page.Rows
                    : summary.Running == SummaryRunning.Group && p.Rows != null ? p.Rows : page.AllRows;
                string field = binding == null ? SingleField(label.Text) : null;
                var values = range.Select(r => binding != null ? BindingValue(binding, r)
                    : field != null ? GetFieldValue(r, field) : null).ToList();
                object result = Aggregate(summary.Func, values, binding == null && field == null);
                return Format(result, !string.IsNullOrEmpty(summary.FormatString) ? summary.FormatString
                    : binding != null ? binding.FormatString : null);
            }
            if (binding != null)
            {
                object value = BindingValue(binding, p.Row);
                return value == null && label.NullValueText != null ? label.NullValueText : Format(value, binding.FormatString);
            }
            return MailMerge(label.Text, p.Row);
        }

        /// <summary>A binding to the report's own source (or to none) reads the current row; any other
        /// source is read itself (its first item when it is a list).</summary>
        private object BindingValue(XRBinding binding, object row)
        {
            object source = binding.DataSource;
            if (source != null && !ReferenceEquals(source, DataSource))
            {
                object list = ListBindingHelper.GetList(source, "");
                IList items = list as IList;
                row = items != null ? (items.Count > 0 ? items[0] : null) : list;
            }
            return string.IsNullOrEmpty(binding.DataMember) ? row : GetFieldValue(row, binding.DataMember);
        }

        private static string SingleField(string text)
        {
            Match m = text == null ? null : FieldRegex.Match(text);
            return m != null && m.Success && m.Length == text.Length ? m.Groups[1].Value : null;
        }

        private static object Aggregate(SummaryFunc func, List<object> values, bool countRows)
        {
            var present = values.Where(v => v != null).ToList();
            switch (func)
            {
                case SummaryFunc.Count:
                // RecordNumber gives the count of the whole range here, the same value on every
                // row, where DevExpress gives each row its own running position in the range.
                case SummaryFunc.RecordNumber:
                    return countRows ? values.Count : present.Count;
                case SummaryFunc.Max:
                case SummaryFunc.Min:
                    if (present.Count == 0) return null;
                    object best = present[0];
                    foreach (object v in present.Skip(1))
                    {
                        int c = CompareValues(v, best);
                        if (func == SummaryFunc.Max ? c > 0 : c < 0) best = v;
                    }
                    return best;
                // Median, DCount, Percentage, StdDev, Var and the other functions all fall through
                // here, and every one but Avg yields the plain sum; DevExpress computes each of
                // them its own way.
                default:
                    var numbers = new List<decimal>();
                    foreach (object v in present)
                    {
                        try { numbers.Add(Convert.ToDecimal(v)); }
                        catch (FormatException) { }
                        catch (InvalidCastException) { }
                    }
                    if (func == SummaryFunc.Avg) return numbers.Count == 0 ? (object)null : numbers.Average();
                    return numbers.Sum();
            }
        }

        private string MailMerge(string text, object row)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('[') < 0) return text ?? "";
            // "[Field!format]" shows the field in that .NET format, e.g. [Fee!#,##0.00].
            return FieldRegex.Replace(text, m =>
            {
                string[] parts = m.Groups[1].Value.Split(new[] { '!' }, 2);
                return Format(GetFieldValue(row, parts[0]), parts.Length > 1 ? "{0:" + parts[1] + "}" : null);
            });
        }

        private static string Format(object value, string format)
        {
            if (value == null) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value);
            try { return string.Format(format, value); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }
}
