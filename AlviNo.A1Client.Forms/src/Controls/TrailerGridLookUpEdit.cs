/*
 * Lets the user pick a trailer from a drop-down grid that lists each trailer's name and help code,
 * with the trailer's ID as the edit value. The rows come from AppOnline.Current.TrailerList,
 * leaving out disabled trailers unless IsShowDisabled is set, and they are reloaded whenever that
 * list raises Changed. Typed text keeps the rows whose name or help code contains it. QuickAdd can
 * create a trailer and select it at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Reflection;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;

#pragma warning disable 1591

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 定义显示 <see cref="AlviNo.A1Common.Model.Trailer"/> 的控件。
    /// </summary>
    public class TrailerGridLookUpEdit : DataGridLookUpEditBase<Trailer>
    {
        private GridColumn fNameColumn;
        private GridColumn fHelpCodeColumn;

        #region InitializeComponent
        protected override void CreateUI()
        {
            this.Properties.View = this.Properties.View;
            this.fNameColumn = new GridColumn();
            this.fHelpCodeColumn = new GridColumn();
            ((ISupportInitialize)this.Properties).BeginInit();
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
            // Contains matches the typed text anywhere in the name, in line with the LIKE pattern
            // built in FindFilter.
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
            this.Properties.View.Columns.AddRange(new GridColumn[] {
            this.fNameColumn,
            this.fHelpCodeColumn});
            this.Properties.View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            // Columns are not generated from the Trailer properties, so only the two columns above
            // appear.
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            //
            this.Properties.AllowNullInput = DefaultBoolean.True;
            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            this.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            this.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            // The box shows the trailer's Name while EditValue holds its ID, which is why QuickAdd
            // assigns an ID.
            this.Properties.DisplayMember = "Name";
            this.Properties.ValueMember = "ID";
            //
            ((ISupportInitialize)this.Properties).EndInit();
            this.Properties.View.EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 属性
        private TrailerDataSourceCategory fDataSourceCategory = TrailerDataSourceCategory.All;

        /// <summary>
        /// 指示数据源分类，为 <see cref="AlviNo.A1Client.Forms.Controls.TrailerDataSourceCategory.All"/> 则会把平台所有的挂车作为数据源。
        /// </summary>
        [DefaultValue(TrailerDataSourceCategory.All)]
        [Description("指示数据源分类，为 TrailerDataSourceCategory.All 则会把平台所有的挂车作为数据源。")]
        public TrailerDataSourceCategory DataSourceCategory
        {
            get
            {
                return fDataSourceCategory;
            }
            set
            {
                fDataSourceCategory = value;
            }
        }

        /// <summary>
        /// Read by GetDataSource each time rows are loaded; the setter only stores the value and
        /// does not reload.
        /// </summary>
        private bool fIsShowDisabled = false;

        /// <summary>
        /// 指示是否显示被禁用的挂车，为 <b>true</b> 则会显示已被禁用的挂车。
        /// </summary>
        [DefaultValue(false)]
        [Description("指示是否显示被禁用的挂车，为 true 则会显示已被禁用的挂车。")]
        public bool IsShowDisabled
        {
            get
            {
                return fIsShowDisabled;
            }
            set
            {
                fIsShowDisabled = value;
            }
        }
        #endregion

        #region 子类实现
        /// <summary>
        /// 得到挂车的数据源。
        /// </summary>
        protected override void GetDataSource()
        {
            // When disabled trailers are shown, Items gets the shared list object itself.
            // Otherwise Where and ToList build a new list that holds only enabled trailers.
            List<Trailer> tTrailers = AppOnline.Current.TrailerList.Items;

            if (!this.IsShowDisabled)
            {
                tTrailers = tTrailers.Where(p => p.IsEnabled).ToList();
            }

            this.Items = tTrailers;
        }

        /// <summary>
        /// 当此通知控件，需要设置查找过滤条件的时候。
        /// </summary>
        protected override void FindFilter()
        {
            // The filter is applied through the grid view's non-public extraFilter field and
            // ApplyColumnsFilterEx method, both found by reflection. For the search text A1, the
            // criteria read Name LIKE %A1% OR HelpCode LIKE %A1%, so a row matches if either
            // column contains the text.
            FieldInfo extraFilterField = this.Properties.View.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);
            BinaryOperator boName = new BinaryOperator("Name", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            BinaryOperator boHelpCode = new BinaryOperator("HelpCode", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            GroupOperator goNameHelpCode = new GroupOperator(GroupOperatorType.Or, boName, boHelpCode);
            string sNameHelpCode = goNameHelpCode.ToString();
            extraFilterField.SetValue(this.Properties.View, sNameHelpCode);

            MethodInfo applyMethod = this.Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.Instance | BindingFlags.NonPublic);
            applyMethod.Invoke(this.Properties.View, null);
        }

        protected override void AddListenChanged()
        {
            // Paired with RemoveListenChanged. Removing through a new delegate works because
            // delegates with the same target and method compare equal.
            AppOnline.Current.TrailerList.Changed += new EventHandler(TrailerList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            AppOnline.Current.TrailerList.Changed -= new EventHandler(TrailerList_Changed);
        }

        private void TrailerList_Changed(object sender, EventArgs e)
        {
            // A control without a parent is skipped, so an instance that is detached but still
            // subscribed does not reload its rows.
            if (this.Parent == null)
            {
                return;
            }

            this.RefreshDataSource();
        }
        #endregion

        #region 快速添加
        protected override void QuickAdd()
        {
            // A null result means no trailer was added, and the current selection is left as it
            // was.
            Trailer tTrailer = QuickAddBase.Current.AddTrailer();

            if (tTrailer == null)
            {
                return;
            }

            this.EditValue = tTrailer.ID;
        }
        #endregion
    }
}
