/*
 * Provides a text editor whose drop-down shows the shared cargo name list in a read-only grid and
 * writes the chosen name back as plain text. CreateUI builds the grid inside the inherited popup
 * container. GetDataSource copies the shared list into Items, sorted by Name. FindFilter narrows
 * the grid to rows whose Name or HelpCode contains the typed text and focuses a row whose name
 * matches exactly. AddListenChanged and RemoveListenChanged attach and detach a handler on the
 * shared list's Changed event, and that handler reloads the data only while the control has a
 * parent.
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
    /// 货物名称弹出选择框。
    /// </summary>

    public class CargoNamePopupContainerEdit : DataPopupContainerEditBase<CargoName> {
        /// <summary>
        /// Grid columns bound by FieldName to the Name and HelpCode properties of each CargoName;
        /// they stay null until CreateUI runs.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn fNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fHelpCodeColumn;

        /// <summary>
        /// 创建UI。
        /// </summary>
        protected override void CreateUI() {
            this.fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridView)).BeginInit();
            // Layout is suspended on the popup container and on this editor while properties are
            // set. The BeginInit calls above and the EndInit and ResumeLayout(false) calls at the
            // end of the method close each pair, so both halves must be kept together.
            this.fPopupContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // fGridControl
            // 
            this.fGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // Dock = Fill overrides this Location and Size, stretching the grid over the whole
            // popup container.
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
            this.fHelpCodeColumn});
            this.fGridView.GridControl = this.fGridControl;
            this.fGridView.IndicatorWidth = 30;
            this.fGridView.Name = "fGridView";
            // The grid is only for picking a row, so its cells cannot be edited, sorted or moved.
            this.fGridView.OptionsBehavior.Editable = false;
            this.fGridView.OptionsBehavior.ReadOnly = true;
            this.fGridView.OptionsCustomization.AllowColumnMoving = false;
            this.fGridView.OptionsCustomization.AllowSort = false;
            // The auto filter row lets the user filter each column separately. Each column uses
            // Contains, so typing "ab" keeps rows that have "ab" anywhere in that column.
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
            //fNameColum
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
            // fPopupContainer
            //
            this.fPopupContainer.Controls.Add(this.fGridControl);
            //
            //Properties
            //
            this.Properties.PopupControl = this.fPopupContainer;
            // The popup has a fixed size of 300 x 261, with no resize grip and no close button,
            // and the grid fills it.
            this.Properties.PopupFormSize = new System.Drawing.Size(300, 261);
            this.Properties.PopupSizeable = false;
            this.Properties.ShowPopupCloseButton = false;
            // Standard style lets the user type text directly into the editor box.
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
            // Builds a new list sorted by Name. The indexes that FindFilter gets from Items refer
            // to this order.
            this.Items = AppOnline.Current.CargoNameList.Items.OrderBy(p => p.Name).ToList();
        }

        /// <summary>
        /// 查找过滤器。
        /// </summary>
        protected override void FindFilter(object editValue) {
            // A null value becomes an empty string, which gives the pattern '%%' and so shows
            // every row. Any other value has its surrounding spaces trimmed.
            string v = editValue == null ? "" : editValue.ToString().Trim();
            // Single quotes are doubled so the value stays inside the criteria literal. For
            // example, " O'Ma " becomes [Name] Like '%O''Ma%' or [HelpCode] Like '%O''Ma%'.
            this.fGridView.ActiveFilterString = string.Format("[Name] Like '%{0}%' or [HelpCode] Like '%{0}%'", v.Replace("'", "''"));
            // Looks for an exact Name match in the full Items list, so i is a data source index
            // and not a visible row position.
            int i = this.Items.FindIndex(p => p.Name == v);
            if (i >= 0) {
                // GetRowHandle maps the data source index to a grid row handle. Focus moves only
                // when that handle is non-negative, so it stays where it is if no row matches.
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
            // Attaches to the shared cargo name list. RemoveListenChanged must detach this same
            // handler, or the shared list keeps a reference to this editor.
            AppOnline.Current.CargoNameList.Changed += new System.EventHandler(this.CargoNameList_Changed);
        }

        /// <summary>
        /// 移除监测数据源改变。
        /// </summary>
        protected override void RemoveListenChanged() {
            AppOnline.Current.CargoNameList.Changed -= new System.EventHandler(this.CargoNameList_Changed);
        }

        /// <summary>
        /// 集合改变。
        /// </summary>
        private void CargoNameList_Changed(object sender, System.EventArgs e) {
            // An editor with no parent, for example one not yet placed on a form or already
            // removed from it, skips the reload.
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
            // Base handling runs first. The editor then holds the item's Name string, not the
            // CargoName object.
            base.OnSelectItem(e);
            var item = e.Item as CargoName;
            this.EditValue = item.Name;
        }
    }
}
