namespace AlviNo.A1Client.MainProgram
{
    partial class UCCompanyOfSettingEdit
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
            this.lbl_Name = new DevExpress.XtraEditors.LabelControl();
            this.txt_Value = new DevExpress.XtraEditors.TextEdit();
            this.rg_Value = new DevExpress.XtraEditors.RadioGroup();
            this.ck_IsUseDefaultValue = new DevExpress.XtraEditors.CheckEdit();
            this.txt_MultiValue = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsUseDefaultValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MultiValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Name
            // 
            this.lbl_Name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Name.Location = new System.Drawing.Point(3, 6);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(111, 14);
            this.lbl_Name.TabIndex = 0;
            this.lbl_Name.Text = "名称：";
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(120, 3);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(300, 20);
            this.txt_Value.TabIndex = 1;
            this.txt_Value.EditValueChanged += new System.EventHandler(this.txt_Value_EditValueChanged);
            // 
            // rg_Value
            // 
            this.rg_Value.Location = new System.Drawing.Point(120, 3);
            this.rg_Value.Name = "rg_Value";
            this.rg_Value.Size = new System.Drawing.Size(300, 25);
            this.rg_Value.TabIndex = 2;
            this.rg_Value.SelectedIndexChanged += new System.EventHandler(this.rg_Value_SelectedIndexChanged);
            // 
            // ck_IsUseDefaultValue
            // 
            this.ck_IsUseDefaultValue.Location = new System.Drawing.Point(426, 4);
            this.ck_IsUseDefaultValue.Name = "ck_IsUseDefaultValue";
            this.ck_IsUseDefaultValue.Properties.Caption = "使用默认值";
            this.ck_IsUseDefaultValue.Size = new System.Drawing.Size(85, 19);
            this.ck_IsUseDefaultValue.TabIndex = 3;
            this.ck_IsUseDefaultValue.CheckedChanged += new System.EventHandler(this.ck_IsUseDefaultValue_CheckedChanged);
            // 
            // txt_MultiValue
            // 
            this.txt_MultiValue.Location = new System.Drawing.Point(120, 3);
            this.txt_MultiValue.Name = "txt_MultiValue";
            this.txt_MultiValue.Size = new System.Drawing.Size(300, 96);
            this.txt_MultiValue.TabIndex = 4;
            this.txt_MultiValue.EditValueChanged += new System.EventHandler(this.txt_MultiValue_EditValueChanged);
            // 
            // UCCompanyOfSettingEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_MultiValue);
            this.Controls.Add(this.ck_IsUseDefaultValue);
            this.Controls.Add(this.rg_Value);
            this.Controls.Add(this.txt_Value);
            this.Controls.Add(this.lbl_Name);
            this.Name = "UCCompanyOfSettingEdit";
            this.Size = new System.Drawing.Size(600, 31);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsUseDefaultValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MultiValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Name;
        private DevExpress.XtraEditors.TextEdit txt_Value;
        private DevExpress.XtraEditors.RadioGroup rg_Value;
        private DevExpress.XtraEditors.CheckEdit ck_IsUseDefaultValue;
        private DevExpress.XtraEditors.MemoEdit txt_MultiValue;
    }
}
