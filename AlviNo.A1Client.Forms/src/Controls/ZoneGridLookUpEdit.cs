/*
 * Provides a drop-down grid editor for choosing a Zone from the online zone list, showing the name
 * and the help code and storing the zone's ID as the edit value. Its overrides fill hooks of
 * DataGridLookUpEditBase: building the columns, loading Items, applying the search filter, and
 * adding a zone through the quick-add dialog. The search matches typed text anywhere in either the
 * name or the help code. It does this by writing a criteria string into a non-public field of the
 * grid view through reflection and then calling a non-public method to reapply the filter. While
 * subscribed, it reloads its data whenever the zone list raises Changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using System.Reflection;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 地区选择控件
    /// </summary>
    public class ZoneGridLookUpEdit : DataGridLookUpEditBase<Zone>
    {
        private GridColumn fNameColumn;

        private GridColumn fHelpCodeColumn;
        

        /// <summary>
        /// Property setup runs between BeginInit/EndInit and SuspendLayout/ResumeLayout, so the
        /// view is not rebuilt or laid out again after each single setting.
        /// </summary>
        protected override void CreateUI()
        {
            fNameColumn = new GridColumn();
            fHelpCodeColumn = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).BeginInit();
            this.SuspendLayout();

            // 
            // fNameColumn
            // 
            this.fNameColumn.Caption = "名称";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 150;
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
            // Properties
            // 
            this.Properties.View.Columns.AddRange(new GridColumn[] {
            this.fNameColumn,
            this.fHelpCodeColumn});
            this.Properties.View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Properties.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            // Without this the view would add a column for every public Zone property and not just
            // these two.
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;

            this.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            this.Properties.AutoComplete = false;
            this.Properties.ImmediatePopup = true;
            // With null input allowed and empty NullText, a cleared editor shows blank text.
            this.Properties.NullText = "";
            this.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            this.Properties.DisplayMember = "Name";
            // EditValue holds the zone ID while the text box shows the name, which is why QuickAdd
            // assigns result.ID.
            this.Properties.ValueMember = "ID";
            this.Properties.PopupFormSize = new Size(350, 300);

            // 
            // Panel
            // 
            this.EnterMoveNextControl = true;
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// ToList gives Items its own list, so later changes to the zone list collection do not
        /// change Items directly.
        /// </summary>
        protected override void GetDataSource()
        {
            var all = AppOnline.Current.ZoneList.Items;

            Items = all.ToList();
        }

        protected override void FindFilter()
        {
            FieldInfo extraFilterField = Properties.View.GetType().GetField("extraFilter", BindingFlags.NonPublic | BindingFlags.Instance);
            // Wrapping the text in % turns Like into a substring test: typing "ab" matches "xaby"
            // in either column.
            BinaryOperator nameOperator = new BinaryOperator("Name", "%" + AutoSearchText + "%", BinaryOperatorType.Like);
            BinaryOperator helpCodeOperator = new BinaryOperator("HelpCode", "%" + AutoSearchText + "%", BinaryOperatorType.Like);

            // The Or group lets a row pass when either the name or the help code matches.
            string filterString = new GroupOperator(GroupOperatorType.Or, nameOperator, helpCodeOperator).ToString();

            // The string is stored in the view's private extraFilter field, and
            // ApplyColumnsFilterEx is then invoked so the view recomputes its rows with it.
            extraFilterField.SetValue(Properties.View, filterString);
            var applyColumn = Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.NonPublic | BindingFlags.Instance);
            applyColumn.Invoke(Properties.View, null);
        }

        protected override void AddListenChanged()
        {
            AppOnline.Current.ZoneList.Changed += new EventHandler(ZoneList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            // Removal works with a new delegate because delegates compare equal by target and
            // method.
            AppOnline.Current.ZoneList.Changed -= new EventHandler(ZoneList_Changed);
        }

        private void ZoneList_Changed(object sender, EventArgs e)
        {
            // A control without a parent does not reload its data, even when it is still
            // subscribed.
            if (this.Parent == null)
            {
                return;
            }

            RefreshDataSource();
        }

        protected override void QuickAdd()
        {
            // A null result leaves EditValue unchanged.
            Zone result = QuickAddBase.Current.AddZone();
            if (result == null)
                return;

            this.EditValue = result.ID;
        }
    }

    /// <summary>
    /// Carries the chosen item as a plain object, set once in the constructor and read-only
    /// afterwards.
    /// </summary>
    public class SelectItemEventArgs : EventArgs
    {
        private Object fItem;

        public Object Item
        {
            get { return fItem; }
        }

        public SelectItemEventArgs(Object item)
            : base()
        {
            fItem = item;
        }
    }
}
