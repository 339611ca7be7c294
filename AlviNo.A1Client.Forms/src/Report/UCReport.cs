/*
 * Previews one report: ActiveReport binds the embedded print control to the report's printing
 * system and builds the document, or unbinds the control when no report is set, so the preview
 * goes empty.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;

namespace AlviNo.A1Client.Forms.Report
{
    /// <summary>
    /// 报表预览控件：WinReport 的每个选项卡放一个，显示其报表生成的文档。
    /// </summary>
    [ToolboxItem(false)]
    public class UCReport : XtraUserControl
    {
        private PrintControl printControl1;

        public UCReport()
        {
            InitializeComponent();
        }

        /// <summary>要显示的报表。</summary>
        [DefaultValue(null)]
        public XtraReport Report { get; set; }

        /// <summary>
        /// 生成报表文档并显示在本控件中；未设置报表时清空显示。
        /// </summary>
        public void ActiveReport()
        {
            if (Report == null)
            {
                printControl1.PrintingSystem = null;
                return;
            }
            // Binding comes before CreateDocument so the pages built next appear in this control;
            // calling ActiveReport again rebuilds them.
            printControl1.PrintingSystem = Report.PrintingSystem;
            Report.CreateDocument();
        }

        private void InitializeComponent()
        {
            this.printControl1 = new PrintControl();
            this.SuspendLayout();
            this.printControl1.Dock = DockStyle.Fill;
            this.printControl1.Name = "printControl1";
            this.Controls.Add(this.printControl1);
            this.Name = "UCReport";
            this.Size = new System.Drawing.Size(900, 415);
            this.ResumeLayout(false);
        }
    }
}
