// Stand-in for DevExpress reports (no registry here serves it): the bands of a report and the report
// itself. What a created document holds is worked out in XtraReports.Document.cs.
using System;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public partial class Band : XRControl
    {
        public Band() { HeightF = 100F; }
    }

    public partial class TopMarginBand : Band { }
    public partial class BottomMarginBand : Band { }
    public partial class ReportHeaderBand : Band { }
    public partial class ReportFooterBand : Band { }
    public partial class PageHeaderBand : Band { }
    public partial class PageFooterBand : Band { }
    public partial class DetailBand : Band { }

    public enum XRColumnSortOrder { None, Ascending, Descending }

    public partial class GroupField
    {
        public GroupField() { SortOrder = XRColumnSortOrder.Ascending; }

        public GroupField(string fieldName) : this() { FieldName = fieldName; }

        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }

        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public partial class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (GroupField f in fields) Add(f); }
    }

    /// <summary>Starts a group of rows sharing its GroupFields' values; Level 0 is the innermost group.</summary>
    public partial class GroupHeaderBand : Band
    {
        public GroupHeaderBand() { GroupFields = new GroupFieldCollection(); }

        public GroupFieldCollection GroupFields { get; private set; }
        public int Level { get; set; }
    }

    /// <summary>Ends the group of the GroupHeaderBand with the same Level.</summary>
    public partial class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }

    public partial class BandCollection : XRControlCollection
    {
        public BandCollection(XtraReport report) : base(report) { }

        public void AddRange(Band[] bands) { foreach (Band b in bands) Add(b); }
    }

    public partial class XtraReport : Band
    {
        public XtraReport()
        {
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850;
            PageHeight = 1100;
            PaperKind = PaperKind.Letter;
            Parameters = new ParameterCollection();
            PrintingSystem = new PrintingSystem();
        }

        protected override XRControlCollection CreateControls() { return new BandCollection(this); }

        /// <summary>The report's bands; the same collection as Controls.</summary>
        public BandCollection Bands { get { return (BandCollection)Controls; } }

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public Margins Margins { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public ParameterCollection Parameters { get; private set; }
        public bool RequestParameters { get; set; } = true;
        public PrintingSystem PrintingSystem { get; private set; }
        public DevExpress.XtraPrinting.Drawing.Watermark Watermark { get; private set; } = new DevExpress.XtraPrinting.Drawing.Watermark();

        /// <summary>Pages of the document last created.</summary>
        public PageList Pages { get { return PrintingSystem.Pages; } }

        /// <summary>Number of rows in the data source (0 when there is none).</summary>
        public int RowCount { get { return DataSource == null ? 0 : GetRows().Count; } }

        /// <summary>Fills the bands from the DataSource rows into pages of text (see XtraReports.Document.cs).</summary>
        public void CreateDocument()
        {
            PrintingSystem.DocumentName = string.IsNullOrEmpty(DisplayName) ? (Name ?? GetType().Name) : DisplayName;
            PrintingSystem.SetPages(BuildPages());
        }

        private PrintingSystem Created()
        {
            if (PrintingSystem.Pages.Count == 0) CreateDocument();
            return PrintingSystem;
        }

        /// <summary>Writes the pages to a file in the program's folder ("Printed"); returns its path.</summary>
        public string Print() { return Created().Print(); }

        public void ExportToXls(string filePath) { Created().ExportToXls(filePath); }
        public void ExportToXls(string filePath, XlsExportOptions options) { Created().ExportToXls(filePath, options); }

        public void ShowPreview() { Created().ShowPreview(); }
        public DialogResult ShowPreviewDialog() { return Created().ShowPreviewDialog(); }

        /// <summary>Layout files (.repx) are written by the report designer, whose serializer the
        /// stand-in does not have; loading one fails instead of silently showing a different layout.</summary>
        public void LoadLayout(Stream stream)
        {
            throw new NotSupportedException("The DevExpress stand-in cannot read report layout files (.repx).");
        }

        public void LoadLayout(string fileName)
        {
            using (Stream s = File.OpenRead(fileName)) LoadLayout(s);
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A report parameter; its Value prints where a control's text says [Parameters.Name].</summary>
    public partial class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public partial class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] parameters) { foreach (Parameter p in parameters) Add(p); }

        public Parameter this[string name]
        {
            get { foreach (Parameter p in this) if (p.Name == name) return p; return null; }
        }
    }
}
