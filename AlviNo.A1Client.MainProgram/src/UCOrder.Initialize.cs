/*
 * Records the design-time position and size of the layout panel's direct children, and gives each
 * DevExpress editor among them a shared focused background colour. LoadInitialize puts those
 * recorded positions and sizes back, refreshes the buttons and limits the business-branch lookup
 * for branch-grade staff. It then initialises the sender, receiver, cargo and lookup editors,
 * disables a group of fee and branch inputs, and hides their required markers to match. Last, it
 * applies display styles to the cargo, fee and total fields. The constructor must run first,
 * because LoadInitialize only replays what the two dictionaries hold.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Model;
using System.Drawing;
using AlviNo.A1Client.Forms.Schema;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCOrder : UserControlBase
    {
        /// <summary>
        /// Location of each direct child of pnl_Layout, taken once at construction so
        /// LoadInitialize can return every child to it.
        /// </summary>
        private Dictionary<System.Windows.Forms.Control, Point> fLocationList = new Dictionary<System.Windows.Forms.Control, Point>();
        /// <summary>
        /// Sizes of the same children. It also holds pnl_Layout itself, so the panel's size is
        /// restored along with its children.
        /// </summary>
        private Dictionary<System.Windows.Forms.Control, Size> fSizeList = new Dictionary<System.Windows.Forms.Control, Size>();

        public UCOrder()
        {
            InitializeComponent();

            // The panel is recorded before its children. Dictionary.Add throws on a duplicate key,
            // so each control can be recorded only once per instance.
            fSizeList.Add(pnl_Layout, pnl_Layout.Size);
            // Set before the loop because each editor's focused appearance takes this colour
            // inside it.
            fFocusedBackColor = Color.FromArgb(254, 163, 163);
            foreach (System.Windows.Forms.Control control in pnl_Layout.Controls)
            {
                //初始化加载布局
                fLocationList.Add(control, control.Location);
                // Only pnl_Layout.Controls is enumerated, so controls nested deeper inside child
                // containers are neither recorded nor restored.
                fSizeList.Add(control, control.Size);

                // Only BaseEdit descendants carry Properties.AppearanceFocused. Labels and other
                // plain controls are recorded but not recoloured.
                if (control is DevExpress.XtraEditors.BaseEdit)
                {
                    (control as DevExpress.XtraEditors.BaseEdit).Properties.AppearanceFocused.BackColor = fFocusedBackColor;
                }
            }

            // Both status labels start blank.
            lbl_Status.Text = "";
            lbl_SettlementStatus.Text = "";
        }
        public override void LoadInitialize()
        {
            // SuspendLayout batches the location and size assignments below. ResumeLayout(false)
            // then resumes layout without forcing an immediate layout pass.
            this.SuspendLayout();
            foreach (System.Windows.Forms.Control control in fLocationList.Keys)
            {
                control.Location = fLocationList[control];
            }
            foreach (System.Windows.Forms.Control control in fSizeList.Keys)
            {
                control.Size = fSizeList[control];
            }
            this.ResumeLayout(false);

            UpdateButtons();

            // Employees whose Grade is exactly "网点" have the business-branch lookup filtered to
            // their own BranchID. Any other grade leaves the filter untouched. The filter is set
            // before lk_BusinessBranchID.LoadInitialize runs below.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                lk_BusinessBranchID.FiltrateBranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
            }

            // Each custom editor's own LoadInitialize is called on every load, not only the first,
            // along with the restored layout.
            txt_SenderName.LoadInitialize();
            lk_SenderRegionID.LoadInitialize();
            txt_ReceiverName.LoadInitialize();
            lk_ReceiverRegionID.LoadInitialize();

            txt_Cargo1Name.LoadInitialize();
            txt_Cargo1Package.LoadInitialize();
            txt_Cargo2Name.LoadInitialize();
            txt_Cargo2Package.LoadInitialize();
            pc_COD.LoadInitialize();
            lk_ReimburseExternalBranchID.LoadInitialize();
            lk_BusinessBranchID.LoadInitialize();
            tlk_WarehouseID.LoadInitialize();
            lk_ContractCustomerID.LoadInitialize();
            lk_InEmployeeID.LoadInitialize();
            lk_BusinessEmployeeID.LoadInitialize();

            //默认货款代收金额输入框为不可用状态。
            pc_COD.Enabled = false;
            //默认货款代收产生的费用输入框为不可用状态。
            txt_CODFee.Enabled = false;
            //默认保价产生的费用输入框为不可用状态。
            txt_InsuredFee.Enabled = false;
            //默认补偿外发网点输入框为不可用状态。
            lk_ReimburseExternalBranchID.Enabled = false;
            //默认受理网点输入框为不可用状态。
            lk_BusinessBranchID.Enabled = false;
            //默认返单交接人输入框为不可用状态。
            txt_RebateReceiver.Enabled = false;
            //默认优惠产生的费用输入框为不可用状态。
            txt_DeductionFee.Enabled = false;
            //默认合同系统客户输入框为不可用状态。
            lk_ContractCustomerID.Enabled = false;
            //默认合作伙伴名输入框为不可用状态。
            lbl_ContractPartnerName.Enabled = false;

            // Some markers are forced hidden. The rest follow the Enabled state of their input,
            // and all of those inputs were just set false, so every marker here starts hidden. For
            // example, lbl_Required_COD.Visible becomes pc_COD.Enabled, which is false.
            // lbl_Required_CODFee also follows pc_COD, not txt_CODFee.
            lbl_Required_SenderRegionID.Visible = false;
            lbl_Required_SenderStreet.Visible = false;
            lbl_Required_ReceiverStreet.Visible = false;
            lbl_Required_CargoPackage.Visible = false;
            lbl_Required_CargoSizeType.Visible = false;
            lbl_Required_COD.Visible = pc_COD.Enabled;
            lbl_Required_CODFee.Visible = pc_COD.Enabled;
            lbl_Required_InsuredFee.Visible = txt_InsuredFee.Enabled;
            lbl_Required_ReimburseExternalBranchID.Visible = lk_ReimburseExternalBranchID.Enabled;
            lbl_Required_BusinessBranchID.Visible = lk_BusinessBranchID.Enabled;
            lbl_Required_RebateReceiver.Visible = txt_RebateReceiver.Enabled;
            lbl_Required_Receipt.Visible = false;
            lbl_Required_ContractCustomerID.Visible = lk_ContractCustomerID.Enabled;

            // The three per-unit freight labels start hidden.
            lbl_CargoFreightFeeForPiece.Visible = false;
            lbl_CargoFreightFeeForWeight.Visible = false;
            lbl_CargoFreightFeeForVolume.Visible = false;

            //初始化控件样式
            DevExpressUtility.ApplyCenterStyle(txt_Cargo1Name);
            // Piece counts take a positive numeric style and unit prices a currency style. Weight
            // and volume take their display format and validation regex from
            // CommonSetting.Current, so changing those settings changes what these editors accept.
            DevExpressUtility.ApplyCenterStyle(txt_Cargo1Package);
            DevExpressUtility.ApplyCenterStyle(txt_Cargo1SizeType);
            DevExpressUtility.ApplyPositiveNumericStyle(txt_Cargo1Piece);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo1PriceForPiece);
            DevExpressUtility.ApplyNumericStyle(txt_Cargo1Weight, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo1PriceForWeight);
            DevExpressUtility.ApplyNumericStyle(txt_Cargo1Volume, CommonSetting.Current.VolumeFormat, CommonSetting.Current.VolumeRegex);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo1PriceForVolume);

            // The second cargo row is styled exactly like the first.
            DevExpressUtility.ApplyCenterStyle(txt_Cargo2Name);
            DevExpressUtility.ApplyCenterStyle(txt_Cargo2Package);
            DevExpressUtility.ApplyCenterStyle(txt_Cargo2SizeType);
            DevExpressUtility.ApplyPositiveNumericStyle(txt_Cargo2Piece);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo2PriceForPiece);
            DevExpressUtility.ApplyNumericStyle(txt_Cargo2Weight, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo2PriceForWeight);
            DevExpressUtility.ApplyNumericStyle(txt_Cargo2Volume, CommonSetting.Current.VolumeFormat, CommonSetting.Current.VolumeRegex);
            DevExpressUtility.ApplyCurrencyStyle(txt_Cargo2PriceForVolume);

            // Far alignment for the cargo total labels and their per-unit freight labels.
            DevExpressUtility.ApplyFarStyle(lbl_CargoPiece);
            DevExpressUtility.ApplyFarStyle(lbl_CargoFreightFeeForPiece);
            DevExpressUtility.ApplyFarStyle(lbl_CargoWeight);
            DevExpressUtility.ApplyFarStyle(lbl_CargoFreightFeeForWeight);
            DevExpressUtility.ApplyFarStyle(lbl_CargoVolume);
            DevExpressUtility.ApplyFarStyle(lbl_CargoFreightFeeForVolume);

            // Every fee and amount editor uses the currency style. pc_COD, lk_BusinessBranchID and
            // txt_RebateReceiver are centred instead.
            DevExpressUtility.ApplyCurrencyStyle(txt_FreightFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_GetCargoFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_DeliveryFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_StevedoreFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_OtherFee);
            DevExpressUtility.ApplyCurrencyStyle(txt_SMSFee);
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

            // These four payment fields already received the currency style above.
            // ApplyDefaultStyle is applied to them after it, and the order of the two calls is
            // kept.
            DevExpressUtility.ApplyDefaultStyle(txt_PayCashFee);
            DevExpressUtility.ApplyDefaultStyle(txt_ArriveFee);
            DevExpressUtility.ApplyDefaultStyle(txt_ContractFee);
            DevExpressUtility.ApplyDefaultStyle(txt_DeductionFee);
        }
    }
}
