namespace AlviNo.A1Client.MainProgram
{
    partial class UCFundTransferOrderReceive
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_AuditTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_InputTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_InputOperatorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Summary = new DevExpress.XtraEditors.TextEdit();
            this.txt_OperatorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_TotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_JournalAccountType = new DevExpress.XtraEditors.TextEdit();
            this.txt_SenderBusinessPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.txt_BillDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_BillNum = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.esi_Title = new DevExpress.XtraLayout.EmptySpaceItem();
            this.esi_Status = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Summary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OperatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JournalAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderBusinessPartnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_AuditTime);
            this.layoutControl1.Controls.Add(this.txt_AuditorName);
            this.layoutControl1.Controls.Add(this.txt_InputTime);
            this.layoutControl1.Controls.Add(this.txt_InputOperatorName);
            this.layoutControl1.Controls.Add(this.txt_Summary);
            this.layoutControl1.Controls.Add(this.txt_OperatorName);
            this.layoutControl1.Controls.Add(this.txt_TotalAmount);
            this.layoutControl1.Controls.Add(this.txt_JournalAccountType);
            this.layoutControl1.Controls.Add(this.txt_SenderBusinessPartnerName);
            this.layoutControl1.Controls.Add(this.txt_BillDate);
            this.layoutControl1.Controls.Add(this.txt_BillNum);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(566, 244, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(500, 300);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_AuditTime
            // 
            this.txt_AuditTime.Location = new System.Drawing.Point(321, 276);
            this.txt_AuditTime.Name = "txt_AuditTime";
            this.txt_AuditTime.Properties.ReadOnly = true;
            this.txt_AuditTime.Size = new System.Drawing.Size(172, 20);
            this.txt_AuditTime.StyleController = this.layoutControl1;
            this.txt_AuditTime.TabIndex = 19;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Location = new System.Drawing.Point(71, 276);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.ReadOnly = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(172, 20);
            this.txt_AuditorName.StyleController = this.layoutControl1;
            this.txt_AuditorName.TabIndex = 18;
            // 
            // txt_InputTime
            // 
            this.txt_InputTime.Location = new System.Drawing.Point(321, 248);
            this.txt_InputTime.Name = "txt_InputTime";
            this.txt_InputTime.Properties.ReadOnly = true;
            this.txt_InputTime.Size = new System.Drawing.Size(172, 20);
            this.txt_InputTime.StyleController = this.layoutControl1;
            this.txt_InputTime.TabIndex = 17;
            // 
            // txt_InputOperatorName
            // 
            this.txt_InputOperatorName.Location = new System.Drawing.Point(71, 248);
            this.txt_InputOperatorName.Name = "txt_InputOperatorName";
            this.txt_InputOperatorName.Properties.ReadOnly = true;
            this.txt_InputOperatorName.Size = new System.Drawing.Size(172, 20);
            this.txt_InputOperatorName.StyleController = this.layoutControl1;
            this.txt_InputOperatorName.TabIndex = 16;
            // 
            // txt_Summary
            // 
            this.txt_Summary.Location = new System.Drawing.Point(71, 220);
            this.txt_Summary.Name = "txt_Summary";
            this.txt_Summary.Properties.ReadOnly = true;
            this.txt_Summary.Size = new System.Drawing.Size(422, 20);
            this.txt_Summary.StyleController = this.layoutControl1;
            this.txt_Summary.TabIndex = 15;
            // 
            // txt_OperatorName
            // 
            this.txt_OperatorName.Location = new System.Drawing.Point(321, 192);
            this.txt_OperatorName.Name = "txt_OperatorName";
            this.txt_OperatorName.Properties.ReadOnly = true;
            this.txt_OperatorName.Size = new System.Drawing.Size(172, 20);
            this.txt_OperatorName.StyleController = this.layoutControl1;
            this.txt_OperatorName.TabIndex = 14;
            // 
            // txt_TotalAmount
            // 
            this.txt_TotalAmount.Location = new System.Drawing.Point(71, 192);
            this.txt_TotalAmount.Name = "txt_TotalAmount";
            this.txt_TotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_TotalAmount.Properties.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.txt_TotalAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_TotalAmount.Properties.ReadOnly = true;
            this.txt_TotalAmount.Size = new System.Drawing.Size(172, 20);
            this.txt_TotalAmount.StyleController = this.layoutControl1;
            this.txt_TotalAmount.TabIndex = 12;
            // 
            // txt_JournalAccountType
            // 
            this.txt_JournalAccountType.Location = new System.Drawing.Point(321, 164);
            this.txt_JournalAccountType.Name = "txt_JournalAccountType";
            this.txt_JournalAccountType.Properties.ReadOnly = true;
            this.txt_JournalAccountType.Size = new System.Drawing.Size(172, 20);
            this.txt_JournalAccountType.StyleController = this.layoutControl1;
            this.txt_JournalAccountType.TabIndex = 9;
            // 
            // txt_SenderBusinessPartnerName
            // 
            this.txt_SenderBusinessPartnerName.Location = new System.Drawing.Point(71, 164);
            this.txt_SenderBusinessPartnerName.Name = "txt_SenderBusinessPartnerName";
            this.txt_SenderBusinessPartnerName.Properties.ReadOnly = true;
            this.txt_SenderBusinessPartnerName.Size = new System.Drawing.Size(172, 20);
            this.txt_SenderBusinessPartnerName.StyleController = this.layoutControl1;
            this.txt_SenderBusinessPartnerName.TabIndex = 6;
            // 
            // txt_BillDate
            // 
            this.txt_BillDate.Location = new System.Drawing.Point(321, 136);
            this.txt_BillDate.Name = "txt_BillDate";
            this.txt_BillDate.Properties.ReadOnly = true;
            this.txt_BillDate.Size = new System.Drawing.Size(172, 20);
            this.txt_BillDate.StyleController = this.layoutControl1;
            this.txt_BillDate.TabIndex = 5;
            // 
            // txt_BillNum
            // 
            this.txt_BillNum.Location = new System.Drawing.Point(71, 136);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Properties.ReadOnly = true;
            this.txt_BillNum.Size = new System.Drawing.Size(172, 20);
            this.txt_BillNum.StyleController = this.layoutControl1;
            this.txt_BillNum.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.esi_Title,
            this.esi_Status,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem12});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 300);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_SenderBusinessPartnerName;
            this.layoutControlItem3.CustomizationFormText = "往来单位：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "往来单位：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(110, 132);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // esi_Title
            // 
            this.esi_Title.AllowHotTrack = false;
            this.esi_Title.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Bold);
            this.esi_Title.AppearanceItemCaption.Options.UseFont = true;
            this.esi_Title.AppearanceItemCaption.Options.UseTextOptions = true;
            this.esi_Title.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.esi_Title.CustomizationFormText = "资金调拨单(接收)";
            this.esi_Title.Location = new System.Drawing.Point(110, 0);
            this.esi_Title.Name = "esi_Title";
            this.esi_Title.Size = new System.Drawing.Size(279, 132);
            this.esi_Title.Text = "资金调拨单(接收)";
            this.esi_Title.TextSize = new System.Drawing.Size(60, 0);
            this.esi_Title.TextVisible = true;
            // 
            // esi_Status
            // 
            this.esi_Status.AllowHotTrack = false;
            this.esi_Status.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.esi_Status.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.esi_Status.AppearanceItemCaption.Options.UseFont = true;
            this.esi_Status.AppearanceItemCaption.Options.UseForeColor = true;
            this.esi_Status.AppearanceItemCaption.Options.UseTextOptions = true;
            this.esi_Status.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.esi_Status.CustomizationFormText = "状态";
            this.esi_Status.Location = new System.Drawing.Point(389, 0);
            this.esi_Status.Name = "esi_Status";
            this.esi_Status.Size = new System.Drawing.Size(111, 132);
            this.esi_Status.Text = " ";
            this.esi_Status.TextSize = new System.Drawing.Size(60, 0);
            this.esi_Status.TextVisible = true;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_JournalAccountType;
            this.layoutControlItem6.CustomizationFormText = "收款类型：";
            this.layoutControlItem6.Location = new System.Drawing.Point(250, 160);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "收款类型：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txt_OperatorName;
            this.layoutControlItem11.CustomizationFormText = "经办人：";
            this.layoutControlItem11.Location = new System.Drawing.Point(250, 188);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem11.Text = "经办人：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txt_TotalAmount;
            this.layoutControlItem9.CustomizationFormText = "调拨金额：";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 188);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem9.Text = "调拨金额：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_BillNum;
            this.layoutControlItem1.CustomizationFormText = "单据编号：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "单据编号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_BillDate;
            this.layoutControlItem2.CustomizationFormText = "单据日期：";
            this.layoutControlItem2.Location = new System.Drawing.Point(250, 132);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "单据日期：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_InputOperatorName;
            this.layoutControlItem13.CustomizationFormText = "制单人：";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem13.Text = "制单人：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txt_AuditorName;
            this.layoutControlItem15.CustomizationFormText = "确认人：";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem15.Text = "确认人：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_AuditTime;
            this.layoutControlItem16.CustomizationFormText = "确认时间：";
            this.layoutControlItem16.Location = new System.Drawing.Point(250, 272);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem16.Text = "确认时间：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_InputTime;
            this.layoutControlItem14.CustomizationFormText = "制单时间：";
            this.layoutControlItem14.Location = new System.Drawing.Point(250, 244);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(250, 28);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem14.Text = "制单时间：";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_Summary;
            this.layoutControlItem12.CustomizationFormText = "摘要：";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(500, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem12.Text = "摘要：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            // 
            // UCFundTransferOrderReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "确认";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton1.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Confirm;
            functionButton2.Authorization = false;
            functionButton2.Caption = "退回";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反确认;
            functionButton2.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.ConfirmBack;
            functionButton3.Authorization = false;
            functionButton3.Caption = "打印";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton3.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            functionButton4.Authorization = false;
            functionButton4.Caption = "刷新";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton4.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCFundTransferOrderReceive";
            this.Size = new System.Drawing.Size(500, 300);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InputOperatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Summary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OperatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JournalAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderBusinessPartnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_BillDate;
        private DevExpress.XtraEditors.TextEdit txt_BillNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txt_SenderBusinessPartnerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txt_JournalAccountType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txt_TotalAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txt_Summary;
        private DevExpress.XtraEditors.TextEdit txt_OperatorName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txt_AuditTime;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_InputTime;
        private DevExpress.XtraEditors.TextEdit txt_InputOperatorName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem esi_Title;
        private DevExpress.XtraLayout.EmptySpaceItem esi_Status;
    }
}
