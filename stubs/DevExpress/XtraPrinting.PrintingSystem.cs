// Stand-in for DevExpress printing (no registry here serves it). The renderer and the printer are not
// rebuilt: a document is a list of pages of plain text; "printing" and exporting write that text to a file
// (in the program's folder when no path is given), and the preview lists it in a window.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>One page of a created document, as text.</summary>
    public partial class Page
    {
        public Page(int index, string text) { Index = index; Text = text; }

        public int Index { get; private set; }
        public string Text { get; private set; }
    }

    public partial class PageList : Collection<Page> { }

    /// <summary>Holds the pages of a document and prints / exports / previews them.</summary>
    public partial class PrintingSystem : Component
    {
        public PrintingSystem() { Pages = new PageList(); }

        public PageList Pages { get; private set; }

        /// <summary>Name the printed file is given.</summary>
        public string DocumentName { get; set; }

        /// <summary>Raised when the pages were built anew.</summary>
        public event EventHandler AfterBuildPages;

        /// <summary>The whole document: every page's text, each under a page heading.</summary>
        public string Text
        {
            get
            {
                var sb = new StringBuilder();
                foreach (Page page in Pages)
                {
                    sb.AppendLine(string.Format("---- {0} / {1} ----", page.Index + 1, Pages.Count));
                    sb.AppendLine(page.Text);
                }
                return sb.ToString();
            }
        }

        /// <summary>Replaces the pages with the given texts.</summary>
        public void SetPages(System.Collections.Generic.IEnumerable<string> pageTexts)
        {
            Pages.Clear();
            foreach (string text in pageTexts)
                Pages.Add(new Page(Pages.Count, text));
            AfterBuildPages?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes the document to a file in the program's folder instead of a printer; returns its path.</summary>
        public string Print()
        {
            return DevExpress.Printing.TextPrintDevice.Print(DocumentName, Text);
        }

        public void ExportToXls(string filePath) { ExportToXls(filePath, new XlsExportOptions()); }

        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            File.WriteAllText(filePath, Text, Encoding.UTF8);
        }

        public void ShowPreview() { new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx { PrintingSystem = this }.Show(); }

        public DialogResult ShowPreviewDialog()
        {
            using (var form = new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx { PrintingSystem = this })
                return form.ShowDialog();
        }
    }

    /// <summary>A component that can give its contents as lines of text to print.</summary>
    public partial interface IPrintable
    {
        string[] GetPrintLines();
    }
}

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Preview control: lists the pages of its PrintingSystem as text.</summary>
    public partial class PrintControl : UserControl
    {
        private readonly TextBox fText = new TextBox
        {
            Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
            Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F), BackColor = Color.White
        };
        private PrintingSystem fPrintingSystem;

        public PrintControl() { Controls.Add(fText); }

        public PrintingSystem PrintingSystem
        {
            get { return fPrintingSystem; }
            set
            {
                if (fPrintingSystem != null) fPrintingSystem.AfterBuildPages -= OnPagesBuilt;
                fPrintingSystem = value;
                if (fPrintingSystem != null) fPrintingSystem.AfterBuildPages += OnPagesBuilt;
                OnPagesBuilt(this, EventArgs.Empty);
            }
        }

        /// <summary>The text shown, i.e. the document's pages.</summary>
        public string DocumentText { get { return fText.Text; } }

        private void OnPagesBuilt(object sender, EventArgs e)
        {
            fText.Text = fPrintingSystem == null ? "" : fPrintingSystem.Text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Preview window: the document's pages as text, with a button that prints them.</summary>
    public partial class PrintPreviewFormEx : Form
    {
        private readonly DevExpress.XtraPrinting.Control.PrintControl fPrintControl =
            new DevExpress.XtraPrinting.Control.PrintControl { Dock = DockStyle.Fill };

        public PrintPreviewFormEx()
        {
            Text = "打印预览";
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterParent;
            var print = new Button { Text = "打印", Dock = DockStyle.Top, Height = 28 };
            print.Click += (s, e) => { if (PrintingSystem != null) PrintingSystem.Print(); };
            Controls.Add(fPrintControl);
            Controls.Add(print);
        }

        public PrintingSystem PrintingSystem
        {
            get { return fPrintControl.PrintingSystem; }
            set { fPrintControl.PrintingSystem = value; }
        }

        public DevExpress.XtraPrinting.Control.PrintControl PrintControl { get { return fPrintControl; } }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    /// <summary>Text printed at the top of every page of a report when set.</summary>
    public partial class Watermark
    {
        public string Text { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Helper
{
    /// <summary>Where printed documents go: a "Printed" folder in the program's folder.</summary>
    public static partial class PrintFolder
    {
        public static string Path
        {
            get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printed"); }
        }

        /// <summary>A new file name in the folder for a document, unique to the millisecond.</summary>
        public static string NewFileName(string documentName)
        {
            string name = string.IsNullOrEmpty(documentName) ? "Document" : documentName;
            foreach (char c in System.IO.Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            string file = System.IO.Path.Combine(Path, string.Format("{0}_{1:yyyyMMddHHmmssfff}.txt", name, DateTime.Now));
            for (int i = 1; File.Exists(file); i++)
                file = System.IO.Path.Combine(Path, string.Format("{0}_{1:yyyyMMddHHmmssfff}_{2}.txt", name, DateTime.Now, i));
            return file;
        }
    }
}

namespace DevExpress.Printing
{
    /// <summary>The print device of the stand-in: writes the text of a document to a file.</summary>
    public static partial class TextPrintDevice
    {
        public static string Print(string documentName, string text)
        {
            Directory.CreateDirectory(DevExpress.XtraPrinting.Helper.PrintFolder.Path);
            string file = DevExpress.XtraPrinting.Helper.PrintFolder.NewFileName(documentName);
            File.WriteAllText(file, text, Encoding.UTF8);
            return file;
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    /// <summary>Prints a component (a grid) through a PrintingSystem: one page with its lines of text.</summary>
    public partial class PrintableComponentLink : Component
    {
        public PrintableComponentLink() : this(new PrintingSystem()) { }

        public PrintableComponentLink(PrintingSystem ps) { PrintingSystem = ps; }

        public PrintingSystem PrintingSystem { get; set; }

        public object Component { get; set; }

        public void CreateDocument()
        {
            var printable = Component as IPrintable;
            string text = printable != null ? string.Join(Environment.NewLine, printable.GetPrintLines())
                : Component is System.Windows.Forms.Control ? ((System.Windows.Forms.Control)Component).Text
                : Convert.ToString(Component);
            PrintingSystem.SetPages(new[] { text });
        }

        private PrintingSystem Created()
        {
            if (PrintingSystem.Pages.Count == 0) CreateDocument();
            return PrintingSystem;
        }

        public string Print() { return Created().Print(); }
        public void ExportToXls(string filePath) { Created().ExportToXls(filePath); }
        public void ExportToXls(string filePath, XlsExportOptions options) { Created().ExportToXls(filePath, options); }
        public void ShowPreview() { Created().ShowPreview(); }
        public DialogResult ShowPreviewDialog() { return Created().ShowPreviewDialog(); }
    }
}
