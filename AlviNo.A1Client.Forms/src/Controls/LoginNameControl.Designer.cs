using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Controls
{
    public partial class LoginNameControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginNameControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pic_Photo = new System.Windows.Forms.PictureBox();
            this.lbl_NickName = new System.Windows.Forms.Label();
            this.lbl_LoginName = new System.Windows.Forms.Label();
            this.btn_Delete = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Photo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delete.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_Photo
            // 
            this.pic_Photo.Image = ((System.Drawing.Image)(resources.GetObject("pic_Photo.Image")));
            this.pic_Photo.Location = new System.Drawing.Point(2, 2);
            this.pic_Photo.Name = "pic_Photo";
            this.pic_Photo.Size = new System.Drawing.Size(40, 40);
            this.pic_Photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Photo.TabIndex = 0;
            this.pic_Photo.TabStop = false;
            // 
            // lbl_NickName
            // 
            this.lbl_NickName.AutoSize = true;
            this.lbl_NickName.Location = new System.Drawing.Point(50, 6);
            this.lbl_NickName.Name = "lbl_NickName";
            this.lbl_NickName.Size = new System.Drawing.Size(29, 12);
            this.lbl_NickName.TabIndex = 1;
            this.lbl_NickName.Text = "昵称";
            // 
            // lbl_LoginName
            // 
            this.lbl_LoginName.AutoSize = true;
            this.lbl_LoginName.Location = new System.Drawing.Point(50, 26);
            this.lbl_LoginName.Name = "lbl_LoginName";
            this.lbl_LoginName.Size = new System.Drawing.Size(41, 12);
            this.lbl_LoginName.TabIndex = 2;
            this.lbl_LoginName.Text = "登录名";
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(165, 13);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_Delete.Properties.Appearance.Options.UseBackColor = true;
            this.btn_Delete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Delete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btn_Delete.Properties.ReadOnly = true;
            this.btn_Delete.Size = new System.Drawing.Size(25, 18);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(173, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 23);
            this.label1.TabIndex = 4;
            // 
            // LoginNameControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.lbl_LoginName);
            this.Controls.Add(this.lbl_NickName);
            this.Controls.Add(this.pic_Photo);
            this.Name = "LoginNameControl";
            this.Size = new System.Drawing.Size(190, 44);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Photo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delete.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PictureBox pic_Photo;
        private Label lbl_NickName;
        private Label lbl_LoginName;
        private DevExpress.XtraEditors.ButtonEdit btn_Delete;
        private Label label1;
    }
}
