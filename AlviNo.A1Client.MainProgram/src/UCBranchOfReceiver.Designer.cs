namespace AlviNo.A1Client.MainProgram
{
    partial class UCBranchOfReceiver
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Tel = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_Tel = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lk_RegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.lci_lk_RegionID = new DevExpress.XtraLayout.LayoutControlItem();
            this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_Street = new DevExpress.XtraEditors.TextEdit();
            this.lci_txt_Street = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Street);
            this.layoutControl1.Controls.Add(this.lk_RegionID);
            this.layoutControl1.Controls.Add(this.txt_Mobile);
            this.layoutControl1.Controls.Add(this.txt_Tel);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(400, 172);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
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
            this.lci_txt_Tel,
            this.lci_txt_Mobile,
            this.lci_lk_RegionID,
            this.lci_txt_Street});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 172);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txt_Name
            // 
            this.txt_Name.EnterMoveNextControl = true;
            this.txt_Name.Location = new System.Drawing.Point(78, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(315, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "<color=red>*</color>名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(400, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(67, 14);
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.EnterMoveNextControl = true;
            this.txt_HelpCode.Location = new System.Drawing.Point(78, 32);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(315, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 5;
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(400, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(67, 14);
            // 
            // txt_Tel
            // 
            this.txt_Tel.EnterMoveNextControl = true;
            this.txt_Tel.Location = new System.Drawing.Point(78, 60);
            this.txt_Tel.Name = "txt_Tel";
            this.txt_Tel.Size = new System.Drawing.Size(315, 20);
            this.txt_Tel.StyleController = this.layoutControl1;
            this.txt_Tel.TabIndex = 6;
            // 
            // lci_txt_Tel
            // 
            this.lci_txt_Tel.AllowHtmlStringInCaption = true;
            this.lci_txt_Tel.Control = this.txt_Tel;
            this.lci_txt_Tel.CustomizationFormText = "<color=red>*</color>电话：";
            this.lci_txt_Tel.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_Tel.Name = "lci_txt_Tel";
            this.lci_txt_Tel.Size = new System.Drawing.Size(400, 28);
            this.lci_txt_Tel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Tel.Text = "<color=red>*</color>电话：";
            this.lci_txt_Tel.TextSize = new System.Drawing.Size(67, 14);
            // 
            // txt_Mobile
            // 
            this.txt_Mobile.EnterMoveNextControl = true;
            this.txt_Mobile.Location = new System.Drawing.Point(78, 88);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Size = new System.Drawing.Size(315, 20);
            this.txt_Mobile.StyleController = this.layoutControl1;
            this.txt_Mobile.TabIndex = 7;
            // 
            // lci_txt_Mobile
            // 
            this.lci_txt_Mobile.AllowHtmlStringInCaption = true;
            this.lci_txt_Mobile.Control = this.txt_Mobile;
            this.lci_txt_Mobile.CustomizationFormText = "<color=red>*</color>手机：";
            this.lci_txt_Mobile.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_Mobile.Name = "lci_txt_Mobile";
            this.lci_txt_Mobile.Size = new System.Drawing.Size(400, 28);
            this.lci_txt_Mobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Mobile.Text = "<color=red>*</color>手机：";
            this.lci_txt_Mobile.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lk_RegionID
            // 
            this.lk_RegionID.Location = new System.Drawing.Point(78, 116);
            this.lk_RegionID.Name = "lk_RegionID";
            this.lk_RegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_RegionID.Properties.NullText = "";
            this.lk_RegionID.Properties.View = this.regionGridLookUpEdit1View;
            this.lk_RegionID.Size = new System.Drawing.Size(315, 20);
            this.lk_RegionID.StyleController = this.layoutControl1;
            this.lk_RegionID.TabIndex = 8;
            // 
            // lci_lk_RegionID
            // 
            this.lci_lk_RegionID.AllowHtmlStringInCaption = true;
            this.lci_lk_RegionID.Control = this.lk_RegionID;
            this.lci_lk_RegionID.CustomizationFormText = "<color=red>*</color>所在地区：";
            this.lci_lk_RegionID.Location = new System.Drawing.Point(0, 112);
            this.lci_lk_RegionID.Name = "lci_lk_RegionID";
            this.lci_lk_RegionID.Size = new System.Drawing.Size(400, 28);
            this.lci_lk_RegionID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_RegionID.Text = "<color=red>*</color>所在地区：";
            this.lci_lk_RegionID.TextSize = new System.Drawing.Size(67, 14);
            // 
            // regionGridLookUpEdit1View
            // 
            this.regionGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.regionGridLookUpEdit1View.Name = "regionGridLookUpEdit1View";
            this.regionGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regionGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_Street
            // 
            this.txt_Street.EnterMoveNextControl = true;
            this.txt_Street.Location = new System.Drawing.Point(78, 144);
            this.txt_Street.Name = "txt_Street";
            this.txt_Street.Size = new System.Drawing.Size(315, 20);
            this.txt_Street.StyleController = this.layoutControl1;
            this.txt_Street.TabIndex = 9;
            // 
            // lci_txt_Street
            // 
            this.lci_txt_Street.Control = this.txt_Street;
            this.lci_txt_Street.CustomizationFormText = "街道地址：";
            this.lci_txt_Street.Location = new System.Drawing.Point(0, 140);
            this.lci_txt_Street.Name = "lci_txt_Street";
            this.lci_txt_Street.Size = new System.Drawing.Size(400, 32);
            this.lci_txt_Street.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Street.Text = "街道地址：";
            this.lci_txt_Street.TextSize = new System.Drawing.Size(67, 14);
            // 
            // UCBranchOfReceiver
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
            this.Name = "UCBranchOfReceiver";
            this.Size = new System.Drawing.Size(400, 172);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_RegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_RegionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Street.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Street)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_Street;
        private AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit lk_RegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.TextEdit txt_Tel;
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Tel;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Mobile;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_RegionID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Street;
    }
}
