/*
 * Shows the logged-in company's employees in two panes: a branch list on the left and an employee
 * grid on the right. LoadInitialize builds the branch list, adds two synthetic rows at the top and
 * binds both grids. ShownInitialize relies on the company filter set there: it loads every company
 * employee once into fEditListEmployee and then subscribes to the employee broadcasts.
 * UpdateDataSource rebuilds the visible list from that cache whenever the branch focus changes, a
 * refresh completes or a broadcast arrives. Toolbar buttons, context-menu items and row
 * double-clicks all end up at captions handled by Call.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using IO = System.IO;
using System.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// The base UserControlBase supplies what this control relies on: the Buttons collection, Run,
    /// Trigger, CaseWhen, Code and GroupCaptionFormat.
    /// </summary>
    public class UCCompanyOfEmployeeList : UserControlBase
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gc_List;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_List;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_List;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn col_DepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn col_IsLogin;
        private DevExpress.XtraGrid.Columns.GridColumn col_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_RealName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Sex;
        private DevExpress.XtraGrid.Columns.GridColumn col_IDNumber;
        private DevExpress.XtraGrid.Columns.GridColumn col_RegionFullName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Street;
        private DevExpress.XtraGrid.Columns.GridColumn col_Tel;
        private DevExpress.XtraGrid.Columns.GridColumn col_Mobile;
        private DevExpress.XtraGrid.Columns.GridColumn col_Email;
        private DevExpress.XtraGrid.Columns.GridColumn col_Position;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_resetPassword;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barbtn_AddCompanyEmployee;
        private DevExpress.XtraBars.BarButtonItem barbtn_Modify;
        private DevExpress.XtraBars.BarButtonItem barbtn_Refresh;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bar_BranchEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn col_LoginName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Address;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.GridControl gc_ListBranch;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ListBranch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txt_ListBranch_Multiline;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_ListBranch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        /// <summary>
        /// Rows bound to gc_List. The same instance is cleared and refilled rather than replaced,
        /// so the grid stays bound to it.
        /// </summary>
        List<Employee> fEditList = new List<Employee>();

        /// <summary>
        /// Cache of every employee returned for the company. It is filled in ShownInitialize,
        /// replaced on refresh and amended by broadcasts. The visible list is always derived from
        /// this cache.
        /// </summary>
        List<Employee> fEditListEmployee = new List<Employee>();

        /// <summary>
        /// Query condition built once in LoadInitialize and reused by both the initial load and the
        /// refresh.
        /// </summary>
        DBWhereBase fEditWhere;

        /// <summary>
        /// Rows of the left grid. Index 0 and index 1 are synthetic rows; the real branches follow
        /// them.
        /// </summary>
        List<Branch> fEditListBranch;

        /// <summary>
        /// Branch row focused at the last UpdateDataSource call, or null when no row was focused.
        /// </summary>
        Branch fEditItemBranch;

        Employee currentEmployee = new Employee();

        public UCCompanyOfEmployeeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// components owns barManager1 and popupMenu1, because both are created with it, so
        /// disposing components also releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also adds six FunctionButtons to Buttons. Their captions are the exact strings that
        /// Call, UpdateButtons and the menu handlers look up, so a renamed caption here must be
        /// renamed there as well. lcg_List.Text is given a "{0}" template that LoadInitialize
        /// reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            FunctionButton functionButton1 = new FunctionButton();
            FunctionButton functionButton2 = new FunctionButton();
            FunctionButton functionButton3 = new FunctionButton();
            FunctionButton functionButton4 = new FunctionButton();
            FunctionButton functionButton5 = new FunctionButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCompanyOfEmployeeList));
            FunctionButton functionButton6 = new FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_ListBranch = new DevExpress.XtraGrid.GridControl();
            this.gv_ListBranch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_ListBranch_Multiline = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gc_List = new DevExpress.XtraGrid.GridControl();
            this.gv_List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RealName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Sex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_LoginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_DepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Position = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Tel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Mobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_resetPassword = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_IsLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IDNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RegionFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Street = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_List = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lcg_ListBranch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barbtn_AddCompanyEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.bar_BranchEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.barbtn_Modify = new DevExpress.XtraBars.BarButtonItem();
            this.barbtn_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ListBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ListBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ListBranch_Multiline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_resetPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ListBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gc_ListBranch);
            this.layoutControl1.Controls.Add(this.gc_List);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(877, 238, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gc_ListBranch
            // 
            this.gc_ListBranch.Location = new System.Drawing.Point(5, 25);
            this.gc_ListBranch.MainView = this.gv_ListBranch;
            this.gc_ListBranch.Name = "gc_ListBranch";
            this.gc_ListBranch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txt_ListBranch_Multiline});
            this.gc_ListBranch.Size = new System.Drawing.Size(170, 420);
            this.gc_ListBranch.TabIndex = 5;
            this.gc_ListBranch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ListBranch});
            // 
            // gv_ListBranch
            // 
            this.gv_ListBranch.Appearance.FocusedCell.BackColor = System.Drawing.Color.RoyalBlue;
            this.gv_ListBranch.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.gv_ListBranch.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gv_ListBranch.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gv_ListBranch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.gv_ListBranch.GridControl = this.gc_ListBranch;
            this.gv_ListBranch.IndicatorWidth = 30;
            this.gv_ListBranch.Name = "gv_ListBranch";
            this.gv_ListBranch.OptionsBehavior.Editable = false;
            this.gv_ListBranch.OptionsBehavior.ReadOnly = true;
            this.gv_ListBranch.OptionsView.RowAutoHeight = true;
            this.gv_ListBranch.OptionsView.ShowDetailButtons = false;
            this.gv_ListBranch.OptionsView.ShowGroupPanel = false;
            this.gv_ListBranch.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_ListBranch_CustomDrawRowIndicator);
            this.gv_ListBranch.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_ListBranch_FocusedRowChanged);
            this.gv_ListBranch.RowCountChanged += new System.EventHandler(this.gv_ListBranch_RowCountChanged);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "名称";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 170;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "地址";
            this.gridColumn3.ColumnEdit = this.txt_ListBranch_Multiline;
            this.gridColumn3.FieldName = "GridAddress";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Width = 80;
            // 
            // txt_ListBranch_Multiline
            // 
            this.txt_ListBranch_Multiline.Name = "txt_ListBranch_Multiline";
            // 
            // gc_List
            // 
            this.gc_List.Location = new System.Drawing.Point(190, 25);
            this.gc_List.MainView = this.gv_List;
            this.gc_List.Name = "gc_List";
            this.gc_List.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_resetPassword});
            this.gc_List.Size = new System.Drawing.Size(605, 420);
            this.gc_List.TabIndex = 4;
            this.gc_List.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_List});
            // 
            // gv_List
            // 
            this.gv_List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.col_Name,
            this.col_RealName,
            this.col_Sex,
            this.col_LoginName,
            this.col_DepartmentName,
            this.col_Position,
            this.col_Tel,
            this.col_Mobile,
            this.col_Address,
            this.gridColumn1,
            this.col_IsLogin,
            this.col_IDNumber,
            this.col_RegionFullName,
            this.col_Street,
            this.col_Email});
            this.gv_List.GridControl = this.gc_List;
            this.gv_List.IndicatorWidth = 30;
            this.gv_List.Name = "gv_List";
            this.gv_List.OptionsBehavior.AutoExpandAllGroups = true;
            this.gv_List.OptionsView.ColumnAutoWidth = false;
            this.gv_List.OptionsView.ShowAutoFilterRow = true;
            this.gv_List.OptionsView.ShowDetailButtons = false;
            this.gv_List.OptionsView.ShowGroupPanel = false;
            this.gv_List.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_List_RowClick);
            this.gv_List.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_List.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_List_FocusedRowChanged);
            this.gv_List.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_List_MouseUp);
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "所属网点";
            this.gridColumn4.FieldName = "BranchName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 98;
            // 
            // col_Name
            // 
            this.col_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Name.Caption = "名称";
            this.col_Name.FieldName = "Name";
            this.col_Name.Name = "col_Name";
            this.col_Name.OptionsColumn.AllowEdit = false;
            this.col_Name.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Name.Visible = true;
            this.col_Name.VisibleIndex = 1;
            this.col_Name.Width = 107;
            // 
            // col_RealName
            // 
            this.col_RealName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_RealName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_RealName.Caption = "姓名";
            this.col_RealName.FieldName = "RealName";
            this.col_RealName.Name = "col_RealName";
            this.col_RealName.OptionsColumn.AllowEdit = false;
            this.col_RealName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_RealName.Visible = true;
            this.col_RealName.VisibleIndex = 2;
            // 
            // col_Sex
            // 
            this.col_Sex.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Sex.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Sex.Caption = "性别";
            this.col_Sex.FieldName = "Sex";
            this.col_Sex.Name = "col_Sex";
            this.col_Sex.OptionsColumn.AllowEdit = false;
            this.col_Sex.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Sex.Visible = true;
            this.col_Sex.VisibleIndex = 3;
            this.col_Sex.Width = 40;
            // 
            // col_LoginName
            // 
            this.col_LoginName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_LoginName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_LoginName.Caption = "登录名";
            this.col_LoginName.FieldName = "LoginName";
            this.col_LoginName.Name = "col_LoginName";
            this.col_LoginName.OptionsColumn.AllowEdit = false;
            this.col_LoginName.OptionsColumn.ReadOnly = true;
            this.col_LoginName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_LoginName.Visible = true;
            this.col_LoginName.VisibleIndex = 4;
            this.col_LoginName.Width = 106;
            // 
            // col_DepartmentName
            // 
            this.col_DepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_DepartmentName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_DepartmentName.Caption = "部门";
            this.col_DepartmentName.FieldName = "DepartmentName";
            this.col_DepartmentName.Name = "col_DepartmentName";
            this.col_DepartmentName.OptionsColumn.AllowEdit = false;
            this.col_DepartmentName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_DepartmentName.Visible = true;
            this.col_DepartmentName.VisibleIndex = 5;
            this.col_DepartmentName.Width = 88;
            // 
            // col_Position
            // 
            this.col_Position.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Position.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Position.Caption = "职位";
            this.col_Position.FieldName = "Position";
            this.col_Position.Name = "col_Position";
            this.col_Position.OptionsColumn.AllowEdit = false;
            this.col_Position.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Position.Visible = true;
            this.col_Position.VisibleIndex = 6;
            this.col_Position.Width = 94;
            // 
            // col_Tel
            // 
            this.col_Tel.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Tel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Tel.Caption = "电话";
            this.col_Tel.FieldName = "Tel";
            this.col_Tel.Name = "col_Tel";
            this.col_Tel.OptionsColumn.AllowEdit = false;
            this.col_Tel.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Tel.Visible = true;
            this.col_Tel.VisibleIndex = 7;
            this.col_Tel.Width = 131;
            // 
            // col_Mobile
            // 
            this.col_Mobile.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Mobile.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Mobile.Caption = "手机";
            this.col_Mobile.FieldName = "Mobile";
            this.col_Mobile.Name = "col_Mobile";
            this.col_Mobile.OptionsColumn.AllowEdit = false;
            this.col_Mobile.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Mobile.Visible = true;
            this.col_Mobile.VisibleIndex = 8;
            this.col_Mobile.Width = 133;
            // 
            // col_Address
            // 
            this.col_Address.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Address.Caption = "地址";
            this.col_Address.FieldName = "Address";
            this.col_Address.Name = "col_Address";
            this.col_Address.OptionsColumn.AllowEdit = false;
            this.col_Address.OptionsColumn.ReadOnly = true;
            this.col_Address.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Address.Visible = true;
            this.col_Address.VisibleIndex = 9;
            this.col_Address.Width = 350;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "初始密码";
            this.gridColumn1.ColumnEdit = this.btn_resetPassword;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // btn_resetPassword
            // 
            this.btn_resetPassword.AutoHeight = false;
            this.btn_resetPassword.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "初始化密码", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btn_resetPassword.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_resetPassword.Name = "btn_resetPassword";
            // 
            // col_IsLogin
            // 
            this.col_IsLogin.Caption = "是否为登录账户";
            this.col_IsLogin.FieldName = "IsLogin";
            this.col_IsLogin.Name = "col_IsLogin";
            this.col_IsLogin.OptionsColumn.AllowEdit = false;
            this.col_IsLogin.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_IsLogin.Width = 107;
            // 
            // col_IDNumber
            // 
            this.col_IDNumber.Caption = "身份证号";
            this.col_IDNumber.FieldName = "IDNumber";
            this.col_IDNumber.Name = "col_IDNumber";
            this.col_IDNumber.OptionsColumn.AllowEdit = false;
            this.col_IDNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_IDNumber.Width = 185;
            // 
            // col_RegionFullName
            // 
            this.col_RegionFullName.Caption = "地区";
            this.col_RegionFullName.FieldName = "RegionFullName";
            this.col_RegionFullName.Name = "col_RegionFullName";
            this.col_RegionFullName.OptionsColumn.AllowEdit = false;
            this.col_RegionFullName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_RegionFullName.Width = 157;
            // 
            // col_Street
            // 
            this.col_Street.Caption = "街道地址";
            this.col_Street.FieldName = "Street";
            this.col_Street.Name = "col_Street";
            this.col_Street.OptionsColumn.AllowEdit = false;
            this.col_Street.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Street.Width = 154;
            // 
            // col_Email
            // 
            this.col_Email.Caption = "邮箱";
            this.col_Email.FieldName = "Email";
            this.col_Email.Name = "col_Email";
            this.col_Email.OptionsColumn.AllowEdit = false;
            this.col_Email.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Email.Width = 108;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_List,
            this.splitterItem1,
            this.lcg_ListBranch});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_List
            // 
            this.lcg_List.CustomizationFormText = "员工列表：共 {0} 条记录";
            this.lcg_List.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lcg_List.Location = new System.Drawing.Point(185, 0);
            this.lcg_List.Name = "lcg_List";
            this.lcg_List.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_List.Size = new System.Drawing.Size(615, 450);
            this.lcg_List.Text = "员工列表：共 {0} 条记录";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_List;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(609, 424);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(180, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 450);
            // 
            // lcg_ListBranch
            // 
            this.lcg_ListBranch.CustomizationFormText = "组织机构列表：共 {0} 条记录";
            this.lcg_ListBranch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.lcg_ListBranch.Location = new System.Drawing.Point(0, 0);
            this.lcg_ListBranch.Name = "lcg_ListBranch";
            this.lcg_ListBranch.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_ListBranch.Size = new System.Drawing.Size(180, 450);
            this.lcg_ListBranch.Text = "组织机构列表：共 {0} 条记录";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gc_ListBranch;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(174, 424);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtn_AddCompanyEmployee,
            this.bar_BranchEmployee,
            this.barbtn_Modify,
            this.barbtn_Refresh});
            this.barManager1.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 450);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 450);
            // 
            // barbtn_AddCompanyEmployee
            // 
            this.barbtn_AddCompanyEmployee.Caption = "添加公司员工";
            this.barbtn_AddCompanyEmployee.Id = 6;
            this.barbtn_AddCompanyEmployee.Name = "barbtn_AddCompanyEmployee";
            this.barbtn_AddCompanyEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_AddCompanyEmployee_ItemClick);
            // 
            // bar_BranchEmployee
            // 
            this.bar_BranchEmployee.Caption = "添加网点员工";
            this.bar_BranchEmployee.Id = 12;
            this.bar_BranchEmployee.Name = "bar_BranchEmployee";
            this.bar_BranchEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_BranchEmployee_ItemClick);
            // 
            // barbtn_Modify
            // 
            this.barbtn_Modify.Caption = "修改";
            this.barbtn_Modify.Id = 9;
            this.barbtn_Modify.Name = "barbtn_Modify";
            this.barbtn_Modify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Modify_ItemClick);
            // 
            // barbtn_Refresh
            // 
            this.barbtn_Refresh.Caption = "刷新";
            this.barbtn_Refresh.Id = 10;
            this.barbtn_Refresh.Name = "barbtn_Refresh";
            this.barbtn_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_Refresh_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_AddCompanyEmployee),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_BranchEmployee),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_Modify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_Refresh)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // UCCompanyOfEmployeeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "添加公司员工";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton1.Permission = FunctionPermission.Add;
            functionButton1.ShortcutKey = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
            functionButton2.Authorization = false;
            functionButton2.Caption = "添加网点员工";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton3.Authorization = false;
            functionButton3.Caption = "修改";
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            functionButton3.Permission = FunctionPermission.Modify;
            functionButton4.Authorization = false;
            functionButton4.Caption = "重置密码";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton4.Permission = FunctionPermission.Modify;
            functionButton5.Authorization = false;
            functionButton5.Caption = "导出Excel";
            functionButton5.Enabled = true;
            functionButton5.Image = ((System.Drawing.Image)(resources.GetObject("functionButton5.Image")));
            functionButton5.Permission = FunctionPermission.Export;
            functionButton6.Authorization = false;
            functionButton6.Caption = "刷新";
            functionButton6.Enabled = true;
            functionButton6.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton6.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Buttons.Add(functionButton6);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsNeedBranch = false;
            this.Name = "UCCompanyOfEmployeeList";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_ListBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ListBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ListBranch_Multiline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_resetPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ListBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Must run before ShownInitialize, which queries with the fEditWhere built here and
        /// filters through the branch list bound here.
        /// </summary>
        public override void LoadInitialize()
        {
            // Capture the caption template before UpdateDataSource overwrites lcg_List.Text with a
            // formatted count.
            base.GroupCaptionFormat = lcg_List.Text;

            // Every service query in this control is limited to the online employee's CompanyID.
            fEditWhere = DBWhereSingle.Create(DFEmployee.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);

            // Only branches of the logged-in company whose Category is "内部网点" are listed; other
            // categories never appear as filter rows.
            this.fEditListBranch = AppOnline.Current.BranchList.Items.Where(p => (p.CompanyID == AppOnline.Current.OnlineEmployee.Value.CompanyID && p.Category == "内部网点")).ToList();
            this.fEditListBranch.Sort((p, q) =>
            {
                return p.Name.CompareTo(q.Name);
            });

            // Two synthetic rows are inserted ahead of the sorted branches so they stay at the
            // top: index 0 is "全部" (all employees) and index 1 is the company itself.
            // UpdateDataSource tells them apart by Category, not by ID.
            Branch addAll = new Branch();
            addAll.Name = "全部";
            addAll.Category = "全部";
            this.fEditListBranch.Insert(0,addAll);
            
            // The company row keeps its default ID. Its Category "公司" makes UpdateDataSource
            // filter on employee Grade instead of BranchID. RegionFullName and Street are copied
            // from the online company so this row carries the company's location data.
            Branch addCompany = new Branch();
            addCompany.Name = AppOnline.Current.OnlineCompany.Value.Name;
            addCompany.RegionFullName = AppOnline.Current.OnlineCompany.Value.RegionFullName;
            addCompany.Street = AppOnline.Current.OnlineCompany.Value.Street;
            addCompany.Category = "公司";
            this.fEditListBranch.Insert(1, addCompany);
            
            this.gc_ListBranch.DataSource = this.fEditListBranch;
            // Bound while still empty; the list gets rows only once ShownInitialize runs
            // UpdateDataSource.
            this.gc_List.DataSource = this.fEditList;
        }

        /// <summary>
        /// 当程序界面完成打开时触发，包含做界面首次加载数据的操作
        /// </summary>
        public override void ShownInitialize()
        {
            // Stays null unless the service call inside Run assigns it.
            List<Employee> list = null;

            this.Run
            (
                new String[] { "加载中.", "加载中..", "加载中..." },
                () =>
                {
                    list = AppService.Invoke(AppService.BaseService, p => p.EmployeeFindBy(this.fEditWhere));
                },
                "加载失败！"
            );

            // The list is used only when the service call finished; on failure fEditListEmployee
            // stays as it was and list may still be null.
            if (AppProgram.IsFinished)
            {
                // The cache is still empty on first load, so this append fills it exactly once.
                this.fEditListEmployee.AddRange(list);

                // Filters the freshly loaded cache by whatever branch row is focused at this
                // moment.
                this.UpdateDataSource();
            }

            // Broadcast handlers are attached only after the first load, so inserts and updates
            // raised before that are not applied. CloseDispose must detach both handlers again.
            AppBroadcast.InsertEmployee += AppBroadcast_InsertEmployee;
            AppBroadcast.UpdateEmployee += AppBroadcast_UpdateEmployee;
        }

        /// <summary>
        /// Example: the cache holds 5 employees, 2 with Grade "公司" and 3 whose BranchID is branch
        /// X. Focusing "全部" gives 5 rows, the company row gives 2, and branch X gives 3. The
        /// caption then reads "员工列表：共 3 条记录" for branch X.
        /// </summary>
        void UpdateDataSource()
        {
            // The focused branch row decides the filter: category "公司" shows employees whose Grade
            // is "公司", "全部" shows every loaded employee, and any other row matches on BranchID.
            // With no focused row the list is left empty.
            this.fEditItemBranch = gv_ListBranch.GetFocusedItem(this.fEditListBranch);
            // Cleared in place because gc_List is bound to this exact instance. Assigning a new
            // list would leave the grid showing the old one.
            this.fEditList.Clear();
            if (this.fEditItemBranch != null)
            {
                if (this.fEditItemBranch.Category == "公司")
                {
                    this.fEditList.AddRange(this.fEditListEmployee.Where(p => p.Grade == "公司"));
                }
                else if (this.fEditItemBranch.Category == "全部")
                {
                    this.fEditList.AddRange(this.fEditListEmployee);
                }
                else
                {
                    this.fEditList.AddRange(this.fEditListEmployee.Where(p => p.BranchID == this.fEditItemBranch.ID));
                }
                // Both lists are sorted by Name with String.CompareTo, which is culture-sensitive
                // and throws when the left-hand Name is null.
                this.fEditList.Sort((p, q) =>
                {
                    return p.Name.CompareTo(q.Name);
                });
            }
            // List<T> raises no change notifications, so the grid sees the cleared and refilled
            // contents only after this call.
            gc_List.RefreshDataSource();
            // Filtering can change or remove the focused employee, so the button states are
            // re-evaluated.
            this.UpdateButtons();
            // GroupCaptionFormat holds the "{0}" caption taken from lcg_List.Text in
            // LoadInitialize; formatting lcg_List.Text itself would lose the placeholder after the
            // first update.
            this.lcg_List.Text = String.Format(this.GroupCaptionFormat, this.fEditList.Count);
        }

        /// <summary>
        /// Button enablement depends on the focused employee: "修改" needs any focused employee, and
        /// "重置密码" also needs that employee's IsLogin to be true.
        /// </summary>
        void UpdateButtons()
        {
            Employee current = gv_List.GetFocusedItem(this.fEditList);
            bool enabled = (current != null);
            this.Buttons.SetButtonEnabled("修改", enabled);
            // Short-circuit && matters here: when nothing is focused, current is null and
            // current.IsLogin is never read.
            this.Buttons.SetButtonEnabled("重置密码", (enabled && current.IsLogin));
            this.RefreshButtonEnabled();
        }

        /// <summary>
        /// Dispatches on the caption of the triggered function button. The first three cases return
        /// on their own. The remaining cases form one if/else chain, so any caption that matches
        /// nothing reaches NotFoundOperate.
        /// </summary>
        protected override void Call(String caption)
        {
            if (CaseWhen(caption, "添加公司员工"))
            {
                UCCompanyOfEmployeeForCompany uc = new UCCompanyOfEmployeeForCompany();
                uc.FunctionID = this.FunctionID;
                uc.Text = "公司员工";

                FormDialog dialog = FormDialog.Create(uc);
                // Nothing is reloaded after the dialog closes. This screen's list changes only
                // through a refresh or the employee broadcasts.
                dialog.ShowDialog(this);
                return;
            }

            if (CaseWhen(caption, "添加网点员工"))
            {
                UCCompanyOfEmployeeForBranch uc = new UCCompanyOfEmployeeForBranch();
                uc.FunctionID = this.FunctionID;
                uc.Text = "网点员工";

                FormDialog dialog = FormDialog.Create(uc);
                dialog.ShowDialog(this);
                return;
            }

            if (CaseWhen(caption, "修改"))
            {
                // The edit and reset cases read the focused row of the filtered list, not the
                // cache.
                Employee item = gv_List.GetFocusedItem(this.fEditList);
                if (item == null)
                {
                    AppMessage.Current.Warn("请先选择要修改的内容！");
                    return;
                }

                // Grade "公司" opens the company-employee editor; every other grade opens the
                // branch-employee editor.
                if (item.Grade == "公司")
                {
                    UCCompanyOfEmployeeForCompany uc = new UCCompanyOfEmployeeForCompany();
                    uc.FunctionID = this.FunctionID;
                    uc.Text = "公司员工";
                    // The employee is handed to the editor before the dialog is created and shown.
                    uc.Open(item);

                    FormDialog dialog = FormDialog.Create(uc);
                    dialog.ShowDialog(this);
                    return;
                }
                else
                {
                    UCCompanyOfEmployeeForBranch uc = new UCCompanyOfEmployeeForBranch();
                    uc.FunctionID = this.FunctionID;
                    uc.Text = "网点员工";
                    uc.Open(item);

                    FormDialog dialog = FormDialog.Create(uc);
                    dialog.ShowDialog(this);
                    return;
                }
            }

            if (CaseWhen(caption, "重置密码"))
            {
                Employee item = gv_List.GetFocusedItem(this.fEditList);
                if (item == null)
                {
                    // Returns without a warning, unlike the modify case; UpdateButtons normally
                    // keeps this button disabled when nothing is focused.
                    return;
                }

                // Nothing is sent to the service unless the user confirms with OK.
                if (!AppMessage.Current.QuestionOKCancel(String.Format("正在操作重置员工【{0}】的密码，\r\n确定要重置该员工的密码吗？", item.Name)))
                {
                    return;
                }

                string strPassword = null;

                this.Run
                (
                    new String[] { "重置密码中.", "重置密码中..", "重置密码中..." },
                    () =>
                    {
                        // The service returns the new password, which is shown to the user once
                        // below.
                        strPassword = AppService.Invoke(AppService.BaseService, p => p.EmployeeResetLoginPassword(item.ID));
                    },
                    "重置密码失败！"
                );

                if (AppProgram.IsFinished)
                {
                    // The returned password is shown only when the call finished; on failure Run's
                    // failure text is the only feedback.
                    AppMessage.Current.Info(String.Format("员工【{0}】的密码已被重置为：\r\n{1}", item.Name, strPassword));
                    return;
                }
            }
            else if (CaseWhen(caption, "导出Excel"))
            {
                // A grid with no visible data rows has nothing to export.
                if (this.gv_List.DataRowCount <= 0)
                {
                    AppMessage.Current.Info("没有数据！");
                    return;
                }
                // The timestamp down to seconds keeps repeated exports from sharing a file name.
                PrintManager.ExprotExcel(gc_List, "员工信息" + DateTime.Now.ToString("yyyyMMddHHmmss"));
                return;
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Unlike the first load, this Run call also receives a success message.
                List<Employee> list = null;

                this.Run
                (
                    new String[] { "刷新中.", "刷新中..", "刷新中..." },
                    () =>
                    {
                        // Uses the same company-wide condition as the first load, so the whole
                        // cache is fetched again.
                        list = AppService.Invoke(AppService.BaseService, p => p.EmployeeFindBy(this.fEditWhere));
                    },
                    "刷新成功！",
                    "刷新失败！"
                );

                if (AppProgram.IsFinished)
                {
                    // Clear before AddRange so a refresh replaces the cache instead of appending
                    // duplicates.
                    this.fEditListEmployee.Clear();
                    this.fEditListEmployee.AddRange(list);

                    UpdateDataSource();
                    return;
                }
            }
            else
            {
                // Reached by any caption not matched above.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 当程序界面关闭时触发的事件，放置数据验证、释放内存等收尾操作
        /// </summary>
        public override void CloseDispose()
        {
            // Pairs with the subscriptions in ShownInitialize. Handlers left attached would keep
            // being invoked after the screen closes.
            AppBroadcast.InsertEmployee -= AppBroadcast_InsertEmployee;
            AppBroadcast.UpdateEmployee -= AppBroadcast_UpdateEmployee;
        }

        void AppBroadcast_InsertEmployee(object sender, BroadcastEventArgs e)
        {
            // Broadcasts whose Code equals this screen's Code are skipped.
            if (e.Code == this.Code)
            {
                return;
            }

            // A payload that is not an Employee is ignored.
            Employee item = e.Value as Employee;
            if (item == null)
            {
                return;
            }

            // Added without checking for an existing ID, so a repeated insert broadcast would show
            // the employee twice.
            this.fEditListEmployee.Add(item);

            UpdateDataSource();
            DevExpressUtility.SetGroupCaption(this.lcg_List, this.fEditList);
        }

        void AppBroadcast_UpdateEmployee(object sender, BroadcastEventArgs e)
        {
            if (e.Code == this.Code)
            {
                return;
            }

            Employee item = e.Value as Employee;
            if (item == null)
            {
                return;
            }

            // Only employees already in the cache are replaced; an update for an unknown ID is
            // ignored rather than added.
            int index = this.fEditListEmployee.FindIndex(p =>
            {
                return (p.ID == item.ID);
            });

            if (index < 0)
            {
                return;
            }

            // The broadcast object replaces the cached entry in place, so the grid shows the sent
            // instance from now on.
            this.fEditListEmployee[index] = item;

            UpdateDataSource();
            DevExpressUtility.SetGroupCaption(this.lcg_List, this.fEditList);
        }

        /// <summary>
        /// Draws row numbers into the 30-pixel indicator column set in InitializeComponent.
        /// </summary>
        private void gv_List_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }

        /// <summary>
        /// Focus moves within the current filter, so only the button states change and nothing is
        /// re-filtered.
        /// </summary>
        private void gv_List_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.UpdateButtons();
        }

        void gv_List_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left double-click on a data row opens the editor; negative handles are the
            // header, filter and group rows.
            if (e.Button == MouseButtons.Left
                && e.Clicks == 2
                && e.RowHandle >= 0)
            {
                // Goes through the "修改" function button, so a double-click follows the same path
                // as the toolbar command.
                this.Trigger(this.Buttons.FindButton("修改"));
            }
        }

        private void gv_List_MouseUp(object sender, MouseEventArgs e)
        {
            // 单击右键，弹出右键菜单
            if (e.Button == MouseButtons.Right)
            {
                // The context menu's modify item is enabled only when a data row is focused; the
                // add and refresh items are always available.
                if (gv_List.FocusedRowHandle >= 0)
                {
                    // Only the modify item depends on the focus; the other menu items are left as
                    // they are.
                    barbtn_Modify.Enabled = true;
                }
                else
                {
                    barbtn_Modify.Enabled = false;
                }

                // Cursor.Position is in screen coordinates, so the menu opens where the mouse was
                // released.
                popupMenu1.ShowPopup(this.barManager1, Cursor.Position);
            }
        }


        /// <summary>
        /// Each context-menu item triggers the function button with the matching caption and does
        /// no work of its own.
        /// </summary>
        private void barbtn_AddCompanyEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Trigger(this.Buttons.FindButton("添加公司员工"));
        }

        private void bar_BranchEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Trigger(this.Buttons.FindButton("添加网点员工"));
        }

        private void barbtn_Modify_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Trigger(this.Buttons.FindButton("修改"));
        }

        private void barbtn_Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Trigger(this.Buttons.FindButton("刷新"));
        }

        /// <summary>
        /// Numbers the branch rows, including the two synthetic ones, in the 30-pixel indicator
        /// column.
        /// </summary>
        private void gv_ListBranch_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }

        private void gv_ListBranch_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Changing the branch re-filters the employee list from the cache without calling the
            // service.
            this.UpdateDataSource();
        }

        private void gv_ListBranch_RowCountChanged(object sender, EventArgs e)
        {
            // The branch caption count includes the two synthetic rows "全部" and the company.
            DevExpressUtility.SetGroupCaption(this.lcg_ListBranch, this.fEditListBranch);
        }

    }
}
