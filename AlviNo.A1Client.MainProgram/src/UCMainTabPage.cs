/*
 * Builds a home page with two labels. LoadInitialize writes the welcome line from the configured
 * system name. ShownInitialize fills the second label with the logged-in company, branch, user and
 * business period.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 主页：欢迎信息与当前登录的公司、网点、用户。
    /// </summary>
    public class UCMainTabPage : UserControlBase
    {
        private Label lbl_Welcome;
        private Label lbl_Online;

        public UCMainTabPage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl_Welcome = new Label();
            this.lbl_Online = new Label();
            this.SuspendLayout();
            this.lbl_Welcome.AutoSize = true;
            this.lbl_Welcome.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.lbl_Welcome.Location = new Point(40, 40);
            this.lbl_Welcome.Name = "lbl_Welcome";
            this.lbl_Online.AutoSize = true;
            this.lbl_Online.Font = new Font("Tahoma", 10F);
            this.lbl_Online.Location = new Point(42, 90);
            this.lbl_Online.Name = "lbl_Online";
            this.Controls.Add(this.lbl_Welcome);
            this.Controls.Add(this.lbl_Online);
            this.Name = "UCMainTabPage";
            this.Size = new Size(734, 319);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void LoadInitialize()
        {
            lbl_Welcome.Text = string.Format("欢迎使用{0}", CommonSetting.Current.Name);
        }

        /// <summary>
        /// Shows who is logged in; FormMain calls it again once the window is shown.
        /// </summary>
        public override void ShownInitialize()
        {
            // Company and branch may be absent, and each then shows (无). The employee is read
            // without a null check, so this needs a logged-in employee. The business date is
            // formatted yyyy-MM, so only the year and month appear.
            var online = AppOnline.Current;
            lbl_Online.Text = string.Format("公司：{0}\r\n网点：{1}\r\n用户：{2}（{3}）\r\n业务期间：{4:yyyy-MM}",
                online.OnlineCompany.Value == null ? "(无)" : online.OnlineCompany.Value.Name,
                online.OnlineBranch.Value == null ? "(无)" : online.OnlineBranch.Value.Name,
                online.OnlineEmployee.Value.RealName,
                online.OnlineEmployee.Value.Name,
                online.BusinessDate);
        }
    }
}
