namespace AlviNo.A1Client.MainProgram
{
    partial class UCReLogin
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.txt_LoginPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_LoginPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_Ok = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Description = new DevExpress.XtraEditors.MemoEdit();
            this.lci_txt_Description = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_LoginPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Ok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Description)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Description);
            this.layoutControl1.Controls.Add(this.btn_Ok);
            this.layoutControl1.Controls.Add(this.txt_LoginPassword);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(352, 175);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(293, 3);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(52, 22);
            this.btn_Ok.StyleController = this.layoutControl1;
            this.btn_Ok.TabIndex = 5;
            this.btn_Ok.Text = "登录";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // txt_LoginPassword
            // 
            this.txt_LoginPassword.Location = new System.Drawing.Point(71, 4);
            this.txt_LoginPassword.Name = "txt_LoginPassword";
            this.txt_LoginPassword.Properties.PasswordChar = '*';
            this.txt_LoginPassword.Size = new System.Drawing.Size(208, 20);
            this.txt_LoginPassword.StyleController = this.layoutControl1;
            this.txt_LoginPassword.TabIndex = 4;
            this.txt_LoginPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_LoginPassword_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_LoginPassword,
            this.lci_btn_Ok,
            this.lci_txt_Description});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(352, 175);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_LoginPassword
            // 
            this.lci_txt_LoginPassword.Control = this.txt_LoginPassword;
            this.lci_txt_LoginPassword.CustomizationFormText = "登录密码：";
            this.lci_txt_LoginPassword.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_LoginPassword.Name = "lci_txt_LoginPassword";
            this.lci_txt_LoginPassword.Size = new System.Drawing.Size(286, 28);
            this.lci_txt_LoginPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_LoginPassword.Text = "登录密码：";
            this.lci_txt_LoginPassword.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_btn_Ok
            // 
            this.lci_btn_Ok.Control = this.btn_Ok;
            this.lci_btn_Ok.CustomizationFormText = " ";
            this.lci_btn_Ok.Location = new System.Drawing.Point(286, 0);
            this.lci_btn_Ok.Name = "lci_btn_Ok";
            this.lci_btn_Ok.Size = new System.Drawing.Size(66, 28);
            this.lci_btn_Ok.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.lci_btn_Ok.Text = " ";
            this.lci_btn_Ok.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_Ok.TextToControlDistance = 0;
            this.lci_btn_Ok.TextVisible = false;
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(71, 32);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.ReadOnly = true;
            this.txt_Description.Size = new System.Drawing.Size(274, 139);
            this.txt_Description.StyleController = this.layoutControl1;
            this.txt_Description.TabIndex = 6;
            // 
            // lci_txt_Description
            // 
            this.lci_txt_Description.Control = this.txt_Description;
            this.lci_txt_Description.CustomizationFormText = "说明：";
            this.lci_txt_Description.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Description.Name = "lci_txt_Description";
            this.lci_txt_Description.Size = new System.Drawing.Size(352, 147);
            this.lci_txt_Description.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Description.Text = "说明：";
            this.lci_txt_Description.TextSize = new System.Drawing.Size(60, 14);
            // 
            // UCReLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCReLogin";
            this.Size = new System.Drawing.Size(352, 175);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_LoginPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_Ok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Description)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_LoginPassword;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_LoginPassword;
        private DevExpress.XtraEditors.SimpleButton btn_Ok;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_Ok;
        private DevExpress.XtraEditors.MemoEdit txt_Description;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Description;
    }
}
