/*
 * Looks up one order by the typed ID and rejects it unless its status, fee-confirmation state,
 * branches and total fee all pass a series of checks. It then loads the order's fee and
 * collection-on-delivery values into paired "old" and "new" editors and keeps the order in
 * fEditItemOrder. Edits to the new fee editors route to SumNewTotalFee, and three handlers also
 * enable or disable dependent editors depending on whether an order is loaded and their own value
 * is non-zero. Pressing Enter in the order ID box runs the same search.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Extensions;

namespace AlviNo.A1Client.MainProgram
{
	public partial class UCBranchOfOrderArriveFee : UserControlBase
	{
		private void btn_Search_Click(object sender, EventArgs e)
		{
			// The Enabled check also covers the Enter-key path, which calls this handler directly.
			if (!btn_Search.Enabled) { return; }

			string orderID = txt_OrderID.EditValueToString();
			if (string.IsNullOrEmpty(orderID)) { MessageBase.Current.Info("请先输入运单号再点击“查询”按钮！"); return; }

			Order order = null;

			// The service call runs inside Run with three progress texts and a failure message,
			// and order is captured by the lambda so it can be read afterward.
			Run(new[] { "查询中.", "查询中..", "查询中..." },
				new Action(() =>
				{
					order = AppService.Invoke(AppService.TransportService, q => q.OrderGetBy(DFOrder.ID.And_Single(orderID)));
				}), "查询失败！");
			// The method continues only when AppProgram.IsFinished is true after Run; otherwise
			// order is not read.
			if (!AppProgram.IsFinished) { return; }

			// Only orders in one of the four listed statuses pass, and any other status is
			// reported back to the user.
			if (order.Status != "在库" && order.Status != "配载" && order.Status != "外发" && order.Status != "结束")
			{
				MessageBase.Current.Info(string.Format(
					"该运单不是[在库]、[配载]、[外发]或[结束]状态，当前状态为[{0}]！",
					order.Status));
				return;
			}

			if (order.FeeConfirmStatus != "正常")
			{
				MessageBase.Current.Info(string.Format("该运单的费用确认状态不是[正常]状态，当前状态为[{0}]！", order.FeeConfirmStatus));
				return;
			}

			// Orders whose last branch is still the issuing branch are rejected and sent to a
			// different correction screen.
			if (order.LastBranchID == order.BeginBranchID)
			{
				MessageBase.Current.Info(string.Format("该运单的最后所在网点为开单网点，请通过【异常修改托运运单】进行修改！", order.Status));
				return;
			}

			// The check passes if the employee's branch matches either end. For example, with
			// begin branch A and last branch B, an employee at B passes and an employee at C is
			// rejected.
			if (order.BeginBranchID != AppOnline.Current.OnlineEmployee.Value.BranchID && order.LastBranchID != AppOnline.Current.OnlineEmployee.Value.BranchID)
			{
				MessageBase.Current.Info(string.Format("该运单既不是本网点开出来的，最后所在网点也不是本网点！"));
				return;
			}

			if (order.TotalFee == 0)
			{
				MessageBase.Current.Info("该运单总运费为0！");
				return;
			}

			// The order is stored only after every check passes, so the handlers below see a
			// loaded order only when it was accepted.
			fEditItemOrder = order;

			// Fields are blanked when the employee's branch is not the issuing branch, which means
			// they passed the check as the last branch. In that case both columns still show the
			// COD amount, COD return details and arrive fee, and every other fee and the contract
			// customer are set to null.
			bool isDisableFields = false;
			if (fEditItemOrder != null)
			{
				if (fEditItemOrder.BeginBranchID != AppOnline.Current.OnlineEmployee.Value.BranchID)
				{
					isDisableFields = true;
				}
			}

			txt_OldFreightFee.EditValue = isDisableFields ? null : fEditItemOrder.FreightFee.ToNullable();
			txt_OldGetCargoFee.EditValue = isDisableFields ? null : fEditItemOrder.GetCargoFee.ToNullable();
			txt_OldDeliveryFee.EditValue = isDisableFields ? null : fEditItemOrder.DeliveryFee.ToNullable();
			txt_OldStevedoreFee.EditValue = isDisableFields ? null : fEditItemOrder.StevedoreFee.ToNullable();

			txt_OldCODAmount.EditValue = fEditItemOrder.CODAmount.ToNullable();
			pc_OldCOD.ReturnMode = fEditItemOrder.CODReturnMode;
			pc_OldCOD.BankName = fEditItemOrder.CODBankName;
			pc_OldCOD.BankAccount = fEditItemOrder.CODBankAccount;
			pc_OldCOD.BankUserName = fEditItemOrder.CODBankUserName;
			txt_OldCODFee.EditValue = isDisableFields ? null : fEditItemOrder.CODFee.ToNullable();

			txt_OldInsuredDeclaredValue.EditValue = isDisableFields ? null : fEditItemOrder.InsuredDeclaredValue.ToNullable();
			txt_OldInsuredFee.EditValue = isDisableFields ? null : fEditItemOrder.InsuredFee.ToNullable();

			txt_OldSMSFee.EditValue = isDisableFields ? null : fEditItemOrder.SMSFee.ToNullable();
			txt_OldOtherFee.EditValue = isDisableFields ? null : fEditItemOrder.OtherFee.ToNullable();

			txt_OldTotalFee.EditValue = isDisableFields ? null : fEditItemOrder.TotalFee.ToNullable();
			txt_OldPayCashFee.EditValue = isDisableFields ? null : fEditItemOrder.PayCashFee.ToNullable();
			txt_OldArriveFee.EditValue = fEditItemOrder.ArriveFee.ToNullable();

			txt_OldContractFee.EditValue = isDisableFields ? null : fEditItemOrder.ContractFee.ToNullable();
			txt_OldDeductionFee.EditValue = isDisableFields ? null : fEditItemOrder.DeductionFee.ToNullable();
			txt_OldContractCustomerName.EditValue = isDisableFields ? null : fEditItemOrder.ContractCustomerName;

			// The new editors start as copies of the old values, so the two columns match until
			// the user edits them.
			txt_NewFreightFee.EditValue = isDisableFields ? null : fEditItemOrder.FreightFee.ToNullable();
			txt_NewGetCargoFee.EditValue = isDisableFields ? null : fEditItemOrder.GetCargoFee.ToNullable();
			txt_NewDeliveryFee.EditValue = isDisableFields ? null : fEditItemOrder.DeliveryFee.ToNullable();
			txt_NewStevedoreFee.EditValue = isDisableFields ? null : fEditItemOrder.StevedoreFee.ToNullable();

			txt_NewCODAmount.EditValue = fEditItemOrder.CODAmount.ToNullable();
			pc_NewCOD.ReturnMode = fEditItemOrder.CODReturnMode;
			pc_NewCOD.BankName = fEditItemOrder.CODBankName;
			pc_NewCOD.BankAccount = fEditItemOrder.CODBankAccount;
			pc_NewCOD.BankUserName = fEditItemOrder.CODBankUserName;
			txt_NewCODFee.EditValue = isDisableFields ? null : fEditItemOrder.CODFee.ToNullable();

			txt_NewInsuredDeclaredValue.EditValue = isDisableFields ? null : fEditItemOrder.InsuredDeclaredValue.ToNullable();
			txt_NewInsuredFee.EditValue = isDisableFields ? null : fEditItemOrder.InsuredFee.ToNullable();

			txt_NewSMSFee.EditValue = isDisableFields ? null : fEditItemOrder.SMSFee.ToNullable();
			txt_NewOtherFee.EditValue = isDisableFields ? null : fEditItemOrder.OtherFee.ToNullable();

			txt_NewTotalFee.EditValue = isDisableFields ? null : fEditItemOrder.TotalFee.ToNullable();
			txt_NewPayCashFee.EditValue = isDisableFields ? null : fEditItemOrder.PayCashFee.ToNullable();
			txt_NewArriveFee.EditValue = fEditItemOrder.ArriveFee.ToNullable();

			txt_NewContractFee.EditValue = isDisableFields ? null : fEditItemOrder.ContractFee.ToNullable();
			txt_NewDeductionFee.EditValue = isDisableFields ? null : fEditItemOrder.DeductionFee.ToNullable();
			lk_NewContractCustomerID.EditValue = isDisableFields ? null : fEditItemOrder.ContractCustomerID;

			UpdateButtons();

			// IsChanged is cleared only after all editors are filled and UpdateButtons has run.
			IsChanged = false;
		}

		private void txt_OrderID_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter searches only when the box has text, so an empty box never shows the prompt
			// that btn_Search_Click gives.
			if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(txt_OrderID.EditValueToString()))
			{
				btn_Search_Click(sender, e);
			}
		}

		/// <summary>
		/// This handler and the seven after it only re-run SumNewTotalFee.
		/// </summary>
		private void txt_NewFreightFee_EditValueChanged(object sender, EventArgs e)
		{
			SumNewTotalFee();
		}

		private void txt_NewGetCargoFee_EditValueChanged(object sender, EventArgs e)
		{
			SumNewTotalFee();
		}

		private void txt_NewDeliveryFee_EditValueChanged(object sender, EventArgs e)
		{
			SumNewTotalFee();
		}

		private void txt_NewStevedoreFee_EditValueChanged(object sender, EventArgs e)
		{
			SumNewTotalFee();
		}

		private void txt_NewCODFee_EditValueChanged(object sender, EventArgs e)
		{
			SumNewTotalFee();
		}

		private void txt_NewInsuredFee_EditValueChanged(object sender, EventArgs e)
		{
			SumNewTotalFee();
		}

		private void txt_NewSMSFee_EditValueChanged(object sender, EventArgs e)
		{
			SumNewTotalFee();
		}

		private void txt_NewOtherFee_EditValueChanged(object sender, EventArgs e)
		{
			SumNewTotalFee();
		}

		private void txt_NewCODAmount_EditValueChanged(object sender, EventArgs e)
		{
			// The COD panel, COD fee and deduction fee are enabled only when an order is loaded
			// and the COD amount is non-zero. Setting the amount to 0 disables all three but does
			// not clear their values.
			pc_NewCOD.Enabled = fEditItemOrder != null && txt_NewCODAmount.EditValueToDecimal(0) != 0;

			txt_NewCODFee.Enabled = fEditItemOrder != null && txt_NewCODAmount.EditValueToDecimal(0) != 0;
			txt_NewDeductionFee.Enabled = fEditItemOrder != null && txt_NewCODAmount.EditValueToDecimal(0) != 0;
				
			SumNewTotalFee();
		}

		private void txt_NewInsuredDeclaredValue_EditValueChanged(object sender, EventArgs e)
		{
			// The insured fee follows the declared value the same way: it is editable only when an
			// order is loaded and the declared value is non-zero.
			txt_NewInsuredFee.Enabled = fEditItemOrder != null && txt_NewInsuredDeclaredValue.EditValueToDecimal(0) != 0;

			SumNewTotalFee();
		}

		private void txt_NewContractFee_EditValueChanged(object sender, EventArgs e)
		{
			// The contract customer lookup follows the contract fee, and unlike the others this
			// handler does not call SumNewTotalFee.
			lk_NewContractCustomerID.Enabled = fEditItemOrder != null && txt_NewContractFee.EditValueToDecimal(0) != 0;
		}

		protected override void Dispose(bool disposing)
		{
			// The designer components are disposed only on explicit disposal, before base cleanup
			// runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
