namespace AlviNo.A1Client.MainProgram
{
    partial class UCResetPassword
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 释放所有正在使用的资源。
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
            Forms.Schema.FunctionButton fb_重置 = new Forms.Schema.FunctionButton();
            Forms.Schema.FunctionButton fb_修改 = new Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_AffirmNew = new DevExpress.XtraEditors.TextEdit();
            this.txt_New = new DevExpress.XtraEditors.TextEdit();
            this.txt_Old = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Old = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_New = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_AffirmNew = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AffirmNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_New.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Old.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_AffirmNew)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_AffirmNew);
            this.layoutControl1.Controls.Add(this.txt_New);
            this.layoutControl1.Controls.Add(this.txt_Old);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(300, 86);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_AffirmNew
            // 
            this.txt_AffirmNew.Location = new System.Drawing.Point(78, 60);
            this.txt_AffirmNew.Name = "txt_AffirmNew";
            this.txt_AffirmNew.Properties.MaxLength = 16;
            this.txt_AffirmNew.Properties.UseSystemPasswordChar = true;
            this.txt_AffirmNew.Size = new System.Drawing.Size(215, 20);
            this.txt_AffirmNew.StyleController = this.layoutControl1;
            this.txt_AffirmNew.TabIndex = 6;
            // 
            // txt_New
            // 
            this.txt_New.Location = new System.Drawing.Point(78, 32);
            this.txt_New.Name = "txt_New";
            this.txt_New.Properties.MaxLength = 16;
            this.txt_New.Properties.UseSystemPasswordChar = true;
            this.txt_New.Size = new System.Drawing.Size(215, 20);
            this.txt_New.StyleController = this.layoutControl1;
            this.txt_New.TabIndex = 5;
            // 
            // txt_Old
            // 
            this.txt_Old.Location = new System.Drawing.Point(78, 4);
            this.txt_Old.Name = "txt_Old";
            this.txt_Old.Properties.MaxLength = 16;
            this.txt_Old.Properties.UseSystemPasswordChar = true;
            this.txt_Old.Size = new System.Drawing.Size(215, 20);
            this.txt_Old.StyleController = this.layoutControl1;
            this.txt_Old.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Old,
            this.lci_txt_New,
            this.lci_txt_AffirmNew});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(300, 86);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Old
            // 
            this.lci_txt_Old.AllowHtmlStringInCaption = true;
            this.lci_txt_Old.Control = this.txt_Old;
            this.lci_txt_Old.CustomizationFormText = "旧密码";
            this.lci_txt_Old.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Old.Name = "lci_txt_Old";
            this.lci_txt_Old.Size = new System.Drawing.Size(300, 28);
            this.lci_txt_Old.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Old.Text = "<color=red>*</color>旧密码：";
            this.lci_txt_Old.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_New
            // 
            this.lci_txt_New.AllowHtmlStringInCaption = true;
            this.lci_txt_New.Control = this.txt_New;
            this.lci_txt_New.CustomizationFormText = "新密码";
            this.lci_txt_New.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_New.Name = "lci_txt_New";
            this.lci_txt_New.Size = new System.Drawing.Size(300, 28);
            this.lci_txt_New.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_New.Text = "<color=red>*</color>新密码：";
            this.lci_txt_New.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_AffirmNew
            // 
            this.lci_txt_AffirmNew.AllowHtmlStringInCaption = true;
            this.lci_txt_AffirmNew.Control = this.txt_AffirmNew;
            this.lci_txt_AffirmNew.CustomizationFormText = "确认密码";
            this.lci_txt_AffirmNew.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_AffirmNew.Name = "lci_txt_AffirmNew";
            this.lci_txt_AffirmNew.Size = new System.Drawing.Size(300, 30);
            this.lci_txt_AffirmNew.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_AffirmNew.Text = "<color=red>*</color>确认密码：";
            this.lci_txt_AffirmNew.TextSize = new System.Drawing.Size(67, 14);
            // 
            // fb_重置
            // 
            fb_重置.Authorization = false;
            fb_重置.Caption = "重置";
            fb_重置.Enabled = true;
            fb_重置.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            // 
            // fb_修改
            // 
            fb_修改.Authorization = false;
            fb_修改.Caption = "修改";
            fb_修改.Enabled = true;
            fb_修改.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            // 
            // UCResetPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Buttons.Add(fb_重置);
            this.Buttons.Add(fb_修改);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCResetPassword";
            this.Size = new System.Drawing.Size(300, 86);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_AffirmNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_New.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Old.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Old)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_New)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_AffirmNew)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_AffirmNew;
        private DevExpress.XtraEditors.TextEdit txt_New;
        private DevExpress.XtraEditors.TextEdit txt_Old;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Old;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_New;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_AffirmNew;
    }
}
