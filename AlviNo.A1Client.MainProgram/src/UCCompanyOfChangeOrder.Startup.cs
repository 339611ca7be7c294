/*
 * Prepares the change-order editing control in three stages. The constructor records the
 * design-time position and size of the layout controls and sets the focused colour. LoadInitialize
 * picks an order if none was given, restores that recorded layout, locks and disables fields,
 * hides required markers and applies display styles. ShownInitialize wires the fee-summing and
 * input handlers, reloads the order from the transport service, fills the form and registers
 * change tracking. Both methods read fEditItem, so LoadInitialize must leave it set before
 * ShownInitialize runs.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.Forms.Configuration;
using System.Drawing;


namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfChangeOrder : UserControlBase
    {
        /// <summary>
        /// Design-time locations of pnl_Layout's direct children, captured once in the constructor
        /// and written back by LoadInitialize.
        /// </summary>
        private Dictionary<Control, Point> fLocationList = new Dictionary<Control, Point>();
        /// <summary>
        /// Design-time sizes of pnl_Layout itself and of its direct children; pnl_Layout has a size
        /// entry but no location entry.
        /// </summary>
        private Dictionary<Control, Size> fSizeList = new Dictionary<Control, Size>();

        /// <summary>
        /// Snapshots the layout before anything can move it, so a later LoadInitialize can reset
        /// the form to its designer state.
        /// </summary>
        public UCCompanyOfChangeOrder()
        {
            InitializeComponent();

            // pnl_Layout is added before the loop because the loop only visits its children, not
            // the panel itself.
            fSizeList.Add(pnl_Layout, pnl_Layout.Size);

            // Assigned before the loop because each editor in the loop copies this colour into its
            // focused appearance.
            fFocusedBackColor = Color.FromArgb(254, 163, 163);

            // Controls lists direct children only, so editors nested inside a child container are
            // neither recorded nor recoloured.
            foreach (Control control in pnl_Layout.Controls)
            {
                fLocationList.Add(control, control.Location);
                fSizeList.Add(control, control.Size);

                // Only DevExpress editors have Properties.AppearanceFocused; labels and other
                // plain controls are recorded but keep their colours.
                if (control is DevExpress.XtraEditors.BaseEdit)
                {
                    (control as DevExpress.XtraEditors.BaseEdit).Properties.AppearanceFocused.BackColor = fFocusedBackColor;
                }
            }

            // The status labels start empty, so nothing shows before an order is filled in.
            lbl_Status.Text = "";
            lbl_SettlementStatus.Text = "";
        }

        /// <summary>
        /// Reports a change only when the base flag is set and the current editor values actually
        /// produce a difference.
        /// </summary>
        public override bool IsChanged
        {
            get
            {
                // The flag check runs first, so Fetch() is only called when something has been
                // flagged as edited.
                if (!fIsChanged) return false;

                // With the flag set, the answer rests on FetchChanged: a non-null result means
                // true and null means false, so a set flag alone is not enough.
                return FetchChanged(Fetch()) != null;
            }
            set
            {
                // Setting passes straight through to the base; only the getter adds the Fetch
                // comparison.
                base.IsChanged = value;
            }
        }

        /// <summary>
        /// Runs before the control is shown. It ends with fEditItem set, or it closes the control
        /// when the search is cancelled.
        /// </summary>
        public override void LoadInitialize()
        {
            // Opened from the menu without an order: one is picked through the order search first.
            if (fEditItem == null)
            {
                // The search dialog gets this control's FunctionID and FunctionName.
                UCOrderSearch search = new UCOrderSearch { FunctionID = FunctionID, FunctionName = FunctionName };
                UIManagerBase.Current.ShowDialog(search);
                // With no selection the control closes and returns early, so none of the setup
                // below runs and fEditItem stays null.
                if (search.SelectedItem == null)
                {
                    Close();
                    return;
                }
                // Open sets up the chosen order; the lines below read fEditItem.BeginBranchID, so
                // this must happen before them.
                Open(search.SelectedItem);
            }
            // Layout is suspended so that restoring dozens of positions and sizes is not laid out
            // one control at a time.
            SuspendLayout();

            // Puts each child back where the constructor found it. For example, a control recorded
            // at (12, 40) and later moved to (12, 70) returns to (12, 40).
            foreach (Control key in fLocationList.Keys)
            {
                key.Location = fLocationList[key];
            }

            // Sizes are restored the same way, including pnl_Layout's own size.
            foreach (Control key in fSizeList.Keys)
            {
                key.Size = fSizeList[key];
            }

            // false resumes layout without forcing an immediate layout pass.
            ResumeLayout(false);

            // Button state is updated here, before the data is loaded in ShownInitialize; it is
            // updated again after Fill.
            UpdateButtons();

            // These branch settings are made before the lookups' LoadInitialize calls below, so
            // the values are in place when those lookups initialise.
            lk_ReimburseExternalBranchID.IsOnlineMode = false;
            lk_ReimburseExternalBranchID.BranchID = fEditItem.BeginBranchID;

            // The business-branch lookup takes the order's starting branch as its
            // FiltrateBranchID.
            lk_BusinessBranchID.FiltrateBranchID = fEditItem.BeginBranchID;
            // The order number and warehouse are fixed read-only here and also listed in the base
            // class's exclusion lists below.
            txt_ID.Properties.ReadOnly = true;
            tlk_WarehouseID.Properties.ReadOnly = true;

            // ck_ReceiptType joins this list without being set read-only here.
            base.WithoutChangeReadOnlyProperty.Add(txt_ID);
            base.WithoutChangeReadOnlyProperty.Add(tlk_WarehouseID);
            base.WithoutChangeReadOnlyProperty.Add(ck_ReceiptType);

            // Only the ID and warehouse editors are excluded from change-event registration;
            // ck_ReceiptType is not.
            base.WithoutRegisterChangedEvent.Add(txt_ID);
            base.WithoutRegisterChangedEvent.Add(tlk_WarehouseID);

            // Each lookup and the COD picker is initialised here and then again with
            // ShownInitialize once the control is shown.
            lk_SenderRegionID.LoadInitialize();
            lk_ReceiverRegionID.LoadInitialize();
            pc_COD.LoadInitialize();
            lk_ReimburseExternalBranchID.LoadInitialize();
            lk_BusinessBranchID.LoadInitialize();
            tlk_WarehouseID.LoadInitialize();
            lk_ContractCustomerID.LoadInitialize();
            lk_InEmployeeID.LoadInitialize();
            lk_BusinessEmployeeID.LoadInitialize();

            // These COD, insurance, branch, rebate, deduction and contract fields start disabled
            // for every loaded order.
            pc_COD.Enabled = false;
            txt_CODFee.Enabled = false;
            txt_InsuredFee.Enabled = false;
            lk_ReimburseExternalBranchID.Enabled = false;
            lk_BusinessBranchID.Enabled = false;
            txt_RebateReceiver.Enabled = false;
            txt_DeductionFee.Enabled = false;
            lk_ContractCustomerID.Enabled = false;
            lbl_ContractPartnerName.Enabled = false;

            // These required markers are hidden unconditionally.
            lbl_Required_SenderRegionID.Visible = false;
            lbl_Required_SenderStreet.Visible = false;
            lbl_Required_ReceiverStreet.Visible = false;
            lbl_Required_CargoPackage.Visible = false;
            lbl_Required_CargoSizeType.Visible = false;
            // These markers copy the Enabled state of their controls, which were all disabled just
            // above, so each evaluates to false. A control enabled before this block would show
            // its marker.
            lbl_Required_COD.Visible = pc_COD.Enabled;
            lbl_Required_CODFee.Visible = pc_COD.Enabled;
            lbl_Required_InsuredFee.Visible = txt_InsuredFee.Enabled;
            lbl_Required_ReimburseExternalBranchID.Visible = lk_ReimburseExternalBranchID.Enabled;
            lbl_Required_BusinessBranchID.Visible = lk_BusinessBranchID.Enabled;
            lbl_Required_RebateReceiver.Visible = txt_RebateReceiver.Enabled;
            lbl_Required_Receipt.Visible = false;
            lbl_Required_ContractCustomerID.Visible = lk_ContractCustomerID.Enabled;
            // The three per-unit freight-fee labels start hidden.
            lbl_CargoFreightFeeForPiece.Visible = false;
            lbl_CargoFreightFeeForWeight.Visible = false;
            lbl_CargoFreightFeeForVolume.Visible = false;

            DevExpressUtility.ApplyCenterStyle(txt_Cargo1Name);
            DevExpressUtility.ApplyCenterStyle(txt_Cargo1Package);
            DevExpressUtility.ApplyCenterStyle(txt_Cargo1SizeType);
            DevExpressUtility.ApplyPositiveNumericStyle(txt_Cargo1Piece);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo1PriceForPiece);
            // Weight uses the ton format and regex from CommonSetting, and volume uses the volume
            // pair.
            DevExpressUtility.ApplyNumericStyle(txt_Cargo1Weight, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo1PriceForWeight);
            DevExpressUtility.ApplyNumericStyle(txt_Cargo1Volume, CommonSetting.Current.VolumeFormat, CommonSetting.Current.VolumeRegex);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo1PriceForVolume);

            DevExpressUtility.ApplyCenterStyle(txt_Cargo2Name);
            DevExpressUtility.ApplyCenterStyle(txt_Cargo2Package);
            DevExpressUtility.ApplyCenterStyle(txt_Cargo2SizeType);
            DevExpressUtility.ApplyPositiveNumericStyle(txt_Cargo2Piece);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo2PriceForPiece);
            DevExpressUtility.ApplyNumericStyle(txt_Cargo2Weight, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo2PriceForWeight);
            DevExpressUtility.ApplyNumericStyle(txt_Cargo2Volume, CommonSetting.Current.VolumeFormat, CommonSetting.Current.VolumeRegex);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo2PriceForVolume);

            // The summary labels for pieces, weight, volume and the per-unit fees are aligned far.
            DevExpressUtility.ApplyFarStyle(lbl_CargoPiece);
            DevExpressUtility.ApplyFarStyle(lbl_CargoFreightFeeForPiece);
            DevExpressUtility.ApplyFarStyle(lbl_CargoWeight);
            DevExpressUtility.ApplyFarStyle(lbl_CargoFreightFeeForWeight);
            DevExpressUtility.ApplyFarStyle(lbl_CargoVolume);
            DevExpressUtility.ApplyFarStyle(lbl_CargoFreightFeeForVolume);

            // Fee, COD, insurance, reimbursement, rebate and settlement amounts are shown as
            // currency.
            DevExpressUtility.ApplyCurrencyStyle(txt_FreightFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_GetCargoFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_DeliveryFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_StevedoreFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_SMSFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_OtherFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_CODAmount);
            DevExpressUtility.ApplyCenterStyle(pc_COD);
            DevExpressUtility.ApplyCurrencyStyle(txt_CODFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_InsuredDeclaredValue);
            DevExpressUtility.ApplyCurrencyStyle(txt_InsuredFee);
            DevExpressUtility.ApplyFarStyle(lbl_TotalFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_ReimburseFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_BranchBusinessFee);
            DevExpressUtility.ApplyCenterStyle(lk_BusinessBranchID);
            DevExpressUtility.ApplyCurrencyStyle(txt_RebateAmount);
            DevExpressUtility.ApplyCenterStyle(txt_RebateReceiver);
            DevExpressUtility.ApplyCurrencyStyle(txt_PayCashFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_ArriveFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_ContractFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_DeductionFee);
            // These calls run after ApplyCurrencyStyle on the same four editors, so any setting
            // both calls touch ends with the value given here.
            DevExpressUtility.ApplyDefaultStyle(txt_PayCashFee);
            DevExpressUtility.ApplyDefaultStyle(txt_ArriveFee);
            DevExpressUtility.ApplyDefaultStyle(txt_ContractFee);
            DevExpressUtility.ApplyDefaultStyle(txt_DeductionFee);
        }

        /// <summary>
        /// Runs once the control is shown: it wires the handlers, loads fresh order data, and only
        /// then fills the form.
        /// </summary>
        public override void ShownInitialize()
        {
            // This second initialisation step pairs with the LoadInitialize calls made on the same
            // lookups before.
            lk_SenderRegionID.ShownInitialize();
            lk_ReceiverRegionID.ShownInitialize();
            pc_COD.ShownInitialize();
            lk_ReimburseExternalBranchID.ShownInitialize();
            lk_BusinessBranchID.ShownInitialize();
            tlk_WarehouseID.ShownInitialize();
            lk_ContractCustomerID.ShownInitialize();
            lk_InEmployeeID.ShownInitialize();
            lk_BusinessEmployeeID.ShownInitialize();

            // Handlers on one event run in the order they were added. Editing a cargo field first
            // updates its own sum or line fee, then SumFreightFee, then SumTotalFee; for example,
            // a change to txt_Cargo1PriceForPiece runs SumCargo1FreightFeeForPiece, SumFreightFee
            // and SumTotalFee in that order.
            txt_Cargo1Piece.EditValueChanged += SumCargoPiece;
            txt_Cargo1Piece.EditValueChanged += SumFreightFee;
            txt_Cargo1Piece.EditValueChanged += SumTotalFee;
            txt_Cargo1PriceForPiece.EditValueChanged += SumCargo1FreightFeeForPiece;
            txt_Cargo1PriceForPiece.EditValueChanged += SumFreightFee;
            txt_Cargo1PriceForPiece.EditValueChanged += SumTotalFee;
            txt_Cargo1Weight.EditValueChanged += SumCargoWeight;
            txt_Cargo1Weight.EditValueChanged += SumFreightFee;
            txt_Cargo1Weight.EditValueChanged += SumTotalFee;
            txt_Cargo1PriceForWeight.EditValueChanged += SumCargo1FreightFeeForWeight;
            txt_Cargo1PriceForWeight.EditValueChanged += SumFreightFee;
            txt_Cargo1PriceForWeight.EditValueChanged += SumTotalFee;
            txt_Cargo1Volume.EditValueChanged += SumCargoVolume;
            txt_Cargo1Volume.EditValueChanged += SumFreightFee;
            txt_Cargo1Volume.EditValueChanged += SumTotalFee;
            txt_Cargo1PriceForVolume.EditValueChanged += SumCargo1FreightFeeForVolume;
            txt_Cargo1PriceForVolume.EditValueChanged += SumFreightFee;
            txt_Cargo1PriceForVolume.EditValueChanged += SumTotalFee;

            txt_Cargo2Piece.EditValueChanged += SumCargoPiece;
            txt_Cargo2Piece.EditValueChanged += SumFreightFee;
            txt_Cargo2Piece.EditValueChanged += SumTotalFee;
            txt_Cargo2PriceForPiece.EditValueChanged += SumCargo2FreightFeeForPiece;
            txt_Cargo2PriceForPiece.EditValueChanged += SumFreightFee;
            txt_Cargo2PriceForPiece.EditValueChanged += SumTotalFee;
            txt_Cargo2Weight.EditValueChanged += SumCargoWeight;
            txt_Cargo2Weight.EditValueChanged += SumFreightFee;
            txt_Cargo2Weight.EditValueChanged += SumTotalFee;
            txt_Cargo2PriceForWeight.EditValueChanged += SumCargo2FreightFeeForWeight;
            txt_Cargo2PriceForWeight.EditValueChanged += SumFreightFee;
            txt_Cargo2PriceForWeight.EditValueChanged += SumTotalFee;
            txt_Cargo2Volume.EditValueChanged += SumCargoVolume;
            txt_Cargo2Volume.EditValueChanged += SumFreightFee;
            txt_Cargo2Volume.EditValueChanged += SumTotalFee;
            txt_Cargo2PriceForVolume.EditValueChanged += SumCargo2FreightFeeForVolume;
            txt_Cargo2PriceForVolume.EditValueChanged += SumFreightFee;
            txt_Cargo2PriceForVolume.EditValueChanged += SumTotalFee;

            // Direct fee edits only recalculate the total.
            txt_FreightFee.EditValueChanged += SumTotalFee;
            txt_GetCargoFee.EditValueChanged += SumTotalFee;
            txt_DeliveryFee.EditValueChanged += SumTotalFee;
            txt_StevedoreFee.EditValueChanged += SumTotalFee;
            txt_SMSFee.EditValueChanged += SumTotalFee;
            txt_OtherFee.EditValueChanged += SumTotalFee;
            txt_CODFee.EditValueChanged += SumTotalFee;
            txt_InsuredFee.EditValueChanged += SumTotalFee;

            // ConvertToDecimal runs when focus leaves each price, weight and volume field; the two
            // piece fields are not hooked.
            txt_Cargo1PriceForPiece.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Cargo1Weight.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Cargo1PriceForWeight.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Cargo1Volume.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Cargo1PriceForVolume.Leave += DevExpressUtility.ConvertToDecimal;

            txt_Cargo2PriceForPiece.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Cargo2Weight.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Cargo2PriceForWeight.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Cargo2Volume.Leave += DevExpressUtility.ConvertToDecimal;
            txt_Cargo2PriceForVolume.Leave += DevExpressUtility.ConvertToDecimal;

            // Every money field gets the same leave-time conversion.
            txt_FreightFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_GetCargoFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_DeliveryFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_StevedoreFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_SMSFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_OtherFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_CODAmount.Leave += DevExpressUtility.ConvertToDecimal;
            txt_CODFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_InsuredDeclaredValue.Leave += DevExpressUtility.ConvertToDecimal;
            txt_InsuredFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_ReimburseFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BranchBusinessFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_RebateAmount.Leave += DevExpressUtility.ConvertToDecimal;
            txt_PayCashFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_ArriveFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_ContractFee.Leave += DevExpressUtility.ConvertToDecimal;
            txt_DeductionFee.Leave += DevExpressUtility.ConvertToDecimal;

            // The pick-up type change is handled by rg_PickUpType_SelectedIndexChanged.
            rg_PickUpType.SelectedIndexChanged += rg_PickUpType_SelectedIndexChanged;
            // For COD amount and declared value, the field's own handler is added before
            // SumTotalFee, so it runs before the total is recomputed.
            txt_CODAmount.EditValueChanged += txt_CODAmount_EditValueChanged;
            txt_CODAmount.EditValueChanged += SumTotalFee;
            txt_InsuredDeclaredValue.EditValueChanged += txt_InsuredDeclaredValue_EditValueChanged;
            txt_InsuredDeclaredValue.EditValueChanged += SumTotalFee;
            // Reimbursement, branch business fee, rebate, contract fee and contract customer get
            // only their own handlers here, not SumTotalFee.
            txt_ReimburseFee.EditValueChanged += txt_ReimburseFee_EditValueChanged;
            txt_BranchBusinessFee.EditValueChanged += txt_BranchBusinessFee_EditValueChanged;
            txt_RebateAmount.EditValueChanged += txt_RebateAmount_EditValueChanged;
            txt_ContractFee.EditValueChanged += txt_ContractFee_EditValueChanged;
            lk_ContractCustomerID.EditValueChanged += lk_ContractCustomerID_EditValueChanged;
            // ck_ReceiptType's ItemChecking is handled by ck_ReceiptType_ItemChecking.
            ck_ReceiptType.ItemChecking += ck_ReceiptType_ItemChecking;

            // The receipt-type list also handles keys and focus entry and exit.
            ck_ReceiptType.KeyDown += ck_ReceiptType_KeyDown;
            ck_ReceiptType.Enter += ck_ReceiptType_Enter;
            ck_ReceiptType.Leave += ck_ReceiptType_Leave;

            // The business-employee lookup has its own KeyDown handler.
            lk_BusinessEmployeeID.KeyDown += lk_BusinessEmployeeID_KeyDown;

            // This runs with true before the order is reloaded, so it comes before Fill.
            ChangeReadOnlyProperty(true);

            // Run takes three progress texts that differ only in trailing dots, the loading
            // delegate, and a failure text.
            Run(new string[] { "加载中.", "加载中..", "加载中..." }, delegate
            {
                // Reloads the order by the ID of the item chosen or opened earlier and replaces
                // fEditItem with the result of OrderGetBy.
                fEditItem = AppService.Invoke(AppService.TransportService, p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, fEditItem.ID)));
            }, "加载失败！");

            // Filling and the finished state happen only when AppProgram.IsFinished is true;
            // otherwise the form stays unfilled and IsOpenFinished is not set here.
            if (AppProgram.IsFinished)
            {
                // Fill runs only after the reload and after every handler above is attached, so
                // the sums recalculate as values are filled in.
                Fill();

                // IsOpenFinished is set before the button and UI-status refresh calls that follow.
                IsOpenFinished = true;

                UpdateButtons();
                RefreshButtons();
                UpdateUIStatus();
            }

            // AddChangedEvent runs in both cases and comes after Fill; txt_ID and tlk_WarehouseID
            // were put on the exclusion list in LoadInitialize.
            AddChangedEvent();
        }
    }
}
