/*
 * Base lookup editor that shows a list of T in a drop-down grid and runs a fixed setup sequence
 * for derived editors. A form calls LoadInitialize first, which builds the columns through
 * CreateUI and fills Items through GetDataSource. It then calls ShownInitialize, which binds Items
 * to the editor and subscribes to change notifications; both methods refuse a repeated call with a
 * warning. Derived classes supply the data, the search filter and the subscription. This class
 * reapplies the filter when the popup opens or the value changes, clears the value when the text
 * is emptied, and routes Ctrl+Enter and double-click to QuickAdd.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 数据表格的下拉框类。
    /// </summary>
    /// <typeparam name="T">数据类型。</typeparam>
    public abstract class DataGridLookUpEditBase<T> : GridLookUpEdit, ISelectEdit
        where T : class
    {
        #region Private Field

        /// <summary>
        /// 是否已加载初始化。
        /// </summary>
        private bool fLoadInitialized;

        /// <summary>
        /// 是否已显示初始化。
        /// </summary>
        private bool fShownInitialized;

        #endregion Private Field

        #region Constructor Method

        /// <summary>
        /// 初始化 <see cref="DataGridLookUpEditBase{T}"/> 类的新实例。
        /// </summary>
        public DataGridLookUpEditBase()
        {
            // An empty NullText keeps the box blank while EditValue is null.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.Properties.NullText = "";
        }

        #endregion Constructor Method

        #region Property Method

        /// <summary>
        /// 获取或设置是否加载缓存数据，为 true 则会使用缓存数据作为数据源。
        /// </summary>
        [System.ComponentModel.Description("指示是否加载缓存数据，为 true 则会使用缓存数据作为数据源。")]
        [System.ComponentModel.DefaultValue(true)]
        public bool IsLoadCacheData
        {
            get { return this.fIsLoadCacheData; }
            set { this.fIsLoadCacheData = value; }
        }
        /// <summary>
        /// Defaults to true. If it is set to false before LoadInitialize, GetDataSource is skipped
        /// there and Items stays whatever the caller assigned, possibly null.
        /// </summary>
        private bool fIsLoadCacheData = true;

        /// <summary>
        /// 获取或设置是否监听更改，为 true 则会注册更改事件。
        /// </summary>
        [System.ComponentModel.Description("指示是否监听更改，为 true 则会注册更改事件。")]
        [System.ComponentModel.DefaultValue(true)]
        public bool IsListenChanged
        {
            get { return this.fIsListenChanged; }
            set { this.fIsListenChanged = value; }
        }
        /// <summary>
        /// Read only in ShownInitialize, so changing it afterwards neither adds nor removes the
        /// subscription.
        /// </summary>
        private bool fIsListenChanged = true;

        /// <summary>
        /// 获取或设置数据表格的下拉框的数据源。
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(null)]
        public List<T> Items
        {
            get { return this.fItems; }
            set { this.fItems = value; }
        }
        /// <summary>
        /// Set by GetDataSource in derived classes or directly by callers. It only reaches the grid
        /// when ShownInitialize, RefreshDataSource or RefreshGridView assigns it to
        /// Properties.DataSource.
        /// </summary>
        private List<T> fItems;

        /// <summary>
        /// 获取字符串类型的编辑值（如果是 Enabled 属性为 false 则返回 null）。
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string EditValueString
        {
            get
            {
                // A disabled editor reports no value, so callers see it as not filled in.
                if (!this.Enabled) return null;

                if (this.EditValue != null)
                {
                    // Surrounding spaces are removed: an edit value of " 12 " yields "12".
                    return this.EditValue.ToString().Trim();
                }

                return null;
            }
        }

        /// <summary>
        /// 获取选中项（如果是 Enabled 属性为 false 则返回 null）。
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public T SelectedItem
        {
            get
            {
                if (!this.Enabled) return null;

                // GetSelectedDataRow gives the bound row for the current value. The as cast yields
                // null when nothing is selected or the row is not a T.
                return this.GetSelectedDataRow() as T;
            }
        }

        #endregion Property Method

        #region Protected Abstract Method - Initialize

        /// <summary>
        /// 创建UI。
        /// </summary>
        protected abstract void CreateUI();

        /// <summary>
        /// 获取数据源。
        /// </summary>
        protected abstract void GetDataSource();

        /// <summary>
        /// 寻找过滤器。
        /// </summary>
        protected abstract void FindFilter();

        /// <summary>
        /// 添加监听更改方法。
        /// </summary>
        protected abstract void AddListenChanged();

        /// <summary>
        /// 移除监听更改方法。
        /// </summary>
        protected abstract void RemoveListenChanged();

        #endregion Protected Abstract Method - Initialize

        #region Public Virtual Method

        /// <summary>
        /// 加载初始化。
        /// </summary>
        /// <remarks>该方法不允许重复调用！</remarks>
        public virtual void LoadInitialize()
        {
            // The flag is set only at the end, after CreateUI and GetDataSource have returned.
            if (fLoadInitialized)
            {
                Schema.MessageBase.Current.Warn("重复调用加载初始化方法！");
                return;
            }

            // CreateUI runs before GetDataSource so the grid columns exist before data is loaded.
            CreateUI();

            if (this.IsLoadCacheData)
            {
                GetDataSource();
            }

            fLoadInitialized = true;
        }

        /// <summary>
        /// 显示初始化。
        /// </summary>
        /// <remarks>该方法不允许重复调用！</remarks>
        public virtual void ShownInitialize()
        {
            // Binding and subscribing need the columns and Items that LoadInitialize prepares.
            if (!fLoadInitialized)
            {
                Schema.MessageBase.Current.Warn("未先调用加载初始化方法！");
                return;
            }
            if (fShownInitialized)
            {
                Schema.MessageBase.Current.Warn("重复调用显示初始化方法！");
                return;
            }

            ((RepositoryItemLookUpEditBase)this.Properties).DataSource = this.fItems;

            // Subscribe only once, guarded by the flag, so a change event never triggers two
            // refreshes. CloseDispose or Dispose unsubscribes, so the shared list does not keep
            // this control alive.
            if (this.fIsListenChanged)
            {
                AddListenChanged();
            }

            fShownInitialized = true;
        }

        /// <summary>
        /// 关闭资源清理方法。
        /// </summary>
        public virtual void CloseDispose()
        {
            // The removal is unconditional, so it also runs when ShownInitialize was never called
            // or IsListenChanged is false.
            RemoveListenChanged();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // A disposed editor leaves the shared list, as CloseDispose does.
            if (disposing && fShownInitialized)
            {
                RemoveListenChanged();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 刷新数据源。
        /// </summary>
        public virtual void RefreshDataSource()
        {
            // Unlike LoadInitialize, this reloads whatever the value of IsLoadCacheData, then
            // rebinds and redraws the grid view.
            GetDataSource();

            ((RepositoryItemLookUpEditBase)this.Properties).DataSource =
                this.fItems;

            ((RepositoryItemGridLookUpEditBase)this.Properties).View.RefreshData();
        }

        /// <summary>
        /// 刷新数据表格数据源。
        /// </summary>
        public virtual void RefreshGridView()
        {
            ((RepositoryItemLookUpEditBase)this.Properties).DataSource = this.fItems;
            ((RepositoryItemGridLookUpEditBase)this.Properties).View.RefreshData();
        }

        #endregion Public Virtual Method

        #region Public Method

        /// <summary>
        /// 清空。
        /// </summary>
        public void Empty()
        {
            // Clearing both the value and NullText leaves the editor showing no text.
            this.EditValue = null;
            this.Properties.NullText = null;
        }

        /// <summary>
        /// 填充。
        /// </summary>
        /// <param name="editValue">值。</param>
        /// <param name="text">文本。</param>
        public void Fill(object editValue, string text)
        {
            // Sets the value and stores the given text as NullText, the text the editor displays
            // for a null value.
            this.EditValue = editValue;
            this.Properties.NullText = text;
        }

        /// <summary>
        /// 快速新增。
        /// </summary>
        protected virtual void QuickAdd()
        {
        }

        #endregion Public Method

        #region Protected Method - Override Method

        /// <summary>
        /// Overridden with its own backing field so the default becomes true: Enter moves focus to
        /// the next control unless a form turns this off.
        /// </summary>
        [System.ComponentModel.Description("指示是否在按下回车自动移动焦点到下一个控件。")]
        [System.ComponentModel.DefaultValue(true)]
        public override bool EnterMoveNextControl
        {
            get { return this.fEnterMoveNextControl; }
            set { this.fEnterMoveNextControl = value; }
        }

        private bool fEnterMoveNextControl = true;

        /// <summary>
        /// Raises the TextChanged event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // When the user deletes all the text, the value is cleared too, so a blank box never
            // keeps an old selection.
            if (this.EditValue != null && this.Text == "")
            {
                this.EditValue = null;
            }
        }

        /// <summary>
        /// Raises the PopupShown event.
        /// </summary>
        protected override void OnPopupShown()
        {
            base.OnPopupShown();

            // Before ShownInitialize the grid has no data source bound, so no filter is applied.
            if (!this.fShownInitialized) return;

            FindFilter();
        }

        /// <summary>
        /// Raises the EditValueChanging event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEditValueChanging(DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            base.OnEditValueChanging(e);

            if (!this.fShownInitialized) return;

            // BeginInvoke queues FindFilter to run on the UI thread after the current change
            // handling returns, instead of running it inside that handling.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                FindFilter();
            }));
        }

        /// <summary>
        /// Raises the KeyDown event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            var keyData = e.KeyCode;

            //过滤Alt、Control、Shift、Win、Enter快捷键
            if (e.Alt) return;
            if (e.Control) return;
            if (e.Shift) return;
            if (keyData == Keys.LWin) return;
            if (keyData == Keys.RWin) return;
            if (keyData == Keys.Return) return;
            // Only this key opens the popup. Keys.ProcessKey is what Windows reports while an
            // input method editor handles a keystroke, so typing through an IME shows the list.
            // The earlier returns skip this whenever a modifier, a Windows key or Enter is
            // involved.
            if (!this.IsPopupOpen && keyData == Keys.ProcessKey)
            {
                this.ShowPopup();
            }
        }

        /// <summary>
        /// Raises the KeyUp event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Ctrl+Enter with neither Shift nor Alt triggers quick add. The check runs on KeyUp,
            // after the keystroke has finished.
            if (e.Control && !e.Shift && !e.Alt)
            {
                var keyData = e.KeyCode;
                if (keyData == Keys.Return)
                {
                    QuickAddProcess();
                }
            }
        }

        /// <summary>
        /// Raises the OnDoubleClick event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            // Double-click is the mouse route to the same quick add.
            QuickAddProcess();
        }

        /// <summary>
        /// 快速新增方法。
        /// </summary>
        private void QuickAddProcess()
        {
            if (!this.Enabled) return;
            if (this.Properties.ReadOnly) return;
            // Quick add runs only on an enabled, editable editor and only while
            // QuickAddBase.Current is set. QuickAdd is empty here and does something only where a
            // derived class overrides it.
            if (QuickAddBase.Current == null) return;

            QuickAdd();
        }

        #endregion Protected Method - Override Method
    }
}
