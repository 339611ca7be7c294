/*
 * Offers a grid drop-down for choosing a branch whose Category is "外部网点" and that belongs to one
 * owning branch. It shows the branch's Name but stores its ID as the edit value. In online mode,
 * LoadInitialize fills BranchID from the online employee before base initialization runs.
 * GetDataSource then keeps branches with that BranchID that are not deleted, and drops disabled
 * ones unless IsShowDisabled is set. CreateUI picks three or four columns and the popup width from
 * the employee's Grade. FindFilter writes a Name-or-HelpCode contains filter into the view through
 * reflection, and QuickAdd selects a newly added branch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Controls {

    /// <summary>
    /// 外部网点下拉选择框。
    /// </summary>
    public class ExternalBranchGridLookUpEdit : DataGridLookUpEditBase<Branch> {
        /// <summary>
        /// Columns for Name, HelpCode, BranchName and Address. The view receives BranchName only
        /// for grades other than "网点".
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn fNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fHelpCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fBranchNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn fAddressColumn;
        /// <summary>
        /// Owning-branch ID that GetDataSource compares with each Branch.BranchID. It stays null
        /// unless a caller sets it or LoadInitialize fills it.
        /// </summary>
        private string fBranchID;
        /// <summary>
        /// False by default, so disabled branches are filtered out.
        /// </summary>
        private bool fIsShowDisabled;
        /// <summary>
        /// Starts as true, which matches the DefaultValue attribute on IsOnlineMode.
        /// </summary>
        private bool fIsOnlineMode = true;

        /// <summary>
        /// 所属网点ID。
        /// </summary>
        [Browsable(false)]
        public string BranchID {
            get { return this.fBranchID; }
            set { this.fBranchID = value; }
        }

        /// <summary>
        /// 是否为在线模式。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否为在线模式，如果为在线模式，会自动设置 CompanyID 和 ParentID。")]
        public bool IsOnlineMode {
            get { return this.fIsOnlineMode; }
            set { this.fIsOnlineMode = value; }
        }

        /// <summary>
        /// 是否显示被禁用的网点。
        /// </summary>
        [DefaultValue(false)]
        [Description("指示是否显示被禁用的网点，为 true 则会显示已被禁用的网点。")]
        public bool IsShowDisabled {
            get { return this.fIsShowDisabled; }
            set { this.fIsShowDisabled = value; }
        }

        /// <summary>
        /// 加载初始化。
        /// </summary>
        public override void LoadInitialize() {
            // In online mode, any BranchID a caller set is overwritten with the logged-in
            // employee's branch. Set IsOnlineMode to false to keep a custom BranchID.
            if (this.fIsOnlineMode) {
                this.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }
            // Runs after BranchID is assigned, so base initialization sees the final value.
            base.LoadInitialize();
        }

        /// <summary>
        /// 创建UI。
        /// </summary>
        protected override void CreateUI() {
            this.fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fBranchNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fAddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).BeginInit();
            this.SuspendLayout();
            //
            //fNameColumn
            //
            this.fNameColumn.Caption = "名称";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            // VisibleIndex values 0 to 3 fix the order as Name, HelpCode, BranchName, Address. A
            // column that is not added to the view is simply not shown.
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 150;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            //fHelpCodeColumn
            //
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.VisibleIndex = 1;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            //fBranchNameColumn
            //
            this.fBranchNameColumn.Caption = "所属网点";
            this.fBranchNameColumn.FieldName = "BranchName";
            this.fBranchNameColumn.Name = "fBranchNameColumn";
            this.fBranchNameColumn.VisibleIndex = 2;
            this.fBranchNameColumn.Width = 150;
            this.fBranchNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            //fAddressColumn
            //
            this.fAddressColumn.Caption = "地址";
            this.fAddressColumn.FieldName = "Address";
            this.fAddressColumn.Name = "fAddressColumn";
            this.fAddressColumn.VisibleIndex = 3;
            this.fAddressColumn.Width = 300;
            this.fAddressColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            //View
            //
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点") {
                this.Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.fNameColumn,
                this.fHelpCodeColumn,
                this.fAddressColumn});
            }
            else {
                this.Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.fNameColumn,
                this.fHelpCodeColumn,
                this.fBranchNameColumn,
                this.fAddressColumn});
            }
            this.Properties.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            // With AutoPopulateColumns off, the view shows only the columns added above instead of
            // creating one for each Branch property.
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            //
            //Properties
            //
            this.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Properties.AutoComplete = false;
            // The popup opens as soon as the user starts typing.
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            this.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // Name is displayed, but EditValue carries the branch ID. Code that reads or sets
            // EditValue, such as QuickAdd, must therefore use IDs.
            this.Properties.DisplayMember = "Name";
            this.Properties.ValueMember = "ID";
            // The popup is 550 wide for the three-column layout and 650 wide for the four-column
            // layout.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点") {
                this.Properties.PopupFormSize = new System.Drawing.Size(550, 300);
            }
            else {
                this.Properties.PopupFormSize = new System.Drawing.Size(650, 300);
            }
            // Pressing Enter moves focus to the next control.
            this.EnterMoveNextControl = true;
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 获取数据源。
        /// </summary>
        protected override void GetDataSource() {
            // The filters are chained lazily and run only at ToList, which produces a snapshot of
            // the shared list.
            IEnumerable<Branch> items = AppOnline.Current.BranchList.Items;
            items = items.Where(p => p.Category == "外部网点");
            // This is an exact match on BranchID. If BranchID is null, only branches whose
            // BranchID is also null remain.
            items = items.Where(p => p.BranchID == this.BranchID);
            items = items.Where(p => !p.IsDelete);
            // Deleted branches are always removed. Disabled ones are also removed unless
            // IsShowDisabled is true.
            if (!this.fIsShowDisabled) {
                items = items.Where(p => p.IsEnabled);
            }
            this.Items = items.ToList();
        }

        /// <summary>
        /// 查找过滤器，按名称或助记码模糊匹配。
        /// </summary>
        protected override void FindFilter() {
            var view = this.Properties.View;
            // Uses reflection to find the non-public instance field extraFilter on the view's
            // runtime type.
            FieldInfo extraFilterField = view.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);
            // For an AutoSearchText of "ab", both operators use the pattern %ab%. A row then
            // matches when Name or HelpCode contains "ab" anywhere, unlike the StartsWith popup
            // filter mode set in CreateUI.
            var nameOperator = new BinaryOperator("Name", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            var helpCodeOperator = new BinaryOperator("HelpCode", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            // Combines the two conditions with Or and turns the group into criteria text, which is
            // then written into extraFilter.
            string filter = new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[] { nameOperator, helpCodeOperator }).ToString();
            extraFilterField.SetValue(view, filter);
            // The non-public ApplyColumnsFilterEx is called only after the field is written, so it
            // sees the new filter text.
            MethodInfo applyMethod = view.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.Instance | BindingFlags.NonPublic);
            applyMethod.Invoke(view, null);
        }

        /// <summary>
        /// 添加监测数据源改变。
        /// </summary>
        protected override void AddListenChanged() {
            // Attaches to the shared branch list. RemoveListenChanged must detach this same
            // handler, or the shared list keeps a reference to this editor.
            AppOnline.Current.BranchList.Changed += new System.EventHandler(this.BranchList_Changed);
        }

        /// <summary>
        /// 移除监测数据源改变。
        /// </summary>
        protected override void RemoveListenChanged() {
            AppOnline.Current.BranchList.Changed -= new System.EventHandler(this.BranchList_Changed);
        }

        /// <summary>
        /// 集合改变。
        /// </summary>
        private void BranchList_Changed(object sender, System.EventArgs e) {
            // An editor that is not placed in a parent control skips the reload.
            if (this.Parent == null) {
                return;
            }
            this.RefreshDataSource();
        }

        /// <summary>
        /// 快速添加。
        /// </summary>
        protected override void QuickAdd() {
            // A null result means no branch was added, and the current value is left as it is.
            Branch item = QuickAddBase.Current.AddExternalBranch();
            if (item == null) {
                return;
            }
            // Sets the ID rather than the object, because ValueMember is "ID".
            this.EditValue = item.ID;
        }
    }
}
