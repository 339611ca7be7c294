/*
 * Abstract base for a DevExpress tree-list lookup editor bound to a list of T. Setup runs in two
 * phases. LoadInitialize builds the columns through CreateUI and, when IsLoadCacheData is true,
 * fills fItems through GetDataSource. ShownInitialize then binds fItems as the data source and,
 * when IsListenChanged is true, subscribes to change notifications. The flags fLoadInitialized and
 * fShownInitialized enforce that order and turn a repeated call into a warning. FindFilter is
 * called from popup and edit-value hooks only after shown initialisation, and CloseDispose or
 * Dispose undo the subscription.
 */
namespace AlviNo.A1Client.Forms.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using AlviNo.A1Client.Forms.Schema;

    /// <summary>
    /// 数据树列表下拉编辑器基类
    /// </summary>
    /// <typeparam name="T">数据源类型</typeparam>
    public abstract class DataTreeListLookUpEditBase<T> : TreeListLookUpEdit, AlviNo.A1Client.Forms.Controls.ISelectEdit
        where T : class
    {
        #region 字段

        /// <summary>
        /// 指示是否加载初始化
        /// </summary>
        private bool fLoadInitialized = false;
        /// <summary>
        /// 指示是否显示初始化
        /// </summary>
        private bool fShownInitialized = false;
        /// <summary>
        /// 指示是否加载缓存数据
        /// </summary>
        private bool fIsLoadCacheData = true;
        /// <summary>
        /// 指示是否监听更改
        /// </summary>
        private bool fIsListenChanged = true;
        /// <summary>
        /// 指示是否按下回车自动移动焦点
        /// </summary>
        private bool fEnterMoveNextControl = true;
        /// <summary>
        /// 指示集合
        /// </summary>
        private List<T> fItems = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DataTreeListLookUpEditBase()
        {
            // Runs before any subclass constructor, so NullText starts empty and a null EditValue
            // shows blank text.
            InitializeComponent();
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            Properties.NullText = "";
        }
        #endregion

        #region 属性

        [Description("指示是否加载缓存数据，为 true 则会使用缓存数据作为数据源。")]
        [DefaultValue(true)]
        public bool IsLoadCacheData
        {
            get { return fIsLoadCacheData; }
            set { fIsLoadCacheData = value; }
        }
        [Description("指示是否监听更改，为 true 则会注册更改事件。")]
        [DefaultValue(true)]
        public bool IsListenChanged
        {
            get { return fIsListenChanged; }
            set { fIsListenChanged = value; }
        }
        [Browsable(false)]
        [DefaultValue(null)]
        public List<T> Items
        {
            get { return fItems; }
            set { fItems = value; }
        }
        /// <summary>
        /// 编辑值的文本形式
        /// </summary>
        [Browsable(false)]
        public string EditValueString
        {
            get
            {
                // A disabled editor reports null whatever its value, so callers reading
                // EditValueString treat it as empty.
                if (!Enabled)
                {
                    return null;
                }
                if (EditValue != null)
                {
                    // Surrounding spaces are dropped, e.g. an EditValue of " A01 " gives "A01".
                    return EditValue.ToString().Trim();
                }
                return null;
            }
        }
        [Browsable(false)]
        public T SelectedItem
        {
            get
            {
                // The row object behind the current value comes from the popup tree list, and the
                // "as" cast yields null when that row is not a T.
                object item = GetSelectedDataRow();
                if (item != null)
                {
                    return item as T;
                }
                return null;
            }
        }
        #endregion

        #region ISelectEdit 成员

        /// <summary>
        /// 加载时初始化
        /// </summary>
        public virtual void LoadInitialize()
        {
            // A second call warns and returns without building the columns again.
            if (fLoadInitialized)
            {
                MessageBase.Current.Warn("重复调用加载初始化方法！");
                return;
            }

            CreateUI();

            // When false, fItems stays as the Items property left it, so a caller can supply its
            // own list before ShownInitialize.
            if (IsLoadCacheData)
            {
                GetDataSource();
            }

            // The flag is set only after CreateUI and GetDataSource return, so if either throws,
            // LoadInitialize can be called again.
            fLoadInitialized = true;
        }
        /// <summary>
        /// 窗体资源加载完毕后初始化
        /// </summary>
        public virtual void ShownInitialize()
        {
            if (!fLoadInitialized)
            {
                MessageBase.Current.Warn("未先调用加载初始化方法！");
                return;
            }
            if (fShownInitialized)
            {
                MessageBase.Current.Warn("重复调用显示初始化方法！");
                return;
            }

            // Binding waits until the form is shown and uses whatever list LoadInitialize or the
            // Items setter left in fItems.
            Properties.DataSource = fItems;

            if (fIsListenChanged)
            {
                // The subscription is made only here, which is why Dispose unsubscribes only when
                // fShownInitialized is set.
                AddListenChanged();
            }

            fShownInitialized = true;
        }
        /// <summary>
        /// 关闭时释放资源
        /// </summary>
        public virtual void CloseDispose()
        {
            // Runs whether or not ShownInitialize subscribed, so subclasses must tolerate removal
            // without a prior add.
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

        public virtual void RefreshDataSource()
        {
            // The list is fetched again, rebound, and the tree list is told to rebuild its nodes
            // from it.
            GetDataSource();
            Properties.DataSource = fItems;
            Properties.TreeList.RefreshDataSource();
        }
        /// <summary>
        /// 刷新表格视图
        /// </summary>
        /// <remarks>
        /// 此方法和 <see cref="RefreshDataSource"/> 的区别在于不会再重新获取一遍数据源。
        /// </remarks>
        public virtual void RefreshGridView()
        {
            Properties.DataSource = fItems;
            Properties.TreeList.RefreshDataSource();
        }

        #endregion

        #region 抽象方法

        /// <summary>
        /// 创建UI
        /// </summary>
        protected abstract void CreateUI();
        /// <summary>
        /// 获取数据源集合
        /// </summary>
        protected abstract void GetDataSource();
        /// <summary>
        /// 查找IList集合实体对应的下标索引
        /// </summary>
        protected abstract void FindFilter();
        /// <summary>
        /// 添加侦听更改
        /// </summary>
        protected abstract void AddListenChanged();
        /// <summary>
        /// 移除侦听更改
        /// </summary>
        protected abstract void RemoveListenChanged();
        #endregion

        #region 方法

        /// <summary>
        /// Clears both the value and the fallback text, so the editor shows nothing.
        /// </summary>
        public void Empty()
        {
            EditValue = null;
            Properties.NullText = null;
        }
        /// <summary>
        /// The text goes into NullText, which the editor displays while EditValue is null, so
        /// Fill(null, "All") shows "All".
        /// </summary>
        public void Fill(object editValue, string text)
        {
            EditValue = editValue;
            Properties.NullText = text;
        }
        #endregion

        #region 重写

        /// <summary>
        /// 指示是否在按下回车自动移动焦点到下一个控件。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否在按下回车自动移动焦点到下一个控件。")]
        public override bool EnterMoveNextControl
        {
            // The override keeps its own field, which defaults to true, instead of the inherited
            // setting.
            get { return fEnterMoveNextControl; }
            set { fEnterMoveNextControl = value; }
        }
        /// <summary>
        /// 文本值更改，如果编辑值不是空值，文本值是空白，则编辑值为空值。
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="EventArgs"/>。</param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // When the user deletes all text, the value is reset to null so the value and the
            // display agree.
            if (EditValue != null && Text == "")
            {
                EditValue = null;
            }
        }
        /// <summary>
        /// 弹出窗口显示时调用
        /// </summary>
        protected override void OnPopupShown()
        {
            base.OnPopupShown();
            // A popup opened before ShownInitialize has no bound data, so FindFilter is skipped.
            if (!fShownInitialized) 
            {
                return; 
            }
            FindFilter();
        }
        /// <summary>
        /// 编辑值正在更改时调用
        /// </summary>
        /// <param name="e">包含事件数据的 <see cref="ChangingEventArgs"/>。</param>
        protected override void OnEditValueChanging(ChangingEventArgs e)
        {
            base.OnEditValueChanging(e);
            if (!fShownInitialized) 
            { 
                return; 
            }
            // BeginInvoke queues FindFilter to run after the current message finishes, so it sees
            // the value once the change is applied rather than while it is still pending.
            BeginInvoke((MethodInvoker)(() =>
            {
                FindFilter();
            }));
        }
        #endregion
    }
}
