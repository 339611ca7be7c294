namespace AlviNo.A1Client.MainProgram
{
    
    
    /// <summary>
    /// Windows窗体
    /// </summary>
    public partial class UCPickUpAndDeliveryServiceNew : global::AlviNo.A1Client.Forms.UserControlBase
    {
        
        /// <summary>
        /// InitializeComponent 方法,为 InitializeComponent 的第 1 部分
        /// 包含 InitializeComponent 方法第 1 部分的内容,请不要使用代码编辑器修改此内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gv_UnSelectOrderTask = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn132 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn135 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn134 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_UnSelectTasks = new DevExpress.XtraGrid.GridControl();
            this.gv_UnSelectPreOrderTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn128 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn116 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_UnSelectBranchToBranch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.me_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.UserControlBaseConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.btn_calc = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.glu_TripTeamID = new global::AlviNo.A1Client.Forms.Controls.TeamGridLookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_refreshData = new DevExpress.XtraBars.BarButtonItem();
            this.btn_copyCellValue = new DevExpress.XtraBars.BarButtonItem();
            this.btn_selectBanch = new DevExpress.XtraBars.BarButtonItem();
            this.teamGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_tripDescript = new DevExpress.XtraEditors.MemoEdit();
            this.btn_getTask = new DevExpress.XtraEditors.SimpleButton();
            this.btn_select_selectCheck = new DevExpress.XtraEditors.SimpleButton();
            this.ce_IsBehalf = new DevExpress.XtraEditors.CheckEdit();
            this.glu_VehicleID = new global::AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_tripID = new DevExpress.XtraEditors.TextEdit();
            this.rg_taskType = new DevExpress.XtraEditors.RadioGroup();
            this.de_BeginDateTime = new DevExpress.XtraEditors.DateEdit();
            this.txt_Driver1Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_inputRemoveBillID = new DevExpress.XtraEditors.TextEdit();
            this.btn_setNextBranch = new DevExpress.XtraEditors.SimpleButton();
            this.gc_selectPickUpTask = new DevExpress.XtraGrid.GridControl();
            this.gv_selectPickUpTask = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_pickupDriverFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn129 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gc_selectDeliverTask = new DevExpress.XtraGrid.GridControl();
            this.gv_selectDeliverTask = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_DeliverDriverFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn138 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn125 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn119 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn137 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gc_selectBranchToBranchTask = new DevExpress.XtraGrid.GridControl();
            this.gv_selectBranchToBranchTask = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn123 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ck_IsBehalf = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn133 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn130 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn139 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn126 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn136 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gc_selectCollectTask = new DevExpress.XtraGrid.GridControl();
            this.gv_selectCollectTask = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn124 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn131 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn127 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn115 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ce_select_selectAll = new DevExpress.XtraEditors.CheckEdit();
            this.ce_select_InverseSelect = new DevExpress.XtraEditors.CheckEdit();
            this.btn_return_selectCheck = new DevExpress.XtraEditors.SimpleButton();
            this.glu_EndBranchID = new global::AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_inputBillID = new DevExpress.XtraEditors.TextEdit();
            this.btn_DamageRegister = new DevExpress.XtraEditors.SimpleButton();
            this.ce_unselect_AllSelect = new DevExpress.XtraEditors.CheckEdit();
            this.ce_un_InverseSelect = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Driver1Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_TotalDriverFee = new DevExpress.XtraEditors.CalcEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Select = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabPage_SelectTask = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tab_pickUpTask = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tab_deliverTask = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gc_selectDeliverTaskitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tab_branchToBranchTask = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tab_collectTask = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gc_selectCollectTaskitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_UnSelect = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutConverter1 = new DevExpress.XtraLayout.Converter.LayoutConverter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gv_UnSelectOrderTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_UnSelectTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_UnSelectPreOrderTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_UnSelectBranchToBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserControlBaseConvertedLayout)).BeginInit();
            this.UserControlBaseConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glu_TripTeamID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tripDescript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsBehalf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_VehicleID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tripID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_taskType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_BeginDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_BeginDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_inputRemoveBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_selectPickUpTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_selectPickUpTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_selectDeliverTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_selectDeliverTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_selectBranchToBranchTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_selectBranchToBranchTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsBehalf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_selectCollectTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_selectCollectTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_select_selectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_select_InverseSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glu_EndBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_inputBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_unselect_AllSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_un_InverseSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Driver1Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalDriverFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage_SelectTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_pickUpTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_deliverTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_selectDeliverTaskitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_branchToBranchTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_collectTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_selectCollectTaskitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_UnSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_UnSelectOrderTask
            // 
            this.gv_UnSelectOrderTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn132,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn91,
            this.gridColumn92,
            this.gridColumn135,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn47,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn87,
            this.gridColumn86,
            this.gridColumn83,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn134,
            this.gridColumn35,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn122,
            this.gridColumn66});
            this.gv_UnSelectOrderTask.GridControl = this.gc_UnSelectTasks;
            this.gv_UnSelectOrderTask.IndicatorWidth = 50;
            this.gv_UnSelectOrderTask.LevelIndent = 1;
            this.gv_UnSelectOrderTask.Name = "gv_UnSelectOrderTask";
            this.gv_UnSelectOrderTask.OptionsView.ColumnAutoWidth = false;
            this.gv_UnSelectOrderTask.OptionsView.ShowAutoFilterRow = true;
            this.gv_UnSelectOrderTask.OptionsView.ShowFooter = true;
            this.gv_UnSelectOrderTask.OptionsView.ShowGroupPanel = false;
            this.gv_UnSelectOrderTask.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn29, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn132, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_UnSelectOrderTask.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
            this.gv_UnSelectOrderTask.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_UnSelectOrderTask.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_RightMenu_MouseUp);
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "选择";
            this.gridColumn26.FieldName = "IsChecked";
            this.gridColumn26.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 23;
            // 
            // gridColumn132
            // 
            this.gridColumn132.Caption = "托运日期";
            this.gridColumn132.FieldName = "Order.BusinessDate";
            this.gridColumn132.Name = "gridColumn132";
            this.gridColumn132.OptionsColumn.AllowEdit = false;
            this.gridColumn132.Visible = true;
            this.gridColumn132.VisibleIndex = 4;
            this.gridColumn132.Width = 72;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "单号";
            this.gridColumn27.FieldName = "OrderID";
            this.gridColumn27.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "OrderID", "合计：")});
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 1;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "直送";
            this.gridColumn28.FieldName = "IsDirectDelivery";
            this.gridColumn28.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Width = 42;
            // 
            // gridColumn91
            // 
            this.gridColumn91.Caption = "集货";
            this.gridColumn91.FieldName = "IsCollect";
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.OptionsColumn.AllowEdit = false;
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 22;
            this.gridColumn91.Width = 40;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "库存网点";
            this.gridColumn92.FieldName = "BranchName";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.OptionsColumn.AllowEdit = false;
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 21;
            this.gridColumn92.Width = 82;
            // 
            // gridColumn135
            // 
            this.gridColumn135.Caption = "开单网点";
            this.gridColumn135.FieldName = "Order.BeginBranchName";
            this.gridColumn135.Name = "gridColumn135";
            this.gridColumn135.OptionsColumn.AllowEdit = false;
            this.gridColumn135.Visible = true;
            this.gridColumn135.VisibleIndex = 11;
            this.gridColumn135.Width = 62;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "到货区域";
            this.gridColumn29.FieldName = "Order.ReceiverRegionFullName";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 127;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "到货地址";
            this.gridColumn30.FieldName = "Order.ReceiverStreet";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn30.Width = 57;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "库位";
            this.gridColumn47.FieldName = "WarehouseName";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 20;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "货物";
            this.gridColumn31.FieldName = "Order.CargoName";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 5;
            this.gridColumn31.Width = 44;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "件数";
            this.gridColumn32.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn32.FieldName = "Order.CargoPiece";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 6;
            this.gridColumn32.Width = 34;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "重量(T)";
            this.gridColumn33.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn33.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn33.FieldName = "Order.CargoWeightForTon";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoWeightForTon", "{0:0.000}")});
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 9;
            this.gridColumn33.Width = 51;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "体积(m3)";
            this.gridColumn34.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn34.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn34.FieldName = "Order.CargoVolume";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoVolume", "{0:0.000}")});
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 10;
            this.gridColumn34.Width = 62;
            // 
            // gridColumn87
            // 
            this.gridColumn87.Caption = "承运费";
            this.gridColumn87.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn87.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn87.FieldName = "CarriageFee";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.AllowEdit = false;
            this.gridColumn87.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CarriageFee", "{0:#,##0.00}")});
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 16;
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "到付运费";
            this.gridColumn86.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn86.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn86.FieldName = "Order.NullableArriveFee";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.OptionsColumn.AllowEdit = false;
            this.gridColumn86.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}")});
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 17;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "代收货款";
            this.gridColumn83.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn83.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn83.FieldName = "Order.NullableCODAmount";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.AllowEdit = false;
            this.gridColumn83.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}")});
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 18;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "送货费";
            this.gridColumn70.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn70.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn70.FieldName = "Order.DeliveryFee";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.DeliveryFee", "{0:#,##0.00}")});
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 19;
            this.gridColumn70.Width = 61;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "交货方式";
            this.gridColumn71.FieldName = "Order.PickUpType";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowEdit = false;
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 12;
            this.gridColumn71.Width = 58;
            // 
            // gridColumn134
            // 
            this.gridColumn134.Caption = "发货人";
            this.gridColumn134.FieldName = "Order.SenderName";
            this.gridColumn134.Name = "gridColumn134";
            this.gridColumn134.OptionsColumn.AllowEdit = false;
            this.gridColumn134.Visible = true;
            this.gridColumn134.VisibleIndex = 7;
            this.gridColumn134.Width = 58;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "收货人";
            this.gridColumn35.FieldName = "Order.ReceiverName";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 8;
            this.gridColumn35.Width = 57;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "收货人手机";
            this.gridColumn57.FieldName = "Order.ReceiverMobile";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 13;
            this.gridColumn57.Width = 96;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "收货人电话";
            this.gridColumn58.FieldName = "Order.ReceiverTel";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.OptionsColumn.AllowEdit = false;
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 14;
            this.gridColumn58.Width = 87;
            // 
            // gridColumn122
            // 
            this.gridColumn122.Caption = "目的网点";
            this.gridColumn122.FieldName = "Order.DestBranchName";
            this.gridColumn122.Name = "gridColumn122";
            this.gridColumn122.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "备注";
            this.gridColumn66.FieldName = "Remark";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowEdit = false;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 15;
            this.gridColumn66.Width = 66;
            // 
            // gc_UnSelectTasks
            // 
            this.gc_UnSelectTasks.Location = new System.Drawing.Point(5, 142);
            this.gc_UnSelectTasks.MainView = this.gv_UnSelectPreOrderTasks;
            this.gc_UnSelectTasks.Name = "gc_UnSelectTasks";
            gridLevelNode1.LevelTemplate = this.gv_UnSelectOrderTask;
            gridLevelNode1.RelationName = "UnSelectDeliverTask";
            this.gc_UnSelectTasks.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gc_UnSelectTasks.Size = new System.Drawing.Size(443, 359);
            this.gc_UnSelectTasks.TabIndex = 5;
            this.gc_UnSelectTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_UnSelectPreOrderTasks,
            this.gv_UnSelectBranchToBranch,
            this.gv_UnSelectOrderTask});
            // 
            // gv_UnSelectPreOrderTasks
            // 
            this.gv_UnSelectPreOrderTasks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn53,
            this.gridColumn60,
            this.gridColumn128,
            this.gridColumn1,
            this.gridColumn116,
            this.jh,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gv_UnSelectPreOrderTasks.GridControl = this.gc_UnSelectTasks;
            this.gv_UnSelectPreOrderTasks.IndicatorWidth = 30;
            this.gv_UnSelectPreOrderTasks.Name = "gv_UnSelectPreOrderTasks";
            this.gv_UnSelectPreOrderTasks.OptionsView.ColumnAutoWidth = false;
            this.gv_UnSelectPreOrderTasks.OptionsView.ShowAutoFilterRow = true;
            this.gv_UnSelectPreOrderTasks.OptionsView.ShowFooter = true;
            this.gv_UnSelectPreOrderTasks.OptionsView.ShowGroupPanel = false;
            this.gv_UnSelectPreOrderTasks.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_UnSelectPreOrderTasks.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
            this.gv_UnSelectPreOrderTasks.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_UnSelectPreOrderTasks.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_RightMenu_MouseUp);
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "选择";
            this.gridColumn53.FieldName = "IsChecked";
            this.gridColumn53.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 0;
            this.gridColumn53.Width = 36;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "直送";
            this.gridColumn60.FieldName = "IsDirectDelivery";
            this.gridColumn60.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.Width = 40;
            // 
            // gridColumn128
            // 
            this.gridColumn128.Caption = "接货时间";
            this.gridColumn128.DisplayFormat.FormatString = "{yyyy/MM/dd HH:mm}";
            this.gridColumn128.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn128.FieldName = "PreOrder.ReceiverTime";
            this.gridColumn128.Name = "gridColumn128";
            this.gridColumn128.OptionsColumn.AllowEdit = false;
            this.gridColumn128.Visible = true;
            this.gridColumn128.VisibleIndex = 1;
            this.gridColumn128.Width = 122;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "单号";
            this.gridColumn1.FieldName = "PreOrder.ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 14;
            this.gridColumn1.Width = 107;
            // 
            // gridColumn116
            // 
            this.gridColumn116.Caption = "类型";
            this.gridColumn116.FieldName = "PreOrder.GetCargoType";
            this.gridColumn116.Name = "gridColumn116";
            this.gridColumn116.OptionsColumn.AllowEdit = false;
            this.gridColumn116.Visible = true;
            this.gridColumn116.VisibleIndex = 8;
            this.gridColumn116.Width = 45;
            // 
            // jh
            // 
            this.jh.Caption = "到货区域";
            this.jh.FieldName = "PreOrder.ReceiverRegionName";
            this.jh.Name = "jh";
            this.jh.OptionsColumn.AllowEdit = false;
            this.jh.Visible = true;
            this.jh.VisibleIndex = 13;
            this.jh.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "接货区域";
            this.gridColumn2.FieldName = "PreOrder.SenderRegionName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 124;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "接货地址";
            this.gridColumn3.FieldName = "PreOrder.ReceiverStreet";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 70;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "货物";
            this.gridColumn4.FieldName = "PreOrder.CargoName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 46;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "备注";
            this.gridColumn5.FieldName = "PreOrder.Remark";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "重量(T)";
            this.gridColumn6.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "PreOrder.CargoWeight";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PreOrder.CargoWeight", "{0:0.000}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 54;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "件数";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "PreOrder.CargoPiece";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 46;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "体积(m3)";
            this.gridColumn8.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "PreOrder.CargoVolume";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PreOrder.CargoVolume", "{0:0.000}")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 61;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "联系人";
            this.gridColumn9.FieldName = "PreOrder.Linkman";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 10;
            this.gridColumn9.Width = 51;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "联系电话";
            this.gridColumn10.FieldName = "PreOrder.Mobile";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 11;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "接货费";
            this.gridColumn11.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "PreOrder.GetCargoFee";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PreOrder.GetCargoFee", "{0:#,##0.00}")});
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            // 
            // gv_UnSelectBranchToBranch
            // 
            this.gv_UnSelectBranchToBranch.GridControl = this.gc_UnSelectTasks;
            this.gv_UnSelectBranchToBranch.Name = "gv_UnSelectBranchToBranch";
            // 
            // me_Remark
            // 
            this.me_Remark.EnterMoveNextControl = true;
            this.me_Remark.Location = new System.Drawing.Point(825, 26);
            this.me_Remark.Name = "me_Remark";
            this.me_Remark.Size = new System.Drawing.Size(290, 25);
            this.me_Remark.StyleController = this.UserControlBaseConvertedLayout;
            this.me_Remark.TabIndex = 13;
            this.me_Remark.Tag = "Remark";
            // 
            // UserControlBaseConvertedLayout
            // 
            this.UserControlBaseConvertedLayout.Controls.Add(this.btn_calc);
            this.UserControlBaseConvertedLayout.Controls.Add(this.simpleButton1);
            this.UserControlBaseConvertedLayout.Controls.Add(this.glu_TripTeamID);
            this.UserControlBaseConvertedLayout.Controls.Add(this.txt_tripDescript);
            this.UserControlBaseConvertedLayout.Controls.Add(this.btn_getTask);
            this.UserControlBaseConvertedLayout.Controls.Add(this.btn_select_selectCheck);
            this.UserControlBaseConvertedLayout.Controls.Add(this.ce_IsBehalf);
            this.UserControlBaseConvertedLayout.Controls.Add(this.glu_VehicleID);
            this.UserControlBaseConvertedLayout.Controls.Add(this.txt_tripID);
            this.UserControlBaseConvertedLayout.Controls.Add(this.rg_taskType);
            this.UserControlBaseConvertedLayout.Controls.Add(this.de_BeginDateTime);
            this.UserControlBaseConvertedLayout.Controls.Add(this.txt_Driver1Name);
            this.UserControlBaseConvertedLayout.Controls.Add(this.txt_inputRemoveBillID);
            this.UserControlBaseConvertedLayout.Controls.Add(this.btn_setNextBranch);
            this.UserControlBaseConvertedLayout.Controls.Add(this.gc_selectPickUpTask);
            this.UserControlBaseConvertedLayout.Controls.Add(this.gc_selectDeliverTask);
            this.UserControlBaseConvertedLayout.Controls.Add(this.gc_selectBranchToBranchTask);
            this.UserControlBaseConvertedLayout.Controls.Add(this.gc_selectCollectTask);
            this.UserControlBaseConvertedLayout.Controls.Add(this.ce_select_selectAll);
            this.UserControlBaseConvertedLayout.Controls.Add(this.ce_select_InverseSelect);
            this.UserControlBaseConvertedLayout.Controls.Add(this.btn_return_selectCheck);
            this.UserControlBaseConvertedLayout.Controls.Add(this.glu_EndBranchID);
            this.UserControlBaseConvertedLayout.Controls.Add(this.gc_UnSelectTasks);
            this.UserControlBaseConvertedLayout.Controls.Add(this.txt_inputBillID);
            this.UserControlBaseConvertedLayout.Controls.Add(this.btn_DamageRegister);
            this.UserControlBaseConvertedLayout.Controls.Add(this.ce_unselect_AllSelect);
            this.UserControlBaseConvertedLayout.Controls.Add(this.ce_un_InverseSelect);
            this.UserControlBaseConvertedLayout.Controls.Add(this.txt_Driver1Mobile);
            this.UserControlBaseConvertedLayout.Controls.Add(this.me_Remark);
            this.UserControlBaseConvertedLayout.Controls.Add(this.txt_TotalDriverFee);
            this.UserControlBaseConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserControlBaseConvertedLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20});
            this.UserControlBaseConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.UserControlBaseConvertedLayout.Name = "UserControlBaseConvertedLayout";
            this.UserControlBaseConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(249, 293, 250, 350);
            this.UserControlBaseConvertedLayout.Root = this.layoutControlGroup1;
            this.UserControlBaseConvertedLayout.Size = new System.Drawing.Size(1117, 506);
            this.UserControlBaseConvertedLayout.TabIndex = 6;
            // 
            // btn_calc
            // 
            this.btn_calc.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btn_calc.Appearance.Options.UseForeColor = true;
            this.btn_calc.Location = new System.Drawing.Point(466, 168);
            this.btn_calc.Name = "btn_calc";
            this.btn_calc.Size = new System.Drawing.Size(179, 22);
            this.btn_calc.StyleController = this.UserControlBaseConvertedLayout;
            this.btn_calc.TabIndex = 24;
            this.btn_calc.Text = "自动计算【中转费】【落地费】";
            this.btn_calc.Click += new System.EventHandler(this.btn_calc_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(307, 116);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(59, 22);
            this.simpleButton1.StyleController = this.UserControlBaseConvertedLayout;
            this.simpleButton1.TabIndex = 23;
            this.simpleButton1.Text = "清除筛选";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // glu_TripTeamID
            // 
            this.glu_TripTeamID.IsShowDisabled = false;
            this.glu_TripTeamID.Location = new System.Drawing.Point(659, 2);
            this.glu_TripTeamID.MenuManager = this.barManager1;
            this.glu_TripTeamID.Name = "glu_TripTeamID";
            this.glu_TripTeamID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_TripTeamID.Properties.NullText = "";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        // 控件字段（设计器生成）
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_UnSelectOrderTask;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn132;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn135;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn134;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn122;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.GridControl gc_UnSelectTasks;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_UnSelectPreOrderTasks;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn128;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn116;
        private DevExpress.XtraGrid.Columns.GridColumn jh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_UnSelectBranchToBranch;
        private DevExpress.XtraEditors.MemoEdit me_Remark;
        private DevExpress.XtraLayout.LayoutControl UserControlBaseConvertedLayout;
        private DevExpress.XtraEditors.SimpleButton btn_calc;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_refreshData;
        private DevExpress.XtraBars.BarButtonItem btn_copyCellValue;
        private DevExpress.XtraBars.BarButtonItem btn_selectBanch;
        private DevExpress.XtraGrid.Views.Grid.GridView teamGridLookUpEdit1View;
        private DevExpress.XtraEditors.MemoEdit txt_tripDescript;
        private DevExpress.XtraEditors.SimpleButton btn_getTask;
        private DevExpress.XtraEditors.SimpleButton btn_select_selectCheck;
        private DevExpress.XtraEditors.CheckEdit ce_IsBehalf;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_tripID;
        private DevExpress.XtraEditors.RadioGroup rg_taskType;
        private DevExpress.XtraEditors.DateEdit de_BeginDateTime;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Name;
        private DevExpress.XtraEditors.TextEdit txt_inputRemoveBillID;
        private DevExpress.XtraEditors.SimpleButton btn_setNextBranch;
        private DevExpress.XtraGrid.GridControl gc_selectPickUpTask;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_selectPickUpTask;
        private DevExpress.XtraGrid.Columns.GridColumn col_pickupDriverFee;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn129;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.GridControl gc_selectDeliverTask;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_selectDeliverTask;
        private DevExpress.XtraGrid.Columns.GridColumn col_DeliverDriverFee;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn138;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn125;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn119;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn137;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.GridControl gc_selectBranchToBranchTask;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_selectBranchToBranchTask;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn123;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ck_IsBehalf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn133;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn130;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn139;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn126;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn136;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.GridControl gc_selectCollectTask;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_selectCollectTask;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn124;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn131;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn127;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn121;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.CheckEdit ce_select_selectAll;
        private DevExpress.XtraEditors.CheckEdit ce_select_InverseSelect;
        private DevExpress.XtraEditors.SimpleButton btn_return_selectCheck;
        private DevExpress.XtraGrid.Views.Grid.GridView branchGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_inputBillID;
        private DevExpress.XtraEditors.SimpleButton btn_DamageRegister;
        private DevExpress.XtraEditors.CheckEdit ce_unselect_AllSelect;
        private DevExpress.XtraEditors.CheckEdit ce_un_InverseSelect;
        private DevExpress.XtraEditors.TextEdit txt_Driver1Mobile;
        private DevExpress.XtraEditors.CalcEdit txt_TotalDriverFee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Select;
        private DevExpress.XtraLayout.TabbedControlGroup tabPage_SelectTask;
        private DevExpress.XtraLayout.LayoutControlGroup tab_pickUpTask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup tab_deliverTask;
        private DevExpress.XtraLayout.LayoutControlItem gc_selectDeliverTaskitem;
        private DevExpress.XtraLayout.LayoutControlGroup tab_branchToBranchTask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup tab_collectTask;
        private DevExpress.XtraLayout.LayoutControlItem gc_selectCollectTaskitem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_UnSelect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraLayout.Converter.LayoutConverter layoutConverter1;

        private global::AlviNo.A1Client.Forms.Controls.TeamGridLookUpEdit glu_TripTeamID;
        private global::AlviNo.A1Client.Forms.Controls.VehicleGridLookUpEdit glu_VehicleID;
        private global::AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit glu_EndBranchID;
    }
}
