/*
 * Supplies a drop-down editor for picking a cargo package from the application-wide package list,
 * built on the generic popup editor base. CreateUI lays out a read-only two-column grid for the
 * base to host. GetDataSource copies the shared list, sorted by Name, into Items. FindFilter
 * narrows the grid to rows whose Name or HelpCode contains the typed text. While subscribed,
 * changes to the shared list reload the grid, and picking a row writes that package's Name into
 * EditValue.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using AlviNo.Data;
using System.Collections.Generic;
using AlviNo.A1Client.Forms.Schema;
using System.Data;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms.Extensions;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 货品规格下拉框编辑控件。
    /// </summary>
    public class CargoPackagePopupContainerEdit : DataPopupContainerEditBase<CargoPackage>
    {
        /// <summary>
        /// Bound by FieldName to Name and HelpCode; created in CreateUI, so they stay null until
        /// the base's LoadInitialize runs.
        /// </summary>
        private GridColumn fNameColumn;
        private GridColumn fHelpCodeColumn;

        #region // UI

        /// <summary>
        /// Called by the base LoadInitialize after it has created fPopupContainer, fGridControl and
        /// fGridView, so those fields are non-null here; the Begin/EndInit and Suspend/ResumeLayout
        /// pairs hold back layout while properties are set.
        /// </summary>
        protected override void CreateUI()
        {
            this.fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridView)).BeginInit();
            this.fPopupContainer.SuspendLayout();
            this.SuspendLayout();
            ////
            //// fPopupContainer
            ////
            this.fPopupContainer.Controls.Add(this.fGridControl);
            ////
            //// fGridControl
            ////
            this.fGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fGridControl.Location = new System.Drawing.Point(5, 125);
            this.fGridControl.MainView = this.fGridView;
            this.fGridControl.Name = "fGridControl";
            this.fGridControl.Size = new System.Drawing.Size(790, 320);
            this.fGridControl.TabIndex = 6;
            this.fGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fGridView});
            ////
            //// fGridView
            ////
            this.fGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fNameColumn,
            this.fHelpCodeColumn});
            this.fGridView.GridControl = this.fGridControl;
            this.fGridView.IndicatorWidth = 30;
            this.fGridView.Name = "fGridView";
            // Cells can't be edited, so a click only focuses a row, which the RowClick and KeyDown
            // handlers turn into a pick.
            this.fGridView.OptionsBehavior.Editable = false;
            this.fGridView.OptionsBehavior.ReadOnly = true;
            this.fGridView.OptionsCustomization.AllowColumnMoving = false;
            this.fGridView.OptionsCustomization.AllowSort = false;
            // The auto-filter row lets the user filter each column, and both columns match with
            // Contains.
            this.fGridView.OptionsView.ShowAutoFilterRow = true;
            this.fGridView.OptionsView.ShowDetailButtons = false;
            this.fGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.fGridView.OptionsView.ShowGroupPanel = false;
            this.fGridView.OptionsView.ShowIndicator = false;
            // Both handlers come from the base and call its SelectFocusedItem on a single left
            // click or Return.
            this.fGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fGridView_KeyDown);
            this.fGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.fGridView_RowClick);
            ////
            //// fNameColumn
            ////
            this.fNameColumn.Caption = "名称";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.Visible = true;
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 100;
            this.fNameColumn.OptionsColumn.AllowEdit = false;
            this.fNameColumn.OptionsColumn.ReadOnly = true;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            ////
            //// fHelpCodeColumn
            ////
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.Visible = true;
            this.fHelpCodeColumn.VisibleIndex = 0;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsColumn.AllowEdit = false;
            this.fHelpCodeColumn.OptionsColumn.ReadOnly = true;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            ////
            //// CargoPackagePopupContainerEdit
            ////
            this.Properties.PopupControl = this.fPopupContainer;
            this.Properties.PopupFormSize = new System.Drawing.Size(300, 261);
            this.Properties.PopupSizeable = false;
            this.Properties.ShowPopupCloseButton = false;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((System.ComponentModel.ISupportInitialize)(this.fGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPopupContainer)).EndInit();
            this.fPopupContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion // UI

        #region // 数据

        /// <summary>
        /// Builds a new list sorted by Name; the base binds this same list to the grid, so grid
        /// data-source indexes are Items indexes.
        /// </summary>
        protected override void GetDataSource()
        {
            this.Items = AppOnline.Current.CargoPackageList.Items.OrderBy(p => p.Name).ToList();
        }

        protected override void FindFilter(object editValue)
        {
            // A null value becomes empty text, giving the pattern '%%' below, which shows every
            // row; single quotes are doubled to stay inside the quoted literal, e.g. A'B becomes
            // '%A''B%'.
            string inputText = editValue == null ? "" : editValue.ToString().Trim(); // 去空格，与主键列对应字符串比较

            // 根据输入文本过滤网格
            this.fGridView.ActiveFilterString = string.Format("[Name] Like '%{0}%' or [HelpCode] Like '%{0}%'", inputText.Replace("'", "''")); // 过滤名称和助记码

            // Only an exact Name match on the trimmed text moves the focus; FindIndex gives -1
            // when none matches.
            int index = this.Items.FindIndex(p => p.Name == inputText);

            if (index >= 0)
            {
                // Maps the Items index to a grid row handle, and only a non-negative handle is
                // focused.
                int rowHandle = this.fGridView.GetRowHandle(index);
                if (rowHandle >= 0)
                {
                    this.fGridView.FocusedRowHandle = rowHandle;
                }
            }
        }

        #endregion // 数据

        #region // 更改

        /// <summary>
        /// Runs from ShownInitialize when IsListenChanged is true; the list is application-wide, so
        /// the handler stays attached until RemoveListenChanged.
        /// </summary>
        protected override void AddListenChanged()
        {
            AppOnline.Current.CargoPackageList.Changed += new EventHandler(CargoPackageList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            // A new delegate for the same instance and method compares equal to the one added, so
            // this detaches it.
            AppOnline.Current.CargoPackageList.Changed -= new EventHandler(CargoPackageList_Changed);
        }

        /// <summary>
        /// 处理货品规格列表更改
        /// </summary>
        private void CargoPackageList_Changed(object sender, EventArgs e)
        {
            // An editor placed in no parent control skips the reload.
            if (this.Parent == null)
            {
                return;
            }

            this.RefreshDataSource();
        }

        #endregion // 更改

        /// <summary>
        /// SelectItem subscribers run first; setting EditValue then goes through
        /// OnEditValueChanging, which re-filters the grid to the chosen name.
        /// </summary>
        protected override void OnSelectItem(SelectItemEventArgs e)
        {
            base.OnSelectItem(e);

            var item = e.Item as CargoPackage;
            this.EditValue = item.Name;
        }
    }
}
