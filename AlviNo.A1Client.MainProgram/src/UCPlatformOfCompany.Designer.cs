namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfCompany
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

        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_GPS = new DevExpress.XtraEditors.TextEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_EmployeeLoginName = new DevExpress.XtraEditors.TextEdit();
            this.txt_EmployeeRealName = new DevExpress.XtraEditors.TextEdit();
            this.txt_EmployeeName = new DevExpress.XtraEditors.TextEdit();
            this.lk_RegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_BankUserName = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankBranch = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Street = new DevExpress.XtraEditors.TextEdit();
            this.txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.txt_Linkman = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_BankName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankBranch = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BankUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Tel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Fax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Street = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_RegionID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_EmployeeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_EmployeeLoginName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_EmployeeRealName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_Code = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Linkman = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_GPS = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EmployeeLoginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EmployeeRealName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EmployeeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Linkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EmployeeLoginName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EmployeeRealName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Linkman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GPS)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_GPS);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Code);
            this.layoutControl1.Controls.Add(this.txt_EmployeeLoginName);
            this.layoutControl1.Controls.Add(this.txt_EmployeeRealName);
            this.layoutControl1.Controls.Add(this.txt_EmployeeName);
            this.layoutControl1.Controls.Add(this.lk_RegionID);
            this.layoutControl1.Controls.Add(this.txt_BankUserName);
            this.layoutControl1.Controls.Add(this.txt_BankAccount);
            this.layoutControl1.Controls.Add(this.txt_BankBranch);
            this.layoutControl1.Controls.Add(this.txt_BankName);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Street);
            this.layoutControl1.Controls.Add(this.txt_Fax);
            this.layoutControl1.Controls.Add(this.txt_Tel);
            this.layoutControl1.Controls.Add(this.txt_Linkman);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_BankName,
            this.lci_txt_BankBranch,
            this.lci_txt_BankAccount,
            this.lci_txt_BankUserName});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(539, 264);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_GPS
            // 
            this.txt_GPS.EnterMoveNextControl = true;
            this.txt_GPS.Location = new System.Drawing.Point(90, 116);
            this.txt_GPS.Name = "txt_GPS";
            this.txt_GPS.Size = new System.Drawing.Size(442, 20);
            this.txt_GPS.StyleController = this.layoutControl1;
            this.txt_GPS.TabIndex = 20;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.Location = new System.Drawing.Point(360, 4);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(172, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 19;
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(90, 32);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Properties.ReadOnly = true;
            this.txt_Code.Size = new System.Drawing.Size(173, 20);
            this.txt_Code.StyleController = this.layoutControl1;
            this.txt_Code.TabIndex = 18;
            // 
            // txt_EmployeeLoginName
            // 
            this.txt_EmployeeLoginName.Location = new System.Drawing.Point(90, 172);
            this.txt_EmployeeLoginName.Name = "txt_EmployeeLoginName";
            this.txt_EmployeeLoginName.Size = new System.Drawing.Size(173, 20);
            this.txt_EmployeeLoginName.StyleController = this.layoutControl1;
            this.txt_EmployeeLoginName.TabIndex = 17;
            // 
            // txt_EmployeeRealName
            // 
            this.txt_EmployeeRealName.Location = new System.Drawing.Point(360, 144);
            this.txt_EmployeeRealName.Name = "txt_EmployeeRealName";
            this.txt_EmployeeRealName.Size = new System.Drawing.Size(172, 20);
            this.txt_EmployeeRealName.StyleController = this.layoutControl1;
            this.txt_EmployeeRealName.TabIndex = 16;
            // 
            // txt_EmployeeName
            // 
            this.txt_EmployeeName.Location = new System.Drawing.Point(90, 144);
            this.txt_EmployeeName.Name = "txt_EmployeeName";
            this.txt_EmployeeName.Size = new System.Drawing.Size(173, 20);
            this.txt_EmployeeName.StyleController = this.layoutControl1;
            this.txt_EmployeeName.TabIndex = 15;
            // 
            // lk_RegionID
            // 
            this.lk_RegionID.Location = new System.Drawing.Point(90, 88);
            this.lk_RegionID.Name = "lk_RegionID";
            this.lk_RegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_RegionID.Properties.NullText = "";
            this.lk_RegionID.Properties.View = this.regionGridLookUpEdit1View;
            this.lk_RegionID.Size = new System.Drawing.Size(173, 20);
            this.lk_RegionID.StyleController = this.layoutControl1;
            this.lk_RegionID.TabIndex = 14;
            // 
            // regionGridLookUpEdit1View
            // 
            this.regionGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.regionGridLookUpEdit1View.Name = "regionGridLookUpEdit1View";
            this.regionGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regionGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_BankUserName
            // 
            this.txt_BankUserName.Location = new System.Drawing.Point(90, 88);
            this.txt_BankUserName.Name = "txt_BankUserName";
            this.txt_BankUserName.Size = new System.Drawing.Size(442, 20);
            this.txt_BankUserName.StyleController = this.layoutControl1;
            this.txt_BankUserName.TabIndex = 13;
            // 
            // txt_BankAccount
            // 
            this.txt_BankAccount.Location = new System.Drawing.Point(90, 88);
            this.txt_BankAccount.Name = "txt_BankAccount";
            this.txt_BankAccount.Size = new System.Drawing.Size(173, 20);
            this.txt_BankAccount.StyleController = this.layoutControl1;
            this.txt_BankAccount.TabIndex = 12;
            // 
            // txt_BankBranch
            // 
            this.txt_BankBranch.Location = new System.Drawing.Point(90, 88);
            this.txt_BankBranch.Name = "txt_BankBranch";
            this.txt_BankBranch.Size = new System.Drawing.Size(442, 20);
            this.txt_BankBranch.StyleController = this.layoutControl1;
            this.txt_BankBranch.TabIndex = 11;
            // 
            // txt_BankName
            // 
            this.txt_BankName.Location = new System.Drawing.Point(90, 88);
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.Size = new System.Drawing.Size(173, 20);
            this.txt_BankName.StyleController = this.layoutControl1;
            this.txt_BankName.TabIndex = 10;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(90, 200);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(442, 60);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 9;
            // 
            // txt_Street
            // 
            this.txt_Street.Location = new System.Drawing.Point(360, 88);
            this.txt_Street.Name = "txt_Street";
            this.txt_Street.Size = new System.Drawing.Size(172, 20);
            this.txt_Street.StyleController = this.layoutControl1;
            this.txt_Street.TabIndex = 8;
            // 
            // txt_Fax
            // 
            this.txt_Fax.Location = new System.Drawing.Point(360, 60);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Size = new System.Drawing.Size(172, 20);
            this.txt_Fax.StyleController = this.layoutControl1;
            this.txt_Fax.TabIndex = 7;
            // 
            // txt_Tel
            // 
            this.txt_Tel.Location = new System.Drawing.Point(90, 60);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Size = new System.Drawing.Size(173, 20);
            this.txt_Tel.StyleController = this.layoutControl1;
            this.txt_Tel.TabIndex = 6;
            // 
            // txt_Linkman
            // 
            this.txt_Linkman.Location = new System.Drawing.Point(360, 32);
            this.txt_Linkman.Name = "txt_Linkman";
            this.txt_Linkman.Size = new System.Drawing.Size(172, 20);
            this.txt_Linkman.StyleController = this.layoutControl1;
            this.txt_Linkman.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(90, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(173, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
            // 
            // lci_txt_BankName
            // 
            this.lci_txt_BankName.Control = this.txt_BankName;
            this.lci_txt_BankName.CustomizationFormText = "开户行：";
            this.lci_txt_BankName.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_BankName.Name = "lci_txt_BankName";
            this.lci_txt_BankName.Size = new System.Drawing.Size(270, 28);
            this.lci_txt_BankName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankName.Text = "开户行：";
            this.lci_txt_BankName.TextSize = new System.Drawing.Size(91, 14);
            this.lci_txt_BankName.TextToControlDistance = 5;
            // 
            // lci_txt_BankBranch
            // 
            this.lci_txt_BankBranch.Control = this.txt_BankBranch;
            this.lci_txt_BankBranch.CustomizationFormText = "layoutControlItem5";
            this.lci_txt_BankBranch.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_BankBranch.Name = "lci_txt_BankBranch";
            this.lci_txt_BankBranch.Size = new System.Drawing.Size(539, 28);
            this.lci_txt_BankBranch.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankBranch.Text = "支行：";
            this.lci_txt_BankBranch.TextSize = new System.Drawing.Size(91, 14);
            this.lci_txt_BankBranch.TextToControlDistance = 5;
            // 
            // lci_txt_BankAccount
            // 
            this.lci_txt_BankAccount.Control = this.txt_BankAccount;
            this.lci_txt_BankAccount.CustomizationFormText = "卡号：";
            this.lci_txt_BankAccount.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_BankAccount.Name = "lci_txt_BankAccount";
            this.lci_txt_BankAccount.Size = new System.Drawing.Size(270, 28);
            this.lci_txt_BankAccount.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankAccount.Text = "卡号：";
            this.lci_txt_BankAccount.TextSize = new System.Drawing.Size(91, 14);
            this.lci_txt_BankAccount.TextToControlDistance = 5;
            // 
            // lci_txt_BankUserName
            // 
            this.lci_txt_BankUserName.Control = this.txt_BankUserName;
            this.lci_txt_BankUserName.CustomizationFormText = "户名：";
            this.lci_txt_BankUserName.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_BankUserName.Name = "lci_txt_BankUserName";
            this.lci_txt_BankUserName.Size = new System.Drawing.Size(539, 28);
            this.lci_txt_BankUserName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BankUserName.Text = "户名：";
            this.lci_txt_BankUserName.TextSize = new System.Drawing.Size(91, 14);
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
            this.lci_txt_Tel,
            this.lci_txt_Fax,
            this.lci_txt_Street,
            this.lci_txt_Remark,
            this.lci_lk_RegionID,
            this.lci_txt_EmployeeName,
            this.lci_txt_EmployeeLoginName,
            this.lci_txt_EmployeeRealName,
            this.emptySpaceItem1,
            this.lci_txt_Code,
            this.lci_txt_HelpCode,
            this.lci_txt_Linkman,
            this.lci_txt_GPS});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(539, 264);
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
            this.lci_txt_Name.Size = new System.Drawing.Size(270, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Tel
            // 
            this.lci_txt_Tel.AllowHtmlStringInCaption = true;
            this.lci_txt_Tel.Control = this.txt_Tel;
            this.lci_txt_Tel.CustomizationFormText = "电话：";
            this.lci_txt_Tel.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_Tel.Name = "lci_txt_Tel";
            this.lci_txt_Tel.Size = new System.Drawing.Size(270, 28);
            this.lci_txt_Tel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Tel.Text = "<color=red>*</color>电话：";
            this.lci_txt_Tel.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Fax
            // 
            this.lci_txt_Fax.Control = this.txt_Fax;
            this.lci_txt_Fax.CustomizationFormText = "传真：";
            this.lci_txt_Fax.Location = new System.Drawing.Point(270, 56);
            this.lci_txt_Fax.Name = "lci_txt_Fax";
            this.lci_txt_Fax.Size = new System.Drawing.Size(269, 28);
            this.lci_txt_Fax.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Fax.Text = "传真：";
            this.lci_txt_Fax.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Street
            // 
            this.lci_txt_Street.AllowHtmlStringInCaption = true;
            this.lci_txt_Street.Control = this.txt_Street;
            this.lci_txt_Street.CustomizationFormText = "地址：";
            this.lci_txt_Street.Location = new System.Drawing.Point(270, 84);
            this.lci_txt_Street.Name = "lci_txt_Street";
            this.lci_txt_Street.Size = new System.Drawing.Size(269, 28);
            this.lci_txt_Street.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Street.Text = "<color=red>*</color>街道地址：";
            this.lci_txt_Street.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 196);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(539, 68);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_lk_RegionID
            // 
            this.lci_lk_RegionID.AllowHtmlStringInCaption = true;
            this.lci_lk_RegionID.Control = this.lk_RegionID;
            this.lci_lk_RegionID.CustomizationFormText = "所在地区：";
            this.lci_lk_RegionID.Location = new System.Drawing.Point(0, 84);
            this.lci_lk_RegionID.Name = "lci_lk_RegionID";
            this.lci_lk_RegionID.Size = new System.Drawing.Size(270, 28);
            this.lci_lk_RegionID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_RegionID.Text = "<color=red>*</color>所在地区：";
            this.lci_lk_RegionID.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_EmployeeName
            // 
            this.lci_txt_EmployeeName.AllowHtmlStringInCaption = true;
            this.lci_txt_EmployeeName.Control = this.txt_EmployeeName;
            this.lci_txt_EmployeeName.CustomizationFormText = "<color=red>*</color>员工名称：";
            this.lci_txt_EmployeeName.Location = new System.Drawing.Point(0, 140);
            this.lci_txt_EmployeeName.Name = "lci_txt_EmployeeName";
            this.lci_txt_EmployeeName.Size = new System.Drawing.Size(270, 28);
            this.lci_txt_EmployeeName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_EmployeeName.Text = "<color=red>*</color>员工名称：";
            this.lci_txt_EmployeeName.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_EmployeeLoginName
            // 
            this.lci_txt_EmployeeLoginName.AllowHtmlStringInCaption = true;
            this.lci_txt_EmployeeLoginName.Control = this.txt_EmployeeLoginName;
            this.lci_txt_EmployeeLoginName.CustomizationFormText = "<color=red>*</color>员工登录名：";
            this.lci_txt_EmployeeLoginName.Location = new System.Drawing.Point(0, 168);
            this.lci_txt_EmployeeLoginName.Name = "lci_txt_EmployeeLoginName";
            this.lci_txt_EmployeeLoginName.Size = new System.Drawing.Size(270, 28);
            this.lci_txt_EmployeeLoginName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_EmployeeLoginName.Text = "<color=red>*</color>员工登录名：";
            this.lci_txt_EmployeeLoginName.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_EmployeeRealName
            // 
            this.lci_txt_EmployeeRealName.AllowHtmlStringInCaption = true;
            this.lci_txt_EmployeeRealName.Control = this.txt_EmployeeRealName;
            this.lci_txt_EmployeeRealName.CustomizationFormText = "<color=red>*</color>员工姓名：";
            this.lci_txt_EmployeeRealName.Location = new System.Drawing.Point(270, 140);
            this.lci_txt_EmployeeRealName.Name = "lci_txt_EmployeeRealName";
            this.lci_txt_EmployeeRealName.Size = new System.Drawing.Size(269, 28);
            this.lci_txt_EmployeeRealName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_EmployeeRealName.Text = "<color=red>*</color>员工姓名：";
            this.lci_txt_EmployeeRealName.TextSize = new System.Drawing.Size(79, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(270, 168);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(269, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_Code
            // 
            this.lci_txt_Code.Control = this.txt_Code;
            this.lci_txt_Code.CustomizationFormText = "代码：";
            this.lci_txt_Code.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Code.Name = "lci_txt_Code";
            this.lci_txt_Code.Size = new System.Drawing.Size(270, 28);
            this.lci_txt_Code.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Code.Text = "代码：";
            this.lci_txt_Code.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(270, 0);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(269, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Linkman
            // 
            this.lci_txt_Linkman.AllowHtmlStringInCaption = true;
            this.lci_txt_Linkman.Control = this.txt_Linkman;
            this.lci_txt_Linkman.CustomizationFormText = "联系人：";
            this.lci_txt_Linkman.Location = new System.Drawing.Point(270, 28);
            this.lci_txt_Linkman.Name = "lci_txt_Linkman";
            this.lci_txt_Linkman.Size = new System.Drawing.Size(269, 28);
            this.lci_txt_Linkman.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Linkman.Text = "<color=red>*</color>联系人：";
            this.lci_txt_Linkman.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_GPS
            // 
            this.lci_txt_GPS.Control = this.txt_GPS;
            this.lci_txt_GPS.CustomizationFormText = "位置：";
            this.lci_txt_GPS.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_GPS.Name = "lci_txt_GPS";
            this.lci_txt_GPS.Size = new System.Drawing.Size(539, 28);
            this.lci_txt_GPS.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_GPS.Text = "位置：";
            this.lci_txt_GPS.TextSize = new System.Drawing.Size(79, 14);
            // 
            // UCPlatformOfCompany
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
            this.Name = "UCPlatformOfCompany";
            this.Size = new System.Drawing.Size(539, 264);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_GPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EmployeeLoginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EmployeeRealName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EmployeeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Linkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BankUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EmployeeLoginName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_EmployeeRealName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Linkman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GPS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_Street;
        private DevExpress.XtraEditors.TextEdit txt_Fax;
        private DevExpress.XtraEditors.TextEdit txt_Tel;
        private DevExpress.XtraEditors.TextEdit txt_Linkman;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Linkman;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Tel;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Fax;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Street;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_BankUserName;
        private DevExpress.XtraEditors.TextEdit txt_BankAccount;
        private DevExpress.XtraEditors.TextEdit txt_BankBranch;
        private DevExpress.XtraEditors.TextEdit txt_BankName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankBranch;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankAccount;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BankUserName;
        private AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit lk_RegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_RegionID;
        private DevExpress.XtraEditors.TextEdit txt_EmployeeLoginName;
        private DevExpress.XtraEditors.TextEdit txt_EmployeeRealName;
        private DevExpress.XtraEditors.TextEdit txt_EmployeeName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_EmployeeName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_EmployeeLoginName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_EmployeeRealName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraEditors.TextEdit txt_GPS;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_GPS;
    }
}
