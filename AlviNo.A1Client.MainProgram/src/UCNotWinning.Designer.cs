namespace AlviNo.A1Client.MainProgram
{
    partial class UCNotWinning
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lk_CompanyID = new AlviNo.A1Client.Forms.Controls.CompanyGridLookUpEdit();
            this.companyGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rg_Grade = new DevExpress.XtraEditors.RadioGroup();
            this.rg_PrizeAction = new DevExpress.XtraEditors.RadioGroup();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.time_EndTime = new DevExpress.XtraEditors.TimeEdit();
            this.date_EndTime = new DevExpress.XtraEditors.DateEdit();
            this.time_BeginTime = new DevExpress.XtraEditors.TimeEdit();
            this.date_BeginTime = new DevExpress.XtraEditors.DateEdit();
            this.txt_Prize = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Prize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_BeginTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_EndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_rg_Grade = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_CompanyID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Worth = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_Worth = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lk_CompanyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Grade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_PrizeAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Prize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BeginTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_EndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_Grade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_CompanyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Worth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Worth)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Worth);
            this.layoutControl1.Controls.Add(this.lk_CompanyID);
            this.layoutControl1.Controls.Add(this.rg_Grade);
            this.layoutControl1.Controls.Add(this.rg_PrizeAction);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.time_EndTime);
            this.layoutControl1.Controls.Add(this.date_EndTime);
            this.layoutControl1.Controls.Add(this.time_BeginTime);
            this.layoutControl1.Controls.Add(this.date_BeginTime);
            this.layoutControl1.Controls.Add(this.txt_Prize);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(757, 60, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(460, 220);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lk_CompanyID
            // 
            this.lk_CompanyID.IsContainsPlatform = false;
            this.lk_CompanyID.Location = new System.Drawing.Point(308, 65);
            this.lk_CompanyID.Name = "lk_CompanyID";
            this.lk_CompanyID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_CompanyID.Properties.NullText = "";
            this.lk_CompanyID.Properties.View = this.companyGridLookUpEdit1View;
            this.lk_CompanyID.Size = new System.Drawing.Size(145, 20);
            this.lk_CompanyID.StyleController = this.layoutControl1;
            this.lk_CompanyID.TabIndex = 14;
            // 
            // companyGridLookUpEdit1View
            // 
            this.companyGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.companyGridLookUpEdit1View.Name = "companyGridLookUpEdit1View";
            this.companyGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.companyGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // rg_Grade
            // 
            this.rg_Grade.Location = new System.Drawing.Point(78, 64);
            this.rg_Grade.Name = "rg_Grade";
            this.rg_Grade.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("平台", "平台"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("公司", "公司")});
            this.rg_Grade.Size = new System.Drawing.Size(145, 25);
            this.rg_Grade.StyleController = this.layoutControl1;
            this.rg_Grade.TabIndex = 13;
            this.rg_Grade.SelectedIndexChanged += new System.EventHandler(this.rg_Grade_SelectedIndexChanged);
            // 
            // rg_PrizeAction
            // 
            this.rg_PrizeAction.EditValue = "业务开单";
            this.rg_PrizeAction.Location = new System.Drawing.Point(78, 32);
            this.rg_PrizeAction.Name = "rg_PrizeAction";
            this.rg_PrizeAction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("业务开单", "业务开单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("短途配载", "短途配载"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("长途配载", "长途配载")});
            this.rg_PrizeAction.Size = new System.Drawing.Size(375, 25);
            this.rg_PrizeAction.StyleController = this.layoutControl1;
            this.rg_PrizeAction.TabIndex = 12;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(78, 152);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(375, 64);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 11;
            // 
            // time_EndTime
            // 
            this.time_EndTime.EditValue = new System.DateTime(2014, 4, 15, 0, 0, 0, 0);
            this.time_EndTime.Location = new System.Drawing.Point(232, 124);
            this.time_EndTime.Name = "time_EndTime";
            this.time_EndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time_EndTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.time_EndTime.Properties.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.time_EndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_EndTime.Properties.EditFormat.FormatString = "{0:HH:mm:ss}";
            this.time_EndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_EndTime.Properties.Mask.EditMask = "HH:mm:ss";
            this.time_EndTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.time_EndTime.Size = new System.Drawing.Size(81, 20);
            this.time_EndTime.StyleController = this.layoutControl1;
            this.time_EndTime.TabIndex = 8;
            // 
            // date_EndTime
            // 
            this.date_EndTime.EditValue = null;
            this.date_EndTime.Location = new System.Drawing.Point(78, 124);
            this.date_EndTime.Name = "date_EndTime";
            this.date_EndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_EndTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_EndTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_EndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_EndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_EndTime.Size = new System.Drawing.Size(150, 20);
            this.date_EndTime.StyleController = this.layoutControl1;
            this.date_EndTime.TabIndex = 6;
            // 
            // time_BeginTime
            // 
            this.time_BeginTime.EditValue = new System.DateTime(2014, 4, 15, 0, 0, 0, 0);
            this.time_BeginTime.Location = new System.Drawing.Point(232, 96);
            this.time_BeginTime.Name = "time_BeginTime";
            this.time_BeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time_BeginTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.time_BeginTime.Properties.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.time_BeginTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_BeginTime.Properties.EditFormat.FormatString = "{0:HH:mm:ss}";
            this.time_BeginTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_BeginTime.Properties.Mask.EditMask = "HH:mm:ss";
            this.time_BeginTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.time_BeginTime.Size = new System.Drawing.Size(81, 20);
            this.time_BeginTime.StyleController = this.layoutControl1;
            this.time_BeginTime.TabIndex = 7;
            // 
            // date_BeginTime
            // 
            this.date_BeginTime.EditValue = null;
            this.date_BeginTime.Location = new System.Drawing.Point(78, 96);
            this.date_BeginTime.Name = "date_BeginTime";
            this.date_BeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BeginTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BeginTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BeginTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_BeginTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BeginTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BeginTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BeginTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BeginTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_BeginTime.Size = new System.Drawing.Size(150, 20);
            this.date_BeginTime.StyleController = this.layoutControl1;
            this.date_BeginTime.TabIndex = 5;
            // 
            // txt_Prize
            // 
            this.txt_Prize.Location = new System.Drawing.Point(78, 4);
            this.txt_Prize.Name = "txt_Prize";
            this.txt_Prize.Size = new System.Drawing.Size(145, 20);
            this.txt_Prize.StyleController = this.layoutControl1;
            this.txt_Prize.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Prize,
            this.lci_date_BeginTime,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.lci_date_EndTime,
            this.emptySpaceItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.lci_rg_Grade,
            this.lci_lk_CompanyID,
            this.lci_txt_Worth});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(460, 220);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Prize
            // 
            this.lci_txt_Prize.AllowHtmlStringInCaption = true;
            this.lci_txt_Prize.Control = this.txt_Prize;
            this.lci_txt_Prize.CustomizationFormText = "奖品：";
            this.lci_txt_Prize.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Prize.Name = "lci_txt_Prize";
            this.lci_txt_Prize.Size = new System.Drawing.Size(230, 28);
            this.lci_txt_Prize.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Prize.Text = "<color=red>*</color>奖品：";
            this.lci_txt_Prize.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_date_BeginTime
            // 
            this.lci_date_BeginTime.AllowHtmlStringInCaption = true;
            this.lci_date_BeginTime.Control = this.date_BeginTime;
            this.lci_date_BeginTime.CustomizationFormText = "开始时间：";
            this.lci_date_BeginTime.Location = new System.Drawing.Point(0, 92);
            this.lci_date_BeginTime.Name = "lci_date_BeginTime";
            this.lci_date_BeginTime.Size = new System.Drawing.Size(230, 28);
            this.lci_date_BeginTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_BeginTime.Text = "<color=red>*</color>开始时间：";
            this.lci_date_BeginTime.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(320, 92);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(140, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.time_BeginTime;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(230, 92);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(90, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // lci_date_EndTime
            // 
            this.lci_date_EndTime.AllowHtmlStringInCaption = true;
            this.lci_date_EndTime.Control = this.date_EndTime;
            this.lci_date_EndTime.CustomizationFormText = "结束时间：";
            this.lci_date_EndTime.Location = new System.Drawing.Point(0, 120);
            this.lci_date_EndTime.Name = "lci_date_EndTime";
            this.lci_date_EndTime.Size = new System.Drawing.Size(230, 28);
            this.lci_date_EndTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_EndTime.Text = "<color=red>*</color>结束时间：";
            this.lci_date_EndTime.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(320, 120);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(140, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.time_EndTime;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(230, 120);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(90, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_Remark;
            this.layoutControlItem6.CustomizationFormText = "备注：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(460, 72);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "备注：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(67, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rg_PrizeAction;
            this.layoutControlItem1.CustomizationFormText = "中奖动作：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(460, 33);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "中奖动作：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_rg_Grade
            // 
            this.lci_rg_Grade.AllowHtmlStringInCaption = true;
            this.lci_rg_Grade.Control = this.rg_Grade;
            this.lci_rg_Grade.CustomizationFormText = "<color=red>*</color>中奖级别：";
            this.lci_rg_Grade.Location = new System.Drawing.Point(0, 61);
            this.lci_rg_Grade.Name = "lci_rg_Grade";
            this.lci_rg_Grade.Size = new System.Drawing.Size(230, 31);
            this.lci_rg_Grade.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.lci_rg_Grade.Text = "<color=red>*</color>中奖级别：";
            this.lci_rg_Grade.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_CompanyID
            // 
            this.lci_lk_CompanyID.AllowHtmlStringInCaption = true;
            this.lci_lk_CompanyID.Control = this.lk_CompanyID;
            this.lci_lk_CompanyID.CustomizationFormText = "<color=red>*</color>公司：";
            this.lci_lk_CompanyID.Location = new System.Drawing.Point(230, 61);
            this.lci_lk_CompanyID.Name = "lci_lk_CompanyID";
            this.lci_lk_CompanyID.Size = new System.Drawing.Size(230, 31);
            this.lci_lk_CompanyID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_CompanyID.Text = "<color=red>*</color>公司：";
            this.lci_lk_CompanyID.TextSize = new System.Drawing.Size(67, 14);
            // 
            // txt_Worth
            // 
            this.txt_Worth.Location = new System.Drawing.Point(308, 4);
            this.txt_Worth.Name = "txt_Worth";
            this.txt_Worth.Properties.Mask.EditMask = "(\\-)?\\d+?(\\.\\d{1,2})?";
            this.txt_Worth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Worth.Properties.MaxLength = 9;
            this.txt_Worth.Size = new System.Drawing.Size(145, 20);
            this.txt_Worth.StyleController = this.layoutControl1;
            this.txt_Worth.TabIndex = 15;
            // 
            // lci_txt_Worth
            // 
            this.lci_txt_Worth.AllowHtmlStringInCaption = true;
            this.lci_txt_Worth.Control = this.txt_Worth;
            this.lci_txt_Worth.CustomizationFormText = "<color=red>*</color>价值:";
            this.lci_txt_Worth.Location = new System.Drawing.Point(230, 0);
            this.lci_txt_Worth.Name = "lci_txt_Worth";
            this.lci_txt_Worth.Size = new System.Drawing.Size(230, 28);
            this.lci_txt_Worth.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Worth.Text = "<color=red>*</color>价值:";
            this.lci_txt_Worth.TextSize = new System.Drawing.Size(67, 14);
            // 
            // UCNotWinning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Enabled = true;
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
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCNotWinning";
            this.Size = new System.Drawing.Size(460, 220);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lk_CompanyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Grade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_PrizeAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Prize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BeginTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_EndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_Grade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_CompanyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Worth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Worth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_Prize;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Prize;
        private DevExpress.XtraEditors.DateEdit date_BeginTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_BeginTime;
        private DevExpress.XtraEditors.TimeEdit time_BeginTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit date_EndTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_EndTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TimeEdit time_EndTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.RadioGroup rg_PrizeAction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.RadioGroup rg_Grade;
        private DevExpress.XtraLayout.LayoutControlItem lci_rg_Grade;
        private AlviNo.A1Client.Forms.Controls.CompanyGridLookUpEdit lk_CompanyID;
        private DevExpress.XtraGrid.Views.Grid.GridView companyGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_CompanyID;
        private DevExpress.XtraEditors.TextEdit txt_Worth;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Worth;
    }
}
