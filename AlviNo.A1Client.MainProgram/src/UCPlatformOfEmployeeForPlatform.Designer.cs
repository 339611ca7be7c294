namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfEmployeeForPlatform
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

        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_Roles = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_LoginName = new DevExpress.XtraEditors.TextEdit();
            this.txt_RealName = new DevExpress.XtraEditors.TextEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_RealName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_Roles = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_LoginName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Roles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RealName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_RealName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_Roles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_LoginName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_Roles);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_LoginName);
            this.layoutControl1.Controls.Add(this.txt_RealName);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(545, 144);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_Roles
            // 
            this.ck_Roles.Location = new System.Drawing.Point(338, 60);
            this.ck_Roles.Name = "ck_Roles";
            this.ck_Roles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ck_Roles.Size = new System.Drawing.Size(200, 20);
            this.ck_Roles.StyleController = this.layoutControl1;
            this.ck_Roles.TabIndex = 9;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(66, 88);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(472, 52);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 8;
            // 
            // txt_LoginName
            // 
            this.txt_LoginName.Location = new System.Drawing.Point(66, 60);
            this.txt_LoginName.Name = "txt_LoginName";
            this.txt_LoginName.Size = new System.Drawing.Size(199, 20);
            this.txt_LoginName.StyleController = this.layoutControl1;
            this.txt_LoginName.TabIndex = 7;
            // 
            // txt_RealName
            // 
            this.txt_RealName.Location = new System.Drawing.Point(66, 32);
            this.txt_RealName.Name = "txt_RealName";
            this.txt_RealName.Size = new System.Drawing.Size(199, 20);
            this.txt_RealName.StyleController = this.layoutControl1;
            this.txt_RealName.TabIndex = 6;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.Location = new System.Drawing.Point(338, 4);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(200, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(66, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(199, 20);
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
            this.lci_txt_RealName,
            this.lci_txt_Remark,
            this.lci_txt_HelpCode,
            this.lci_ck_Roles,
            this.lci_txt_LoginName,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(545, 144);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "<color=red>*</color>名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(272, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(55, 14);
            // 
            // lci_txt_RealName
            // 
            this.lci_txt_RealName.AllowHtmlStringInCaption = true;
            this.lci_txt_RealName.Control = this.txt_RealName;
            this.lci_txt_RealName.CustomizationFormText = "<color=red>*</color>姓名：";
            this.lci_txt_RealName.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_RealName.Name = "lci_txt_RealName";
            this.lci_txt_RealName.Size = new System.Drawing.Size(272, 28);
            this.lci_txt_RealName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_RealName.Text = "<color=red>*</color>姓名：";
            this.lci_txt_RealName.TextSize = new System.Drawing.Size(55, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(545, 60);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(55, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(272, 0);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(273, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(55, 14);
            // 
            // lci_ck_Roles
            // 
            this.lci_ck_Roles.Control = this.ck_Roles;
            this.lci_ck_Roles.CustomizationFormText = "角色：";
            this.lci_ck_Roles.Location = new System.Drawing.Point(272, 56);
            this.lci_ck_Roles.Name = "lci_ck_Roles";
            this.lci_ck_Roles.Size = new System.Drawing.Size(273, 28);
            this.lci_ck_Roles.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_Roles.Text = "角色：";
            this.lci_ck_Roles.TextSize = new System.Drawing.Size(55, 14);
            // 
            // lci_txt_LoginName
            // 
            this.lci_txt_LoginName.AllowHtmlStringInCaption = true;
            this.lci_txt_LoginName.Control = this.txt_LoginName;
            this.lci_txt_LoginName.CustomizationFormText = "<color=red>*</color>登录名：";
            this.lci_txt_LoginName.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_LoginName.Name = "lci_txt_LoginName";
            this.lci_txt_LoginName.Size = new System.Drawing.Size(272, 28);
            this.lci_txt_LoginName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_LoginName.Text = "<color=red>*</color>登录名：";
            this.lci_txt_LoginName.TextSize = new System.Drawing.Size(55, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(272, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(273, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCPlatformOfEmployeeForPlatform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton2.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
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
            this.Name = "UCPlatformOfEmployeeForPlatform";
            this.Size = new System.Drawing.Size(545, 144);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_Roles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RealName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_RealName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_Roles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_LoginName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_LoginName;
        private DevExpress.XtraEditors.TextEdit txt_RealName;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_RealName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_LoginName;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ck_Roles;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_Roles;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
