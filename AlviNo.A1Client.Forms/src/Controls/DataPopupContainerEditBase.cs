/*
 * Supplies a generic drop-down editor that shows a list of T in a grid inside its popup and turns
 * a picked row into a SelectItem event. Subclasses supply grid layout, data loading, filtering and
 * change subscription through the abstract methods. Callers follow a fixed order: LoadInitialize
 * builds the popup and grid and may load Items, ShownInitialize binds Items to the grid and
 * subscribes to changes, and CloseDispose or Dispose detach again. Typing opens and re-filters the
 * popup, arrow keys move into the grid, and Return or a click picks the focused row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 数据下拉框编辑基类。
    /// </summary>
    public abstract class DataPopupContainerEditBase<T> : PopupContainerEdit, ISelectEdit where T : class
    {
        /// <summary>
        /// These guard the call order: ShownInitialize needs fLoadInitialized, and the popup and
        /// edit-value handlers do nothing until fShownInitialized is set.
        /// </summary>
        private bool fLoadInitialized; // 是否已经加载初始化
        private bool fShownInitialized; // 是否已经显示初始化

        private bool fIsLoadCacheData = true; // 是否加载缓存数据
        private bool fIsListenChanged = true; // 是否监听更改
        private bool fEnterMoveNextControl = true; // 指示是否在按下回车自动移动焦点到下一个控件。

        /// <summary>
        /// Bound as the grid's DataSource, so a focused data-source row index is used directly as
        /// an index into this list.
        /// </summary>
        private List<T> fItems;

        /// <summary>
        /// 选择数据项事件。
        /// </summary>
        [Description("选择数据项事件")]
        public event SelectItemEventHandler SelectItem;

        /// <summary>
        /// Created in LoadInitialize rather than the constructor, so they are null until then; the
        /// subclass's CreateUI configures them.
        /// </summary>
        protected PopupContainerControl fPopupContainer;
        protected GridControl fGridControl;
        protected GridView fGridView;

        public DataPopupContainerEditBase()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Properties.NullText = "";
        }

        /// <summary>
        /// 创建 UI 。
        /// </summary>
        protected abstract void CreateUI();

        /// <summary>
        /// 获取数据源。
        /// </summary>
        protected abstract void GetDataSource();

        /// <summary>
        /// 按照搜索内容查找过滤数据源。
        /// </summary>
        protected abstract void FindFilter(object editValue);

        /// <summary>
        /// 增加监听更改。
        /// </summary>
        protected abstract void AddListenChanged();

        /// <summary>
        /// 移除监听更改。
        /// </summary>
        protected abstract void RemoveListenChanged();

        /// <summary>
        /// 指示是否加载缓存数据，为 true 则会使用缓存数据作为数据源。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否加载缓存数据，为 true 则会使用缓存数据作为数据源。")]
        public bool IsLoadCacheData
        {
            get
            {
                return this.fIsLoadCacheData;
            }
            set
            {
                this.fIsLoadCacheData = value;
            }
        }

        /// <summary>
        /// 指示是否监听更改，为 true 则会注册更改事件。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否监听更改，为 true 则会注册更改事件。")]
        public bool IsListenChanged
        {
            get
            {
                return this.fIsListenChanged;
            }
            set
            {
                this.fIsListenChanged = value;
            }
        }

        /// <summary>
        /// 集合。
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public List<T> Items
        {
            get
            {
                return this.fItems;
            }
            set
            {
                this.fItems = value;
            }
        }

        [Browsable(false)]
        public string EditValueString
        {
            get
            {
                if (!this.Enabled)
                {
                    return null;
                }

                if (this.EditValue != null)
                {
                    return this.EditValue.ToString().Trim(); // 去空格，与主键列对应字符串比较
                }
                return null;
            }
        }

        /// <summary>
        /// 加载初始化，必须在 LoadOption 之后调用。
        /// </summary>
        public virtual void LoadInitialize()
        {
            // A second call only warns, so the popup and grid aren't rebuilt.
            if (this.fLoadInitialized)
            {
                MessageBase.Current.Warn("重复调用加载初始化方法！");
                return;
            }

            this.fPopupContainer = new PopupContainerControl();
            this.fGridControl = new GridControl();
            this.fGridView = new GridView();

            this.CreateUI();

            // When false, Items keeps whatever was assigned through the Items setter before
            // ShownInitialize.
            if (this.IsLoadCacheData)
            {
                this.GetDataSource();
            }

            this.fLoadInitialized = true;
        }

        /// <summary>
        /// 显示初始化。
        /// </summary>
        public virtual void ShownInitialize()
        {
            if (!this.fLoadInitialized)
            {
                MessageBase.Current.Warn("未先调用加载初始化方法！");
                return;
            }

            if (this.fShownInitialized)
            {
                MessageBase.Current.Warn("重复调用显示初始化方法！");
                return;
            }

            // Binds the very same list instance, keeping Items indexes equal to grid data-source
            // indexes.
            this.fGridControl.DataSource = this.fItems;

            // Subscribing only here, after the grid exists and is bound, means a change event
            // always finds a grid to refresh.
            if(this.fIsListenChanged)
            {
                this.AddListenChanged();
            }

            this.fShownInitialized = true;
        }

        /// <summary>
        /// 关闭的时候释放数据，注意重载后一定要调用父方法。
        /// </summary>
        public virtual void CloseDispose()
        {
            this.RemoveListenChanged();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // A disposed editor leaves the shared list, as CloseDispose does.
            if (disposing && this.fShownInitialized)
            {
                this.RemoveListenChanged();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 刷新数据源。
        /// </summary>
        public virtual void RefreshDataSource()
        {
            // GetDataSource may replace Items with a new list, so DataSource is rebound before the
            // view reloads.
            this.GetDataSource();
            this.fGridControl.DataSource = this.fItems;
            this.fGridView.RefreshData();
        }

        /// <summary>
        /// 刷新网格显示。
        /// </summary>
        public virtual void RefreshGridView()
        {
            this.fGridControl.DataSource = this.fItems;
            this.fGridView.RefreshData();
        }

        /// <summary>
        /// Raises SelectItem only when it has subscribers; subclasses extend this to write the
        /// chosen item into the editor.
        /// </summary>
        protected virtual void OnSelectItem(SelectItemEventArgs e)
        {
            if (this.SelectItem != null)
            {
                this.SelectItem(this, e);
            }
        }

        /// <summary>
        /// 指示是否在按下回车自动移动焦点到下一个控件。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否在按下回车自动移动焦点到下一个控件。")]
        public override bool EnterMoveNextControl
        {
            // Backed by its own field, whose initial true matches the DefaultValue attribute.
            get
            {
                return this.fEnterMoveNextControl;
            }
            set
            {
                this.fEnterMoveNextControl = value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Clearing the text also clears EditValue, so an empty box never keeps the previous
            // pick.
            if (this.EditValue != null && this.Text == "")
            {
                this.EditValue = null;
            }
        }

        protected override void OnPopupShown()
        {
            base.OnPopupShown();

            // Before ShownInitialize the grid has no data source, so there is nothing to filter.
            if (!this.fShownInitialized)
            {
                return;
            }

            // Opening the popup filters it to the current value and focuses the exact match, if
            // any.
            this.FindFilter(this.EditValue);
        }

        protected override void OnEditValueChanging(DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            base.OnEditValueChanging(e);

            if (!this.fShownInitialized)
            {
                return;
            }

            // 有修改为按键弹起事件里面，改正此段代码，有的时候会延后或丢失过滤修改，例如如果输入框有数据，鼠标双击输入框文本，则无法正确过滤
            this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Runs after the current message is handled, using the value captured from
                    // this change.
                    this.FindFilter(e.NewValue);
                }
                ));
        }

        protected void fGridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handle 0 is shown as 1; negative handles keep their default text.
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        protected void fGridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a single left click on a data row picks it; negative handles, such as the
            // auto-filter row, are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && e.RowHandle >= 0)
            {
                SelectFocusedItem();
            }
        }

        protected void fGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectFocusedItem();
            }
        }

        private void SelectFocusedItem()
        {
            // Nothing is picked while the popup is hidden.
            if (!this.Properties.PopupControl.Visible)
            {
                return;
            }

            // A data-source index, not a row handle, so filtering doesn't change which item is
            // taken; it is -1 when no data row is focused.
            int index = this.fGridView.GetFocusedDataSourceRowIndex();
            if (index < 0)
            {
                return;
            }

            this.OnSelectItem(new SelectItemEventArgs(this.Items[index]));
            this.ClosePopup();
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // With Ctrl, Shift or Alt held, the key gets only the default handling.
            if (e.Control)
            {
                return;
            }

            if (e.Shift)
            {
                return;
            }

            if (e.Alt)
            {
                return;
            }

            // Tab closes an open popup so focus can move on.
            if (e.KeyCode == Keys.Tab && this.Properties.PopupControl.Visible)
            {
                this.ClosePopup();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Control)
            {
                return;
            }

            if (e.Shift)
            {
                return;
            }

            if (e.Alt)
            {
                return;
            }

            if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
            {
                return;
            }

            if (e.KeyCode == Keys.Tab)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // Return picks only when the popup is open and the editor isn't read-only, closes
                // the popup either way, and never opens it.
                if (this.Properties.PopupControl.Visible)
                {
                    if (!this.Properties.ReadOnly)
                    {
                        this.SelectFocusedItem();
                    }

                    this.ClosePopup();
                }
                return;
            }

            // KeyDown runs before the key changes Text, so these checks see the old text.
            if (!this.Properties.PopupControl.Visible)
            {
                if (e.KeyCode == Keys.Back)
                {
                    // Backspace on text of one character or less, or on fully selected text, would
                    // empty the box, so the popup stays closed; e.g. with "ab" and no selection
                    // the length of 2 passes and the popup opens.
                    if (this.Text.Length < 2)
                    {
                        return;
                    }

                    if (this.Text.Length == this.SelectionLength)
                    {
                        return;
                    }
                }

                // An empty box returns here; OnKeyUp then sees the typed character, so typing a
                // into an empty box opens the popup on key up.
                if (this.Text.Length < 1)
                {
                    return;
                }

                this.ShowPopup();
                // Focus goes back to the editor so the caret stays there for further typing.
                this.Focus(); // 用光标定位
            }

            // Up or Down moves keyboard focus into the grid so the arrows step through rows, also
            // right after the popup was opened above.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                this.Properties.PopupControl.Focus();
                this.fGridControl.Focus();
                this.fGridView.Focus();
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.Control)
            {
                return;
            }

            if (e.Shift)
            {
                return;
            }

            if (e.Alt)
            {
                return;
            }

            // Return never opens the popup on key up, since OnKeyDown has already handled it.
            if (e.KeyCode == Keys.Return && !this.Properties.ReadOnly)
            {
                return;
            }

            if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
            {
                return;
            }

            if (e.KeyCode == Keys.Tab)
            {
                return;
            }

            if (e.Alt)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                return;
            }

            // Applies the OnKeyDown opening rules to the text after the key took effect, which
            // catches the first character typed into an empty box.
            if (!this.Properties.PopupControl.Visible)
            {
                if (e.KeyCode == Keys.Back)
                {
                    if (this.Text.Length < 2)
                    {
                        return;
                    }

                    if (this.Text.Length == this.SelectionLength)
                    {
                        return;
                    }
                }

                if (this.Text.Length < 1)
                {
                    return;
                }

                this.ShowPopup();
                this.Focus(); // 用光标定位
            }
        }
    }
}
