/*
 * Provides a drop-down grid editor for choosing a BusinessPartner from the client's in-memory
 * partner list; it stores the partner's ID and shows its Name. CreateUI builds the columns and
 * popup settings, and hides the branch column for employees whose Grade is "网点". In online mode,
 * LoadInitialize fills CompanyID from the signed-in employee before the base initialization runs.
 * GetDataSource starts from AppOnline.Current.BusinessPartnerList.Items, adds one Where for each
 * cleared inclusion flag, and stores the result in Items. FindFilter narrows the popup rows by
 * typed text on Name or HelpCode, and a handler on the list's Changed event calls
 * RefreshDataSource while the control has a parent.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Message;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 往来单位（关键字 Key）
    /// </summary>
    public class BusinessPartnerGridLookUpEdit : DataGridLookUpEditBase<BusinessPartner>
    {
        /// <summary>
        /// Grid columns are built in CreateUI, and the first three are added to the popup view in
        /// both of its branches.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn fCategoryColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fHelpCodeColumn;

        /// <summary>
        /// This column is added to the view only when the signed-in employee's Grade is not "网点".
        /// Its 150-pixel width equals the difference between the two popup widths chosen in
        /// CreateUI.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn fBranchNameColumn;

        #region Members
        /// <summary>
        /// Only the Company value changes the result in GetDataSource, by restricting rows to this
        /// control's CompanyID; any other value leaves the full list.
        /// </summary>
        private BusinessPartnerDataSourceCategory fDataSourceCategory;

        /// <summary>
        /// Read by the Company category filter and by both other-company filters. In online mode,
        /// LoadInitialize replaces any value set from code with the employee's CompanyID.
        /// </summary>
        private string fCompanyID;
        /// <summary>
        /// Each inclusion flag starts true, so nothing is excluded by default. Each flag set to
        /// false adds one Where clause in GetDataSource, and the clauses combine: clearing both
        /// IsContainsTeam and IsContainsVehicle drops rows of both categories.
        /// </summary>
        private bool fIsContainsSelf = true;
        private bool fIsContainsPlatform = true;
        private bool fIsContainsCompany = true;
        private bool fIsContainsBranch = true;
        private bool fIsContainsTeam = true;
        private bool fIsContainsVehicle = true;
        private bool fIsContainsCustomer = true;
        private bool fIsContainsExternalBranch = true;
        private bool fIsContainsLCLCustomer = true;
        private bool fIsContainsRebateReceiver = true;
        private bool fIsContainsMover = true;
        private bool fIsContainsOther = true;

        private bool fIsContainsOtherCompany = true;

        private bool fIsContainsBranchInOtherCompany = true;

        /// <summary>
        /// When true, LoadInitialize copies the signed-in employee's CompanyID into CompanyID. When
        /// false, CompanyID keeps whatever the caller set, which may be null.
        /// </summary>
        private bool fIsOnlineMode = true;

        /// <summary>
        /// 为 true 则会显示已被禁用的往来单位。
        /// </summary>
        private bool fIsShowDisabled;
        #endregion

        #region Constructor
        public BusinessPartnerGridLookUpEdit()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// 指示数据源分类，为 BusinessPartnerDataSourceCategory.All 则会把平台所有的往来单位作为数据源。
        /// </summary>
        [DefaultValue(BusinessPartnerDataSourceCategory.All)]
        [Description("指示数据源分类，为 BusinessPartnerDataSourceCategory.All 则会把平台所有的往来单位作为数据源。")]
        public BusinessPartnerDataSourceCategory DataSourceCategory
        {
            get { return fDataSourceCategory; }
            set { fDataSourceCategory = value; }
        }

        [Browsable(false)]
        public string CompanyID
        {
            get { return fCompanyID; }
            set { fCompanyID = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含自己。")]
        public bool IsContainsSelf
        {
            get { return fIsContainsSelf; }
            set { fIsContainsSelf = value; }
        }

        [Description("指示是否包含平台分类。")]
        [DefaultValue(true)]
        public bool IsContainsPlatform
        {
            get { return fIsContainsPlatform; }
            set { fIsContainsPlatform = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含内部公司分类。")]
        public bool IsContainsCompany
        {
            get { return fIsContainsCompany; }
            set { fIsContainsCompany = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含内部网点分类。")]
        public bool IsContainsBranch
        {
            get { return fIsContainsBranch; }
            set { fIsContainsBranch = value; }
        }

        [Description("指示是否包含车队分类。")]
        [DefaultValue(true)]
        public bool IsContainsTeam
        {
            get { return fIsContainsTeam; }
            set { fIsContainsTeam = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含车辆分类。")]
        public bool IsContainsVehicle
        {
            get { return fIsContainsVehicle; }
            set { fIsContainsVehicle = value; }
        }

        [Description("指示是否包含客户分类。")]
        [DefaultValue(true)]
        public bool IsContainsCustomer
        {
            get { return fIsContainsCustomer; }
            set { fIsContainsCustomer = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含外部网点分类。")]
        public bool IsContainsExternalBranch
        {
            get { return fIsContainsExternalBranch; }
            set { fIsContainsExternalBranch = value; }
        }

        [Description("指示是否包含零担客户分类。")]
        [DefaultValue(true)]
        public bool IsContainsLCLCustomer
        {
            get { return fIsContainsLCLCustomer; }
            set { fIsContainsLCLCustomer = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含回扣领取人分类。")]
        public bool IsContainsRebateReceiver
        {
            get { return fIsContainsRebateReceiver; }
            set { fIsContainsRebateReceiver = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含搬运工分类。")]
        public bool IsContainsMover
        {
            get { return fIsContainsMover; }
            set { fIsContainsMover = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含其他分类。")]
        public bool IsContainsOther
        {
            get { return fIsContainsOther; }
            set { fIsContainsOther = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含其他公司。")]
        public bool IsContainsOtherCompany
        {
            get { return fIsContainsOtherCompany; }
            set { fIsContainsOtherCompany = value; }
        }

        [DefaultValue(true)]
        [Description("指示是否包含其他公司的网点。")]
        public bool IsContainsBranchInOtherCompany
        {
            get { return fIsContainsBranchInOtherCompany; }
            set { fIsContainsBranchInOtherCompany = value; }
        }

        [Description("指示是否为在线模式，如果为在线模式，会自动设置 CompanyID 和 ParentID。")]
        [DefaultValue(true)]
        public bool IsOnlineMode
        {
            get { return fIsOnlineMode; }
            set { fIsOnlineMode = value; }
        }

        /// <summary>
        /// Designer-generated code writes IsOnlineMode whenever it differs from its default, since
        /// the CompanyID it sets is used by the Company filter and the other-company filters.
        /// </summary>
        public bool ShouldSerializeIsOnlineMode()
        {
            return this.fIsOnlineMode != true;
        }

        /// <summary>
        /// 为 true 则会显示已被禁用的往来单位。
        /// </summary>
        [DefaultValue(false)]
        [Description("指示是否显示被禁用的往来单位，为 true 则会显示已被禁用的往来单位。")]
        public bool IsShowDisabled
        {
            get { return fIsShowDisabled; }
            set { fIsShowDisabled = value; }
        }
        #endregion

        #region Methods
        public override void LoadInitialize()
        {
            if (this.fIsOnlineMode == true)
            {
                // This runs before base.LoadInitialize, so anything the base initialization does
                // already sees the employee's CompanyID.
                this.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
            }
            base.LoadInitialize();
        }

        protected override void CreateUI()
        {
            this.fCategoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fBranchNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).BeginInit();
            // BeginInit and SuspendLayout here, with EndInit and ResumeLayout at the end, bracket
            // every property change so the editor and view apply them together; the pairs must
            // stay matched.
            this.SuspendLayout();
            // 
            // fCategoryColumn
            // 
            this.fCategoryColumn.Caption = "分类";
            this.fCategoryColumn.FieldName = "Category";
            this.fCategoryColumn.Name = "fCategoryColumn";
            this.fCategoryColumn.VisibleIndex = 0;
            this.fCategoryColumn.Width = 100;
            // Contains makes the auto-filter row match text anywhere in the value rather than only
            // at the start. The other three columns use the same setting.
            this.fCategoryColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fNameColumn
            // 
            this.fNameColumn.Caption = "名称";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 1;
            this.fNameColumn.Width = 150;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fHelpCodeColumn
            // 
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.VisibleIndex = 2;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fBranchNameColumn
            // 
            this.fBranchNameColumn.Caption = "所属网点";
            this.fBranchNameColumn.FieldName = "BranchName";
            this.fBranchNameColumn.Name = "fBranchNameColumn";
            this.fBranchNameColumn.VisibleIndex = 3;
            this.fBranchNameColumn.Width = 150;
            this.fBranchNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // Employees whose Grade is "网点" get three columns (100 + 150 + 100 = 350 pixels);
            // everyone else also gets BranchName, for 500 pixels.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                this.Properties.View.Columns.AddRange((new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fCategoryColumn,
            this.fNameColumn,
            this.fHelpCodeColumn}));
            }
            else
            {
                this.Properties.View.Columns.AddRange((new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fCategoryColumn,
            this.fNameColumn,
            this.fHelpCodeColumn,
            this.fBranchNameColumn}));
            }
            this.Properties.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            // Turned off so the view keeps only the columns added above instead of generating
            // columns from the bound data.
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            // AllowNullInput together with an empty NullText lets the user clear the editor, which
            // leaves a null EditValue shown as blank text.
            this.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            // StartsWith is the editor's own popup filter mode. FindFilter, when it runs, applies
            // a contains-style match on Name or HelpCode instead.
            this.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // EditValue holds the chosen partner's ID while the text box shows its Name, so code
            // that reads or sets the value works with IDs.
            this.Properties.DisplayMember = "Name";
            this.Properties.ValueMember = "ID";
            // The narrower popup for "网点" employees matches the missing BranchName column: 550 -
            // 400 = 150, that column's width. This leaves 50 pixels beyond the column widths in
            // both cases.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                this.Properties.PopupFormSize = new System.Drawing.Size(400, 300);
            }
            else
            {
                this.Properties.PopupFormSize = new System.Drawing.Size(550, 300);
            }
            this.EnterMoveNextControl = true;
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void GetDataSource()
        {
            // The query is a deferred LINQ chain that starts from the whole shared partner list.
            // Each Where wraps the previous one, and nothing is evaluated until ToList at the end,
            // when the lambdas read CompanyID and the online partner ID row by row.
            IEnumerable<BusinessPartner> query;

            // ------------------------------
            // 公司
            // ------------------------------

            // 获取全部往来单位
            query = AppOnline.Current.BusinessPartnerList.Items;

            // If CompanyID is null, as when IsOnlineMode is false and nothing was assigned, only
            // partners whose CompanyID is also null remain.
            if (fDataSourceCategory == BusinessPartnerDataSourceCategory.Company)
            {
                query = query.Where(p => p.CompanyID == this.CompanyID);
            }

            // 包含自己
            if (this.IsContainsSelf == false)
            {
                // Excludes the partner whose ID equals the session's OnlineBusinessPartnerID; that
                // value is read again for every row while ToList runs.
                query = query.Where(p => p.ID != AppOnline.Current.OnlineBusinessPartnerID.Value);
            }

            // 包含平台
            if (this.IsContainsPlatform == false)
            {
                // Category checks are exact string comparisons, so a row whose Category differs by
                // even a space is not excluded.
                query = query.Where(p => p.Category != "平台");
            }

            // 包含公司
            if (this.IsContainsCompany == false)
            {
                // This removes only rows with Category "内部公司". The other-company filter further
                // down matches the separate Category value "公司".
                query = query.Where(p => p.Category != "内部公司");
            }

            // 包含网点
            if (this.IsContainsBranch == false)
            {
                query = query.Where(p => p.Category != "内部网点");
            }

            // 包含车队
            if (this.IsContainsTeam == false)
            {
                query = query.Where(p => p.Category != "车队");
            }

            // 包含车辆
            if (this.IsContainsVehicle == false)
            {
                query = query.Where(p => p.Category != "车辆");
            }

            // 包含客户
            if (this.IsContainsCustomer == false)
            {
                query = query.Where(p => p.Category != "客户");
            }

            // 包含外部网点
            if (this.IsContainsExternalBranch == false)
            {
                query = query.Where(p => p.Category != "外部网点");
            }

            // 包含零担客户
            if (this.IsContainsLCLCustomer == false)
            {
                // Unlike the category filters, this filter and the next two match one fixed
                // partner ID, so only that single row is dropped, whatever its Category.
                query = query.Where(p => p.ID != "LCLCustomer");
            }

            // 包含回扣领取人
            if (this.IsContainsRebateReceiver == false)
            {
                query = query.Where(p => p.ID != "RebateReceiver");
            }

            // 包含搬运工
            if (this.IsContainsMover == false)
            {
                query = query.Where(p => p.ID != "Mover");
            }

            // 包含其他
            if (this.IsContainsOther == false)
            {
                query = query.Where(p => p.Category != "其他");
            }

            // 包含其他公司
            if (this.IsContainsOtherCompany == false)
            {
                // Keeps every non-"公司" row and "公司" rows whose CompanyID matches this
                // control's CompanyID, so other companies are removed.
                query = query
                    .Where(p =>
                        p.Category != "公司" ||
                        (p.Category == "公司" && p.CompanyID == this.CompanyID));
            }

            // 包含其他公司的网点
            if (this.IsContainsBranchInOtherCompany == false)
            {
                // Same shape as the filter above, applied to "网点" rows: rows with this control's
                // CompanyID are kept and other companies' branches are dropped.
                query = query
                    .Where(p =>
                        p.Category != "网点" ||
                        (p.Category == "网点" && p.CompanyID == this.CompanyID));
            }

            // 不包含被禁用的往来单位
            if (fIsShowDisabled == false)
            {
                // Disabled rows are removed by default because fIsShowDisabled starts false. This
                // filter runs after every inclusion filter.
                query = query.Where(p => p.IsEnabled == true);
            }

            // ToList snapshots the filtered rows, so items later added to or removed from the
            // shared list do not appear in Items until GetDataSource runs again.
            this.Items = query.ToList();
        }

        protected override void FindFilter()
        {
            // The view's public API is bypassed: the criteria string is written into the view
            // type's non-public extraFilter field, and ApplyColumnsFilterEx is invoked to apply
            // it. Both names must therefore be found on the runtime view type.
            FieldInfo fi = this.Properties.View.GetType().GetField("extraFilter", BindingFlags.NonPublic | BindingFlags.Instance);
            // With AutoSearchText "ab", both operands become Like '%ab%', and the Or group keeps a
            // row when Name or HelpCode contains "ab". Any % or _ the user types acts as a
            // wildcard.
            BinaryOperator left = new BinaryOperator("Name", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            BinaryOperator right = new BinaryOperator("HelpCode", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            string filterString = new GroupOperator(GroupOperatorType.Or, left, right).ToString();
            fi.SetValue(this.Properties.View, filterString);

            MethodInfo mi = this.Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.NonPublic | BindingFlags.Instance);
            // Reapplies the view's filtering so the extraFilter value just written takes effect;
            // null supplies no arguments to the parameterless call.
            mi.Invoke(this.Properties.View, null);
        }

        protected override void AddListenChanged()
        {
            // The shared list holds a reference to this control until RemoveListenChanged runs, so
            // the two calls must be paired.
            AppOnline.Current.BusinessPartnerList.Changed += new EventHandler(BusinessPartnerList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            // A new delegate for the same method on this instance compares equal to the one added,
            // so this removes that subscription.
            AppOnline.Current.BusinessPartnerList.Changed -= new EventHandler(BusinessPartnerList_Changed);
        }

        void BusinessPartnerList_Changed(object sender, EventArgs e)
        {
            // A control not placed in any container is skipped, so a detached instance that is
            // still subscribed does not reload data.
            if (this.Parent == null) { return; }

            RefreshDataSource();
        }
        #endregion
    }
}
