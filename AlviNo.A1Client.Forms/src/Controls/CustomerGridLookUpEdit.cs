/*
 * Provides a drop-down grid editor for choosing a customer: the editor holds the customer's ID and
 * shows the customer's name. CreateUI builds five fixed columns and the popup settings.
 * LoadInitialize copies the online employee's branch and company IDs into fields that
 * GetDataSource reads. GetDataSource narrows the cached customer list by enabled state and by the
 * employee's grade ("网点", "公司" or "平台"), then assigns the result to Items. FindFilter pushes a
 * Name-or-HelpCode search into the grid view through reflection. A change to the cached list
 * refreshes the data source while the editor has a parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using System.Reflection;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 客户查找编辑器。
    /// </summary>
	public class CustomerGridLookUpEdit : DataGridLookUpEditBase<Customer>
	{
		/// <summary>
		/// 设计器生成的方法，请勿修改此方法的内容。
		/// </summary>
		protected override void CreateUI()
		{
			// The columns are created before BeginInit so that the configuration below is applied
			// as one batch and is only committed by the EndInit calls at the end.
			this.fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.fBranchNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.fPhoneColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.fAddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Properties.View)).BeginInit();
			this.SuspendLayout();
			// 
			// fNameColumn
			// 
			this.fNameColumn.Caption = "名称";
			// FieldName binds the column to the Customer property of the same name; "Name" is also
			// the DisplayMember, so this is the text shown in the edit box after a choice.
			this.fNameColumn.FieldName = "Name";
			this.fNameColumn.Name = "fNameColumn";
			this.fNameColumn.VisibleIndex = 0;
			this.fNameColumn.Width = 100;
			// Contains means the column's auto-filter matches the typed text anywhere in the
			// value, not only at the start.
			this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// fHelpCodeColumn
			// 
			this.fHelpCodeColumn.Caption = "助记码";
			// HelpCode is the second field that FindFilter searches, next to Name.
			this.fHelpCodeColumn.FieldName = "HelpCode";
			this.fHelpCodeColumn.Name = "fHelpCodeColumn";
			this.fHelpCodeColumn.VisibleIndex = 1;
			this.fHelpCodeColumn.Width = 70;
			this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// fBranchNameColumn
			// 
			this.fBranchNameColumn.Caption = "所属网点";
			this.fBranchNameColumn.FieldName = "BranchName";
			this.fBranchNameColumn.Name = "fBranchNameColumn";
			this.fBranchNameColumn.VisibleIndex = 2;
			this.fBranchNameColumn.Width = 100;
			this.fBranchNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// fPhoneColumn
			// 
			this.fPhoneColumn.Caption = "电话";
			this.fPhoneColumn.FieldName = "Phone";
			this.fPhoneColumn.Name = "fPhoneColumn";
			this.fPhoneColumn.VisibleIndex = 2;
			this.fPhoneColumn.Width = 100;
			this.fPhoneColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// fAddressColumn
			// 
			this.fAddressColumn.Caption = "地址";
			this.fAddressColumn.FieldName = "Address";
			this.fAddressColumn.Name = "fAddressColumn";
			this.fAddressColumn.VisibleIndex = 2;
			this.fAddressColumn.Width = 200;
			this.fAddressColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// View
			// 
			this.Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fNameColumn,
            this.fHelpCodeColumn,
            this.fBranchNameColumn,
			this.fPhoneColumn,
			this.fAddressColumn
			});
			// The whole focused row is highlighted and no single cell gets focus styling, so the
			// popup behaves as a row picker.
			this.Properties.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.Properties.View.OptionsView.ShowGroupPanel = false;
			// With auto-population off, only the five columns added above appear, instead of one
			// column for every Customer property.
			this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
			// 
			// CustomerGridLookUpEdit
			// 
			this.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.Properties.AutoComplete = false;
			// ImmediatePopup opens the list as soon as the user types, and AutoComplete is off so
			// typing is not completed from the list.
			this.Properties.ImmediatePopup = true;
			this.Properties.NullText = "";
			this.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.Properties.DisplayMember = "Name";
			// ValueMember "ID" makes EditValue hold the customer's ID; QuickAdd relies on this
			// when it selects a new customer.
			this.Properties.ValueMember = "ID";
            // The popup is 650 by 300 pixels; the column widths add up to 100 + 70 + 100 + 100 +
            // 200 = 570, so the popup leaves room beyond them.
            this.Properties.PopupFormSize = new System.Drawing.Size(650, 300);
            this.EnterMoveNextControl = true;

            this.EnterMoveNextControl = true;
			((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Properties.View)).EndInit();
			this.ResumeLayout(false);
		}
        #region Fields
        /// <summary>
        /// Grid columns created in CreateUI; their FieldName values must match Customer property
        /// names for the cells to bind.
        /// </summary>
        private GridColumn fNameColumn;
        private GridColumn fHelpCodeColumn;
        private GridColumn fBranchNameColumn;
        private GridColumn fPhoneColumn;
        private GridColumn fAddressColumn;

        /// <summary>
        /// Online mode is on by default, so LoadInitialize reads the employee's grade unless this
        /// private flag is changed inside the class.
        /// </summary>
        private bool fIsOnlineMode=true;
        /// <summary>
        /// While false, GetDataSource drops customers whose IsEnabled is false.
        /// </summary>
        private bool fIsShowDisabled = false;
        /// <summary>
        /// When true, GetDataSource keeps only customers of the employee's own grade, and for "网点"
        /// and "公司" only those of the employee's own branch or company.
        /// </summary>
        private bool fIsOnlyShowSelf = false;
        private bool fIsShowBranch = false;
        private bool fIsShowCompany = false;
        private bool fIsShowPlatform = false;

        /// <summary>
        /// Filled by LoadInitialize from the online employee; while null or empty, GetDataSource
        /// adds no extra ID filter.
        /// </summary>
        private string fBranchID = null;
        private string fCompanyID = null;
        #endregion

        #region Properties
        /// <summary>
        /// 指示是否显示被禁用的客户，为 true 则会显示已被禁用的客户。
        /// </summary>
        [System.ComponentModel.Description("指示是否显示被禁用的客户，为 true 则会显示已被禁用的客户。")]
        [System.ComponentModel.DefaultValue(false)]
        public bool IsShowDisabled
        {
            // A new value only takes effect the next time GetDataSource runs.
            get { return fIsShowDisabled; }
            set { fIsShowDisabled = value; }
        }

        /// <summary>
        /// 指示是否为在线模式。
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("指示是否为在线模式。")]
        private bool IsOnlineMode
        {
            get { return fIsOnlineMode; }
            set { fIsOnlineMode = value; }
        }

        /// <summary>
        /// 指示要显示的网点级别的信息。
        /// </summary>
        [System.ComponentModel.Description("指示要显示的网点级别的信息。")]
        [System.ComponentModel.DefaultValue(false)]
        private bool IsShowBranch
        {
            get { return fIsShowBranch; }
            set { fIsShowBranch = value; }
        }

        /// <summary>
        /// 指示要显示的公司级别的信息。
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("指示要显示的公司级别的信息。")]
        private bool IsShowCompany
        {
            get { return fIsShowCompany; }
            set { fIsShowCompany = value; }
        }

        /// <summary>
        /// 指示要显示的平台级别的信息。
        /// </summary>
        [System.ComponentModel.Description("指示要显示的平台级别的信息。")]
        [System.ComponentModel.DefaultValue(false)]
        private bool IsShowPlatform
        {
            get { return fIsShowPlatform; }
            set { fIsShowPlatform = value; }
        }

        /// <summary>
        /// 指示要显示的网点级别的网点ID。
        /// </summary>
        [System.ComponentModel.Description("指示要显示的网点级别的网点ID。")]
        [System.ComponentModel.DefaultValue(false)]
        private string BranchID
        {
            get { return fBranchID; }
            set { fBranchID = value; }
        }

        /// <summary>
        /// 指示要显示的公司级别的公司ID。
        /// </summary>
        [System.ComponentModel.Description("指示要显示的公司级别的公司ID。")]
        [System.ComponentModel.DefaultValue(false)]
        private string CompanyID
        {
            get
            {
                return fCompanyID;
            }
            set
            {
                fCompanyID = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// 加载前的初始化方法。
        /// </summary>
        public override void LoadInitialize()
        {
            if (fIsOnlineMode)
            {
                // An employee whose grade matches none of the three values leaves the flags and
                // both IDs unchanged.
                if (AppOnline.Current.OnlineEmployee.Value.Grade=="网点")
                {
                    this.IsShowBranch = true;
                    this.IsShowCompany = true;
                    this.IsShowPlatform = true;
                    // A "网点" employee supplies both IDs.
                    fBranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
                    fCompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司"){
                    this.IsShowBranch = true;
                    this.IsShowCompany = true;
                    this.IsShowPlatform = true;
                    // A "公司" employee supplies only the company ID; fBranchID keeps whatever value
                    // it already had.
                    fCompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "平台") {
                    this.IsShowBranch = true;
                    this.IsShowCompany = true;
                    this.IsShowPlatform = true;
                }
            }
            // The base initialization runs only after the fields above are set.
            base.LoadInitialize();
        }

        /// <summary>
        /// 从缓存中获取数据源。
        /// </summary>
        protected override void GetDataSource()
        {
            // Each Where below only adds to a deferred LINQ query on the cached items; nothing is
            // filtered until ToList at the end.
            IEnumerable<Customer> listCustomer = AppOnline.Current.CustomerList.Items;
            #region [Process] IsShowDisabled
            if (!fIsShowDisabled)
            {
                listCustomer = listCustomer.Where(p => p.IsEnabled);
            }
            #endregion
            #region [Process] IsOnlyShowSelf
            if (fIsOnlyShowSelf)
            {
                // In self-only mode the customer's grade must equal the employee's; a grade
                // outside the three values applies no grade filter here.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    listCustomer = listCustomer.Where(p => p.Grade == "网点" && (p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID));
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                {
                    listCustomer = listCustomer.Where(p => p.Grade == "公司" && (p.CompanyID == AppOnline.Current.OnlineEmployee.Value.CompanyID));
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "平台") {
                    listCustomer = listCustomer.Where(p => p.Grade == "平台");
                }
            }
            #endregion
            else
            {
                #region [Process] IsShowBranch
                // Example for a "网点" employee with BranchID B1 and CompanyID C1: a "网点" customer
                // of branch B2 is dropped, a "公司" customer of company C1 is kept, and every "平台"
                // customer is kept.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                {
                    listCustomer = listCustomer.Where(p => (p.Grade == "网点" && (p.BranchID == AppOnline.Current.OnlineEmployee.Value.BranchID))
                        || (p.Grade == "公司" && (p.CompanyID == AppOnline.Current.OnlineEmployee.Value.CompanyID))
                        || (p.Grade == "平台"));
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
                {
                    // A "公司" employee sees every "网点" customer, the "公司" customers of the
                    // employee's own company, and every "平台" customer.
                    listCustomer = listCustomer.Where(p => p.Grade == "网点"
                        || (p.Grade == "公司" && (p.CompanyID == AppOnline.Current.OnlineEmployee.Value.CompanyID))
                        || (p.Grade == "平台"));
                    #region [Process] IsShowCompany
                    // When fBranchID is set, the list is narrowed further to customers with that
                    // BranchID, and this applies to all three grades that are still in it.
                    if (!string.IsNullOrEmpty(fBranchID))
                    {
                        listCustomer = listCustomer.Where(p => p.BranchID == fBranchID);
                    }
                    #endregion
                }
                else if (AppOnline.Current.OnlineEmployee.Value.Grade == "平台")
                {
                    // A "平台" employee starts with only "平台" customers, then the optional ID
                    // filters below are applied.
                    listCustomer = listCustomer.Where(p => p.Grade == "平台");
                    #region [Process] IsShowPlatform
                    if (!string.IsNullOrEmpty(fBranchID))
                    {
                        listCustomer = listCustomer.Where(p => p.BranchID == fBranchID);
                    }
                    #endregion
                    #region [Process] IsShowCompany 
                    if (!string.IsNullOrEmpty(fCompanyID))
                    {
                        listCustomer = listCustomer.Where(p => p.BranchID == fCompanyID);
                    }
                    #endregion
                }
                #endregion
            }
            // ToList runs the composed query once, and the editor binds to that fixed snapshot
            // until GetDataSource runs again.
            this.Items = listCustomer.ToList();
        }

        /// <summary>
        /// Builds the criteria "Name contains text OR HelpCode contains text", writes its string
        /// form into the view's non-public field "extraFilter", then calls the non-public
        /// "ApplyColumnsFilterEx" to re-filter. If the view type has no member with that name,
        /// GetField or GetMethod returns null and the later call throws.
        /// </summary>
        protected override void FindFilter()
        {
            #region [Unit] Step One -
            FieldInfo filter = this.Properties.View.GetType().GetField("extraFilter",
                          BindingFlags.Instance | BindingFlags.NonPublic);

            // The % wildcards on both sides make Like a contains match: for AutoSearchText "ab", a
            // Name of "Cabin" matches.
            BinaryOperator operatorName = new BinaryOperator("Name",
                string.Concat("%", this.AutoSearchText, "%"), BinaryOperatorType.Like);

            BinaryOperator operatorHelpCode = new BinaryOperator("HelpCode",
                string.Concat("%", this.AutoSearchText, "%"), BinaryOperatorType.Like);

            // The Or group keeps a row if either column contains the text, so a customer can be
            // found by name or by help code.
            GroupOperator customerFilter = new GroupOperator(GroupOperatorType.Or,
                operatorName, operatorHelpCode);

            filter.SetValue(this.Properties.View, customerFilter.ToString());
            #endregion

            #region [Unit] Step Two - 
            // This step must follow step one, because applying the filter reads the field that
            // step one has just set.
            MethodInfo apply = this.Properties.View.GetType().GetMethod("ApplyColumnsFilterEx",
                        BindingFlags.Instance | BindingFlags.NonPublic);
            apply.Invoke(this.Properties.View, null);
            #endregion
        }
        #endregion

        #region [Listen]
        /// <summary>
        /// Subscribes to the shared customer list; RemoveListenChanged must undo this, or the list
        /// keeps the editor reachable and keeps calling it.
        /// </summary>
        protected override void AddListenChanged()
        {
            AppOnline.Current.CustomerList.Changed += new EventHandler(CustomerList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            // A new delegate for the same instance method compares equal to the one added, so this
            // removes the earlier subscription.
            AppOnline.Current.CustomerList.Changed -= new EventHandler(CustomerList_Changed);
        }

        private void CustomerList_Changed(object sender, EventArgs e)
        {
            // An editor that is not placed on a parent control skips the refresh.
            if (this.Parent == null)
                return;
            this.RefreshDataSource();
        }
        #endregion

        /// <summary>
        /// 快速添加客户。
        /// </summary>
        protected override void QuickAdd()
        {
            // A null result means no customer was added, and the current selection stays as it
            // was.
            Customer customer = QuickAddBase.Current.AddCustomer();
            if (customer == null)
            {
                return;
            }
            // Because ValueMember is "ID", setting the new ID selects the added customer in the
            // editor.
            this.EditValue = customer.ID;
        }
    }
}
