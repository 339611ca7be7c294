namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfTeam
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
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_BankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankBranch = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Linkman = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankUserName = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_BankName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankBranch = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Linkman = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Tel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Linkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Linkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_BankAccount);
            this.layoutControl1.Controls.Add(this.txt_Tel);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_BankBranch);
            this.layoutControl1.Controls.Add(this.txt_BankName);
            this.layoutControl1.Controls.Add(this.txt_Linkman);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.txt_BankUserName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_BankName,
            this.lci_txt_BankBranch,
            this.lci_txt_BankAccount,
            this.lci_txt_BankUserName});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(513, 152);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(59, 60);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.MaxLength = 128;
            this.txt_Remark.Size = new System.Drawing.Size(447, 88);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 12;
            // 
            // txt_BankAccount
            // 
            this.txt_BankAccount.EnterMoveNextControl = true;
            this.txt_BankAccount.Location = new System.Drawing.Point(83, 60);
            this.txt_BankAccount.Name = "txt_BankAccount";
            this.txt_BankAccount.Properties.Mask.EditMask = "[0-9]*";
            this.txt_BankAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_BankAccount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_BankAccount.Properties.MaxLength = 32;
            this.txt_BankAccount.Size = new System.Drawing.Size(260, 20);
            this.txt_BankAccount.StyleController = this.layoutControl1;
            this.txt_BankAccount.TabIndex = 11;
            // 
            // txt_Tel
            // 
            this.txt_Tel.EnterMoveNextControl = true;
            this.txt_Tel.Location = new System.Drawing.Point(315, 32);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Properties.MaxLength = 16;
            this.txt_Tel.Size = new System.Drawing.Size(191, 20);
            this.txt_Tel.StyleController = this.layoutControl1;
            this.txt_Tel.TabIndex = 10;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.EnterMoveNextControl = true;
            this.txt_HelpCode.Location = new System.Drawing.Point(315, 4);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.MaxLength = 16;
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(191, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 9;
            // 
            // txt_BankBranch
            // 
            this.txt_BankBranch.EnterMoveNextControl = true;
            this.txt_BankBranch.Location = new System.Drawing.Point(83, 60);
            this.txt_BankBranch.Name = "txt_BankBranch";
            this.txt_BankBranch.Properties.MaxLength = 16;
            this.txt_BankBranch.Size = new System.Drawing.Size(260, 20);
            this.txt_BankBranch.StyleController = this.layoutControl1;
            this.txt_BankBranch.TabIndex = 8;
            // 
            // txt_BankName
            // 
            this.txt_BankName.EnterMoveNextControl = true;
            this.txt_BankName.Location = new System.Drawing.Point(83, 60);
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.Properties.MaxLength = 16;
            this.txt_BankName.Size = new System.Drawing.Size(260, 20);
            this.txt_BankName.StyleController = this.layoutControl1;
            this.txt_BankName.TabIndex = 7;
            // 
            // txt_Linkman
            // 
            this.txt_Linkman.EnterMoveNextControl = true;
            this.txt_Linkman.Location = new System.Drawing.Point(59, 32);
            this.txt_Linkman.Name = "txt_Linkman";
            this.txt_Linkman.Properties.MaxLength = 16;
            this.txt_Linkman.Size = new System.Drawing.Size(190, 20);
            this.txt_Linkman.StyleController = this.layoutControl1;
            this.txt_Linkman.TabIndex = 6;
            // 
            // txt_Name
            // 
            this.txt_Name.EnterMoveNextControl = true;
            this.txt_Name.Location = new System.Drawing.Point(59, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 16;
            this.txt_Name.Size = new System.Drawing.Size(190, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 5;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
            // 
            // txt_BankUserName
            // 
            this.txt_BankUserName.EnterMoveNextControl = true;
            this.txt_BankUserName.Location = new System.Drawing.Point(83, 60);
            this.txt_BankUserName.Name = "txt_BankUserName";
            this.txt_BankUserName.Properties.MaxLength = 16;
            this.txt_BankUserName.Size = new System.Drawing.Size(260, 20);
            this.txt_BankUserName.StyleController = this.layoutControl1;
            this.txt_BankUserName.TabIndex = 4;
            // 
            // lci_txt_BankName
            // 
            this.lci_txt_BankName.Control = this.txt_BankName;
            this.lci_txt_BankName.CustomizationFormText = "开户行名称：";
            this.lci_txt_BankName.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_BankName.Name = "lci_txt_BankName";
            this.lci_txt_BankName.Size = new System.Drawing.Size(350, 28);
            this.lci_txt_BankName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankName.Text = "开户行名称：";
            this.lci_txt_BankName.TextSize = new System.Drawing.Size(72, 14);
            this.lci_txt_BankName.TextToControlDistance = 5;
            // 
            // lci_txt_BankBranch
            // 
            this.lci_txt_BankBranch.Control = this.txt_BankBranch;
            this.lci_txt_BankBranch.CustomizationFormText = "开户行网点：";
            this.lci_txt_BankBranch.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_BankBranch.Name = "lci_txt_BankBranch";
            this.lci_txt_BankBranch.Size = new System.Drawing.Size(350, 28);
            this.lci_txt_BankBranch.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankBranch.Text = "开户行网点：";
            this.lci_txt_BankBranch.TextSize = new System.Drawing.Size(72, 14);
            this.lci_txt_BankBranch.TextToControlDistance = 5;
            // 
            // lci_txt_BankAccount
            // 
            this.lci_txt_BankAccount.Control = this.txt_BankAccount;
            this.lci_txt_BankAccount.CustomizationFormText = "开户行账号：";
            this.lci_txt_BankAccount.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_BankAccount.Name = "lci_txt_BankAccount";
            this.lci_txt_BankAccount.Size = new System.Drawing.Size(350, 28);
            this.lci_txt_BankAccount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankAccount.Text = "开户行账号：";
            this.lci_txt_BankAccount.TextSize = new System.Drawing.Size(72, 14);
            this.lci_txt_BankAccount.TextToControlDistance = 5;
            // 
            // lci_txt_BankUserName
            // 
            this.lci_txt_BankUserName.Control = this.txt_BankUserName;
            this.lci_txt_BankUserName.CustomizationFormText = "开户行户名：";
            this.lci_txt_BankUserName.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_BankUserName.Name = "lci_txt_BankUserName";
            this.lci_txt_BankUserName.Size = new System.Drawing.Size(350, 28);
            this.lci_txt_BankUserName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankUserName.Text = "开户行户名：";
            this.lci_txt_BankUserName.TextSize = new System.Drawing.Size(72, 14);
            this.lci_txt_BankUserName.TextToControlDistance = 5;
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
            this.lci_txt_Linkman,
            this.lci_txt_Remark,
            this.lci_txt_HelpCode,
            this.lci_txt_Tel});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(513, 152);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(256, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lci_txt_Linkman
            // 
            this.lci_txt_Linkman.Control = this.txt_Linkman;
            this.lci_txt_Linkman.CustomizationFormText = "联系人：";
            this.lci_txt_Linkman.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Linkman.Name = "lci_txt_Linkman";
            this.lci_txt_Linkman.Size = new System.Drawing.Size(256, 28);
            this.lci_txt_Linkman.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Linkman.Text = "联系人：";
            this.lci_txt_Linkman.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(513, 96);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(256, 0);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(257, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lci_txt_Tel
            // 
            this.lci_txt_Tel.Control = this.txt_Tel;
            this.lci_txt_Tel.CustomizationFormText = "电话：";
            this.lci_txt_Tel.Location = new System.Drawing.Point(256, 28);
            this.lci_txt_Tel.Name = "lci_txt_Tel";
            this.lci_txt_Tel.Size = new System.Drawing.Size(257, 28);
            this.lci_txt_Tel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Tel.Text = "电话：";
            this.lci_txt_Tel.TextSize = new System.Drawing.Size(48, 14);
            // 
            // UCPlatformOfTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = Properties.Resources.保存;
            functionButton2.ShortcutKey = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Image = Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = Properties.Resources.刷新;
            functionButton5.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfTeam";
            this.Size = new System.Drawing.Size(513, 152);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Linkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Linkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_BankAccount;
        private DevExpress.XtraEditors.TextEdit txt_Tel;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraEditors.TextEdit txt_BankBranch;
        private DevExpress.XtraEditors.TextEdit txt_BankName;
        private DevExpress.XtraEditors.TextEdit txt_Linkman;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.TextEdit txt_BankUserName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankUserName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Linkman;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankBranch;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Tel;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankAccount;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
    }
}
