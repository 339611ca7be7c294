/*
 * A popup editor that lists sign records from the online sign list in a read-only grid, narrows
 * them by the typed text, and puts the chosen record's SignPerson text into the edit value.
 * CreateUI builds the grid inside the inherited popup container and wires its key and row-click
 * handlers. GetDataSource fills the inherited Items list, sorted by SignPerson. FindFilter filters
 * the grid by the typed value and focuses an exact match. A Changed subscription on the sign list
 * reloads the data while the control sits on a parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Controls
{
    public class SignPopupContainerEdit : DataPopupContainerEditBase<Sign>
    {
        private GridColumn fSignPersonColumn;
        private GridColumn fHelpCodeColumn;
        private GridColumn fSignPersonIDNumberColumn;
        private GridColumn fSignPersonTelColumn;
        private GridColumn fSignPersonMobileColumn;

        /// <summary>
        /// Builds five read-only text columns and places the grid in fPopupContainer. The BeginInit
        /// and SuspendLayout calls at the top are matched by EndInit and ResumeLayout at the end,
        /// so the components take their settings as one batch.
        /// </summary>
        protected override void CreateUI()
        {
            this.fSignPersonColumn = new GridColumn();
            this.fHelpCodeColumn = new GridColumn();
            this.fSignPersonIDNumberColumn = new GridColumn();
            this.fSignPersonTelColumn = new GridColumn();
            this.fSignPersonMobileColumn = new GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridView)).BeginInit();
            this.fPopupContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // fGridControl
            // 
            this.fGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // Because Dock is Fill, this location and the size below are replaced by the bounds of
            // the popup container that holds the grid.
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
            this.fSignPersonColumn,
            this.fHelpCodeColumn,
            this.fSignPersonIDNumberColumn,
            this.fSignPersonTelColumn,
            this.fSignPersonMobileColumn});
            this.fGridView.GridControl = this.fGridControl;
            this.fGridView.IndicatorWidth = 30;
            this.fGridView.Name = "fGridView";
            this.fGridView.OptionsBehavior.Editable = false;
            this.fGridView.OptionsBehavior.ReadOnly = true;
            this.fGridView.OptionsCustomization.AllowColumnMoving = false;
            this.fGridView.OptionsCustomization.AllowSort = false;
            // The auto-filter row lets the user type a filter for each column. Every column below
            // sets AutoFilterCondition to Contains, so typed text matches anywhere in the value,
            // not just at the start.
            this.fGridView.OptionsView.ShowAutoFilterRow = true;
            this.fGridView.OptionsView.ShowDetailButtons = false;
            this.fGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.fGridView.OptionsView.ShowGroupPanel = false;
            this.fGridView.OptionsView.ShowIndicator = false;
            this.fGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fGridView_KeyDown);
            this.fGridView.RowClick += new RowClickEventHandler(fGridView_RowClick);
            // 
            // fSignPersonColumn
            // 
            this.fSignPersonColumn.Caption = "签收人";
            this.fSignPersonColumn.FieldName = "SignPerson";
            this.fSignPersonColumn.Name = "fSignPersonColumn";
            this.fSignPersonColumn.Visible = true;
            this.fSignPersonColumn.VisibleIndex = 0;
            this.fSignPersonColumn.Width = 100;
            this.fSignPersonColumn.OptionsColumn.AllowEdit = false;
            this.fSignPersonColumn.OptionsColumn.ReadOnly = true;
            this.fSignPersonColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fHelpCodeColumn
            // 
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.Visible = true;
            this.fHelpCodeColumn.VisibleIndex = 0;
            this.fHelpCodeColumn.Width = 70;
            this.fHelpCodeColumn.OptionsColumn.AllowEdit = false;
            this.fHelpCodeColumn.OptionsColumn.ReadOnly = true;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fSignPersonIDNumberColumn
            // 
            this.fSignPersonIDNumberColumn.Caption = "身份证号";
            this.fSignPersonIDNumberColumn.FieldName = "SignPersonIDNumber";
            this.fSignPersonIDNumberColumn.Name = "fSignPersonIDNumberColumn";
            this.fSignPersonIDNumberColumn.Visible = true;
            this.fSignPersonIDNumberColumn.VisibleIndex = 0;
            this.fSignPersonIDNumberColumn.Width = 120;
            this.fSignPersonIDNumberColumn.OptionsColumn.AllowEdit = false;
            this.fSignPersonIDNumberColumn.OptionsColumn.ReadOnly = true;
            this.fSignPersonIDNumberColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fSignPersonTelColumn
            // 
            this.fSignPersonTelColumn.Caption = "电话";
            this.fSignPersonTelColumn.FieldName = "SignPersonTel";
            this.fSignPersonTelColumn.Name = "fSignPersonTelColumn";
            this.fSignPersonTelColumn.Visible = true;
            this.fSignPersonTelColumn.VisibleIndex = 0;
            this.fSignPersonTelColumn.Width = 80;
            this.fSignPersonTelColumn.OptionsColumn.AllowEdit = false;
            this.fSignPersonTelColumn.OptionsColumn.ReadOnly = true;
            this.fSignPersonTelColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fSignPersonMobileColumn
            // 
            this.fSignPersonMobileColumn.Caption = "手机";
            this.fSignPersonMobileColumn.FieldName = "SignPersonMobile";
            this.fSignPersonMobileColumn.Name = "fSignPersonMobileColumn";
            this.fSignPersonMobileColumn.Visible = true;
            this.fSignPersonMobileColumn.VisibleIndex = 0;
            this.fSignPersonMobileColumn.Width = 80;
            this.fSignPersonMobileColumn.OptionsColumn.AllowEdit = false;
            this.fSignPersonMobileColumn.OptionsColumn.ReadOnly = true;
            this.fSignPersonMobileColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fPopupContainer
            // 
            this.fPopupContainer.Controls.Add(this.fGridControl);
            // The popup shows the container at a fixed 600×261 size with no close button. The
            // Standard text style keeps the box typeable, and that text is what FindFilter
            // receives.
            this.Properties.PopupControl = this.fPopupContainer;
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

        protected override void GetDataSource()
        {
            // Sorting by SignPerson fixes the order of Items, and FindFilter's index lookup
            // depends on that order.
            this.Items = AppOnline.Current.SignList.Items.OrderBy(p => p.SignPerson).ToList();
        }

        protected override void FindFilter(object editValue)
        {
            // A null edit value is treated as empty text, and surrounding spaces are trimmed
            // before filtering and matching.
            string key = editValue == null ? "" : editValue.ToString().Trim();
            // Single quotes in the key are doubled so the key stays inside the quoted literal of
            // the criteria string; typing a'b yields Like '%a''b%'. The same text is matched
            // against SignPerson and HelpCode, and either match keeps the row.
            this.fGridView.ActiveFilterString = string.Format("[SignPerson] Like '%{0}%' or [HelpCode] Like '%{0}%'", key.Replace("'", "''"));

            // Only a row whose SignPerson equals the trimmed text exactly is focused. Its position
            // in Items is passed to GetRowHandle as a data-source index. A negative handle means
            // the row is not shown under the current filter, so focus is left where it was.
            int index = this.Items.FindIndex(p => p.SignPerson == key);
            if (index >= 0)
            {
                int rowhandle = this.fGridView.GetRowHandle(index);
                if (rowhandle >= 0)
                {
                    this.fGridView.FocusedRowHandle = rowhandle;
                }
            }
        }

        #region listen data source changed

        protected override void AddListenChanged()
        {
            // Each call adds one more subscription, so every AddListenChanged must be paired with
            // one RemoveListenChanged or the reload would run several times per change.
            AppOnline.Current.SignList.Changed += new EventHandler(SignList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            // A new delegate over the same instance method compares equal to the one added, so
            // this removes the earlier subscription.
            AppOnline.Current.SignList.Changed -= new EventHandler(SignList_Changed);
        }

        private void SignList_Changed(object sender, EventArgs e)
        {
            // A control without a parent, for example one already taken off its form, skips the
            // reload even while it is still subscribed.
            if (this.Parent == null)
            {
                return;
            }

            this.RefreshDataSource();
        }
        #endregion

        /// <summary>
        /// 选中一个项目。
        /// </summary>
        protected override void OnSelectItem(SelectItemEventArgs e)
        {
            // Base handling runs first. The edit value then becomes the sign's SignPerson text
            // rather than the record itself, so e.Item must be a non-null Sign.
            base.OnSelectItem(e);

            Sign item = e.Item as Sign;
            this.EditValue = item.SignPerson;
        }
    }
}
