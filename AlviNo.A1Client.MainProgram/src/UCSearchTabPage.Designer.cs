namespace AlviNo.A1Client.MainProgram
{
    partial class UCSearchTabPage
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txt_SearchContent = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_SearchContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.rg_SearchType = new DevExpress.XtraEditors.RadioGroup();
            this.lci_rg_SearchType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ck_SearchRange = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lci_ck_SearchRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_SearchResult = new DevExpress.XtraEditors.MemoEdit();
            this.lci_txt_SearchResult = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SearchContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_SearchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SearchRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_SearchRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SearchResult)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_SearchResult);
            this.layoutControl1.Controls.Add(this.rg_SearchType);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.txt_SearchContent);
            this.layoutControl1.Controls.Add(this.ck_SearchRange);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_SearchContent,
            this.layoutControlItem2,
            this.lci_rg_SearchType,
            this.lci_ck_SearchRange,
            this.lci_txt_SearchResult,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txt_SearchContent
            // 
            this.txt_SearchContent.Location = new System.Drawing.Point(71, 4);
            this.txt_SearchContent.Name = "txt_SearchContent";
            this.txt_SearchContent.Size = new System.Drawing.Size(228, 20);
            this.txt_SearchContent.StyleController = this.layoutControl1;
            this.txt_SearchContent.TabIndex = 4;
            // 
            // lci_txt_SearchContent
            // 
            this.lci_txt_SearchContent.Control = this.txt_SearchContent;
            this.lci_txt_SearchContent.CustomizationFormText = "查询内容：";
            this.lci_txt_SearchContent.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_SearchContent.Name = "lci_txt_SearchContent";
            this.lci_txt_SearchContent.Size = new System.Drawing.Size(306, 28);
            this.lci_txt_SearchContent.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SearchContent.Text = "查询内容：";
            this.lci_txt_SearchContent.TextSize = new System.Drawing.Size(60, 14);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(313, 3);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(40, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 5;
            this.btn_Search.Text = "查询";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_Search;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(306, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(54, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(360, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(440, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // rg_SearchType
            // 
            this.rg_SearchType.Location = new System.Drawing.Point(71, 32);
            this.rg_SearchType.Name = "rg_SearchType";
            this.rg_SearchType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("运单号", "运单号"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("趟次号", "趟次号"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("电话号码", "电话号码"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("手机号码", "手机号码")});
            this.rg_SearchType.Size = new System.Drawing.Size(722, 25);
            this.rg_SearchType.StyleController = this.layoutControl1;
            this.rg_SearchType.TabIndex = 6;
            this.rg_SearchType.EditValueChanged += new System.EventHandler(this.rg_SearchType_EditValueChanged);
            // 
            // lci_rg_SearchType
            // 
            this.lci_rg_SearchType.Control = this.rg_SearchType;
            this.lci_rg_SearchType.CustomizationFormText = "查询类型：";
            this.lci_rg_SearchType.Location = new System.Drawing.Point(0, 28);
            this.lci_rg_SearchType.MaxSize = new System.Drawing.Size(0, 33);
            this.lci_rg_SearchType.MinSize = new System.Drawing.Size(128, 33);
            this.lci_rg_SearchType.Name = "lci_rg_SearchType";
            this.lci_rg_SearchType.Size = new System.Drawing.Size(800, 33);
            this.lci_rg_SearchType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_rg_SearchType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_rg_SearchType.Text = "查询类型：";
            this.lci_rg_SearchType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // ck_SearchRange
            // 
            this.ck_SearchRange.CheckOnClick = true;
            this.ck_SearchRange.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("运单", "运单"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("运单跟踪", "运单跟踪"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("趟次跟踪", "趟次跟踪")});
            this.ck_SearchRange.Location = new System.Drawing.Point(71, 65);
            this.ck_SearchRange.MultiColumn = true;
            this.ck_SearchRange.Name = "ck_SearchRange";
            this.ck_SearchRange.Size = new System.Drawing.Size(722, 20);
            this.ck_SearchRange.StyleController = this.layoutControl1;
            this.ck_SearchRange.TabIndex = 7;
            // 
            // lci_ck_SearchRange
            // 
            this.lci_ck_SearchRange.Control = this.ck_SearchRange;
            this.lci_ck_SearchRange.CustomizationFormText = "查询范围：";
            this.lci_ck_SearchRange.Location = new System.Drawing.Point(0, 61);
            this.lci_ck_SearchRange.MaxSize = new System.Drawing.Size(0, 28);
            this.lci_ck_SearchRange.MinSize = new System.Drawing.Size(128, 28);
            this.lci_ck_SearchRange.Name = "lci_ck_SearchRange";
            this.lci_ck_SearchRange.Size = new System.Drawing.Size(800, 28);
            this.lci_ck_SearchRange.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_ck_SearchRange.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_SearchRange.Text = "查询范围：";
            this.lci_ck_SearchRange.TextSize = new System.Drawing.Size(60, 14);
            // 
            // txt_SearchResult
            // 
            this.txt_SearchResult.Location = new System.Drawing.Point(71, 93);
            this.txt_SearchResult.Name = "txt_SearchResult";
            this.txt_SearchResult.Size = new System.Drawing.Size(722, 353);
            this.txt_SearchResult.StyleController = this.layoutControl1;
            this.txt_SearchResult.TabIndex = 8;
            // 
            // lci_txt_SearchResult
            // 
            this.lci_txt_SearchResult.Control = this.txt_SearchResult;
            this.lci_txt_SearchResult.CustomizationFormText = "查询结果：";
            this.lci_txt_SearchResult.Location = new System.Drawing.Point(0, 89);
            this.lci_txt_SearchResult.Name = "lci_txt_SearchResult";
            this.lci_txt_SearchResult.Size = new System.Drawing.Size(800, 361);
            this.lci_txt_SearchResult.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SearchResult.Text = "查询结果：";
            this.lci_txt_SearchResult.TextSize = new System.Drawing.Size(60, 14);
            // 
            // UCSearchTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCSearchTabPage";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SearchContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_SearchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SearchRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_SearchRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SearchResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SearchResult)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txt_SearchResult;
        private DevExpress.XtraEditors.RadioGroup rg_SearchType;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraEditors.TextEdit txt_SearchContent;
        private DevExpress.XtraEditors.CheckedListBoxControl ck_SearchRange;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SearchContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_rg_SearchType;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_SearchRange;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SearchResult;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
