namespace AlviNo.A1Client.MainProgram
{
    partial class UCCargoDamageApportion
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
            this.components = new System.ComponentModel.Container();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_ResponsibilityName = new DevExpress.XtraEditors.TextEdit();
            this.txt_totalAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Amount = new DevExpress.XtraEditors.TextEdit();
            this.txt_Proportion = new DevExpress.XtraEditors.TextEdit();
            this.rg_Category = new DevExpress.XtraEditors.RadioGroup();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ResponsibilityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Proportion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_ResponsibilityName);
            this.layoutControl1.Controls.Add(this.txt_totalAmount);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.Txt_Amount);
            this.layoutControl1.Controls.Add(this.txt_Proportion);
            this.layoutControl1.Controls.Add(this.rg_Category);
            this.layoutControl1.Controls.Add(this.me_Remark);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(449, 300, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(497, 218);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_ResponsibilityName
            // 
            this.txt_ResponsibilityName.Location = new System.Drawing.Point(112, 12);
            this.txt_ResponsibilityName.Name = "txt_ResponsibilityName";
            this.txt_ResponsibilityName.Size = new System.Drawing.Size(132, 20);
            this.txt_ResponsibilityName.StyleController = this.layoutControl1;
            this.txt_ResponsibilityName.TabIndex = 42;
            this.txt_ResponsibilityName.Tag = "ResponsibilityName";
            // 
            // txt_totalAmount
            // 
            this.txt_totalAmount.Location = new System.Drawing.Point(112, 41);
            this.txt_totalAmount.Name = "txt_totalAmount";
            this.txt_totalAmount.Properties.DisplayFormat.FormatString = "c2";
            this.txt_totalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalAmount.Properties.EditFormat.FormatString = "c2";
            this.txt_totalAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalAmount.Properties.ReadOnly = true;
            this.txt_totalAmount.Size = new System.Drawing.Size(134, 20);
            this.txt_totalAmount.StyleController = this.layoutControl1;
            this.txt_totalAmount.TabIndex = 41;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(350, 65);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.DisplayFormat.FormatString = "c2";
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatString = "c2";
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Size = new System.Drawing.Size(135, 20);
            this.textEdit3.StyleController = this.layoutControl1;
            this.textEdit3.TabIndex = 40;
            this.textEdit3.Tag = "HoldbackAmount";
            // 
            // Txt_Amount
            // 
            this.Txt_Amount.Location = new System.Drawing.Point(112, 65);
            this.Txt_Amount.Name = "Txt_Amount";
            this.Txt_Amount.Properties.DisplayFormat.FormatString = "c2";
            this.Txt_Amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Amount.Properties.EditFormat.FormatString = "c2";
            this.Txt_Amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Amount.Size = new System.Drawing.Size(373, 20);
            this.Txt_Amount.StyleController = this.layoutControl1;
            this.Txt_Amount.TabIndex = 39;
            this.Txt_Amount.Tag = "Amount";
            // 
            // txt_Proportion
            // 
            this.txt_Proportion.EditValue = "";
            this.txt_Proportion.Location = new System.Drawing.Point(350, 41);
            this.txt_Proportion.Name = "txt_Proportion";
            this.txt_Proportion.Properties.Mask.EditMask = "P";
            this.txt_Proportion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Proportion.Size = new System.Drawing.Size(135, 20);
            this.txt_Proportion.StyleController = this.layoutControl1;
            this.txt_Proportion.TabIndex = 38;
            this.txt_Proportion.Tag = "Proportion";
            this.txt_Proportion.EditValueChanged += new System.EventHandler(this.txt_Proportion_EditValueChanged);
            // 
            // rg_Category
            // 
            this.rg_Category.EditValue = "";
            this.rg_Category.EnterMoveNextControl = true;
            this.rg_Category.Location = new System.Drawing.Point(348, 12);
            this.rg_Category.Name = "rg_Category";
            this.rg_Category.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("按比例", "按比例"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("按金额", "按金额")});
            this.rg_Category.Size = new System.Drawing.Size(137, 25);
            this.rg_Category.StyleController = this.layoutControl1;
            this.rg_Category.TabIndex = 21;
            this.rg_Category.Tag = "Category";
            this.rg_Category.SelectedIndexChanged += new System.EventHandler(this.rg_Category_SelectedIndexChanged);
            // 
            // me_Remark
            // 
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new System.Drawing.Point(112, 89);
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Size = new System.Drawing.Size(373, 117);
            this.me_Remark.StyleController = this.layoutControl1;
            this.me_Remark.TabIndex = 10;
            this.me_Remark.Tag = "Remark";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit3;
            this.layoutControlItem4.CustomizationFormText = "暂扣款：";
            this.layoutControlItem4.Location = new System.Drawing.Point(238, 53);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem4.Text = "暂扣款：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem18,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(497, 218);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AllowHtmlStringInCaption = true;
            this.layoutControlItem19.Control = this.me_Remark;
            this.layoutControlItem19.CustomizationFormText = "备注";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(477, 121);
            this.layoutControlItem19.Text = "备注:";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.rg_Category;
            this.layoutControlItem18.CustomizationFormText = "分摊类型：";
            this.layoutControlItem18.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(241, 29);
            this.layoutControlItem18.Text = "登记类型：";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Txt_Amount;
            this.layoutControlItem3.CustomizationFormText = "分摊金额：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(477, 24);
            this.layoutControlItem3.Text = "分摊金额：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_totalAmount;
            this.layoutControlItem5.CustomizationFormText = "总金额:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem5.Text = "总金额:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_Proportion;
            this.layoutControlItem2.CustomizationFormText = "分摊比例（%）：";
            this.layoutControlItem2.Location = new System.Drawing.Point(238, 29);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem2.Text = "分摊比例（%）：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_ResponsibilityName;
            this.layoutControlItem1.CustomizationFormText = "责任方：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(236, 29);
            this.layoutControlItem1.Text = "责任方：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(96, 14);
            // 
            // UCCargoDamageApportion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "保存并关闭";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton1.Visible = false;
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
            functionButton4.Caption = "重置";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCCargoDamageApportion";
            this.Size = new System.Drawing.Size(497, 218);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ResponsibilityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Proportion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private DevExpress.XtraEditors.RadioGroup rg_Category;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit txt_Proportion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Txt_Amount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txt_totalAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txt_ResponsibilityName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
