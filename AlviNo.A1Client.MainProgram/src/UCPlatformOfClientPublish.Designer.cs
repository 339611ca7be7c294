namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfClientPublish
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
            this.txt_Description = new DevExpress.XtraEditors.MemoEdit();
            this.ck_IsVisible = new DevExpress.XtraEditors.CheckEdit();
            this.date_PublishDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_ReviseVersion = new DevExpress.XtraEditors.TextEdit();
            this.txt_InnerVersion = new DevExpress.XtraEditors.TextEdit();
            this.txt_MinorVersion = new DevExpress.XtraEditors.TextEdit();
            this.txt_MajorVersion = new DevExpress.XtraEditors.TextEdit();
            this.txt_ClientVersion = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_ClientVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_MajorVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_PublishDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_IsVisible = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Description = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_MinorVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_InnerVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ReviseVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_PublishDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_PublishDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReviseVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InnerVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MinorVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MajorVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClientVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ClientVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_MajorVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_PublishDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_MinorVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_InnerVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ReviseVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Description);
            this.layoutControl1.Controls.Add(this.ck_IsVisible);
            this.layoutControl1.Controls.Add(this.date_PublishDate);
            this.layoutControl1.Controls.Add(this.txt_ReviseVersion);
            this.layoutControl1.Controls.Add(this.txt_InnerVersion);
            this.layoutControl1.Controls.Add(this.txt_MinorVersion);
            this.layoutControl1.Controls.Add(this.txt_MajorVersion);
            this.layoutControl1.Controls.Add(this.txt_ClientVersion);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(619, 391);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(90, 115);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Size = new System.Drawing.Size(522, 272);
            this.txt_Description.StyleController = this.layoutControl1;
            this.txt_Description.TabIndex = 11;
            // 
            // ck_IsVisible
            // 
            this.ck_IsVisible.EnterMoveNextControl = true;
            this.ck_IsVisible.Location = new System.Drawing.Point(90, 88);
            this.ck_IsVisible.Name = "ck_IsVisible";
            this.ck_IsVisible.Properties.Caption = "是否可见";
            this.ck_IsVisible.Size = new System.Drawing.Size(71, 19);
            this.ck_IsVisible.StyleController = this.layoutControl1;
            this.ck_IsVisible.TabIndex = 10;
            // 
            // date_PublishDate
            // 
            this.date_PublishDate.EditValue = null;
            this.date_PublishDate.EnterMoveNextControl = true;
            this.date_PublishDate.Location = new System.Drawing.Point(90, 60);
            this.date_PublishDate.Name = "date_PublishDate";
            this.date_PublishDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_PublishDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_PublishDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_PublishDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_PublishDate.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_PublishDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_PublishDate.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_PublishDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_PublishDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_PublishDate.Size = new System.Drawing.Size(120, 20);
            this.date_PublishDate.StyleController = this.layoutControl1;
            this.date_PublishDate.TabIndex = 9;
            // 
            // txt_ReviseVersion
            // 
            this.txt_ReviseVersion.EnterMoveNextControl = true;
            this.txt_ReviseVersion.Location = new System.Drawing.Point(491, 32);
            this.txt_ReviseVersion.Name = "txt_ReviseVersion";
            this.txt_ReviseVersion.Size = new System.Drawing.Size(121, 20);
            this.txt_ReviseVersion.StyleController = this.layoutControl1;
            this.txt_ReviseVersion.TabIndex = 8;
            // 
            // txt_InnerVersion
            // 
            this.txt_InnerVersion.EnterMoveNextControl = true;
            this.txt_InnerVersion.Location = new System.Drawing.Point(359, 32);
            this.txt_InnerVersion.Name = "txt_InnerVersion";
            this.txt_InnerVersion.Size = new System.Drawing.Size(118, 20);
            this.txt_InnerVersion.StyleController = this.layoutControl1;
            this.txt_InnerVersion.TabIndex = 7;
            // 
            // txt_MinorVersion
            // 
            this.txt_MinorVersion.EnterMoveNextControl = true;
            this.txt_MinorVersion.Location = new System.Drawing.Point(224, 32);
            this.txt_MinorVersion.Name = "txt_MinorVersion";
            this.txt_MinorVersion.Size = new System.Drawing.Size(121, 20);
            this.txt_MinorVersion.StyleController = this.layoutControl1;
            this.txt_MinorVersion.TabIndex = 6;
            // 
            // txt_MajorVersion
            // 
            this.txt_MajorVersion.EnterMoveNextControl = true;
            this.txt_MajorVersion.Location = new System.Drawing.Point(90, 32);
            this.txt_MajorVersion.Name = "txt_MajorVersion";
            this.txt_MajorVersion.Size = new System.Drawing.Size(120, 20);
            this.txt_MajorVersion.StyleController = this.layoutControl1;
            this.txt_MajorVersion.TabIndex = 5;
            // 
            // txt_ClientVersion
            // 
            this.txt_ClientVersion.EnterMoveNextControl = true;
            this.txt_ClientVersion.Location = new System.Drawing.Point(90, 4);
            this.txt_ClientVersion.Name = "txt_ClientVersion";
            this.txt_ClientVersion.Size = new System.Drawing.Size(120, 20);
            this.txt_ClientVersion.StyleController = this.layoutControl1;
            this.txt_ClientVersion.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_ClientVersion,
            this.lci_txt_MajorVersion,
            this.lci_date_PublishDate,
            this.lci_ck_IsVisible,
            this.lci_txt_Description,
            this.emptySpaceItem1,
            this.lci_txt_MinorVersion,
            this.lci_txt_InnerVersion,
            this.lci_txt_ReviseVersion,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(619, 391);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_ClientVersion
            // 
            this.lci_txt_ClientVersion.AllowHtmlStringInCaption = true;
            this.lci_txt_ClientVersion.Control = this.txt_ClientVersion;
            this.lci_txt_ClientVersion.CustomizationFormText = "<color=red>*</color>客户端版本：";
            this.lci_txt_ClientVersion.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_ClientVersion.Name = "lci_txt_ClientVersion";
            this.lci_txt_ClientVersion.Size = new System.Drawing.Size(217, 28);
            this.lci_txt_ClientVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_ClientVersion.Text = "<color=red>*</color>客户端版本：";
            this.lci_txt_ClientVersion.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_MajorVersion
            // 
            this.lci_txt_MajorVersion.AllowHtmlStringInCaption = true;
            this.lci_txt_MajorVersion.Control = this.txt_MajorVersion;
            this.lci_txt_MajorVersion.CustomizationFormText = "<color=red>*</color>发布版本：";
            this.lci_txt_MajorVersion.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_MajorVersion.Name = "lci_txt_MajorVersion";
            this.lci_txt_MajorVersion.Size = new System.Drawing.Size(217, 28);
            this.lci_txt_MajorVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_MajorVersion.Text = "<color=red>*</color>发布版本：";
            this.lci_txt_MajorVersion.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_date_PublishDate
            // 
            this.lci_date_PublishDate.AllowHtmlStringInCaption = true;
            this.lci_date_PublishDate.Control = this.date_PublishDate;
            this.lci_date_PublishDate.CustomizationFormText = "<color=red>*</color>发布日期：";
            this.lci_date_PublishDate.Location = new System.Drawing.Point(0, 56);
            this.lci_date_PublishDate.Name = "lci_date_PublishDate";
            this.lci_date_PublishDate.Size = new System.Drawing.Size(217, 28);
            this.lci_date_PublishDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_date_PublishDate.Text = "<color=red>*</color>发布日期：";
            this.lci_date_PublishDate.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_ck_IsVisible
            // 
            this.lci_ck_IsVisible.Control = this.ck_IsVisible;
            this.lci_ck_IsVisible.CustomizationFormText = "是否可见：";
            this.lci_ck_IsVisible.Location = new System.Drawing.Point(0, 84);
            this.lci_ck_IsVisible.Name = "lci_ck_IsVisible";
            this.lci_ck_IsVisible.Size = new System.Drawing.Size(168, 27);
            this.lci_ck_IsVisible.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsVisible.Text = " ";
            this.lci_ck_IsVisible.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Description
            // 
            this.lci_txt_Description.AllowHtmlStringInCaption = true;
            this.lci_txt_Description.Control = this.txt_Description;
            this.lci_txt_Description.CustomizationFormText = "<color=red>*</color>描述：";
            this.lci_txt_Description.Location = new System.Drawing.Point(0, 111);
            this.lci_txt_Description.Name = "lci_txt_Description";
            this.lci_txt_Description.Size = new System.Drawing.Size(619, 280);
            this.lci_txt_Description.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Description.Text = "<color=red>*</color>描述：";
            this.lci_txt_Description.TextSize = new System.Drawing.Size(79, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(168, 84);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(451, 27);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_MinorVersion
            // 
            this.lci_txt_MinorVersion.Control = this.txt_MinorVersion;
            this.lci_txt_MinorVersion.CustomizationFormText = "次要版本号：";
            this.lci_txt_MinorVersion.Location = new System.Drawing.Point(217, 28);
            this.lci_txt_MinorVersion.Name = "lci_txt_MinorVersion";
            this.lci_txt_MinorVersion.Size = new System.Drawing.Size(135, 28);
            this.lci_txt_MinorVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_MinorVersion.Text = "次要版本号：";
            this.lci_txt_MinorVersion.TextSize = new System.Drawing.Size(0, 0);
            this.lci_txt_MinorVersion.TextToControlDistance = 0;
            this.lci_txt_MinorVersion.TextVisible = false;
            // 
            // lci_txt_InnerVersion
            // 
            this.lci_txt_InnerVersion.Control = this.txt_InnerVersion;
            this.lci_txt_InnerVersion.CustomizationFormText = "内部版本号：";
            this.lci_txt_InnerVersion.Location = new System.Drawing.Point(352, 28);
            this.lci_txt_InnerVersion.Name = "lci_txt_InnerVersion";
            this.lci_txt_InnerVersion.Size = new System.Drawing.Size(132, 28);
            this.lci_txt_InnerVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_InnerVersion.Text = "内部版本号：";
            this.lci_txt_InnerVersion.TextSize = new System.Drawing.Size(0, 0);
            this.lci_txt_InnerVersion.TextToControlDistance = 0;
            this.lci_txt_InnerVersion.TextVisible = false;
            // 
            // lci_txt_ReviseVersion
            // 
            this.lci_txt_ReviseVersion.Control = this.txt_ReviseVersion;
            this.lci_txt_ReviseVersion.CustomizationFormText = "修订版本号：";
            this.lci_txt_ReviseVersion.Location = new System.Drawing.Point(484, 28);
            this.lci_txt_ReviseVersion.Name = "lci_txt_ReviseVersion";
            this.lci_txt_ReviseVersion.Size = new System.Drawing.Size(135, 28);
            this.lci_txt_ReviseVersion.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_ReviseVersion.Text = "修订版本号：";
            this.lci_txt_ReviseVersion.TextSize = new System.Drawing.Size(0, 0);
            this.lci_txt_ReviseVersion.TextToControlDistance = 0;
            this.lci_txt_ReviseVersion.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(217, 56);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(402, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(217, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(402, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCPlatformOfClientPublish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton2.ShortcutKey = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton5.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfClientPublish";
            this.Size = new System.Drawing.Size(619, 391);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_PublishDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_PublishDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReviseVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InnerVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MinorVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MajorVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClientVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ClientVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_MajorVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_PublishDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_MinorVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_InnerVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ReviseVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txt_Description;
        private DevExpress.XtraEditors.CheckEdit ck_IsVisible;
        private DevExpress.XtraEditors.DateEdit date_PublishDate;
        private DevExpress.XtraEditors.TextEdit txt_ReviseVersion;
        private DevExpress.XtraEditors.TextEdit txt_InnerVersion;
        private DevExpress.XtraEditors.TextEdit txt_MinorVersion;
        private DevExpress.XtraEditors.TextEdit txt_MajorVersion;
        private DevExpress.XtraEditors.TextEdit txt_ClientVersion;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ClientVersion;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_MajorVersion;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_PublishDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsVisible;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Description;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_MinorVersion;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_InnerVersion;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ReviseVersion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
