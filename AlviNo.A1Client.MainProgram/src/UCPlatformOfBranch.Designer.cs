namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfBranch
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_GPS = new DevExpress.XtraEditors.TextEdit();
            this.lk_RegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lk_CompanyID = new AlviNo.A1Client.Forms.Controls.CompanyGridLookUpEdit();
            this.companyGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Street = new DevExpress.XtraEditors.TextEdit();
            this.txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Tel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Street = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_CompanyID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_RegionID = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_Fax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_GPS = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_CompanyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_CompanyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GPS)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_GPS);
            this.layoutControl1.Controls.Add(this.lk_RegionID);
            this.layoutControl1.Controls.Add(this.lk_CompanyID);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Street);
            this.layoutControl1.Controls.Add(this.txt_Fax);
            this.layoutControl1.Controls.Add(this.txt_Tel);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(550, 200);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_GPS
            // 
            this.txt_GPS.EnterMoveNextControl = true;
            this.txt_GPS.Location = new System.Drawing.Point(78, 116);
            this.txt_GPS.Name = "txt_GPS";
            this.txt_GPS.Size = new System.Drawing.Size(465, 20);
            this.txt_GPS.StyleController = this.layoutControl1;
            this.txt_GPS.TabIndex = 12;
            // 
            // lk_RegionID
            // 
            this.lk_RegionID.Location = new System.Drawing.Point(78, 88);
            this.lk_RegionID.Name = "lk_RegionID";
            this.lk_RegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_RegionID.Properties.NullText = "";
            this.lk_RegionID.Properties.View = this.regionGridLookUpEdit1View;
            this.lk_RegionID.Size = new System.Drawing.Size(190, 20);
            this.lk_RegionID.StyleController = this.layoutControl1;
            this.lk_RegionID.TabIndex = 11;
            // 
            // regionGridLookUpEdit1View
            // 
            this.regionGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.regionGridLookUpEdit1View.Name = "regionGridLookUpEdit1View";
            this.regionGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regionGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_CompanyID
            // 
            this.lk_CompanyID.IsContainsPlatform = false;
            this.lk_CompanyID.Location = new System.Drawing.Point(78, 4);
            this.lk_CompanyID.Name = "lk_CompanyID";
            this.lk_CompanyID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_CompanyID.Properties.NullText = "";
            this.lk_CompanyID.Properties.View = this.companyGridLookUpEdit1View;
            this.lk_CompanyID.Size = new System.Drawing.Size(190, 20);
            this.lk_CompanyID.StyleController = this.layoutControl1;
            this.lk_CompanyID.TabIndex = 10;
            // 
            // companyGridLookUpEdit1View
            // 
            this.companyGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.companyGridLookUpEdit1View.Name = "companyGridLookUpEdit1View";
            this.companyGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.companyGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(78, 144);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(465, 52);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 9;
            // 
            // txt_Street
            // 
            this.txt_Street.EnterMoveNextControl = true;
            this.txt_Street.Location = new System.Drawing.Point(353, 88);
            this.txt_Street.Name = "txt_Street";
            this.txt_Street.Size = new System.Drawing.Size(190, 20);
            this.txt_Street.StyleController = this.layoutControl1;
            this.txt_Street.TabIndex = 8;
            // 
            // txt_Fax
            // 
            this.txt_Fax.EnterMoveNextControl = true;
            this.txt_Fax.Location = new System.Drawing.Point(353, 60);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Size = new System.Drawing.Size(190, 20);
            this.txt_Fax.StyleController = this.layoutControl1;
            this.txt_Fax.TabIndex = 7;
            // 
            // txt_Tel
            // 
            this.txt_Tel.EnterMoveNextControl = true;
            this.txt_Tel.Location = new System.Drawing.Point(78, 60);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Size = new System.Drawing.Size(190, 20);
            this.txt_Tel.StyleController = this.layoutControl1;
            this.txt_Tel.TabIndex = 6;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.EnterMoveNextControl = true;
            this.txt_HelpCode.Location = new System.Drawing.Point(353, 32);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(190, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.EnterMoveNextControl = true;
            this.txt_Name.Location = new System.Drawing.Point(78, 32);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(190, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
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
            this.lci_txt_Tel,
            this.lci_txt_Street,
            this.lci_txt_Remark,
            this.lci_lk_CompanyID,
            this.lci_lk_RegionID,
            this.emptySpaceItem1,
            this.lci_txt_Fax,
            this.lci_txt_GPS});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(550, 200);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "<color=red>*</color>名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(275, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(275, 28);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(275, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Tel
            // 
            this.lci_txt_Tel.Control = this.txt_Tel;
            this.lci_txt_Tel.CustomizationFormText = "电话：";
            this.lci_txt_Tel.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_Tel.Name = "lci_txt_Tel";
            this.lci_txt_Tel.Size = new System.Drawing.Size(275, 28);
            this.lci_txt_Tel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Tel.Text = "电话：";
            this.lci_txt_Tel.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Street
            // 
            this.lci_txt_Street.Control = this.txt_Street;
            this.lci_txt_Street.CustomizationFormText = "街道地址：";
            this.lci_txt_Street.Location = new System.Drawing.Point(275, 84);
            this.lci_txt_Street.Name = "lci_txt_Street";
            this.lci_txt_Street.Size = new System.Drawing.Size(275, 28);
            this.lci_txt_Street.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Street.Text = "街道地址：";
            this.lci_txt_Street.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 140);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(550, 60);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_CompanyID
            // 
            this.lci_lk_CompanyID.AllowHtmlStringInCaption = true;
            this.lci_lk_CompanyID.Control = this.lk_CompanyID;
            this.lci_lk_CompanyID.CustomizationFormText = "<color=red>*</color>所属公司：";
            this.lci_lk_CompanyID.Location = new System.Drawing.Point(0, 0);
            this.lci_lk_CompanyID.Name = "lci_lk_CompanyID";
            this.lci_lk_CompanyID.Size = new System.Drawing.Size(275, 28);
            this.lci_lk_CompanyID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_CompanyID.Text = "<color=red>*</color>所属公司：";
            this.lci_lk_CompanyID.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_RegionID
            // 
            this.lci_lk_RegionID.AllowHtmlStringInCaption = true;
            this.lci_lk_RegionID.Control = this.lk_RegionID;
            this.lci_lk_RegionID.CustomizationFormText = "<color=red>*</color>地区：";
            this.lci_lk_RegionID.Location = new System.Drawing.Point(0, 84);
            this.lci_lk_RegionID.Name = "lci_lk_RegionID";
            this.lci_lk_RegionID.Size = new System.Drawing.Size(275, 28);
            this.lci_lk_RegionID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_RegionID.Text = "<color=red>*</color>地区：";
            this.lci_lk_RegionID.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(275, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(275, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_Fax
            // 
            this.lci_txt_Fax.Control = this.txt_Fax;
            this.lci_txt_Fax.CustomizationFormText = "传真：";
            this.lci_txt_Fax.Location = new System.Drawing.Point(275, 56);
            this.lci_txt_Fax.Name = "lci_txt_Fax";
            this.lci_txt_Fax.Size = new System.Drawing.Size(275, 28);
            this.lci_txt_Fax.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Fax.Text = "传真：";
            this.lci_txt_Fax.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_GPS
            // 
            this.lci_txt_GPS.Control = this.txt_GPS;
            this.lci_txt_GPS.CustomizationFormText = "位置：";
            this.lci_txt_GPS.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_GPS.Name = "lci_txt_GPS";
            this.lci_txt_GPS.Size = new System.Drawing.Size(550, 28);
            this.lci_txt_GPS.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_GPS.Text = "位置：";
            this.lci_txt_GPS.TextSize = new System.Drawing.Size(67, 14);
            // 
            // UCPlatformOfBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton5.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfBranch";
            this.Size = new System.Drawing.Size(550, 200);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_GPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_CompanyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_CompanyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GPS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_Fax;
        private DevExpress.XtraEditors.TextEdit txt_Tel;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Tel;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Fax;
        private AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit lk_RegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit1View;
        private AlviNo.A1Client.Forms.Controls.CompanyGridLookUpEdit lk_CompanyID;
        private DevExpress.XtraGrid.Views.Grid.GridView companyGridLookUpEdit1View;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_Street;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Street;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_CompanyID;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_RegionID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txt_GPS;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_GPS;
    }
}
