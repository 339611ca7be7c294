namespace AlviNo.A1Client.MainProgram
{
    partial class UCCompanyOfSubject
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
            this.cbe_IsSystemCal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_Equation = new DevExpress.XtraEditors.TextEdit();
            this.xtab_Main = new DevExpress.XtraTab.XtraTabControl();
            this.xtab_Order = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.chkcbe_OConditionStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cbe_OResultField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtab_JournalAccount = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.me_JAConditionRemark = new DevExpress.XtraEditors.MemoEdit();
            this.chkcbe_JAConditionStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkcbe_JAConditionJourType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.rg_JAConditionDirection = new DevExpress.XtraEditors.RadioGroup();
            this.cbe_JAResultField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtab_CashJournalAccount = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.me_CJAConditionRemark = new DevExpress.XtraEditors.MemoEdit();
            this.rg_CJAConditionDirection = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Variate = new DevExpress.XtraEditors.TextEdit();
            this.cbe_SubjectType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_FCode = new DevExpress.XtraEditors.TextEdit();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_ParentName = new DevExpress.XtraEditors.TextEdit();
            this.txt_SubjectName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_SubjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_SubjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_IsSystemCal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Equation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtab_Main)).BeginInit();
            this.xtab_Main.SuspendLayout();
            this.xtab_Order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkcbe_OConditionStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OResultField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.xtab_JournalAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.me_JAConditionRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcbe_JAConditionStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcbe_JAConditionJourType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_JAConditionDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_JAResultField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.xtab_CashJournalAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.me_CJAConditionRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_CJAConditionDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Variate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SubjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ParentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SubjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SubjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SubjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbe_IsSystemCal);
            this.layoutControl1.Controls.Add(this.txt_Equation);
            this.layoutControl1.Controls.Add(this.xtab_Main);
            this.layoutControl1.Controls.Add(this.txt_Variate);
            this.layoutControl1.Controls.Add(this.cbe_SubjectType);
            this.layoutControl1.Controls.Add(this.txt_FCode);
            this.layoutControl1.Controls.Add(this.me_Remark);
            this.layoutControl1.Controls.Add(this.txt_ParentName);
            this.layoutControl1.Controls.Add(this.txt_SubjectName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(473, 413);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbe_IsSystemCal
            // 
            this.cbe_IsSystemCal.Location = new System.Drawing.Point(95, 172);
            this.cbe_IsSystemCal.Name = "cbe_IsSystemCal";
            this.cbe_IsSystemCal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_IsSystemCal.Properties.Items.AddRange(new object[] {
            "否",
            "运单汇总",
            "流水账汇总",
            "现金流水账汇总"});
            this.cbe_IsSystemCal.Size = new System.Drawing.Size(284, 20);
            this.cbe_IsSystemCal.StyleController = this.layoutControl1;
            this.cbe_IsSystemCal.TabIndex = 17;
            this.cbe_IsSystemCal.SelectedIndexChanged += new System.EventHandler(this.cbe_IsSystemCal_SelectedIndexChanged);
            // 
            // txt_Equation
            // 
            this.txt_Equation.Location = new System.Drawing.Point(95, 144);
            this.txt_Equation.Name = "txt_Equation";
            this.txt_Equation.Size = new System.Drawing.Size(284, 20);
            this.txt_Equation.StyleController = this.layoutControl1;
            this.txt_Equation.TabIndex = 16;
            // 
            // xtab_Main
            // 
            this.xtab_Main.Location = new System.Drawing.Point(95, 200);
            this.xtab_Main.Name = "xtab_Main";
            this.xtab_Main.SelectedTabPage = this.xtab_Order;
            this.xtab_Main.Size = new System.Drawing.Size(284, 147);
            this.xtab_Main.TabIndex = 15;
            this.xtab_Main.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtab_Order,
            this.xtab_JournalAccount,
            this.xtab_CashJournalAccount});
            // 
            // xtab_Order
            // 
            this.xtab_Order.Controls.Add(this.layoutControl2);
            this.xtab_Order.Name = "xtab_Order";
            this.xtab_Order.Size = new System.Drawing.Size(278, 118);
            this.xtab_Order.Text = "运单";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.chkcbe_OConditionStatus);
            this.layoutControl2.Controls.Add(this.cbe_OResultField);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(278, 118);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chkcbe_OConditionStatus
            // 
            this.chkcbe_OConditionStatus.EditValue = "";
            this.chkcbe_OConditionStatus.Location = new System.Drawing.Point(71, 31);
            this.chkcbe_OConditionStatus.Name = "chkcbe_OConditionStatus";
            this.chkcbe_OConditionStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkcbe_OConditionStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("审核", "审核"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("在库", "在库"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("配载", "配载"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("在途", "在途"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("卸货", "卸货"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("送货", "送货"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("外发", "外发"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("结束", "结束")});
            this.chkcbe_OConditionStatus.Size = new System.Drawing.Size(200, 20);
            this.chkcbe_OConditionStatus.StyleController = this.layoutControl2;
            this.chkcbe_OConditionStatus.TabIndex = 7;
            // 
            // cbe_OResultField
            // 
            this.cbe_OResultField.Location = new System.Drawing.Point(71, 7);
            this.cbe_OResultField.Name = "cbe_OResultField";
            this.cbe_OResultField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_OResultField.Properties.Items.AddRange(new object[] {
            "回扣",
            "运费",
            "保险费",
            "代收货款手续费",
            "网点业务费"});
            this.cbe_OResultField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_OResultField.Size = new System.Drawing.Size(200, 20);
            this.cbe_OResultField.StyleController = this.layoutControl2;
            this.cbe_OResultField.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup4.Size = new System.Drawing.Size(278, 118);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.cbe_OResultField;
            this.layoutControlItem13.CustomizationFormText = "汇总字段：";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItem13.Text = "汇总字段：";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem16.Control = this.chkcbe_OConditionStatus;
            this.layoutControlItem16.CustomizationFormText = "运单状态：";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItem16.Text = "运单状态：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem3";
            this.emptySpaceItem1.Size = new System.Drawing.Size(268, 60);
            this.emptySpaceItem1.Text = "emptySpaceItem3";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtab_JournalAccount
            // 
            this.xtab_JournalAccount.Controls.Add(this.layoutControl3);
            this.xtab_JournalAccount.Name = "xtab_JournalAccount";
            this.xtab_JournalAccount.Size = new System.Drawing.Size(278, 118);
            this.xtab_JournalAccount.Text = "流水账";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.me_JAConditionRemark);
            this.layoutControl3.Controls.Add(this.chkcbe_JAConditionStatus);
            this.layoutControl3.Controls.Add(this.chkcbe_JAConditionJourType);
            this.layoutControl3.Controls.Add(this.rg_JAConditionDirection);
            this.layoutControl3.Controls.Add(this.cbe_JAResultField);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup5;
            this.layoutControl3.Size = new System.Drawing.Size(272, 128);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // me_JAConditionRemark
            // 
            this.me_JAConditionRemark.Location = new System.Drawing.Point(71, 108);
            this.me_JAConditionRemark.Name = "me_JAConditionRemark";
            this.me_JAConditionRemark.Size = new System.Drawing.Size(194, 16);
            this.me_JAConditionRemark.StyleController = this.layoutControl3;
            this.me_JAConditionRemark.TabIndex = 8;
            // 
            // chkcbe_JAConditionStatus
            // 
            this.chkcbe_JAConditionStatus.EditValue = "";
            this.chkcbe_JAConditionStatus.Location = new System.Drawing.Point(71, 84);
            this.chkcbe_JAConditionStatus.Name = "chkcbe_JAConditionStatus";
            this.chkcbe_JAConditionStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkcbe_JAConditionStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已核销", "已核销"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("未核销", "未核销"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("部分核销", "部分核销"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已合并", "已合并"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("已轧差", "已轧差")});
            this.chkcbe_JAConditionStatus.Size = new System.Drawing.Size(194, 20);
            this.chkcbe_JAConditionStatus.StyleController = this.layoutControl3;
            this.chkcbe_JAConditionStatus.TabIndex = 7;
            // 
            // chkcbe_JAConditionJourType
            // 
            this.chkcbe_JAConditionJourType.Location = new System.Drawing.Point(71, 60);
            this.chkcbe_JAConditionJourType.Name = "chkcbe_JAConditionJourType";
            this.chkcbe_JAConditionJourType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkcbe_JAConditionJourType.Size = new System.Drawing.Size(194, 20);
            this.chkcbe_JAConditionJourType.StyleController = this.layoutControl3;
            this.chkcbe_JAConditionJourType.TabIndex = 6;
            // 
            // rg_JAConditionDirection
            // 
            this.rg_JAConditionDirection.EditValue = "借";
            this.rg_JAConditionDirection.EnterMoveNextControl = true;
            this.rg_JAConditionDirection.Location = new System.Drawing.Point(71, 31);
            this.rg_JAConditionDirection.Name = "rg_JAConditionDirection";
            this.rg_JAConditionDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("借", "借"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("贷", "贷")});
            this.rg_JAConditionDirection.Size = new System.Drawing.Size(128, 25);
            this.rg_JAConditionDirection.StyleController = this.layoutControl3;
            this.rg_JAConditionDirection.TabIndex = 5;
            // 
            // cbe_JAResultField
            // 
            this.cbe_JAResultField.Location = new System.Drawing.Point(71, 7);
            this.cbe_JAResultField.Name = "cbe_JAResultField";
            this.cbe_JAResultField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_JAResultField.Properties.Items.AddRange(new object[] {
            "金额",
            "已核销金额",
            "未核销金额"});
            this.cbe_JAResultField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_JAResultField.Size = new System.Drawing.Size(194, 20);
            this.cbe_JAResultField.StyleController = this.layoutControl3;
            this.cbe_JAResultField.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem21,
            this.emptySpaceItem2,
            this.layoutControlItem15});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup5.Size = new System.Drawing.Size(272, 131);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem14.Control = this.cbe_JAResultField;
            this.layoutControlItem14.CustomizationFormText = "汇总字段：";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem14.Text = "汇总字段：";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem17.Control = this.chkcbe_JAConditionJourType;
            this.layoutControlItem17.CustomizationFormText = "记账类型：";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem17.Text = "记账类型：";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem18.Control = this.chkcbe_JAConditionStatus;
            this.layoutControlItem18.CustomizationFormText = "状态：";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem18.Text = "状态：";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem21.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem21.Control = this.me_JAConditionRemark;
            this.layoutControlItem21.CustomizationFormText = "备注：";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(262, 20);
            this.layoutControlItem21.Text = "备注：";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(196, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(66, 29);
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem15.Control = this.rg_JAConditionDirection;
            this.layoutControlItem15.CustomizationFormText = "汇总条件：";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(118, 29);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(196, 29);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "汇总条件：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // xtab_CashJournalAccount
            // 
            this.xtab_CashJournalAccount.Controls.Add(this.layoutControl4);
            this.xtab_CashJournalAccount.Name = "xtab_CashJournalAccount";
            this.xtab_CashJournalAccount.Size = new System.Drawing.Size(278, 118);
            this.xtab_CashJournalAccount.Text = "现金流水账";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.me_CJAConditionRemark);
            this.layoutControl4.Controls.Add(this.rg_CJAConditionDirection);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup6;
            this.layoutControl4.Size = new System.Drawing.Size(272, 128);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // me_CJAConditionRemark
            // 
            this.me_CJAConditionRemark.Location = new System.Drawing.Point(71, 36);
            this.me_CJAConditionRemark.Name = "me_CJAConditionRemark";
            this.me_CJAConditionRemark.Size = new System.Drawing.Size(194, 85);
            this.me_CJAConditionRemark.StyleController = this.layoutControl4;
            this.me_CJAConditionRemark.TabIndex = 5;
            // 
            // rg_CJAConditionDirection
            // 
            this.rg_CJAConditionDirection.EditValue = "借";
            this.rg_CJAConditionDirection.Location = new System.Drawing.Point(71, 7);
            this.rg_CJAConditionDirection.Name = "rg_CJAConditionDirection";
            this.rg_CJAConditionDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("借", "借"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("贷", "贷")});
            this.rg_CJAConditionDirection.Size = new System.Drawing.Size(131, 25);
            this.rg_CJAConditionDirection.StyleController = this.layoutControl4;
            this.rg_CJAConditionDirection.TabIndex = 4;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.emptySpaceItem5,
            this.layoutControlItem19});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup6.Size = new System.Drawing.Size(272, 128);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem20.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem20.Control = this.me_CJAConditionRemark;
            this.layoutControlItem20.CustomizationFormText = "备注：";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(262, 89);
            this.layoutControlItem20.Text = "备注：";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(199, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(63, 29);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem19.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem19.Control = this.rg_CJAConditionDirection;
            this.layoutControlItem19.CustomizationFormText = "汇总条件：";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(118, 29);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(199, 29);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "汇总条件：";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(60, 14);
            // 
            // txt_Variate
            // 
            this.txt_Variate.Location = new System.Drawing.Point(95, 116);
            this.txt_Variate.Name = "txt_Variate";
            this.txt_Variate.Size = new System.Drawing.Size(284, 20);
            this.txt_Variate.StyleController = this.layoutControl1;
            this.txt_Variate.TabIndex = 10;
            // 
            // cbe_SubjectType
            // 
            this.cbe_SubjectType.EditValue = "资产";
            this.cbe_SubjectType.Location = new System.Drawing.Point(95, 88);
            this.cbe_SubjectType.Name = "cbe_SubjectType";
            this.cbe_SubjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_SubjectType.Properties.Items.AddRange(new object[] {
            "资产",
            "负债",
            "损益",
            "权益"});
            this.cbe_SubjectType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_SubjectType.Size = new System.Drawing.Size(284, 20);
            this.cbe_SubjectType.StyleController = this.layoutControl1;
            this.cbe_SubjectType.TabIndex = 8;
            // 
            // txt_FCode
            // 
            this.txt_FCode.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.txt_FCode.Location = new System.Drawing.Point(95, 32);
            this.txt_FCode.Name = "txt_FCode";
            this.txt_FCode.Size = new System.Drawing.Size(284, 20);
            this.txt_FCode.StyleController = this.layoutControl1;
            this.txt_FCode.TabIndex = 7;
            // 
            // me_Remark
            // 
            this.me_Remark.EditValue = "";
            this.me_Remark.Location = new System.Drawing.Point(95, 355);
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Size = new System.Drawing.Size(284, 54);
            this.me_Remark.StyleController = this.layoutControl1;
            this.me_Remark.TabIndex = 6;
            // 
            // txt_ParentName
            // 
            this.txt_ParentName.Enabled = false;
            this.txt_ParentName.Location = new System.Drawing.Point(95, 4);
            this.txt_ParentName.Name = "txt_ParentName";
            this.txt_ParentName.Size = new System.Drawing.Size(284, 20);
            this.txt_ParentName.StyleController = this.layoutControl1;
            this.txt_ParentName.TabIndex = 5;
            // 
            // txt_SubjectName
            // 
            this.txt_SubjectName.Location = new System.Drawing.Point(95, 60);
            this.txt_SubjectName.Name = "txt_SubjectName";
            this.txt_SubjectName.Size = new System.Drawing.Size(284, 20);
            this.txt_SubjectName.StyleController = this.layoutControl1;
            this.txt_SubjectName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.lci_SubjectName,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.lci_SubjectType,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(473, 413);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(386, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(87, 413);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_SubjectName
            // 
            this.lci_SubjectName.AllowHtmlStringInCaption = true;
            this.lci_SubjectName.Control = this.txt_SubjectName;
            this.lci_SubjectName.CustomizationFormText = "<color=red>*</color>科目名称：";
            this.lci_SubjectName.Location = new System.Drawing.Point(0, 56);
            this.lci_SubjectName.Name = "lci_SubjectName";
            this.lci_SubjectName.Size = new System.Drawing.Size(386, 28);
            this.lci_SubjectName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_SubjectName.Text = "<color=red>*</color>科目名称：";
            this.lci_SubjectName.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbe_SubjectType;
            this.layoutControlItem4.CustomizationFormText = "  科目类型：";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(386, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "  科目类型：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_Variate;
            this.layoutControlItem6.CustomizationFormText = "变量：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(386, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "变量：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_ParentName;
            this.layoutControlItem2.CustomizationFormText = "  父级科目：";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(386, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "  父级科目：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lci_SubjectType
            // 
            this.lci_SubjectType.AllowHtmlStringInCaption = true;
            this.lci_SubjectType.Control = this.txt_FCode;
            this.lci_SubjectType.CustomizationFormText = "layoutControlItem1";
            this.lci_SubjectType.Location = new System.Drawing.Point(0, 28);
            this.lci_SubjectType.Name = "lci_SubjectType";
            this.lci_SubjectType.Size = new System.Drawing.Size(386, 28);
            this.lci_SubjectType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_SubjectType.Text = "<color=red>*</color>科目编码：";
            this.lci_SubjectType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.xtab_Main;
            this.layoutControlItem7.CustomizationFormText = "汇总类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(386, 155);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Text = "汇总类型";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_Equation;
            this.layoutControlItem1.CustomizationFormText = "计算式：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(386, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "计算式：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.me_Remark;
            this.layoutControlItem3.CustomizationFormText = "  备    注：";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 351);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(386, 62);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "  备    注：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbe_IsSystemCal;
            this.layoutControlItem5.CustomizationFormText = "是否系统汇总：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(386, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "是否系统汇总：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 14);
            // 
            // UCCompanyOfSubject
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
            functionButton2.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify;
            functionButton2.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Enabled = true;
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify;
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
            this.IsShowStatusBar = false;
            this.Name = "UCCompanyOfSubject";
            this.Size = new System.Drawing.Size(473, 413);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbe_IsSystemCal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Equation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtab_Main)).EndInit();
            this.xtab_Main.ResumeLayout(false);
            this.xtab_Order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkcbe_OConditionStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OResultField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.xtab_JournalAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.me_JAConditionRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcbe_JAConditionStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkcbe_JAConditionJourType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_JAConditionDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_JAResultField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.xtab_CashJournalAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.me_CJAConditionRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_CJAConditionDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Variate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SubjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ParentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SubjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SubjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SubjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit txt_SubjectName;
        private DevExpress.XtraLayout.LayoutControlItem lci_SubjectName;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private DevExpress.XtraEditors.TextEdit txt_ParentName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txt_Variate;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_SubjectType;
        private DevExpress.XtraEditors.TextEdit txt_FCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_SubjectType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTab.XtraTabControl xtab_Main;
        private DevExpress.XtraTab.XtraTabPage xtab_Order;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkcbe_OConditionStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_OResultField;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabPage xtab_JournalAccount;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.MemoEdit me_JAConditionRemark;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkcbe_JAConditionStatus;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkcbe_JAConditionJourType;
        private DevExpress.XtraEditors.RadioGroup rg_JAConditionDirection;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_JAResultField;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraTab.XtraTabPage xtab_CashJournalAccount;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.MemoEdit me_CJAConditionRemark;
        private DevExpress.XtraEditors.RadioGroup rg_CJAConditionDirection;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txt_Equation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_IsSystemCal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
