namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfRegionSetting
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_CityName = new DevExpress.XtraEditors.TextEdit();
            this.txt_ParentFullName = new DevExpress.XtraEditors.TextEdit();
            this.lk_DefaultBranchID = new AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_PinYin = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_DefaultBranchID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_PinYin = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ParentFullName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_CityName = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ParentFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_DefaultBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PinYin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_DefaultBranchID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_PinYin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ParentFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CityName)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_CityName);
            this.layoutControl1.Controls.Add(this.txt_ParentFullName);
            this.layoutControl1.Controls.Add(this.lk_DefaultBranchID);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_PinYin);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_lk_DefaultBranchID});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(362, 142);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_CityName
            // 
            this.txt_CityName.Location = new System.Drawing.Point(71, 116);
            this.txt_CityName.Name = "txt_CityName";
            this.txt_CityName.Size = new System.Drawing.Size(284, 20);
            this.txt_CityName.StyleController = this.layoutControl1;
            this.txt_CityName.TabIndex = 9;
            // 
            // txt_ParentFullName
            // 
            this.txt_ParentFullName.Location = new System.Drawing.Point(71, 88);
            this.txt_ParentFullName.Name = "txt_ParentFullName";
            this.txt_ParentFullName.Properties.ReadOnly = true;
            this.txt_ParentFullName.Size = new System.Drawing.Size(284, 20);
            this.txt_ParentFullName.StyleController = this.layoutControl1;
            this.txt_ParentFullName.TabIndex = 8;
            // 
            // lk_DefaultBranchID
            // 
            this.lk_DefaultBranchID.CompanyID = null;
            this.lk_DefaultBranchID.FiltrateBranchID = null;
            this.lk_DefaultBranchID.Location = new System.Drawing.Point(71, 144);
            this.lk_DefaultBranchID.Name = "lk_DefaultBranchID";
            this.lk_DefaultBranchID.ParentID = null;
            this.lk_DefaultBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_DefaultBranchID.Properties.NullText = "";
            this.lk_DefaultBranchID.Properties.View = this.branchGridLookUpEdit1View;
            this.lk_DefaultBranchID.Size = new System.Drawing.Size(284, 20);
            this.lk_DefaultBranchID.StyleController = this.layoutControl1;
            this.lk_DefaultBranchID.TabIndex = 7;
            // 
            // branchGridLookUpEdit1View
            // 
            this.branchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.Location = new System.Drawing.Point(71, 60);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(284, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 6;
            // 
            // txt_PinYin
            // 
            this.txt_PinYin.Location = new System.Drawing.Point(71, 32);
            this.txt_PinYin.Name = "txt_PinYin";
            this.txt_PinYin.Properties.ReadOnly = true;
            this.txt_PinYin.Size = new System.Drawing.Size(284, 20);
            this.txt_PinYin.StyleController = this.layoutControl1;
            this.txt_PinYin.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(71, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.ReadOnly = true;
            this.txt_Name.Size = new System.Drawing.Size(284, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Name,
            this.lci_txt_HelpCode,
            this.lci_txt_PinYin,
            this.lci_txt_ParentFullName,
            this.lci_txt_CityName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(362, 142);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(362, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(362, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_lk_DefaultBranchID
            // 
            this.lci_lk_DefaultBranchID.Control = this.lk_DefaultBranchID;
            this.lci_lk_DefaultBranchID.CustomizationFormText = "默认网点：";
            this.lci_lk_DefaultBranchID.Location = new System.Drawing.Point(0, 140);
            this.lci_lk_DefaultBranchID.Name = "lci_lk_DefaultBranchID";
            this.lci_lk_DefaultBranchID.Size = new System.Drawing.Size(362, 29);
            this.lci_lk_DefaultBranchID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_DefaultBranchID.Text = "默认网点：";
            this.lci_lk_DefaultBranchID.TextSize = new System.Drawing.Size(60, 14);
            this.lci_lk_DefaultBranchID.TextToControlDistance = 5;
            // 
            // lci_txt_PinYin
            // 
            this.lci_txt_PinYin.Control = this.txt_PinYin;
            this.lci_txt_PinYin.CustomizationFormText = "拼音：";
            this.lci_txt_PinYin.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_PinYin.Name = "lci_txt_PinYin";
            this.lci_txt_PinYin.Size = new System.Drawing.Size(362, 28);
            this.lci_txt_PinYin.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_PinYin.Text = "拼音：";
            this.lci_txt_PinYin.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_ParentFullName
            // 
            this.lci_txt_ParentFullName.Control = this.txt_ParentFullName;
            this.lci_txt_ParentFullName.CustomizationFormText = "所属地区：";
            this.lci_txt_ParentFullName.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_ParentFullName.Name = "lci_txt_ParentFullName";
            this.lci_txt_ParentFullName.Size = new System.Drawing.Size(362, 28);
            this.lci_txt_ParentFullName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_ParentFullName.Text = "所属地区：";
            this.lci_txt_ParentFullName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_CityName
            // 
            this.lci_txt_CityName.Control = this.txt_CityName;
            this.lci_txt_CityName.CustomizationFormText = "城市名称：";
            this.lci_txt_CityName.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_CityName.Name = "lci_txt_CityName";
            this.lci_txt_CityName.Size = new System.Drawing.Size(362, 30);
            this.lci_txt_CityName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CityName.Text = "城市名称：";
            this.lci_txt_CityName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // UCPlatformOfRegionSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() {
                Authorization = false,
                Caption = "保存",
                Enabled = true,
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存,
                Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Add,
                ShortcutKey = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control
            });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() {
                Authorization = false,
                Caption = "保存并关闭",
                Enabled = true,
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭,
                Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Add
            });
            this.Buttons.Add(new AlviNo.A1Client.Forms.Schema.FunctionButton() {
                Authorization = false,
                Caption = "刷新",
                Enabled = true,
                Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新,
                ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control
            });
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfRegionSetting";
            this.Size = new System.Drawing.Size(362, 142);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_CityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ParentFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_DefaultBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PinYin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_DefaultBranchID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_PinYin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ParentFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CityName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_ParentFullName;
        private AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit lk_DefaultBranchID;
        private DevExpress.XtraGrid.Views.Grid.GridView branchGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraEditors.TextEdit txt_PinYin;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_DefaultBranchID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_PinYin;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ParentFullName;
        private DevExpress.XtraEditors.TextEdit txt_CityName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_CityName;
    }
}
