/*
 * Shows one or more reports in a maximized form, one report per tab, and lets the user print or
 * export them. InitReport fills the tabs from a name-to-report dictionary and stores each report
 * in its page's Tag. The print button reads the selected page's Tag, while OutExcle works from the
 * Report property, which InitReport never sets. The designer layout places the print button above
 * the tab control.
 */
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms.Report;
using System;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Linq;
using AlviNo.A1Client.Forms.Schema;
using System.Windows.Forms;
using DevExpress.XtraPrinting;


namespace AlviNo.A1Client.Forms.Report
{
    public class WinReport : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTab_report;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private UCReport ucReport1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Read only by OutExcle. Nothing in this form assigns it, so the caller must set it before
        /// exporting.
        /// </summary>
        public XtraReport Report { get; set; }

        public WinReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keys become tab captions and values become the reports shown, in the dictionary's
        /// enumeration order. For example, {"A": r1, "B": r2} puts r1 on the designer page
        /// captioned "A" and r2 on a new page captioned "B".
        /// </summary>
        public void InitReport(Dictionary<string, XtraReport> dic_report)
        {
            try
            {
                if (dic_report != null)
                {
                    // The first report reuses the tab page and viewer built in the designer; every
                    // later entry gets a new page and viewer. An empty or null dictionary leaves
                    // the default page unchanged.
                    var p_i = 0;
                    foreach (var v in dic_report)
                    {
                        // p_i is zero only on the first entry, so the designer page is filled once
                        // and every later entry takes the else branch.
                        if (p_i == 0)
                        {
                            // On the first pass these FirstOrDefault calls return the same value
                            // and key as v.
                            this.ucReport1.Report = dic_report.Values.FirstOrDefault();
                            this.xtraTab_report.TabPages[0].Text = dic_report.Keys.FirstOrDefault();
                            // Each page's Tag holds its report so printing can find the report of
                            // whichever tab is selected.
                            this.xtraTab_report.TabPages[0].Tag = this.ucReport1.Report;
                            this.ucReport1.ActiveReport();
                        }
                        else
                        {
                            DevExpress.XtraTab.XtraTabPage p_page = new DevExpress.XtraTab.XtraTabPage();
                            p_page.Text = v.Key;
                            p_page.Tag = v.Value;
                            // Each new viewer is docked to fill its page, matching the designer's
                            // ucReport1.
                            UCReport p_uc = new UCReport() { Dock = System.Windows.Forms.DockStyle.Fill };
                            p_page.Controls.Add(p_uc);
                            this.xtraTab_report.TabPages.Add(p_page);
                            p_uc.Report = v.Value;
                            p_uc.ActiveReport();
                        }

                        p_i++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building tabs is reported to the user and stops the loop,
                // keeping the pages already added.
                MessageBase.Current.Error(ex);
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // The report is read from the selected tab's Tag, so the Report property is not used
            // for printing.
            XtraReport report = this.xtraTab_report.SelectedTabPage.Tag as XtraReport;
            // Tag is null on the designer page when InitReport got no entries, and the as-cast
            // yields null for a non-report Tag; in both cases the user is warned and nothing
            // prints.
            if (report == null)
            {
                MessageBase.Current.Warn("没有数据！");
                return;
            }
            report.Print();

        }
        public void OutExcle(string sheetName)
        {
            // Export works on the Report property, not on the tabs, so it must be set before this
            // call.
            if (this.Report.RowCount > 0 && this.Report.RowCount > 0)
            {
                saveFileDialog1.Title = "导出Excel";
                saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
                saveFileDialog1.AddExtension = true;
                // The default file name appends the time to the minute, so exports of the same
                // sheet in one minute share a name.
                saveFileDialog1.FileName = sheetName + System.DateTime.Now.ToString("yyyyMMddHHmm");
                // Cancelling the dialog exports nothing and shows no message.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    global::System.String filePath = saveFileDialog1.FileName;
                    DevExpress.XtraPrinting.XlsExportOptions optionsXls = new DevExpress.XtraPrinting.XlsExportOptions();

                    // SingleFile writes the whole report into one workbook file rather than one
                    // file per page.
                    optionsXls.ExportMode = DevExpress.XtraPrinting.XlsExportMode.SingleFile;
                    optionsXls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                    // The sheet name is the given name followed by ": 0".
                    optionsXls.SheetName = string.Format(sheetName + ": {0}", 0);
                    this.Report.ExportToXls(filePath, optionsXls);
                }
            }
            else
            {
                MessageBase.Current.Warn("没有数据！");
            }
        }



        private void simpleButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the designer's components container is disposed here. Child controls, including
        /// pages and viewers added by InitReport, are disposed by base.Dispose as part of the
        /// control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: a 97x22 print button at the top left, an empty space filling
        /// the rest of that 30-pixel row, and the tab control filling everything below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTab_report = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucReport1 = new UCReport();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_report)).BeginInit();
            this.xtraTab_report.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btn_print);
            this.layoutControl1.Controls.Add(this.xtraTab_report);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(639, 246, 332, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(910, 478);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(4, 4);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(97, 22);
            this.btn_print.StyleController = this.layoutControl1;
            this.btn_print.TabIndex = 5;
            this.btn_print.Text = "打印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // xtraTab_report
            // 
            this.xtraTab_report.Location = new System.Drawing.Point(2, 32);
            this.xtraTab_report.Name = "xtraTab_report";
            this.xtraTab_report.SelectedTabPage = this.xtraTabPage1;
            this.xtraTab_report.Size = new System.Drawing.Size(906, 444);
            this.xtraTab_report.TabIndex = 4;
            this.xtraTab_report.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucReport1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(900, 415);
            this.xtraTabPage1.Text = "打印1";
            // 
            // ucReport1
            // 
            this.ucReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucReport1.Location = new System.Drawing.Point(0, 0);
            this.ucReport1.Name = "ucReport1";
            this.ucReport1.Report = null;
            this.ucReport1.Size = new System.Drawing.Size(900, 415);
            this.ucReport1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(910, 478);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(105, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(805, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTab_report;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(910, 448);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_print;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(105, 30);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // WinReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 478);
            this.Controls.Add(this.layoutControl1);
            this.MinimizeBox = false;
            this.Name = "WinReport";
            this.Text = "打印作业";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab_report)).EndInit();
            this.xtraTab_report.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
