namespace AlviNo.A1Client.MainProgram
{
    partial class UCQuickAddVehicle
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_Driver2LicenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1LicenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Driver2Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver2Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_Driver1Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_BoxHigh = new DevExpress.XtraEditors.TextEdit();
            this.txt_BoxWide = new DevExpress.XtraEditors.TextEdit();
            this.txt_BoxLong = new DevExpress.XtraEditors.TextEdit();
            this.txt_WeightCapacity = new DevExpress.XtraEditors.TextEdit();
            this.txt_Weight = new DevExpress.XtraEditors.TextEdit();
            this.txt_BodyColor = new DevExpress.XtraEditors.TextEdit();
            this.cb_Category = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_cb_Category = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BodyColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BoxLong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BoxWide = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver1Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver1Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver2Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver2Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BoxHigh = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver1LicenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Driver2LicenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Weight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_WeightCapacity = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2LicenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1LicenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxHigh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxWide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WeightCapacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BodyColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cb_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BodyColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxWide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1LicenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2LicenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_WeightCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Driver2LicenceNumber);
            this.layoutControl1.Controls.Add(this.txt_Driver1LicenceNumber);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_Driver2Mobile);
            this.layoutControl1.Controls.Add(this.txt_Driver2Name);
            this.layoutControl1.Controls.Add(this.txt_Driver1Mobile);
            this.layoutControl1.Controls.Add(this.txt_Driver1Name);
            this.layoutControl1.Controls.Add(this.txt_BoxHigh);
            this.layoutControl1.Controls.Add(this.txt_BoxWide);
            this.layoutControl1.Controls.Add(this.txt_BoxLong);
            this.layoutControl1.Controls.Add(this.txt_WeightCapacity);
            this.layoutControl1.Controls.Add(this.txt_Weight);
            this.layoutControl1.Controls.Add(this.txt_BodyColor);
            this.layoutControl1.Controls.Add(this.cb_Category);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_cb_Category});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 220);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_Driver2LicenceNumber
            // 
            this.txt_Driver2LicenceNumber.EnterMoveNextControl = true;
            this.txt_Driver2LicenceNumber.Location = new System.Drawing.Point(552, 116);
            this.txt_Driver2LicenceNumber.Name = "txt_Driver2LicenceNumber";
            this.txt_Driver2LicenceNumber.Size = new System.Drawing.Size(141, 20);
            this.txt_Driver2LicenceNumber.StyleController = this.layoutControl1;
            this.txt_Driver2LicenceNumber.TabIndex = 21;
            // 
            // txt_Driver1LicenceNumber
            // 
            this.txt_Driver1LicenceNumber.EnterMoveNextControl = true;
            this.txt_Driver1LicenceNumber.Location = new System.Drawing.Point(552, 88);
            this.txt_Driver1LicenceNumber.Name = "txt_Driver1LicenceNumber";
            this.txt_Driver1LicenceNumber.Size = new System.Drawing.Size(141, 20);
            this.txt_Driver1LicenceNumber.StyleController = this.layoutControl1;
            this.txt_Driver1LicenceNumber.TabIndex = 20;
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(90, 144);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(603, 72);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 19;
            // 
            // txt_Driver2Mobile
            // 
            this.txt_Driver2Mobile.EnterMoveNextControl = true;
            this.txt_Driver2Mobile.Location = new System.Drawing.Point(324, 116);
            this.txt_Driver2Mobile.Name = "txt_Driver2Mobile";
            this.txt_Driver2Mobile.Size = new System.Drawing.Size(131, 20);
            this.txt_Driver2Mobile.StyleController = this.layoutControl1;
            this.txt_Driver2Mobile.TabIndex = 16;
            // 
            // txt_Driver2Name
            // 
            this.txt_Driver2Name.EnterMoveNextControl = true;
            this.txt_Driver2Name.Location = new System.Drawing.Point(90, 116);
            this.txt_Driver2Name.Name = "txt_Driver2Name";
            this.txt_Driver2Name.Size = new System.Drawing.Size(137, 20);
            this.txt_Driver2Name.StyleController = this.layoutControl1;
            this.txt_Driver2Name.TabIndex = 15;
            // 
            // txt_Driver1Mobile
            // 
            this.txt_Driver1Mobile.EnterMoveNextControl = true;
            this.txt_Driver1Mobile.Location = new System.Drawing.Point(324, 88);
            this.txt_Driver1Mobile.Name = "txt_Driver1Mobile";
            this.txt_Driver1Mobile.Size = new System.Drawing.Size(131, 20);
            this.txt_Driver1Mobile.StyleController = this.layoutControl1;
            this.txt_Driver1Mobile.TabIndex = 14;
            // 
            // txt_Driver1Name
            // 
            this.txt_Driver1Name.EnterMoveNextControl = true;
            this.txt_Driver1Name.Location = new System.Drawing.Point(90, 88);
            this.txt_Driver1Name.Name = "txt_Driver1Name";
            this.txt_Driver1Name.Size = new System.Drawing.Size(137, 20);
            this.txt_Driver1Name.StyleController = this.layoutControl1;
            this.txt_Driver1Name.TabIndex = 13;
            // 
            // txt_BoxHigh
            // 
            this.txt_BoxHigh.EnterMoveNextControl = true;
            this.txt_BoxHigh.Location = new System.Drawing.Point(552, 60);
            this.txt_BoxHigh.Name = "txt_BoxHigh";
            this.txt_BoxHigh.Size = new System.Drawing.Size(121, 20);
            this.txt_BoxHigh.StyleController = this.layoutControl1;
            this.txt_BoxHigh.TabIndex = 12;
            // 
            // txt_BoxWide
            // 
            this.txt_BoxWide.EnterMoveNextControl = true;
            this.txt_BoxWide.Location = new System.Drawing.Point(324, 60);
            this.txt_BoxWide.Name = "txt_BoxWide";
            this.txt_BoxWide.Size = new System.Drawing.Size(111, 20);
            this.txt_BoxWide.StyleController = this.layoutControl1;
            this.txt_BoxWide.TabIndex = 11;
            // 
            // txt_BoxLong
            // 
            this.txt_BoxLong.EnterMoveNextControl = true;
            this.txt_BoxLong.Location = new System.Drawing.Point(90, 60);
            this.txt_BoxLong.Name = "txt_BoxLong";
            this.txt_BoxLong.Size = new System.Drawing.Size(116, 20);
            this.txt_BoxLong.StyleController = this.layoutControl1;
            this.txt_BoxLong.TabIndex = 10;
            // 
            // txt_WeightCapacity
            // 
            this.txt_WeightCapacity.EnterMoveNextControl = true;
            this.txt_WeightCapacity.Location = new System.Drawing.Point(552, 32);
            this.txt_WeightCapacity.Name = "txt_WeightCapacity";
            this.txt_WeightCapacity.Size = new System.Drawing.Size(121, 20);
            this.txt_WeightCapacity.StyleController = this.layoutControl1;
            this.txt_WeightCapacity.TabIndex = 9;
            // 
            // txt_Weight
            // 
            this.txt_Weight.EnterMoveNextControl = true;
            this.txt_Weight.Location = new System.Drawing.Point(324, 32);
            this.txt_Weight.Name = "txt_Weight";
            this.txt_Weight.Size = new System.Drawing.Size(111, 20);
            this.txt_Weight.StyleController = this.layoutControl1;
            this.txt_Weight.TabIndex = 8;
            // 
            // txt_BodyColor
            // 
            this.txt_BodyColor.EnterMoveNextControl = true;
            this.txt_BodyColor.Location = new System.Drawing.Point(90, 32);
            this.txt_BodyColor.Name = "txt_BodyColor";
            this.txt_BodyColor.Size = new System.Drawing.Size(137, 20);
            this.txt_BodyColor.StyleController = this.layoutControl1;
            this.txt_BodyColor.TabIndex = 7;
            // 
            // cb_Category
            // 
            this.cb_Category.EnterMoveNextControl = true;
            this.cb_Category.Location = new System.Drawing.Point(552, 4);
            this.cb_Category.Name = "cb_Category";
            this.cb_Category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Category.Properties.Items.AddRange(new object[] {
            "一体车",
            "挂车用牵引车"});
            this.cb_Category.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_Category.Size = new System.Drawing.Size(141, 20);
            this.cb_Category.StyleController = this.layoutControl1;
            this.cb_Category.TabIndex = 6;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.EnterMoveNextControl = true;
            this.txt_HelpCode.Location = new System.Drawing.Point(324, 4);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(131, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.EnterMoveNextControl = true;
            this.txt_Name.Location = new System.Drawing.Point(90, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(137, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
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
            this.lci_txt_HelpCode,
            this.lci_txt_BodyColor,
            this.lci_txt_BoxLong,
            this.lci_txt_BoxWide,
            this.lci_txt_Driver1Name,
            this.lci_txt_Driver1Mobile,
            this.lci_txt_Driver2Name,
            this.lci_txt_Driver2Mobile,
            this.lci_txt_Remark,
            this.lci_txt_BoxHigh,
            this.lci_txt_Driver1LicenceNumber,
            this.lci_txt_Driver2LicenceNumber,
            this.lci_txt_Weight,
            this.lci_txt_WeightCapacity,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 220);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "车牌号：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(234, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>车牌号：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(234, 0);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(228, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_cb_Category
            // 
            this.lci_cb_Category.AllowHtmlStringInCaption = true;
            this.lci_cb_Category.Control = this.cb_Category;
            this.lci_cb_Category.CustomizationFormText = "分类：";
            this.lci_cb_Category.Location = new System.Drawing.Point(462, 0);
            this.lci_cb_Category.Name = "lci_cb_Category";
            this.lci_cb_Category.Size = new System.Drawing.Size(238, 28);
            this.lci_cb_Category.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_cb_Category.Text = "<color=red>*</color>分类：";
            this.lci_cb_Category.TextSize = new System.Drawing.Size(79, 14);
            this.lci_cb_Category.TextToControlDistance = 5;
            // 
            // lci_txt_BodyColor
            // 
            this.lci_txt_BodyColor.Control = this.txt_BodyColor;
            this.lci_txt_BodyColor.CustomizationFormText = "车身颜色：";
            this.lci_txt_BodyColor.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_BodyColor.Name = "lci_txt_BodyColor";
            this.lci_txt_BodyColor.Size = new System.Drawing.Size(234, 28);
            this.lci_txt_BodyColor.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BodyColor.Text = "车身颜色：";
            this.lci_txt_BodyColor.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_BoxLong
            // 
            this.lci_txt_BoxLong.Control = this.txt_BoxLong;
            this.lci_txt_BoxLong.CustomizationFormText = "车厢长：";
            this.lci_txt_BoxLong.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_BoxLong.Name = "lci_txt_BoxLong";
            this.lci_txt_BoxLong.Size = new System.Drawing.Size(208, 28);
            this.lci_txt_BoxLong.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_BoxLong.Text = "车厢长：";
            this.lci_txt_BoxLong.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_BoxWide
            // 
            this.lci_txt_BoxWide.Control = this.txt_BoxWide;
            this.lci_txt_BoxWide.CustomizationFormText = "车厢宽：";
            this.lci_txt_BoxWide.Location = new System.Drawing.Point(234, 56);
            this.lci_txt_BoxWide.Name = "lci_txt_BoxWide";
            this.lci_txt_BoxWide.Size = new System.Drawing.Size(203, 28);
            this.lci_txt_BoxWide.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_BoxWide.Text = "车厢宽：";
            this.lci_txt_BoxWide.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver1Name
            // 
            this.lci_txt_Driver1Name.Control = this.txt_Driver1Name;
            this.lci_txt_Driver1Name.CustomizationFormText = "司机1姓名：";
            this.lci_txt_Driver1Name.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_Driver1Name.Name = "lci_txt_Driver1Name";
            this.lci_txt_Driver1Name.Size = new System.Drawing.Size(234, 28);
            this.lci_txt_Driver1Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver1Name.Text = "司机1姓名：";
            this.lci_txt_Driver1Name.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver1Mobile
            // 
            this.lci_txt_Driver1Mobile.Control = this.txt_Driver1Mobile;
            this.lci_txt_Driver1Mobile.CustomizationFormText = "司机1手机：";
            this.lci_txt_Driver1Mobile.Location = new System.Drawing.Point(234, 84);
            this.lci_txt_Driver1Mobile.Name = "lci_txt_Driver1Mobile";
            this.lci_txt_Driver1Mobile.Size = new System.Drawing.Size(228, 28);
            this.lci_txt_Driver1Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver1Mobile.Text = "司机1手机：";
            this.lci_txt_Driver1Mobile.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver2Name
            // 
            this.lci_txt_Driver2Name.Control = this.txt_Driver2Name;
            this.lci_txt_Driver2Name.CustomizationFormText = "司机2姓名：";
            this.lci_txt_Driver2Name.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_Driver2Name.Name = "lci_txt_Driver2Name";
            this.lci_txt_Driver2Name.Size = new System.Drawing.Size(234, 28);
            this.lci_txt_Driver2Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver2Name.Text = "司机2姓名：";
            this.lci_txt_Driver2Name.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver2Mobile
            // 
            this.lci_txt_Driver2Mobile.Control = this.txt_Driver2Mobile;
            this.lci_txt_Driver2Mobile.CustomizationFormText = "司机2手机：";
            this.lci_txt_Driver2Mobile.Location = new System.Drawing.Point(234, 112);
            this.lci_txt_Driver2Mobile.Name = "lci_txt_Driver2Mobile";
            this.lci_txt_Driver2Mobile.Size = new System.Drawing.Size(228, 28);
            this.lci_txt_Driver2Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver2Mobile.Text = "司机2手机：";
            this.lci_txt_Driver2Mobile.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 140);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(700, 80);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_BoxHigh
            // 
            this.lci_txt_BoxHigh.Control = this.txt_BoxHigh;
            this.lci_txt_BoxHigh.CustomizationFormText = "车厢高：";
            this.lci_txt_BoxHigh.Location = new System.Drawing.Point(462, 56);
            this.lci_txt_BoxHigh.Name = "lci_txt_BoxHigh";
            this.lci_txt_BoxHigh.Size = new System.Drawing.Size(213, 28);
            this.lci_txt_BoxHigh.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_BoxHigh.Text = "车厢高：";
            this.lci_txt_BoxHigh.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver1LicenceNumber
            // 
            this.lci_txt_Driver1LicenceNumber.Control = this.txt_Driver1LicenceNumber;
            this.lci_txt_Driver1LicenceNumber.CustomizationFormText = "司机1驾驶证：";
            this.lci_txt_Driver1LicenceNumber.Location = new System.Drawing.Point(462, 84);
            this.lci_txt_Driver1LicenceNumber.Name = "lci_txt_Driver1LicenceNumber";
            this.lci_txt_Driver1LicenceNumber.Size = new System.Drawing.Size(238, 28);
            this.lci_txt_Driver1LicenceNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver1LicenceNumber.Text = "司机1驾驶证：";
            this.lci_txt_Driver1LicenceNumber.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Driver2LicenceNumber
            // 
            this.lci_txt_Driver2LicenceNumber.Control = this.txt_Driver2LicenceNumber;
            this.lci_txt_Driver2LicenceNumber.CustomizationFormText = "司机2驾驶证：";
            this.lci_txt_Driver2LicenceNumber.Location = new System.Drawing.Point(462, 112);
            this.lci_txt_Driver2LicenceNumber.Name = "lci_txt_Driver2LicenceNumber";
            this.lci_txt_Driver2LicenceNumber.Size = new System.Drawing.Size(238, 28);
            this.lci_txt_Driver2LicenceNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Driver2LicenceNumber.Text = "司机2驾驶证：";
            this.lci_txt_Driver2LicenceNumber.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_Weight
            // 
            this.lci_txt_Weight.Control = this.txt_Weight;
            this.lci_txt_Weight.CustomizationFormText = "自重量：";
            this.lci_txt_Weight.Location = new System.Drawing.Point(234, 28);
            this.lci_txt_Weight.Name = "lci_txt_Weight";
            this.lci_txt_Weight.Size = new System.Drawing.Size(203, 28);
            this.lci_txt_Weight.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_Weight.Text = "自重量：";
            this.lci_txt_Weight.TextSize = new System.Drawing.Size(79, 14);
            // 
            // lci_txt_WeightCapacity
            // 
            this.lci_txt_WeightCapacity.Control = this.txt_WeightCapacity;
            this.lci_txt_WeightCapacity.CustomizationFormText = "载重量：";
            this.lci_txt_WeightCapacity.Location = new System.Drawing.Point(462, 28);
            this.lci_txt_WeightCapacity.Name = "lci_txt_WeightCapacity";
            this.lci_txt_WeightCapacity.Size = new System.Drawing.Size(213, 28);
            this.lci_txt_WeightCapacity.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_WeightCapacity.Text = "载重量：";
            this.lci_txt_WeightCapacity.TextSize = new System.Drawing.Size(79, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem1.CustomizationFormText = "T";
            this.emptySpaceItem1.Location = new System.Drawing.Point(437, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(25, 28);
            this.emptySpaceItem1.Text = "T";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem2.CustomizationFormText = "T";
            this.emptySpaceItem2.Location = new System.Drawing.Point(675, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(25, 28);
            this.emptySpaceItem2.Text = "T";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem3.CustomizationFormText = "m";
            this.emptySpaceItem3.Location = new System.Drawing.Point(208, 56);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(26, 28);
            this.emptySpaceItem3.Text = "m";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem4.CustomizationFormText = "m";
            this.emptySpaceItem4.Location = new System.Drawing.Point(437, 56);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(25, 28);
            this.emptySpaceItem4.Text = "m";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem4.TextVisible = true;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem5.CustomizationFormText = "m";
            this.emptySpaceItem5.Location = new System.Drawing.Point(675, 56);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(25, 28);
            this.emptySpaceItem5.Text = "m";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(79, 0);
            this.emptySpaceItem5.TextVisible = true;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(462, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(238, 28);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCQuickAddVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Enabled = true;
            functionButton1.Image = AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存并关闭";
            functionButton2.Enabled = true;
            functionButton2.Image = AlviNo.A1Client.MainProgram.Properties.Resources.保存并关闭;
            functionButton2.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCQuickAddVehicle";
            this.Size = new System.Drawing.Size(700, 220);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2LicenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1LicenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver2Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxHigh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxWide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WeightCapacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BodyColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cb_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BodyColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxWide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver1LicenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Driver2LicenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_WeightCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Category;
        private DevExpress.XtraLayout.LayoutControlItem lci_cb_Category;
        private DevExpress.XtraEditors.TextEdit txt_BodyColor;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BodyColor;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Name;
        private DevExpress.XtraEditors.TextEdit txt_BoxHigh;
        private DevExpress.XtraEditors.TextEdit txt_BoxWide;
        private DevExpress.XtraEditors.TextEdit txt_BoxLong;
        private DevExpress.XtraEditors.TextEdit txt_WeightCapacity;
        private DevExpress.XtraEditors.TextEdit txt_Weight;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Weight;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_WeightCapacity;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BoxLong;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BoxWide;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BoxHigh;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Driver2Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Driver2Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver2Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver2Mobile;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_Driver2LicenceNumber;
        private DevExpress.XtraEditors.TextEdit txt_Driver1LicenceNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver1LicenceNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Driver2LicenceNumber;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    }
}
