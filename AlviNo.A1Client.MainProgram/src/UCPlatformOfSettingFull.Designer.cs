namespace AlviNo.A1Client.MainProgram
{
    partial class UCPlatformOfSettingFull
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
            this.SuspendLayout();
            // 
            // UCPlatformOfSettingFull
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            functionButton1.Authorization = false;
            functionButton1.Caption = "保存";
            functionButton1.Enabled = true;
            functionButton1.Image = AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton1.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Modify;
            functionButton1.ShortcutKey = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            functionButton2.Authorization = false;
            functionButton2.Caption = "刷新";
            functionButton2.Enabled = true;
            functionButton2.Image = AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton2.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.IsNeedBranch = false;
            this.Name = "UCPlatformOfSettingFull";
            this.ResumeLayout(false);
        }
    }
}
