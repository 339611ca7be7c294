/*
 * Provides an editor whose drop-down shows a read-only grid of companies by name and address, and
 * whose text becomes the name of the company picked with a left double-click. LoadInitialize must
 * run first: it creates the popup, grid and columns, and when IsUseCache is true it takes its list
 * from AppOnline.Current.CompanyList.Items. ShownInitialize and RefreshDataSource then bind the
 * grid to that list; called before LoadInitialize, they would fail because the grid does not yet
 * exist. When IsListenChanged is true, changes to the shared company list re-resolve the chosen
 * company by ID, and disposal drops that subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Controls;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 单位选择器
    /// </summary>
    public class CompanyPopupContainerEdit : PopupContainerEdit, ISelectEdit
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CompanyPopupContainerEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only sets NullText so an empty value shows as blank; the popup itself is built later by
        /// LoadInitialize, not here.
        /// </summary>
        private void InitializeComponent() {
                            // 
                // CompanyPopupContainerEdit
                //
                this.Properties.NullText = "";


        }
        /// <summary>
        /// Read only by LoadInitialize, so changing it afterwards has no effect on the list already
        /// taken.
        /// </summary>
        private bool fIsUseCache = true;
        /// <summary>
        /// 指示是否使用缓存，为 true 则将使用 AppOnline.Current.CompanyList.Items
        /// </summary>
        [DefaultValue(true)]
        public bool IsUseCache
        {
            get { return fIsUseCache; }
            set { fIsUseCache = value; }
        }
        /// <summary>
        /// Holds a list reference, not a copy; with the cache on it is the same List object as the
        /// shared company list.
        /// </summary>
        private List<Company> fItems;
        /// <summary>
        /// 单位列表
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public List<Company> Items
        {
            get { return fItems; }
            set { fItems = value; }
        }
        /// <summary>
        /// Checked only in ShownInitialize, so it must be set before that call to take effect.
        /// </summary>
        private bool fIsListenChanged = true;
        /// <summary>
        /// 指示是否监听更改，为 true 则会注册更改事件。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否监听更改，为 true 则会注册更改事件。")]
        public bool IsListenChanged
        {
            get { return fIsListenChanged; }
            set { fIsListenChanged = value; }
        }

        private DevExpress.XtraEditors.PopupContainerControl fPopupContainer;
        private DevExpress.XtraGrid.GridControl fGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView fGridView;
        private DevExpress.XtraGrid.Columns.GridColumn fNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fAddressColumn;
        /// <summary>
        /// 初始化。
        /// </summary>
        public void LoadInitialize()
        {
            this.fPopupContainer = new DevExpress.XtraEditors.PopupContainerControl();
            this.fGridControl = new DevExpress.XtraGrid.GridControl();
            this.fGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fAddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridView)).BeginInit();
            this.fPopupContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // fGridControl
            // 
            this.fGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // Location and Size are overridden by Dock Fill, which sizes the grid to the popup
            // container.
            this.fGridControl.Location = new System.Drawing.Point(5, 125);
            this.fGridControl.MainView = this.fGridView;
            this.fGridControl.Name = "fGridControl";
            this.fGridControl.Size = new System.Drawing.Size(790, 320);
            this.fGridControl.TabIndex = 6;
            this.fGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fGridView});
            // 
            // fGridView
            // 
            this.fGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fNameColumn,
            this.fAddressColumn});
            this.fGridView.GridControl = this.fGridControl;
            // Leaves 30 pixels for the row numbers drawn by gridView_CustomDrawRowIndicator.
            this.fGridView.IndicatorWidth = 30;
            this.fGridView.Name = "fGridView";
            // Rows cannot be edited, so a click only focuses a row and the double-click handler
            // does the selecting.
            this.fGridView.OptionsBehavior.Editable = false;
            this.fGridView.OptionsBehavior.ReadOnly = true;
            this.fGridView.OptionsView.ShowGroupPanel = false;
            this.fGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.fGridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // 
            // NameColumn
            // 
            this.fNameColumn.Caption = "名称";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.Visible = true;
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 100;
            // 
            // AddressColumn
            // 
            this.fAddressColumn.Caption = "地址";
            this.fAddressColumn.FieldName = "Address";
            this.fAddressColumn.Name = "fAddressColumn";
            this.fAddressColumn.Visible = true;
            this.fAddressColumn.VisibleIndex = 0;
            this.fAddressColumn.Width = 300;
            // 
            // fPopupContainer
            // 
            this.fPopupContainer.Controls.Add(this.fGridControl);
            this.Properties.PopupControl = this.fPopupContainer;
            // 455 by 261 is the same minimum width and fixed height that OnSizeChanged keeps
            // applying.
            this.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            this.Properties.PopupSizeable = false;
            this.Properties.ShowPopupCloseButton = false;

                ((System.ComponentModel.ISupportInitialize)(this.fGridControl)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.fGridView)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).EndInit();
                this.fPopupContainer.ResumeLayout(false);
                this.ResumeLayout(false);

            // With the cache off, Items must be assigned by the caller before ShownInitialize, or
            // the grid gets no rows.
            if (IsUseCache)
            {
                GetDataSource();
            }
        }
        /// <summary>
        /// 显示时初始化
        /// </summary>
        public void ShownInitialize()
        {
            fGridControl.DataSource = fItems;

            if (fIsListenChanged)
            {
                // The handler is removed before it is added, so calling this more than once still
                // makes CompanyList_Changed run only once per change.
                A1Client.Forms.Schema.AppOnline.Current.CompanyList.Changed -= new EventHandler(CompanyList_Changed);
                A1Client.Forms.Schema.AppOnline.Current.CompanyList.Changed += new EventHandler(CompanyList_Changed);
                // Removed and re-added like the Changed handler, so repeated calls leave a single
                // Disposed handler.
                this.Disposed -= new EventHandler(Edit_Disposed);
                this.Disposed += new EventHandler(Edit_Disposed);
            }
        }
        /// <summary>
        /// 刷新数据源
        /// </summary>
        public void RefreshDataSource()
        {
            fGridControl.DataSource = fItems;
            // RefreshData makes the view reread its rows, which covers changes made inside the
            // same list object.
            fGridView.RefreshData();
        }

        private void GetDataSource()
        {
            fItems = AppOnline.Current.CompanyList.Items;
        }

        private void Edit_Disposed(object sender, EventArgs e)
        {
            // Takes this editor's handler off the shared list's event, so the list no longer holds
            // a reference to, or calls into, a disposed editor.
            AppOnline.Current.CompanyList.Changed -= new EventHandler(CompanyList_Changed);
        }

        private void CompanyList_Changed(object sender, EventArgs e)
        {
            // Nothing has been picked yet, so there is nothing to re-resolve.
            if (fSelectedItem == null) return;

            // Matches by ID rather than by reference, because the changed list can hold a new
            // Company object for the same company; its current name then replaces the shown text.
            var target = AppOnline.Current.CompanyList.Items.Find(p => p.ID == fSelectedItem.ID);

            // If the company is no longer in the list, the old selection and text are kept.
            if (target == null) return;

            fSelectedItem = target;

            this.EditValue = fSelectedItem.Name;

            fGridView.RefreshData();
        }

        /// <summary>
        /// Set only by a double-click pick or by CompanyList_Changed. EditValue carries just the
        /// Name, so this field is what keeps the ID.
        /// </summary>
        private Company fSelectedItem;
        /// <summary>
        /// 大小改变时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // The popup is as wide as the editor but at least 455 pixels: width 300 gives 455,
            // width 600 gives 600, and the height stays 261.
            int width = this.Width;
            if (width < 455)
            {
                width = 455;
            }

            Properties.PopupFormSize = new System.Drawing.Size(width, 261);    
        }
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are non-data rows such as group rows, so only data rows are
            // numbered, starting at 1: handle 0 shows "1".
            if (e.RowHandle >= 0 && e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a left double-click on a data row selects; single clicks just move the focus.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                // -1 means no data row is focused, so nothing is picked.
                int index = fGridView.GetFocusedDataSourceRowIndex();
                if (index == -1) return;
                // The as-cast yields null if the bound rows are not Company objects, which leaves
                // the current selection unchanged.
                Company item = fGridView.GetFocusedRow() as Company;
                if (item == null) return;
                fSelectedItem = item;

                this.EditValue = fSelectedItem.Name;
                // EditValue is set before closing, so the picked name is already shown when the
                // popup closes.
                this.ClosePopup();
            }
        }
    }
}
