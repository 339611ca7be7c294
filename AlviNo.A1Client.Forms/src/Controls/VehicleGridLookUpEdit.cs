/*
 * A grid lookup editor for picking a vehicle from the shared online vehicle list, built on
 * DataGridLookUpEditBase<Vehicle>. CreateUI sets up the popup grid's columns and the editor
 * options. GetDataSource filters the shared list by DataSourceCategory and IsShowDisabled, and
 * FindFilter narrows the rows by the typed text on name or help code. The control reloads on the
 * list's Changed event while subscribed through AddListenChanged and RemoveListenChanged. QuickAdd
 * lets the user create a vehicle and then selects it by ID.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 车辆控件。
    /// </summary>
    public class VehicleGridLookUpEdit : DataGridLookUpEditBase<Vehicle>
    {
        private GridColumn fNameColumn;
        private GridColumn fHelpCodeColumn;
        private GridColumn fOwnerNameColumn;
        private GridColumn fDriverNameColumn;

        /// <summary>
        /// Read only when GetDataSource runs; the setter just stores the value, so nothing in this
        /// class reloads the items at the moment it changes.
        /// </summary>
        private VehicleDataSourceCategory fDataSourceCategory;

        /// <summary>
        /// 获取或设置指示数据源分类，为 VehicleDataSourceCategory.All 则会把平台所有的车辆作为数据源。
        /// </summary>
        [Description("指示数据源分类，为 VehicleDataSourceCategory.All 则会把平台所有的车辆作为数据源。"), DefaultValue(VehicleDataSourceCategory.All)]
        public VehicleDataSourceCategory DataSourceCategory
        {
            get { return fDataSourceCategory; }
            set
            {
                fDataSourceCategory = value;
            }
        }

        /// <summary>
        /// Like DataSourceCategory, this is read only in GetDataSource, so a change affects the
        /// items only the next time they are built.
        /// </summary>
        private bool fIsShowDisabled;

        /// <summary>
        /// 获取或设置指示是否显示被禁用的车辆，为 true 则会显示已被禁用的车辆。
        /// </summary>
        [DefaultValue(false), Description("指示是否显示被禁用的车辆，为 true 则会显示已被禁用的车辆。")]
        public bool IsShowDisabled
        {
            set { fIsShowDisabled = value; }
            get { return fIsShowDisabled; }
        }

        protected override void CreateUI()
        {
            base.Properties.View = base.Properties.View;
            fNameColumn = new GridColumn();
            fHelpCodeColumn = new GridColumn();
            fOwnerNameColumn = new GridColumn();
            fDriverNameColumn = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(base.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(base.Properties.View)).BeginInit();
            // SuspendLayout pairs with ResumeLayout(false) at the end, and the BeginInit calls
            // pair with the EndInit calls, so the settings below are applied as one batch.
            this.SuspendLayout();
            // 
            // fNameColumn
            // 
            this.fNameColumn.Caption = "名称";
            // FieldName must match the Vehicle property the column binds to, and the Contains
            // condition makes the column's auto filter match text anywhere in the value.
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 100;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            // 
            // fHelpCodeColumn
            // 
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.VisibleIndex = 1;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            // 
            // fOwnerNameColumn
            // 
            this.fOwnerNameColumn.Caption = "车主";
            this.fOwnerNameColumn.FieldName = "OwnerName";
            this.fOwnerNameColumn.Name = "fOwnerNameColumn";
            this.fOwnerNameColumn.VisibleIndex = 2;
            this.fOwnerNameColumn.Width = 100;
            this.fOwnerNameColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            // 
            // fDriverNameColumn
            // 
            this.fDriverNameColumn.Caption = "司机";
            this.fDriverNameColumn.FieldName = "DriverName";
            this.fDriverNameColumn.Name = "fDriverNameColumn";
            this.fDriverNameColumn.VisibleIndex = 3;
            this.fDriverNameColumn.Width = 100;
            this.fDriverNameColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            // 
            // view
            // 
            this.Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fNameColumn,
            this.fHelpCodeColumn,
            this.fDriverNameColumn});
            // The focused cell gets no special look, and the filter and group panels are hidden,
            // so the popup shows only the vehicle rows.
            this.Properties.View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            // With AutoPopulateColumns off, the grid does not generate a column for each Vehicle
            // property, so only the columns added above appear.
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            // 
            // Properties
            // 
            this.Properties.AllowNullInput = DefaultBoolean.True;
            // ImmediatePopup opens the list as soon as the user types, and AllowNullInput with an
            // empty NullText lets the value be cleared to null and shown blank.
            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText="";
            this.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            // The editor shows Name but holds ID as its value, which is why QuickAdd assigns the
            // new vehicle's ID to EditValue.
            this.Properties.DisplayMember = "Name";
            this.Properties.ValueMember = "ID";
            this.Properties.PopupFormSize = new Size(500, 300);
            // 
            ((System.ComponentModel.ISupportInitialize)(base.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(base.Properties.View)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void GetDataSource()
        {
            var list = AppOnline.Current.VehicleList.Items;

            // Integration keeps only "一体车" and TrailerTractor only "挂车用牵引车"; All, MyBranch
            // and OutGoing keep every category.
            if (DataSourceCategory == VehicleDataSourceCategory.Integration)
                list = list.Where(p => p.Category == "一体车").ToList();
            else if (DataSourceCategory == VehicleDataSourceCategory.TrailerTractor)
                list = list.Where(p => p.Category == "挂车用牵引车").ToList();

            // With IsShowDisabled false, vehicles whose IsEnabled is false are dropped after the
            // category filter; e.g. 10 一体车 with 2 disabled leaves 8 under the Integration
            // category.
            if (!IsShowDisabled)
                list = list.Where(p => p.IsEnabled).ToList();

            // When no filter applied, list is still the shared AppOnline list object itself rather
            // than a copy.
            this.Items = list;
        }

        protected override void FindFilter()
        {
            // extraFilter and ApplyColumnsFilterEx are non-public members looked up by name on the
            // view's runtime type, so this depends on the grid view having members with exactly
            // these names.
            FieldInfo fi = View.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);

            // The typed text is wrapped in % for a Like match anywhere in Name or HelpCode, joined
            // with Or; e.g. typing 12 keeps a row whose name or help code contains 12. This
            // differs from the StartsWith PopupFilterMode set in CreateUI.
            BinaryOperator nameOperator = new BinaryOperator("Name", '%' + AutoSearchText + '%', BinaryOperatorType.Like);
            BinaryOperator helpCodeOperator = new BinaryOperator("HelpCode", '%' + AutoSearchText + '%', BinaryOperatorType.Like);
            string filter = new GroupOperator(GroupOperatorType.Or, nameOperator, helpCodeOperator).ToString();

            // The criteria string is stored as the view's extra filter, and then the private apply
            // method is invoked so the rows are filtered again with it.
            fi.SetValue(View, filter);
            //触发ApplyColumnsFilterEx私有方法
            MethodInfo mi = View.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.Instance | BindingFlags.NonPublic);
            mi.Invoke(View, null);
        }

        protected override void AddListenChanged()
        {
            // Subscribing to the app-wide list keeps this control referenced by that list until
            // RemoveListenChanged unsubscribes it, so the two calls must be made in pairs.
            AppOnline.Current.VehicleList.Changed += VehicleList_Changed;
        }

        protected override void RemoveListenChanged()
        {
            AppOnline.Current.VehicleList.Changed -= VehicleList_Changed;
        }

        private void VehicleList_Changed(object sender, System.EventArgs e)
        {
            // A control with no parent is skipped, so list changes don't reload a control that is
            // not placed in a container.
            if (Parent == null)
            {
                return;
            }

            RefreshDataSource();
        }

        protected override void QuickAdd()
        {
            var result = QuickAddBase.Current.AddVehicle();
            // A null result means nothing was added, so the current value is left as it was.
            if (result == null)
            {
                return;
            }

            EditValue = result.ID;
        }
    }
}
