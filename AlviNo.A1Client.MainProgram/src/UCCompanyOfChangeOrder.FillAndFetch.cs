/*
 * Shows one transport order in this change-order control, reads the edited values back, and
 * handles the toolbar captions. Fill copies the order held in fEditItem into the editors. Fetch
 * builds a new order from the editors, working on a deep clone that keeps a link back to
 * fEditItem. Call runs Fill and Fetch: preview compares the fetched copy with the loaded order,
 * and refresh reloads fEditItem from the transport service and fills again. Open only stores the
 * order and sets the title, so Fill and Fetch depend on fEditItem having been set there or by a
 * refresh first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlviNo.A1Common.Data;
using AlviNo.Data;
using AlviNo.Extensions;
using DevExpress.XtraEditors;
using AlviNo.Chinese;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Base;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Schema;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Utility;
using DevExpress.XtraLayout;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfChangeOrder : UserControlBase
    {
        /// <summary>
        /// Routes a toolbar caption to its action by testing it with CaseWhen in turn for preview,
        /// confirm and refresh. Any other caption is passed to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "预览"))
            {
                // Fetch returns a copy whose OriginalOrder is the loaded order, and FetchChanged
                // turns that pair into a text of the differences. When that text has a value it is
                // shown and the method returns; otherwise the "nothing changed" message is shown
                // instead.
                TextBuilder tbChanged = FetchChanged(Fetch());
                if (tbChanged.HasValue)
                {
                    MessageBase.Current.Info(tbChanged.ToString());
                    return;
                }
                MessageBase.Current.Info("没有更改任何内容！");
            }
            else if (CaseWhen(caption, "确认"))
            {
                Confirm();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Run shows a busy caption and a success or failure message around the reload. The
                // lambda reads the current fEditItem.ID to build the single-ID query and only then
                // replaces fEditItem with the order the service returns.
                Run("刷新中...", () =>
                {
                    fEditItem = AppService.Invoke<TransportServiceClient, Order>(AppService.TransportService, p => p.OrderGetBy(DBWhereSingle.Create(DFOrder.ID, fEditItem.ID)));
                }, "刷新成功！", "刷新失败！");

                // The controls are rebuilt only when AppProgram.IsFinished is true after the
                // reload. Fill runs before the button and UI status updates, and IsChanged is
                // cleared last so the freshly loaded order counts as unmodified.
                if (AppProgram.IsFinished)
                {
                    Fill();
                    UpdateButtons();
                    RefreshButtons();
                    UpdateUIStatus();
                    IsChanged = false;
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// Stores the order and marks open mode, but does not fill the editors. The title is the
        /// function name and the order ID joined by " - ", so an order with ID 123 gives
        /// "FunctionName - 123".
        /// </summary>
        public void Open(Order item)
        {
            IsOpenMode = true;
            fEditItem = item;
            Text = string.Format("{0} - {1}", FunctionName, item.ID);
        }

        /// <summary>
        /// Writes every field of fEditItem into its editor or label. DisabledChanged is set true
        /// before the first assignment and back to false after the last, so it covers the whole
        /// fill.
        /// </summary>
        private void Fill()
        {
            DisabledChanged = true;
            
            lbl_Status.Text = fEditItem.Status;
            lbl_SettlementStatus.Text = fEditItem.PayCashStatusDescription;
            txt_ID.EditValue = fEditItem.ID;
            date_BusinessDate.EditValue = fEditItem.BusinessDate;
            this.rg_PickUpType.EditValue = fEditItem.PickUpType;
            this.txt_SenderName.EditValue = fEditItem.SenderName;
            this.txt_SenderTel.EditValue = fEditItem.SenderTel;
            this.txt_SenderMobile.EditValue = fEditItem.SenderMobile;
            this.lk_SenderRegionID.EditValue = fEditItem.SenderRegionID;
            this.txt_SenderStreet.EditValue = fEditItem.SenderStreet;
            this.txt_ReceiverName.EditValue = fEditItem.ReceiverName;
            this.txt_ReceiverTel.EditValue = fEditItem.ReceiverTel;
            this.txt_ReceiverMobile.EditValue = fEditItem.ReceiverMobile;
            // DisabledLinkage is raised only around the receiver region, the four settlement fees
            // and the contract customer, so linkage handling is off while those editors receive
            // loaded values.
            this.DisabledLinkage = true;
            this.lk_ReceiverRegionID.EditValue = fEditItem.ReceiverRegionID;
            this.DisabledLinkage = false;
            this.txt_ReceiverStreet.EditValue = fEditItem.ReceiverStreet;

            // Both cargo rows are cleared before anything is loaded, so an order with fewer than
            // two cargo entries does not keep values left from an earlier fill, such as before a
            // refresh.
            txt_Cargo1Name.EditValue = null;
            txt_Cargo1Package.EditValue = null;
            txt_Cargo1SizeType.EditValue = null;
            txt_Cargo1Piece.EditValue = null;
            txt_Cargo1PriceForPiece.EditValue = null;
            txt_Cargo1Weight.EditValue = null;
            txt_Cargo1PriceForWeight.EditValue = null;
            txt_Cargo1Volume.EditValue = null;
            txt_Cargo1PriceForVolume.EditValue = null;

            txt_Cargo2Name.EditValue = null;
            txt_Cargo2Package.EditValue = null;
            txt_Cargo2SizeType.EditValue = null;
            txt_Cargo2Piece.EditValue = null;
            txt_Cargo2PriceForPiece.EditValue = null;
            txt_Cargo2Weight.EditValue = null;
            txt_Cargo2PriceForWeight.EditValue = null;
            txt_Cargo2Volume.EditValue = null;
            txt_Cargo2PriceForVolume.EditValue = null;

            // An empty cargo list only raises a warning. Filling goes on and both cargo rows stay
            // blank.
            if (fEditItem.OrderCargoList.Count == 0)
            {
                MessageBase.Current.Warn("没有任何货物信息！");
            }

            // Rows are taken by list position, index 0 and then index 1, not by their Sequence
            // values.
            if (fEditItem.OrderCargoList.Count >= 1)
            {
                int i1 = 0;
                txt_Cargo1Name.EditValue = fEditItem.OrderCargoList[i1].Name;
                txt_Cargo1Package.EditValue = fEditItem.OrderCargoList[i1].Package;
                txt_Cargo1SizeType.EditValue = fEditItem.OrderCargoList[i1].SizeType;
                txt_Cargo1Piece.EditValue = fEditItem.OrderCargoList[i1].Piece.ToNullable();
                txt_Cargo1PriceForPiece.EditValue = fEditItem.OrderCargoList[i1].PriceForPiece.ToNullable();
                txt_Cargo1Weight.EditValue = fEditItem.OrderCargoList[i1].Weight.ToNullable();
                txt_Cargo1PriceForWeight.EditValue = fEditItem.OrderCargoList[i1].PriceForWeight.ToNullable();
                txt_Cargo1Volume.EditValue = fEditItem.OrderCargoList[i1].Volume.ToNullable();
                txt_Cargo1PriceForVolume.EditValue = fEditItem.OrderCargoList[i1].PriceForVolume.ToNullable();
            }

            if (fEditItem.OrderCargoList.Count >= 2)
            {
                int i2 = 1;
                txt_Cargo2Name.EditValue = fEditItem.OrderCargoList[i2].Name;
                txt_Cargo2Package.EditValue = fEditItem.OrderCargoList[i2].Package;
                txt_Cargo2SizeType.EditValue = fEditItem.OrderCargoList[i2].SizeType;
                txt_Cargo2Piece.EditValue = fEditItem.OrderCargoList[i2].Piece.ToNullable();
                txt_Cargo2PriceForPiece.EditValue = fEditItem.OrderCargoList[i2].PriceForPiece.ToNullable();
                txt_Cargo2Weight.EditValue = fEditItem.OrderCargoList[i2].Weight.ToNullable();
                txt_Cargo2PriceForWeight.EditValue = fEditItem.OrderCargoList[i2].PriceForWeight.ToNullable();
                txt_Cargo2Volume.EditValue = fEditItem.OrderCargoList[i2].Volume.ToNullable();
                txt_Cargo2PriceForVolume.EditValue = fEditItem.OrderCargoList[i2].PriceForVolume.ToNullable();
            }

            // With more than two entries, only the first two are shown and the warning reports the
            // real count. For example, 3 entries give a warning that says 3. Because Fetch
            // rebuilds the list from the two rows alone, any entries past the second are not
            // carried into the fetched order.
            if (fEditItem.OrderCargoList.Count > 2)
            {
                MessageBase.Current.Warn(string.Format("当前页面只支持 2 行货物信息，\r\n而实际有 {0} 行货物信息！", fEditItem.OrderCargoList.Count));
            }

            this.txt_FreightFee.EditValue = fEditItem.FreightFee.ToNullable();
            this.txt_GetCargoFee.EditValue = fEditItem.GetCargoFee.ToNullable();
            this.txt_DeliveryFee.EditValue = fEditItem.DeliveryFee.ToNullable();
            this.txt_StevedoreFee.EditValue = fEditItem.StevedoreFee.ToNullable();
            this.txt_SMSFee.EditValue = fEditItem.SMSFee.ToNullable();
            this.txt_OtherFee.EditValue = fEditItem.OtherFee.ToNullable();

            this.txt_CODAmount.EditValue = fEditItem.CODAmount.ToNullable();
            this.pc_COD.ReturnMode = fEditItem.CODReturnMode;
            this.pc_COD.BankName = fEditItem.CODBankName;
            this.pc_COD.BankAccount = fEditItem.CODBankAccount;
            this.pc_COD.BankUserName = fEditItem.CODBankUserName;
            this.txt_CODFee.EditValue = fEditItem.CODFee.ToNullable();

            this.txt_InsuredDeclaredValue.EditValue = fEditItem.InsuredDeclaredValue.ToNullable();
            this.txt_InsuredFee.EditValue = fEditItem.InsuredFee.ToNullable();

            this.txt_ReimburseFee.EditValue = fEditItem.ReimburseFee.ToNullable();
            this.lk_ReimburseExternalBranchID.EditValue = fEditItem.ReimburseExternalBranchID;

            this.txt_BranchBusinessFee.EditValue = fEditItem.BranchBusinessFee.ToNullable();
            this.lk_BusinessBranchID.EditValue = fEditItem.BusinessBranchID;

            this.txt_RebateAmount.EditValue = fEditItem.RebateAmount.ToNullable();
            this.txt_RebateReceiver.EditValue = fEditItem.RebateReceiver;

            // The settlement fees are loaded with linkage off, so setting one fee does not trigger
            // linkage handling on the others while the stored values are still going in.
            this.DisabledLinkage = true;
            this.txt_PayCashFee.EditValue = fEditItem.PayCashFee.ToNullable();
            this.txt_ArriveFee.EditValue = fEditItem.ArriveFee.ToNullable();
            this.txt_ContractFee.EditValue = fEditItem.ContractFee.ToNullable();
            this.txt_DeductionFee.EditValue = fEditItem.DeductionFee.ToNullable();
            this.DisabledLinkage = false;

            this.DisabledLinkage = true;
            this.lk_ContractCustomerID.EditValue = fEditItem.ContractCustomerID;
            this.DisabledLinkage = false;
            this.lbl_ContractPartnerName.Text = fEditItem.ContractPartnerName;

            this.ck_ReceiptType.CheckItem(fEditItem.ReceiptType);
            this.txt_ReceiptCustom.EditValue = fEditItem.ReceiptCustom;

            this.txt_Remark.EditValue = fEditItem.Remark;

            this.tlk_WarehouseID.EditValue = fEditItem.WarehouseID;
            this.lk_InEmployeeID.EditValue = fEditItem.InEmployeeID;
            this.lk_BusinessEmployeeID.EditValue = fEditItem.BusinessEmployeeID;

            lbl_PreOrderID.Text = fEditItem.PreOrderID;
            lbl_OperatorName.Text = fEditItem.OperatorName;
            lbl_BeginBranchName.Text = fEditItem.BeginBranchName;
            // Only the date part of OperateDate is shown; the time of day is dropped by the
            // format.
            lbl_OperateDate.Text = string.Format("{0:yyyy-MM-dd}", fEditItem.OperateDate);
            lbl_GetCargoVehicleID.Text = fEditItem.GetCargoVehicleName;

            DisabledChanged = false;
        }

        /// <summary>
        /// 从界面获取数据
        /// </summary>
        private Order Fetch()
        {
            // Works on a deep clone, so fEditItem itself is not changed here. Fields that have no
            // editor, such as the ID and status, keep their loaded values. OriginalOrder points
            // back to the loaded order so the two can be compared later.
            Order result = fEditItem.DeepClone();
            result.OriginalOrder = fEditItem;

            // Only the date part of the picker value is kept, so the time is midnight.
            result.BusinessDate = date_BusinessDate.DateTime.Date;
            result.PickUpType = rg_PickUpType.EditValueToString();
            result.SenderName = txt_SenderName.EditValueToString();
            // The telephone and mobile numbers go through NumericConvert.ToDBC before they are
            // stored.
            result.SenderTel = NumericConvert.ToDBC(txt_SenderTel.EditValueToString());
            result.SenderMobile = NumericConvert.ToDBC(txt_SenderMobile.EditValueToString());
            result.SenderRegionID = lk_SenderRegionID.EditValueToString();
            result.SenderRegionFullName = lk_SenderRegionID.TextTrim();
            result.SenderStreet = txt_SenderStreet.EditValueToString();
            result.ReceiverName = txt_ReceiverName.EditValueToString();
            result.ReceiverTel = NumericConvert.ToDBC(txt_ReceiverTel.EditValueToString());
            result.ReceiverMobile = NumericConvert.ToDBC(txt_ReceiverMobile.EditValueToString());
            result.ReceiverRegionID = lk_ReceiverRegionID.EditValueToString();
            result.ReceiverRegionFullName = lk_ReceiverRegionID.TextTrim();
            result.ReceiverStreet = txt_ReceiverStreet.EditValueToString();

            // The cargo list is built again from scratch instead of being edited in place. A row
            // is kept only when its name is non-empty, and each row's Sequence comes from its
            // slot. If only row 2 has a name, the list holds one entry with Sequence 2.
            result.OrderCargoList = new List<OrderCargo>();

            if (!string.IsNullOrEmpty(txt_Cargo1Name.EditValueToString()))
            {
                OrderCargo item = new OrderCargo();
                item.Sequence = 1;
                item.Name = txt_Cargo1Name.EditValueToString();
                item.Package = txt_Cargo1Package.EditValueToString();
                item.SizeType = txt_Cargo1SizeType.EditValueToString();
                // Empty numeric editors become 0 through the default argument, so a row with only
                // a name gets zero pieces, weight, volume and prices.
                item.Piece = txt_Cargo1Piece.EditValueToInt32(0);
                item.PriceForPiece = txt_Cargo1PriceForPiece.EditValueToDecimal(0);
                item.Weight = txt_Cargo1Weight.EditValueToDecimal(0);
                item.PriceForWeight = txt_Cargo1PriceForWeight.EditValueToDecimal(0);
                item.Volume = txt_Cargo1Volume.EditValueToDecimal(0);
                item.PriceForVolume = txt_Cargo1PriceForVolume.EditValueToDecimal(0);

                result.OrderCargoList.Add(item);
            }

            if (!string.IsNullOrEmpty(txt_Cargo2Name.EditValueToString()))
            {
                OrderCargo item = new OrderCargo();
                item.Sequence = 2;
                item.Name = txt_Cargo2Name.EditValueToString();
                item.Package = txt_Cargo2Package.EditValueToString();
                item.SizeType = txt_Cargo2SizeType.EditValueToString();
                item.Piece = txt_Cargo2Piece.EditValueToInt32(0);
                item.PriceForPiece = txt_Cargo2PriceForPiece.EditValueToDecimal(0);
                item.Weight = txt_Cargo2Weight.EditValueToDecimal(0);
                item.PriceForWeight = txt_Cargo2PriceForWeight.EditValueToDecimal(0);
                item.Volume = txt_Cargo2Volume.EditValueToDecimal(0);
                item.PriceForVolume = txt_Cargo2PriceForVolume.EditValueToDecimal(0);

                result.OrderCargoList.Add(item);
            }

            // RefreshCargo runs only after both rows have been added, so it works on the final
            // cargo list.
            result.RefreshCargo();

            result.FreightFee = this.txt_FreightFee.EditValueToDecimal(0);
            result.GetCargoFee = this.txt_GetCargoFee.EditValueToDecimal(0);
            result.DeliveryFee = this.txt_DeliveryFee.EditValueToDecimal(0);
            result.StevedoreFee = this.txt_StevedoreFee.EditValueToDecimal(0);
            result.SMSFee = this.txt_SMSFee.EditValueToDecimal(0);
            result.OtherFee = this.txt_OtherFee.EditValueToDecimal(0);
            result.CODAmount = this.txt_CODAmount.EditValueToDecimal(0);
            result.CODReturnMode = this.pc_COD.ReturnMode;
            result.CODBankName = this.pc_COD.BankName;
            result.CODBankAccount = this.pc_COD.BankAccount;
            result.CODBankUserName = this.pc_COD.BankUserName;
            result.CODFee = this.txt_CODFee.EditValueToDecimal(0);
            result.InsuredDeclaredValue = txt_InsuredDeclaredValue.EditValueToDecimal(0);
            result.InsuredFee = this.txt_InsuredFee.EditValueToDecimal(0);

            // RefreshTotalFee runs after the freight, pickup, delivery, stevedore, SMS, other, COD
            // and insurance fields are set. The reimburse, branch, rebate and settlement fields
            // below are set after it.
            result.RefreshTotalFee();

            result.ReimburseFee = this.txt_ReimburseFee.EditValueToDecimal(0);
            result.ReimburseExternalBranchID = this.lk_ReimburseExternalBranchID.EditValueToString();
            result.ReimburseExternalBranchName = this.lk_ReimburseExternalBranchID.TextTrim();
            result.BranchBusinessFee = this.txt_BranchBusinessFee.EditValueToDecimal(0);
            result.BusinessBranchID = this.lk_BusinessBranchID.EditValueToString();
            result.BusinessBranchName = this.lk_BusinessBranchID.TextTrim();
            result.RebateAmount = this.txt_RebateAmount.EditValueToDecimal(0);
            result.RebateReceiver = this.txt_RebateReceiver.EditValueToString();

            result.PayCashFee = this.txt_PayCashFee.EditValueToDecimal(0);
            result.ArriveFee = this.txt_ArriveFee.EditValueToDecimal(0);
            result.ContractFee = this.txt_ContractFee.EditValueToDecimal(0);
            result.DeductionFee = this.txt_DeductionFee.EditValueToDecimal(0);
            result.ContractCustomerID = this.lk_ContractCustomerID.EditValueToString();
            result.ContractCustomerName = this.lk_ContractCustomerID.TextTrim();
            // The contract partner is copied from the selected customer only when a customer ID is
            // chosen. Otherwise it is set to null, so clearing the customer does not leave the
            // cloned partner in place.
            if (!string.IsNullOrEmpty(result.ContractCustomerID))
            {
                result.ContractPartnerID = this.lk_ContractCustomerID.SelectedItem.ContractPartnerID;
                result.ContractPartnerName = this.lk_ContractCustomerID.SelectedItem.ContractPartnerName;
            }
            else
            {
                result.ContractPartnerID = null;
                result.ContractPartnerName = null;
            }
            result.ReceiptType = ck_ReceiptType.GetCheckedValue();
            result.ReceiptCustom = txt_ReceiptCustom.EditValueToString();
            // A non-empty custom receipt text adds 1 to the checked receipt value. For example, a
            // checked value of 6 becomes 7 when there is custom text and stays 6 when there is
            // none.
            result.ReceiptType += string.IsNullOrEmpty(result.ReceiptCustom) ? 0 : 1;
            result.Remark = this.txt_Remark.EditValueToString();

            result.BusinessEmployeeID = this.lk_BusinessEmployeeID.EditValueToString();
            result.BusinessEmployeeName = this.lk_BusinessEmployeeID.TextTrim();

            // The four flags are worked out from the amounts rather than read from editors, and
            // any non-zero amount counts, including a negative one. For example, a CODAmount of 0
            // gives IsCOD false, and 50 gives true.
            result.IsBranchBusiness = result.BranchBusinessFee != 0;
            result.IsCOD = result.CODAmount != 0;
            result.IsInsured = result.InsuredDeclaredValue != 0;
            result.IsRebate = result.RebateAmount != 0;

            return result;
        }


    }
}
