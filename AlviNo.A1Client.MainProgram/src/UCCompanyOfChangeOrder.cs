/*
 * Declares the fields of a DevExpress WinForms user control, derived from UserControlBase, that
 * holds an Order for editing. The fields are text editors for sender, receiver, two cargo lines
 * and many fees, plus lookup editors for regions, employees, branches, a customer, an external
 * branch and a warehouse. It also declares a radio group, a checked list, a date editor and many
 * labels. Besides these fields it keeps a focus highlight colour and the Order being edited, and
 * overrides Dispose to release the component container before handing off to the base control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Common.Model;
using DevExpress.XtraEditors.DXErrorProvider;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 开单公司修改运单
    /// </summary>
    public partial class UCCompanyOfChangeOrder : UserControlBase
    {
        /// <summary>
        /// Container for non-visual components owned by the control; it may be null, which is why
        /// Dispose checks it before disposing.
        /// </summary>
        private IContainer components;
        private TextEdit txt_SenderTel;
        private TextEdit txt_SenderMobile;
        private TextEdit txt_SenderStreet;
        private TextEdit txt_ReceiverStreet;
        /// <summary>
        /// Cargo is entered as two parallel lines, Cargo1 and Cargo2, each with editors for name,
        /// package, size type, piece count, weight and volume.
        /// </summary>
        private TextEdit txt_Cargo1Name;
        private TextEdit txt_Cargo1Package;
        private TextEdit txt_Cargo1SizeType;
        private TextEdit txt_Cargo1Piece;
        private TextEdit txt_Cargo1Weight;
        private TextEdit txt_Cargo1Volume;
        private TextEdit txt_Cargo2Name;
        private TextEdit txt_Cargo2Package;
        private TextEdit txt_Cargo2SizeType;
        private TextEdit txt_Cargo2Piece;
        private TextEdit txt_Cargo2Weight;
        private TextEdit txt_Cargo2Volume;
        /// <summary>
        /// Fee inputs are all plain TextEdit fields, so any numeric parsing or totalling has to be
        /// done on their text by whatever code reads them.
        /// </summary>
        private TextEdit txt_FreightFee;
        private TextEdit txt_GetCargoFee;
        private TextEdit txt_DeliveryFee;
        private TextEdit txt_SMSFee;
        private TextEdit txt_CODAmount;
        private TextEdit txt_CODFee;
        private TextEdit txt_InsuredDeclaredValue;
        private TextEdit txt_InsuredFee;
        private TextEdit txt_BranchBusinessFee;
        private TextEdit txt_RebateAmount;
        private TextEdit txt_RebateReceiver;
        private TextEdit txt_Remark;
        private TextEdit txt_ReceiverTel;
        private TextEdit txt_ReceiverMobile;
        private TextEdit txt_ID;
        private RadioGroup rg_PickUpType;
        private LabelControl lbl_Title;
        private RegionGridLookUpEdit lk_SenderRegionID;
        /// <summary>
        /// Each region, employee, customer, branch and external-branch lookup field is declared
        /// next to a GridView field, and the warehouse lookup next to a TreeList field.
        /// </summary>
        private GridView regionGridLookUpEdit1View;
        private RegionGridLookUpEdit lk_ReceiverRegionID;
        private GridView regionGridLookUpEdit2View;
        private EmployeeGridLookUpEdit lk_BusinessEmployeeID;
        private GridView employeeGridLookUpEdit1View;
        private PanelControl pnl_Layout;
        private WarehouseTreeListLookUpEdit tlk_WarehouseID;
        private TreeList warehouseTreeListLookUpEdit1TreeList;
        /// <summary>
        /// Labels whose names begin with lbl_Required_ form one set, each named after an input
        /// field of the control.
        /// </summary>
        private LabelControl lbl_Required_Warehouse;
        private LabelControl lbl_Required_ContractCustomerID;
        private LabelControl lbl_Required_BusinessBranchID;
        private LabelControl lbl_Required_InsuredFee;
        private LabelControl lbl_Required_CODFee;
        private LabelControl lbl_Required_COD;
        private LabelControl lbl_Required_FreightFee;
        private LabelControl lbl_Required_Receipt;
        private LabelControl lbl_Required_SenderMobile;
        private LabelControl lbl_Required_SenderTel;
        private LabelControl lbl_Required_ReceiverMobile;
        private LabelControl lbl_Required_ReceiverTel;
        private LabelControl lbl_Required_SenderStreet;
        private LabelControl lbl_Required_ReceiverStreet;
        private LabelControl lbl_Required_CargoSizeType;
        private LabelControl lbl_Required_RebateReceiver;
        private LabelControl lbl_Required_CargoVolume;
        private LabelControl lbl_Required_CargoWeight;
        private LabelControl lbl_Required_CargoPiece;
        private LabelControl lbl_Required_CargoPackage;
        private LabelControl lbl_Required_CargoName;
        private LabelControl lbl_Required_OrderID;
        private LabelControl lbl_Required_PickUpType;
        private LabelControl lbl_Required_ReceiverRegionID;
        private LabelControl lbl_Required_SenderRegionID;
        private LabelControl lbl_Required_ReceiverName;
        private LabelControl lbl_Required_SenderName;
        private LabelControl lbl_CargoVolume;
        private LabelControl lbl_CargoWeight;
        private LabelControl lbl_CargoPiece;
        private LabelControl lbl_TotalFee;
        private LabelControl lbl_BeginBranchName;
        private LabelControl lbl_OperatorName;
        private LabelControl lbl_OperateDate;
        private LabelControl lbl_GetCargoVehicleID;
        private LabelControl lbl_Required_SettlementType;
        private CustomerGridLookUpEdit lk_ContractCustomerID;
        private GridView customerGridLookUpEdit1View;
        private CODPopupContainerEdit pc_COD;
        private TextEdit txt_ReceiverName;
        private TextEdit txt_SenderName;
        private BranchGridLookUpEdit lk_BusinessBranchID;
        private GridView gridView2;
        private LabelControl lbl_Required_InEmployeeID;
        private EmployeeGridLookUpEdit lk_InEmployeeID;
        private GridView gridView3;
        private LabelControl lbl_SettlementStatus;
        private LabelControl lbl_Status;
        private TextEdit txt_ReimburseFee;
        private ExternalBranchGridLookUpEdit lk_ReimburseExternalBranchID;
        private GridView externalBranchGridLookUpEdit1View;
        private LabelControl lbl_Required_ReimburseExternalBranchID;
        private TextEdit txt_ReceiptCustom;
        private TextEdit txt_OtherFee;
        private TextEdit txt_StevedoreFee;
        private CheckedListBoxControl ck_ReceiptType;
        private LabelControl lbl_ContractPartnerName;
        private DateEdit date_BusinessDate;
        private LabelControl lbl_PreOrderID;
        private LabelControl labelControl1;
        private LabelControl lbl_CargoFreightFeeForVolume;
        private LabelControl lbl_CargoFreightFeeForWeight;
        private LabelControl lbl_CargoFreightFeeForPiece;
        /// <summary>
        /// Per-line unit prices for volume, weight and piece, one editor per cargo line, declared
        /// right after the three freight-fee labels with the same volume, weight and piece split.
        /// </summary>
        private TextEdit txt_Cargo2PriceForVolume;
        private TextEdit txt_Cargo1PriceForVolume;
        private TextEdit txt_Cargo2PriceForWeight;
        private TextEdit txt_Cargo1PriceForWeight;
        private TextEdit txt_Cargo2PriceForPiece;
        private TextEdit txt_Cargo1PriceForPiece;
        private LabelControl lbl_Required_DeliveryFee;
        private TextEdit txt_DeductionFee;
        private TextEdit txt_ContractFee;
        private TextEdit txt_ArriveFee;
        private TextEdit txt_PayCashFee;

        /// <summary>
        /// 当前焦点样式
        /// </summary>
        private Color fFocusedBackColor = Color.FromArgb(255, 252, 189);
        /// <summary>
        /// 编辑单行信息
        /// </summary>
        private Order fEditItem = null; 

        protected override void Dispose(bool disposing)
        {
            // disposing is true when the call comes through the public Dispose rather than a
            // finalizer; only then are managed components released, and the null check covers a
            // control whose container was never created.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            // The base call runs on every path, so the control's own window handle and child
            // controls are released even when components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
