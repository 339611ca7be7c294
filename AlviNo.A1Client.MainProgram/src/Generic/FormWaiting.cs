/*
 * A small fixed dialog with no control box or taskbar entry, centred on its parent. Each override
 * writes straight to the caption label, the description label or the progress bar.
 */
using System.Drawing;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Generic;

namespace AlviNo.A1Client.MainProgram.Generic
{
    /// <summary>
    /// 等待窗口：标题、描述与可选的进度条，由 WaitingManager 打开与关闭。
    /// </summary>
    public class FormWaiting : FormWaitingBase
    {
        private Label lbl_Caption;
        private Label lbl_Description;
        private ProgressBar pb_Progress;

        public FormWaiting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl_Caption = new Label();
            this.lbl_Description = new Label();
            this.pb_Progress = new ProgressBar();
            this.SuspendLayout();
            this.lbl_Caption.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lbl_Caption.Location = new Point(12, 10);
            this.lbl_Caption.Name = "lbl_Caption";
            this.lbl_Caption.Size = new Size(296, 20);
            this.lbl_Caption.Text = "请稍候";
            this.lbl_Description.Location = new Point(12, 36);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new Size(296, 20);
            this.pb_Progress.Location = new Point(12, 62);
            this.pb_Progress.Name = "pb_Progress";
            this.pb_Progress.Size = new Size(296, 16);
            this.ClientSize = new Size(320, 90);
            this.Controls.Add(this.lbl_Caption);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(this.pb_Progress);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormWaiting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "请稍候";
            this.ResumeLayout(false);
        }

        public override void SetCaption(string caption)
        {
            lbl_Caption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            lbl_Description.Text = description;
        }

        public override void SetLength(int value)
        {
            pb_Progress.Maximum = value;
        }

        public override void SetPosition(int value)
        {
            // ProgressBar.Value must lie within Minimum and Maximum, so SetLength has to come
            // first. With the default Minimum of 0, calling SetLength(10) and then SetPosition(12)
            // throws.
            pb_Progress.Value = value;
        }

        public override void ShowProgressBar()
        {
            pb_Progress.Visible = true;
        }

        public override void HideProgressBar()
        {
            pb_Progress.Visible = false;
        }
    }
}
