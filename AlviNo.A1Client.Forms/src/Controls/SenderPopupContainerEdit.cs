/*
 * A popup grid editor for choosing a sender, from the shared AppOnline.Current.SenderList.
 * CreateUI builds a read-only grid with name, help-code, phone and address columns inside the
 * popup container. GetDataSource fills Items with a name-sorted copy of the shared list, and
 * FindFilter narrows the grid to rows whose name or help code contains the given text, focusing an
 * exact name match. AddListenChanged and RemoveListenChanged pair a subscription to the list's
 * Changed event that refreshes the data. OnSelectItem writes the chosen sender's Name, not an ID,
 * into EditValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 发货人弹出编辑框
    /// </summary>
    public class SenderPopupContainerEdit : DataPopupContainerEditBase<Sender>
    {
        /// <summary>
        /// Grid columns created in CreateUI and bound by FieldName to Sender properties.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn fNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fHelpCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fPhoneColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fAddressColumn;

        /// <summary>
        /// 创建UI
        /// </summary>
        protected override void CreateUI()
        {
            this.fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fPhoneColumn = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // With Dock set to Fill, the container's layout overrides this location and the size
            // below.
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
            this.fHelpCodeColumn,
            this.fPhoneColumn,
            this.fAddressColumn});
            this.fGridView.GridControl = this.fGridControl;
            this.fGridView.IndicatorWidth = 30;
            this.fGridView.Name = "fGridView";
            // A read-only, non-editable view makes clicks and keys pick rows instead of starting
            // cell edits.
            this.fGridView.OptionsBehavior.Editable = false;
            this.fGridView.OptionsBehavior.ReadOnly = true;
            this.fGridView.OptionsCustomization.AllowColumnMoving = false;
            // Disabling sorting keeps rows in the Name order set by GetDataSource.
            this.fGridView.OptionsCustomization.AllowSort = false;
            this.fGridView.OptionsView.ShowAutoFilterRow = true;
            this.fGridView.OptionsView.ShowDetailButtons = false;
            this.fGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.fGridView.OptionsView.ShowGroupPanel = false;
            this.fGridView.OptionsView.ShowIndicator = false;
            // Keyboard and row-click input in the grid are routed to these handlers, which drive
            // item selection.
            this.fGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fGridView_KeyDown);
            this.fGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.fGridView_RowClick);
            // 
            // fNameColumn
            // 
            this.fNameColumn.Caption = "名称";
            // FieldName must match the Sender property name exactly, or the column stays blank and
            // its filter matches nothing.
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.Visible = true;
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 100;
            this.fNameColumn.OptionsColumn.AllowEdit = false;
            this.fNameColumn.OptionsColumn.ReadOnly = true;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fHelpCodeColumn
            // 
            this.fHelpCodeColumn.Caption = "助记码";
            // The help code is one of the two fields that FindFilter searches.
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.Visible = true;
            this.fHelpCodeColumn.VisibleIndex = 0;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsColumn.AllowEdit = false;
            this.fHelpCodeColumn.OptionsColumn.ReadOnly = true;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fPhoneColumn
            // 
            this.fPhoneColumn.Caption = "电话";
            this.fPhoneColumn.FieldName = "Phone";
            this.fPhoneColumn.Name = "fPhoneColumn";
            this.fPhoneColumn.Visible = true;
            this.fPhoneColumn.VisibleIndex = 0;
            this.fPhoneColumn.Width = 100;
            this.fPhoneColumn.OptionsColumn.AllowEdit = false;
            this.fPhoneColumn.OptionsColumn.ReadOnly = true;
            this.fPhoneColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fAddressColumn
            // 
            this.fAddressColumn.Caption = "地址";
            this.fAddressColumn.FieldName = "Address";
            this.fAddressColumn.Name = "fAddressColumn";
            this.fAddressColumn.Visible = true;
            this.fAddressColumn.VisibleIndex = 0;
            // The address column is twice as wide as the others, so the four columns total 500 of
            // the popup's 600 pixels.
            this.fAddressColumn.Width = 200;
            this.fAddressColumn.OptionsColumn.AllowEdit = false;
            this.fAddressColumn.OptionsColumn.ReadOnly = true;
            this.fAddressColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _PopupContainer
            // 
            this.fPopupContainer.Controls.Add(this.fGridControl);
            // 
            // Properties
            // 
            this.Properties.PopupControl = this.fPopupContainer;
            this.Properties.PopupFormSize = new System.Drawing.Size(600, 261);
            // The popup keeps the fixed 600×261 size above, and the user cannot resize it.
            this.Properties.PopupSizeable = false;
            this.Properties.ShowPopupCloseButton = false;
            // A standard text style lets the user type in the box, which is the text FindFilter
            // can search on.
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((System.ComponentModel.ISupportInitialize)(this.fGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).EndInit();
            this.fPopupContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 获取数据源
        /// </summary>
        protected override void GetDataSource()
        {
            // ToList makes a separate sorted list, so ordering here never reorders the shared
            // SenderList. OrderBy uses the default string comparer.
            this.Items = AppOnline.Current.SenderList.Items.OrderBy(p => p.Name).ToList();
        }

        /// <summary>
        /// 查找过滤
        /// </summary>
        /// <param name="editValue"></param>
        protected override void FindFilter(object editValue)
        {
            // A null value becomes "", which gives Like '%%' below and so shows every row.
            string filterText = editValue == null ? "" : editValue.ToString().Trim();
            // Single quotes are doubled so the text stays inside the criteria literal. For
            // example, zh'a becomes [Name] Like '%zh''a%' or [HelpCode] Like '%zh''a%'.
            this.fGridView.ActiveFilterString = string.Format("[Name] Like '%{0}%' or [HelpCode] Like '%{0}%'", filterText.Replace("'", "''"));

            // An exact, case-sensitive name match picks the row to focus. Only the first match in
            // Items is used.
            int index = this.Items.FindIndex(p => p.Name == filterText);
            if (index >= 0)
            {
                // The position in Items is the data-source index, and GetRowHandle turns it into
                // the grid's row handle. A negative handle means the grid has no such row, and the
                // focus is then left unchanged.
                int rowHandle = this.fGridView.GetRowHandle(index);
                if (rowHandle >= 0)
                {
                    this.fGridView.FocusedRowHandle = rowHandle;
                }
            }
        }

        /// <summary>
        /// 添加监听更改
        /// </summary>
        protected override void AddListenChanged()
        {
            // This must pair with RemoveListenChanged, which removes this same handler.
            AppOnline.Current.SenderList.Changed += this.SenderList_Changed;
        }

        /// <summary>
        /// 移除监听更改
        /// </summary>
        protected override void RemoveListenChanged()
        {
            AppOnline.Current.SenderList.Changed -= this.SenderList_Changed;
        }

        /// <summary>
        /// 发货人列表更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SenderList_Changed(object sender, EventArgs e)
        {
            // An editor that is not on a parent skips reloading.
            if (this.Parent == null)
            {
                return;
            }

            this.RefreshDataSource();
        }

        /// <summary>
        /// 选中指定项
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelectItem(SelectItemEventArgs e)
        {
            base.OnSelectItem(e);

            var item = e.Item as Sender;
            // The edit value is the sender's name, so a later FindFilter with this value finds and
            // focuses the same row through the exact-name lookup.
            this.EditValue = item.Name;
        }
    }
}
