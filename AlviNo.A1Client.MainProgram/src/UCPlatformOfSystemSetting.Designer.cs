using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;


namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfSystemSetting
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_OnlineTimeout = new DevExpress.XtraEditors.TextEdit();
            this.txt_NoticeName = new DevExpress.XtraEditors.TextEdit();
            this.txt_DisabledFormat = new DevExpress.XtraEditors.MemoEdit();
            this.txt_NoticeFormat = new DevExpress.XtraEditors.MemoEdit();
            this.txt_DisabledRemark = new DevExpress.XtraEditors.MemoEdit();
            this.ck_IsDisabled = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.date_DisabledDateTime = new DevExpress.XtraEditors.DateEdit();
            this.time_DisabledDateTime = new DevExpress.XtraEditors.TimeEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_IsDisabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_DisabledDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_DisabledRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NoticeFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NoticeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_DisabledFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_time_DisabledDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_OnlineTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OnlineTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoticeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DisabledFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoticeFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DisabledRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_DisabledDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_DisabledDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_DisabledDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_DisabledDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_DisabledRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NoticeFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NoticeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_DisabledFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_DisabledDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OnlineTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // FunctionButton1
            // 
            this.Buttons.Add(new FunctionButton() { Caption = "保存", Authorization = false, Permission = FunctionPermission.Modify, Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存 });
            this.Buttons.Add(new FunctionButton() { Caption = "计划更新", Authorization = false, Permission = FunctionPermission.Modify, Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.设置 });
            this.Buttons.Add(new FunctionButton() { Caption = "刷新", Authorization = false, Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新, ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control, Enabled = true });
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_OnlineTimeout);
            this.layoutControl1.Controls.Add(this.txt_NoticeName);
            this.layoutControl1.Controls.Add(this.txt_DisabledFormat);
            this.layoutControl1.Controls.Add(this.txt_NoticeFormat);
            this.layoutControl1.Controls.Add(this.txt_DisabledRemark);
            this.layoutControl1.Controls.Add(this.ck_IsDisabled);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.date_DisabledDateTime);
            this.layoutControl1.Controls.Add(this.time_DisabledDateTime);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_OnlineTimeout
            // 
            this.txt_OnlineTimeout.Location = new System.Drawing.Point(478, 4);
            this.txt_OnlineTimeout.Name = "txt_OnlineTimeout";
            this.txt_OnlineTimeout.Size = new System.Drawing.Size(57, 20);
            this.txt_OnlineTimeout.StyleController = this.layoutControl1;
            this.txt_OnlineTimeout.TabIndex = 13;
            // 
            // txt_NoticeName
            // 
            this.txt_NoticeName.Location = new System.Drawing.Point(78, 309);
            this.txt_NoticeName.Name = "txt_NoticeName";
            this.txt_NoticeName.Size = new System.Drawing.Size(715, 20);
            this.txt_NoticeName.StyleController = this.layoutControl1;
            this.txt_NoticeName.TabIndex = 12;
            // 
            // txt_DisabledFormat
            // 
            this.txt_DisabledFormat.Location = new System.Drawing.Point(78, 218);
            this.txt_DisabledFormat.Name = "txt_DisabledFormat";
            this.txt_DisabledFormat.Size = new System.Drawing.Size(715, 83);
            this.txt_DisabledFormat.StyleController = this.layoutControl1;
            this.txt_DisabledFormat.TabIndex = 11;
            // 
            // txt_NoticeFormat
            // 
            this.txt_NoticeFormat.Location = new System.Drawing.Point(78, 337);
            this.txt_NoticeFormat.Name = "txt_NoticeFormat";
            this.txt_NoticeFormat.Size = new System.Drawing.Size(715, 109);
            this.txt_NoticeFormat.StyleController = this.layoutControl1;
            this.txt_NoticeFormat.TabIndex = 10;
            // 
            // txt_DisabledRemark
            // 
            this.txt_DisabledRemark.Enabled = false;
            this.txt_DisabledRemark.Location = new System.Drawing.Point(78, 147);
            this.txt_DisabledRemark.Name = "txt_DisabledRemark";
            this.txt_DisabledRemark.Size = new System.Drawing.Size(715, 63);
            this.txt_DisabledRemark.StyleController = this.layoutControl1;
            this.txt_DisabledRemark.TabIndex = 9;
            // 
            // ck_IsDisabled
            // 
            this.ck_IsDisabled.Location = new System.Drawing.Point(78, 92);
            this.ck_IsDisabled.Name = "ck_IsDisabled";
            this.ck_IsDisabled.Properties.Caption = "禁用";
            this.ck_IsDisabled.Size = new System.Drawing.Size(47, 19);
            this.ck_IsDisabled.StyleController = this.layoutControl1;
            this.ck_IsDisabled.TabIndex = 6;
            this.ck_IsDisabled.CheckedChanged += new System.EventHandler(this.ck_IsDisabled_CheckedChanged);
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(78, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(315, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            // 
            // date_DisabledDateTime
            // 
            this.date_DisabledDateTime.EditValue = null;
            this.date_DisabledDateTime.Enabled = false;
            this.date_DisabledDateTime.Location = new System.Drawing.Point(78, 119);
            this.date_DisabledDateTime.Name = "date_DisabledDateTime";
            this.date_DisabledDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_DisabledDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_DisabledDateTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_DisabledDateTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_DisabledDateTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_DisabledDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_DisabledDateTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_DisabledDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_DisabledDateTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_DisabledDateTime.Size = new System.Drawing.Size(106, 20);
            this.date_DisabledDateTime.StyleController = this.layoutControl1;
            this.date_DisabledDateTime.TabIndex = 7;
            // 
            // time_DisabledDateTime
            // 
            this.time_DisabledDateTime.EditValue = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.time_DisabledDateTime.Enabled = false;
            this.time_DisabledDateTime.Location = new System.Drawing.Point(188, 119);
            this.time_DisabledDateTime.Name = "time_DisabledDateTime";
            this.time_DisabledDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time_DisabledDateTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.time_DisabledDateTime.Properties.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.time_DisabledDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_DisabledDateTime.Properties.EditFormat.FormatString = "{0:HH:mm:ss}";
            this.time_DisabledDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_DisabledDateTime.Properties.Mask.EditMask = "HH:mm:ss";
            this.time_DisabledDateTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.time_DisabledDateTime.Size = new System.Drawing.Size(74, 20);
            this.time_DisabledDateTime.StyleController = this.layoutControl1;
            this.time_DisabledDateTime.TabIndex = 8;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(78, 32);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(715, 52);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Name,
            this.lci_txt_Remark,
            this.lci_ck_IsDisabled,
            this.lci_date_DisabledDateTime,
            this.lci_txt_DisabledRemark,
            this.lci_txt_NoticeFormat,
            this.lci_txt_NoticeName,
            this.lci_txt_DisabledFormat,
            this.lci_time_DisabledDateTime,
            this.emptySpaceItem1,
            this.lci_txt_OnlineTimeout,
            this.emptySpaceItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "<color=red>*</color>系统名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(400, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>系统名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "系统描述：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(800, 60);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "系统描述：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_ck_IsDisabled
            // 
            this.lci_ck_IsDisabled.Control = this.ck_IsDisabled;
            this.lci_ck_IsDisabled.CustomizationFormText = " ";
            this.lci_ck_IsDisabled.Location = new System.Drawing.Point(0, 88);
            this.lci_ck_IsDisabled.Name = "lci_ck_IsDisabled";
            this.lci_ck_IsDisabled.Size = new System.Drawing.Size(132, 27);
            this.lci_ck_IsDisabled.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsDisabled.Text = " ";
            this.lci_ck_IsDisabled.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_date_DisabledDateTime
            // 
            this.lci_date_DisabledDateTime.Control = this.date_DisabledDateTime;
            this.lci_date_DisabledDateTime.CustomizationFormText = "禁用时间：";
            this.lci_date_DisabledDateTime.Location = new System.Drawing.Point(0, 115);
            this.lci_date_DisabledDateTime.Name = "lci_date_DisabledDateTime";
            this.lci_date_DisabledDateTime.Size = new System.Drawing.Size(186, 28);
            this.lci_date_DisabledDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_DisabledDateTime.Text = "禁用时间：";
            this.lci_date_DisabledDateTime.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_DisabledRemark
            // 
            this.lci_txt_DisabledRemark.Control = this.txt_DisabledRemark;
            this.lci_txt_DisabledRemark.CustomizationFormText = "禁用描述：";
            this.lci_txt_DisabledRemark.Location = new System.Drawing.Point(0, 143);
            this.lci_txt_DisabledRemark.Name = "lci_txt_DisabledRemark";
            this.lci_txt_DisabledRemark.Size = new System.Drawing.Size(800, 71);
            this.lci_txt_DisabledRemark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_DisabledRemark.Text = "禁用描述：";
            this.lci_txt_DisabledRemark.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_NoticeFormat
            // 
            this.lci_txt_NoticeFormat.Control = this.txt_NoticeFormat;
            this.lci_txt_NoticeFormat.CustomizationFormText = "通知格式：";
            this.lci_txt_NoticeFormat.Location = new System.Drawing.Point(0, 333);
            this.lci_txt_NoticeFormat.Name = "lci_txt_NoticeFormat";
            this.lci_txt_NoticeFormat.Size = new System.Drawing.Size(800, 117);
            this.lci_txt_NoticeFormat.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NoticeFormat.Text = "通知格式：";
            this.lci_txt_NoticeFormat.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_NoticeName
            // 
            this.lci_txt_NoticeName.Control = this.txt_NoticeName;
            this.lci_txt_NoticeName.CustomizationFormText = "通知标题：";
            this.lci_txt_NoticeName.Location = new System.Drawing.Point(0, 305);
            this.lci_txt_NoticeName.Name = "lci_txt_NoticeName";
            this.lci_txt_NoticeName.Size = new System.Drawing.Size(800, 28);
            this.lci_txt_NoticeName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NoticeName.Text = "通知标题：";
            this.lci_txt_NoticeName.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_DisabledFormat
            // 
            this.lci_txt_DisabledFormat.Control = this.txt_DisabledFormat;
            this.lci_txt_DisabledFormat.CustomizationFormText = "禁用格式:";
            this.lci_txt_DisabledFormat.Location = new System.Drawing.Point(0, 214);
            this.lci_txt_DisabledFormat.Name = "lci_txt_DisabledFormat";
            this.lci_txt_DisabledFormat.Size = new System.Drawing.Size(800, 91);
            this.lci_txt_DisabledFormat.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_DisabledFormat.Text = "禁用格式:";
            this.lci_txt_DisabledFormat.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_time_DisabledDateTime
            // 
            this.lci_time_DisabledDateTime.Control = this.time_DisabledDateTime;
            this.lci_time_DisabledDateTime.CustomizationFormText = "禁用时间：";
            this.lci_time_DisabledDateTime.Location = new System.Drawing.Point(186, 115);
            this.lci_time_DisabledDateTime.Name = "lci_time_DisabledDateTime";
            this.lci_time_DisabledDateTime.Size = new System.Drawing.Size(83, 28);
            this.lci_time_DisabledDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.lci_time_DisabledDateTime.Text = "禁用时间：";
            this.lci_time_DisabledDateTime.TextSize = new System.Drawing.Size(0, 0);
            this.lci_time_DisabledDateTime.TextToControlDistance = 0;
            this.lci_time_DisabledDateTime.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(269, 115);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(531, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_OnlineTimeout
            // 
            this.lci_txt_OnlineTimeout.AllowHtmlStringInCaption = true;
            this.lci_txt_OnlineTimeout.Control = this.txt_OnlineTimeout;
            this.lci_txt_OnlineTimeout.CustomizationFormText = "<color=red>*</color>在线超时：";
            this.lci_txt_OnlineTimeout.Location = new System.Drawing.Point(400, 0);
            this.lci_txt_OnlineTimeout.Name = "lci_txt_OnlineTimeout";
            this.lci_txt_OnlineTimeout.Size = new System.Drawing.Size(142, 28);
            this.lci_txt_OnlineTimeout.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OnlineTimeout.Text = "<color=red>*</color>在线超时：";
            this.lci_txt_OnlineTimeout.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(132, 88);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(668, 27);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(542, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(258, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCPlatformOfSystemSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCPlatformOfSystemSetting";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_OnlineTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoticeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DisabledFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoticeFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DisabledRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_DisabledDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_DisabledDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_DisabledDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_DisabledDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_DisabledRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NoticeFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_NoticeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_DisabledFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_DisabledDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OnlineTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraEditors.CheckEdit ck_IsDisabled;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsDisabled;
        private DevExpress.XtraEditors.MemoEdit txt_DisabledRemark;
        private DevExpress.XtraEditors.TimeEdit time_DisabledDateTime;
        private DevExpress.XtraEditors.DateEdit date_DisabledDateTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_DisabledDateTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_time_DisabledDateTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_DisabledRemark;
        private DevExpress.XtraEditors.TextEdit txt_NoticeName;
        private DevExpress.XtraEditors.MemoEdit txt_DisabledFormat;
        private DevExpress.XtraEditors.MemoEdit txt_NoticeFormat;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NoticeFormat;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NoticeName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_DisabledFormat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txt_OnlineTimeout;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OnlineTimeout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;



    }
}
