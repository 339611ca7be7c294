/*
 * A DevExpress popup edit whose dropdown holds a vertical stack of LoginNameControl rows, one per
 * Add call. Each row is placed 45 pixels below the previous one inside a single
 * PopupContainerControl, which InitializeComponent creates and attaches. The popup size is
 * recomputed after every Add and every resize of the edit, so the dropdown matches the edit's
 * width and is tall enough for all rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using AlviNo.Data;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 登录名选择控件。
    /// </summary>
    public class LoginNamePopupContainerEdit : PopupContainerEdit
    {
        /// <summary>
        /// 弹出容器控件。
        /// </summary>
        private PopupContainerControl fPopupContainer = null;

        /// <summary>
        /// 容器列表。
        /// </summary>
        private List<LoginNameControl> fItems = new List<LoginNameControl>();

        /// <summary>
        /// 必要的组件设计器变量，应保持为空。
        /// </summary>
        private IContainer components = null;


        /// <summary>
        /// 初始化登录名选择控件的新实例。
        /// </summary>
        public LoginNamePopupContainerEdit()
        {
            // Creates fPopupContainer and attaches it as the popup control; Add and
            // ChangePopupFormSize rely on it being set.
            InitializeComponent();
        }

        /// <summary>
        /// 释放所使用的资源。
        /// </summary>
        /// <param name="disposing">若应释放托管资源，为true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.fPopupContainer = new DevExpress.XtraEditors.PopupContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).BeginInit();
            this.fPopupContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoginNamePopupContainerEdit
            // 
            this.Properties.PopupControl = this.fPopupContainer;
            this.Properties.PopupFormSize = new System.Drawing.Size(100, 1);
            this.Properties.PopupSizeable = false;
            this.Properties.ShowPopupCloseButton = false;
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).EndInit();
            this.fPopupContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 套嵌方法
        /// <summary>
        /// 添加项。
        /// </summary>
        /// <param name="nickName">昵称。</param>
        /// <param name="loginName">登录名。</param>
        /// <param name="loginPassword">登录密码。</param>
        public void Add(string nickName, string loginName, string loginPassword)
        {
            var item = new LoginNameControl()
            {
                NickName = nickName,
                LoginName = loginName,
                LoginPassword = loginPassword
            };
            // Rows are laid out by how many are already in fItems. With two rows present, the
            // third goes to y = 2 * 45 + 1 = 91, which leaves a 1-pixel margin at the top and
            // left.
            item.Location = new Point(1, (fItems.Count * 45) + 1);
            fItems.Add(item);
            fPopupContainer.Controls.Add(item);
            // The size is recomputed after the row is added so the new count is included in the
            // height.
            ChangePopupFormSize();
        }

        /// <summary>
        /// 大小被改变后。
        /// </summary>
        /// <param name="e">事件参数。</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Keeps the popup width equal to the edit's width whenever the edit is resized.
            ChangePopupFormSize();
        }

        /// <summary>
        /// 调整弹出窗体的大小。
        /// </summary>
        private void ChangePopupFormSize()
        {
            int width = this.Width;
            // Height is 45 per row plus 5, so three rows give 140 and no rows give 5. This
            // replaces the 100 by 1 size set in InitializeComponent.
            int height = (fItems.Count * 45) + 5;
            this.Properties.PopupFormSize = new Size(width, height);
        }
        #endregion
    }
}
