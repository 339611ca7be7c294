namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfSettleAccount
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rg_SettleAccountType = new DevExpress.XtraEditors.RadioGroup();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.te_AccountOpeningBranch = new DevExpress.XtraEditors.TextEdit();
            this.te_BankAccount = new DevExpress.XtraEditors.TextEdit();
            this.te_BankName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_BankName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_BankAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_AccountOpeningBranch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_SettleAccountType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettleAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_AccountOpeningBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AccountOpeningBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SettleAccountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rg_SettleAccountType);
            this.layoutControl1.Controls.Add(this.me_Remark);
            this.layoutControl1.Controls.Add(this.te_AccountOpeningBranch);
            this.layoutControl1.Controls.Add(this.te_BankAccount);
            this.layoutControl1.Controls.Add(this.te_BankName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(319, 225, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(527, 435);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rg_SettleAccountType
            // 
            this.rg_SettleAccountType.EditValue = "银行账户";
            this.rg_SettleAccountType.Location = new System.Drawing.Point(78, 88);
            this.rg_SettleAccountType.Name = "rg_SettleAccountType";
            this.rg_SettleAccountType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("现金账户", "现金账户", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("银行账户", "银行账户")});
            this.rg_SettleAccountType.Size = new System.Drawing.Size(347, 25);
            this.rg_SettleAccountType.StyleController = this.layoutControl1;
            this.rg_SettleAccountType.TabIndex = 9;
            // 
            // me_Remark
            // 
            this.me_Remark.Location = new System.Drawing.Point(78, 121);
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Size = new System.Drawing.Size(347, 310);
            this.me_Remark.StyleController = this.layoutControl1;
            this.me_Remark.TabIndex = 8;
            // 
            // te_AccountOpeningBranch
            // 
            this.te_AccountOpeningBranch.Location = new System.Drawing.Point(78, 60);
            this.te_AccountOpeningBranch.Name = "te_AccountOpeningBranch";
            this.te_AccountOpeningBranch.Size = new System.Drawing.Size(347, 20);
            this.te_AccountOpeningBranch.StyleController = this.layoutControl1;
            this.te_AccountOpeningBranch.TabIndex = 6;
            // 
            // te_BankAccount
            // 
            this.te_BankAccount.Location = new System.Drawing.Point(78, 32);
            this.te_BankAccount.Name = "te_BankAccount";
            this.te_BankAccount.Properties.MaxLength = 22;
            this.te_BankAccount.Size = new System.Drawing.Size(347, 20);
            this.te_BankAccount.StyleController = this.layoutControl1;
            this.te_BankAccount.TabIndex = 5;
            // 
            // te_BankName
            // 
            this.te_BankName.Location = new System.Drawing.Point(78, 4);
            this.te_BankName.Name = "te_BankName";
            this.te_BankName.Size = new System.Drawing.Size(347, 20);
            this.te_BankName.StyleController = this.layoutControl1;
            this.te_BankName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.lci_BankName,
            this.lci_BankAccount,
            this.lci_AccountOpeningBranch,
            this.layoutControlItem6,
            this.lci_SettleAccountType});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(527, 435);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(432, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem1.Size = new System.Drawing.Size(95, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(432, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(95, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(432, 56);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(95, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(432, 84);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(95, 33);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(432, 117);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(95, 318);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_BankName
            // 
            this.lci_BankName.AllowHtmlStringInCaption = true;
            this.lci_BankName.Control = this.te_BankName;
            this.lci_BankName.CustomizationFormText = "银行名称";
            this.lci_BankName.Location = new System.Drawing.Point(0, 0);
            this.lci_BankName.Name = "lci_BankName";
            this.lci_BankName.Size = new System.Drawing.Size(432, 28);
            this.lci_BankName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_BankName.Text = "<color=red>*</color>银行名称：";
            this.lci_BankName.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_BankAccount
            // 
            this.lci_BankAccount.AllowHtmlStringInCaption = true;
            this.lci_BankAccount.Control = this.te_BankAccount;
            this.lci_BankAccount.CustomizationFormText = "银行账号";
            this.lci_BankAccount.Location = new System.Drawing.Point(0, 28);
            this.lci_BankAccount.Name = "lci_BankAccount";
            this.lci_BankAccount.Size = new System.Drawing.Size(432, 28);
            this.lci_BankAccount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_BankAccount.Text = "<color=red>*</color>银行账号：";
            this.lci_BankAccount.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_AccountOpeningBranch
            // 
            this.lci_AccountOpeningBranch.AllowHtmlStringInCaption = true;
            this.lci_AccountOpeningBranch.Control = this.te_AccountOpeningBranch;
            this.lci_AccountOpeningBranch.CustomizationFormText = "开户网点";
            this.lci_AccountOpeningBranch.Location = new System.Drawing.Point(0, 56);
            this.lci_AccountOpeningBranch.Name = "lci_AccountOpeningBranch";
            this.lci_AccountOpeningBranch.Size = new System.Drawing.Size(432, 28);
            this.lci_AccountOpeningBranch.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_AccountOpeningBranch.Text = "<color=red>*</color>开户网点：";
            this.lci_AccountOpeningBranch.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.me_Remark;
            this.layoutControlItem6.CustomizationFormText = "备    注：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(432, 318);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "备注：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_SettleAccountType
            // 
            this.lci_SettleAccountType.AllowHtmlStringInCaption = true;
            this.lci_SettleAccountType.Control = this.rg_SettleAccountType;
            this.lci_SettleAccountType.CustomizationFormText = "账户类型";
            this.lci_SettleAccountType.Location = new System.Drawing.Point(0, 84);
            this.lci_SettleAccountType.Name = "lci_SettleAccountType";
            this.lci_SettleAccountType.Size = new System.Drawing.Size(432, 33);
            this.lci_SettleAccountType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_SettleAccountType.Text = "<color=red>*</color>账户类型：";
            this.lci_SettleAccountType.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.te_BankName;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(373, 24);
            this.layoutControlItem2.Text = "layoutControlItem1";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(103, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // UCPlatformOfSettleAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton2.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Enabled = true;
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton5.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCPlatformOfSettleAccount";
            this.Size = new System.Drawing.Size(527, 435);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rg_SettleAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_AccountOpeningBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_BankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AccountOpeningBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SettleAccountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private DevExpress.XtraEditors.TextEdit te_AccountOpeningBranch;
        private DevExpress.XtraEditors.TextEdit te_BankAccount;
        private DevExpress.XtraEditors.TextEdit te_BankName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem lci_BankName;
        private DevExpress.XtraLayout.LayoutControlItem lci_BankAccount;
        private DevExpress.XtraLayout.LayoutControlItem lci_AccountOpeningBranch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.RadioGroup rg_SettleAccountType;
        private DevExpress.XtraLayout.LayoutControlItem lci_SettleAccountType;
    }
}
