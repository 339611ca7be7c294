namespace AlviNo.A1Client.MainProgram
{
    partial class FormDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDialog));
            this.DialogManager = new DevExpress.XtraBars.BarManager(this.components);
            this.DialogTools = new DevExpress.XtraBars.Bar();
            this.DialogStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DialogPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.DialogManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DialogPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // DialogManager
            // 
            this.DialogManager.AllowCustomization = false;
            this.DialogManager.AllowMoveBarOnToolbar = false;
            this.DialogManager.AllowQuickCustomization = false;
            this.DialogManager.AllowShowToolbarsPopup = false;
            this.DialogManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.DialogTools,
            this.DialogStatus});
            this.DialogManager.DockControls.Add(this.barDockControlTop);
            this.DialogManager.DockControls.Add(this.barDockControlBottom);
            this.DialogManager.DockControls.Add(this.barDockControlLeft);
            this.DialogManager.DockControls.Add(this.barDockControlRight);
            this.DialogManager.Form = this;
            this.DialogManager.MainMenu = this.DialogTools;
            this.DialogManager.MaxItemId = 0;
            this.DialogManager.StatusBar = this.DialogStatus;
            // 
            // DialogTools
            // 
            this.DialogTools.BarName = "Tools";
            this.DialogTools.DockCol = 0;
            this.DialogTools.DockRow = 0;
            this.DialogTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.DialogTools.OptionsBar.DrawBorder = false;
            this.DialogTools.OptionsBar.DrawDragBorder = false;
            this.DialogTools.OptionsBar.MultiLine = true;
            this.DialogTools.OptionsBar.UseWholeRow = true;
            this.DialogTools.Text = "Tools";
            // 
            // DialogStatus
            // 
            this.DialogStatus.BarName = "Status bar";
            this.DialogStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.DialogStatus.DockCol = 0;
            this.DialogStatus.DockRow = 0;
            this.DialogStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.DialogStatus.OptionsBar.AllowQuickCustomization = false;
            this.DialogStatus.OptionsBar.DrawBorder = false;
            this.DialogStatus.OptionsBar.DrawDragBorder = false;
            this.DialogStatus.OptionsBar.UseWholeRow = true;
            this.DialogStatus.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(506, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 283);
            this.barDockControlBottom.Size = new System.Drawing.Size(506, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 261);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(506, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 261);
            // 
            // DialogPanel
            // 
            this.DialogPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DialogPanel.Location = new System.Drawing.Point(0, 22);
            this.DialogPanel.Name = "DialogPanel";
            this.DialogPanel.Size = new System.Drawing.Size(506, 261);
            this.DialogPanel.TabIndex = 4;
            // 
            // FormDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 306);
            this.Controls.Add(this.DialogPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDialog";
            this.ShowInTaskbar = false;
            this.Text = "A1对话框";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDialog_FormClosing);
            this.Load += new System.EventHandler(this.FormDialog_Load);
            this.Shown += new System.EventHandler(this.FormDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DialogManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DialogPanel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager DialogManager;
        private DevExpress.XtraBars.Bar DialogTools;
        private DevExpress.XtraBars.Bar DialogStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl DialogPanel;
    }
}
