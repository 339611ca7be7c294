/*
 * Supplies a drop-down grid for choosing a team from the shared AppOnline.Current.TeamList.
 * CreateUI sets up name and help-code columns, showing Name and storing ID. GetDataSource copies
 * enabled teams, or all teams when IsShowDisabled is set, into Items, and FindFilter matches typed
 * text against either column. The control reloads on TeamList.Changed while it has a parent, and
 * QuickAdd can create a team and select it at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Schema;
using System.Reflection;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Controls
{
  /// <summary>
  /// 班组选择控件。
  /// </summary>
  public class TeamGridLookUpEdit : DataGridLookUpEditBase<Team>
  {
    #region Private Members

    private DevExpress.XtraGrid.Columns.GridColumn fNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fHelpCodeColumn;
    /// <summary>
    /// Defaults to false, so disabled teams stay hidden unless a caller turns this on; it is read
    /// on each GetDataSource call.
    /// </summary>
    private bool fIsShowDisabled;

    #endregion

    #region Public Members
    /// <summary>
    /// 指示是否显示被禁用的班组，为 true 则会显示已被禁用的班组。
    /// </summary>
    public bool IsShowDisabled
    {
      get { return fIsShowDisabled; }
      set { fIsShowDisabled = value; }
    }
    #endregion


    #region Protected Methods

    /// <summary>
    /// 创建 UI 界面。
    /// </summary>
    protected override void CreateUI()
    {
      fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();

      ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).BeginInit();

      // Layout and both ISupportInitialize scopes stay open until every property below is set, so
      // the changes apply together.
      SuspendLayout();

      // 名称。
      fNameColumn.Caption = "名称";
      fNameColumn.FieldName = "Name";
      fNameColumn.Name = "fNameColumn";
      fNameColumn.VisibleIndex = 0;
      fNameColumn.Width = 150;
      fNameColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      //助记码
      fHelpCodeColumn.Caption = "助记码";
      fHelpCodeColumn.FieldName = "HelpCode";
      fHelpCodeColumn.Name = "fHelpCodeColumn";
      fHelpCodeColumn.VisibleIndex = 1;
      fHelpCodeColumn.Width = 100;
      fHelpCodeColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

      // 表格。
      Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { fNameColumn, fHelpCodeColumn });
      Properties.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
      Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      Properties.View.OptionsView.ShowGroupPanel = false;
      // Keeps the grid to the two columns defined above instead of one per Team property.
      Properties.View.OptionsBehavior.AutoPopulateColumns = false;

      // 下拉框。
      Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      Properties.AutoComplete = false;
      Properties.ImmediatePopup = true;
      Properties.NullText = "";
      Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      Properties.DisplayMember = "Name";
      // EditValue holds the team ID while Name is displayed, which is why QuickAdd assigns the new
      // team's ID.
      Properties.ValueMember = "ID";
      Properties.PopupFormSize = new System.Drawing.Size(350, 300);

      // 支持 Tab 切换。
      EnterMoveNextControl = true;

      ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).EndInit();

      ResumeLayout(false);
    }

    /// <summary>
    /// 获取数据源。
    /// </summary>
    protected override void GetDataSource()
    {
      // Only enabled status is filtered here, with no category or deletion check; the resulting
      // list is a snapshot taken when this runs.
      IEnumerable<Team> q = AppOnline.Current.TeamList.Items;

      // 不显示禁用的班组。
      if (!fIsShowDisabled)
        q = q.Where(p => p.IsEnabled == true);

      this.Items = q.ToList();
    }

    /// <summary>
    /// 查找过滤器。
    /// </summary>
    protected override void FindFilter()
    {
      // Writes the combined search into the view's non-public extraFilter field and invokes its
      // non-public ApplyColumnsFilterEx by reflection; typing x gives Name like %x% or HelpCode
      // like %x%, so a row matches on either column.
      System.Reflection.FieldInfo f = this.Properties.View.GetType().GetField("extraFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      DevExpress.Data.Filtering.BinaryOperator name = new DevExpress.Data.Filtering.BinaryOperator("Name", "%" + AutoSearchText + "%", DevExpress.Data.Filtering.BinaryOperatorType.Like);
      DevExpress.Data.Filtering.BinaryOperator helpCode = new DevExpress.Data.Filtering.BinaryOperator("HelpCode", "%" + AutoSearchText + "%", DevExpress.Data.Filtering.BinaryOperatorType.Like);

      string searchFilter = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or, new DevExpress.Data.Filtering.CriteriaOperator[] { name, helpCode }).ToString();

      f.SetValue(this.Properties.View, searchFilter);
      MethodInfo m = this.Properties.View.GetType().GetMethod("ApplyColumnsFilterEx", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      m.Invoke(this.Properties.View, null);
    }

    /// <summary>
    /// 添加监听的数据源。
    /// </summary>
    protected override void AddListenChanged()
    {
      // Each call adds one more handler, so it must be paired with RemoveListenChanged; removal
      // with a new delegate works because delegates to the same method on the same instance
      // compare equal.
      AppOnline.Current.TeamList.Changed += new EventHandler(TeamList_Changed);
    }

    /// <summary>
    /// 移除监听的数据源。
    /// </summary>
    protected override void RemoveListenChanged()
    {
      AppOnline.Current.TeamList.Changed -= new EventHandler(TeamList_Changed);
    }

    /// <summary>
    /// 当 AppOnline.Current.TeamList 改变时触发。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TeamList_Changed(object sender, EventArgs e)
    {
      // A control that is not placed in any container skips the reload.
      if (this.Parent == null)
        return;

      RefreshDataSource();
    }

    /// <summary>
    /// 快速添加。
    /// </summary>
    protected override void QuickAdd()
    {
      Team m = QuickAddBase.Current.AddTeam();
      // When AddTeam returns null, the current selection is left as it was.
      if (m == null)
        return;

      // Selecting by ID works because ValueMember is ID.
      this.EditValue = m.ID;
    }
    #endregion
  }
}
