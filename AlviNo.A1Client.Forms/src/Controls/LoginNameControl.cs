/*
 * A user control that shows one login's photo, nickname and login name beside a delete button, and
 * also holds a password string. The constructor records each child control's designer location and
 * size, OnLoad writes them back, and OnSizeChanged places the delete button relative to the right
 * edge.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Controls
{
    [ToolboxItem(false)]
    public partial class LoginNameControl : UserControl
    {
        //收集初始的Location 和Size
        private Dictionary<Control, Point> fLocationList = new Dictionary<Control, Point>();
        /// <summary>
        /// Both maps are keyed by child control and filled once, in the constructor.
        /// </summary>
        private Dictionary<Control, Size> fSizeList = new Dictionary<Control, Size>();

        public LoginNameControl()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the child controls are only added to
            // Controls there.
            foreach (Control control in Controls)
            {
                //设计器设定控件Location, Size属性以后启用。
                fLocationList.Add(control, control.Location);
                fSizeList.Add(control, control.Size);
            }

        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            //每次Load事件后，还原。
            SuspendLayout();
            // Restoring after base.OnLoad, which raises Load, undoes any moves or resizes made by
            // Load handlers.
            foreach (Control control in fLocationList.Keys)
            {
                control.Location = fLocationList[control];
            }
            foreach (Control control in fSizeList.Keys)
            {
                control.Size = fSizeList[control];
            }
            ResumeLayout(false);
        }

        public Image Photo
        {
            get { return pic_Photo.Image; }
            set { pic_Photo.Image = value; }
        }

        public string NickName
        {
            get { return lbl_NickName.Text; }
            set { lbl_NickName.Text = value; }
        }

        public string LoginName
        {
            get { return lbl_LoginName.Text; }
            set { lbl_LoginName.Text = value; }
        }
        /// <summary>
        /// 用于保存登录密码。
        /// </summary>
        public string LoginPassword { get; set; }

        public override string ToString()
        {
            return LoginName;
        }

        /// <summary>
        /// With the designer width 190 and button width 25, Left becomes 190 - 25 - 9 = 156.
        /// </summary>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            // 设置删除按钮的位置
            btn_Delete.Left = Width - btn_Delete.Width - 9;
        }

    }
}
