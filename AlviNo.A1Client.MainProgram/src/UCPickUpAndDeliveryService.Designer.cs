// The designer part of this screen was not among the project's files; its controls are those of
// UCPickUpAndDeliveryServiceNew, the later form of the same screen, whose designer parts
// (UCPickUpAndDeliveryServiceNew.Designer.cs, .Designer.TripAndTaskGrids.cs, .Designer.TaskTabs.cs and InitializeComponentPart4
// in UCPickUpAndDeliveryServiceNew.cs) are joined here under this class.
namespace AlviNo.A1Client.MainProgram
{
    using AlviNo.A1Client.Forms;
    using AlviNo.A1Client.Forms.Schema;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraLayout;
    using System.Windows.Forms;

    public partial class UCPickUpAndDeliveryService : global::AlviNo.A1Client.Forms.UserControlBase
    {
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
            this.pc_Select = new DevExpress.XtraEditors.PanelControl();
            this.btn_select_selectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_return_selectAll = new DevExpress.XtraEditors.SimpleButton();
            this.lci_pc_Select = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.UserControlBaseConvertedLayout.Controls.Add(this.pc_Select);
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
            this.btn_calc.Enabled = false; // 自动计算 belongs to the later form of this screen
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(307, 116);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(59, 22);
            this.simpleButton1.StyleController = this.UserControlBaseConvertedLayout;
            this.simpleButton1.TabIndex = 23;
            this.simpleButton1.Text = "清除筛选";
            this.simpleButton1.Enabled = false; // 清除筛选 belongs to the later form of this screen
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

