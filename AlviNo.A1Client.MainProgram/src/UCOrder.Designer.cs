using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCOrder
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCOrder));
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton6 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton7 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton8 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.txt_SenderName = new AlviNo.A1Client.Forms.Controls.SenderPopupContainerEdit();
            this.txt_SenderTel = new DevExpress.XtraEditors.TextEdit();
            this.txt_SenderMobile = new DevExpress.XtraEditors.TextEdit();
            this.lk_SenderRegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.regionGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_SenderStreet = new DevExpress.XtraEditors.TextEdit();
            this.txt_ReceiverName = new AlviNo.A1Client.Forms.Controls.ReceiverPopupContainerEdit();
            this.txt_ReceiverTel = new DevExpress.XtraEditors.TextEdit();
            this.txt_ReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            this.lk_ReceiverRegionID = new AlviNo.A1Client.Forms.Controls.RegionGridLookUpEdit();
            this.regionGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_ReceiverStreet = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo1Name = new AlviNo.A1Client.Forms.Controls.CargoNamePopupContainerEdit();
            this.txt_Cargo1Package = new AlviNo.A1Client.Forms.Controls.CargoPackagePopupContainerEdit();
            this.txt_Cargo1SizeType = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo1Piece = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo1Weight = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo1Volume = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo2Name = new AlviNo.A1Client.Forms.Controls.CargoNamePopupContainerEdit();
            this.txt_Cargo2Package = new AlviNo.A1Client.Forms.Controls.CargoPackagePopupContainerEdit();
            this.txt_Cargo2SizeType = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo2Piece = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo2Weight = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo2Volume = new DevExpress.XtraEditors.TextEdit();
            this.txt_FreightFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_GetCargoFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_DeliveryFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_SMSFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_CODAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_CODFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_InsuredDeclaredValue = new DevExpress.XtraEditors.TextEdit();
            this.txt_InsuredFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_BranchBusinessFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_RebateAmount = new DevExpress.XtraEditors.TextEdit();
            this.txt_RebateReceiver = new DevExpress.XtraEditors.TextEdit();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_ID = new DevExpress.XtraEditors.TextEdit();
            this.rg_PickUpType = new DevExpress.XtraEditors.RadioGroup();
            this.lbl_Title = new DevExpress.XtraEditors.LabelControl();
            this.lk_BusinessEmployeeID = new AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit();
            this.employeeGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnl_Layout = new DevExpress.XtraEditors.PanelControl();
            this.txt_DeductionFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_ContractFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_ArriveFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_PayCashFee = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Required_DeliveryFee = new DevExpress.XtraEditors.LabelControl();
            this.lbl_CargoFreightFeeForVolume = new DevExpress.XtraEditors.LabelControl();
            this.lbl_CargoFreightFeeForWeight = new DevExpress.XtraEditors.LabelControl();
            this.lbl_CargoFreightFeeForPiece = new DevExpress.XtraEditors.LabelControl();
            this.txt_Cargo2PriceForVolume = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo1PriceForVolume = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo2PriceForWeight = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo1PriceForWeight = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo2PriceForPiece = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cargo1PriceForPiece = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ContractPartnerName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_PreOrderID = new DevExpress.XtraEditors.LabelControl();
            this.date_BusinessDate = new DevExpress.XtraEditors.DateEdit();
            this.ck_ReceiptType = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txt_ReceiptCustom = new DevExpress.XtraEditors.TextEdit();
            this.txt_OtherFee = new DevExpress.XtraEditors.TextEdit();
            this.txt_StevedoreFee = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Required_ReimburseExternalBranchID = new DevExpress.XtraEditors.LabelControl();
            this.txt_ReimburseFee = new DevExpress.XtraEditors.TextEdit();
            this.lk_ReimburseExternalBranchID = new AlviNo.A1Client.Forms.Controls.ExternalBranchGridLookUpEdit();
            this.externalBranchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbl_SettlementStatus = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Status = new DevExpress.XtraEditors.LabelControl();
            this.lk_InEmployeeID = new AlviNo.A1Client.Forms.Controls.EmployeeGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbl_Required_InEmployeeID = new DevExpress.XtraEditors.LabelControl();
            this.lk_BusinessBranchID = new AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pc_COD = new AlviNo.A1Client.Forms.Controls.CODPopupContainerEdit();
            this.lk_ContractCustomerID = new AlviNo.A1Client.Forms.Controls.CustomerGridLookUpEdit();
            this.customerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbl_Required_SettlementType = new DevExpress.XtraEditors.LabelControl();
            this.lbl_GetCargoVehicleID = new DevExpress.XtraEditors.LabelControl();
            this.lbl_OperateDate = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TotalFee = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginBranchName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_OperatorName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_CargoVolume = new DevExpress.XtraEditors.LabelControl();
            this.lbl_CargoWeight = new DevExpress.XtraEditors.LabelControl();
            this.lbl_CargoPiece = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_Warehouse = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_ContractCustomerID = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_BusinessBranchID = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_InsuredFee = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_CODFee = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_COD = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_FreightFee = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_Receipt = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_SenderMobile = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_SenderTel = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_ReceiverMobile = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_ReceiverTel = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_SenderStreet = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_ReceiverStreet = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_CargoSizeType = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_RebateReceiver = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_CargoVolume = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_CargoWeight = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_CargoPiece = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_CargoPackage = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_CargoName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_OrderID = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_PickUpType = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_ReceiverRegionID = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_SenderRegionID = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_ReceiverName = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Required_SenderName = new DevExpress.XtraEditors.LabelControl();
            this.tlk_WarehouseID = new AlviNo.A1Client.Forms.Controls.WarehouseTreeListLookUpEdit();
            this.warehouseTreeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_SenderRegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverRegionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Package.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1SizeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Piece.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Package.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2SizeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Piece.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FreightFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetCargoFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeliveryFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SMSFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CODAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CODFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InsuredDeclaredValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InsuredFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BranchBusinessFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RebateAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RebateReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_PickUpType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessEmployeeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Layout)).BeginInit();
            this.pnl_Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeductionFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ArriveFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PayCashFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2PriceForVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1PriceForVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2PriceForWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1PriceForWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2PriceForPiece.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1PriceForPiece.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ReceiptType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiptCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OtherFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StevedoreFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReimburseFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReimburseExternalBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalBranchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_InEmployeeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_COD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ContractCustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlk_WarehouseID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseTreeListLookUpEdit1TreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_SenderName
            // 
            this.txt_SenderName.Location = new System.Drawing.Point(76, 89);
            this.txt_SenderName.Name = "txt_SenderName";
            this.txt_SenderName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_SenderName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SenderName.Size = new System.Drawing.Size(324, 18);
            this.txt_SenderName.TabIndex = 22;
            // 
            // txt_SenderTel
            // 
            this.txt_SenderTel.EnterMoveNextControl = true;
            this.txt_SenderTel.Location = new System.Drawing.Point(76, 114);
            this.txt_SenderTel.Name = "txt_SenderTel";
            this.txt_SenderTel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_SenderTel.Size = new System.Drawing.Size(129, 18);
            this.txt_SenderTel.TabIndex = 24;
            // 
            // txt_SenderMobile
            // 
            this.txt_SenderMobile.EnterMoveNextControl = true;
            this.txt_SenderMobile.Location = new System.Drawing.Point(271, 114);
            this.txt_SenderMobile.Name = "txt_SenderMobile";
            this.txt_SenderMobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_SenderMobile.Size = new System.Drawing.Size(129, 18);
            this.txt_SenderMobile.TabIndex = 26;
            // 
            // lk_SenderRegionID
            // 
            this.lk_SenderRegionID.Location = new System.Drawing.Point(76, 139);
            this.lk_SenderRegionID.Name = "lk_SenderRegionID";
            this.lk_SenderRegionID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lk_SenderRegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_SenderRegionID.Properties.NullText = "";
            this.lk_SenderRegionID.Properties.View = this.regionGridLookUpEdit1View;
            this.lk_SenderRegionID.Size = new System.Drawing.Size(324, 18);
            this.lk_SenderRegionID.TabIndex = 28;
            // 
            // regionGridLookUpEdit1View
            // 
            this.regionGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.regionGridLookUpEdit1View.Name = "regionGridLookUpEdit1View";
            this.regionGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regionGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_SenderStreet
            // 
            this.txt_SenderStreet.EnterMoveNextControl = true;
            this.txt_SenderStreet.Location = new System.Drawing.Point(76, 164);
            this.txt_SenderStreet.Name = "txt_SenderStreet";
            this.txt_SenderStreet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_SenderStreet.Size = new System.Drawing.Size(324, 18);
            this.txt_SenderStreet.TabIndex = 30;
            // 
            // txt_ReceiverName
            // 
            this.txt_ReceiverName.Location = new System.Drawing.Point(466, 89);
            this.txt_ReceiverName.Name = "txt_ReceiverName";
            this.txt_ReceiverName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ReceiverName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_ReceiverName.Size = new System.Drawing.Size(324, 18);
            this.txt_ReceiverName.TabIndex = 42;
            // 
            // txt_ReceiverTel
            // 
            this.txt_ReceiverTel.EnterMoveNextControl = true;
            this.txt_ReceiverTel.Location = new System.Drawing.Point(466, 114);
            this.txt_ReceiverTel.Name = "txt_ReceiverTel";
            this.txt_ReceiverTel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ReceiverTel.Size = new System.Drawing.Size(129, 18);
            this.txt_ReceiverTel.TabIndex = 44;
            // 
            // txt_ReceiverMobile
            // 
            this.txt_ReceiverMobile.EnterMoveNextControl = true;
            this.txt_ReceiverMobile.Location = new System.Drawing.Point(661, 114);
            this.txt_ReceiverMobile.Name = "txt_ReceiverMobile";
            this.txt_ReceiverMobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ReceiverMobile.Size = new System.Drawing.Size(129, 18);
            this.txt_ReceiverMobile.TabIndex = 46;
            // 
            // lk_ReceiverRegionID
            // 
            this.lk_ReceiverRegionID.Location = new System.Drawing.Point(466, 139);
            this.lk_ReceiverRegionID.Name = "lk_ReceiverRegionID";
            this.lk_ReceiverRegionID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lk_ReceiverRegionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_ReceiverRegionID.Properties.NullText = "";
            this.lk_ReceiverRegionID.Properties.View = this.regionGridLookUpEdit2View;
            this.lk_ReceiverRegionID.Size = new System.Drawing.Size(324, 18);
            this.lk_ReceiverRegionID.TabIndex = 48;
            // 
            // regionGridLookUpEdit2View
            // 
            this.regionGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.regionGridLookUpEdit2View.Name = "regionGridLookUpEdit2View";
            this.regionGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regionGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_ReceiverStreet
            // 
            this.txt_ReceiverStreet.EnterMoveNextControl = true;
            this.txt_ReceiverStreet.Location = new System.Drawing.Point(466, 164);
            this.txt_ReceiverStreet.Name = "txt_ReceiverStreet";
            this.txt_ReceiverStreet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ReceiverStreet.Size = new System.Drawing.Size(324, 18);
            this.txt_ReceiverStreet.TabIndex = 50;
            // 
            // txt_Cargo1Name
            // 
            this.txt_Cargo1Name.Location = new System.Drawing.Point(11, 214);
            this.txt_Cargo1Name.Name = "txt_Cargo1Name";
            this.txt_Cargo1Name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo1Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Cargo1Name.Size = new System.Drawing.Size(129, 18);
            this.txt_Cargo1Name.TabIndex = 62;
            // 
            // txt_Cargo1Package
            // 
            this.txt_Cargo1Package.Location = new System.Drawing.Point(141, 214);
            this.txt_Cargo1Package.Name = "txt_Cargo1Package";
            this.txt_Cargo1Package.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo1Package.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Cargo1Package.Size = new System.Drawing.Size(129, 18);
            this.txt_Cargo1Package.TabIndex = 64;
            // 
            // txt_Cargo1SizeType
            // 
            this.txt_Cargo1SizeType.EnterMoveNextControl = true;
            this.txt_Cargo1SizeType.Location = new System.Drawing.Point(271, 214);
            this.txt_Cargo1SizeType.Name = "txt_Cargo1SizeType";
            this.txt_Cargo1SizeType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo1SizeType.Size = new System.Drawing.Size(129, 18);
            this.txt_Cargo1SizeType.TabIndex = 66;
            // 
            // txt_Cargo1Piece
            // 
            this.txt_Cargo1Piece.EnterMoveNextControl = true;
            this.txt_Cargo1Piece.Location = new System.Drawing.Point(401, 214);
            this.txt_Cargo1Piece.Name = "txt_Cargo1Piece";
            this.txt_Cargo1Piece.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo1Piece.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo1Piece.TabIndex = 68;
            // 
            // txt_Cargo1Weight
            // 
            this.txt_Cargo1Weight.EnterMoveNextControl = true;
            this.txt_Cargo1Weight.Location = new System.Drawing.Point(531, 214);
            this.txt_Cargo1Weight.Name = "txt_Cargo1Weight";
            this.txt_Cargo1Weight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo1Weight.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo1Weight.TabIndex = 71;
            // 
            // txt_Cargo1Volume
            // 
            this.txt_Cargo1Volume.EnterMoveNextControl = true;
            this.txt_Cargo1Volume.Location = new System.Drawing.Point(661, 214);
            this.txt_Cargo1Volume.Name = "txt_Cargo1Volume";
            this.txt_Cargo1Volume.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo1Volume.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo1Volume.TabIndex = 74;
            // 
            // txt_Cargo2Name
            // 
            this.txt_Cargo2Name.Location = new System.Drawing.Point(11, 239);
            this.txt_Cargo2Name.Name = "txt_Cargo2Name";
            this.txt_Cargo2Name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo2Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Cargo2Name.Size = new System.Drawing.Size(129, 18);
            this.txt_Cargo2Name.TabIndex = 81;
            // 
            // txt_Cargo2Package
            // 
            this.txt_Cargo2Package.Location = new System.Drawing.Point(141, 239);
            this.txt_Cargo2Package.Name = "txt_Cargo2Package";
            this.txt_Cargo2Package.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo2Package.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Cargo2Package.Size = new System.Drawing.Size(129, 18);
            this.txt_Cargo2Package.TabIndex = 82;
            // 
            // txt_Cargo2SizeType
            // 
            this.txt_Cargo2SizeType.EnterMoveNextControl = true;
            this.txt_Cargo2SizeType.Location = new System.Drawing.Point(271, 239);
            this.txt_Cargo2SizeType.Name = "txt_Cargo2SizeType";
            this.txt_Cargo2SizeType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo2SizeType.Size = new System.Drawing.Size(129, 18);
            this.txt_Cargo2SizeType.TabIndex = 83;
            // 
            // txt_Cargo2Piece
            // 
            this.txt_Cargo2Piece.EnterMoveNextControl = true;
            this.txt_Cargo2Piece.Location = new System.Drawing.Point(401, 239);
            this.txt_Cargo2Piece.Name = "txt_Cargo2Piece";
            this.txt_Cargo2Piece.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo2Piece.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo2Piece.TabIndex = 84;
            // 
            // txt_Cargo2Weight
            // 
            this.txt_Cargo2Weight.EnterMoveNextControl = true;
            this.txt_Cargo2Weight.Location = new System.Drawing.Point(531, 239);
            this.txt_Cargo2Weight.Name = "txt_Cargo2Weight";
            this.txt_Cargo2Weight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo2Weight.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo2Weight.TabIndex = 86;
            // 
            // txt_Cargo2Volume
            // 
            this.txt_Cargo2Volume.EnterMoveNextControl = true;
            this.txt_Cargo2Volume.Location = new System.Drawing.Point(661, 239);
            this.txt_Cargo2Volume.Name = "txt_Cargo2Volume";
            this.txt_Cargo2Volume.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo2Volume.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo2Volume.TabIndex = 88;
            // 
            // txt_FreightFee
            // 
            this.txt_FreightFee.EnterMoveNextControl = true;
            this.txt_FreightFee.Location = new System.Drawing.Point(11, 314);
            this.txt_FreightFee.Name = "txt_FreightFee";
            this.txt_FreightFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_FreightFee.Size = new System.Drawing.Size(129, 18);
            this.txt_FreightFee.TabIndex = 122;
            // 
            // txt_GetCargoFee
            // 
            this.txt_GetCargoFee.EnterMoveNextControl = true;
            this.txt_GetCargoFee.Location = new System.Drawing.Point(141, 314);
            this.txt_GetCargoFee.Name = "txt_GetCargoFee";
            this.txt_GetCargoFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_GetCargoFee.Size = new System.Drawing.Size(129, 18);
            this.txt_GetCargoFee.TabIndex = 123;
            // 
            // txt_DeliveryFee
            // 
            this.txt_DeliveryFee.EnterMoveNextControl = true;
            this.txt_DeliveryFee.Location = new System.Drawing.Point(271, 314);
            this.txt_DeliveryFee.Name = "txt_DeliveryFee";
            this.txt_DeliveryFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_DeliveryFee.Size = new System.Drawing.Size(129, 18);
            this.txt_DeliveryFee.TabIndex = 125;
            // 
            // txt_SMSFee
            // 
            this.txt_SMSFee.EnterMoveNextControl = true;
            this.txt_SMSFee.Location = new System.Drawing.Point(531, 314);
            this.txt_SMSFee.Name = "txt_SMSFee";
            this.txt_SMSFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_SMSFee.Size = new System.Drawing.Size(129, 18);
            this.txt_SMSFee.TabIndex = 127;
            // 
            // txt_CODAmount
            // 
            this.txt_CODAmount.EnterMoveNextControl = true;
            this.txt_CODAmount.Location = new System.Drawing.Point(11, 364);
            this.txt_CODAmount.Name = "txt_CODAmount";
            this.txt_CODAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_CODAmount.Size = new System.Drawing.Size(129, 18);
            this.txt_CODAmount.TabIndex = 129;
            // 
            // txt_CODFee
            // 
            this.txt_CODFee.EnterMoveNextControl = true;
            this.txt_CODFee.Location = new System.Drawing.Point(271, 364);
            this.txt_CODFee.Name = "txt_CODFee";
            this.txt_CODFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_CODFee.Size = new System.Drawing.Size(129, 18);
            this.txt_CODFee.TabIndex = 133;
            // 
            // txt_InsuredDeclaredValue
            // 
            this.txt_InsuredDeclaredValue.EnterMoveNextControl = true;
            this.txt_InsuredDeclaredValue.Location = new System.Drawing.Point(401, 364);
            this.txt_InsuredDeclaredValue.Name = "txt_InsuredDeclaredValue";
            this.txt_InsuredDeclaredValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_InsuredDeclaredValue.Size = new System.Drawing.Size(129, 18);
            this.txt_InsuredDeclaredValue.TabIndex = 134;
            // 
            // txt_InsuredFee
            // 
            this.txt_InsuredFee.EnterMoveNextControl = true;
            this.txt_InsuredFee.Location = new System.Drawing.Point(531, 364);
            this.txt_InsuredFee.Name = "txt_InsuredFee";
            this.txt_InsuredFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_InsuredFee.Size = new System.Drawing.Size(129, 18);
            this.txt_InsuredFee.TabIndex = 136;
            // 
            // txt_BranchBusinessFee
            // 
            this.txt_BranchBusinessFee.EnterMoveNextControl = true;
            this.txt_BranchBusinessFee.Location = new System.Drawing.Point(271, 414);
            this.txt_BranchBusinessFee.Name = "txt_BranchBusinessFee";
            this.txt_BranchBusinessFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_BranchBusinessFee.Size = new System.Drawing.Size(129, 18);
            this.txt_BranchBusinessFee.TabIndex = 141;
            // 
            // txt_RebateAmount
            // 
            this.txt_RebateAmount.EnterMoveNextControl = true;
            this.txt_RebateAmount.Location = new System.Drawing.Point(531, 414);
            this.txt_RebateAmount.Name = "txt_RebateAmount";
            this.txt_RebateAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_RebateAmount.Size = new System.Drawing.Size(129, 18);
            this.txt_RebateAmount.TabIndex = 144;
            // 
            // txt_RebateReceiver
            // 
            this.txt_RebateReceiver.EnterMoveNextControl = true;
            this.txt_RebateReceiver.Location = new System.Drawing.Point(661, 414);
            this.txt_RebateReceiver.Name = "txt_RebateReceiver";
            this.txt_RebateReceiver.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_RebateReceiver.Size = new System.Drawing.Size(129, 18);
            this.txt_RebateReceiver.TabIndex = 146;
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(76, 489);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Remark.Size = new System.Drawing.Size(714, 18);
            this.txt_Remark.TabIndex = 181;
            // 
            // txt_ID
            // 
            this.txt_ID.EnterMoveNextControl = true;
            this.txt_ID.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txt_ID.Location = new System.Drawing.Point(76, 59);
            this.txt_ID.Name = "txt_ID";
            this.txt_ID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ID.Properties.Mask.EditMask = "\\d+";
            this.txt_ID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ID.Size = new System.Drawing.Size(129, 18);
            this.txt_ID.TabIndex = 4;
            // 
            // rg_PickUpType
            // 
            this.rg_PickUpType.EnterMoveNextControl = true;
            this.rg_PickUpType.Location = new System.Drawing.Point(466, 58);
            this.rg_PickUpType.Name = "rg_PickUpType";
            this.rg_PickUpType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_PickUpType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("自提", "自提"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("送货", "送货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("直送", "直送")});
            this.rg_PickUpType.Size = new System.Drawing.Size(129, 18);
            this.rg_PickUpType.TabIndex = 7;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Appearance.Font = new System.Drawing.Font("楷体", 20F, System.Drawing.FontStyle.Bold);
            this.lbl_Title.Location = new System.Drawing.Point(342, 21);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(116, 27);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "业务开单";
            // 
            // lk_BusinessEmployeeID
            // 
            this.lk_BusinessEmployeeID.BranchID = null;
            this.lk_BusinessEmployeeID.CompanyID = null;
            this.lk_BusinessEmployeeID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.EmployeeDataSourceCategory.All;
            this.lk_BusinessEmployeeID.Location = new System.Drawing.Point(466, 514);
            this.lk_BusinessEmployeeID.Name = "lk_BusinessEmployeeID";
            this.lk_BusinessEmployeeID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lk_BusinessEmployeeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_BusinessEmployeeID.Properties.NullText = "";
            this.lk_BusinessEmployeeID.Properties.View = this.employeeGridLookUpEdit1View;
            this.lk_BusinessEmployeeID.Size = new System.Drawing.Size(129, 18);
            this.lk_BusinessEmployeeID.TabIndex = 195;
            // 
            // employeeGridLookUpEdit1View
            // 
            this.employeeGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.employeeGridLookUpEdit1View.Name = "employeeGridLookUpEdit1View";
            this.employeeGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.employeeGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // pnl_Layout
            // 
            this.pnl_Layout.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_Layout.ContentImage = ((System.Drawing.Image)(resources.GetObject("pnl_Layout.ContentImage")));
            this.pnl_Layout.Controls.Add(this.txt_DeductionFee);
            this.pnl_Layout.Controls.Add(this.txt_ContractFee);
            this.pnl_Layout.Controls.Add(this.txt_ArriveFee);
            this.pnl_Layout.Controls.Add(this.txt_PayCashFee);
            this.pnl_Layout.Controls.Add(this.lbl_Required_DeliveryFee);
            this.pnl_Layout.Controls.Add(this.lbl_CargoFreightFeeForVolume);
            this.pnl_Layout.Controls.Add(this.lbl_CargoFreightFeeForWeight);
            this.pnl_Layout.Controls.Add(this.lbl_CargoFreightFeeForPiece);
            this.pnl_Layout.Controls.Add(this.txt_Cargo2PriceForVolume);
            this.pnl_Layout.Controls.Add(this.txt_Cargo1PriceForVolume);
            this.pnl_Layout.Controls.Add(this.txt_Cargo2PriceForWeight);
            this.pnl_Layout.Controls.Add(this.txt_Cargo1PriceForWeight);
            this.pnl_Layout.Controls.Add(this.txt_Cargo2PriceForPiece);
            this.pnl_Layout.Controls.Add(this.txt_Cargo1PriceForPiece);
            this.pnl_Layout.Controls.Add(this.labelControl1);
            this.pnl_Layout.Controls.Add(this.lbl_ContractPartnerName);
            this.pnl_Layout.Controls.Add(this.lbl_PreOrderID);
            this.pnl_Layout.Controls.Add(this.date_BusinessDate);
            this.pnl_Layout.Controls.Add(this.ck_ReceiptType);
            this.pnl_Layout.Controls.Add(this.txt_ReceiptCustom);
            this.pnl_Layout.Controls.Add(this.txt_OtherFee);
            this.pnl_Layout.Controls.Add(this.txt_StevedoreFee);
            this.pnl_Layout.Controls.Add(this.lbl_Required_ReimburseExternalBranchID);
            this.pnl_Layout.Controls.Add(this.txt_ReimburseFee);
            this.pnl_Layout.Controls.Add(this.lk_ReimburseExternalBranchID);
            this.pnl_Layout.Controls.Add(this.lbl_SettlementStatus);
            this.pnl_Layout.Controls.Add(this.lbl_Status);
            this.pnl_Layout.Controls.Add(this.lk_InEmployeeID);
            this.pnl_Layout.Controls.Add(this.lbl_Required_InEmployeeID);
            this.pnl_Layout.Controls.Add(this.lk_BusinessBranchID);
            this.pnl_Layout.Controls.Add(this.txt_ReceiverName);
            this.pnl_Layout.Controls.Add(this.txt_SenderName);
            this.pnl_Layout.Controls.Add(this.pc_COD);
            this.pnl_Layout.Controls.Add(this.lk_ContractCustomerID);
            this.pnl_Layout.Controls.Add(this.lbl_Required_SettlementType);
            this.pnl_Layout.Controls.Add(this.lbl_GetCargoVehicleID);
            this.pnl_Layout.Controls.Add(this.lbl_OperateDate);
            this.pnl_Layout.Controls.Add(this.lbl_TotalFee);
            this.pnl_Layout.Controls.Add(this.lbl_BeginBranchName);
            this.pnl_Layout.Controls.Add(this.lbl_OperatorName);
            this.pnl_Layout.Controls.Add(this.lbl_CargoVolume);
            this.pnl_Layout.Controls.Add(this.lbl_CargoWeight);
            this.pnl_Layout.Controls.Add(this.lbl_CargoPiece);
            this.pnl_Layout.Controls.Add(this.lbl_Required_Warehouse);
            this.pnl_Layout.Controls.Add(this.lbl_Required_ContractCustomerID);
            this.pnl_Layout.Controls.Add(this.lbl_Required_BusinessBranchID);
            this.pnl_Layout.Controls.Add(this.lbl_Required_InsuredFee);
            this.pnl_Layout.Controls.Add(this.lbl_Required_CODFee);
            this.pnl_Layout.Controls.Add(this.lbl_Required_COD);
            this.pnl_Layout.Controls.Add(this.lbl_Required_FreightFee);
            this.pnl_Layout.Controls.Add(this.lbl_Required_Receipt);
            this.pnl_Layout.Controls.Add(this.lbl_Required_SenderMobile);
            this.pnl_Layout.Controls.Add(this.lbl_Required_SenderTel);
            this.pnl_Layout.Controls.Add(this.lbl_Required_ReceiverMobile);
            this.pnl_Layout.Controls.Add(this.lbl_Required_ReceiverTel);
            this.pnl_Layout.Controls.Add(this.lbl_Required_SenderStreet);
            this.pnl_Layout.Controls.Add(this.lbl_Required_ReceiverStreet);
            this.pnl_Layout.Controls.Add(this.lbl_Required_CargoSizeType);
            this.pnl_Layout.Controls.Add(this.lbl_Required_RebateReceiver);
            this.pnl_Layout.Controls.Add(this.lbl_Required_CargoVolume);
            this.pnl_Layout.Controls.Add(this.lbl_Required_CargoWeight);
            this.pnl_Layout.Controls.Add(this.lbl_Required_CargoPiece);
            this.pnl_Layout.Controls.Add(this.lbl_Required_CargoPackage);
            this.pnl_Layout.Controls.Add(this.lbl_Required_CargoName);
            this.pnl_Layout.Controls.Add(this.lbl_Required_OrderID);
            this.pnl_Layout.Controls.Add(this.lbl_Required_PickUpType);
            this.pnl_Layout.Controls.Add(this.lbl_Required_ReceiverRegionID);
            this.pnl_Layout.Controls.Add(this.lbl_Required_SenderRegionID);
            this.pnl_Layout.Controls.Add(this.lbl_Required_ReceiverName);
            this.pnl_Layout.Controls.Add(this.lbl_Required_SenderName);
            this.pnl_Layout.Controls.Add(this.tlk_WarehouseID);
            this.pnl_Layout.Controls.Add(this.lbl_Title);
            this.pnl_Layout.Controls.Add(this.txt_ReceiverMobile);
            this.pnl_Layout.Controls.Add(this.lk_BusinessEmployeeID);
            this.pnl_Layout.Controls.Add(this.txt_Cargo2Volume);
            this.pnl_Layout.Controls.Add(this.txt_Cargo1Volume);
            this.pnl_Layout.Controls.Add(this.txt_Cargo2Weight);
            this.pnl_Layout.Controls.Add(this.txt_Cargo1Weight);
            this.pnl_Layout.Controls.Add(this.txt_ID);
            this.pnl_Layout.Controls.Add(this.lk_ReceiverRegionID);
            this.pnl_Layout.Controls.Add(this.rg_PickUpType);
            this.pnl_Layout.Controls.Add(this.txt_ReceiverTel);
            this.pnl_Layout.Controls.Add(this.txt_CODFee);
            this.pnl_Layout.Controls.Add(this.lk_SenderRegionID);
            this.pnl_Layout.Controls.Add(this.txt_SenderTel);
            this.pnl_Layout.Controls.Add(this.txt_Cargo2Piece);
            this.pnl_Layout.Controls.Add(this.txt_SenderMobile);
            this.pnl_Layout.Controls.Add(this.txt_RebateReceiver);
            this.pnl_Layout.Controls.Add(this.txt_BranchBusinessFee);
            this.pnl_Layout.Controls.Add(this.txt_Cargo1Piece);
            this.pnl_Layout.Controls.Add(this.txt_CODAmount);
            this.pnl_Layout.Controls.Add(this.txt_ReceiverStreet);
            this.pnl_Layout.Controls.Add(this.txt_SMSFee);
            this.pnl_Layout.Controls.Add(this.txt_RebateAmount);
            this.pnl_Layout.Controls.Add(this.txt_DeliveryFee);
            this.pnl_Layout.Controls.Add(this.txt_Cargo2SizeType);
            this.pnl_Layout.Controls.Add(this.txt_GetCargoFee);
            this.pnl_Layout.Controls.Add(this.txt_Cargo2Package);
            this.pnl_Layout.Controls.Add(this.txt_InsuredFee);
            this.pnl_Layout.Controls.Add(this.txt_Cargo2Name);
            this.pnl_Layout.Controls.Add(this.txt_Cargo1SizeType);
            this.pnl_Layout.Controls.Add(this.txt_FreightFee);
            this.pnl_Layout.Controls.Add(this.txt_InsuredDeclaredValue);
            this.pnl_Layout.Controls.Add(this.txt_Cargo1Package);
            this.pnl_Layout.Controls.Add(this.txt_SenderStreet);
            this.pnl_Layout.Controls.Add(this.txt_Cargo1Name);
            this.pnl_Layout.Controls.Add(this.txt_Remark);
            this.pnl_Layout.Location = new System.Drawing.Point(0, 0);
            this.pnl_Layout.Name = "pnl_Layout";
            this.pnl_Layout.Size = new System.Drawing.Size(800, 570);
            this.pnl_Layout.TabIndex = 58;
            // 
            // txt_DeductionFee
            // 
            this.txt_DeductionFee.EnterMoveNextControl = true;
            this.txt_DeductionFee.Location = new System.Drawing.Point(346, 439);
            this.txt_DeductionFee.Name = "txt_DeductionFee";
            this.txt_DeductionFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_DeductionFee.Size = new System.Drawing.Size(54, 18);
            this.txt_DeductionFee.TabIndex = 165;
            // 
            // txt_ContractFee
            // 
            this.txt_ContractFee.EnterMoveNextControl = true;
            this.txt_ContractFee.Location = new System.Drawing.Point(266, 439);
            this.txt_ContractFee.Name = "txt_ContractFee";
            this.txt_ContractFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ContractFee.Size = new System.Drawing.Size(54, 18);
            this.txt_ContractFee.TabIndex = 164;
            // 
            // txt_ArriveFee
            // 
            this.txt_ArriveFee.EnterMoveNextControl = true;
            this.txt_ArriveFee.Location = new System.Drawing.Point(186, 439);
            this.txt_ArriveFee.Name = "txt_ArriveFee";
            this.txt_ArriveFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ArriveFee.Size = new System.Drawing.Size(54, 18);
            this.txt_ArriveFee.TabIndex = 163;
            // 
            // txt_PayCashFee
            // 
            this.txt_PayCashFee.EnterMoveNextControl = true;
            this.txt_PayCashFee.Location = new System.Drawing.Point(106, 439);
            this.txt_PayCashFee.Name = "txt_PayCashFee";
            this.txt_PayCashFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_PayCashFee.Size = new System.Drawing.Size(54, 18);
            this.txt_PayCashFee.TabIndex = 162;
            // 
            // lbl_Required_DeliveryFee
            // 
            this.lbl_Required_DeliveryFee.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_DeliveryFee.Location = new System.Drawing.Point(308, 292);
            this.lbl_Required_DeliveryFee.Name = "lbl_Required_DeliveryFee";
            this.lbl_Required_DeliveryFee.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_DeliveryFee.TabIndex = 124;
            this.lbl_Required_DeliveryFee.Text = "*";
            // 
            // lbl_CargoFreightFeeForVolume
            // 
            this.lbl_CargoFreightFeeForVolume.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_CargoFreightFeeForVolume.Location = new System.Drawing.Point(728, 266);
            this.lbl_CargoFreightFeeForVolume.Name = "lbl_CargoFreightFeeForVolume";
            this.lbl_CargoFreightFeeForVolume.Size = new System.Drawing.Size(60, 14);
            this.lbl_CargoFreightFeeForVolume.TabIndex = 106;
            // 
            // lbl_CargoFreightFeeForWeight
            // 
            this.lbl_CargoFreightFeeForWeight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_CargoFreightFeeForWeight.Location = new System.Drawing.Point(598, 266);
            this.lbl_CargoFreightFeeForWeight.Name = "lbl_CargoFreightFeeForWeight";
            this.lbl_CargoFreightFeeForWeight.Size = new System.Drawing.Size(60, 14);
            this.lbl_CargoFreightFeeForWeight.TabIndex = 104;
            // 
            // lbl_CargoFreightFeeForPiece
            // 
            this.lbl_CargoFreightFeeForPiece.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_CargoFreightFeeForPiece.Location = new System.Drawing.Point(468, 266);
            this.lbl_CargoFreightFeeForPiece.Name = "lbl_CargoFreightFeeForPiece";
            this.lbl_CargoFreightFeeForPiece.Size = new System.Drawing.Size(60, 14);
            this.lbl_CargoFreightFeeForPiece.TabIndex = 102;
            // 
            // txt_Cargo2PriceForVolume
            // 
            this.txt_Cargo2PriceForVolume.EnterMoveNextControl = true;
            this.txt_Cargo2PriceForVolume.Location = new System.Drawing.Point(726, 239);
            this.txt_Cargo2PriceForVolume.Name = "txt_Cargo2PriceForVolume";
            this.txt_Cargo2PriceForVolume.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo2PriceForVolume.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo2PriceForVolume.TabIndex = 89;
            // 
            // txt_Cargo1PriceForVolume
            // 
            this.txt_Cargo1PriceForVolume.EnterMoveNextControl = true;
            this.txt_Cargo1PriceForVolume.Location = new System.Drawing.Point(726, 214);
            this.txt_Cargo1PriceForVolume.Name = "txt_Cargo1PriceForVolume";
            this.txt_Cargo1PriceForVolume.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo1PriceForVolume.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo1PriceForVolume.TabIndex = 75;
            // 
            // txt_Cargo2PriceForWeight
            // 
            this.txt_Cargo2PriceForWeight.EnterMoveNextControl = true;
            this.txt_Cargo2PriceForWeight.Location = new System.Drawing.Point(596, 239);
            this.txt_Cargo2PriceForWeight.Name = "txt_Cargo2PriceForWeight";
            this.txt_Cargo2PriceForWeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo2PriceForWeight.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo2PriceForWeight.TabIndex = 87;
            // 
            // txt_Cargo1PriceForWeight
            // 
            this.txt_Cargo1PriceForWeight.EnterMoveNextControl = true;
            this.txt_Cargo1PriceForWeight.Location = new System.Drawing.Point(596, 214);
            this.txt_Cargo1PriceForWeight.Name = "txt_Cargo1PriceForWeight";
            this.txt_Cargo1PriceForWeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo1PriceForWeight.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo1PriceForWeight.TabIndex = 72;
            // 
            // txt_Cargo2PriceForPiece
            // 
            this.txt_Cargo2PriceForPiece.EnterMoveNextControl = true;
            this.txt_Cargo2PriceForPiece.Location = new System.Drawing.Point(466, 239);
            this.txt_Cargo2PriceForPiece.Name = "txt_Cargo2PriceForPiece";
            this.txt_Cargo2PriceForPiece.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo2PriceForPiece.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo2PriceForPiece.TabIndex = 85;
            // 
            // txt_Cargo1PriceForPiece
            // 
            this.txt_Cargo1PriceForPiece.EnterMoveNextControl = true;
            this.txt_Cargo1PriceForPiece.Location = new System.Drawing.Point(466, 214);
            this.txt_Cargo1PriceForPiece.Name = "txt_Cargo1PriceForPiece";
            this.txt_Cargo1PriceForPiece.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Cargo1PriceForPiece.Size = new System.Drawing.Size(64, 18);
            this.txt_Cargo1PriceForPiece.TabIndex = 69;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(207, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 165;
            this.labelControl1.Text = "*";
            // 
            // lbl_ContractPartnerName
            // 
            this.lbl_ContractPartnerName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_ContractPartnerName.Location = new System.Drawing.Point(663, 441);
            this.lbl_ContractPartnerName.Name = "lbl_ContractPartnerName";
            this.lbl_ContractPartnerName.Size = new System.Drawing.Size(125, 14);
            this.lbl_ContractPartnerName.TabIndex = 168;
            // 
            // lbl_PreOrderID
            // 
            this.lbl_PreOrderID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_PreOrderID.Location = new System.Drawing.Point(663, 516);
            this.lbl_PreOrderID.Name = "lbl_PreOrderID";
            this.lbl_PreOrderID.Size = new System.Drawing.Size(125, 14);
            this.lbl_PreOrderID.TabIndex = 196;
            // 
            // date_BusinessDate
            // 
            this.date_BusinessDate.EditValue = "";
            this.date_BusinessDate.EnterMoveNextControl = true;
            this.date_BusinessDate.Location = new System.Drawing.Point(271, 59);
            this.date_BusinessDate.Name = "date_BusinessDate";
            this.date_BusinessDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.date_BusinessDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BusinessDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BusinessDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BusinessDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_BusinessDate.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BusinessDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BusinessDate.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BusinessDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BusinessDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_BusinessDate.Size = new System.Drawing.Size(129, 18);
            this.date_BusinessDate.TabIndex = 5;
            // 
            // ck_ReceiptType
            // 
            this.ck_ReceiptType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ck_ReceiptType.CheckOnClick = true;
            this.ck_ReceiptType.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("16", "签客户原单"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("32", "盖公章"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "签此托运单"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("64", "写收条"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "签客户原信封")});
            this.ck_ReceiptType.Location = new System.Drawing.Point(76, 464);
            this.ck_ReceiptType.MultiColumn = true;
            this.ck_ReceiptType.Name = "ck_ReceiptType";
            this.ck_ReceiptType.Size = new System.Drawing.Size(519, 18);
            this.ck_ReceiptType.TabIndex = 172;
            // 
            // txt_ReceiptCustom
            // 
            this.txt_ReceiptCustom.EnterMoveNextControl = true;
            this.txt_ReceiptCustom.Location = new System.Drawing.Point(661, 464);
            this.txt_ReceiptCustom.Name = "txt_ReceiptCustom";
            this.txt_ReceiptCustom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ReceiptCustom.Size = new System.Drawing.Size(129, 18);
            this.txt_ReceiptCustom.TabIndex = 173;
            // 
            // txt_OtherFee
            // 
            this.txt_OtherFee.EnterMoveNextControl = true;
            this.txt_OtherFee.Location = new System.Drawing.Point(661, 314);
            this.txt_OtherFee.Name = "txt_OtherFee";
            this.txt_OtherFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_OtherFee.Size = new System.Drawing.Size(129, 18);
            this.txt_OtherFee.TabIndex = 128;
            // 
            // txt_StevedoreFee
            // 
            this.txt_StevedoreFee.EnterMoveNextControl = true;
            this.txt_StevedoreFee.Location = new System.Drawing.Point(401, 314);
            this.txt_StevedoreFee.Name = "txt_StevedoreFee";
            this.txt_StevedoreFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_StevedoreFee.Size = new System.Drawing.Size(129, 18);
            this.txt_StevedoreFee.TabIndex = 126;
            // 
            // lbl_Required_ReimburseExternalBranchID
            // 
            this.lbl_Required_ReimburseExternalBranchID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_ReimburseExternalBranchID.Location = new System.Drawing.Point(173, 392);
            this.lbl_Required_ReimburseExternalBranchID.Name = "lbl_Required_ReimburseExternalBranchID";
            this.lbl_Required_ReimburseExternalBranchID.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_ReimburseExternalBranchID.TabIndex = 139;
            this.lbl_Required_ReimburseExternalBranchID.Text = "*";
            // 
            // txt_ReimburseFee
            // 
            this.txt_ReimburseFee.EnterMoveNextControl = true;
            this.txt_ReimburseFee.Location = new System.Drawing.Point(11, 414);
            this.txt_ReimburseFee.Name = "txt_ReimburseFee";
            this.txt_ReimburseFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ReimburseFee.Size = new System.Drawing.Size(129, 18);
            this.txt_ReimburseFee.TabIndex = 138;
            // 
            // lk_ReimburseExternalBranchID
            // 
            this.lk_ReimburseExternalBranchID.BranchID = null;
            this.lk_ReimburseExternalBranchID.Location = new System.Drawing.Point(141, 414);
            this.lk_ReimburseExternalBranchID.Name = "lk_ReimburseExternalBranchID";
            this.lk_ReimburseExternalBranchID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lk_ReimburseExternalBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_ReimburseExternalBranchID.Properties.NullText = "";
            this.lk_ReimburseExternalBranchID.Properties.View = this.externalBranchGridLookUpEdit1View;
            this.lk_ReimburseExternalBranchID.Size = new System.Drawing.Size(129, 18);
            this.lk_ReimburseExternalBranchID.TabIndex = 140;
            // 
            // externalBranchGridLookUpEdit1View
            // 
            this.externalBranchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.externalBranchGridLookUpEdit1View.Name = "externalBranchGridLookUpEdit1View";
            this.externalBranchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.externalBranchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lbl_SettlementStatus
            // 
            this.lbl_SettlementStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_SettlementStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_SettlementStatus.Location = new System.Drawing.Point(175, 24);
            this.lbl_SettlementStatus.Name = "lbl_SettlementStatus";
            this.lbl_SettlementStatus.Size = new System.Drawing.Size(84, 24);
            this.lbl_SettlementStatus.TabIndex = 2;
            this.lbl_SettlementStatus.Text = "收银状态";
            // 
            // lbl_Status
            // 
            this.lbl_Status.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_Status.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Status.Location = new System.Drawing.Point(96, 24);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(42, 24);
            this.lbl_Status.TabIndex = 1;
            this.lbl_Status.Text = "状态";
            // 
            // lk_InEmployeeID
            // 
            this.lk_InEmployeeID.BranchID = null;
            this.lk_InEmployeeID.CompanyID = null;
            this.lk_InEmployeeID.DataSourceCategory = AlviNo.A1Client.Forms.Controls.EmployeeDataSourceCategory.All;
            this.lk_InEmployeeID.Location = new System.Drawing.Point(271, 514);
            this.lk_InEmployeeID.Name = "lk_InEmployeeID";
            this.lk_InEmployeeID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lk_InEmployeeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_InEmployeeID.Properties.NullText = "";
            this.lk_InEmployeeID.Properties.View = this.gridView3;
            this.lk_InEmployeeID.Size = new System.Drawing.Size(129, 18);
            this.lk_InEmployeeID.TabIndex = 194;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // lbl_Required_InEmployeeID
            // 
            this.lbl_Required_InEmployeeID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_InEmployeeID.Location = new System.Drawing.Point(212, 517);
            this.lbl_Required_InEmployeeID.Name = "lbl_Required_InEmployeeID";
            this.lbl_Required_InEmployeeID.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_InEmployeeID.TabIndex = 193;
            this.lbl_Required_InEmployeeID.Text = "*";
            // 
            // lk_BusinessBranchID
            // 
            this.lk_BusinessBranchID.CompanyID = null;
            this.lk_BusinessBranchID.FiltrateBranchID = null;
            this.lk_BusinessBranchID.Location = new System.Drawing.Point(401, 414);
            this.lk_BusinessBranchID.Name = "lk_BusinessBranchID";
            this.lk_BusinessBranchID.ParentID = null;
            this.lk_BusinessBranchID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lk_BusinessBranchID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_BusinessBranchID.Properties.NullText = "";
            this.lk_BusinessBranchID.Properties.View = this.gridView2;
            this.lk_BusinessBranchID.Size = new System.Drawing.Size(129, 18);
            this.lk_BusinessBranchID.TabIndex = 143;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // pc_COD
            // 
            this.pc_COD.BankAccount = null;
            this.pc_COD.BankName = null;
            this.pc_COD.BankUserName = null;
            this.pc_COD.Location = new System.Drawing.Point(141, 364);
            this.pc_COD.Name = "pc_COD";
            this.pc_COD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_COD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pc_COD.Properties.PopupFormSize = new System.Drawing.Size(300, 120);
            this.pc_COD.ReturnMode = null;
            this.pc_COD.Size = new System.Drawing.Size(129, 18);
            this.pc_COD.TabIndex = 131;
            // 
            // lk_ContractCustomerID
            // 
            this.lk_ContractCustomerID.Location = new System.Drawing.Point(466, 439);
            this.lk_ContractCustomerID.Name = "lk_ContractCustomerID";
            this.lk_ContractCustomerID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lk_ContractCustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_ContractCustomerID.Properties.NullText = "";
            this.lk_ContractCustomerID.Properties.View = this.customerGridLookUpEdit1View;
            this.lk_ContractCustomerID.Size = new System.Drawing.Size(129, 18);
            this.lk_ContractCustomerID.TabIndex = 167;
            // 
            // customerGridLookUpEdit1View
            // 
            this.customerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customerGridLookUpEdit1View.Name = "customerGridLookUpEdit1View";
            this.customerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lbl_Required_SettlementType
            // 
            this.lbl_Required_SettlementType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_SettlementType.Location = new System.Drawing.Point(11, 442);
            this.lbl_Required_SettlementType.Name = "lbl_Required_SettlementType";
            this.lbl_Required_SettlementType.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_SettlementType.TabIndex = 161;
            this.lbl_Required_SettlementType.Text = "*";
            // 
            // lbl_GetCargoVehicleID
            // 
            this.lbl_GetCargoVehicleID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_GetCargoVehicleID.Location = new System.Drawing.Point(663, 541);
            this.lbl_GetCargoVehicleID.Name = "lbl_GetCargoVehicleID";
            this.lbl_GetCargoVehicleID.Size = new System.Drawing.Size(125, 14);
            this.lbl_GetCargoVehicleID.TabIndex = 204;
            // 
            // lbl_OperateDate
            // 
            this.lbl_OperateDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_OperateDate.Location = new System.Drawing.Point(468, 541);
            this.lbl_OperateDate.Name = "lbl_OperateDate";
            this.lbl_OperateDate.Size = new System.Drawing.Size(125, 14);
            this.lbl_OperateDate.TabIndex = 203;
            // 
            // lbl_TotalFee
            // 
            this.lbl_TotalFee.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_TotalFee.Location = new System.Drawing.Point(663, 366);
            this.lbl_TotalFee.Name = "lbl_TotalFee";
            this.lbl_TotalFee.Size = new System.Drawing.Size(125, 14);
            this.lbl_TotalFee.TabIndex = 137;
            // 
            // lbl_BeginBranchName
            // 
            this.lbl_BeginBranchName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_BeginBranchName.Location = new System.Drawing.Point(273, 541);
            this.lbl_BeginBranchName.Name = "lbl_BeginBranchName";
            this.lbl_BeginBranchName.Size = new System.Drawing.Size(125, 14);
            this.lbl_BeginBranchName.TabIndex = 202;
            // 
            // lbl_OperatorName
            // 
            this.lbl_OperatorName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_OperatorName.Location = new System.Drawing.Point(78, 541);
            this.lbl_OperatorName.Name = "lbl_OperatorName";
            this.lbl_OperatorName.Size = new System.Drawing.Size(125, 14);
            this.lbl_OperatorName.TabIndex = 201;
            // 
            // lbl_CargoVolume
            // 
            this.lbl_CargoVolume.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_CargoVolume.Location = new System.Drawing.Point(663, 266);
            this.lbl_CargoVolume.Name = "lbl_CargoVolume";
            this.lbl_CargoVolume.Size = new System.Drawing.Size(60, 14);
            this.lbl_CargoVolume.TabIndex = 105;
            // 
            // lbl_CargoWeight
            // 
            this.lbl_CargoWeight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_CargoWeight.Location = new System.Drawing.Point(533, 266);
            this.lbl_CargoWeight.Name = "lbl_CargoWeight";
            this.lbl_CargoWeight.Size = new System.Drawing.Size(60, 14);
            this.lbl_CargoWeight.TabIndex = 103;
            // 
            // lbl_CargoPiece
            // 
            this.lbl_CargoPiece.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_CargoPiece.Location = new System.Drawing.Point(403, 266);
            this.lbl_CargoPiece.Name = "lbl_CargoPiece";
            this.lbl_CargoPiece.Size = new System.Drawing.Size(60, 14);
            this.lbl_CargoPiece.TabIndex = 101;
            // 
            // lbl_Required_Warehouse
            // 
            this.lbl_Required_Warehouse.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_Warehouse.Location = new System.Drawing.Point(23, 517);
            this.lbl_Required_Warehouse.Name = "lbl_Required_Warehouse";
            this.lbl_Required_Warehouse.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_Warehouse.TabIndex = 191;
            this.lbl_Required_Warehouse.Text = "*";
            // 
            // lbl_Required_ContractCustomerID
            // 
            this.lbl_Required_ContractCustomerID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_ContractCustomerID.Location = new System.Drawing.Point(401, 442);
            this.lbl_Required_ContractCustomerID.Name = "lbl_Required_ContractCustomerID";
            this.lbl_Required_ContractCustomerID.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_ContractCustomerID.TabIndex = 166;
            this.lbl_Required_ContractCustomerID.Text = "*";
            // 
            // lbl_Required_BusinessBranchID
            // 
            this.lbl_Required_BusinessBranchID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_BusinessBranchID.Location = new System.Drawing.Point(433, 392);
            this.lbl_Required_BusinessBranchID.Name = "lbl_Required_BusinessBranchID";
            this.lbl_Required_BusinessBranchID.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_BusinessBranchID.TabIndex = 142;
            this.lbl_Required_BusinessBranchID.Text = "*";
            // 
            // lbl_Required_InsuredFee
            // 
            this.lbl_Required_InsuredFee.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_InsuredFee.Location = new System.Drawing.Point(569, 342);
            this.lbl_Required_InsuredFee.Name = "lbl_Required_InsuredFee";
            this.lbl_Required_InsuredFee.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_InsuredFee.TabIndex = 135;
            this.lbl_Required_InsuredFee.Text = "*";
            // 
            // lbl_Required_CODFee
            // 
            this.lbl_Required_CODFee.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_CODFee.Location = new System.Drawing.Point(297, 342);
            this.lbl_Required_CODFee.Name = "lbl_Required_CODFee";
            this.lbl_Required_CODFee.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_CODFee.TabIndex = 132;
            this.lbl_Required_CODFee.Text = "*";
            // 
            // lbl_Required_COD
            // 
            this.lbl_Required_COD.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_COD.Location = new System.Drawing.Point(161, 342);
            this.lbl_Required_COD.Name = "lbl_Required_COD";
            this.lbl_Required_COD.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_COD.TabIndex = 130;
            this.lbl_Required_COD.Text = "*";
            // 
            // lbl_Required_FreightFee
            // 
            this.lbl_Required_FreightFee.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_FreightFee.Location = new System.Drawing.Point(55, 292);
            this.lbl_Required_FreightFee.Name = "lbl_Required_FreightFee";
            this.lbl_Required_FreightFee.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_FreightFee.TabIndex = 121;
            this.lbl_Required_FreightFee.Text = "*";
            // 
            // lbl_Required_Receipt
            // 
            this.lbl_Required_Receipt.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_Receipt.Location = new System.Drawing.Point(11, 467);
            this.lbl_Required_Receipt.Name = "lbl_Required_Receipt";
            this.lbl_Required_Receipt.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_Receipt.TabIndex = 171;
            this.lbl_Required_Receipt.Text = "*";
            // 
            // lbl_Required_SenderMobile
            // 
            this.lbl_Required_SenderMobile.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_SenderMobile.Location = new System.Drawing.Point(218, 117);
            this.lbl_Required_SenderMobile.Name = "lbl_Required_SenderMobile";
            this.lbl_Required_SenderMobile.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_SenderMobile.TabIndex = 25;
            this.lbl_Required_SenderMobile.Text = "*";
            // 
            // lbl_Required_SenderTel
            // 
            this.lbl_Required_SenderTel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_SenderTel.Location = new System.Drawing.Point(23, 117);
            this.lbl_Required_SenderTel.Name = "lbl_Required_SenderTel";
            this.lbl_Required_SenderTel.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_SenderTel.TabIndex = 23;
            this.lbl_Required_SenderTel.Text = "*";
            // 
            // lbl_Required_ReceiverMobile
            // 
            this.lbl_Required_ReceiverMobile.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_ReceiverMobile.Location = new System.Drawing.Point(609, 117);
            this.lbl_Required_ReceiverMobile.Name = "lbl_Required_ReceiverMobile";
            this.lbl_Required_ReceiverMobile.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_ReceiverMobile.TabIndex = 45;
            this.lbl_Required_ReceiverMobile.Text = "*";
            // 
            // lbl_Required_ReceiverTel
            // 
            this.lbl_Required_ReceiverTel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_ReceiverTel.Location = new System.Drawing.Point(414, 117);
            this.lbl_Required_ReceiverTel.Name = "lbl_Required_ReceiverTel";
            this.lbl_Required_ReceiverTel.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_ReceiverTel.TabIndex = 43;
            this.lbl_Required_ReceiverTel.Text = "*";
            // 
            // lbl_Required_SenderStreet
            // 
            this.lbl_Required_SenderStreet.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_SenderStreet.Location = new System.Drawing.Point(11, 167);
            this.lbl_Required_SenderStreet.Name = "lbl_Required_SenderStreet";
            this.lbl_Required_SenderStreet.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_SenderStreet.TabIndex = 29;
            this.lbl_Required_SenderStreet.Text = "*";
            // 
            // lbl_Required_ReceiverStreet
            // 
            this.lbl_Required_ReceiverStreet.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_ReceiverStreet.Location = new System.Drawing.Point(401, 167);
            this.lbl_Required_ReceiverStreet.Name = "lbl_Required_ReceiverStreet";
            this.lbl_Required_ReceiverStreet.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_ReceiverStreet.TabIndex = 49;
            this.lbl_Required_ReceiverStreet.Text = "*";
            // 
            // lbl_Required_CargoSizeType
            // 
            this.lbl_Required_CargoSizeType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_CargoSizeType.Location = new System.Drawing.Point(314, 192);
            this.lbl_Required_CargoSizeType.Name = "lbl_Required_CargoSizeType";
            this.lbl_Required_CargoSizeType.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_CargoSizeType.TabIndex = 65;
            this.lbl_Required_CargoSizeType.Text = "*";
            // 
            // lbl_Required_RebateReceiver
            // 
            this.lbl_Required_RebateReceiver.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_RebateReceiver.Location = new System.Drawing.Point(687, 392);
            this.lbl_Required_RebateReceiver.Name = "lbl_Required_RebateReceiver";
            this.lbl_Required_RebateReceiver.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_RebateReceiver.TabIndex = 145;
            this.lbl_Required_RebateReceiver.Text = "*";
            // 
            // lbl_Required_CargoVolume
            // 
            this.lbl_Required_CargoVolume.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_CargoVolume.Location = new System.Drawing.Point(663, 192);
            this.lbl_Required_CargoVolume.Name = "lbl_Required_CargoVolume";
            this.lbl_Required_CargoVolume.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_CargoVolume.TabIndex = 73;
            this.lbl_Required_CargoVolume.Text = "*";
            // 
            // lbl_Required_CargoWeight
            // 
            this.lbl_Required_CargoWeight.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_CargoWeight.Location = new System.Drawing.Point(537, 192);
            this.lbl_Required_CargoWeight.Name = "lbl_Required_CargoWeight";
            this.lbl_Required_CargoWeight.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_CargoWeight.TabIndex = 70;
            this.lbl_Required_CargoWeight.Text = "*";
            // 
            // lbl_Required_CargoPiece
            // 
            this.lbl_Required_CargoPiece.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_CargoPiece.Location = new System.Drawing.Point(413, 192);
            this.lbl_Required_CargoPiece.Name = "lbl_Required_CargoPiece";
            this.lbl_Required_CargoPiece.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_CargoPiece.TabIndex = 67;
            this.lbl_Required_CargoPiece.Text = "*";
            // 
            // lbl_Required_CargoPackage
            // 
            this.lbl_Required_CargoPackage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_CargoPackage.Location = new System.Drawing.Point(184, 192);
            this.lbl_Required_CargoPackage.Name = "lbl_Required_CargoPackage";
            this.lbl_Required_CargoPackage.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_CargoPackage.TabIndex = 63;
            this.lbl_Required_CargoPackage.Text = "*";
            // 
            // lbl_Required_CargoName
            // 
            this.lbl_Required_CargoName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_CargoName.Location = new System.Drawing.Point(55, 192);
            this.lbl_Required_CargoName.Name = "lbl_Required_CargoName";
            this.lbl_Required_CargoName.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_CargoName.TabIndex = 61;
            this.lbl_Required_CargoName.Text = "*";
            // 
            // lbl_Required_OrderID
            // 
            this.lbl_Required_OrderID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_OrderID.Location = new System.Drawing.Point(17, 62);
            this.lbl_Required_OrderID.Name = "lbl_Required_OrderID";
            this.lbl_Required_OrderID.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_OrderID.TabIndex = 3;
            this.lbl_Required_OrderID.Text = "*";
            // 
            // lbl_Required_PickUpType
            // 
            this.lbl_Required_PickUpType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_PickUpType.Location = new System.Drawing.Point(401, 62);
            this.lbl_Required_PickUpType.Name = "lbl_Required_PickUpType";
            this.lbl_Required_PickUpType.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_PickUpType.TabIndex = 6;
            this.lbl_Required_PickUpType.Text = "*";
            // 
            // lbl_Required_ReceiverRegionID
            // 
            this.lbl_Required_ReceiverRegionID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_ReceiverRegionID.Location = new System.Drawing.Point(401, 142);
            this.lbl_Required_ReceiverRegionID.Name = "lbl_Required_ReceiverRegionID";
            this.lbl_Required_ReceiverRegionID.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_ReceiverRegionID.TabIndex = 47;
            this.lbl_Required_ReceiverRegionID.Text = "*";
            // 
            // lbl_Required_SenderRegionID
            // 
            this.lbl_Required_SenderRegionID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_SenderRegionID.Location = new System.Drawing.Point(11, 142);
            this.lbl_Required_SenderRegionID.Name = "lbl_Required_SenderRegionID";
            this.lbl_Required_SenderRegionID.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_SenderRegionID.TabIndex = 27;
            this.lbl_Required_SenderRegionID.Text = "*";
            // 
            // lbl_Required_ReceiverName
            // 
            this.lbl_Required_ReceiverName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_ReceiverName.Location = new System.Drawing.Point(407, 92);
            this.lbl_Required_ReceiverName.Name = "lbl_Required_ReceiverName";
            this.lbl_Required_ReceiverName.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_ReceiverName.TabIndex = 41;
            this.lbl_Required_ReceiverName.Text = "*";
            // 
            // lbl_Required_SenderName
            // 
            this.lbl_Required_SenderName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Required_SenderName.Location = new System.Drawing.Point(17, 92);
            this.lbl_Required_SenderName.Name = "lbl_Required_SenderName";
            this.lbl_Required_SenderName.Size = new System.Drawing.Size(7, 14);
            this.lbl_Required_SenderName.TabIndex = 21;
            this.lbl_Required_SenderName.Text = "*";
            // 
            // tlk_WarehouseID
            // 
            this.tlk_WarehouseID.BranchID = null;
            this.tlk_WarehouseID.IsOnlineMode = true;
            this.tlk_WarehouseID.Location = new System.Drawing.Point(76, 514);
            this.tlk_WarehouseID.Name = "tlk_WarehouseID";
            this.tlk_WarehouseID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlk_WarehouseID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tlk_WarehouseID.Properties.NullText = "";
            this.tlk_WarehouseID.Properties.TreeList = this.warehouseTreeListLookUpEdit1TreeList;
            this.tlk_WarehouseID.Size = new System.Drawing.Size(129, 18);
            this.tlk_WarehouseID.TabIndex = 192;
            // 
            // warehouseTreeListLookUpEdit1TreeList
            // 
            this.warehouseTreeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.warehouseTreeListLookUpEdit1TreeList.Name = "warehouseTreeListLookUpEdit1TreeList";
            this.warehouseTreeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.warehouseTreeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.warehouseTreeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.warehouseTreeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // UCOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            functionButton1.Authorization = false;
            functionButton1.Caption = "新增";
            functionButton1.Enabled = true;
            functionButton1.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            functionButton1.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Write;
            functionButton1.ShortcutKey = (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N);
            functionButton2.Authorization = false;
            functionButton2.Caption = "重置";
            functionButton2.Enabled = true;
            functionButton2.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.重置;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存";
            functionButton3.Enabled = true;
            functionButton3.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.保存;
            functionButton3.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Write;
            functionButton3.ShortcutKey = (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
            functionButton4.Authorization = false;
            functionButton4.Caption = "收银";
            functionButton4.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.收银;
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.DeleteWrite;
            functionButton5.Authorization = false;
            functionButton5.Caption = "打印托运单";
            functionButton5.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton5.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            functionButton6.Authorization = false;
            functionButton6.Caption = "打印收银凭证";
            functionButton6.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            functionButton6.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            functionButton7.Authorization = false;
            functionButton7.Caption = "刷新";
            functionButton7.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            functionButton7.ShortcutKey = (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R);
            functionButton8.Authorization = false;
            functionButton8.Caption = "查询";
            functionButton8.Enabled = true;
            functionButton8.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查询;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Buttons.Add(functionButton6);
            this.Buttons.Add(functionButton7);
            this.Buttons.Add(functionButton8);
            this.Controls.Add(this.pnl_Layout);
            this.Name = "UCOrder";
            this.Size = new System.Drawing.Size(800, 570);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_SenderRegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReceiverRegionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Package.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1SizeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Piece.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1Volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Package.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2SizeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Piece.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2Volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FreightFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GetCargoFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeliveryFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SMSFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CODAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CODFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InsuredDeclaredValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InsuredFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BranchBusinessFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RebateAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RebateReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_PickUpType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessEmployeeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Layout)).EndInit();
            this.pnl_Layout.ResumeLayout(false);
            this.pnl_Layout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeductionFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ArriveFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PayCashFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2PriceForVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1PriceForVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2PriceForWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1PriceForWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo2PriceForPiece.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cargo1PriceForPiece.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BusinessDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ReceiptType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiptCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OtherFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StevedoreFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReimburseFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ReimburseExternalBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalBranchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_InEmployeeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_COD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_ContractCustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlk_WarehouseID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseTreeListLookUpEdit1TreeList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
