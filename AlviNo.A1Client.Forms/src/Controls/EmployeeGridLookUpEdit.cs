/*
 * Provides a grid-style lookup editor for picking an employee from the in-memory employee list
 * held by AppOnline.Current. The list can be limited to the current company, to the current branch
 * or to nothing at all. LoadInitialize fills CompanyID and BranchID from the logged-in employee
 * when IsOnlineMode is true, then hands over to the base class. CreateUI builds the grid columns
 * and popup size from DataSourceCategory, and GetDataSource filters the list by the same category
 * and by IsShowDisabled. FindFilter narrows the popup rows as the user types, and the Changed
 * subscription refreshes the data whenever the shared employee list changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using System.Drawing;
using DevExpress.XtraEditors;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 员工选择框。
    /// </summary>
    public class EmployeeGridLookUpEdit : DataGridLookUpEditBase<Employee>
    {
        /// <summary>
        /// Five column definitions are created in CreateUI, but only the ones matching
        /// DataSourceCategory are added to the view; the rest stay detached.
        /// </summary>
        private GridColumn fNameColumn;
        private GridColumn fHelpCodeColumn;
        private GridColumn fRealNameColumn;
        private GridColumn fCompanyNameColumn;
        private GridColumn fBranchNameColumn;

        /// <summary>
        /// Read by both CreateUI, which picks the columns and popup width from it, and
        /// GetDataSource, which picks which employees are listed.
        /// </summary>
        private EmployeeDataSourceCategory fDataSourceCategory = EmployeeDataSourceCategory.Company;

        /// <summary>
        /// 获取或设置数据源分类。
        /// </summary>
        [DefaultValue(EmployeeDataSourceCategory.Company)]
        [Description("指示数据源分类。")]
        public EmployeeDataSourceCategory DataSourceCategory
        {
            get { return this.fDataSourceCategory; }
            set { this.fDataSourceCategory = value; }
        }

        /// <summary>
        /// 获取或设置公司id。
        /// </summary>
        [Browsable(false)]
        public string CompanyID { get; set; }

        /// <summary>
        /// 获取或设置网点id。
        /// </summary>
        [Browsable(false)]
        public string BranchID { get; set; }

        /// <summary>
        /// When true, LoadInitialize overwrites CompanyID and BranchID with the logged-in
        /// employee's values, replacing anything assigned from outside.
        /// </summary>
        private bool fIsOnlineMode = true;

        /// <summary>
        /// 获取或设置是否为在线模式。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否为在线模式，如果为在线模式，会自动设置 CompanyID 和 BranchID。")]
        public bool IsOnlineMode
        {
            get { return this.fIsOnlineMode; }
            set { this.fIsOnlineMode = value; }
        }

        /// <summary>
        /// Follows the designer's ShouldSerialize naming convention: IsOnlineMode is written to
        /// designer code only when the category is Company or Branch, the two categories whose
        /// filters use CompanyID or BranchID.
        /// </summary>
        public bool ShouldSerializeIsOnlineMode()
        {
            return this.fDataSourceCategory == EmployeeDataSourceCategory.Company || this.fDataSourceCategory == EmployeeDataSourceCategory.Branch;
        }

        /// <summary>
        /// Checked in every branch of GetDataSource; when false, employees whose IsEnabled is false
        /// are filtered out.
        /// </summary>
        private bool fIsShowDisabled = false;

        /// <summary>
        /// 获取或设置是否显示被禁用的员工。
        /// </summary>
        [DefaultValue(false)]
        [Description("指示是否显示被禁用的员工，为 true 则会显示已被禁用的员工。")]
        public bool IsShowDisabled
        {
            get { return this.fIsShowDisabled; }
            set { this.fIsShowDisabled = value; }
        }

        /// <summary>
        /// 加载初始化。
        /// </summary>
        public override void LoadInitialize()
        {
            // The IDs are assigned before base.LoadInitialize so they are already in place for it;
            // with IsOnlineMode false, CompanyID and BranchID keep whatever the caller set,
            // including null.
            if (this.fIsOnlineMode)
            {
                this.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                this.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }

            base.LoadInitialize();
        }

        /// <summary>
        /// 创建用户界面。
        /// </summary>
        protected override void CreateUI()
        {
            #region 设置 GridView 数据源格式

            // All columns are created first, and the edits that follow are wrapped in
            // BeginInit/EndInit on Properties and View plus SuspendLayout/ResumeLayout so they
            // apply as one batch.
            this.fNameColumn = new GridColumn();
            this.fHelpCodeColumn = new GridColumn();
            this.fRealNameColumn = new GridColumn();
            this.fCompanyNameColumn = new GridColumn();
            this.fBranchNameColumn = new GridColumn();
            ((ISupportInitialize)this.Properties).BeginInit();
            ((ISupportInitialize)this.Properties.View).BeginInit();
            this.SuspendLayout();

            // fNameColumn
            this.fNameColumn.Caption = "名称";
            // FieldName must match the Employee property name for the grid to bind the cell; the
            // Contains auto-filter matches typed text anywhere in the value.
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 100;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // fHelpCodeColumn
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.VisibleIndex = 1;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // fRealNameColumn
            this.fRealNameColumn.Caption = "姓名";
            this.fRealNameColumn.FieldName = "RealName";
            this.fRealNameColumn.Name = "fRealNameColumn";
            this.fRealNameColumn.VisibleIndex = 2;
            this.fRealNameColumn.Width = 100;
            this.fRealNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // fCompanyNameColumn
            this.fCompanyNameColumn.Caption = "公司";
            this.fCompanyNameColumn.FieldName = "CompanyName";
            this.fCompanyNameColumn.Name = "fCompanyNameColumn";
            this.fCompanyNameColumn.VisibleIndex = 3;
            this.fCompanyNameColumn.Width = 100;
            this.fCompanyNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // fBranchNameColumn
            this.fBranchNameColumn.Caption = "网点";
            this.fBranchNameColumn.FieldName = "BranchName";
            this.fBranchNameColumn.Name = "fBranchNameColumn";
            this.fBranchNameColumn.VisibleIndex = 4;
            this.fBranchNameColumn.Width = 100;
            this.fBranchNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

            // Company shows Name, HelpCode, RealName and BranchName; Branch shows only Name,
            // HelpCode and RealName; any other category shows all five columns, with CompanyName
            // at index 3.
            switch (this.fDataSourceCategory)
            {
                case EmployeeDataSourceCategory.Company:
                    this.Properties.View.Columns.AddRange(new GridColumn[] { this.fNameColumn, this.fHelpCodeColumn, this.fRealNameColumn, this.fBranchNameColumn });
                    break;
                case EmployeeDataSourceCategory.Branch:
                    this.Properties.View.Columns.AddRange(new GridColumn[] { this.fNameColumn, this.fHelpCodeColumn, this.fRealNameColumn });
                    break;
                default:
                    this.Properties.View.Columns.AddRange(new GridColumn[] { this.fNameColumn, this.fHelpCodeColumn, this.fRealNameColumn, this.fCompanyNameColumn, this.fBranchNameColumn });
                    break;
            }
            #endregion

            // 设置 GridView 样式
            this.Properties.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            // AutoPopulateColumns is off so the view keeps only the columns added above instead of
            // generating one per Employee property.
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            // 设置 Repository 样式
            this.Properties.AllowNullInput = DefaultBoolean.True;
            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            this.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // The editor displays the employee's Name while its value is the ID, so code reading
            // or setting the edit value works with IDs.
            this.Properties.DisplayMember = "Name";
            this.Properties.ValueMember = "ID";
            // 根据数据源分类，设置弹出框越大小
            switch (this.DataSourceCategory)
            {
                // Width follows the column count: 4, 3 and 5 columns of 100 each get popups 450,
                // 350 and 550 wide, leaving 50 spare; height is 300 in every case.
                case EmployeeDataSourceCategory.Company:
                    this.Properties.PopupFormSize = new Size(450, 300);
                    break;
                case EmployeeDataSourceCategory.Branch:
                    this.Properties.PopupFormSize = new Size(350, 300);
                    break;
                default:
                    this.Properties.PopupFormSize = new Size(550, 300);
                    break;
            }

            // Pressing Enter moves focus to the next control instead of being handled by the
            // editor.
            this.EnterMoveNextControl = true;
            ((ISupportInitialize)this.Properties).EndInit();
            ((ISupportInitialize)this.Properties.View).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Rebuilds Items from AppOnline.Current.EmployeeList.Items each time it runs. Company
        /// keeps employees whose CompanyID equals this.CompanyID, Branch compares BranchID, and any
        /// other category keeps everyone. Unless IsShowDisabled is true, disabled employees are
        /// also removed. If CompanyID or BranchID is null, only employees with a null ID of that
        /// kind match.
        /// </summary>
        protected override void GetDataSource()
        {
            // 获取数据源，根据状态过滤。
            switch (this.DataSourceCategory)
            {
                case EmployeeDataSourceCategory.Company:
                    if (this.fIsShowDisabled)
                    {
                        this.Items = AppOnline.Current.EmployeeList.Items.Where(p => p.CompanyID == this.CompanyID).ToList();
                    }
                    else
                    {
                        this.Items = AppOnline.Current.EmployeeList.Items.Where(p => p.CompanyID == this.CompanyID && p.IsEnabled).ToList();
                    }
                    break;
                case EmployeeDataSourceCategory.Branch:
                    if (this.fIsShowDisabled)
                    {
                        this.Items = AppOnline.Current.EmployeeList.Items.Where(p => p.BranchID == this.BranchID).ToList();
                    }
                    else
                    {
                        this.Items = AppOnline.Current.EmployeeList.Items.Where(p => p.BranchID == this.BranchID && p.IsEnabled).ToList();
                    }
                    break;
                default:
                    if (this.fIsShowDisabled)
                    {
                        // Unlike the other branches, this assigns the shared list object itself
                        // rather than a new list produced by ToList.
                        this.Items = AppOnline.Current.EmployeeList.Items;
                    }
                    else
                    {
                        this.Items = AppOnline.Current.EmployeeList.Items.Where(p => p.IsEnabled).ToList();
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a criteria string that keeps rows where Name, HelpCode or RealName contains
        /// AutoSearchText. It writes that string into the view's non-public extraFilter field by
        /// reflection, then invokes the non-public ApplyColumnsFilterEx so the view re-applies its
        /// filters. Example: typing li yields a Like '%li%' test on each of the three fields joined
        /// by Or; CompanyName and BranchName are not searched.
        /// </summary>
        protected override void FindFilter()
        {
            var fieldInfo = this.Properties.View.GetType().GetField("extraFilter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var nameFilter = new DevExpress.Data.Filtering.BinaryOperator("Name", "%" + this.AutoSearchText + "%", DevExpress.Data.Filtering.BinaryOperatorType.Like);
            var codeFilter = new DevExpress.Data.Filtering.BinaryOperator("HelpCode", "%" + this.AutoSearchText + "%", DevExpress.Data.Filtering.BinaryOperatorType.Like);
            var realnameFilter = new DevExpress.Data.Filtering.BinaryOperator("RealName", "%" + this.AutoSearchText + "%", DevExpress.Data.Filtering.BinaryOperatorType.Like);
            var filter = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or, nameFilter, codeFilter, realnameFilter).ToString();
            fieldInfo.SetValue(this.Properties.View, filter);

            var methodInfo = this.Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            methodInfo.Invoke(this.Properties.View, null);
        }

        /// <summary>
        /// 增加监听数据源变更。
        /// </summary>
        protected override void AddListenChanged()
        {
            // AddListenChanged and RemoveListenChanged must stay paired, since the shared list
            // keeps a reference to this handler until it is removed.
            AppOnline.Current.EmployeeList.Changed += EmployeeList_Changed;
        }

        /// <summary>
        /// 移除监听数据源变更。
        /// </summary>
        protected override void RemoveListenChanged()
        {
            AppOnline.Current.EmployeeList.Changed -= EmployeeList_Changed;
        }

        /// <summary>
        /// 当变更时的响应处理。
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void EmployeeList_Changed(object sender, EventArgs e)
        {
            // A control without a parent is not placed on a form, so the refresh is skipped;
            // otherwise RefreshDataSource reloads the rows after the shared list changes.
            if (this.Parent == null) return;
            this.RefreshDataSource();
        }
    }
}
