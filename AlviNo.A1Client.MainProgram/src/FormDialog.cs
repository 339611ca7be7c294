/*
 * Hosts one UserControlBase in a dialog window. It turns the control's FunctionButton list into
 * tool bar items and shows the online company, branch and user in a status bar. Create assigns the
 * control, Initialize builds the bars and sizes the window around the control, and Create then
 * applies the control's window flags. Each bar item is paired with its button in fItems, which the
 * Load handler and the Refresh overrides walk to copy CanShow and CanCall onto the items. Clicks
 * reach the control through the item's tag, and closing asks the control first, then confirms
 * discarding changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public partial class FormDialog : FormContainerBase
    {
        #region 成员

        /// <summary>
        /// Assigned only by Create before Initialize runs; Initialize and every event handler read
        /// it without a null check.
        /// </summary>
        private UserControlBase fControl;
        /// <summary>
        /// One entry per button, in the order of fControl.Buttons, filled once in Initialize.
        /// </summary>
        private List<TabPageItem> fItems = new List<TabPageItem>();
        /// <summary>
        /// Attached to DialogManager in the constructor, so the indexes handed out in Initialize
        /// resolve against this collection.
        /// </summary>
        private ImageCollection fImages = new ImageCollection();
        /// <summary>
        /// Filled in order with company name, branch name or "(无)", login name and real name.
        /// </summary>
        private string fStatusBarInformationFormat = "公司：{0}   网点：{1}   用户名：{2}   姓名：{3}";
        
        #endregion

        #region 构造

        public FormDialog()
        {
            InitializeComponent();
            DialogManager.Images = fImages;
        }

        private void Initialize()
        {
            DialogManager.ShortcutItemClick +=new ShortcutItemClickEventHandler(DialogManager_ShortcutItemClick);
            // An empty button list hides the tools bar even when IsShowToolsBar is true.
            DialogTools.Visible = fControl.IsShowToolsBar && fControl.Buttons.Count > 0;
            DialogStatus.Visible = fControl.IsShowStatusBar;
            DialogStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
            BarStaticItem item = new BarStaticItem();
            item.Appearance.ForeColor = System.Drawing.Color.Black;
            item.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            item.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            DialogStatus.AddItem(item);
            // Only the branch may be null here; the company and employee values are read without a
            // check.
            item.Caption =string.Format( fStatusBarInformationFormat,
                AppOnline.Current.OnlineCompany.Value.Name,
                AppOnline.Current.OnlineBranch.Value == null ? "(无)" : AppOnline.Current.OnlineBranch.Value.Name,
                AppOnline.Current.OnlineEmployee.Value.Name,
                AppOnline.Current.OnlineEmployee.Value.RealName);
            fControl.FormContainer = this;
            BarButtonItem node = null;
            fControl.Dock = DockStyle.Fill;
            foreach (FunctionButton b in fControl.Buttons)
            {
                node = new BarButtonItem(DialogManager, b.Caption);
                node.Enabled = b.CanCall;
                // Items start hidden; FormDialog_Load shows them by CanShow after the control's
                // authorization update.
                node.Visibility = BarItemVisibility.Never;
                node.PaintStyle = BarItemPaintStyle.CaptionInMenu;

                if (b.Image != null)
                {
                    // The button's ImageIndex is overwritten with the new position, e.g. the third
                    // image added gets 2; buttons without an image keep their own index.
                    fImages.AddImage(b.Image);
                    b.ImageIndex = fImages.Images.Count - 1;
                }
                node.ImageIndex = b.ImageIndex;
                if (b.ShortcutKey != Keys.None)
                {
                    node.ItemShortcut = new BarShortcut(b.ShortcutKey);
                    if (!string.IsNullOrEmpty(b.ShortcutKeyDisplayString))
                    {
                        node.ShortcutKeyDisplayString = b.ShortcutKeyDisplayString;
                    }
                }
                // The tag carries the control and the button so the click handler can call Trigger
                // without searching fItems.
                node.Tag = new ToolItemTag(fControl, b);
                node.ItemClick += new ItemClickEventHandler(DialogTools_ItemClick);
                DialogTools.AddItem(node);
                fItems.Add(new TabPageItem(node, b));
            }
            
            this.Text = fControl.Text;

            // w and h are the outer size plus border (and caption for h); subtracting the panel
            // size gives the space around the panel, which is added to the control size so the
            // panel fits the control exactly, e.g. a gap of 20 turns a 600-wide control into a
            // 620-wide window.
            int w = Width + System.Windows.Forms.SystemInformation.Border3DSize.Width;
            int h = Height + System.Windows.Forms.SystemInformation.Border3DSize.Height+ System.Windows.Forms.SystemInformation.CaptionHeight;

            // The designed panel height assumes both bars are present (22 top, 23 bottom), so a
            // hidden bar's height is taken out of the allowance.
            if (DialogTools.Visible==false)
            {
                h -= barDockControlTop.Height;
            }
            if (DialogStatus.Visible == false)
            {
                h -= barDockControlBottom.Height;
            }
            this.Size = new System.Drawing.Size(fControl.Width + (w - DialogPanel.Width), fControl.Height + (h-DialogPanel.Height));
            DialogPanel.Controls.Add(fControl);
        }

        public static FormDialog Create(UserControlBase control)
        {
            FormDialog node = new FormDialog();
            node.fControl = control;
            node.Initialize();

            // Overrides the computed size with 95% of the primary working area, e.g. 1920x1040
            // becomes 1824x988.
            if (control.IsLargeSize)
            {
                node.Size = new System.Drawing.Size(Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.95), Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.95));
            }

            if (control.IsMaximization)
            {
                node.WindowState = FormWindowState.Maximized;
            }

            if (control.IsAllowMaximize == false)
            {
                node.MaximizeBox = false;
            }
            if (control.IsAllowMinimize == false)
            {
                node.MinimizeBox = false;
            }
            if (control.IsAllowResize == false)
            {
                node.FormBorderStyle = FormBorderStyle.FixedDialog;
            }
            return node;
        }
        #endregion

        #region 操作

        private void DialogManager_ShortcutItemClick(object sender, ShortcutItemClickEventArgs e)
        {
            // Cancels a shortcut whose item sits on a hidden bar, so keys do nothing while the
            // tools bar is not shown; each item has exactly one link, to DialogTools.
            e.Cancel = !e.Item.Links[0].Bar.Visible;
        }

        private void DialogTools_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToolItemTag tag = e.Item.Tag as ToolItemTag;
            tag.Control.Trigger(tag.Button);
        }
        #endregion

        #region 窗体

        private void FormDialog_Load(object sender, EventArgs e)
        {
            // The control loads and refreshes authorization before the items are synced, making
            // this the first point at which items can become visible.
            fControl.LoadInitialize();
            fControl.Buttons.UpdateAuthorization();
            foreach (TabPageItem i in fItems)
            {
                if (i.Button.CanShow)
                {
                    i.Item.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    i.Item.Visibility = BarItemVisibility.Never;
                }
                i.Item.Enabled = i.Button.CanCall;
            }
        }

        private void FormDialog_Shown(object sender, EventArgs e)
        {
            fControl.ShownInitialize();
        }

        private void FormDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The control decides first; if it cancels, no prompt is shown.
            fControl.Closing(e);
            if (e.Cancel)
            {
                return;
            }

            // CloseDispose and Dispose run only when the content changed and the user confirmed.
            if (fControl.IsChanged)
            {
                string node = "当前内容已修改，\r\n确定放弃修改并关闭？";
                if (MessageBase.Current.QuestionOKCancel(node) == false)
                {
                    e.Cancel = true;
                    return;
                }
                fControl.CloseDispose();
                fControl.Dispose();
            }
        }
        #endregion

        #region 按钮

        /// <summary>
        /// Ignores uc and syncs both visibility and enabled state for every item in fItems.
        /// </summary>
        public override void RefreshButtons(UserControlBase uc)
        {
            foreach (TabPageItem i in fItems)
            {
                if (i.Button.CanShow)
                {
                    i.Item.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    i.Item.Visibility = BarItemVisibility.Never;
                }
                i.Item.Enabled = i.Button.CanCall;
            }
        }

        /// <summary>
        /// Updates only the enabled state, leaving visibility as it is.
        /// </summary>
        public override void RefreshButtonsEnabled(UserControlBase uc)
        {
            foreach (TabPageItem i in fItems)
            {
                 i.Item.Enabled = i.Button.CanCall;
            }
        }

        /// <summary>
        /// Updates only visibility, leaving the enabled state as it is.
        /// </summary>
        public override void RefreshButtonsVisible(UserControlBase uc)
        {
            foreach (TabPageItem i in fItems)
            {
                if (i.Button.CanShow)
                {
                    i.Item.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    i.Item.Visibility = BarItemVisibility.Never;
                }
            }
        }
        #endregion

        public override void RefreshText(UserControlBase uc)
        {
            // Reads the title from fControl, not from uc.
            this.Text = fControl.Text;
        }

        public override void Close(UserControlBase uc)
        {
            // Closes the whole form, which runs FormDialog_FormClosing.
            base.Close();
        }
    }
}
