/*
 * Shows a borderless popup announcing a won reward. Init writes the prize name into the lower
 * label, each paint clips the window to an ellipse matching its current size, and the OK button
 * closes it.
 */
using AlviNo.A1Common.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram.Generic
{
    public class FormRewardWin : Form
    {
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl lbl_Tip;
        private DevExpress.XtraEditors.LabelControl lbl_Prize;
        private DevExpress.XtraEditors.SimpleButton btn_Ok;

        public FormRewardWin()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the prize name, so item and its RewardPrize must not be null.
        /// </summary>
        public void Init(RewardWin item)
        {
            lbl_Prize.Text = item.RewardPrize.Name;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GraphicsPath path = new GraphicsPath();
            // The ellipse spans the full window size, so the region clips the borderless form to
            // an oval that follows its current size on every paint.
            path.AddEllipse(0, 0, this.Width, this.Height);

            // Replacing the Region on every paint keeps the clip in step after a resize, and
            // anything outside the ellipse is neither drawn nor clickable.
            this.Region = new System.Drawing.Region(path);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BackColor and TransparencyKey are both white, so the background is see-through and
        /// mainly the labels and button show inside the oval.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Tip = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Prize = new DevExpress.XtraEditors.LabelControl();
            this.btn_Ok = new DevExpress.XtraEditors.SimpleButton();
            base.SuspendLayout();
            this.lbl_Tip.Appearance.Font = new Font("Tahoma", 25f, FontStyle.Bold);
            this.lbl_Tip.Appearance.ForeColor = Color.Red;
            this.lbl_Tip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Tip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Tip.Location = new Point(12, 53);
            this.lbl_Tip.Name = "lbl_Tip";
            this.lbl_Tip.Size = new Size(0x141, 0x29);
            this.lbl_Tip.TabIndex = 0;
            this.lbl_Tip.Text = "恭喜您！中奖啦！";
            this.lbl_Prize.Appearance.ForeColor = Color.Red;
            this.lbl_Prize.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Prize.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Prize.Location = new Point(12, 0x6f);
            this.lbl_Prize.Name = "lbl_Prize";
            this.lbl_Prize.Size = new Size(0x141, 14);
            this.lbl_Prize.TabIndex = 1;
            this.lbl_Prize.Text = "中奖礼品";
            this.btn_Ok.Location = new Point(0x88, 0x89);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(0x4b, 0x17);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x159, 200);
            base.Controls.Add(this.btn_Ok);
            base.Controls.Add(this.lbl_Prize);
            base.Controls.Add(this.lbl_Tip);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FormRewardWin";
            this.Text = "FormRewardWin";
            base.TransparencyKey = Color.White;
            base.ResumeLayout(false);
        }
    }
}
