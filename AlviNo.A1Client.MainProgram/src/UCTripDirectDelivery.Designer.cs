namespace AlviNo.A1Client.MainProgram
{
    partial class UCTripDirectDelivery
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
            this.txt_SenderName = new DevExpress.XtraEditors.TextEdit();
            this.txt_GridCargoVolume = new DevExpress.XtraEditors.MemoEdit();
            this.txt_GridCargoWeight = new DevExpress.XtraEditors.MemoEdit();
            this.txt_GridCargoPiece = new DevExpress.XtraEditors.MemoEdit();
            this.txt_GridCargoSizeType = new DevExpress.XtraEditors.MemoEdit();
            this.txt_GridCargoPackage = new DevExpress.XtraEditors.MemoEdit();
            this.txt_SignPersonRelation = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignPersonMobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignPersonTel = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignPersonIDNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignPerson = new DevExpress.XtraEditors.TextEdit();
            this.txt_ReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrderID = new DevExpress.XtraEditors.TextEdit();
            this.txt_GridCargoName = new DevExpress.XtraEditors.MemoEdit();
            this.txt_SignRemark = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_SignPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoPiece.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoSizeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonRelation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonIDNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_SenderName);
            this.layoutControl1.Controls.Add(this.txt_GridCargoVolume);
            this.layoutControl1.Controls.Add(this.txt_GridCargoWeight);
            this.layoutControl1.Controls.Add(this.txt_GridCargoPiece);
            this.layoutControl1.Controls.Add(this.txt_GridCargoSizeType);
            this.layoutControl1.Controls.Add(this.txt_GridCargoPackage);
            this.layoutControl1.Controls.Add(this.txt_SignPersonRelation);
            this.layoutControl1.Controls.Add(this.txt_SignPersonMobile);
            this.layoutControl1.Controls.Add(this.txt_SignPersonTel);
            this.layoutControl1.Controls.Add(this.txt_SignPersonIDNumber);
            this.layoutControl1.Controls.Add(this.txt_SignPerson);
            this.layoutControl1.Controls.Add(this.txt_ReceiverName);
            this.layoutControl1.Controls.Add(this.txt_OrderID);
            this.layoutControl1.Controls.Add(this.txt_GridCargoName);
            this.layoutControl1.Controls.Add(this.txt_SignRemark);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(650, 219);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_SenderName
            // 
            this.txt_SenderName.Location = new System.Drawing.Point(71, 32);
            this.txt_SenderName.Name = "txt_SenderName";
            this.txt_SenderName.Properties.ReadOnly = true;
            this.txt_SenderName.Size = new System.Drawing.Size(137, 20);
            this.txt_SenderName.StyleController = this.layoutControl1;
            this.txt_SenderName.TabIndex = 30;
            // 
            // txt_GridCargoVolume
            // 
            this.txt_GridCargoVolume.Location = new System.Drawing.Point(548, 77);
            this.txt_GridCargoVolume.Name = "txt_GridCargoVolume";
            this.txt_GridCargoVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_GridCargoVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_GridCargoVolume.Properties.ReadOnly = true;
            this.txt_GridCargoVolume.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoVolume.Size = new System.Drawing.Size(95, 54);
            this.txt_GridCargoVolume.StyleController = this.layoutControl1;
            this.txt_GridCargoVolume.TabIndex = 29;
            // 
            // txt_GridCargoWeight
            // 
            this.txt_GridCargoWeight.Location = new System.Drawing.Point(438, 77);
            this.txt_GridCargoWeight.Name = "txt_GridCargoWeight";
            this.txt_GridCargoWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_GridCargoWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_GridCargoWeight.Properties.ReadOnly = true;
            this.txt_GridCargoWeight.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoWeight.Size = new System.Drawing.Size(96, 54);
            this.txt_GridCargoWeight.StyleController = this.layoutControl1;
            this.txt_GridCargoWeight.TabIndex = 28;
            // 
            // txt_GridCargoPiece
            // 
            this.txt_GridCargoPiece.Location = new System.Drawing.Point(331, 77);
            this.txt_GridCargoPiece.Name = "txt_GridCargoPiece";
            this.txt_GridCargoPiece.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_GridCargoPiece.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_GridCargoPiece.Properties.ReadOnly = true;
            this.txt_GridCargoPiece.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoPiece.Size = new System.Drawing.Size(93, 54);
            this.txt_GridCargoPiece.StyleController = this.layoutControl1;
            this.txt_GridCargoPiece.TabIndex = 27;
            // 
            // txt_GridCargoSizeType
            // 
            this.txt_GridCargoSizeType.Location = new System.Drawing.Point(222, 77);
            this.txt_GridCargoSizeType.Name = "txt_GridCargoSizeType";
            this.txt_GridCargoSizeType.Properties.ReadOnly = true;
            this.txt_GridCargoSizeType.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoSizeType.Size = new System.Drawing.Size(95, 54);
            this.txt_GridCargoSizeType.StyleController = this.layoutControl1;
            this.txt_GridCargoSizeType.TabIndex = 26;
            // 
            // txt_GridCargoPackage
            // 
            this.txt_GridCargoPackage.Location = new System.Drawing.Point(113, 77);
            this.txt_GridCargoPackage.Name = "txt_GridCargoPackage";
            this.txt_GridCargoPackage.Properties.ReadOnly = true;
            this.txt_GridCargoPackage.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoPackage.Size = new System.Drawing.Size(95, 54);
            this.txt_GridCargoPackage.StyleController = this.layoutControl1;
            this.txt_GridCargoPackage.TabIndex = 25;
            // 
            // txt_SignPersonRelation
            // 
            this.txt_SignPersonRelation.Location = new System.Drawing.Point(286, 139);
            this.txt_SignPersonRelation.Name = "txt_SignPersonRelation";
            this.txt_SignPersonRelation.Size = new System.Drawing.Size(138, 20);
            this.txt_SignPersonRelation.StyleController = this.layoutControl1;
            this.txt_SignPersonRelation.TabIndex = 20;
            // 
            // txt_SignPersonMobile
            // 
            this.txt_SignPersonMobile.Location = new System.Drawing.Point(502, 167);
            this.txt_SignPersonMobile.Name = "txt_SignPersonMobile";
            this.txt_SignPersonMobile.Size = new System.Drawing.Size(141, 20);
            this.txt_SignPersonMobile.StyleController = this.layoutControl1;
            this.txt_SignPersonMobile.TabIndex = 10;
            // 
            // txt_SignPersonTel
            // 
            this.txt_SignPersonTel.Location = new System.Drawing.Point(286, 167);
            this.txt_SignPersonTel.Name = "txt_SignPersonTel";
            this.txt_SignPersonTel.Size = new System.Drawing.Size(138, 20);
            this.txt_SignPersonTel.StyleController = this.layoutControl1;
            this.txt_SignPersonTel.TabIndex = 9;
            // 
            // txt_SignPersonIDNumber
            // 
            this.txt_SignPersonIDNumber.Location = new System.Drawing.Point(71, 167);
            this.txt_SignPersonIDNumber.Name = "txt_SignPersonIDNumber";
            this.txt_SignPersonIDNumber.Properties.Mask.EditMask = "\\d{17,17}[0-9xX]";
            this.txt_SignPersonIDNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_SignPersonIDNumber.Size = new System.Drawing.Size(137, 20);
            this.txt_SignPersonIDNumber.StyleController = this.layoutControl1;
            this.txt_SignPersonIDNumber.TabIndex = 8;
            // 
            // txt_SignPerson
            // 
            this.txt_SignPerson.Location = new System.Drawing.Point(71, 139);
            this.txt_SignPerson.Name = "txt_SignPerson";
            this.txt_SignPerson.Size = new System.Drawing.Size(137, 20);
            this.txt_SignPerson.StyleController = this.layoutControl1;
            this.txt_SignPerson.TabIndex = 7;
            // 
            // txt_ReceiverName
            // 
            this.txt_ReceiverName.Location = new System.Drawing.Point(286, 32);
            this.txt_ReceiverName.Name = "txt_ReceiverName";
            this.txt_ReceiverName.Properties.ReadOnly = true;
            this.txt_ReceiverName.Size = new System.Drawing.Size(138, 20);
            this.txt_ReceiverName.StyleController = this.layoutControl1;
            this.txt_ReceiverName.TabIndex = 5;
            // 
            // txt_OrderID
            // 
            this.txt_OrderID.Location = new System.Drawing.Point(71, 4);
            this.txt_OrderID.Name = "txt_OrderID";
            this.txt_OrderID.Properties.ReadOnly = true;
            this.txt_OrderID.Size = new System.Drawing.Size(137, 20);
            this.txt_OrderID.StyleController = this.layoutControl1;
            this.txt_OrderID.TabIndex = 4;
            // 
            // txt_GridCargoName
            // 
            this.txt_GridCargoName.Location = new System.Drawing.Point(7, 77);
            this.txt_GridCargoName.Name = "txt_GridCargoName";
            this.txt_GridCargoName.Properties.ReadOnly = true;
            this.txt_GridCargoName.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoName.Size = new System.Drawing.Size(92, 54);
            this.txt_GridCargoName.StyleController = this.layoutControl1;
            this.txt_GridCargoName.TabIndex = 6;
            // 
            // txt_SignRemark
            // 
            this.txt_SignRemark.Location = new System.Drawing.Point(71, 195);
            this.txt_SignRemark.Name = "txt_SignRemark";
            this.txt_SignRemark.Size = new System.Drawing.Size(572, 20);
            this.txt_SignRemark.StyleController = this.layoutControl1;
            this.txt_SignRemark.TabIndex = 21;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem6,
            this.lci_txt_SignPerson,
            this.emptySpaceItem1,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem16,
            this.layoutControlItem4,
            this.layoutControlItem17,
            this.layoutControlItem2,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(650, 219);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_OrderID;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(215, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "运单号：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_SignPersonIDNumber;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 163);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(215, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "身份证号：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txt_SignRemark;
            this.layoutControlItem11.CustomizationFormText = "签收备注：";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(650, 28);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem11.Text = "备注：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_SignPersonTel;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(215, 163);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "电话：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_SignPerson
            // 
            this.lci_txt_SignPerson.AllowHtmlStringInCaption = true;
            this.lci_txt_SignPerson.Control = this.txt_SignPerson;
            this.lci_txt_SignPerson.CustomizationFormText = "layoutControlItem4";
            this.lci_txt_SignPerson.Location = new System.Drawing.Point(0, 135);
            this.lci_txt_SignPerson.Name = "lci_txt_SignPerson";
            this.lci_txt_SignPerson.Size = new System.Drawing.Size(215, 28);
            this.lci_txt_SignPerson.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SignPerson.Text = "<color=red>*</color>签收人：";
            this.lci_txt_SignPerson.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(215, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(435, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_SignPersonRelation;
            this.layoutControlItem10.CustomizationFormText = "签收人关系：";
            this.layoutControlItem10.Location = new System.Drawing.Point(215, 135);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem10.Text = "关系：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txt_SignPersonMobile;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(431, 163);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(219, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Text = "手机：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem3.Control = this.txt_GridCargoName;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(106, 79);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem3.Text = "货物名称：";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem16.Control = this.txt_GridCargoVolume;
            this.layoutControlItem16.CustomizationFormText = "体积(m3)";
            this.layoutControlItem16.Location = new System.Drawing.Point(541, 56);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(109, 79);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem16.Text = "体积(m3)";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem4.Control = this.txt_GridCargoPackage;
            this.layoutControlItem4.CustomizationFormText = "包装";
            this.layoutControlItem4.Location = new System.Drawing.Point(106, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(109, 79);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "包装";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txt_SenderName;
            this.layoutControlItem17.CustomizationFormText = "发货方：";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(215, 28);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem17.Text = "发货方：";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_ReceiverName;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(215, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Text = "收货方：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem13.Control = this.txt_GridCargoSizeType;
            this.layoutControlItem13.CustomizationFormText = "规格";
            this.layoutControlItem13.Location = new System.Drawing.Point(215, 56);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(109, 79);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem13.Text = "规格";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem14.Control = this.txt_GridCargoPiece;
            this.layoutControlItem14.CustomizationFormText = "件数";
            this.layoutControlItem14.Location = new System.Drawing.Point(324, 56);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(107, 79);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem14.Text = "件数";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem15.Control = this.txt_GridCargoWeight;
            this.layoutControlItem15.CustomizationFormText = "重量(T)";
            this.layoutControlItem15.Location = new System.Drawing.Point(431, 56);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(110, 79);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem15.Text = "重量(T)";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(431, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(219, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(431, 135);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(219, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCTripDirectDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "确认";
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            functionButton2.Authorization = false;
            functionButton2.Caption = "刷新";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton2.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCTripDirectDelivery";
            this.Size = new System.Drawing.Size(650, 219);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoPiece.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoSizeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonRelation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonIDNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_OrderID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverName;
        private DevExpress.XtraEditors.TextEdit txt_SignPersonIDNumber;
        private DevExpress.XtraEditors.TextEdit txt_SignPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txt_SignPersonMobile;
        private DevExpress.XtraEditors.TextEdit txt_SignPersonTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SignPerson;
        private DevExpress.XtraEditors.TextEdit txt_SignPersonRelation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoVolume;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoWeight;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoPiece;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoSizeType;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoPackage;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit txt_SenderName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txt_SignRemark;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
