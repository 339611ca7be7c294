/*
 * Provides a text editor whose drop-down lists the shared receiver list in a read-only grid with
 * name, help code, phone and address columns. Choosing a row writes the receiver's Name into the
 * editor as plain text. CreateUI builds the grid inside the inherited popup container, and
 * GetDataSource copies the shared list into Items, sorted by Name. FindFilter limits the grid to
 * rows whose Name or HelpCode contains the trimmed text and focuses an exact name match. A handler
 * attached through AddListenChanged reloads the data when the shared list changes, but only while
 * the control has a parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Controls {

    /// <summary>
    /// 收件人弹出编辑框。
    /// </summary>

    public class ReceiverPopupContainerEdit : DataPopupContainerEditBase<Receiver> {
        /// <summary>
        /// Grid columns bound by FieldName to the Name, HelpCode, Phone and Address properties of
        /// each Receiver. They are created only in CreateUI.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn fNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fHelpCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fPhoneColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fAddressColumn;
        
        /// <summary>
        /// 创建UI。
        /// </summary>
        protected override void CreateUI() {
            this.fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fPhoneColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fAddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridView)).BeginInit();
            // Layout is suspended here and resumed at the end of the method, and the BeginInit
            // calls above are paired with EndInit calls there. Keep each pair together when
            // changing the setup.
            this.fPopupContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // fGridControl
            // 
            this.fGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // Dock = Fill stretches the grid over the popup, so this Location and Size have no
            // visible effect.
            this.fGridControl.Location = new System.Drawing.Point(5, 125);
            this.fGridControl.MainView = this.fGridView;
            this.fGridControl.Name = "fGridControl";
            this.fGridControl.Size = new System.Drawing.Size(790, 320);
            this.fGridControl.TabIndex = 6;
            this.fGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fGridView});
            //
            //fGridView
            //
            this.fGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fNameColumn,
            this.fHelpCodeColumn,
            this.fPhoneColumn,
            this.fAddressColumn});
            this.fGridView.GridControl = this.fGridControl;
            this.fGridView.IndicatorWidth = 30;
            this.fGridView.Name = "fGridView";
            // The grid serves only for picking a row: its cells cannot be edited, and sorting and
            // column moving are turned off.
            this.fGridView.OptionsBehavior.Editable = false;
            this.fGridView.OptionsBehavior.ReadOnly = true;
            this.fGridView.OptionsCustomization.AllowColumnMoving = false;
            this.fGridView.OptionsCustomization.AllowSort = false;
            // The auto filter row gives each column a filter box. Each column uses Contains, so
            // typing "138" in the phone box keeps phones that contain "138" anywhere.
            this.fGridView.OptionsView.ShowAutoFilterRow = true;
            this.fGridView.OptionsView.ShowDetailButtons = false;
            this.fGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.fGridView.OptionsView.ShowGroupPanel = false;
            this.fGridView.OptionsView.ShowIndicator = false;
            // These KeyDown and RowClick handlers are inherited from the base class, because this
            // class does not define them.
            this.fGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fGridView_KeyDown);
            this.fGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.fGridView_RowClick);
            //
            //fNameColumn
            //
            this.fNameColumn.Caption = "名称";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.Visible = true;
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 100;
            this.fNameColumn.OptionsColumn.AllowEdit = false;
            this.fNameColumn.OptionsColumn.ReadOnly = true;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            //fHelpCodeColumn
            //
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.Visible = true;
            this.fHelpCodeColumn.VisibleIndex = 0;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsColumn.AllowEdit = false;
            this.fHelpCodeColumn.OptionsColumn.ReadOnly = true;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            //fPhoneColumn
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
            //fAddressColumn
            //
            this.fAddressColumn.Caption = "地址";
            this.fAddressColumn.FieldName = "Address";
            this.fAddressColumn.Name = "fAddressColumn";
            this.fAddressColumn.Visible = true;
            this.fAddressColumn.VisibleIndex = 0;
            // The address column is 200 wide, twice the width of each of the other three columns.
            this.fAddressColumn.Width = 200;
            this.fAddressColumn.OptionsColumn.AllowEdit = false;
            this.fAddressColumn.OptionsColumn.ReadOnly = true;
            this.fAddressColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            // fPopupContainer
            //
            this.fPopupContainer.Controls.Add(this.fGridControl);
            //
            //Properties
            //
            this.Properties.PopupControl = this.fPopupContainer;
            // The popup has a fixed size of 600 x 261, with no resize grip and no close button.
            this.Properties.PopupFormSize = new System.Drawing.Size(600, 261);
            this.Properties.PopupSizeable = false;
            this.Properties.ShowPopupCloseButton = false;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;          
            ((System.ComponentModel.ISupportInitialize)(this.fGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).EndInit();
            this.fPopupContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 获取数据源。
        /// </summary>
        protected override void GetDataSource() {
            // Builds a new list sorted by Name. FindFilter uses indexes into this list.
            this.Items = AppOnline.Current.ReceiverList.Items.OrderBy(p => p.Name).ToList();
        }

        /// <summary>
        /// 查找过滤器。
        /// </summary>
        /// <param name="editValue"></param>
        protected override void FindFilter(object editValue) {
            // A null value becomes "", whose pattern '%%' lets every row through. Any other value
            // is trimmed.
            string v = editValue == null ? "" : editValue.ToString().Trim();
            // Only Name and HelpCode are searched, not Phone or Address. A value such as "D'Ar" is
            // written as '%D''Ar%' so its quote stays inside the literal.
            this.fGridView.ActiveFilterString = string.Format("[Name] Like '%{0}%' or [HelpCode] Like '%{0}%'", v.Replace("'", "''"));
            // Finds an exact name match in the unfiltered Items list, so i is a data source index.
            int i = this.Items.FindIndex(p => p.Name == v);
            if (i >= 0) {
                // Converts the index to a row handle. Focus moves only for a non-negative handle
                // and otherwise stays where it was.
                int ri = this.fGridView.GetRowHandle(i);
                if (ri >= 0) {
                    this.fGridView.FocusedRowHandle = ri;
                }
            }
        }

        /// <summary>
        /// 添加监测数据源改变。
        /// </summary>
        protected override void AddListenChanged() {
            // Attaches to the shared receiver list. RemoveListenChanged must detach this same
            // handler, or the editor stays referenced by the shared list.
            AppOnline.Current.ReceiverList.Changed += new System.EventHandler(this.ReceiverList_Changed);
        }

        /// <summary>
        /// 移除监测数据源改变。
        /// </summary>
        protected override void RemoveListenChanged() {
            AppOnline.Current.ReceiverList.Changed -= new System.EventHandler(this.ReceiverList_Changed);
        }

        /// <summary>
        /// 集合改变。
        /// </summary>
        private void ReceiverList_Changed(object sender, System.EventArgs e) {
            // An editor that has no parent skips the reload.
            if (this.Parent == null) {
                return;
            }
            this.RefreshDataSource();
        }

        /// <summary>
        /// 选择数据项。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelectItem(SelectItemEventArgs e) {
            // Base handling runs first. The editor then keeps the receiver's Name as text, not the
            // Receiver object.
            base.OnSelectItem(e);
            var item = e.Item as Receiver;
            this.EditValue = item.Name;
        }
    }
}
