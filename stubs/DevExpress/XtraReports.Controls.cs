// Stand-in for DevExpress reports (no registry here serves it): the report controls the reports' designer
// code builds. Each control keeps what the code sets; the text it prints comes from its Text, its "Text"
// binding or its summary, evaluated by XtraReport.CreateDocument (XtraReports.Document.cs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// This stub's enum has just these six functions; the DevExpress SummaryFunc also has others,
    /// such as Median, Percentage and Custom, so code naming them does not compile against this
    /// stub.
    /// </summary>
    public enum SummaryFunc { Sum, Avg, Count, Max, Min, RecordNumber }

    public enum SummaryRunning { None, Group, Page, Report }

    public partial class XRControl : Component, ISupportInitialize
    {
        public XRControl()
        {
            Controls = CreateControls();
            DataBindings = new XRBindingCollection(this);
            StylePriority = new StylePriority();
            Scripts = new XRControlScripts();
            Text = "";
        }

        protected virtual XRControlCollection CreateControls() { return new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public XRControlCollection Controls { get; private set; }
        public XRControl Parent { get; internal set; }
        public XRBindingCollection DataBindings { get; private set; }
        public StylePriority StylePriority { get; private set; }
        public XRControlScripts Scripts { get; private set; }

        public PointFloat LocationFloat { get; set; }
        public PointF LocationF
        {
            get { return new PointF(LocationFloat.X, LocationFloat.Y); }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }
        public SizeF SizeF { get; set; }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }

        public PaddingInfo Padding { get; set; }
        public PaddingInfo SnapLinePadding { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public float Dpi { get; set; } = 100F;

        /// <summary>The report this control sits in.</summary>
        public XtraReport Report
        {
            get
            {
                XRControl c = this;
                while (c != null && !(c is XtraReport)) c = c.Parent;
                return (XtraReport)c;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl fOwner;

        public XRControlCollection(XRControl owner) { fOwner = owner; }

        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) Add(c); }

        public XRControl this[string name]
        {
            get { foreach (XRControl c in this) if (c.Name == name) return c; return null; }
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = fOwner;
            base.InsertItem(index, item);
        }
    }

    public partial class StylePriority
    {
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    /// <summary>Names of script handlers; the stand-in runs no scripts.</summary>
    public partial class XRControlScripts
    {
        public string OnBeforePrint { get; set; }
        public string OnAfterPrint { get; set; }
    }

    /// <summary>Binds a property of a control ("Text") to a member of a data source; a null source, or
    /// the report's own source, means the report's current row.</summary>
    public partial class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }

        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    public partial class XRBindingCollection : Collection<XRBinding>
    {
        public XRBindingCollection(XRControl owner) { Control = owner; }

        public XRControl Control { get; private set; }

        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            return Add(propertyName, dataSource, dataMember, null);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(binding);
            return binding;
        }

        /// <summary>The binding of a property, the last added one winning; null if none.</summary>
        public XRBinding this[string propertyName]
        {
            get
            {
                for (int i = Count - 1; i >= 0; i--)
                    if (string.Equals(this[i].PropertyName, propertyName, StringComparison.OrdinalIgnoreCase)) return this[i];
                return null;
            }
        }
    }

    public partial class XRSummary
    {
        public XRSummary() { FormatString = ""; }

        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString)
        {
            Running = running; Func = func; FormatString = formatString;
        }

        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public partial class XRLabel : XRControl
    {
        public XRLabel() { Summary = new XRSummary(); }

        public bool Multiline { get; set; }
        public float Angle { get; set; }
        public XRSummary Summary { get; set; }
        public bool AutoWidth { get; set; }
        public string NullValueText { get; set; }
    }

    public partial class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1D;
    }

    public partial class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }

        public XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; } = 1D;
    }

    public partial class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }

        public XRTableRowCollection Rows { get; private set; }
    }

    public partial class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow fRow;

        public XRTableCellCollection(XRTableRow row) { fRow = row; }

        public void AddRange(XRTableCell[] cells) { foreach (XRTableCell c in cells) Add(c); }

        protected override void InsertItem(int index, XRTableCell item)
        {
            item.Parent = fRow;
            base.InsertItem(index, item);
        }
    }

    public partial class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable fTable;

        public XRTableRowCollection(XRTable table) { fTable = table; }

        public void AddRange(XRTableRow[] rows) { foreach (XRTableRow r in rows) Add(r); }

        protected override void InsertItem(int index, XRTableRow item)
        {
            item.Parent = fTable;
            base.InsertItem(index, item);
        }
    }

    public partial class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }
    }

    public partial class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        public int StartPageNumber { get; set; } = 1;
    }

    public partial class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1F;
    }

    public partial class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
    }
}
