/*
 * Provides a grid-style drop-down editor for picking a region by ID, showing either its FullName
 * or its Name depending on IsFullNameMode. CreateUI builds four popup columns and orders them by
 * that flag. GetDataSource copies the shared region list from AppOnline.Current into Items,
 * without entries of Rank 省. FindFilter narrows the popup to rows whose Name, HelpCode or PinYin
 * contains the typed text. AddListenChanged and RemoveListenChanged attach and detach
 * RegionList_Changed, which reloads the data while the control has a parent.
 */
using System.ComponentModel;
using System.Reflection;
using DevExpress.Data.Filtering;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace AlviNo.A1Client.Forms.Controls
{
    public class RegionGridLookUpEdit : DataGridLookUpEditBase<Region>
    {
        #region 字段

        private GridColumn fNameColumn;
        private GridColumn fHelpCodeColumn;
        private GridColumn fPinYinColumn;
        private GridColumn fFullNameColumn;

        #endregion

        #region 属性

        [Description("指示是否为全名称模式，为 true 则会使用 FullName 作为显示名称。"), DefaultValue(true)]
        public bool IsFullNameMode
        {
            get { return fIsFullNameMode; }
            set { fIsFullNameMode = value; }
        }
        /// <summary>
        /// Only CreateUI reads this, so it must be set before that runs; a later change leaves the
        /// built column order and display member as they were.
        /// </summary>
        private bool fIsFullNameMode = true;
        #endregion

        protected override void CreateUI()
        {
            Properties.View = Properties.View;

            fNameColumn = new GridColumn();
            fHelpCodeColumn = new GridColumn();
            fPinYinColumn = new GridColumn();
            fFullNameColumn = new GridColumn();

            // The Begin/End pairs batch every change below so the editor and view apply them
            // together at the EndInit calls.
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
            this.fNameColumn.Width = 150;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            //
            // fHelpCodeColumn
            //
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.VisibleIndex = 1;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

            //
            // fPinYinColumn
            //
            this.fPinYinColumn.Caption = "拼音";
            this.fPinYinColumn.FieldName = "PinYin";
            this.fPinYinColumn.Name = "fPinYinColumn";
            this.fPinYinColumn.VisibleIndex = 2;
            this.fPinYinColumn.Width = 150;
            this.fPinYinColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

            //
            // fFullNameColumn
            //
            this.fFullNameColumn.Caption = "全名称";
            this.fFullNameColumn.FieldName = "FullName";
            this.fFullNameColumn.Name = "fFullNameColumn";
            this.fFullNameColumn.VisibleIndex = 3;
            this.fFullNameColumn.Width = 250;
            this.fFullNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // 当按全名称模式的时候 FullName 字段应该放在第一列
            if (fIsFullNameMode) 
            {
                // In this mode the other three columns keep their relative order, each moved one
                // place right behind FullName.
                this.fFullNameColumn.VisibleIndex = 0;
                this.fNameColumn.VisibleIndex = 1;
                this.fHelpCodeColumn.VisibleIndex = 2;
                this.fPinYinColumn.VisibleIndex = 3;
            }
            else
            {
                // Without full-name mode FullName goes last. These VisibleIndex values, not the
                // order of the AddRange call below, decide the on-screen column order.
                this.fNameColumn.VisibleIndex = 0;
                this.fHelpCodeColumn.VisibleIndex = 1;
                this.fPinYinColumn.VisibleIndex = 2; 
                this.fFullNameColumn.VisibleIndex = 3; 
            }
            //
            // View
            //
            this.Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fFullNameColumn,
            this.fNameColumn,
            this.fHelpCodeColumn,
            this.fPinYinColumn});
            this.Properties.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            // Turned off so only the four columns added above are shown, not one for every Region
            // property.
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
 
            this.Properties.AllowNullInput = DefaultBoolean.True;
            // AutoComplete is off and ImmediatePopup is on, so typing opens the popup and filters
            // its rows instead of completing text in the box.
            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            this.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // 根据是否全名称模式决定下拉框的显示值
            if (fIsFullNameMode)
            {
                // FullName becomes the text shown in the edit box, while ID below stays the stored
                // value in both modes.
                this.Properties.DisplayMember = "FullName";
            }
            else
            {
                this.Properties.DisplayMember = "Name";
            }
            this.Properties.ValueMember = "ID";
            // The width matches the column widths: 150 + 100 + 150 + 250 = 650.
            this.Properties.PopupFormSize = new System.Drawing.Size(650, 300);
            this.EnterMoveNextControl = true;
            
            
            
            this.Properties.EndInit();
            this.Properties.View.EndInit();
            this.ResumeLayout(false);
        }

        protected override void GetDataSource()
        {
            // Regions whose Rank equals 省 are left out. ToList takes a snapshot, so later list
            // changes show only after a reload.
            Items = AppOnline.Current.RegionList.Items.Where(p=>p.Rank!="省").ToList();         
        }

        protected override void FindFilter()
        {
            // extraFilter and ApplyColumnsFilterEx are non-public members of the view type,
            // reached by reflection: the criteria string is written into the field, and the method
            // is then invoked to re-run filtering with it.
            var extraFilterField = Properties.View.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);

            BinaryOperator fNameFilter = new BinaryOperator("Name", "%" + AutoSearchText + "%", BinaryOperatorType.Like);
            BinaryOperator fHelpCodeFilter = new BinaryOperator("HelpCode", "%" + AutoSearchText + "%", BinaryOperatorType.Like);
            BinaryOperator fPinYinFilter = new BinaryOperator("PinYin", "%" + AutoSearchText + "%", BinaryOperatorType.Like);
            // The three Like tests are joined with Or, so typing bj gives %bj% and keeps a row
            // when any one of Name, HelpCode or PinYin contains bj.
            GroupOperator groupOperator = new GroupOperator(GroupOperatorType.Or, fNameFilter, fHelpCodeFilter, fPinYinFilter);

            string filterString = groupOperator.ToString();
            extraFilterField.SetValue(Properties.View, filterString);

            var methodInfo = Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.Instance | BindingFlags.NonPublic);
            methodInfo.Invoke(Properties.View, null);
        }

        protected override void AddListenChanged()
        {
            AppOnline.Current.RegionList.Changed += new System.EventHandler(RegionList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            AppOnline.Current.RegionList.Changed -= new System.EventHandler(RegionList_Changed);
        }

        private void RegionList_Changed(object sender, System.EventArgs e)
        {
            // Skips the reload while the control is not placed in a container.
            if (Parent == null) return;
            RefreshDataSource();
        }
    }
}
