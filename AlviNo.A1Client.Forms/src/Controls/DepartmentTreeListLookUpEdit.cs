/*
 * A DevExpress tree-list lookup editor for picking a department: the popup shows one Name column,
 * and the edit value is the department's ID. LoadInitialize must run first; it builds the column
 * and editor options, and when IsUseCache is true it fills fItems from
 * AppOnline.Current.DepartmentList. ShownInitialize then binds fItems as the data source and, when
 * IsListenChanged is true, subscribes to the list's Changed event. That handler keeps the popup in
 * step with the shared list, and Dispose removes the subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 部门树列表查询编辑
    /// </summary>
    public class DepartmentTreeListLookUpEdit : DevExpress.XtraEditors.TreeListLookUpEdit, ISelectEdit
    {
        private TreeList fTreeList;
        private TreeListColumn fNameColumn;
        /// <summary>
        /// The list bound to the popup. It is either the shared department list itself (when
        /// showing disabled entries) or a filtered copy, and which one decides how
        /// DepartmentList_Changed refreshes it.
        /// </summary>
        private List<Department> fItems;
        /// <summary>
        /// Read by GetDataSource, so it must be set before LoadInitialize to affect the first load.
        /// </summary>
        private bool fIsShowDisabled = false;
        private bool fIsUseCache = true;
        /// <summary>
        /// Only checked in ShownInitialize, so changing it after that call has no effect on the
        /// subscription.
        /// </summary>
        private bool fIsListenChanged = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DepartmentTreeListLookUpEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.Properties.NullText = "";
        }

        /// <summary>
        /// 获取或设置 指示是否使用缓存，为true 则在初始化时获取数据
        /// </summary>
        [DefaultValue(true)]
        public bool IsUseCache
        {
            set { this.fIsUseCache = value; }
            get { return this.fIsUseCache; }
        }

        /// <summary>
        /// 获取或设置显示的数据
        /// </summary>
        [DefaultValue(null), Browsable(false)]
        public List<Department> Items
        {
            get { return this.fItems; }
            set { this.fItems = value; }
        }

        /// <summary>
        /// 获取或设置是否监听更改事件
        /// </summary>
        [DefaultValue(true), Description("指示是否监听更改，为 true 则会注册更改事件。")]
        public bool IsListenChanged
        {
            get { return this.fIsListenChanged; }
            set { this.fIsListenChanged = value; }
        }

        /// <summary>
        /// 获取或设置是否显示被禁用的数据
        /// </summary>
        [DefaultValue(false), Description("指示是否显示被禁用的库位，为 true 则会显示已被禁用的库位。")]
        public bool IsShowDisabled
        {
            get { return this.fIsShowDisabled; }
            set { this.fIsShowDisabled = value; }
        }

        /// <summary>
        /// EditValue 的字符串。
        /// </summary>
        [Browsable(false)]
        public string EditValueString
        {
            // A null EditValue yields null rather than an empty string.
            get { return this.EditValue == null ? null : this.EditValue.ToString(); }
        }

        /// <summary>
        /// 加载初始化
        /// </summary>
        public void LoadInitialize()
        {
            // Each call adds a new Name column to the tree, so this runs once per control.
            this.fTreeList = this.Properties.TreeList;
            this.fNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();

            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fTreeList)).BeginInit();
            this.SuspendLayout();

            this.fNameColumn.Caption = "名称";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 150;
            // Contains lets the auto-filter row match text anywhere in a name, e.g. typing "务"
            // finds "财务部".
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;

            this.fTreeList = this.Properties.TreeList;
            this.fTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.fNameColumn});
            this.fTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.fTreeList.OptionsView.ShowAutoFilterRow = true;
            this.fTreeList.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            // Without this the tree would generate a column for every Department property instead
            // of showing only Name.
            this.fTreeList.OptionsBehavior.AutoPopulateColumns = false;

            this.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            this.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            // The edit box cannot be typed into, so searching happens only in the popup's filter
            // row.
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.Properties.DisplayMember = "Name";
            // Shows Name but stores the ID in EditValue.
            this.Properties.ValueMember = "ID";
            this.Properties.PopupFormSize = new System.Drawing.Size(150, 300);
            this.EnterMoveNextControl = true;

            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fTreeList)).EndInit();
            this.ResumeLayout(false);

            // When IsUseCache is false nothing is loaded here, and the caller must set Items
            // before ShownInitialize or the popup stays empty.
            if (this.IsUseCache)
            {
                this.GetDataSource();
            }
        }

        /// <summary>
        /// 显示初始化
        /// </summary>
        public void ShownInitialize()
        {
            this.Properties.DataSource = this.fItems;

            if (this.fIsListenChanged)
            {
                AppOnline.Current.DepartmentList.Changed += this.DepartmentList_Changed;
            }
        }

        /// <summary>
        /// 刷新数据源
        /// </summary>
        public void RefreshDataSource()
        {
            // Rebinding first picks up a replaced Items list, and the refresh then redraws the
            // tree.
            this.Properties.DataSource = this.fItems;
            this.Properties.TreeList.RefreshDataSource();
        }

        /// <summary>
        /// 获取数据源
        /// </summary>
        private void GetDataSource()
        {
            if (this.fIsShowDisabled)
            {
                // This keeps a reference to the shared list, so later changes to it show up after
                // a plain refresh.
                this.fItems = AppOnline.Current.DepartmentList.Items;
            }
            else
            {
                // This takes a snapshot that drops IsDelete entries, so it goes stale when the
                // shared list changes and must be rebuilt.
                this.fItems = AppOnline.Current.DepartmentList.Items.Where(p => p.IsDelete == false).ToList();
            }
        }

        /// <summary>
        /// 列表的更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepartmentList_Changed(object sender, EventArgs e)
        {
            // Controls not yet placed on, or already removed from, a parent skip the refresh.
            if (this.Parent == null)
            {
                return;
            }

            // fItems is the shared list here, so redrawing is enough.
            if (this.fIsShowDisabled)
            {
                this.Properties.TreeList.RefreshDataSource();
            }
            else if (this.fIsUseCache)
            {
                // The filtered snapshot is rebuilt and rebound. If IsUseCache is false,
                // caller-supplied Items are left as they were.
                this.GetDataSource();
                this.Properties.DataSource = this.fItems;
                this.Properties.TreeList.RefreshDataSource();
            }
        }

        /// <summary>
        /// 引发 System.Windows.Forms.Control.Text 更改的事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Clearing the displayed text also clears the value, so an empty box never keeps a
            // hidden ID.
            if (this.EditValue != null && this.Text == "")
            {
                this.EditValue = null;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a handler that was never added is a no-op for C# events. Removing it
                // stops the shared list from keeping a disposed control alive and calling into it.
                AppOnline.Current.DepartmentList.Changed -= this.DepartmentList_Changed;
            }
            base.Dispose(disposing);
        }
    }
}
