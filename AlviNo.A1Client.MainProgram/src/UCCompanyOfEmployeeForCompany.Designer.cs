namespace AlviNo.A1Client.MainProgram
{
    partial class UCCompanyOfEmployeeForCompany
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

        #region Windows Form Designer generated code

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
            this.cb_RoleIDList = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.ck_IsEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.ck_IsContract = new DevExpress.XtraEditors.CheckEdit();
            this.date_EntryDate = new DevExpress.XtraEditors.DateEdit();
            this.rg_RegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_IsAllowLogin = new DevExpress.XtraEditors.CheckEdit();
            this.txt_LoginName = new DevExpress.XtraEditors.TextEdit();
            this.ck_IsLogin = new DevExpress.XtraEditors.CheckEdit();
            this.rg_Sex = new DevExpress.XtraEditors.RadioGroup();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.dt_DepartmentID = new AlviNo.A1Client.Forms.Controls.DepartmentTreeListLookUpEdit();
            this.departmentTreeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.txt_Position = new DevExpress.XtraEditors.TextEdit();
            this.txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_QQNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.txt_Street = new DevExpress.XtraEditors.TextEdit();
            this.txt_RealName = new DevExpress.XtraEditors.TextEdit();
            this.txt_IDNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_RealName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_rg_Sex = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_dt_DepartmentID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Tel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_LoginName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_RoleIDList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EntryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EntryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_RegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsAllowLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DepartmentID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentTreeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Position.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QQNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RealName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IDNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_RealName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_Sex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_dt_DepartmentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_LoginName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cb_RoleIDList);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.ck_IsEnabled);
            this.layoutControl1.Controls.Add(this.ck_IsContract);
            this.layoutControl1.Controls.Add(this.date_EntryDate);
            this.layoutControl1.Controls.Add(this.rg_RegionID);
            this.layoutControl1.Controls.Add(this.ck_IsAllowLogin);
            this.layoutControl1.Controls.Add(this.txt_LoginName);
            this.layoutControl1.Controls.Add(this.ck_IsLogin);
            this.layoutControl1.Controls.Add(this.rg_Sex);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.dt_DepartmentID);
            this.layoutControl1.Controls.Add(this.txt_Position);
            this.layoutControl1.Controls.Add(this.txt_Email);
            this.layoutControl1.Controls.Add(this.txt_Mobile);
            this.layoutControl1.Controls.Add(this.txt_QQNumber);
            this.layoutControl1.Controls.Add(this.txt_Tel);
            this.layoutControl1.Controls.Add(this.txt_Street);
            this.layoutControl1.Controls.Add(this.txt_RealName);
            this.layoutControl1.Controls.Add(this.txt_IDNumber);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(766, 188, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(600, 350);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cb_RoleIDList
            // 
            this.cb_RoleIDList.EditValue = "";
            this.cb_RoleIDList.Enabled = false;
            this.cb_RoleIDList.Location = new System.Drawing.Point(371, 89);
            this.cb_RoleIDList.Name = "cb_RoleIDList";
            this.cb_RoleIDList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_RoleIDList.Properties.DisplayMember = "Name";
            this.cb_RoleIDList.Properties.ValueMember = "ID";
            this.cb_RoleIDList.Size = new System.Drawing.Size(222, 20);
            this.cb_RoleIDList.StyleController = this.layoutControl1;
            this.cb_RoleIDList.TabIndex = 31;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(71, 285);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.MaxLength = 128;
            this.txt_Remark.Size = new System.Drawing.Size(522, 61);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 30;
            // 
            // ck_IsEnabled
            // 
            this.ck_IsEnabled.EditValue = true;
            this.ck_IsEnabled.Location = new System.Drawing.Point(521, 257);
            this.ck_IsEnabled.Name = "ck_IsEnabled";
            this.ck_IsEnabled.Properties.Caption = "启用";
            this.ck_IsEnabled.Size = new System.Drawing.Size(72, 19);
            this.ck_IsEnabled.StyleController = this.layoutControl1;
            this.ck_IsEnabled.TabIndex = 29;
            // 
            // ck_IsContract
            // 
            this.ck_IsContract.Location = new System.Drawing.Point(371, 257);
            this.ck_IsContract.Name = "ck_IsContract";
            this.ck_IsContract.Properties.Caption = "签约";
            this.ck_IsContract.Size = new System.Drawing.Size(72, 19);
            this.ck_IsContract.StyleController = this.layoutControl1;
            this.ck_IsContract.TabIndex = 28;
            // 
            // date_EntryDate
            // 
            this.date_EntryDate.EditValue = null;
            this.date_EntryDate.Location = new System.Drawing.Point(371, 229);
            this.date_EntryDate.Name = "date_EntryDate";
            this.date_EntryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EntryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EntryDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_EntryDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_EntryDate.Size = new System.Drawing.Size(222, 20);
            this.date_EntryDate.StyleController = this.layoutControl1;
            this.date_EntryDate.TabIndex = 27;
            // 
            // rg_RegionID
            // 
            this.rg_RegionID.Location = new System.Drawing.Point(71, 145);
            this.rg_RegionID.Name = "rg_RegionID";
            this.rg_RegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rg_RegionID.Properties.NullText = "";
            this.rg_RegionID.Properties.View = this.regionGridLookUpEdit1View;
            this.rg_RegionID.Size = new System.Drawing.Size(222, 20);
            this.rg_RegionID.StyleController = this.layoutControl1;
            this.rg_RegionID.TabIndex = 26;
            // 
            // regionGridLookUpEdit1View
            // 
            this.regionGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.regionGridLookUpEdit1View.Name = "regionGridLookUpEdit1View";
            this.regionGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regionGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ck_IsAllowLogin
            // 
            this.ck_IsAllowLogin.Enabled = false;
            this.ck_IsAllowLogin.Location = new System.Drawing.Point(71, 89);
            this.ck_IsAllowLogin.Name = "ck_IsAllowLogin";
            this.ck_IsAllowLogin.Properties.Caption = "允许登录";
            this.ck_IsAllowLogin.Size = new System.Drawing.Size(222, 19);
            this.ck_IsAllowLogin.StyleController = this.layoutControl1;
            this.ck_IsAllowLogin.TabIndex = 25;
            // 
            // txt_LoginName
            // 
            this.txt_LoginName.Enabled = false;
            this.txt_LoginName.Location = new System.Drawing.Point(371, 61);
            this.txt_LoginName.Name = "txt_LoginName";
            this.txt_LoginName.Properties.MaxLength = 16;
            this.txt_LoginName.Size = new System.Drawing.Size(222, 20);
            this.txt_LoginName.StyleController = this.layoutControl1;
            this.txt_LoginName.TabIndex = 24;
            // 
            // ck_IsLogin
            // 
            this.ck_IsLogin.Location = new System.Drawing.Point(71, 61);
            this.ck_IsLogin.Name = "ck_IsLogin";
            this.ck_IsLogin.Properties.Caption = "创建登录用户";
            this.ck_IsLogin.Size = new System.Drawing.Size(222, 19);
            this.ck_IsLogin.StyleController = this.layoutControl1;
            this.ck_IsLogin.TabIndex = 23;
            this.ck_IsLogin.CheckedChanged += new System.EventHandler(this.ck_IsLogin_CheckedChanged);
            // 
            // rg_Sex
            // 
            this.rg_Sex.EditValue = "男";
            this.rg_Sex.Location = new System.Drawing.Point(371, 30);
            this.rg_Sex.Name = "rg_Sex";
            this.rg_Sex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("男", "男"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("女", "女")});
            this.rg_Sex.Size = new System.Drawing.Size(222, 25);
            this.rg_Sex.StyleController = this.layoutControl1;
            this.rg_Sex.TabIndex = 22;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.Enabled = false;
            this.txt_HelpCode.Location = new System.Drawing.Point(371, 4);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Size = new System.Drawing.Size(222, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 20;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(71, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 16;
            this.txt_Name.Size = new System.Drawing.Size(222, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 19;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
            // 
            // dt_DepartmentID
            // 
            this.dt_DepartmentID.Location = new System.Drawing.Point(371, 117);
            this.dt_DepartmentID.Name = "dt_DepartmentID";
            this.dt_DepartmentID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_DepartmentID.Properties.NullText = "";
            this.dt_DepartmentID.Properties.TreeList = this.departmentTreeListLookUpEdit1TreeList;
            this.dt_DepartmentID.Size = new System.Drawing.Size(222, 20);
            this.dt_DepartmentID.StyleController = this.layoutControl1;
            this.dt_DepartmentID.TabIndex = 18;
            // 
            // departmentTreeListLookUpEdit1TreeList
            // 
            this.departmentTreeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.departmentTreeListLookUpEdit1TreeList.Name = "departmentTreeListLookUpEdit1TreeList";
            this.departmentTreeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.departmentTreeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.departmentTreeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.departmentTreeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // txt_Position
            // 
            this.txt_Position.Location = new System.Drawing.Point(71, 257);
            this.txt_Position.Name = "txt_Position";
            this.txt_Position.Properties.MaxLength = 16;
            this.txt_Position.Size = new System.Drawing.Size(222, 20);
            this.txt_Position.StyleController = this.layoutControl1;
            this.txt_Position.TabIndex = 15;
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(371, 201);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Properties.MaxLength = 32;
            this.txt_Email.Size = new System.Drawing.Size(222, 20);
            this.txt_Email.StyleController = this.layoutControl1;
            this.txt_Email.TabIndex = 13;
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.Location = new System.Drawing.Point(71, 201);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Properties.MaxLength = 16;
            this.txt_Mobile.Size = new System.Drawing.Size(222, 20);
            this.txt_Mobile.StyleController = this.layoutControl1;
            this.txt_Mobile.TabIndex = 12;
            // 
            // txt_QQNumber
            // 
            this.txt_QQNumber.Location = new System.Drawing.Point(71, 229);
            this.txt_QQNumber.Name = "txt_QQNumber";
            this.txt_QQNumber.Properties.MaxLength = 16;
            this.txt_QQNumber.Size = new System.Drawing.Size(222, 20);
            this.txt_QQNumber.StyleController = this.layoutControl1;
            this.txt_QQNumber.TabIndex = 11;
            // 
            // txt_Tel
            // 
            this.txt_Tel.Location = new System.Drawing.Point(371, 173);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Properties.MaxLength = 16;
            this.txt_Tel.Size = new System.Drawing.Size(222, 20);
            this.txt_Tel.StyleController = this.layoutControl1;
            this.txt_Tel.TabIndex = 10;
            // 
            // txt_Street
            // 
            this.txt_Street.Location = new System.Drawing.Point(71, 173);
            this.txt_Street.Name = "txt_Street";
            this.txt_Street.Properties.MaxLength = 32;
            this.txt_Street.Size = new System.Drawing.Size(222, 20);
            this.txt_Street.StyleController = this.layoutControl1;
            this.txt_Street.TabIndex = 9;
            // 
            // txt_RealName
            // 
            this.txt_RealName.Location = new System.Drawing.Point(71, 32);
            this.txt_RealName.Name = "txt_RealName";
            this.txt_RealName.Properties.MaxLength = 16;
            this.txt_RealName.Size = new System.Drawing.Size(222, 20);
            this.txt_RealName.StyleController = this.layoutControl1;
            this.txt_RealName.TabIndex = 7;
            // 
            // txt_IDNumber
            // 
            this.txt_IDNumber.Location = new System.Drawing.Point(371, 145);
            this.txt_IDNumber.Name = "txt_IDNumber";
            this.txt_IDNumber.Properties.Mask.EditMask = "\\d{15}|\\d{18}|\\d{17}(\\d|X|x)";
            this.txt_IDNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_IDNumber.Properties.MaxLength = 18;
            this.txt_IDNumber.Size = new System.Drawing.Size(222, 20);
            this.txt_IDNumber.StyleController = this.layoutControl1;
            this.txt_IDNumber.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.lci_txt_Name,
            this.lci_txt_RealName,
            this.layoutControlItem14,
            this.lci_rg_Sex,
            this.layoutControlItem3,
            this.layoutControlItem16,
            this.lci_dt_DepartmentID,
            this.layoutControlItem6,
            this.lci_txt_Mobile,
            this.lci_txt_Tel,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItem15,
            this.layoutControlItem2,
            this.lci_txt_LoginName,
            this.layoutControlItem1,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 350);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txt_Remark;
            this.layoutControlItem17.CustomizationFormText = "备注：";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 281);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(600, 69);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem17.Text = "备注：";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "名称";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(300, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_RealName
            // 
            this.lci_txt_RealName.AllowHtmlStringInCaption = true;
            this.lci_txt_RealName.Control = this.txt_RealName;
            this.lci_txt_RealName.CustomizationFormText = "姓名";
            this.lci_txt_RealName.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_RealName.Name = "lci_txt_RealName";
            this.lci_txt_RealName.Size = new System.Drawing.Size(300, 29);
            this.lci_txt_RealName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_RealName.Text = "<color=red>*</color>姓名：";
            this.lci_txt_RealName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_HelpCode;
            this.layoutControlItem14.CustomizationFormText = "助记码：";
            this.layoutControlItem14.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem14.Text = "助记码：";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_rg_Sex
            // 
            this.lci_rg_Sex.Control = this.rg_Sex;
            this.lci_rg_Sex.CustomizationFormText = "性别";
            this.lci_rg_Sex.Location = new System.Drawing.Point(300, 28);
            this.lci_rg_Sex.Name = "lci_rg_Sex";
            this.lci_rg_Sex.Size = new System.Drawing.Size(300, 29);
            this.lci_rg_Sex.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.lci_rg_Sex.Text = "性别：";
            this.lci_rg_Sex.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_IDNumber;
            this.layoutControlItem3.CustomizationFormText = "身份证号";
            this.layoutControlItem3.Location = new System.Drawing.Point(300, 141);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "身份证号：";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.rg_RegionID;
            this.layoutControlItem16.CustomizationFormText = "地区：";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 141);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem16.Text = "地区：";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_dt_DepartmentID
            // 
            this.lci_dt_DepartmentID.Control = this.dt_DepartmentID;
            this.lci_dt_DepartmentID.CustomizationFormText = "部门";
            this.lci_dt_DepartmentID.Location = new System.Drawing.Point(300, 113);
            this.lci_dt_DepartmentID.Name = "lci_dt_DepartmentID";
            this.lci_dt_DepartmentID.Size = new System.Drawing.Size(300, 28);
            this.lci_dt_DepartmentID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_dt_DepartmentID.Text = "部门：";
            this.lci_dt_DepartmentID.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_Street;
            this.layoutControlItem6.CustomizationFormText = "街道地址";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "街道地址：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Mobile
            // 
            this.lci_txt_Mobile.AllowHtmlStringInCaption = true;
            this.lci_txt_Mobile.Control = this.txt_Mobile;
            this.lci_txt_Mobile.CustomizationFormText = "手机";
            this.lci_txt_Mobile.Location = new System.Drawing.Point(0, 197);
            this.lci_txt_Mobile.Name = "lci_txt_Mobile";
            this.lci_txt_Mobile.Size = new System.Drawing.Size(300, 28);
            this.lci_txt_Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Mobile.Text = "<color=red>*</color>手机：";
            this.lci_txt_Mobile.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Tel
            // 
            this.lci_txt_Tel.AllowHtmlStringInCaption = true;
            this.lci_txt_Tel.Control = this.txt_Tel;
            this.lci_txt_Tel.CustomizationFormText = "电话";
            this.lci_txt_Tel.Location = new System.Drawing.Point(300, 169);
            this.lci_txt_Tel.Name = "lci_txt_Tel";
            this.lci_txt_Tel.Size = new System.Drawing.Size(300, 28);
            this.lci_txt_Tel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Tel.Text = "<color=red>*</color>电话：";
            this.lci_txt_Tel.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_Email;
            this.layoutControlItem10.CustomizationFormText = "邮箱";
            this.layoutControlItem10.Location = new System.Drawing.Point(300, 197);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem10.Text = "邮箱：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_QQNumber;
            this.layoutControlItem8.CustomizationFormText = "QQ号";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "QQ号：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.date_EntryDate;
            this.layoutControlItem5.CustomizationFormText = "入职日期：";
            this.layoutControlItem5.Location = new System.Drawing.Point(300, 225);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "入职日期：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ck_IsAllowLogin;
            this.layoutControlItem15.CustomizationFormText = "允许登录";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem15.Text = " ";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ck_IsLogin;
            this.layoutControlItem2.CustomizationFormText = "创建登录用户";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_LoginName
            // 
            this.lci_txt_LoginName.Control = this.txt_LoginName;
            this.lci_txt_LoginName.CustomizationFormText = "登录名";
            this.lci_txt_LoginName.Location = new System.Drawing.Point(300, 57);
            this.lci_txt_LoginName.Name = "lci_txt_LoginName";
            this.lci_txt_LoginName.Size = new System.Drawing.Size(300, 28);
            this.lci_txt_LoginName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_LoginName.Text = "登录名：";
            this.lci_txt_LoginName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cb_RoleIDList;
            this.layoutControlItem1.CustomizationFormText = "角色";
            this.layoutControlItem1.Location = new System.Drawing.Point(300, 85);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "角色：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_Position;
            this.layoutControlItem12.CustomizationFormText = "职位";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem12.Text = "职位：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ck_IsContract;
            this.layoutControlItem11.CustomizationFormText = "签约";
            this.layoutControlItem11.Location = new System.Drawing.Point(300, 253);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(150, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem11.Text = " ";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ck_IsEnabled;
            this.layoutControlItem13.CustomizationFormText = "启用";
            this.layoutControlItem13.Location = new System.Drawing.Point(450, 253);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(150, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem13.Text = " ";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 113);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(300, 28);
            this.emptySpaceItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCCompanyOfEmployeeForCompany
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
            this.Name = "UCCompanyOfEmployeeForCompany";
            this.Size = new System.Drawing.Size(600, 350);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_RoleIDList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EntryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EntryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_RegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsAllowLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DepartmentID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentTreeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Position.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QQNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RealName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IDNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_RealName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_Sex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_dt_DepartmentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_LoginName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_Position;
        private DevExpress.XtraEditors.TextEdit txt_Email;
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.TextEdit txt_QQNumber;
        private DevExpress.XtraEditors.TextEdit txt_Tel;
        private DevExpress.XtraEditors.TextEdit txt_Street;
        private DevExpress.XtraEditors.TextEdit txt_RealName;
        private DevExpress.XtraEditors.TextEdit txt_IDNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_RealName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Tel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Mobile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private AlviNo.A1Client.Forms.Controls.DepartmentTreeListLookUpEdit dt_DepartmentID;
        private DevExpress.XtraTreeList.TreeList departmentTreeListLookUpEdit1TreeList;
        private DevExpress.XtraLayout.LayoutControlItem lci_dt_DepartmentID;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.RadioGroup rg_Sex;
        private DevExpress.XtraLayout.LayoutControlItem lci_rg_Sex;
        private DevExpress.XtraEditors.CheckEdit ck_IsAllowLogin;
        private DevExpress.XtraEditors.TextEdit txt_LoginName;
        private DevExpress.XtraEditors.CheckEdit ck_IsLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_LoginName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit rg_RegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.DateEdit date_EntryDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit ck_IsContract;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.CheckEdit ck_IsEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cb_RoleIDList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