        private void InitializeComponentPart2()
		{
			((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)(this.glu_TripTeamID.Properties)).View = this.teamGridLookUpEdit1View;
			this.glu_TripTeamID.Size = new System.Drawing.Size(91, 20);
			this.glu_TripTeamID.StyleController = this.UserControlBaseConvertedLayout;
			this.glu_TripTeamID.TabIndex = 22;
			this.glu_TripTeamID.Tag = "TeamID";
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_refreshData,
            this.btn_copyCellValue,
            this.btn_selectBanch});
			this.barManager1.MaxItemId = 3;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1117, 0);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 506);
			this.barDockControlBottom.Size = new System.Drawing.Size(1117, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 506);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1117, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 506);
			// 
			// btn_refreshData
			// 
			this.btn_refreshData.Caption = "刷新货源";
			this.btn_refreshData.Id = 0;
			this.btn_refreshData.Name = "btn_refreshData";
			this.btn_refreshData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RightMenu_ItemClick);
			// 
			// btn_copyCellValue
			// 
			this.btn_copyCellValue.Caption = "复制单元格值";
			this.btn_copyCellValue.Id = 1;
			this.btn_copyCellValue.Name = "btn_copyCellValue";
			this.btn_copyCellValue.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btn_copyCellValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RightMenu_ItemClick);
			// 
			// btn_selectBanch
			// 
			this.btn_selectBanch.Caption = "短驳网点设置";
			this.btn_selectBanch.Id = 2;
			this.btn_selectBanch.Name = "btn_selectBanch";
			this.btn_selectBanch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btn_selectBanch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RightMenu_ItemClick);
			// 
			// teamGridLookUpEdit1View
			// 
			this.teamGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.teamGridLookUpEdit1View.Name = "teamGridLookUpEdit1View";
			this.teamGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.teamGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// txt_tripDescript
			// 
			this.txt_tripDescript.EditValue = "车费说明:【转货】与【集货】每一票司机车费，按计【计费重量】比例分摊。【计费重量】是指【实际重量】与【体积重量】对比，取大的一方。【体积重量】：3立方=1吨. 【接货】,【送货】的司机车费每一票录入.";
			this.txt_tripDescript.Location = new System.Drawing.Point(73, 55);
			this.txt_tripDescript.MenuManager = this.barManager1;
			this.txt_tripDescript.Name = "txt_tripDescript";
			this.txt_tripDescript.Properties.ReadOnly = true;
			this.txt_tripDescript.Size = new System.Drawing.Size(1042, 34);
			this.txt_tripDescript.StyleController = this.UserControlBaseConvertedLayout;
			this.txt_tripDescript.TabIndex = 21;
			// 
			// btn_getTask
			// 
			this.btn_getTask.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btn_getTask.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.btn_getTask.Appearance.Options.UseFont = true;
			this.btn_getTask.Appearance.Options.UseForeColor = true;
			this.btn_getTask.Location = new System.Drawing.Point(370, 116);
			this.btn_getTask.Name = "btn_getTask";
			this.btn_getTask.Size = new System.Drawing.Size(63, 22);
			this.btn_getTask.StyleController = this.UserControlBaseConvertedLayout;
			this.btn_getTask.TabIndex = 9;
			this.btn_getTask.Text = "刷新货源";
			this.btn_getTask.Click += new System.EventHandler(this.btn_getTask_Click);
			// 
			// btn_select_selectCheck
			// 
			this.btn_select_selectCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.btn_select_selectCheck.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.btn_select_selectCheck.Appearance.Options.UseFont = true;
			this.btn_select_selectCheck.Appearance.Options.UseForeColor = true;
			this.btn_select_selectCheck.Location = new System.Drawing.Point(107, 116);
			this.btn_select_selectCheck.Name = "btn_select_selectCheck";
			this.btn_select_selectCheck.Size = new System.Drawing.Size(39, 22);
			this.btn_select_selectCheck.StyleController = this.UserControlBaseConvertedLayout;
			this.btn_select_selectCheck.TabIndex = 1;
			this.btn_select_selectCheck.Text = "配载";
			this.btn_select_selectCheck.Click += new System.EventHandler(this.btn_select_selectCheck_Click);
			// pc_Select: 全部配载 / 全部卸载
			this.pc_Select.Controls.Add(this.btn_select_selectAll);
			this.pc_Select.Controls.Add(this.btn_return_selectAll);
			this.pc_Select.Name = "pc_Select";
			this.pc_Select.Size = new System.Drawing.Size(140, 22);
			this.btn_select_selectAll.Location = new System.Drawing.Point(0, 0);
			this.btn_select_selectAll.Name = "btn_select_selectAll";
			this.btn_select_selectAll.Size = new System.Drawing.Size(68, 22);
			this.btn_select_selectAll.Text = "全部配载";
			this.btn_select_selectAll.Click += new System.EventHandler(this.btn_select_selectAll_Click);
			this.btn_return_selectAll.Location = new System.Drawing.Point(72, 0);
			this.btn_return_selectAll.Name = "btn_return_selectAll";
			this.btn_return_selectAll.Size = new System.Drawing.Size(68, 22);
			this.btn_return_selectAll.Text = "全部卸载";
			this.btn_return_selectAll.Click += new System.EventHandler(this.btn_return_selectAll_Click);
			this.lci_pc_Select.Control = this.pc_Select;
			this.lci_pc_Select.Name = "lci_pc_Select";
			this.lci_pc_Select.Size = new System.Drawing.Size(144, 26);
			this.lci_pc_Select.TextSize = new System.Drawing.Size(0, 0);
			this.lci_pc_Select.TextVisible = false;
			// 
			// ce_IsBehalf
			// 
			this.ce_IsBehalf.EnterMoveNextControl = true;
			this.ce_IsBehalf.Location = new System.Drawing.Point(394, 26);
			this.ce_IsBehalf.MenuManager = this.barManager1;
			this.ce_IsBehalf.Name = "ce_IsBehalf";
			this.ce_IsBehalf.Properties.Caption = "司机代收付";
			this.ce_IsBehalf.Size = new System.Drawing.Size(87, 19);
			this.ce_IsBehalf.StyleController = this.UserControlBaseConvertedLayout;
			this.ce_IsBehalf.TabIndex = 19;
			this.ce_IsBehalf.Tag = "IsBehalf";
			this.ce_IsBehalf.EditValueChanged += new System.EventHandler(this.ck_IsBehalf_EditValueChanged);
			// 
			// glu_VehicleID
			// 
			this.glu_VehicleID.Location = new System.Drawing.Point(466, 2);
			this.glu_VehicleID.Name = "glu_VehicleID";
			this.glu_VehicleID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.glu_VehicleID.Properties.NullText = "请选择";
			this.glu_VehicleID.Properties.View = this.gridLookUpEdit1View;
			this.glu_VehicleID.Size = new System.Drawing.Size(118, 20);
			this.glu_VehicleID.StyleController = this.UserControlBaseConvertedLayout;
			this.glu_VehicleID.TabIndex = 1;
			this.glu_VehicleID.Tag = "VehicleID";
			this.glu_VehicleID.ToolTip = "车辆";
			this.glu_VehicleID.EditValueChanged += new System.EventHandler(this.glu_VehicleID_EditValueChanged);
			// 
			// gridLookUpEdit1View
			// 
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// txt_tripID
			// 
			this.txt_tripID.EnterMoveNextControl = true;
			this.txt_tripID.Location = new System.Drawing.Point(73, 2);
			this.txt_tripID.Name = "txt_tripID";
			this.txt_tripID.Properties.ReadOnly = true;
			this.txt_tripID.Size = new System.Drawing.Size(139, 20);
			this.txt_tripID.StyleController = this.UserControlBaseConvertedLayout;
			this.txt_tripID.TabIndex = 7;
			this.txt_tripID.Tag = "ID";
			// 
			// rg_taskType
			// 
			this.rg_taskType.EditValue = "";
			this.rg_taskType.EnterMoveNextControl = true;
			this.rg_taskType.Location = new System.Drawing.Point(485, 26);
			this.rg_taskType.Name = "rg_taskType";
			this.rg_taskType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("接货", "接货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("送货", "送货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("转货", "转货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("集货", "集货")});
			this.rg_taskType.Properties.ReadOnly = true;
			this.rg_taskType.Size = new System.Drawing.Size(265, 25);
			this.rg_taskType.StyleController = this.UserControlBaseConvertedLayout;
			this.rg_taskType.TabIndex = 8;
			this.rg_taskType.Tag = "Category";
			this.rg_taskType.SelectedIndexChanged += new System.EventHandler(this.rg_taskType_SelectedIndexChanged);
			// 
			// de_BeginDateTime
			// 
			this.de_BeginDateTime.EditValue = null;
			this.de_BeginDateTime.EnterMoveNextControl = true;
			this.de_BeginDateTime.Location = new System.Drawing.Point(287, 2);
			this.de_BeginDateTime.Name = "de_BeginDateTime";
			this.de_BeginDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.de_BeginDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.de_BeginDateTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.de_BeginDateTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
			this.de_BeginDateTime.Size = new System.Drawing.Size(104, 20);
			this.de_BeginDateTime.StyleController = this.UserControlBaseConvertedLayout;
			this.de_BeginDateTime.TabIndex = 8;
			this.de_BeginDateTime.Tag = "BusinessDate";
			// 
			// txt_Driver1Name
			// 
			this.txt_Driver1Name.EnterMoveNextControl = true;
			this.txt_Driver1Name.Location = new System.Drawing.Point(825, 2);
			this.txt_Driver1Name.Name = "txt_Driver1Name";
			this.txt_Driver1Name.Size = new System.Drawing.Size(88, 20);
			this.txt_Driver1Name.StyleController = this.UserControlBaseConvertedLayout;
			this.txt_Driver1Name.TabIndex = 5;
			this.txt_Driver1Name.Tag = "Driver1Name";
			// 
			// txt_inputRemoveBillID
			// 
			this.txt_inputRemoveBillID.Location = new System.Drawing.Point(688, 116);
			this.txt_inputRemoveBillID.Name = "txt_inputRemoveBillID";
			this.txt_inputRemoveBillID.Size = new System.Drawing.Size(138, 20);
			this.txt_inputRemoveBillID.StyleController = this.UserControlBaseConvertedLayout;
			this.txt_inputRemoveBillID.TabIndex = 11;
			this.txt_inputRemoveBillID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_BillID_KeyUp);
			// 
			// btn_setNextBranch
			// 
			this.btn_setNextBranch.Location = new System.Drawing.Point(18, 325);
			this.btn_setNextBranch.Name = "btn_setNextBranch";
			this.btn_setNextBranch.Size = new System.Drawing.Size(1081, 22);
			this.btn_setNextBranch.StyleController = this.UserControlBaseConvertedLayout;
			this.btn_setNextBranch.TabIndex = 17;
			this.btn_setNextBranch.Text = "设置转货网点";
			this.btn_setNextBranch.Click += new System.EventHandler(this.btn_setNextBranch_Click);
			// 
			// gc_selectPickUpTask
			// 
			this.gc_selectPickUpTask.Location = new System.Drawing.Point(466, 168);
			this.gc_selectPickUpTask.MainView = this.gv_selectPickUpTask;
			this.gc_selectPickUpTask.Name = "gc_selectPickUpTask";
			this.gc_selectPickUpTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemCalcEdit1});
			this.gc_selectPickUpTask.Size = new System.Drawing.Size(643, 330);
			this.gc_selectPickUpTask.TabIndex = 6;
			this.gc_selectPickUpTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_selectPickUpTask});
			// 
			// gv_selectPickUpTask
			// 
			this.gv_selectPickUpTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_pickupDriverFee,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn129,
            this.gridColumn14,
            this.gridColumn103,
            this.gridColumn82,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn54,
            this.gridColumn59,
            this.gridColumn64,
            this.gridColumn65});
			this.gv_selectPickUpTask.GridControl = this.gc_selectPickUpTask;
			this.gv_selectPickUpTask.Name = "gv_selectPickUpTask";
			this.gv_selectPickUpTask.OptionsLayout.Columns.StoreAllOptions = true;
			this.gv_selectPickUpTask.OptionsLayout.Columns.StoreAppearance = true;
			this.gv_selectPickUpTask.OptionsLayout.StoreAllOptions = true;
			this.gv_selectPickUpTask.OptionsLayout.StoreAppearance = true;
			this.gv_selectPickUpTask.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_selectPickUpTask.OptionsView.ColumnAutoWidth = false;
			this.gv_selectPickUpTask.OptionsView.ShowFooter = true;
			this.gv_selectPickUpTask.OptionsView.ShowGroupPanel = false;
			this.gv_selectPickUpTask.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
			this.gv_selectPickUpTask.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
			this.gv_selectPickUpTask.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_RightMenu_MouseUp);
			// 
			// col_pickupDriverFee
			// 
			this.col_pickupDriverFee.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.col_pickupDriverFee.AppearanceCell.Options.UseBackColor = true;
			this.col_pickupDriverFee.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.col_pickupDriverFee.AppearanceHeader.Options.UseForeColor = true;
			this.col_pickupDriverFee.Caption = "司机车费";
			this.col_pickupDriverFee.ColumnEdit = this.repositoryItemCalcEdit1;
			this.col_pickupDriverFee.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.col_pickupDriverFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col_pickupDriverFee.FieldName = "DriverFee";
			this.col_pickupDriverFee.Name = "col_pickupDriverFee";
			this.col_pickupDriverFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DriverFee", "{0:#,##0.00}")});
			this.col_pickupDriverFee.Visible = true;
			this.col_pickupDriverFee.VisibleIndex = 1;
			this.col_pickupDriverFee.Width = 65;
			// 
			// repositoryItemCalcEdit1
			// 
			this.repositoryItemCalcEdit1.AutoHeight = false;
			this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
			this.repositoryItemCalcEdit1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "选择";
			this.gridColumn12.FieldName = "IsChecked";
			this.gridColumn12.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 0;
			this.gridColumn12.Width = 43;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "直送";
			this.gridColumn13.FieldName = "IsDirectDelivery";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.OptionsColumn.AllowEdit = false;
			this.gridColumn13.OptionsColumn.AllowFocus = false;
			this.gridColumn13.Width = 40;
			// 
			// gridColumn129
			// 
			this.gridColumn129.Caption = "接货时间";
			this.gridColumn129.DisplayFormat.FormatString = "{yyyy/MM/dd HH:mm}";
			this.gridColumn129.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn129.FieldName = "PreOrder.ReceiverTime";
			this.gridColumn129.Name = "gridColumn129";
			this.gridColumn129.OptionsColumn.AllowEdit = false;
			this.gridColumn129.Visible = true;
			this.gridColumn129.VisibleIndex = 2;
			this.gridColumn129.Width = 135;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "单号";
			this.gridColumn14.FieldName = "PreOrder.ID";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.OptionsColumn.AllowEdit = false;
			this.gridColumn14.OptionsColumn.AllowFocus = false;
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 17;
			this.gridColumn14.Width = 110;
			// 
			// gridColumn103
			// 
			this.gridColumn103.Caption = "类型";
			this.gridColumn103.FieldName = "PreOrder.GetCargoType";
			this.gridColumn103.Name = "gridColumn103";
			this.gridColumn103.OptionsColumn.AllowEdit = false;
			this.gridColumn103.Visible = true;
			this.gridColumn103.VisibleIndex = 14;
			this.gridColumn103.Width = 59;
			// 
			// gridColumn82
			// 
			this.gridColumn82.Caption = "运输状态";
			this.gridColumn82.FieldName = "Status";
			this.gridColumn82.Name = "gridColumn82";
			this.gridColumn82.OptionsColumn.AllowEdit = false;
			this.gridColumn82.Visible = true;
			this.gridColumn82.VisibleIndex = 12;
			this.gridColumn82.Width = 68;
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "到货区域";
			this.gridColumn15.FieldName = "PreOrder.ReceiverRegionName";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.OptionsColumn.AllowEdit = false;
			this.gridColumn15.OptionsColumn.AllowFocus = false;
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 13;
			this.gridColumn15.Width = 113;
			// 
			// gridColumn16
			// 
			this.gridColumn16.Caption = "接货区域";
			this.gridColumn16.FieldName = "PreOrder.SenderRegionName";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.OptionsColumn.AllowEdit = false;
			this.gridColumn16.OptionsColumn.AllowFocus = false;
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 3;
			this.gridColumn16.Width = 117;
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "接货地址";
			this.gridColumn17.FieldName = "PreOrder.ReceiverStreet";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.OptionsColumn.AllowEdit = false;
			this.gridColumn17.OptionsColumn.AllowFocus = false;
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 4;
			// 
			// gridColumn18
			// 
			this.gridColumn18.Caption = "货物";
			this.gridColumn18.FieldName = "PreOrder.CargoName";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.OptionsColumn.AllowEdit = false;
			this.gridColumn18.OptionsColumn.AllowFocus = false;
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 5;
			this.gridColumn18.Width = 43;
			// 
			// gridColumn19
			// 
			this.gridColumn19.Caption = "备注";
			this.gridColumn19.FieldName = "PreOrder.Remark";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.OptionsColumn.AllowEdit = false;
			this.gridColumn19.OptionsColumn.AllowFocus = false;
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 11;
			// 
			// gridColumn20
			// 
			this.gridColumn20.Caption = "重量(T)";
			this.gridColumn20.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn20.FieldName = "PreOrder.CargoWeight";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.OptionsColumn.AllowEdit = false;
			this.gridColumn20.OptionsColumn.AllowFocus = false;
			this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PreOrder.CargoWeight", "{0:0.000}")});
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 7;
			this.gridColumn20.Width = 53;

			// 
			// gridColumn21
			// 
			this.gridColumn21.Caption = "件数";
			this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn21.FieldName = "PreOrder.CargoPiece";
			this.gridColumn21.Name = "gridColumn21";
			this.gridColumn21.OptionsColumn.AllowEdit = false;
			this.gridColumn21.OptionsColumn.AllowFocus = false;
			this.gridColumn21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.gridColumn21.Visible = true;
			this.gridColumn21.VisibleIndex = 6;
			// 
			// gridColumn22
			// 
			this.gridColumn22.Caption = "体积(m3)";
			this.gridColumn22.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn22.FieldName = "PreOrder.CargoVolume";
			this.gridColumn22.Name = "gridColumn22";
			this.gridColumn22.OptionsColumn.AllowEdit = false;
			this.gridColumn22.OptionsColumn.AllowFocus = false;
			this.gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PreOrder.CargoVolume", "{0:0.000}")});
			this.gridColumn22.Visible = true;
			this.gridColumn22.VisibleIndex = 8;
			this.gridColumn22.Width = 70;

			// 
			// gridColumn23
			// 
			this.gridColumn23.Caption = "联系人";
			this.gridColumn23.FieldName = "PreOrder.Linkman";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.OptionsColumn.AllowEdit = false;
			this.gridColumn23.OptionsColumn.AllowFocus = false;
			this.gridColumn23.Visible = true;
			this.gridColumn23.VisibleIndex = 9;
			this.gridColumn23.Width = 47;
			// 
			// gridColumn54
			// 
			this.gridColumn54.Caption = "联系电话";
			this.gridColumn54.FieldName = "PreOrder.Mobile";
			this.gridColumn54.Name = "gridColumn54";
			this.gridColumn54.OptionsColumn.AllowEdit = false;
			this.gridColumn54.OptionsColumn.AllowFocus = false;
			this.gridColumn54.Visible = true;
			this.gridColumn54.VisibleIndex = 10;
			this.gridColumn54.Width = 63;
			// 
			// gridColumn59
			// 
			this.gridColumn59.Caption = "接货费";
			this.gridColumn59.FieldName = "PreOrder.GetCargoFee";
			this.gridColumn59.Name = "gridColumn59";
			this.gridColumn59.OptionsColumn.AllowEdit = false;
			this.gridColumn59.OptionsColumn.AllowFocus = false;
			// 
			// gridColumn64
			// 
			this.gridColumn64.Caption = "送货区域";
			this.gridColumn64.FieldName = "PreOrder.DeliveryRegionName";
			this.gridColumn64.Name = "gridColumn64";
			this.gridColumn64.OptionsColumn.AllowFocus = false;
			this.gridColumn64.Visible = true;
			this.gridColumn64.VisibleIndex = 15;
			// 
			// gridColumn65
			// 
			this.gridColumn65.Caption = "送货地址";
			this.gridColumn65.FieldName = "PreOrder.DeliveryStreet";
			this.gridColumn65.Name = "gridColumn65";
			this.gridColumn65.OptionsColumn.AllowFocus = false;
			this.gridColumn65.Visible = true;
			this.gridColumn65.VisibleIndex = 16;
			// 
			// repositoryItemSpinEdit1
			// 
			this.repositoryItemSpinEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.repositoryItemSpinEdit1.Appearance.Options.UseBackColor = true;
			this.repositoryItemSpinEdit1.AutoHeight = false;
			this.repositoryItemSpinEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.repositoryItemSpinEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			this.repositoryItemSpinEdit1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gc_selectDeliverTask
			// 
			this.gc_selectDeliverTask.Location = new System.Drawing.Point(466, 168);
			this.gc_selectDeliverTask.MainView = this.gv_selectDeliverTask;
			this.gc_selectDeliverTask.Name = "gc_selectDeliverTask";
			this.gc_selectDeliverTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemCalcEdit2});
			this.gc_selectDeliverTask.Size = new System.Drawing.Size(643, 330);
			this.gc_selectDeliverTask.TabIndex = 7;
			this.gc_selectDeliverTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_selectDeliverTask});
			// 
			// gv_selectDeliverTask
			// 
			this.gv_selectDeliverTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_DeliverDriverFee,
            this.gridColumn67,
            this.gridColumn69,
            this.gridColumn68,
            this.gridColumn138,
            this.gridColumn81,
            this.gridColumn25,
            this.gridColumn88,
            this.gridColumn24,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn125,
            this.gridColumn119,
            this.gridColumn118,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn137,
            this.gridColumn78,
            this.gridColumn89,
            this.gridColumn79});
			this.gv_selectDeliverTask.GridControl = this.gc_selectDeliverTask;
			this.gv_selectDeliverTask.GroupCount = 1;
			this.gv_selectDeliverTask.Name = "gv_selectDeliverTask";
			this.gv_selectDeliverTask.OptionsBehavior.AutoExpandAllGroups = true;
			this.gv_selectDeliverTask.OptionsLayout.Columns.StoreAllOptions = true;
			this.gv_selectDeliverTask.OptionsLayout.Columns.StoreAppearance = true;
			this.gv_selectDeliverTask.OptionsLayout.StoreAllOptions = true;
			this.gv_selectDeliverTask.OptionsLayout.StoreAppearance = true;
			this.gv_selectDeliverTask.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_selectDeliverTask.OptionsView.ColumnAutoWidth = false;
			this.gv_selectDeliverTask.OptionsView.ShowFooter = true;
			this.gv_selectDeliverTask.OptionsView.ShowGroupPanel = false;
			this.gv_selectDeliverTask.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn81, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gv_selectDeliverTask.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
			this.gv_selectDeliverTask.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
			// 
			// col_DeliverDriverFee
			// 
			this.col_DeliverDriverFee.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.col_DeliverDriverFee.AppearanceCell.Options.UseBackColor = true;
			this.col_DeliverDriverFee.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.col_DeliverDriverFee.AppearanceHeader.Options.UseForeColor = true;
			this.col_DeliverDriverFee.Caption = "司机车费";
			this.col_DeliverDriverFee.ColumnEdit = this.repositoryItemCalcEdit2;
			this.col_DeliverDriverFee.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.col_DeliverDriverFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col_DeliverDriverFee.FieldName = "DriverFee";
			this.col_DeliverDriverFee.Name = "col_DeliverDriverFee";
			this.col_DeliverDriverFee.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DriverFee", "{0:#,##0.00}")});
			this.col_DeliverDriverFee.Visible = true;
			this.col_DeliverDriverFee.VisibleIndex = 2;
			this.col_DeliverDriverFee.Width = 68;
			// 
			// repositoryItemCalcEdit2
			// 
			this.repositoryItemCalcEdit2.AutoHeight = false;
			this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
			this.repositoryItemCalcEdit2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gridColumn67
			// 
			this.gridColumn67.Caption = "选择";
			this.gridColumn67.FieldName = "IsChecked";
			this.gridColumn67.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn67.Name = "gridColumn67";
			this.gridColumn67.Visible = true;
			this.gridColumn67.VisibleIndex = 0;
			this.gridColumn67.Width = 41;
			// 
			// gridColumn69
			// 
			this.gridColumn69.Caption = "单号";
			this.gridColumn69.FieldName = "OrderID";
			this.gridColumn69.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn69.Name = "gridColumn69";
			this.gridColumn69.OptionsColumn.AllowEdit = false;
			this.gridColumn69.OptionsColumn.AllowFocus = false;
			this.gridColumn69.Visible = true;
			this.gridColumn69.VisibleIndex = 1;
			this.gridColumn69.Width = 100;
			// 
			// gridColumn68
			// 
			this.gridColumn68.Caption = "直送";
			this.gridColumn68.FieldName = "IsDirectDelivery";
			this.gridColumn68.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn68.Name = "gridColumn68";
			this.gridColumn68.OptionsColumn.AllowEdit = false;
			this.gridColumn68.OptionsColumn.AllowFocus = false;
			this.gridColumn68.Width = 40;
			// 
			// gridColumn138
			// 
			this.gridColumn138.Caption = "开单网点";
			this.gridColumn138.FieldName = "Order.BeginBranchName";
			this.gridColumn138.Name = "gridColumn138";
			this.gridColumn138.OptionsColumn.AllowEdit = false;
			this.gridColumn138.Visible = true;
			this.gridColumn138.VisibleIndex = 15;
			this.gridColumn138.Width = 58;
			// 
			// gridColumn81
			// 
			this.gridColumn81.Caption = "送货区域";
			this.gridColumn81.FieldName = "Order.ReceiverRegionFullName";
			this.gridColumn81.Name = "gridColumn81";
			this.gridColumn81.OptionsColumn.AllowEdit = false;
			this.gridColumn81.OptionsColumn.AllowFocus = false;
			this.gridColumn81.Visible = true;
			this.gridColumn81.VisibleIndex = 5;
			// 
			// gridColumn25
			// 
			this.gridColumn25.Caption = "送货地址";
			this.gridColumn25.FieldName = "Order.ReceiverStreet";
			this.gridColumn25.Name = "gridColumn25";
			this.gridColumn25.OptionsColumn.AllowEdit = false;
			this.gridColumn25.OptionsColumn.AllowFocus = false;
			this.gridColumn25.Visible = true;
			this.gridColumn25.VisibleIndex = 4;
			// 
			// gridColumn88
			// 
			this.gridColumn88.Caption = "结算方式";
			this.gridColumn88.FieldName = "Order.SettlementType";
			this.gridColumn88.Name = "gridColumn88";
			this.gridColumn88.OptionsColumn.AllowEdit = false;
			this.gridColumn88.OptionsColumn.AllowFocus = false;
			this.gridColumn88.Visible = true;
			this.gridColumn88.VisibleIndex = 14;
			this.gridColumn88.Width = 58;
			// 
			// gridColumn24
			// 
			this.gridColumn24.Caption = "交货方式";
			this.gridColumn24.FieldName = "Order.PickUpType";
			this.gridColumn24.Name = "gridColumn24";
			this.gridColumn24.OptionsColumn.AllowEdit = false;
			this.gridColumn24.OptionsColumn.AllowFocus = false;
			this.gridColumn24.Visible = true;
			this.gridColumn24.VisibleIndex = 5;
			this.gridColumn24.Width = 57;
			// 
			// gridColumn73
			// 
			this.gridColumn73.Caption = "货物";
			this.gridColumn73.FieldName = "Order.CargoName";
			this.gridColumn73.Name = "gridColumn73";
			this.gridColumn73.OptionsColumn.AllowEdit = false;
			this.gridColumn73.OptionsColumn.AllowFocus = false;
			this.gridColumn73.Visible = true;
			this.gridColumn73.VisibleIndex = 8;
			this.gridColumn73.Width = 44;
			// 
			// gridColumn74
			// 
			this.gridColumn74.Caption = "备注";
			this.gridColumn74.FieldName = "Order.Remark";
			this.gridColumn74.Name = "gridColumn74";
			this.gridColumn74.OptionsColumn.AllowEdit = false;
			this.gridColumn74.OptionsColumn.AllowFocus = false;
			this.gridColumn74.Visible = true;
			this.gridColumn74.VisibleIndex = 16;
			// 
			// gridColumn125
			// 
			this.gridColumn125.Caption = "承运费";
			this.gridColumn125.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn125.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn125.FieldName = "CarriageFee";
			this.gridColumn125.Name = "gridColumn125";
			this.gridColumn125.OptionsColumn.AllowEdit = false;
			this.gridColumn125.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CarriageFee", "{0:#,##0.00}")});
			this.gridColumn125.Visible = true;
			this.gridColumn125.VisibleIndex = 3;
			// 
			// gridColumn119
			// 
			this.gridColumn119.Caption = "到付运费";
			this.gridColumn119.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn119.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn119.FieldName = "Order.NullableArriveFee";
			this.gridColumn119.Name = "gridColumn119";
			this.gridColumn119.OptionsColumn.AllowEdit = false;
			this.gridColumn119.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}")});
			this.gridColumn119.Visible = true;
			this.gridColumn119.VisibleIndex = 12;
			// 
			// gridColumn118
			// 
			this.gridColumn118.Caption = "代收货款";
			this.gridColumn118.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn118.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn118.FieldName = "Order.NullableCODAmount";
			this.gridColumn118.Name = "gridColumn118";
			this.gridColumn118.OptionsColumn.AllowEdit = false;
			this.gridColumn118.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}")});
			this.gridColumn118.Visible = true;
			this.gridColumn118.VisibleIndex = 13;
			// 
			// gridColumn75
			// 
			this.gridColumn75.Caption = "重量(T)";
			this.gridColumn75.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn75.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn75.FieldName = "Order.CargoWeightForTon";
			this.gridColumn75.Name = "gridColumn75";
			this.gridColumn75.OptionsColumn.AllowEdit = false;
			this.gridColumn75.OptionsColumn.AllowFocus = false;
			this.gridColumn75.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoWeightForTon", "{0:0.000}")});
			this.gridColumn75.Visible = true;
			this.gridColumn75.VisibleIndex = 10;
			this.gridColumn75.Width = 56;
			// 
			// gridColumn76
			// 
			this.gridColumn76.Caption = "件数";
			this.gridColumn76.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn76.FieldName = "Order.CargoPiece";
			this.gridColumn76.Name = "gridColumn76";
			this.gridColumn76.OptionsColumn.AllowEdit = false;
			this.gridColumn76.OptionsColumn.AllowFocus = false;
			this.gridColumn76.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.gridColumn76.Visible = true;
			this.gridColumn76.VisibleIndex = 9;
			this.gridColumn76.Width = 36;
			// 
			// gridColumn77
			// 
			this.gridColumn77.Caption = "体积(m3)";
			this.gridColumn77.DisplayFormat.FormatString = "{0:0.000}";
			this.gridColumn77.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn77.FieldName = "Order.CargoVolume";
			this.gridColumn77.Name = "gridColumn77";
			this.gridColumn77.OptionsColumn.AllowEdit = false;
			this.gridColumn77.OptionsColumn.AllowFocus = false;
			this.gridColumn77.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoVolume", "{0:0.000}")});
			this.gridColumn77.Visible = true;
			this.gridColumn77.VisibleIndex = 11;
			this.gridColumn77.Width = 60;
			// 
			// gridColumn137
			// 
			this.gridColumn137.Caption = "发货人";
			this.gridColumn137.FieldName = "Order.SenderName";
			this.gridColumn137.Name = "gridColumn137";
			this.gridColumn137.OptionsColumn.AllowEdit = false;
			this.gridColumn137.Visible = true;
			this.gridColumn137.VisibleIndex = 6;
			this.gridColumn137.Width = 51;
			// 
			// gridColumn78
			// 
			this.gridColumn78.Caption = "收货人";
			this.gridColumn78.FieldName = "Order.ReceiverName";
			this.gridColumn78.Name = "gridColumn78";
			this.gridColumn78.OptionsColumn.AllowEdit = false;
			this.gridColumn78.OptionsColumn.AllowFocus = false;
			this.gridColumn78.Visible = true;
			this.gridColumn78.VisibleIndex = 7;
			this.gridColumn78.Width = 56;
			// 
			// gridColumn89
			// 
			this.gridColumn89.Caption = "手机";
			this.gridColumn89.FieldName = "Order.ReceiverMobile";
			this.gridColumn89.Name = "gridColumn89";
			this.gridColumn89.OptionsColumn.AllowEdit = false;
			this.gridColumn89.OptionsColumn.AllowFocus = false;
			this.gridColumn89.Visible = true;
			this.gridColumn89.VisibleIndex = 18;
			// 
			// gridColumn79
			// 
			this.gridColumn79.Caption = "电话";
			this.gridColumn79.FieldName = "Order.ReceiverTel";
			this.gridColumn79.Name = "gridColumn79";
			this.gridColumn79.OptionsColumn.AllowEdit = false;
			this.gridColumn79.OptionsColumn.AllowFocus = false;
			this.gridColumn79.Visible = true;
			this.gridColumn79.VisibleIndex = 17;
			// 
			// repositoryItemSpinEdit2
			// 
			this.repositoryItemSpinEdit2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.repositoryItemSpinEdit2.Appearance.Options.UseBackColor = true;
			this.repositoryItemSpinEdit2.AutoHeight = false;
			this.repositoryItemSpinEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.repositoryItemSpinEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
			this.repositoryItemSpinEdit2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gc_selectBranchToBranchTask
			// 
			this.gc_selectBranchToBranchTask.Location = new System.Drawing.Point(466, 194);
			this.gc_selectBranchToBranchTask.MainView = this.gv_selectBranchToBranchTask;
			this.gc_selectBranchToBranchTask.Name = "gc_selectBranchToBranchTask";
			this.gc_selectBranchToBranchTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3,
            this.ck_IsBehalf,
            this.repositoryItemCalcEdit3});
			this.gc_selectBranchToBranchTask.Size = new System.Drawing.Size(643, 304);
			this.gc_selectBranchToBranchTask.TabIndex = 7;
			this.gc_selectBranchToBranchTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_selectBranchToBranchTask});
			// 
			// gv_selectBranchToBranchTask
			// 
			this.gv_selectBranchToBranchTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn123,
            this.gridColumn55,
            this.gridColumn90,
            this.gridColumn63,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn49,
            this.gridColumn52,
            this.gridColumn133,
            this.gridColumn72,
            this.gridColumn36,
            this.gridColumn94,
            this.gridColumn93,
            this.gridColumn39,
            this.gridColumn130,
            this.gridColumn38,
            this.gridColumn84,
            this.gridColumn139,
            this.gridColumn40,
            this.gridColumn126,
            this.gridColumn48,
            this.gridColumn120,
            this.gridColumn42,
            this.gridColumn61,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn136,
            this.gridColumn45,
            this.gridColumn37,
            this.gridColumn46,
            this.gridColumn41,
            this.gridColumn56});
			this.gv_selectBranchToBranchTask.GridControl = this.gc_selectBranchToBranchTask;
			this.gv_selectBranchToBranchTask.GroupCount = 2;
			this.gv_selectBranchToBranchTask.Name = "gv_selectBranchToBranchTask";
			this.gv_selectBranchToBranchTask.OptionsBehavior.AutoExpandAllGroups = true;
			this.gv_selectBranchToBranchTask.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_selectBranchToBranchTask.OptionsView.ColumnAutoWidth = false;
			this.gv_selectBranchToBranchTask.OptionsView.ShowFooter = true;
			this.gv_selectBranchToBranchTask.OptionsView.ShowGroupPanel = false;
			this.gv_selectBranchToBranchTask.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn39, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn130, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gv_selectBranchToBranchTask.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
			this.gv_selectBranchToBranchTask.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
			this.gv_selectBranchToBranchTask.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_RightMenu_MouseUp);
			// 
			// gridColumn123
			// 
			this.gridColumn123.Caption = "司机代收付";
			this.gridColumn123.ColumnEdit = this.ck_IsBehalf;
			this.gridColumn123.FieldName = "IsBehalf";
			this.gridColumn123.Name = "gridColumn123";
			this.gridColumn123.OptionsColumn.AllowEdit = false;
			this.gridColumn123.Visible = true;
			this.gridColumn123.VisibleIndex = 18;
			this.gridColumn123.Width = 70;
			// 
			// ck_IsBehalf
			// 
			this.ck_IsBehalf.AutoHeight = false;
			this.ck_IsBehalf.Caption = "Check";
			this.ck_IsBehalf.Name = "ck_IsBehalf";
			this.ck_IsBehalf.EditValueChanged += new System.EventHandler(this.ck_IsBehalf_EditValueChanged);
			// 
			// gridColumn55
			// 
			this.gridColumn55.Caption = "选择";
			this.gridColumn55.FieldName = "IsChecked";
			this.gridColumn55.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn55.Name = "gridColumn55";
			this.gridColumn55.Visible = true;
			this.gridColumn55.VisibleIndex = 0;
			this.gridColumn55.Width = 62;
			// 
			// gridColumn90
			// 
			this.gridColumn90.Caption = "状态";
			this.gridColumn90.FieldName = "Status";
			this.gridColumn90.Name = "gridColumn90";
			this.gridColumn90.OptionsColumn.AllowEdit = false;
			this.gridColumn90.OptionsColumn.AllowFocus = false;
			this.gridColumn90.Visible = true;
			this.gridColumn90.VisibleIndex = 24;
			this.gridColumn90.Width = 56;
			// 
			// gridColumn63
			// 
			this.gridColumn63.Caption = "司机车费";
			this.gridColumn63.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn63.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn63.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn63.FieldName = "DriverFee";
			this.gridColumn63.Name = "gridColumn63";
			this.gridColumn63.OptionsColumn.AllowEdit = false;
			this.gridColumn63.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DriverFee", "{0:#,##0.00}")});
			this.gridColumn63.Visible = true;
			this.gridColumn63.VisibleIndex = 17;
			this.gridColumn63.Width = 63;
			// 
			// repositoryItemCalcEdit3
			// 
			this.repositoryItemCalcEdit3.AutoHeight = false;
			this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
			this.repositoryItemCalcEdit3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
			// 
			// gridColumn50
			// 
			this.gridColumn50.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
			this.gridColumn50.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.gridColumn50.AppearanceHeader.Options.UseBackColor = true;
			this.gridColumn50.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn50.Caption = "短驳费";
			this.gridColumn50.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn50.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn50.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn50.FieldName = "ShortFee";
			this.gridColumn50.Name = "gridColumn50";
			this.gridColumn50.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ShortFee", "{0:#,##0.00}")});
			// 
			// gridColumn51
			// 
			this.gridColumn51.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
			this.gridColumn51.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.gridColumn51.AppearanceHeader.Options.UseBackColor = true;
			this.gridColumn51.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn51.Caption = "送货费";
			this.gridColumn51.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn51.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn51.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn51.FieldName = "DeliveryFee";
			this.gridColumn51.Name = "gridColumn51";
			this.gridColumn51.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DeliveryFee", "{0:#,##0.00}")});
			this.gridColumn51.Visible = true;
			this.gridColumn51.VisibleIndex = 3;
			this.gridColumn51.Width = 62;
			// 
			// gridColumn49
			// 
			this.gridColumn49.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
			this.gridColumn49.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.gridColumn49.AppearanceHeader.Options.UseBackColor = true;
			this.gridColumn49.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn49.Caption = "中转费";
			this.gridColumn49.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn49.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn49.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn49.FieldName = "TransferFee";
			this.gridColumn49.Name = "gridColumn49";
			this.gridColumn49.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TransferFee", "{0:#,##0.00}")});
			this.gridColumn49.Visible = true;
			this.gridColumn49.VisibleIndex = 2;
			this.gridColumn49.Width = 62;
			// 
			// gridColumn52
			// 
			this.gridColumn52.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
			this.gridColumn52.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
			this.gridColumn52.AppearanceHeader.Options.UseBackColor = true;
			this.gridColumn52.AppearanceHeader.Options.UseForeColor = true;
			this.gridColumn52.Caption = "落地费";
			this.gridColumn52.ColumnEdit = this.repositoryItemCalcEdit3;
			this.gridColumn52.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn52.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn52.FieldName = "LandingFee";
			this.gridColumn52.Name = "gridColumn52";
			this.gridColumn52.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LandingFee", "{0:#,##0.00}")});
			this.gridColumn52.Visible = true;
			this.gridColumn52.VisibleIndex = 4;
			this.gridColumn52.Width = 54;
			// 
			// gridColumn133
			// 
			this.gridColumn133.Caption = "到货地址";
			this.gridColumn133.FieldName = "Order.ReceiverStreet";
			this.gridColumn133.Name = "gridColumn133";
			this.gridColumn133.OptionsColumn.AllowEdit = false;
			this.gridColumn133.Visible = true;
			this.gridColumn133.VisibleIndex = 5;
			this.gridColumn133.Width = 84;
			// 
			// gridColumn72
			// 
			this.gridColumn72.Caption = "代收付金额";
			this.gridColumn72.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.gridColumn72.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn72.FieldName = "NullableIsBehalf_TAmount";
			this.gridColumn72.Name = "gridColumn72";
			this.gridColumn72.OptionsColumn.AllowEdit = false;
			this.gridColumn72.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableIsBehalf_TAmount", "{0:#,##0.00}")});
			this.gridColumn72.Visible = true;
			this.gridColumn72.VisibleIndex = 19;
			this.gridColumn72.Width = 76;
			// 
			// gridColumn36
			// 
			this.gridColumn36.Caption = "单号";
			this.gridColumn36.FieldName = "OrderID";
			this.gridColumn36.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn36.Name = "gridColumn36";
			this.gridColumn36.OptionsColumn.AllowEdit = false;
			this.gridColumn36.OptionsColumn.AllowFocus = false;
		}

        private void InitializeComponentPart3()
        {
            // 
            // gridColumn36
            // 
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 1;
            this.gridColumn36.Width = 100;
            // 
            // gridColumn94
            // 
            this.gridColumn94.Caption = "集货";
            this.gridColumn94.FieldName = "IsCollect";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.OptionsColumn.AllowEdit = false;
            this.gridColumn94.OptionsColumn.AllowFocus = false;
            this.gridColumn94.Width = 42;
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "库存网点";
            this.gridColumn93.FieldName = "BranchName";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.OptionsColumn.AllowEdit = false;
            this.gridColumn93.Width = 76;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "转货到达网点";
            this.gridColumn39.FieldName = "NextBranchName";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.OptionsColumn.AllowFocus = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 6;
            // 
            // gridColumn130
            // 
            this.gridColumn130.Caption = "到货区域";
            this.gridColumn130.FieldName = "Order.ReceiverRegionFullName";
            this.gridColumn130.Name = "gridColumn130";
            this.gridColumn130.OptionsColumn.AllowEdit = false;
            this.gridColumn130.Visible = true;
            this.gridColumn130.VisibleIndex = 14;

            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "目的网点";
            this.gridColumn38.FieldName = "Order.DestBranchName";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn84
            // 
            this.gridColumn84.Caption = "交货方式";
            this.gridColumn84.FieldName = "Order.PickUpType";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.AllowEdit = false;
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 8;
            this.gridColumn84.Width = 47;
            // 
            // gridColumn139
            // 
            this.gridColumn139.Caption = "开单网点";
            this.gridColumn139.FieldName = "Order.BeginBranchName";
            this.gridColumn139.Name = "gridColumn139";
            this.gridColumn139.OptionsColumn.AllowEdit = false;
            this.gridColumn139.Visible = true;
            this.gridColumn139.VisibleIndex = 15;
            this.gridColumn139.Width = 56;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "货物";
            this.gridColumn40.FieldName = "Order.CargoName";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.OptionsColumn.AllowFocus = false;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 9;
            this.gridColumn40.Width = 42;
            // 
            // gridColumn126
            // 
            this.gridColumn126.Caption = "承运费";
            this.gridColumn126.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn126.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn126.FieldName = "CarriageFee";
            this.gridColumn126.Name = "gridColumn126";
            this.gridColumn126.OptionsColumn.AllowEdit = false;
            this.gridColumn126.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CarriageFee", "{0:#,##0.00}")});
            this.gridColumn126.Visible = true;
            this.gridColumn126.VisibleIndex = 7;
            this.gridColumn126.Width = 62;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "到付运费";
            this.gridColumn48.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn48.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn48.FieldName = "Order.NullableArriveFee";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.OptionsColumn.AllowFocus = false;
            this.gridColumn48.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}")});
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 16;
            this.gridColumn48.Width = 59;
            // 
            // gridColumn120
            // 
            this.gridColumn120.Caption = "代收货款";
            this.gridColumn120.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn120.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn120.FieldName = "Order.NullableCODAmount";
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.OptionsColumn.AllowEdit = false;
            this.gridColumn120.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}")});
            this.gridColumn120.Visible = true;
            this.gridColumn120.VisibleIndex = 20;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "重量(T)";
            this.gridColumn42.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn42.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn42.FieldName = "Order.CargoWeightForTon";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.OptionsColumn.AllowFocus = false;
            this.gridColumn42.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoWeightForTon", "{0:0.000}")});
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 10;
            this.gridColumn42.Width = 60;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "计费重量(T)";
            this.gridColumn61.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn61.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn61.FieldName = "Order.ChargeableWeightForTon";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.OptionsColumn.AllowEdit = false;
            this.gridColumn61.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.ChargeableWeightForTon", "{0:0.000}")});
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 6;
            this.gridColumn61.Width = 73;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "件数";
            this.gridColumn43.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn43.FieldName = "Order.CargoPiece";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.OptionsColumn.AllowFocus = false;
            this.gridColumn43.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 12;
            this.gridColumn43.Width = 39;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "体积(m3)";
            this.gridColumn44.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn44.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn44.FieldName = "Order.CargoVolume";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.OptionsColumn.AllowFocus = false;
            this.gridColumn44.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoVolume", "{0:0.000}")});
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 11;
            this.gridColumn44.Width = 63;
            // 
            // gridColumn136
            // 
            this.gridColumn136.Caption = "发货人";
            this.gridColumn136.FieldName = "Order.SenderName";
            this.gridColumn136.Name = "gridColumn136";
            this.gridColumn136.OptionsColumn.AllowEdit = false;
            this.gridColumn136.Visible = true;
            this.gridColumn136.VisibleIndex = 13;
            this.gridColumn136.Width = 47;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "收货人";
            this.gridColumn45.FieldName = "Order.ReceiverName";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.OptionsColumn.AllowFocus = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 14;
            this.gridColumn45.Width = 52;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "电话";
            this.gridColumn37.FieldName = "Order.ReceiverTel";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.OptionsColumn.AllowFocus = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 23;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "手机";
            this.gridColumn46.FieldName = "Order.ReceiverMobile";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.OptionsColumn.AllowFocus = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 22;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "备注";
            this.gridColumn41.FieldName = "Order.Remark";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.AllowFocus = false;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 21;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "库位";
            this.gridColumn56.FieldName = "WarehouseName";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.OptionsColumn.AllowEdit = false;
            this.gridColumn56.OptionsColumn.AllowFocus = false;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 25;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.Appearance.BackColor = System.Drawing.Color.Orange;
            this.repositoryItemSpinEdit3.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.repositoryItemSpinEdit3.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit3_EditValueChanged);
            this.repositoryItemSpinEdit3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
            // 
            // gc_selectCollectTask
            // 
            this.gc_selectCollectTask.Location = new System.Drawing.Point(466, 168);
            this.gc_selectCollectTask.MainView = this.gv_selectCollectTask;
            this.gc_selectCollectTask.Name = "gc_selectCollectTask";
            this.gc_selectCollectTask.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit4,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCalcEdit4});
            this.gc_selectCollectTask.Size = new System.Drawing.Size(643, 330);
            this.gc_selectCollectTask.TabIndex = 8;
            this.gc_selectCollectTask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_selectCollectTask});
            // 
            // gv_selectCollectTask
            // 
            this.gv_selectCollectTask.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn124,
            this.gridColumn95,
            this.gridColumn96,
            this.gridColumn117,
            this.gridColumn97,
            this.gridColumn98,
            this.gridColumn99,
            this.gridColumn100,
            this.gridColumn101,
            this.gridColumn102,
            this.gridColumn104,
            this.gridColumn131,
            this.gridColumn105,
            this.gridColumn85,
            this.gridColumn106,
            this.gridColumn127,
            this.gridColumn107,
            this.gridColumn121,
            this.gridColumn80,
            this.gridColumn108,
            this.gridColumn62,
            this.gridColumn109,
            this.gridColumn110,
            this.gridColumn111,
            this.gridColumn112,
            this.gridColumn113,
            this.gridColumn114,
            this.gridColumn115});
            this.gv_selectCollectTask.GridControl = this.gc_selectCollectTask;
            this.gv_selectCollectTask.GroupCount = 1;
            this.gv_selectCollectTask.Name = "gv_selectCollectTask";
            this.gv_selectCollectTask.OptionsBehavior.AutoExpandAllGroups = true;
            this.gv_selectCollectTask.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_selectCollectTask.OptionsView.ColumnAutoWidth = false;
            this.gv_selectCollectTask.OptionsView.ShowFooter = true;
            this.gv_selectCollectTask.OptionsView.ShowGroupPanel = false;
            this.gv_selectCollectTask.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn131, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_selectCollectTask.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Tasks_RowClick);
            this.gv_selectCollectTask.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_List_CustomDrawRowIndicator);
            this.gv_selectCollectTask.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_RightMenu_MouseUp);
            // 
            // gridColumn124
            // 
            this.gridColumn124.Caption = "司机代收付";
            this.gridColumn124.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn124.FieldName = "IsBehalf";
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.OptionsColumn.AllowEdit = false;
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.ck_IsBehalf_EditValueChanged);
            // 
            // gridColumn95
            // 
            this.gridColumn95.Caption = "选择";
            this.gridColumn95.FieldName = "IsChecked";
            this.gridColumn95.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 0;
            this.gridColumn95.Width = 62;
            // 
            // gridColumn96
            // 
            this.gridColumn96.Caption = "状态";
            this.gridColumn96.FieldName = "Status";
            this.gridColumn96.Name = "gridColumn96";
            this.gridColumn96.OptionsColumn.AllowEdit = false;
            this.gridColumn96.OptionsColumn.AllowFocus = false;
            this.gridColumn96.Visible = true;
            this.gridColumn96.VisibleIndex = 2;
            this.gridColumn96.Width = 62;
            // 
            // gridColumn117
            // 
            this.gridColumn117.Caption = "司机车费";
            this.gridColumn117.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn117.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn117.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn117.FieldName = "DriverFee";
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.OptionsColumn.AllowEdit = false;
            this.gridColumn117.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DriverFee", "{0:#,##0.00}")});
            this.gridColumn117.Visible = true;
            this.gridColumn117.VisibleIndex = 4;
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            this.repositoryItemCalcEdit4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
            // 
            // gridColumn97
            // 
            this.gridColumn97.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
            this.gridColumn97.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn97.Caption = "短驳费";
            this.gridColumn97.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn97.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn97.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn97.FieldName = "ShortFee";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.OptionsColumn.AllowEdit = false;
            this.gridColumn97.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ShortFee", "{0:#,##0.00}")});
            this.gridColumn97.Width = 63;
            // 
            // gridColumn98
            // 
            this.gridColumn98.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
            this.gridColumn98.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn98.Caption = "送货费";
            this.gridColumn98.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn98.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn98.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn98.FieldName = "DeliveryFee";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowEdit = false;
            this.gridColumn98.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DeliveryFee", "{0:#,##0.00}")});
            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 7;
            this.gridColumn98.Width = 60;
            // 
            // gridColumn99
            // 
            this.gridColumn99.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
            this.gridColumn99.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn99.Caption = "中转费";
            this.gridColumn99.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn99.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn99.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn99.FieldName = "TransferFee";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.OptionsColumn.AllowEdit = false;
            this.gridColumn99.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TransferFee", "{0:#,##0.00}")});
            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 6;
            this.gridColumn99.Width = 55;
            // 
            // gridColumn100
            // 
            this.gridColumn100.AppearanceHeader.BackColor = System.Drawing.Color.Orange;
            this.gridColumn100.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn100.Caption = "落地费";
            this.gridColumn100.ColumnEdit = this.repositoryItemCalcEdit4;
            this.gridColumn100.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn100.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn100.FieldName = "LandingFee";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.AllowEdit = false;
            this.gridColumn100.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LandingFee", "{0:#,##0.00}")});
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 5;
            this.gridColumn100.Width = 53;
            // 
            // gridColumn101
            // 
            this.gridColumn101.Caption = "单号";
            this.gridColumn101.FieldName = "OrderID";
            this.gridColumn101.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.AllowEdit = false;
            this.gridColumn101.OptionsColumn.AllowFocus = false;
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 1;
            this.gridColumn101.Width = 100;
            // 
            // gridColumn102
            // 
            this.gridColumn102.Caption = "集货";
            this.gridColumn102.FieldName = "IsCollect";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.OptionsColumn.AllowEdit = false;
            this.gridColumn102.OptionsColumn.AllowFocus = false;
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 12;
            this.gridColumn102.Width = 42;
            // 
            // gridColumn104
            // 
            this.gridColumn104.Caption = "请求网点";
            this.gridColumn104.FieldName = "BranchName";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.AllowEdit = false;
            this.gridColumn104.OptionsColumn.AllowFocus = false;
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 11;
            // 
            // gridColumn131
            // 
            this.gridColumn131.Caption = "到货区域";
            this.gridColumn131.FieldName = "Order.ReceiverRegionFullName";
            this.gridColumn131.Name = "gridColumn131";
            this.gridColumn131.OptionsColumn.AllowEdit = false;
            this.gridColumn131.Visible = true;
            this.gridColumn131.VisibleIndex = 12;
            // 
            // gridColumn105
            // 
            this.gridColumn105.Caption = "目的网点";
            this.gridColumn105.FieldName = "Order.DestBranchName";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "交货方式";
            this.gridColumn85.FieldName = "Order.PickUpType";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.AllowEdit = false;
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 13;
            // 
            // gridColumn106
            // 
            this.gridColumn106.Caption = "货物";
            this.gridColumn106.FieldName = "Order.CargoName";
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.OptionsColumn.AllowEdit = false;
            this.gridColumn106.OptionsColumn.AllowFocus = false;
            this.gridColumn106.Visible = true;
            this.gridColumn106.VisibleIndex = 21;
            this.gridColumn106.Width = 77;
            // 
            // gridColumn127
            // 
            this.gridColumn127.Caption = "承运费";
            this.gridColumn127.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn127.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn127.FieldName = "CarriageFee";
            this.gridColumn127.Name = "gridColumn127";
            this.gridColumn127.OptionsColumn.AllowEdit = false;
            this.gridColumn127.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CarriageFee", "{0:#,##0.00}")});
            this.gridColumn127.Visible = true;
            this.gridColumn127.VisibleIndex = 8;
            // 
            // gridColumn107
            // 
            this.gridColumn107.Caption = "到付运费";
            this.gridColumn107.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn107.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn107.FieldName = "Order.NullableArriveFee";
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.OptionsColumn.AllowEdit = false;
            this.gridColumn107.OptionsColumn.AllowFocus = false;
            this.gridColumn107.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableArriveFee", "{0:#,##0.00}")});
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 9;
            // 
            // gridColumn121
            // 
            this.gridColumn121.Caption = "代收货款";
            this.gridColumn121.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn121.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn121.FieldName = "Order.NullableCODAmount";
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.OptionsColumn.AllowEdit = false;
            this.gridColumn121.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.NullableCODAmount", "{0:#,##0.00}")});
            this.gridColumn121.Visible = true;
            this.gridColumn121.VisibleIndex = 10;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "代收付金额";
            this.gridColumn80.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.gridColumn80.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn80.FieldName = "NullableIsBehalf_TAmount";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowEdit = false;
            this.gridColumn80.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NullableIsBehalf_TAmount", "{0:#,##0.00}")});
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 14;
            // 
            // gridColumn108
            // 
            this.gridColumn108.Caption = "重量(T)";
            this.gridColumn108.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn108.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn108.FieldName = "Order.CargoWeightForTon";
            this.gridColumn108.Name = "gridColumn108";
            this.gridColumn108.OptionsColumn.AllowEdit = false;
            this.gridColumn108.OptionsColumn.AllowFocus = false;
            this.gridColumn108.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoWeightForTon", "{0:0.000}")});
            this.gridColumn108.Visible = true;
            this.gridColumn108.VisibleIndex = 17;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "计费重量(T)";
            this.gridColumn62.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn62.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn62.FieldName = "Order.ChargeableWeightForTon";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.OptionsColumn.AllowEdit = false;
            this.gridColumn62.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.ChargeableWeightForTon", "{0:0.000}")});
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 18;
            // 
            // gridColumn109
            // 
            this.gridColumn109.Caption = "件数";
            this.gridColumn109.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn109.FieldName = "Order.CargoPiece";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.OptionsColumn.AllowEdit = false;
            this.gridColumn109.OptionsColumn.AllowFocus = false;
            this.gridColumn109.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn109.Visible = true;
            this.gridColumn109.VisibleIndex = 19;
            // 
            // gridColumn110
            // 
            this.gridColumn110.Caption = "体积(m3)";
            this.gridColumn110.DisplayFormat.FormatString = "{0:0.000}";
            this.gridColumn110.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn110.FieldName = "Order.CargoVolume";
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.OptionsColumn.AllowEdit = false;
            this.gridColumn110.OptionsColumn.AllowFocus = false;
            this.gridColumn110.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CargoVolume", "{0:0.000}")});
            this.gridColumn110.Visible = true;
            this.gridColumn110.VisibleIndex = 16;
            // 
            // gridColumn111
            // 
            this.gridColumn111.Caption = "收货人";
            this.gridColumn111.FieldName = "Order.ReceiverName";
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.OptionsColumn.AllowEdit = false;
            this.gridColumn111.OptionsColumn.AllowFocus = false;
            this.gridColumn111.Visible = true;
            this.gridColumn111.VisibleIndex = 23;
            // 
            // gridColumn112
            // 
            this.gridColumn112.Caption = "电话";
            this.gridColumn112.FieldName = "Order.ReceiverTel";
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.OptionsColumn.AllowEdit = false;
            this.gridColumn112.OptionsColumn.AllowFocus = false;
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 22;
            // 
            // gridColumn113
            // 
            this.gridColumn113.Caption = "手机";
            this.gridColumn113.FieldName = "Order.ReceiverMobile";
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.OptionsColumn.AllowEdit = false;
            this.gridColumn113.OptionsColumn.AllowFocus = false;
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 24;
            // 
            // gridColumn114
            // 
            this.gridColumn114.Caption = "备注";
            this.gridColumn114.FieldName = "Order.Remark";
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.OptionsColumn.AllowEdit = false;
            this.gridColumn114.OptionsColumn.AllowFocus = false;
            this.gridColumn114.Visible = true;
            this.gridColumn114.VisibleIndex = 20;
            // 
            // gridColumn115
            // 
            this.gridColumn115.Caption = "库位";
            this.gridColumn115.FieldName = "WarehouseName";
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.OptionsColumn.AllowEdit = false;
            this.gridColumn115.OptionsColumn.AllowFocus = false;
            this.gridColumn115.Visible = true;
            this.gridColumn115.VisibleIndex = 15;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.Appearance.BackColor = System.Drawing.Color.Orange;
            this.repositoryItemSpinEdit4.Appearance.Options.UseBackColor = true;
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            this.repositoryItemSpinEdit4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Editor_MouseUp);
            // 
            // ce_select_selectAll
            // 
            this.ce_select_selectAll.Location = new System.Drawing.Point(463, 116);
            this.ce_select_selectAll.Name = "ce_select_selectAll";
            this.ce_select_selectAll.Properties.Caption = "全选";
            this.ce_select_selectAll.Size = new System.Drawing.Size(47, 19);
            this.ce_select_selectAll.StyleController = this.UserControlBaseConvertedLayout;
            this.ce_select_selectAll.TabIndex = 15;
            this.ce_select_selectAll.CheckedChanged += new System.EventHandler(this.ce_select_CheckedChanged);
            // 
            // ce_select_InverseSelect
            // 
            this.ce_select_InverseSelect.Location = new System.Drawing.Point(514, 116);
            this.ce_select_InverseSelect.Name = "ce_select_InverseSelect";
            this.ce_select_InverseSelect.Properties.Caption = "反选";
            this.ce_select_InverseSelect.Size = new System.Drawing.Size(47, 19);
            this.ce_select_InverseSelect.StyleController = this.UserControlBaseConvertedLayout;
            this.ce_select_InverseSelect.TabIndex = 16;
            this.ce_select_InverseSelect.CheckedChanged += new System.EventHandler(this.ce_select_CheckedChanged);
            // 
            // btn_return_selectCheck
            // 
            this.btn_return_selectCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_return_selectCheck.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btn_return_selectCheck.Appearance.Options.UseFont = true;
            this.btn_return_selectCheck.Appearance.Options.UseForeColor = true;
            this.btn_return_selectCheck.Location = new System.Drawing.Point(565, 116);
            this.btn_return_selectCheck.Name = "btn_return_selectCheck";
            this.btn_return_selectCheck.Size = new System.Drawing.Size(48, 22);
            this.btn_return_selectCheck.StyleController = this.UserControlBaseConvertedLayout;
            this.btn_return_selectCheck.TabIndex = 2;
            this.btn_return_selectCheck.Text = "卸载";
            this.btn_return_selectCheck.Click += new System.EventHandler(this.btn_return_selectCheck_Click);
            // 
            // glu_EndBranchID
            // 
            this.glu_EndBranchID.CompanyID = null;
            this.glu_EndBranchID.FiltrateBranchID = null;
            this.glu_EndBranchID.IsContainsSelf = false;
            this.glu_EndBranchID.Location = new System.Drawing.Point(73, 26);
            this.glu_EndBranchID.Name = "glu_EndBranchID";
            this.glu_EndBranchID.ParentID = null;
            this.glu_EndBranchID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.glu_EndBranchID.Properties.AutoComplete = false;
            this.glu_EndBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glu_EndBranchID.Properties.DisplayMember = "Name";
            this.glu_EndBranchID.Properties.ImmediatePopup = true;
            this.glu_EndBranchID.Properties.NullText = "";
            this.glu_EndBranchID.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.glu_EndBranchID.Properties.PopupFormSize = new System.Drawing.Size(550, 300);
            this.glu_EndBranchID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glu_EndBranchID.Properties.ValueMember = "ID";
            this.glu_EndBranchID.Properties.View = this.branchGridLookUpEdit1View;
            this.glu_EndBranchID.Size = new System.Drawing.Size(139, 20);
            this.glu_EndBranchID.StyleController = this.UserControlBaseConvertedLayout;
            this.glu_EndBranchID.TabIndex = 12;
            this.glu_EndBranchID.Tag = "EndBranchID";
            this.glu_EndBranchID.EditValueChanged += new System.EventHandler(this.glu_EndBranchID_EditValueChanged);
            // 
            // branchGridLookUpEdit1View
            // 
            this.branchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_inputBillID
            // 
            this.txt_inputBillID.Location = new System.Drawing.Point(221, 116);
            this.txt_inputBillID.Name = "txt_inputBillID";
            this.txt_inputBillID.Size = new System.Drawing.Size(82, 20);
            this.txt_inputBillID.StyleController = this.UserControlBaseConvertedLayout;
            this.txt_inputBillID.TabIndex = 10;
            this.txt_inputBillID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_BillID_KeyUp);
            // 
            // btn_DamageRegister
            // 
            this.btn_DamageRegister.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_DamageRegister.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btn_DamageRegister.Appearance.Options.UseFont = true;
            this.btn_DamageRegister.Appearance.Options.UseForeColor = true;
            this.btn_DamageRegister.Location = new System.Drawing.Point(830, 116);
            this.btn_DamageRegister.Name = "btn_DamageRegister";
            this.btn_DamageRegister.Size = new System.Drawing.Size(89, 22);
            this.btn_DamageRegister.StyleController = this.UserControlBaseConvertedLayout;
            this.btn_DamageRegister.TabIndex = 18;
            this.btn_DamageRegister.Text = "货损货差登记";
            this.btn_DamageRegister.Click += new System.EventHandler(this.btn_DamageRegister_Click);
            // 
            // ce_unselect_AllSelect
            // 
            this.ce_unselect_AllSelect.Location = new System.Drawing.Point(5, 116);
            this.ce_unselect_AllSelect.Name = "ce_unselect_AllSelect";
            this.ce_unselect_AllSelect.Properties.Caption = "全选";
            this.ce_unselect_AllSelect.Size = new System.Drawing.Size(47, 19);
            this.ce_unselect_AllSelect.StyleController = this.UserControlBaseConvertedLayout;
            this.ce_unselect_AllSelect.TabIndex = 13;
            this.ce_unselect_AllSelect.CheckedChanged += new System.EventHandler(this.ce_select_CheckedChanged);
            // 
            // ce_un_InverseSelect
            // 
            this.ce_un_InverseSelect.Location = new System.Drawing.Point(56, 116);
            this.ce_un_InverseSelect.Name = "ce_un_InverseSelect";
            this.ce_un_InverseSelect.Properties.Caption = "反选";
            this.ce_un_InverseSelect.Size = new System.Drawing.Size(47, 19);
            this.ce_un_InverseSelect.StyleController = this.UserControlBaseConvertedLayout;
            this.ce_un_InverseSelect.TabIndex = 14;
            this.ce_un_InverseSelect.CheckedChanged += new System.EventHandler(this.ce_select_CheckedChanged);
            // 
            // txt_Driver1Mobile
            // 
            this.txt_Driver1Mobile.EnterMoveNextControl = true;
            this.txt_Driver1Mobile.Location = new System.Drawing.Point(988, 2);
            this.txt_Driver1Mobile.Name = "txt_Driver1Mobile";
            this.txt_Driver1Mobile.Size = new System.Drawing.Size(127, 20);
            this.txt_Driver1Mobile.StyleController = this.UserControlBaseConvertedLayout;
            this.txt_Driver1Mobile.TabIndex = 6;
            this.txt_Driver1Mobile.Tag = "Driver1Mobile";
            // 
            // txt_TotalDriverFee
            // 
            this.txt_TotalDriverFee.EnterMoveNextControl = true;
            this.txt_TotalDriverFee.Location = new System.Drawing.Point(287, 26);
            this.txt_TotalDriverFee.MenuManager = this.barManager1;
            this.txt_TotalDriverFee.Name = "txt_TotalDriverFee";
            this.txt_TotalDriverFee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_TotalDriverFee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_TotalDriverFee.Size = new System.Drawing.Size(103, 20);
            this.txt_TotalDriverFee.StyleController = this.UserControlBaseConvertedLayout;
            this.txt_TotalDriverFee.TabIndex = 20;
            this.txt_TotalDriverFee.Tag = "TotalDriverFee";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btn_setNextBranch;
            this.layoutControlItem20.CustomizationFormText = "btn_setNextBranchitem";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "btn_setNextBranchitem";
            this.layoutControlItem20.Size = new System.Drawing.Size(1085, 26);
            this.layoutControlItem20.Text = "btn_setNextBranchitem";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1117, 506);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Select,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem26,
            this.layoutControlItem21,
            this.layoutControlItem27,
            this.layoutControlItem12,
            this.lcg_UnSelect,
            this.splitterItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "groupControl5item";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1117, 506);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            // 
            // lcg_Select
            // 
            this.lcg_Select.CustomizationFormText = "已配载";
            this.lcg_Select.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabPage_SelectTask,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.emptySpaceItem3});
            this.lcg_Select.Location = new System.Drawing.Point(458, 91);
            this.lcg_Select.Name = "lcg_Select";
            this.lcg_Select.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Select.Size = new System.Drawing.Size(659, 415);
            this.lcg_Select.Text = "已配载";
            // 
            // tabPage_SelectTask
            // 
            this.tabPage_SelectTask.CustomizationFormText = "xtraTabControl1item";
            this.tabPage_SelectTask.Location = new System.Drawing.Point(0, 26);
            this.tabPage_SelectTask.Name = "tabPage_SelectTask";
            this.tabPage_SelectTask.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabPage_SelectTask.SelectedTabPage = this.tab_pickUpTask;
            this.tabPage_SelectTask.SelectedTabPageIndex = 0;
            this.tabPage_SelectTask.Size = new System.Drawing.Size(653, 363);
            this.tabPage_SelectTask.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tab_pickUpTask,
            this.tab_deliverTask,
            this.tab_branchToBranchTask,
            this.tab_collectTask});
            this.tabPage_SelectTask.Text = "tabPage_SelectTask";
            this.tabPage_SelectTask.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabPage_SelectTask_SelectedPageChanged);
            // 
            // tab_pickUpTask
            // 
            this.tab_pickUpTask.CustomizationFormText = "接货任务(0条)";
            this.tab_pickUpTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.tab_pickUpTask.Location = new System.Drawing.Point(0, 0);
            this.tab_pickUpTask.Name = "tab_pickUpTask";
            this.tab_pickUpTask.Size = new System.Drawing.Size(647, 334);
            this.tab_pickUpTask.Tag = "接货";
            this.tab_pickUpTask.Text = "接货任务(0条)";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.gc_selectPickUpTask;
            this.layoutControlItem17.CustomizationFormText = "gc_selectPickUpTaskitem";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "gc_selectPickUpTaskitem";
            this.layoutControlItem17.Size = new System.Drawing.Size(647, 334);
            this.layoutControlItem17.Text = "gc_selectPickUpTaskitem";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // tab_deliverTask
            // 
            this.tab_deliverTask.CustomizationFormText = "送货任务(0条)";
            this.tab_deliverTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.gc_selectDeliverTaskitem});
            this.tab_deliverTask.Location = new System.Drawing.Point(0, 0);
            this.tab_deliverTask.Name = "tab_deliverTask";
            this.tab_deliverTask.Size = new System.Drawing.Size(647, 334);
            this.tab_deliverTask.Tag = "送货";
            this.tab_deliverTask.Text = "送货任务(0条)";
            // 
            // gc_selectDeliverTaskitem
            // 
            this.gc_selectDeliverTaskitem.Control = this.gc_selectDeliverTask;
            this.gc_selectDeliverTaskitem.CustomizationFormText = "gc_selectDeliverTaskitem";
            this.gc_selectDeliverTaskitem.Location = new System.Drawing.Point(0, 0);
            this.gc_selectDeliverTaskitem.Name = "gc_selectDeliverTaskitem";
            this.gc_selectDeliverTaskitem.Size = new System.Drawing.Size(647, 334);
            this.gc_selectDeliverTaskitem.Text = "gc_selectDeliverTaskitem";
            this.gc_selectDeliverTaskitem.TextSize = new System.Drawing.Size(0, 0);
            this.gc_selectDeliverTaskitem.TextToControlDistance = 0;
            this.gc_selectDeliverTaskitem.TextVisible = false;
            // 
            // tab_branchToBranchTask
            // 
            this.tab_branchToBranchTask.CustomizationFormText = "转货任务（0条）";
            this.tab_branchToBranchTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem29,
            this.emptySpaceItem2});
            this.tab_branchToBranchTask.Location = new System.Drawing.Point(0, 0);
            this.tab_branchToBranchTask.Name = "tab_branchToBranchTask";
            this.tab_branchToBranchTask.Size = new System.Drawing.Size(647, 334);
            this.tab_branchToBranchTask.Tag = "转货";
            this.tab_branchToBranchTask.Text = "转货任务（0条）";
        }

        private void InitializeComponentPart4()
        {
            FunctionButton button = new FunctionButton();//保存并关闭
            FunctionButton button2 = new FunctionButton();//保存
            FunctionButton button3 = new FunctionButton();//保存并新增
            FunctionButton button4 = new FunctionButton();//发车
            FunctionButton button5 = new FunctionButton();//打印装货清单
            FunctionButton button9 = new FunctionButton();//打印运输协议
            FunctionButton button11 = new FunctionButton();//刷新

            this.layoutControlItem19.Control = this.gc_selectBranchToBranchTask;
            this.layoutControlItem19.CustomizationFormText = "gc_selectBranchToBranchTaskitem";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem19.Name = "gc_selectBranchToBranchTaskitem";
            this.layoutControlItem19.Size = new System.Drawing.Size(647, 308);
            this.layoutControlItem19.Text = "gc_selectBranchToBranchTaskitem";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;

            this.layoutControlItem29.Control = this.btn_calc;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(183, 26);
            this.layoutControlItem29.Text = "layoutControlItem29";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextToControlDistance = 0;
            this.layoutControlItem29.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(183, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(464, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

            this.tab_collectTask.CustomizationFormText = "集货任务（0条）";
            this.tab_collectTask.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.gc_selectCollectTaskitem });
            this.tab_collectTask.Location = new System.Drawing.Point(0, 0);
            this.tab_collectTask.Name = "tab_collectTask";
            this.tab_collectTask.Size = new System.Drawing.Size(647, 334);
            this.tab_collectTask.Tag = "集货";
            this.tab_collectTask.Text = "集货任务（0条）";

            this.gc_selectCollectTaskitem.Control = this.gc_selectCollectTask;
            this.gc_selectCollectTaskitem.CustomizationFormText = "gc_selectCollectTaskitem";
            this.gc_selectCollectTaskitem.Location = new System.Drawing.Point(0, 0);
            this.gc_selectCollectTaskitem.Name = "gc_selectCollectTaskitem";
            this.gc_selectCollectTaskitem.Size = new System.Drawing.Size(647, 334);
            this.gc_selectCollectTaskitem.Text = "gc_selectCollectTaskitem";
            this.gc_selectCollectTaskitem.TextSize = new System.Drawing.Size(0, 0);
            this.gc_selectCollectTaskitem.TextToControlDistance = 0;
            this.gc_selectCollectTaskitem.TextVisible = false;

            this.layoutControlItem14.Control = this.ce_select_selectAll;
            this.layoutControlItem14.CustomizationFormText = "ce_select_selectAllitem";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "ce_select_selectAllitem";
            this.layoutControlItem14.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem14.Text = "ce_select_selectAllitem";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;

            this.layoutControlItem15.Control = this.ce_select_InverseSelect;
            this.layoutControlItem15.CustomizationFormText = "ce_select_InverseSelectitem";
            this.layoutControlItem15.Location = new System.Drawing.Point(51, 0);
            this.layoutControlItem15.Name = "ce_select_InverseSelectitem";
            this.layoutControlItem15.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem15.Text = "ce_select_InverseSelectitem";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;

            this.layoutControlItem9.Control = this.btn_return_selectCheck;
            this.layoutControlItem9.CustomizationFormText = "btn_return_selectCheckitem";
            this.layoutControlItem9.Location = new System.Drawing.Point(102, 0);
            this.layoutControlItem9.Name = "btn_return_selectCheckitem";
            this.layoutControlItem9.Size = new System.Drawing.Size(52, 26);
            this.layoutControlItem9.Text = "btn_return_selectCheckitem";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;

            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.txt_inputRemoveBillID;
            this.layoutControlItem13.CustomizationFormText = "输入单号卸载";
            this.layoutControlItem13.Location = new System.Drawing.Point(154, 0);
            this.layoutControlItem13.Name = "txt_inputRemoveBillIDitem";
            this.layoutControlItem13.Size = new System.Drawing.Size(213, 26);
            this.layoutControlItem13.Text = "单号卸载";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem16.Control = this.btn_DamageRegister;
            this.layoutControlItem16.CustomizationFormText = "btn_DamageRegisteritem";
            this.layoutControlItem16.Location = new System.Drawing.Point(367, 0);
            this.layoutControlItem16.Name = "btn_DamageRegisteritem";
            this.layoutControlItem16.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItem16.Text = "btn_DamageRegisteritem";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;

            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(460, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(193, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem6.Control = this.txt_tripID;
            this.layoutControlItem6.CustomizationFormText = "趟次号：";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "txt_tripIDitem";
            this.layoutControlItem6.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem6.Text = "趟次号：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem7.Control = this.de_BeginDateTime;
            this.layoutControlItem7.CustomizationFormText = "发车时间：";
            this.layoutControlItem7.Location = new System.Drawing.Point(214, 0);
            this.layoutControlItem7.Name = "de_BeginDateTimeitem";
            this.layoutControlItem7.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem7.Text = "趟次时间：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem5.AllowHtmlStringInCaption = true;
            this.layoutControlItem5.Control = this.glu_VehicleID;
            this.layoutControlItem5.CustomizationFormText = "车辆：";
            this.layoutControlItem5.Location = new System.Drawing.Point(393, 0);
            this.layoutControlItem5.Name = "glu_VehicleIDitem";
            this.layoutControlItem5.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem5.Text = "<color=red>*</color>车辆：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem8.AllowHtmlStringInCaption = true;
            this.layoutControlItem8.Control = this.txt_Driver1Name;
            this.layoutControlItem8.CustomizationFormText = "司机：";
            this.layoutControlItem8.Location = new System.Drawing.Point(752, 0);
            this.layoutControlItem8.Name = "txt_Driver1Nameitem";
            this.layoutControlItem8.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem8.Text = "<color=red>*</color>司机：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem4.Control = this.ce_IsBehalf;
            this.layoutControlItem4.CustomizationFormText = "ce_IsBehalfitem";
            this.layoutControlItem4.Location = new System.Drawing.Point(392, 24);
            this.layoutControlItem4.Name = "ce_IsBehalfitem";
            this.layoutControlItem4.Size = new System.Drawing.Size(91, 29);
            this.layoutControlItem4.Text = "ce_IsBehalfitem";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;

            this.layoutControlItem11.AllowHtmlStringInCaption = true;
            this.layoutControlItem11.Control = this.txt_Driver1Mobile;
            this.layoutControlItem11.CustomizationFormText = "司机手机：";
            this.layoutControlItem11.Location = new System.Drawing.Point(915, 0);
            this.layoutControlItem11.Name = "txt_Driver1Mobileitem";
            this.layoutControlItem11.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem11.Text = "<color=red>*</color>司机手机：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem2.Control = this.rg_taskType;
            this.layoutControlItem2.CustomizationFormText = "趟次类型：";
            this.layoutControlItem2.Location = new System.Drawing.Point(483, 24);
            this.layoutControlItem2.Name = "rg_taskTypeitem";
            this.layoutControlItem2.Size = new System.Drawing.Size(269, 29);
            this.layoutControlItem2.Text = "趟次类型：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;

            this.layoutControlItem10.AllowHtmlStringInCaption = true;
            this.layoutControlItem10.Control = this.glu_EndBranchID;
            this.layoutControlItem10.CustomizationFormText = "目的网点：";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.Name = "glu_EndBranchIDitem";
            this.layoutControlItem10.Size = new System.Drawing.Size(214, 29);
            this.layoutControlItem10.Text = "<color=red>*</color>目的网点：";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem26.Control = this.txt_TotalDriverFee;
            this.layoutControlItem26.CustomizationFormText = "司机车费：";
            this.layoutControlItem26.Location = new System.Drawing.Point(214, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(178, 29);
            this.layoutControlItem26.Text = "司机车费：";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem21.Control = this.txt_tripDescript;
            this.layoutControlItem21.CustomizationFormText = "趟次说明：";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(0, 38);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(90, 38);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(1117, 38);
            this.layoutControlItem21.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "趟次说明：";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem27.Control = this.glu_TripTeamID;
            this.layoutControlItem27.CustomizationFormText = "车队：";
            this.layoutControlItem27.Location = new System.Drawing.Point(586, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem27.Text = "车队：";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem12.Control = this.me_Remark;
            this.layoutControlItem12.CustomizationFormText = "备注：";
            this.layoutControlItem12.Location = new System.Drawing.Point(752, 24);
            this.layoutControlItem12.Name = "me_Remarkitem";
            this.layoutControlItem12.Size = new System.Drawing.Size(365, 29);
            this.layoutControlItem12.Text = "备注：";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(67, 14);

            this.lcg_UnSelect.CustomizationFormText = "在库货源";
            this.lcg_UnSelect.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem22, this.layoutControlItem24, this.layoutControlItem25, this.layoutControlItem3, this.lci_pc_Select, this.layoutControlItem23, this.layoutControlItem28, this.emptySpaceItem1, this.layoutControlItem1 });
            this.lcg_UnSelect.Location = new System.Drawing.Point(0, 91);
            this.lcg_UnSelect.Name = "lcg_UnSelect";
            this.lcg_UnSelect.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_UnSelect.Size = new System.Drawing.Size(453, 415);
            this.lcg_UnSelect.Text = "货源";

            this.layoutControlItem22.Control = this.gc_UnSelectTasks;
            this.layoutControlItem22.CustomizationFormText = "gc_UnSelectTasksitem";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem22.Name = "gc_UnSelectTasksitem";
            this.layoutControlItem22.Size = new System.Drawing.Size(447, 363);
            this.layoutControlItem22.Text = "gc_UnSelectTasksitem";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;

            this.layoutControlItem24.Control = this.ce_unselect_AllSelect;
            this.layoutControlItem24.CustomizationFormText = "ce_unselect_AllSelectitem";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "ce_unselect_AllSelectitem";
            this.layoutControlItem24.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem24.Text = "ce_unselect_AllSelectitem";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;

            this.layoutControlItem25.Control = this.ce_un_InverseSelect;
            this.layoutControlItem25.CustomizationFormText = "ce_un_InverseSelectitem";
            this.layoutControlItem25.Location = new System.Drawing.Point(51, 0);
            this.layoutControlItem25.Name = "ce_un_InverseSelectitem";
            this.layoutControlItem25.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem25.Text = "ce_un_InverseSelectitem";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;

            this.layoutControlItem3.Control = this.btn_select_selectCheck;
            this.layoutControlItem3.CustomizationFormText = "配载";
            this.layoutControlItem3.Location = new System.Drawing.Point(102, 0);
            this.layoutControlItem3.Name = "btn_select_selectCheckitem";
            this.layoutControlItem3.Size = new System.Drawing.Size(43, 26);
            this.layoutControlItem3.Text = "配载";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;

            this.layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem23.Control = this.txt_inputBillID;
            this.layoutControlItem23.CustomizationFormText = "单号配载";
            this.layoutControlItem23.Location = new System.Drawing.Point(145, 0);
            this.layoutControlItem23.Name = "txt_inputBillIDitem";
            this.layoutControlItem23.Size = new System.Drawing.Size(157, 26);
            this.layoutControlItem23.Text = "单号配载";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(67, 14);

            this.layoutControlItem28.Control = this.simpleButton1;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(302, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem28.Text = "layoutControlItem28";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextToControlDistance = 0;
            this.layoutControlItem28.TextVisible = false;

            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(432, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(15, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem1.Control = this.btn_getTask;
            this.layoutControlItem1.CustomizationFormText = "btn_getTaskitem";
            this.layoutControlItem1.Location = new System.Drawing.Point(365, 0);
            this.layoutControlItem1.Name = "btn_getTaskitem";
            this.layoutControlItem1.Size = new System.Drawing.Size(67, 26);
            this.layoutControlItem1.Text = "btn_getTaskitem";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;

            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(453, 91);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 415);

            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(BarLinkUserDefines.None, false, this.btn_selectBanch, false), new DevExpress.XtraBars.LinkPersistInfo(this.btn_refreshData), new DevExpress.XtraBars.LinkPersistInfo(this.btn_copyCellValue) });
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            
            button.Authorization = false;
            button.Caption = "保存并关闭";
            button.Enabled = true;
            button.Image = Properties.Resources.保存并关闭;
            button.Visible = false;

            button2.Authorization = false;
            button2.Caption = "保存";
            button2.Enabled = true;
            button2.Image = Properties.Resources.保存;
            button2.ShortcutKey = Keys.S | Keys.Control;

            button3.Authorization = false;
            button3.Caption = "保存并新增";
            button3.Enabled = true;
            button3.Image = Properties.Resources.保存并新增;
            button3.Visible = false;

            button4.Authorization = false;
            button4.Caption = "发车";
            button4.Enabled = true;
            button4.Image = Properties.Resources.发车;
            button4.Permission = FunctionPermission.UCPickUpAndDeliveryServiceNewDeparture;

            button5.Authorization = false;
            button5.Caption = "打印装货清单";
            button5.Enabled = true;
            button5.Image = Properties.Resources.打印;
            button5.Permission = FunctionPermission.UCPickUpAndDeliveryServiceNewBillPrint;

            button9.Authorization = false;
            button9.Caption = "查看运输协议";
            button9.Enabled = true;
            button9.Image = Properties.Resources.打印;
            button9.Permission = FunctionPermission.UCPickUpAndDeliveryServiceNewReportPrint;

            button11.Authorization = false;
            button11.Caption = "刷新趟次";
            button11.Enabled = true;
            button11.Image = Properties.Resources.刷新;
            button11.ShortcutKey = Keys.R | Keys.Control;

            base.Buttons.Add(button);
            base.Buttons.Add(button2);
            base.Buttons.Add(button3);
            base.Buttons.Add(button4);

            base.Buttons.Add(button5);
            base.Buttons.Add(button9);
            
            base.Buttons.Add(button11);
            base.Controls.Add(this.UserControlBaseConvertedLayout);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Name = "UCPickUpAndDeliveryService";
            base.Size = new System.Drawing.Size(1117, 506);
            
            ((System.ComponentModel.ISupportInitialize) this.gv_UnSelectOrderTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_UnSelectTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_UnSelectPreOrderTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_UnSelectBranchToBranch).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.me_Remark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.UserControlBaseConvertedLayout).EndInit();

            this.UserControlBaseConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) ((GridLookUpEdit) this.glu_TripTeamID).Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.teamGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_tripDescript.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_IsBehalf.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) ((GridLookUpEdit) this.glu_VehicleID).Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_tripID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.rg_taskType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.de_BeginDateTime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.de_BeginDateTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_Driver1Name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_inputRemoveBillID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectPickUpTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_selectPickUpTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCalcEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemSpinEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectDeliverTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_selectDeliverTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCalcEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemSpinEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectBranchToBranchTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_selectBranchToBranchTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ck_IsBehalf).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCalcEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemSpinEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectCollectTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gv_selectCollectTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemCalcEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repositoryItemSpinEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_select_selectAll.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_select_InverseSelect.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) ((GridLookUpEdit) this.glu_EndBranchID).Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.branchGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_inputBillID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_unselect_AllSelect.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.ce_un_InverseSelect.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_Driver1Mobile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.txt_TotalDriverFee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.lcg_Select).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tabPage_SelectTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tab_pickUpTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tab_deliverTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectDeliverTaskitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tab_branchToBranchTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.tab_collectTask).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gc_selectCollectTaskitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.lcg_UnSelect).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.dxValidationProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.popupMenu1).EndInit();
            base.ResumeLayout(false);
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
        private DevExpress.XtraEditors.PanelControl pc_Select;
        private DevExpress.XtraEditors.SimpleButton btn_select_selectAll;
        private DevExpress.XtraEditors.SimpleButton btn_return_selectAll;
        private DevExpress.XtraLayout.LayoutControlItem lci_pc_Select;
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
