/*
 * Provides a grid-popup lookup editor over settlement accounts by filling in the hooks of
 * DataGridLookUpEditBase<SettleAccount>. CreateUI builds three columns (Name, BankBranch,
 * BankAccount) and sets up the popup so the edit value is an account ID while Name is shown.
 * GetDataSource copies into Items the accounts of one type from the shared
 * AppOnline.Current.SettleAccountList, chosen by DataSourceCategory. FindFilter narrows the popup
 * grid to rows whose name or account number contains the typed search text, and the Changed
 * subscription refreshes the data while the control sits on a parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;

using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// GetDataSource reads DataSourceCategory each time it runs, so a category change shows up only
    /// after the next load.
    /// </summary>
    public class SettleAccountGridLookUpEdit : DataGridLookUpEditBase<SettleAccount>
    {

        #region 设计器变量

        private GridColumn fNameColumn;
        private GridColumn fBankBranchColumn;
        private GridColumn fBankAccountColumn;

        #endregion

        /// <summary>
        /// Backing field for DataSourceCategory; only Cash is tested for, and every other value
        /// selects bank accounts.
        /// </summary>
        private SettleAccountDataSourceCategory fDataSourceCategory;
        [Description("指示数据源分类。")]
        [DefaultValue(SettleAccountDataSourceCategory.Cash)]
        public SettleAccountDataSourceCategory DataSourceCategory
        {
            get { return fDataSourceCategory; }
            set { fDataSourceCategory = value; }
        }

        /// <summary>
        /// The BeginInit/EndInit pairs on Properties and on its View batch the property changes
        /// below, so each EndInit must stay paired with its BeginInit.
        /// </summary>
        protected override void CreateUI()
        {
            this.fNameColumn = new GridColumn();
            this.fBankBranchColumn = new GridColumn();
            this.fBankAccountColumn = new GridColumn();
            ((ISupportInitialize)(this.Properties)).BeginInit();
            ((ISupportInitialize)(this.Properties.View)).BeginInit();
            this.SuspendLayout();
            // 
            // fNameColumn
            // 
            this.fNameColumn.Caption = "开户行";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 100;
            // Auto-filter row matching uses Contains for this column and the other two, while
            // PopupFilterMode further down is set separately to StartsWith.
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fBankBranchColumn
            // 
            this.fBankBranchColumn.Caption = "开户网点";
            this.fBankBranchColumn.FieldName = "BankBranch";
            this.fBankBranchColumn.Name = "fBankBranchColumn";
            this.fBankBranchColumn.VisibleIndex = 1;
            this.fBankBranchColumn.Width = 150;
            this.fBankBranchColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // fBankAccountColumn
            // 
            this.fBankAccountColumn.Caption = "卡号";
            this.fBankAccountColumn.FieldName = "BankAccount";
            this.fBankAccountColumn.Name = "fBankAccountColumn";
            this.fBankAccountColumn.VisibleIndex = 2;
            this.fBankAccountColumn.Width = 150;
            this.fBankAccountColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // View
            // 
            this.Properties.View.Columns.AddRange(new GridColumn[] {
                                                                       this.fNameColumn, this.fBankBranchColumn,
                                                                       this.fBankAccountColumn});
            this.Properties.View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            // With automatic population off, only the three columns added above appear, whatever
            // other properties SettleAccount has.
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            this.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            this.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            // EditValue carries the account ID from ValueMember while the box shows the account
            // Name, so callers reading the value get the ID.
            this.Properties.DisplayMember = "Name";
            this.Properties.ValueMember = "ID";
            this.Properties.PopupFormSize = new Size(450, 300);
            this.EnterMoveNextControl = true;


            ((ISupportInitialize)(this.Properties)).EndInit();
            ((ISupportInitialize)(this.Properties.View)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Matches AccountType against a literal account-type string for cash or for bank accounts;
        /// ToList takes a snapshot, so later changes to the shared list reach Items only when this
        /// runs again.
        /// </summary>
        protected override void GetDataSource()
        {
            if (fDataSourceCategory == SettleAccountDataSourceCategory.Cash)
            {
                this.Items = Schema.AppOnline.Current.SettleAccountList.Items.Where(p => p.AccountType == "现金账户").ToList();
            }
            else
            {
                this.Items = Schema.AppOnline.Current.SettleAccountList.Items.Where(p => p.AccountType == "银行账户").ToList();
            }
        }

        /// <summary>
        /// Builds (BankAccount LIKE '%t%') OR (Name LIKE '%t%') from AutoSearchText t; for example,
        /// typing 62 keeps any row whose account number or name contains 62 anywhere.
        /// </summary>
        protected override void FindFilter()
        {
            // 使用反射设置Grid控件的extraFilter值
            FieldInfo fi = this.Properties.View.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);
            BinaryOperator opName = new BinaryOperator("Name", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            BinaryOperator opAccount = new BinaryOperator("BankAccount", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            GroupOperator opMain = new GroupOperator(GroupOperatorType.Or, opAccount, opName);
            String strValue = opMain.ToString();
            // The criteria text is written into the field before the apply method is invoked, so
            // the refilter picks up the new search text.
            fi.SetValue(this.Properties.View, strValue);
            // 反射执行回调方法
            MethodInfo mi = this.Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.Instance | BindingFlags.NonPublic);
            mi.Invoke(this.Properties.View, null);
        }

        protected override void AddListenChanged()
        {
            // Each subscription needs a matching RemoveListenChanged call, because until then the
            // shared list holds a reference to this control through the handler.
            AlviNo.A1Client.Forms.Schema.AppOnline.Current.SettleAccountList.Changed += new EventHandler(SettleAccountList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            // Removal works with a fresh delegate because delegates to the same method on the same
            // instance compare equal.
            AlviNo.A1Client.Forms.Schema.AppOnline.Current.SettleAccountList.Changed -= new EventHandler(SettleAccountList_Changed);
        }
        private void SettleAccountList_Changed(object sender, EventArgs e)
        {
            // A control with no parent skips the refresh, but its subscription stays in place.
            if (this.Parent == null)
            {
                return;
            }
            this.RefreshDataSource();
        }

    }
}
