namespace AlviNo.A1Client.MainProgram
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.MainManager = new DevExpress.XtraBars.BarManager(this.components);
            this.MainTools = new DevExpress.XtraBars.Bar();
            this.MainMenu = new DevExpress.XtraBars.Bar();
            this.MainStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.MainTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tab_BusinessProcedure = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.MainManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainManager
            // 
            this.MainManager.AllowCustomization = false;
            this.MainManager.AllowMoveBarOnToolbar = false;
            this.MainManager.AllowQuickCustomization = false;
            this.MainManager.AllowShowToolbarsPopup = false;
            this.MainManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.MainTools,
            this.MainMenu,
            this.MainStatus});
            this.MainManager.DockControls.Add(this.barDockControlTop);
            this.MainManager.DockControls.Add(this.barDockControlBottom);
            this.MainManager.DockControls.Add(this.barDockControlLeft);
            this.MainManager.DockControls.Add(this.barDockControlRight);
            this.MainManager.Form = this;
            this.MainManager.MainMenu = this.MainMenu;
            this.MainManager.MaxItemId = 1;
            this.MainManager.StatusBar = this.MainStatus;
            // 
            // MainTools
            // 
            this.MainTools.BarName = "Tools";
            this.MainTools.DockCol = 0;
            this.MainTools.DockRow = 1;
            this.MainTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MainTools.OptionsBar.AllowQuickCustomization = false;
            this.MainTools.OptionsBar.DisableCustomization = true;
            this.MainTools.OptionsBar.DrawBorder = false;
            this.MainTools.OptionsBar.DrawDragBorder = false;
            this.MainTools.OptionsBar.MultiLine = true;
            this.MainTools.OptionsBar.UseWholeRow = true;
            this.MainTools.Text = "Tools";
            // 
            // MainMenu
            // 
            this.MainMenu.BarName = "Main menu";
            this.MainMenu.DockCol = 0;
            this.MainMenu.DockRow = 0;
            this.MainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MainMenu.OptionsBar.AllowQuickCustomization = false;
            this.MainMenu.OptionsBar.DisableCustomization = true;
            this.MainMenu.OptionsBar.DrawBorder = false;
            this.MainMenu.OptionsBar.DrawDragBorder = false;
            this.MainMenu.OptionsBar.MultiLine = true;
            this.MainMenu.OptionsBar.UseWholeRow = true;
            this.MainMenu.Text = "Main menu";
            // 
            // MainStatus
            // 
            this.MainStatus.BarName = "Status bar";
            this.MainStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.MainStatus.DockCol = 0;
            this.MainStatus.DockRow = 0;
            this.MainStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.MainStatus.OptionsBar.AllowQuickCustomization = false;
            this.MainStatus.OptionsBar.DisableCustomization = true;
            this.MainStatus.OptionsBar.DrawBorder = false;
            this.MainStatus.OptionsBar.DrawDragBorder = false;
            this.MainStatus.OptionsBar.UseWholeRow = true;
            this.MainStatus.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(740, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 399);
            this.barDockControlBottom.Size = new System.Drawing.Size(740, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 348);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(740, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 348);
            // 
            // MainTabControl
            // 
            this.MainTabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.HeaderButtons = ((DevExpress.XtraTab.TabButtons)(((DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next) 
            | DevExpress.XtraTab.TabButtons.Close)));
            this.MainTabControl.Location = new System.Drawing.Point(0, 51);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedTabPage = this.MainTabPage;
            this.MainTabControl.Size = new System.Drawing.Size(740, 348);
            this.MainTabControl.TabIndex = 4;
            this.MainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.MainTabPage,
            this.tab_BusinessProcedure});
            this.MainTabControl.CloseButtonClick += new System.EventHandler(this.MainTabControl_CloseButtonClick);
            this.MainTabControl.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.MainTabControl_Selected);
            // 
            // MainTabPage
            // 
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.MainTabPage.Size = new System.Drawing.Size(734, 319);
            this.MainTabPage.Text = "主页";
            // 
            // tab_BusinessProcedure
            // 
            this.tab_BusinessProcedure.Name = "tab_BusinessProcedure";
            this.tab_BusinessProcedure.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.tab_BusinessProcedure.Size = new System.Drawing.Size(734, 319);
            this.tab_BusinessProcedure.Text = "业务流程";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 422);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "A1物流云平台";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.MainManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager MainManager;
        private DevExpress.XtraBars.Bar MainTools;
        private DevExpress.XtraBars.Bar MainMenu;
        private DevExpress.XtraBars.Bar MainStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabPage MainTabPage;
        private DevExpress.XtraTab.XtraTabPage tab_BusinessProcedure;
        private DevExpress.XtraTab.XtraTabControl MainTabControl;
    }
}
