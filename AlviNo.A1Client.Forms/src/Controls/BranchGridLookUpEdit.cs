/*
 * Supplies a drop-down grid for choosing a branch, built on DataGridLookUpEditBase<Branch>.
 * CreateUI lays out name, help-code and address columns and shows Name while storing ID.
 * GetDataSource narrows the shared AppOnline.Current.BranchList to internal, undeleted branches
 * and then applies the switches held in the fields. In online mode, LoadInitialize fills CompanyID
 * and ParentID from the logged-in employee before the base initialization runs. FindFilter turns
 * typed text into a Name-or-HelpCode match on the popup view, and a subscription to
 * BranchList.Changed reloads the list while the control sits in a parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlviNo.A1Client.Forms.Schema;
using System.Reflection;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.Forms.Controls
{
  /// <summary>
  /// 网点选择下拉框。
  /// </summary>
  public class BranchGridLookUpEdit : DataGridLookUpEditBase<Branch>
  {
    #region Private Members

    private DevExpress.XtraGrid.Columns.GridColumn fNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fHelpCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fAddressColumn;
    /// <summary>
    /// Starts true, so the employee's own branch is listed unless this is turned off; GetDataSource
    /// drops it by comparing each ID with the online employee's BranchID, not with ParentID.
    /// </summary>
    private bool fIsContainsSelf = true;
    private BranchDataSourceCategory fDataSourceCategory;
    private BranchDepthCategory fDepthCategory;
    private string fParentID;
    private string fCompanyID;
    /// <summary>
    /// Holds one branch ID that GetDataSource leaves out of the list; null or empty keeps every
    /// branch in.
    /// </summary>
    private string fFiltrateBranchID;
    private bool fIsOnlineMode = true;
    private bool fIsShowDisabled = false;

    #endregion

    #region Public Members

    /// <summary>
    /// 指示数据源分类，为 BranchDataSourceCategory.All 则会把平台所有的网点作为数据源。
    /// </summary>
    [System.ComponentModel.DefaultValue(BranchDataSourceCategory.All)]
    [System.ComponentModel.Description("指示数据源分类，为 BranchDataSourceCategory.All 则会把平台所有的网点作为数据源。")]
    public BranchDataSourceCategory DataSourceCategory
    {
      get { return fDataSourceCategory; }
      set { fDataSourceCategory = value; }
    }

    /// <summary>
    /// 指示网点深度分类。
    /// </summary>
    [System.ComponentModel.DefaultValue(BranchDepthCategory.All)]
    [System.ComponentModel.Description("指示网点深度分类。")]
    public BranchDepthCategory DepthCategory
    {
      get { return fDepthCategory; }
      set { fDepthCategory = value; }
    }

    /// <summary>
    /// 父类节点 ID。
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public string ParentID
    {
      get { return fParentID; }
      set { fParentID = value; }
    }

    /// <summary>
    /// 公司 ID。
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public string CompanyID
    {
      get { return fCompanyID; }
      set { fCompanyID = value; }
    }

    /// <summary>
    /// 过滤不是特定网点显示网点。
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public string FiltrateBranchID
    {
      get { return fFiltrateBranchID; }
      set { fFiltrateBranchID = value; }
    }

    /// <summary>
    /// 指示是否包含自身。
    /// </summary>
    [System.ComponentModel.Description("指示是否包含自身。")]
    [System.ComponentModel.DefaultValue(true)]
    public bool IsContainsSelf
    {
      get { return fIsContainsSelf; }
      set { fIsContainsSelf = value; }
    }

    /// <summary>
    /// 指示是否为在线模式，如果为在线模式，会自动设置 CompanyID 和 ParentID。
    /// </summary>
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Description("指示是否为在线模式，如果为在线模式，会自动设置 CompanyID 和 ParentID。")]
    public bool IsOnlineMode
    {
      get { return fIsOnlineMode; }
      set { fIsOnlineMode = value; }
    }

    /// <summary>
    /// 指示是否需要序列化 IsOnlineMode。
    /// </summary>
    public bool ShouldSerializeIsOnlineMode()
    {
      // The Windows Forms designer calls a ShouldSerialize method to decide whether to write the
      // property into designer code; here IsOnlineMode is written only when the data source is
      // Company or the depth is Parent, and is left out for every other pair of values.
      return fDataSourceCategory == BranchDataSourceCategory.Company || fDepthCategory == BranchDepthCategory.Parent;
    }

    /// <summary>
    /// 指示是否显示被禁用的网点，为 true 则会显示已被禁用的网点。
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.Description("指示是否显示被禁用的网点，为 true 则会显示已被禁用的网点。")]
    public bool IsShowDisabled
    {
      get { return fIsShowDisabled; }
      set { fIsShowDisabled = value; }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// 载入后执行的初始化。
    /// </summary>
    public override void LoadInitialize()
    {
      // Both IDs are copied from the current employee ahead of the base call, so a later
      // GetDataSource filters by the employee's company; with online mode off, whatever values a
      // caller set beforehand are kept.
      if (fIsOnlineMode)
      {
        CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
        ParentID = AppOnline.Current.OnlineEmployee.Value.BranchID;
      }

      base.LoadInitialize();
    }

    /// <summary>
    /// 创建 UI 界面。
    /// </summary>
    protected override void CreateUI()
    {
      fNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      fHelpCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      fAddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();

      ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Properties.View)).BeginInit();

      // Layout and the two ISupportInitialize scopes stay open while all column and editor
      // properties are set, and are closed at the end so the changes apply together.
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
      // 地址。
      fAddressColumn.Caption = "地址";
      fAddressColumn.FieldName = "Address";
      fAddressColumn.Name = "fAddressColumn";
      fAddressColumn.VisibleIndex = 2;
      fAddressColumn.Width = 300;
      fAddressColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;

      // 表格。
      Properties.View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { fNameColumn, fHelpCodeColumn, fAddressColumn });
      Properties.View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      Properties.View.OptionsSelection.EnableAppearanceFocusedCell = false;
      Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      Properties.View.OptionsView.ShowGroupPanel = false;
      // With this off, the grid does not add a column for each Branch property on binding, so only
      // the three columns above appear.
      Properties.View.OptionsBehavior.AutoPopulateColumns = false;

      // 下拉框。
      Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      Properties.AutoComplete = false;
      Properties.ImmediatePopup = true;
      Properties.NullText = "";
      Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      Properties.DisplayMember = "Name";
      // The row's Name is displayed while EditValue holds its ID, so code reading or setting the
      // selection works with branch IDs.
      Properties.ValueMember = "ID";
      // A width of 550 matches the summed column widths of 150, 100 and 300.
      Properties.PopupFormSize = new System.Drawing.Size(550, 300);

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
      // The filters below are chained lazily and run only at ToList. The first two keep branches
      // whose Category is the internal-branch text and whose IsDelete is false, whatever the other
      // switches say.
      IEnumerable<Branch> q = AppOnline.Current.BranchList.Items;

      // 外部网点不显示。
      q = q.Where(p => p.Category == "内部网点");
      q = q.Where(p => p.IsDelete == false);

      // Example: with five internal, undeleted branches and one of them disabled, four are listed
      // by default and all five once IsShowDisabled is true.
      if (!fIsShowDisabled)
        q = q.Where(p => p.IsEnabled == true);

      // 根据分类过滤。
      // DepthCategory and ParentID are not used here, so only the Company source narrows the list
      // by company.
      if (fDataSourceCategory == BranchDataSourceCategory.Company)
        q = q.Where(p => p.CompanyID == this.CompanyID);

      // 过滤特定网点显示。
      if (!string.IsNullOrEmpty(fFiltrateBranchID))
        q = q.Where(p => p.ID != fFiltrateBranchID);

      // 指示是否包含自身。
      if (!fIsContainsSelf)
        q = q.Where(p => p.ID != AppOnline.Current.OnlineEmployee.Value.BranchID);

      // The filtered result becomes a new list assigned to Items, a snapshot taken when this runs;
      // later changes to BranchList reach the control through BranchList_Changed calling
      // RefreshDataSource.
      this.Items = q.ToList();
    }

    /// <summary>
    /// 查找过滤器。
    /// </summary>
    protected override void FindFilter()
    {
      // Writes the combined search into the grid view's non-public extraFilter field by
      // reflection, then invokes its non-public ApplyColumnsFilterEx so the popup rows are
      // narrowed.
      System.Reflection.FieldInfo f = this.Properties.View.GetType().GetField("extraFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      DevExpress.Data.Filtering.BinaryOperator name = new DevExpress.Data.Filtering.BinaryOperator("Name", "%" + AutoSearchText + "%", DevExpress.Data.Filtering.BinaryOperatorType.Like);
      DevExpress.Data.Filtering.BinaryOperator helpCode = new DevExpress.Data.Filtering.BinaryOperator("HelpCode", "%" + AutoSearchText + "%", DevExpress.Data.Filtering.BinaryOperatorType.Like);

      // For typed text ab the criteria read as Name like %ab% or HelpCode like %ab%, so a row
      // shows when either field contains the text anywhere.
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
      // Each call adds one more handler, so additions and removals need to be paired; removing
      // with a new delegate works because delegates to the same method on the same instance
      // compare equal.
      AppOnline.Current.BranchList.Changed += new EventHandler(BranchList_Changed);
    }

    /// <summary>
    /// 移除监听的数据源。
    /// </summary>
    protected override void RemoveListenChanged()
    {
      AppOnline.Current.BranchList.Changed -= new EventHandler(BranchList_Changed);
    }

    /// <summary>
    /// 当 AppOnline.Current.BranchList 改变时触发。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BranchList_Changed(object sender, EventArgs e)
    {
      // A control that is not placed in any container skips the reload.
      if (this.Parent == null)
        return;

      RefreshDataSource();
    }

    #endregion
  }
}
