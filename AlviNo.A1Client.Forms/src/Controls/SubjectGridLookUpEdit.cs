/*
 * A lookup editor for subject records from the online subject list, limited by Depth and, below
 * the top level, by ParentID. It shows Name and HelpCode and stores the subject's ID as its value.
 * GetDataSource chooses the Items. After the initial show, each refresh, and each change to the
 * subject list, the control is enabled only when Items holds at least one subject. Typed text
 * filters both columns by substring through non-public members of the grid view, reached by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Controls
{
    public class SubjectGridLookUpEdit : DataGridLookUpEditBase<Subject>
    {
        private GridColumn fNameColumn;
        private GridColumn fHelpCodeColumn;

        private bool fIsShowDisabled;
        private SubjectDepth fDepth;
        /// <summary>
        /// This value is compared with each subject's ParentID at depths Two and Three. Setting it
        /// does not reload anything; the new value takes effect on the next GetDataSource.
        /// </summary>
        private string fParentID;

        /// <summary>
        /// 指示是否显示被禁用的网点，为 true 则会显示已被禁用的网点。
        /// </summary>
        [Description("指示是否显示被禁用的网点，为 true 则会显示已被禁用的网点。"), DefaultValue(false)]
        public bool IsShowDisabled
        {
            get { return this.fIsShowDisabled; }
            set { this.fIsShowDisabled = value; }
        }

        /// <summary>
        /// 科目深度。
        /// </summary>
        [Description("指示科目深度。"), DefaultValue(SubjectDepth.One)]
        public SubjectDepth Depth
        {
            get { return this.fDepth; }
            set { this.fDepth = value; }
        }

        [Browsable(false)]
        public string ParentID
        {
            get { return this.fParentID; }
            set { this.fParentID = value; }
        }

        #region DataGridLookUpEditBase

        public override void ShownInitialize()
        {
            base.ShownInitialize();

            // Enabled shows whether any subject qualified. For example, a Depth Two lookup whose
            // ParentID has no children stays disabled.
            this.Enabled = this.Items != null && this.Items.Count > 0;
        }

        public override void RefreshDataSource()
        {
            base.RefreshDataSource();

            this.Enabled = this.Items != null && this.Items.Count > 0;
        }

        public override void RefreshGridView()
        {
            base.RefreshGridView();

            this.Enabled = this.Items != null && this.Items.Count > 0;
        }

        protected override void CreateUI()
        {
            base.Properties.View = base.Properties.View;

            this.fNameColumn = new GridColumn();
            this.fHelpCodeColumn = new GridColumn();

            ((System.ComponentModel.ISupportInitialize)(base.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(base.Properties.View)).BeginInit();
            SuspendLayout();

            this.fNameColumn.Caption = "名称";
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 0;
            this.fNameColumn.Width = 150;
            this.fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.VisibleIndex = 1;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

            base.Properties.View.Columns.AddRange(new GridColumn[] { this.fNameColumn, this.fHelpCodeColumn });
            base.Properties.View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            base.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            base.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            base.Properties.View.OptionsView.ShowGroupPanel = false;
            base.Properties.View.OptionsBehavior.AutoPopulateColumns = false;

            // Null input is allowed and shows as empty text. The editor's value is the subject's
            // ID (ValueMember), while the text box shows its Name (DisplayMember).
            base.Properties.AllowNullInput = DefaultBoolean.True;
            base.Properties.AutoComplete = false;
            base.Properties.ImmediatePopup = true;
            base.Properties.NullText = "";
            base.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            base.Properties.TextEditStyle = TextEditStyles.Standard;
            base.Properties.DisplayMember = "Name";
            base.Properties.ValueMember = "ID";

            base.Properties.PopupFormSize = new Size(300, 300);
            this.EnterMoveNextControl = true;

            ((System.ComponentModel.ISupportInitialize)(base.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(base.Properties.View)).EndInit();
            ResumeLayout(false);
        }

        protected override void GetDataSource()
        {
            // Depth One ignores ParentID. Two and Three need an exact ParentID match, so a null
            // ParentID matches only subjects whose ParentID is also null. Any other enum value
            // leaves Items null, which disables the control.
            switch (this.fDepth)
            {
                case SubjectDepth.One:
                    this.Items = AppOnline.Current.SubjectList.Items.Where(p => p.Depth == 1).ToList();
                    break;
                case SubjectDepth.Two:
                    this.Items = AppOnline.Current.SubjectList.Items.Where(p => p.Depth == 2 && p.ParentID == this.ParentID).ToList();
                    break;
                case SubjectDepth.Three:
                    this.Items = AppOnline.Current.SubjectList.Items.Where(p => p.Depth == 3 && p.ParentID == this.ParentID).ToList();
                    break;
                default:
                    this.Items = null;
                    break;
            }
        }

        protected override void FindFilter()
        {
            // The view's non-public extraFilter field and ApplyColumnsFilterEx method are found by
            // name through reflection. If either name is not found, GetField or GetMethod returns
            // null, and the SetValue or Invoke call that follows throws.
            FieldInfo lfield = base.Properties.View.GetType().GetField("extraFilter", BindingFlags.NonPublic | BindingFlags.Instance);
            // The typed text becomes a %text% Like pattern on both Name and HelpCode, joined by
            // Or, so typing ab keeps every row whose Name or HelpCode contains ab. The group is
            // stored in the field as its string form.
            BinaryOperator nameOperator = new BinaryOperator("Name", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            BinaryOperator helpcodeoperator = new BinaryOperator("HelpCode", "%" + this.AutoSearchText + "%", BinaryOperatorType.Like);
            var textfilterstring = new GroupOperator(GroupOperatorType.Or, nameOperator, helpcodeoperator).ToString();
            lfield.SetValue(base.Properties.View, textfilterstring);

            MethodInfo method = base.Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.NonPublic | BindingFlags.Instance);
            method.Invoke(base.Properties.View, null);
        }

        #region listen data source changed

        protected override void AddListenChanged()
        {
            AppOnline.Current.SubjectList.Changed += new EventHandler(SubjectList_Changed);
        }

        protected override void RemoveListenChanged()
        {
            AppOnline.Current.SubjectList.Changed -= new EventHandler(SubjectList_Changed);
        }

        private void SubjectList_Changed(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                return;
            }

            // The control reloads and rebinds here directly instead of calling RefreshDataSource,
            // then re-evaluates Enabled by the same rule the overrides above use.
            this.GetDataSource();
            base.Properties.DataSource = this.Items;
            base.Properties.View.RefreshData();

            this.Enabled = this.Items != null && this.Items.Count > 0;
        }
        #endregion

        #endregion
    }
}
