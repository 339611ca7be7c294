/*
 * Describes one toolbar action (caption, image, shortcut, required permission) plus run-time flags
 * set by the owning screen. Authorization starts false, so a new button can be neither called nor
 * shown until it is set. CanCall and CanShow both need Authorization in addition to Enabled or
 * Visible.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Schema
{
    ///<summary>功能按钮：界面放到工具栏上的一个操作，由 FunctionButtonCollection 持有。</summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class FunctionButton
    {
        /// <summary>
        /// Starts true so the field agrees with the DefaultValue(true) declared on Visible.
        /// </summary>
        private bool fVisible = true;
        /// <summary>
        /// Starts at -1 so a new button already matches the DefaultValue(-1) on ImageIndex.
        /// </summary>
        private int fImageIndex = -1;

        ///<summary>标题，界面以它区分按钮（Call 收到的就是它）。</summary>
        [DefaultValue(null)]
        public string Caption { get; set; }

        ///<summary>图标。</summary>
        [DefaultValue(null)]
        public Image Image { get; set; }

        ///<summary>图标在容器图片集中的位置，未放入时为 -1。</summary>
        [Browsable(false), DefaultValue(-1)]
        public int ImageIndex
        {
            get { return fImageIndex; }
            set { fImageIndex = value; }
        }

        ///<summary>快捷键。</summary>
        [DefaultValue(Keys.None)]
        public Keys ShortcutKey { get; set; }

        ///<summary>快捷键的显示文本，空时由工具栏自行显示。</summary>
        [DefaultValue(null)]
        public string ShortcutKeyDisplayString { get; set; }

        ///<summary>所需的操作权限，None 表示无需权限。</summary>
        [DefaultValue(FunctionPermission.None)]
        public FunctionPermission Permission { get; set; }

        ///<summary>是否有权限，由 FunctionButtonCollection.UpdateAuthorization 设置。</summary>
        public bool Authorization { get; set; }

        ///<summary>是否可用。</summary>
        [DefaultValue(false)]
        public bool Enabled { get; set; }

        ///<summary>是否可见。</summary>
        [DefaultValue(true)]
        public bool Visible
        {
            get { return fVisible; }
            set { fVisible = value; }
        }

        ///<summary>能否调用：可用且有权限。</summary>
        [Browsable(false)]
        public bool CanCall
        {
            // Enabled alone is not enough: with Enabled true and Authorization false the button
            // still cannot be called.
            get { return Enabled && Authorization; }
        }

        ///<summary>能否显示：可见且有权限。</summary>
        [Browsable(false)]
        public bool CanShow
        {
            // Visible defaults to true, so in practice showing depends on Authorization.
            get { return Visible && Authorization; }
        }

        public override string ToString()
        {
            return Caption;
        }
    }
}
