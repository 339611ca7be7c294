/*
 * Provides a grid-style drop-down editor for picking a company: its value is the company's ID and
 * its text is the company's Name. CreateUI builds the popup grid and the editor options.
 * GetDataSource copies the shared company list from AppOnline.Current into Items, leaving out
 * platform entries when asked to. FindFilter narrows the popup to rows whose Name contains the
 * typed text. AddListenChanged and RemoveListenChanged attach and detach CompanyList_Changed, so a
 * change to the shared list reloads the data while the control sits in a parent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using System.Reflection;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace AlviNo.A1Client.Forms.Controls
{
    public class CompanyGridLookUpEdit : DataGridLookUpEditBase<Company>
    {
        #region 字段

        private GridColumn fNameColumn;
        private GridColumn fHelpCodeColumn;
        private GridColumn fAddressColumn;

        #endregion

        #region 属性

        [Description("指示是否包含平台。"), DefaultValue(true)]
        public bool IsContainsPlatform
        {
            get { return fIsContainsPlatform; }
            set { fIsContainsPlatform = value; }
        }
        /// <summary>
        /// Only GetDataSource reads this, so a new value takes effect at the next data load, not at
        /// once.
        /// </summary>
        private bool fIsContainsPlatform = true;
        #endregion

        protected override void CreateUI()
        {
            fNameColumn = new GridColumn();
            fHelpCodeColumn = new GridColumn();
            fAddressColumn = new GridColumn();

            // The Begin/End pairs batch the column and option changes below so the editor and view
            // apply them together at the EndInit calls; each Begin needs its matching End.
            this.Properties.BeginInit();
            this.Properties.View.BeginInit();
            this.SuspendLayout();

            //
            // fNameColumn
            //
            this.fNameColumn.Caption = "名称";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 200;
            // Contains lets the auto-filter row match this column anywhere in the text, not only
            // at the start.
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            // fHelpCodeColumn
            //
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.VisibleIndex = 1;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

            //
            // fAddressColumn
            //
            this.fAddressColumn.Caption = "地址";
            this.fAddressColumn.FieldName = "Address";
            this.fAddressColumn.Name = "fAddressColumn";
            this.fAddressColumn.VisibleIndex = 2;
            this.fAddressColumn.Width = 300;
            this.fAddressColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            // View
            //
            this.Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fNameColumn,
            this.fAddressColumn});
            this.Properties.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            // Turned off so the view keeps only the columns added above instead of making one for
            // every Company property.
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            //
            // CompanyGridLookUpEdit
            //
            this.Properties.AllowNullInput = DefaultBoolean.True;
            // AutoComplete is off and ImmediatePopup is on, so typing opens the popup and filters
            // its rows rather than completing text in the box.
            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            this.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // The editor stores the chosen company's ID and shows its Name; both strings must
            // match Company property names.
            this.Properties.DisplayMember = "Name";
            this.Properties.ValueMember = "ID";
            this.Properties.PopupFormSize = new System.Drawing.Size(700, 300);
            this.EnterMoveNextControl = true;
            
            this.Properties.EndInit();
            this.Properties.View.EndInit();
            this.ResumeLayout(false);
        }

        protected override void GetDataSource()
        {
            IEnumerable<Company> query = AppOnline.Current.CompanyList.Items;
            // Example: with IsContainsPlatform false, three companies of which one has Category 平台
            // leave two items.
            if (!fIsContainsPlatform) query = query.Where(p => p.Category != "平台");

            // ToList takes a snapshot, so later changes to the shared list appear only after the
            // data source is reloaded.
            Items = query.ToList();
        }

        protected override void FindFilter()
        {
            // extraFilter and ApplyColumnsFilterEx are non-public members of the view type,
            // reached by reflection: the criteria string goes into the field, and the method is
            // then invoked so filtering re-runs with it.
            var extraFilterField = Properties.View.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);

            // The typed text is wrapped in % wildcards, so typing ab gives %ab% and keeps any
            // company whose Name contains ab; only Name is tested.
            BinaryOperator fNameFilter = new BinaryOperator("Name", "%" + AutoSearchText + "%", BinaryOperatorType.Like);
            GroupOperator groupOperator = new GroupOperator(GroupOperatorType.Or, fNameFilter);

            string filterString = groupOperator.ToString();
            extraFilterField.SetValue(Properties.View, filterString);

            var methodInfo = Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.Instance | BindingFlags.NonPublic);
            methodInfo.Invoke(Properties.View, null);
        }

        protected override void AddListenChanged()
        {
            AppOnline.Current.CompanyList.Changed += new System.EventHandler(CompanyList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            AppOnline.Current.CompanyList.Changed -= new System.EventHandler(CompanyList_Changed);
        }

        private void CompanyList_Changed(object sender, System.EventArgs e)
        {
            // A control that is not placed in a container skips the reload.
            if (Parent == null) return;
            RefreshDataSource();
        }
    }
}
