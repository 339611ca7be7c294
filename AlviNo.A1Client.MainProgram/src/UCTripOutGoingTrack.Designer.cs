namespace AlviNo.A1Client.MainProgram
{
    partial class UCTripOutGoingTrack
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
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_OutGoingExternalBranchName = new DevExpress.XtraEditors.TextEdit();
            this.txt_OutGoingNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrderID = new DevExpress.XtraEditors.TextEdit();
            this.time_OccurTime = new DevExpress.XtraEditors.TimeEdit();
            this.date_OccurDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_ExternalDescription = new DevExpress.XtraEditors.MemoEdit();
            this.ck_IsExternalQuery = new DevExpress.XtraEditors.CheckEdit();
            this.txt_InternalDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_InternalDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_chk_IsExternalQuery = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ExternalDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_OccurDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_time_OccurTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_OutGoingExternalBranchName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OutGoingNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OrderID = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutGoingExternalBranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutGoingNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_OccurTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_OccurDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_OccurDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExternalDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsExternalQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InternalDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_InternalDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_chk_IsExternalQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ExternalDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_OccurDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_OccurTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OutGoingExternalBranchName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OutGoingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OrderID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_OutGoingExternalBranchName);
            this.layoutControl1.Controls.Add(this.txt_OutGoingNumber);
            this.layoutControl1.Controls.Add(this.txt_OrderID);
            this.layoutControl1.Controls.Add(this.time_OccurTime);
            this.layoutControl1.Controls.Add(this.date_OccurDate);
            this.layoutControl1.Controls.Add(this.txt_ExternalDescription);
            this.layoutControl1.Controls.Add(this.ck_IsExternalQuery);
            this.layoutControl1.Controls.Add(this.txt_InternalDescription);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_OutGoingExternalBranchName
            // 
            this.txt_OutGoingExternalBranchName.Location = new System.Drawing.Point(333, 32);
            this.txt_OutGoingExternalBranchName.Name = "txt_OutGoingExternalBranchName";
            this.txt_OutGoingExternalBranchName.Properties.ReadOnly = true;
            this.txt_OutGoingExternalBranchName.Size = new System.Drawing.Size(170, 20);
            this.txt_OutGoingExternalBranchName.StyleController = this.layoutControl1;
            this.txt_OutGoingExternalBranchName.TabIndex = 11;
            // 
            // txt_OutGoingNumber
            // 
            this.txt_OutGoingNumber.Location = new System.Drawing.Point(78, 32);
            this.txt_OutGoingNumber.Name = "txt_OutGoingNumber";
            this.txt_OutGoingNumber.Properties.ReadOnly = true;
            this.txt_OutGoingNumber.Size = new System.Drawing.Size(170, 20);
            this.txt_OutGoingNumber.StyleController = this.layoutControl1;
            this.txt_OutGoingNumber.TabIndex = 10;
            // 
            // txt_OrderID
            // 
            this.txt_OrderID.Location = new System.Drawing.Point(78, 4);
            this.txt_OrderID.Name = "txt_OrderID";
            this.txt_OrderID.Properties.ReadOnly = true;
            this.txt_OrderID.Size = new System.Drawing.Size(170, 20);
            this.txt_OrderID.StyleController = this.layoutControl1;
            this.txt_OrderID.TabIndex = 9;
            // 
            // time_OccurTime
            // 
            this.time_OccurTime.EditValue = new System.DateTime(2014, 3, 6, 0, 0, 0, 0);
            this.time_OccurTime.Location = new System.Drawing.Point(184, 60);
            this.time_OccurTime.Name = "time_OccurTime";
            this.time_OccurTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time_OccurTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.time_OccurTime.Properties.DisplayFormat.FormatString = "{0:HH:mm}";
            this.time_OccurTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_OccurTime.Properties.EditFormat.FormatString = "{0:HH:mm}";
            this.time_OccurTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_OccurTime.Properties.Mask.EditMask = "HH:mm";
            this.time_OccurTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.time_OccurTime.Size = new System.Drawing.Size(64, 20);
            this.time_OccurTime.StyleController = this.layoutControl1;
            this.time_OccurTime.TabIndex = 8;
            // 
            // date_OccurDate
            // 
            this.date_OccurDate.EditValue = null;
            this.date_OccurDate.Location = new System.Drawing.Point(78, 60);
            this.date_OccurDate.Name = "date_OccurDate";
            this.date_OccurDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_OccurDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_OccurDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_OccurDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_OccurDate.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_OccurDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_OccurDate.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_OccurDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_OccurDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_OccurDate.Size = new System.Drawing.Size(102, 20);
            this.date_OccurDate.StyleController = this.layoutControl1;
            this.date_OccurDate.TabIndex = 7;
            // 
            // txt_ExternalDescription
            // 
            this.txt_ExternalDescription.Enabled = false;
            this.txt_ExternalDescription.Location = new System.Drawing.Point(78, 191);
            this.txt_ExternalDescription.Name = "txt_ExternalDescription";
            this.txt_ExternalDescription.Size = new System.Drawing.Size(425, 69);
            this.txt_ExternalDescription.StyleController = this.layoutControl1;
            this.txt_ExternalDescription.TabIndex = 6;
            // 
            // ck_IsExternalQuery
            // 
            this.ck_IsExternalQuery.Location = new System.Drawing.Point(78, 164);
            this.ck_IsExternalQuery.Name = "ck_IsExternalQuery";
            this.ck_IsExternalQuery.Properties.Caption = "外部查询";
            this.ck_IsExternalQuery.Size = new System.Drawing.Size(71, 19);
            this.ck_IsExternalQuery.StyleController = this.layoutControl1;
            this.ck_IsExternalQuery.TabIndex = 5;
            this.ck_IsExternalQuery.CheckedChanged += new System.EventHandler(this.ck_IsExternalQuery_CheckedChanged);
            // 
            // txt_InternalDescription
            // 
            this.txt_InternalDescription.Location = new System.Drawing.Point(78, 88);
            this.txt_InternalDescription.Name = "txt_InternalDescription";
            this.txt_InternalDescription.Size = new System.Drawing.Size(425, 68);
            this.txt_InternalDescription.StyleController = this.layoutControl1;
            this.txt_InternalDescription.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_InternalDescription,
            this.lci_chk_IsExternalQuery,
            this.lci_txt_ExternalDescription,
            this.lci_date_OccurDate,
            this.lci_time_OccurTime,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.lci_txt_OutGoingExternalBranchName,
            this.lci_txt_OutGoingNumber,
            this.lci_txt_OrderID,
            this.emptySpaceItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_InternalDescription
            // 
            this.lci_txt_InternalDescription.AllowHtmlStringInCaption = true;
            this.lci_txt_InternalDescription.Control = this.txt_InternalDescription;
            this.lci_txt_InternalDescription.CustomizationFormText = "内部描述：";
            this.lci_txt_InternalDescription.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_InternalDescription.Name = "lci_txt_InternalDescription";
            this.lci_txt_InternalDescription.Size = new System.Drawing.Size(510, 76);
            this.lci_txt_InternalDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_InternalDescription.Text = "<color=red>*</color>内部描述：";
            this.lci_txt_InternalDescription.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_chk_IsExternalQuery
            // 
            this.lci_chk_IsExternalQuery.Control = this.ck_IsExternalQuery;
            this.lci_chk_IsExternalQuery.CustomizationFormText = " ";
            this.lci_chk_IsExternalQuery.Location = new System.Drawing.Point(0, 160);
            this.lci_chk_IsExternalQuery.Name = "lci_chk_IsExternalQuery";
            this.lci_chk_IsExternalQuery.Size = new System.Drawing.Size(156, 27);
            this.lci_chk_IsExternalQuery.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_chk_IsExternalQuery.Text = " ";
            this.lci_chk_IsExternalQuery.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_ExternalDescription
            // 
            this.lci_txt_ExternalDescription.AllowHtmlStringInCaption = true;
            this.lci_txt_ExternalDescription.Control = this.txt_ExternalDescription;
            this.lci_txt_ExternalDescription.CustomizationFormText = "<color=red>*</color>外部描述：";
            this.lci_txt_ExternalDescription.Location = new System.Drawing.Point(0, 187);
            this.lci_txt_ExternalDescription.Name = "lci_txt_ExternalDescription";
            this.lci_txt_ExternalDescription.Size = new System.Drawing.Size(510, 77);
            this.lci_txt_ExternalDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_ExternalDescription.Text = "<color=red>*</color>外部描述：";
            this.lci_txt_ExternalDescription.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_date_OccurDate
            // 
            this.lci_date_OccurDate.AllowHtmlStringInCaption = true;
            this.lci_date_OccurDate.Control = this.date_OccurDate;
            this.lci_date_OccurDate.CustomizationFormText = "<color=red>*</color>发生时间：";
            this.lci_date_OccurDate.Location = new System.Drawing.Point(0, 56);
            this.lci_date_OccurDate.Name = "lci_date_OccurDate";
            this.lci_date_OccurDate.Size = new System.Drawing.Size(182, 28);
            this.lci_date_OccurDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_OccurDate.Text = "<color=red>*</color>发生时间：";
            this.lci_date_OccurDate.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_time_OccurTime
            // 
            this.lci_time_OccurTime.Control = this.time_OccurTime;
            this.lci_time_OccurTime.CustomizationFormText = " ";
            this.lci_time_OccurTime.Location = new System.Drawing.Point(182, 56);
            this.lci_time_OccurTime.Name = "lci_time_OccurTime";
            this.lci_time_OccurTime.Size = new System.Drawing.Size(73, 28);
            this.lci_time_OccurTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.lci_time_OccurTime.Text = " 发生时间：";
            this.lci_time_OccurTime.TextSize = new System.Drawing.Size(0, 0);
            this.lci_time_OccurTime.TextToControlDistance = 0;
            this.lci_time_OccurTime.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(156, 160);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(354, 27);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 264);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(510, 186);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(255, 56);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(255, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(510, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(290, 450);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_OutGoingExternalBranchName
            // 
            this.lci_txt_OutGoingExternalBranchName.Control = this.txt_OutGoingExternalBranchName;
            this.lci_txt_OutGoingExternalBranchName.CustomizationFormText = "外发公司：";
            this.lci_txt_OutGoingExternalBranchName.Location = new System.Drawing.Point(255, 28);
            this.lci_txt_OutGoingExternalBranchName.Name = "lci_txt_OutGoingExternalBranchName";
            this.lci_txt_OutGoingExternalBranchName.Size = new System.Drawing.Size(255, 28);
            this.lci_txt_OutGoingExternalBranchName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OutGoingExternalBranchName.Text = "外发公司：";
            this.lci_txt_OutGoingExternalBranchName.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_OutGoingNumber
            // 
            this.lci_txt_OutGoingNumber.Control = this.txt_OutGoingNumber;
            this.lci_txt_OutGoingNumber.CustomizationFormText = "外发单号：";
            this.lci_txt_OutGoingNumber.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_OutGoingNumber.Name = "lci_txt_OutGoingNumber";
            this.lci_txt_OutGoingNumber.Size = new System.Drawing.Size(255, 28);
            this.lci_txt_OutGoingNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OutGoingNumber.Text = "外发单号：";
            this.lci_txt_OutGoingNumber.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_OrderID
            // 
            this.lci_txt_OrderID.Control = this.txt_OrderID;
            this.lci_txt_OrderID.CustomizationFormText = "运单号：";
            this.lci_txt_OrderID.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_OrderID.Name = "lci_txt_OrderID";
            this.lci_txt_OrderID.Size = new System.Drawing.Size(255, 28);
            this.lci_txt_OrderID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OrderID.Text = "运单号：";
            this.lci_txt_OrderID.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(255, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(255, 28);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCTripOutGoingTrack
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
            this.Name = "UCTripOutGoingTrack";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutGoingExternalBranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutGoingNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_OccurTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_OccurDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_OccurDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExternalDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsExternalQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InternalDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_InternalDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_chk_IsExternalQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ExternalDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_OccurDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_OccurTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OutGoingExternalBranchName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OutGoingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OrderID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TimeEdit time_OccurTime;
        private DevExpress.XtraEditors.DateEdit date_OccurDate;
        private DevExpress.XtraEditors.MemoEdit txt_ExternalDescription;
        private DevExpress.XtraEditors.CheckEdit ck_IsExternalQuery;
        private DevExpress.XtraEditors.MemoEdit txt_InternalDescription;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_InternalDescription;
        private DevExpress.XtraLayout.LayoutControlItem lci_chk_IsExternalQuery;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ExternalDescription;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_OccurDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_time_OccurTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit txt_OrderID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OrderID;
        private DevExpress.XtraEditors.TextEdit txt_OutGoingExternalBranchName;
        private DevExpress.XtraEditors.TextEdit txt_OutGoingNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OutGoingNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OutGoingExternalBranchName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    }
}
