/*
 * Shows a row of clickable item controls and turns a click on one into a check action on a bound
 * data source. Three standard items are built in the constructor, and any custom items come from
 * Items. All of them are added, wired and laid out left to right only in OnLoad. Control_Click
 * maps the clicked control's text to a CheckType and raises CheckClick and then CheckClickAfter.
 * Unless a handler sets Handled, or the action is custom, OnCheckClick sets IsChecked on each
 * CheckBase in the source linked by Relevance, letting IsCheckedChanging veto single items, then
 * refreshes the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Common.Model;
using DevExpress.XtraGrid.Views.Grid;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 勾选控件。
    /// </summary>
    [Designer(typeof(CheckControlDesigner))]
    [DefaultProperty("Items")]
    [DefaultEvent("CheckClick")]
    public partial class CheckControl : UserControl
    {
        /// <summary>
        /// Read only in OnLoad and LayoutControl, so it decides whether the standard items are
        /// added and placed in front of the custom ones.
        /// </summary>
        private bool fUseStandardItems = true;
        /// <summary>
        /// Filled once in the constructor. Its texts must match the case labels in Control_Click,
        /// or a click on a standard item falls through to the custom branch.
        /// </summary>
        private List<CheckControlItem> fStandardItems = new List<CheckControlItem>();
        /// <summary>
        /// Custom items from the Items property. Their controls are added to the control and wired
        /// only in OnLoad, so items added after load never appear.
        /// </summary>
        private List<CheckControlItem> fItems = new List<CheckControlItem>();
        /// <summary>
        /// Every element is cast to CheckBase in the standard actions. An element of another type
        /// throws InvalidCastException during the loop.
        /// </summary>
        private IEnumerable fDataSource;
        /// <summary>
        /// Besides RefreshData, this view also gets CloseEditor before any handler runs, so a
        /// pending cell edit is committed before items change.
        /// </summary>
        private GridView fGridView;

        /// <summary>
        /// 初始化 <c>CheckControl</c> 类的新实例。
        /// </summary>
        public CheckControl()
        {
            InitializeComponent();

            // The order here is the left-to-right order in which LayoutControl places the standard
            // items.
            fStandardItems.AddRange(new CheckControlItem[] { new CheckControlItem("全部"), 
                new CheckControlItem("无"), new CheckControlItem("反向") });
        }

        /// <summary>
        /// 获取或设置一个表示是否使用标准勾选项的值。
        /// </summary>
        [Category("数据")]
        [DefaultValue(true)]
        [Description("使用标准勾选项。")]
        public bool UseStandardItems
        {
            get { return fUseStandardItems; }
            // The setter does no layout itself. The value takes effect at load and at the next
            // LayoutControl call.
            set { fUseStandardItems = value; }
        }

        /// <summary>
        /// 获取勾选项。
        /// </summary>
        [Description("勾选项。")]
        [Category("数据")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<CheckControlItem> Items
        {
            // There is only a getter. The designer serializes the list's contents, and callers
            // change it by adding to or removing from the returned list.
            get { return fItems; }
        }

        /// <summary>
        /// 确定属性 Items 是否需要序列化。
        /// </summary>
        /// <returns>
        /// 如果属性 Items 需要序列化则为 true；否则为 false。
        /// </returns>
        private bool ShouldSerializeItems()
        {
            // With an empty list the designer writes nothing for Items.
            return Items.Count > 0;
        }

        /// <summary>
        /// 获取或设置数据源。
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public IEnumerable DataSource
        {
            get { return fDataSource; }
            set { fDataSource = value; }
        }

        /// <summary>
        /// 获取或设置数据表格视图。
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public GridView GridView
        {
            get { return fGridView; }
            set { fGridView = value; }
        }

        /// <summary>
        /// 关联标准的多选操作。
        /// </summary>
        /// <param name="dataSource">数据源</param>
        /// <param name="gridView">数据表格视图</param>
        public void Relevance(IEnumerable dataSource, GridView gridView)
        {
            // Same as setting DataSource and GridView separately. Nothing runs until an item is
            // clicked, and both must be non-null for standard actions to change anything.
            fDataSource = dataSource;
            fGridView = gridView;
        }

        /// <summary>
        /// 引发 <see cref="E:CheckClick"/> 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="CheckClickEventArgs"/> 实例。</param>
        protected virtual void OnCheckClick(CheckClickEventArgs e)
        {
            // 关闭数据表格视图的编辑
            if (fGridView != null)
                fGridView.CloseEditor();

            // 引发 CheckClick 事件
            if (CheckClick != null)
                CheckClick(this, e);

            // 事件处理完成
            if (e.Handled)
                return;

            // 非标准操作
            if (e.CheckType == CheckType.Custom)
                return;

            // 标准操作
            if (fDataSource == null)
                return;
            if (fGridView == null)
                return;

            // With no IsCheckedChanging subscriber, the plain loops skip building an event
            // argument for each item. Both paths then reach the same RefreshData call.
            if (IsCheckedChanging == null)
            {
                switch (e.CheckType)
                {
                    case CheckType.All:
                        foreach (CheckBase item in fDataSource)
                            item.IsChecked = true;
                        break;
                    case CheckType.None:
                        foreach (CheckBase item in fDataSource)
                            item.IsChecked = false;
                        break;
                    // Each item's state is flipped on its own. For example, true, false, true
                    // becomes false, true, false.
                    case CheckType.Reverse:
                        foreach (CheckBase item in fDataSource)
                            item.IsChecked = !item.IsChecked;
                        break;
                }
            }
            else
            {
                // A new argument is made for each item, so a Cancel set for one item never carries
                // over to the next.
                CheckCancelEventArgs cargs = null;
                switch (e.CheckType)
                {
                    case CheckType.All:
                        foreach (CheckBase item in fDataSource)
                        {
                            cargs = new CheckCancelEventArgs(item);
                            // A veto skips only the current item and the loop goes on. For
                            // example, with three items under All, if the second is cancelled, the
                            // first and third become true and the second keeps its old value.
                            OnIsCheckedChanging(cargs);
                            if (!cargs.Cancel)
                                item.IsChecked = true;
                        }
                        break;
                    case CheckType.None:
                        foreach (CheckBase item in fDataSource)
                        {
                            cargs = new CheckCancelEventArgs(item);
                            OnIsCheckedChanging(cargs);
                            if (!cargs.Cancel)
                                item.IsChecked = false;
                        }
                        break;
                    case CheckType.Reverse:
                        foreach (CheckBase item in fDataSource)
                        {
                            cargs = new CheckCancelEventArgs(item);
                            OnIsCheckedChanging(cargs);
                            if (!cargs.Cancel)
                                item.IsChecked = !item.IsChecked;
                        }
                        break;
                }
            }

            // 刷新单元格数据
            fGridView.RefreshData();
        }

        /// <summary>
        /// 引发 <see cref="E:CheckClick"/> 事件之后。
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="System.EventArgs"/> 实例。</param>
        protected virtual void OnCheckClickAfter(EventArgs e)
        {
            // Control_Click always raises this right after OnCheckClick, even when the click was
            // handled, custom, or had no data source bound.
            if (CheckClickAfter != null)
                CheckClickAfter(this, e);
        }

        /// <summary>
        /// 当改变<see cref="P:IsChecked"/>之前引发 <see cref="E:IsCheckedChanging"/> 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="AlviNo.A1Common.Model.CheckCancelEventArgs"/> 实例。</param>
        protected virtual void OnIsCheckedChanging(CheckCancelEventArgs e)
        {
            // Called only from OnCheckClick, once per item, before that item's IsChecked is
            // assigned.
            if (IsCheckedChanging != null)
                IsCheckedChanging(this, e);
        }

        /// <summary>
        /// 关联项被勾选时发生。
        /// </summary>
        public event CheckClickEventHandler CheckClick;

        /// <summary>
        /// 关联项被勾选之后发生。
        /// </summary>
        public event EventHandler CheckClickAfter;

        /// <summary>
        /// 当<see cref="P:IsChecked"/>改变之前发生。
        /// </summary>
        public event CheckChangingEventHandler IsCheckedChanging;

        /// <summary>
        /// 设置控件的边界框大小以及定位当前在控件容器内定义的控件。
        /// </summary>
        /// <param name="x">控件的新左边缘。</param>
        /// <param name="y">控件的新顶边缘。</param>
        /// <param name="width">控件的新宽度。</param>
        /// <param name="height">控件的新高度。</param>
        /// <param name="specified">一个按位组合的枚举值，它指定边界的哪一部分受 x、y、width 和 height 影响。</param>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Whatever height is requested is replaced by 20, which matches the designer size,
            // while position and width pass through unchanged.
            height = 20;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>
        /// 获取或设置控件的最大大小。
        /// </summary>
        /// <returns>
        /// 一个 <see cref="T:System.Drawing.Size"/>，它表示控件可调整到的最大高度和宽度。
        /// </returns>
        public override Size MaximumSize
        {
            // The maximum height reported is the current height, so layout cannot grow the
            // control, whatever value was set.
            get { return new Size(base.MaximumSize.Width, this.Height); }
            set { base.MaximumSize = value;}
        }

        /// <summary>
        /// 引发 <see cref="E:System.Windows.Forms.Control.Load"/> 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="T:System.EventArgs"/>。</param>
        protected override void OnLoad(EventArgs e)
        {
            // Controls are added only after the base Load handling has run.
            base.OnLoad(e);

            if (fUseStandardItems)
            {
                foreach (CheckControlItem item in fStandardItems)
                {
                    // Vertical offset of each item inside the fixed 20-pixel height.
                    item.Control.Top = 4;
                    this.Controls.Add(item.Control);
                    item.Control.Click += new EventHandler(Control_Click);
                    item.Control.SizeChanged += new EventHandler(Control_SizeChanged);
                }
            }

            // Custom items are added after the standard ones and get the same click and resize
            // wiring.
            foreach (CheckControlItem item in fItems)
            {
                item.Control.Top = 4;
                this.Controls.Add(item.Control);
                item.Control.Click += new EventHandler(Control_Click);
                item.Control.SizeChanged += new EventHandler(Control_SizeChanged);
            }

            // Places all items once they exist. Later resizes of any item call this again through
            // Control_SizeChanged.
            LayoutControl();
        }

        /// <summary>
        /// 勾选项被点击。
        /// </summary>
        /// <param name="sender">引发事件的对象。</param>
        /// <param name="e">包含事件数据的 <see cref="System.EventArgs"/> 实例。</param>
        private void Control_Click(object sender, EventArgs e)
        {
            // A sender that is not a Control is ignored, and no events are raised.
            Control control = sender as Control;
            if (control == null)
                return;
            // The action is chosen by displayed text, so a custom item whose text equals a
            // standard text performs that standard action.
            switch (control.Text)
            {
                case "全部":
                    OnCheckClick(new CheckClickEventArgs(CheckType.All));
                    OnCheckClickAfter(new EventArgs());
                    break;
                case "无":
                    OnCheckClick(new CheckClickEventArgs(CheckType.None));
                    OnCheckClickAfter(new EventArgs());
                    break;
                case "反向":
                    OnCheckClick(new CheckClickEventArgs(CheckType.Reverse));
                    OnCheckClickAfter(new EventArgs());
                    break;
                default:
                    // Any other text is passed into the event arguments, so handlers can tell
                    // which custom item was clicked.
                    OnCheckClick(new CheckClickEventArgs(control.Text));
                    OnCheckClickAfter(new EventArgs());
                    break;
            }
        }

        /// <summary>
        /// 勾选项大小改变。
        /// </summary>
        /// <param name="sender">引发事件的对象。</param>
        /// <param name="e">包含事件数据的 <see cref="System.EventArgs"/> 实例。</param>
        private void Control_SizeChanged(object sender, EventArgs e)
        {
            // One item's new width shifts every item to its right, so the whole row is placed
            // again.
            LayoutControl();    // 布局勾选项
        }

        /// <summary>
        /// 布局勾选项。
        /// </summary>
        private void LayoutControl()
        {
            // Each visible item starts where the previous one ended, plus a 5-pixel gap. For
            // example, visible widths of 40 and 30 give Left values of 0 and 45, and the next item
            // starts at 80.
            int left = 0;
            if (fUseStandardItems)
            {
                foreach (CheckControlItem item in fStandardItems)
                {
                    // Invisible items are skipped and take no space, and their Left is left as it
                    // was.
                    if (item.Visible)
                    {
                        item.Control.Left = left;
                        left += item.Control.Size.Width + 5;
                    }
                }
            }
            foreach (CheckControlItem item in fItems)
            {
                if (item.Visible)
                {
                    item.Control.Left = left;
                    left += item.Control.Size.Width + 5;
                }
            }
        }
    }
}
