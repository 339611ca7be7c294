/*
 * Drop-down lookup that lists the visible entries of the 记账类型 dictionary group, sorted by Code,
 * and lets a form turn off any of seven fixed entries through boolean properties. CreateUI builds
 * the popup grid and binds it to the Dictionary Name and Value properties. GetDataSource reads the
 * flags and fills Items, so changing a flag has no effect until the data is loaded again.
 * FindFilter pushes the typed search text into the grid view as a contains-style criteria.
 * DictionaryList_Changed, a handler for the shared dictionary list's Changed event, reloads
 * through RefreshDataSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;
using System.Reflection;
using System.ComponentModel;

namespace AlviNo.A1Client.Forms.Controls
{
    /// <summary>
    /// 表示一个名称列表编辑器。
    /// </summary>
    public class JournalAccountTypeGridLookUpEdit : DataGridLookUpEditBase<Dictionary>
    {
        /// <summary>
        /// Both columns are built in CreateUI, but only fNameColumn is added to the view.
        /// </summary>
        private GridColumn fNameColumn;
        private GridColumn fHelpCodeColumn;

        /// <summary>
        /// 指示是否包含代收货款。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否包含代收货款。")]
        public bool IsContainsAODSHK
        {
            get { return fIsContainsAODSHK; }
            set { fIsContainsAODSHK = value; }
        }
        /// <summary>
        /// This initializer and those of the six flags below must stay equal to their
        /// DefaultValue(true) attributes, because the designer compares a property against that
        /// attribute to decide whether to write it into form code.
        /// </summary>
        private bool fIsContainsAODSHK = true;

        /// <summary>
        /// 指示是否包含运费。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否包含运费。")]
        public bool IsContainsAOYF
        {
            get { return fIsContainsAOYF; }
            set { fIsContainsAOYF = value; }
        }
        private bool fIsContainsAOYF = true;

        /// <summary>
        /// 指示是否包含营业费用。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否包含营业费用。")]
        public bool IsContainsAOYYFY
        {
            get { return fIsContainsAOYYFY; }
            set { fIsContainsAOYYFY = value; }
        }
        private bool fIsContainsAOYYFY = true;

        /// <summary>
        /// 指示是否包含管理费用。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否包含管理费用。")]
        public bool IsContainsAOGLFY
        {
            get { return fIsContainsAOGLFY; }
            set { fIsContainsAOGLFY = value; }
        }
        private bool fIsContainsAOGLFY = true;
        
        /// <summary>
        /// 指示是否包含财务费用。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否包含财务费用。")]
        public bool IsContainsAOCWFY
        {
            get { return fIsContainsAOCWFY; }
            set { fIsContainsAOCWFY = value; }
        }
        private bool fIsContainsAOCWFY = true;

        /// <summary>
        /// 指示是否包含其他支出。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否包含其他支出。")]
        public bool IsContainsAOQTZC
        {
            get { return fIsContainsAOQTZC; }
            set { fIsContainsAOQTZC = value; }
        }
        private bool fIsContainsAOQTZC = true;

        /// <summary>
        /// 指示是否包含其他收入。
        /// </summary>
        [DefaultValue(true)]
        [Description("指示是否包含其他收入。")]
        public bool IsContainsAOQTSR
        {
            get { return fIsContainsAOQTSR; }
            set { fIsContainsAOQTSR = value; }
        }
        private bool fIsContainsAOQTSR = true;

        #region 创建界面相关方法...

        /// <summary>
        /// 创建界面布局。
        /// </summary>
        protected override void CreateUI()
        {
            // The columns are created before BeginInit so that all their settings are applied
            // inside the init batch.
            this.fNameColumn = new GridColumn();
            this.fHelpCodeColumn = new GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).BeginInit();
            // BeginInit and EndInit on Properties and View, together with Suspend and
            // ResumeLayout, batch the settings so they are applied once at EndInit. Each EndInit
            // must pair with its BeginInit.
            this.SuspendLayout();
            // 
            // fNameColumn
            // 
            this.fNameColumn.Caption = "名称";
            // FieldName must match the Dictionary property name exactly, or the column shows no
            // data.
            this.fNameColumn.FieldName = "Name";
            this.fNameColumn.Name = "fNameColumn";
            this.fNameColumn.VisibleIndex = 1;
            this.fNameColumn.Width = 150;
            // In the auto filter row, this column matches text anywhere in the name, not only at
            // the start.
            this.fNameColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            // 
            // fHelpCodeColumn
            // 
            this.fHelpCodeColumn.Caption = "助记码";
            this.fHelpCodeColumn.FieldName = "HelpCode";
            this.fHelpCodeColumn.Name = "fHelpCodeColumn";
            this.fHelpCodeColumn.VisibleIndex = 2;
            this.fHelpCodeColumn.Width = 100;
            this.fHelpCodeColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            // Because AutoPopulateColumns is false, the grid creates no columns of its own for
            // other Dictionary properties, and only this list is shown.
            this.Properties.View.Columns.AddRange(new GridColumn[] {
            this.fNameColumn,
            });
            // The whole row is highlighted as one selection, not the single focused cell.
            this.Properties.View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
            // The popup hides both the filter panel and the group panel, leaving only the rows.
            this.Properties.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.Properties.View.OptionsView.ShowGroupPanel = false;
            this.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            // 
            // this
            // 
            this.Properties.AllowNullInput = DefaultBoolean.True;
            this.Properties.AutoComplete = false;
            // Typing in the box opens the popup at once.
            this.Properties.ImmediatePopup = true;
            this.Properties.NullText = "";
            this.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            // The box shows Name, while EditValue holds Value. For example, picking the entry
            // whose Value is AOYF sets EditValue to "AOYF".
            this.Properties.DisplayMember = "Name";
            this.Properties.ValueMember = "Value";
            // The popup opens at 200 by 300 pixels.
            this.Properties.PopupFormSize = new System.Drawing.Size(200, 300);
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).EndInit();
            // Passing false resumes layout without forcing an immediate layout pass.
            this.ResumeLayout(false);
        }

        #endregion

        #region 获取数据源相关方法...

        /// <summary>
        /// 获取数据源。
        /// </summary>
        protected override void GetDataSource()
        {
            // The query is deferred: the Where clauses below only extend it, and the dictionary
            // list is read once, when ToList runs.
            IEnumerable<Dictionary> list = AppOnline.Current.DictionaryList.Items.Where(p => p.GroupName == "记账类型" && p.IsVisible).OrderBy(p=> p.Code);
            if (!IsContainsAODSHK)
            {
                // Each flag that is false adds one exclusion by Value. For example, with
                // IsContainsAOYF and IsContainsAOQTSR false and the rest true, the entries whose
                // Value is AOYF or AOQTSR drop out, and the others keep their Code order.
                list = list.Where(p => p.Value != "AODSHK");
            }
            if (!IsContainsAOYF)
            {
                list = list.Where(p => p.Value != "AOYF");
            }
            if (!IsContainsAOYYFY)
            {
                list = list.Where(p => p.Value != "AOYYFY");
            }
            if (!IsContainsAOGLFY)
            {
                list = list.Where(p => p.Value != "AOGLFY");
            }
            if (!IsContainsAOCWFY)
            {
                list = list.Where(p => p.Value != "AOCWFY");
            }
            if (!IsContainsAOQTZC)
            {
                list = list.Where(p => p.Value != "AOQTZC");
            }
            if (!IsContainsAOQTSR)
            {
                list = list.Where(p => p.Value != "AOQTSR");
            }
            // Items receives a snapshot, so later changes to the dictionary list appear only after
            // this method runs again.
            this.Items = list.ToList();
        }
        /// <summary>
        /// 查找过滤器。
        /// </summary>
        protected override void FindFilter()
        {
            // The code uses reflection on the view's runtime type and needs a non-public instance
            // field named extraFilter. GetField returns null if no such field exists, and SetValue
            // on null would then throw.
            FieldInfo info = this.Properties.View.GetType().GetField("extraFilter", BindingFlags.Instance | BindingFlags.NonPublic);
            // A search text of abc gives the pattern %abc%, so a name matches when it contains abc
            // anywhere.
            var expression = new BinaryOperator("Name", String.Format("%{0}%", this.AutoSearchText), BinaryOperatorType.Like);
            // The single operand is wrapped in an Or group. SetValue then stores the criteria's
            // string form, not the operator object.
            GroupOperator op = new GroupOperator(GroupOperatorType.Or, expression);
            var expressionString = op.ToString();
            info.SetValue(this.Properties.View, expressionString);

            // This is looked up and invoked only after the field write, so it sees the new
            // expression. GetMethod returns null if the view type has no such non-public method.
            var method = this.Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", BindingFlags.Instance | BindingFlags.NonPublic);
            method.Invoke(this.Properties.View, null);
        }

        #endregion

        #region 监听数据源发生变化方法...

        /// <summary>
        /// 增加监听发生变化方法。
        /// </summary>
        protected override void AddListenChanged()
        {

        }

        /// <summary>
        /// 移除监听发生变化方法。
        /// </summary>
        protected override void RemoveListenChanged()
        {
            // A new delegate over the same instance method compares equal to one added the same
            // way, because delegate equality checks the target and the method, so this removes
            // that handler.
            AppOnline.Current.DictionaryList.Changed -= new EventHandler(DictionaryList_Changed);
        }

        /// <summary>
        /// 列表发生变化方法。
        /// </summary>
        private void DictionaryList_Changed(object sender, EventArgs e)
        {
            // A control with no parent is not hosted in any container, so the reload is skipped.
            if (this.Parent == null)
            {
                return;
            }

            RefreshDataSource();
        }

        #endregion
    }
}
