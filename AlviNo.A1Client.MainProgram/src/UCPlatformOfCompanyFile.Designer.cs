namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfCompanyFile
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
            this.txt_CompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txt_FileDirectory = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.btn_SelectFile = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_FileExtension = new DevExpress.XtraEditors.TextEdit();
            this.txt_FileTitle = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_FileTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_FileExtension = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_SelectFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_FileDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_CompanyName = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_SelectFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileExtension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_FileTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_FileExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_SelectFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_FileDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyName)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_CompanyName);
            this.layoutControl1.Controls.Add(this.txt_FileDirectory);
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.btn_SelectFile);
            this.layoutControl1.Controls.Add(this.txt_FileExtension);
            this.layoutControl1.Controls.Add(this.txt_FileTitle);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(450, 200);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_CompanyName
            // 
            this.txt_CompanyName.EnterMoveNextControl = true;
            this.txt_CompanyName.Location = new System.Drawing.Point(71, 4);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Properties.ReadOnly = true;
            this.txt_CompanyName.Size = new System.Drawing.Size(372, 20);
            this.txt_CompanyName.StyleController = this.layoutControl1;
            this.txt_CompanyName.TabIndex = 10;
            // 
            // txt_FileDirectory
            // 
            this.txt_FileDirectory.EnterMoveNextControl = true;
            this.txt_FileDirectory.Location = new System.Drawing.Point(71, 60);
            this.txt_FileDirectory.Name = "txt_FileDirectory";
            this.txt_FileDirectory.Size = new System.Drawing.Size(372, 20);
            this.txt_FileDirectory.StyleController = this.layoutControl1;
            this.txt_FileDirectory.TabIndex = 9;
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(71, 144);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(372, 52);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 8;
            // 
            // btn_SelectFile
            // 
            this.btn_SelectFile.EnterMoveNextControl = true;
            this.btn_SelectFile.Location = new System.Drawing.Point(71, 116);
            this.btn_SelectFile.Name = "btn_SelectFile";
            this.btn_SelectFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_SelectFile.Properties.ReadOnly = true;
            this.btn_SelectFile.Size = new System.Drawing.Size(372, 20);
            this.btn_SelectFile.StyleController = this.layoutControl1;
            this.btn_SelectFile.TabIndex = 7;
            this.btn_SelectFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_SelectFile_ButtonClick);
            // 
            // txt_FileExtension
            // 
            this.txt_FileExtension.EnterMoveNextControl = true;
            this.txt_FileExtension.Location = new System.Drawing.Point(369, 88);
            this.txt_FileExtension.Name = "txt_FileExtension";
            this.txt_FileExtension.Size = new System.Drawing.Size(74, 20);
            this.txt_FileExtension.StyleController = this.layoutControl1;
            this.txt_FileExtension.TabIndex = 6;
            // 
            // txt_FileTitle
            // 
            this.txt_FileTitle.EnterMoveNextControl = true;
            this.txt_FileTitle.Location = new System.Drawing.Point(71, 88);
            this.txt_FileTitle.Name = "txt_FileTitle";
            this.txt_FileTitle.Size = new System.Drawing.Size(230, 20);
            this.txt_FileTitle.StyleController = this.layoutControl1;
            this.txt_FileTitle.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.EnterMoveNextControl = true;
            this.txt_Name.Location = new System.Drawing.Point(71, 32);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(372, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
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
            this.lci_txt_FileTitle,
            this.lci_txt_FileExtension,
            this.lci_btn_SelectFile,
            this.lci_txt_Remark,
            this.lci_txt_FileDirectory,
            this.lci_txt_CompanyName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 200);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "名称：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(450, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>名称：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_FileTitle
            // 
            this.lci_txt_FileTitle.AllowHtmlStringInCaption = true;
            this.lci_txt_FileTitle.Control = this.txt_FileTitle;
            this.lci_txt_FileTitle.CustomizationFormText = "文件名：";
            this.lci_txt_FileTitle.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_FileTitle.Name = "lci_txt_FileTitle";
            this.lci_txt_FileTitle.Size = new System.Drawing.Size(303, 28);
            this.lci_txt_FileTitle.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_FileTitle.Text = "<color=red>*</color>标题：";
            this.lci_txt_FileTitle.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_FileExtension
            // 
            this.lci_txt_FileExtension.AllowHtmlStringInCaption = true;
            this.lci_txt_FileExtension.Control = this.txt_FileExtension;
            this.lci_txt_FileExtension.CustomizationFormText = "扩展名：";
            this.lci_txt_FileExtension.Location = new System.Drawing.Point(303, 84);
            this.lci_txt_FileExtension.Name = "lci_txt_FileExtension";
            this.lci_txt_FileExtension.Size = new System.Drawing.Size(147, 28);
            this.lci_txt_FileExtension.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.lci_txt_FileExtension.Text = "<color=red>*</color>扩展名：";
            this.lci_txt_FileExtension.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_btn_SelectFile
            // 
            this.lci_btn_SelectFile.Control = this.btn_SelectFile;
            this.lci_btn_SelectFile.CustomizationFormText = "选择文件：";
            this.lci_btn_SelectFile.Location = new System.Drawing.Point(0, 112);
            this.lci_btn_SelectFile.Name = "lci_btn_SelectFile";
            this.lci_btn_SelectFile.Size = new System.Drawing.Size(450, 28);
            this.lci_btn_SelectFile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_btn_SelectFile.Text = "选择文件：";
            this.lci_btn_SelectFile.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "描述：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 140);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(450, 60);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "描述：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_FileDirectory
            // 
            this.lci_txt_FileDirectory.Control = this.txt_FileDirectory;
            this.lci_txt_FileDirectory.CustomizationFormText = "目录：";
            this.lci_txt_FileDirectory.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_FileDirectory.Name = "lci_txt_FileDirectory";
            this.lci_txt_FileDirectory.Size = new System.Drawing.Size(450, 28);
            this.lci_txt_FileDirectory.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_FileDirectory.Text = "目录：";
            this.lci_txt_FileDirectory.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_CompanyName
            // 
            this.lci_txt_CompanyName.Control = this.txt_CompanyName;
            this.lci_txt_CompanyName.CustomizationFormText = "公司：";
            this.lci_txt_CompanyName.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_CompanyName.Name = "lci_txt_CompanyName";
            this.lci_txt_CompanyName.Size = new System.Drawing.Size(450, 28);
            this.lci_txt_CompanyName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_CompanyName.Text = "公司：";
            this.lci_txt_CompanyName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // UCPlatformOfCompanyFile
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
            this.Name = "UCPlatformOfCompanyFile";
            this.Size = new System.Drawing.Size(450, 200);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_SelectFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileExtension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_FileTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_FileExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_SelectFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_FileDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_CompanyName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ButtonEdit btn_SelectFile;
        private DevExpress.XtraEditors.TextEdit txt_FileExtension;
        private DevExpress.XtraEditors.TextEdit txt_FileTitle;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_FileTitle;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_FileExtension;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_SelectFile;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_FileDirectory;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_FileDirectory;
        private DevExpress.XtraEditors.TextEdit txt_CompanyName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_CompanyName;
    }
}
