/*
 * Lookup editor for vehicle types. It fills in the base editor's steps with a two-column grid of
 * Name and HelpCode, data copied from AppOnline's vehicle type list, and a search filter. The
 * editor displays Name and stores ID as its value. Typing searches both columns for the entered
 * text by setting a filter on the grid view through reflection. A subscription to the list's
 * Changed event reloads the data while the editor sits on a form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Model = AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 车辆类型数据表格的下拉框类。
    /// </summary>
    public class VehicleTypeGridLookUpEdit : DataGridLookUpEditBase<AlviNo.A1Common.Model.VehicleType>
    {
        /// <summary>
        /// Created in CreateUI, so both columns exist only after LoadInitialize.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn fNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fHelpCodeColumn;

        /// <summary>
        /// 创建UI。
        /// </summary>
        protected override void CreateUI()
        {
            fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((RepositoryItemGridLookUpEditBase)this.Properties).View)).BeginInit();
            // BeginInit on the properties and view, together with SuspendLayout, batches the
            // changes below. The matching EndInit and ResumeLayout calls come at the end of the
            // method.
            this.SuspendLayout();

            fNameColumn.Caption = "名称";
            fNameColumn.FieldName = "Name";
            fNameColumn.Name = "fNameColumn";
            fNameColumn.VisibleIndex = 0;
            fNameColumn.Width = 150;
            // Contains makes the column's auto filter match text anywhere in the value.
            fNameColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;

            fHelpCodeColumn.Caption = "助记码";
            fHelpCodeColumn.FieldName = "HelpCode";
            fHelpCodeColumn.Name = "fHelpCodeColumn";
            fHelpCodeColumn.VisibleIndex = 1;
            fHelpCodeColumn.Width = 150;
            fHelpCodeColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;

            ((DevExpress.XtraGrid.Views.Base.ColumnView)((RepositoryItemGridLookUpEditBase)this.Properties).View).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            fNameColumn,
            fHelpCodeColumn});
            ((RepositoryItemGridLookUpEditBase)this.Properties).View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            ((RepositoryItemGridLookUpEditBase)this.Properties).View.OptionsSelection.EnableAppearanceFocusedCell = false;
            ((RepositoryItemGridLookUpEditBase)this.Properties).View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            ((RepositoryItemGridLookUpEditBase)this.Properties).View.OptionsView.ShowGroupPanel = false;
            ((GridViewOptionsBehavior)((RepositoryItemGridLookUpEditBase)this.Properties).View.OptionsBehavior).AutoPopulateColumns = false;
            ((RepositoryItemTextEdit)this.Properties).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            // With AutoComplete off, the editor does not complete typed text to a matching row.
            base.Properties.AutoComplete = false;
            ((RepositoryItemPopupBaseAutoSearchEdit)this.Properties).ImmediatePopup = true;
            ((RepositoryItem)this.Properties).NullText = "";
            ((RepositoryItemGridLookUpEditBase)this.Properties).PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            ((RepositoryItemButtonEdit)this.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((RepositoryItemLookUpEditBase)this.Properties).DisplayMember = "Name";
            ((RepositoryItemLookUpEditBase)this.Properties).ValueMember = "ID";
            ((RepositoryItemPopupBase)this.Properties).PopupFormSize = new System.Drawing.Size(550, 300);
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((RepositoryItemGridLookUpEditBase)this.Properties).View)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 获取数据源。
        /// </summary>
        protected override void GetDataSource()
        {
            var collection =
                AppOnline.Current.VehicleTypeList.Items;
            // ToList copies the shared collection's items into a new list, so later changes to the
            // shared list reach the editor only through RefreshDataSource.
            this.Items = collection.ToList();
        }

        /// <summary>
        /// 寻找过滤器。
        /// </summary>
        protected override void FindFilter()
        {
            // extraFilter is a non-public field of the grid view class, looked up by name with
            // reflection. GetField returns null if no such field exists on the view's runtime
            // type.
            var extraFilter =
                ((RepositoryItemGridLookUpEditBase)this.Properties).View.GetType()
                .GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);

            // Both conditions wrap the search text in % wildcards. Typing "ab" matches rows whose
            // Name or HelpCode contains "ab", and empty text matches any non-null value.
            var nameFilter = new BinaryOperator("Name", "%" + base.AutoSearchText + "%", BinaryOperatorType.Like);
            var helpCodeFilter = new BinaryOperator("HelpCode", "%" + base.AutoSearchText + "%", BinaryOperatorType.Like);

            var filter =
                new GroupOperator(GroupOperatorType.Or, nameFilter, helpCodeFilter);

            // The Or group is stored as a criteria string. The non-public ApplyColumnsFilterEx is
            // then invoked so the view reapplies its filter with that string.
            extraFilter.SetValue(((RepositoryItemGridLookUpEditBase)this.Properties).View, filter.ToString());
            var method =
                ((RepositoryItemGridLookUpEditBase)this.Properties).View.GetType().GetMethod("ApplyColumnsFilterEx",
                BindingFlags.NonPublic | BindingFlags.Instance);
            method.Invoke(((RepositoryItemGridLookUpEditBase)this.Properties).View, null);
        }

        /// <summary>
        /// 添加监听更改方法。
        /// </summary>
        protected override void AddListenChanged()
        {
            // Paired with RemoveListenChanged, which must pass the same method for the handler to
            // be detached.
            AppOnline.Current.VehicleTypeList.Changed += VehicleTypeList_Changed;
        }

        /// <summary>
        /// 移除监听更改方法。
        /// </summary>
        protected override void RemoveListenChanged()
        {
            AppOnline.Current.VehicleTypeList.Changed -= VehicleTypeList_Changed;
        }

        private void VehicleTypeList_Changed(object sender, EventArgs e)
        {
            // Without a parent the editor is not on a form, so the reload is skipped. The editor
            // still stays subscribed until RemoveListenChanged runs.
            if (this.Parent == null)
            {
                return;
            }

            RefreshDataSource();
        }
    }
}
