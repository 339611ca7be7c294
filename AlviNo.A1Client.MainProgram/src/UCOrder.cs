/*
 * Holds the state of a Windows Forms user control for editing a single order. It keeps a component
 * container that is released on disposal, fields for the order being edited and for an order, task
 * and trip it may start from, and one field per on-screen editor or label. The editors cover
 * sender and receiver contacts and regions, two parallel cargo lines, a block of fee amounts,
 * receipt inputs, and branch, warehouse, customer and employee lookups. Marker labels named
 * lbl_Required_ are declared alongside the inputs, one per field group. Dispose frees the
 * container and then hands off to the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.ServiceModel;
using System.Net.Sockets;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.ServiceProxy;

namespace AlviNo.A1Client.MainProgram {
    public partial class UCOrder : UserControlBase {
        /// <summary>
        /// Starts as null, so Dispose touches it only after a container has been assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard disposal pattern: disposing is true for an explicit Dispose call and false from
        /// a finalizer, where managed objects such as the container must be left alone.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The null check covers a control that never created a container; without it,
            // disposing would throw NullReferenceException.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs last and on both paths, so the base class always gets its own cleanup even when
            // there is no container.
            base.Dispose(disposing);
        }

        #region EditItem Parent
        /// <summary>
        /// Qualified with A1Common.Model so the name resolves to the model Order type despite the
        /// many DevExpress and Forms namespaces imported above.
        /// </summary>
        private A1Common.Model.Order fEditItem;
        private A1Common.Model.Order fEditInitOrder;
        /// <summary>
        /// Task and Trip are qualified the same way, so they resolve to the model types regardless
        /// of other names in scope.
        /// </summary>
        private A1Common.Model.Task fEditInitPreTask;
        private A1Common.Model.Trip fEditInitPreTrip;

        /// <summary>
        /// Starts as an empty string rather than null, so comparisons on it need no null guard.
        /// </summary>
        private string fEditID = "";
        /// <summary>
        /// Both flags start false and are plain fields, so setting them changes nothing on screen
        /// by itself.
        /// </summary>
        private bool fEditCustom = false;
        private bool fEditSearch = false;
        #endregion

        #region Variable
        /// <summary>
        /// Color is a value type, so until assigned this holds Color.Empty.
        /// </summary>
        private Color fFocusedBackColor;
        
        /// <summary>
        /// Sender block: the name uses a popup container editor, phones and street are plain text
        /// edits, and the region is a grid lookup whose drop-down is regionGridLookUpEdit1View.
        /// </summary>
        private SenderPopupContainerEdit txt_SenderName;
        private DevExpress.XtraEditors.TextEdit txt_SenderTel;
        private DevExpress.XtraEditors.TextEdit txt_SenderMobile;
        private RegionGridLookUpEdit lk_SenderRegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_SenderStreet;
        /// <summary>
        /// The receiver block mirrors the sender, with regionGridLookUpEdit2View as its own lookup
        /// view.
        /// </summary>
        private ReceiverPopupContainerEdit txt_ReceiverName;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverTel;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverMobile;
        private RegionGridLookUpEdit lk_ReceiverRegionID;
        private DevExpress.XtraGrid.Views.Grid.GridView regionGridLookUpEdit2View;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverStreet;
        /// <summary>
        /// First cargo line; the Cargo2 fields below repeat the same six editors, so a change to
        /// one line's controls generally needs the same change on the other.
        /// </summary>
        private CargoNamePopupContainerEdit txt_Cargo1Name;
        private CargoPackagePopupContainerEdit txt_Cargo1Package;
        private DevExpress.XtraEditors.TextEdit txt_Cargo1SizeType;
        private DevExpress.XtraEditors.TextEdit txt_Cargo1Piece;
        private DevExpress.XtraEditors.TextEdit txt_Cargo1Weight;
        private DevExpress.XtraEditors.TextEdit txt_Cargo1Volume;
        private CargoNamePopupContainerEdit txt_Cargo2Name;
        private CargoPackagePopupContainerEdit txt_Cargo2Package;
        private DevExpress.XtraEditors.TextEdit txt_Cargo2SizeType;
        private DevExpress.XtraEditors.TextEdit txt_Cargo2Piece;
        private DevExpress.XtraEditors.TextEdit txt_Cargo2Weight;
        private DevExpress.XtraEditors.TextEdit txt_Cargo2Volume;
        /// <summary>
        /// Fee amounts sit in plain TextEdit controls, so any number taken from them depends on the
        /// text they hold.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_FreightFee;
        private DevExpress.XtraEditors.TextEdit txt_GetCargoFee;
        private DevExpress.XtraEditors.TextEdit txt_DeliveryFee;
        private DevExpress.XtraEditors.TextEdit txt_SMSFee;
        private DevExpress.XtraEditors.TextEdit txt_CODAmount;
        private DevExpress.XtraEditors.TextEdit txt_CODFee;
        private DevExpress.XtraEditors.TextEdit txt_InsuredDeclaredValue;
        private DevExpress.XtraEditors.TextEdit txt_InsuredFee;
        
        private DevExpress.XtraEditors.TextEdit txt_BranchBusinessFee;
        private DevExpress.XtraEditors.TextEdit txt_RebateAmount;
        private DevExpress.XtraEditors.TextEdit txt_RebateReceiver;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_ID;
        private DevExpress.XtraEditors.RadioGroup rg_PickUpType;
        private DevExpress.XtraEditors.LabelControl lbl_Title;
        /// <summary>
        /// The grid lookup editors in this block are each paired with a GridView field that defines
        /// their drop-down grid.
        /// </summary>
        private EmployeeGridLookUpEdit lk_BusinessEmployeeID;
        private DevExpress.XtraGrid.Views.Grid.GridView employeeGridLookUpEdit1View;
        private DevExpress.XtraEditors.PanelControl pnl_Layout;
        /// <summary>
        /// The warehouse picker is a tree-list lookup, so its drop-down is the TreeList declared
        /// next rather than a GridView.
        /// </summary>
        private WarehouseTreeListLookUpEdit tlk_WarehouseID;
        private DevExpress.XtraTreeList.TreeList warehouseTreeListLookUpEdit1TreeList;
        /// <summary>
        /// Each cargo marker is a single label shared by both cargo lines rather than one per line.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbl_Required_Warehouse;
        private DevExpress.XtraEditors.LabelControl lbl_Required_ContractCustomerID;
        private DevExpress.XtraEditors.LabelControl lbl_Required_BusinessBranchID;
        private DevExpress.XtraEditors.LabelControl lbl_Required_InsuredFee;
        private DevExpress.XtraEditors.LabelControl lbl_Required_CODFee;
        private DevExpress.XtraEditors.LabelControl lbl_Required_COD;
        private DevExpress.XtraEditors.LabelControl lbl_Required_FreightFee;
        private DevExpress.XtraEditors.LabelControl lbl_Required_Receipt;
        private DevExpress.XtraEditors.LabelControl lbl_Required_SenderMobile;
        private DevExpress.XtraEditors.LabelControl lbl_Required_SenderTel;
        private DevExpress.XtraEditors.LabelControl lbl_Required_ReceiverMobile;
        private DevExpress.XtraEditors.LabelControl lbl_Required_ReceiverTel;
        private DevExpress.XtraEditors.LabelControl lbl_Required_SenderStreet;
        private DevExpress.XtraEditors.LabelControl lbl_Required_ReceiverStreet;
        private DevExpress.XtraEditors.LabelControl lbl_Required_CargoSizeType;
        private DevExpress.XtraEditors.LabelControl lbl_Required_RebateReceiver;
        private DevExpress.XtraEditors.LabelControl lbl_Required_CargoVolume;
        private DevExpress.XtraEditors.LabelControl lbl_Required_CargoWeight;
        private DevExpress.XtraEditors.LabelControl lbl_Required_CargoPiece;
        private DevExpress.XtraEditors.LabelControl lbl_Required_CargoPackage;
        private DevExpress.XtraEditors.LabelControl lbl_Required_CargoName;
        private DevExpress.XtraEditors.LabelControl lbl_Required_OrderID;
        private DevExpress.XtraEditors.LabelControl lbl_Required_PickUpType;
        private DevExpress.XtraEditors.LabelControl lbl_Required_ReceiverRegionID;
        private DevExpress.XtraEditors.LabelControl lbl_Required_SenderRegionID;
        private DevExpress.XtraEditors.LabelControl lbl_Required_ReceiverName;
        private DevExpress.XtraEditors.LabelControl lbl_Required_SenderName;
        /// <summary>
        /// Display labels for values such as cargo totals, total fee, operator and date; as
        /// LabelControls they take no typing.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbl_CargoVolume;
        private DevExpress.XtraEditors.LabelControl lbl_CargoWeight;
        private DevExpress.XtraEditors.LabelControl lbl_CargoPiece;
        private DevExpress.XtraEditors.LabelControl lbl_TotalFee;
        private DevExpress.XtraEditors.LabelControl lbl_BeginBranchName;
        private DevExpress.XtraEditors.LabelControl lbl_OperatorName;
        private DevExpress.XtraEditors.LabelControl lbl_OperateDate;
        private DevExpress.XtraEditors.LabelControl lbl_GetCargoVehicleID;
        private DevExpress.XtraEditors.LabelControl lbl_Required_SettlementType;
        private CustomerGridLookUpEdit lk_ContractCustomerID;
        private DevExpress.XtraGrid.Views.Grid.GridView customerGridLookUpEdit1View;
        private CODPopupContainerEdit pc_COD;
        private BranchGridLookUpEdit lk_BusinessBranchID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl lbl_Required_InEmployeeID;
        private EmployeeGridLookUpEdit lk_InEmployeeID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl lbl_SettlementStatus;
        private DevExpress.XtraEditors.LabelControl lbl_Status;
        private DevExpress.XtraEditors.TextEdit txt_ReimburseFee;
        /// <summary>
        /// External branch lookup, paired with its own GridView for the drop-down.
        /// </summary>
        private ExternalBranchGridLookUpEdit lk_ReimburseExternalBranchID;
        private DevExpress.XtraGrid.Views.Grid.GridView externalBranchGridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lbl_Required_ReimburseExternalBranchID;
        private DevExpress.XtraEditors.TextEdit txt_ReceiptCustom;
        /// <summary>
        /// Short TextEdit and LabelControl names resolve through the DevExpress.XtraEditors import
        /// to the same types spelled out in full above.
        /// </summary>
        private TextEdit txt_OtherFee;
        private TextEdit txt_StevedoreFee;
        /// <summary>
        /// A checked list box lets several receipt kinds be ticked at once; txt_ReceiptCustom is a
        /// separate text edit beside it.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl ck_ReceiptType;
        /// <summary>
        /// Business date uses a DateEdit, so the value is picked as a date rather than typed as raw
        /// text.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_BusinessDate;
        private DevExpress.XtraEditors.LabelControl lbl_PreOrderID;
        private DevExpress.XtraEditors.LabelControl lbl_ContractPartnerName;
        private LabelControl labelControl1;
        /// <summary>
        /// Per-unit prices come in piece, weight and volume pairs for the two cargo lines, matching
        /// these three lbl_CargoFreightFeeFor labels.
        /// </summary>
        private LabelControl lbl_CargoFreightFeeForVolume;
        private LabelControl lbl_CargoFreightFeeForWeight;
        private LabelControl lbl_CargoFreightFeeForPiece;
        private TextEdit txt_Cargo2PriceForVolume;
        private TextEdit txt_Cargo1PriceForVolume;
        private TextEdit txt_Cargo2PriceForWeight;
        private TextEdit txt_Cargo1PriceForWeight;
        private TextEdit txt_Cargo2PriceForPiece;
        private TextEdit txt_Cargo1PriceForPiece;
        private LabelControl lbl_Required_DeliveryFee;
        /// <summary>
        /// Further fee amounts, again plain text edits like the fee block above.
        /// </summary>
        private TextEdit txt_DeductionFee;
        private TextEdit txt_ContractFee;
        private TextEdit txt_ArriveFee;
        private TextEdit txt_PayCashFee;
        #endregion

    }
}
