/*
 * Edits a bill that moves waybills' arrive-fee journal entries onto a contract customer. Open
 * takes a Bill, fetches its details from the finance service when it already has an ID, copies
 * each detail's figures from its JournalAccount and shows the unverified total. Save checks the
 * status, customer and details, then sends a deep copy to BillAdd or BillModify and adopts the
 * returned bill. IsOpenMode separates new bills from existing ones. Both Open and a successful
 * save set it, and a save also enables printing and broadcasts the insert or update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 到付挂账单：把运单的到付流水挂到签单客户名下。明细为要挂账的流水（由到付收银、自提列表带入），
    /// 合计金额为各流水未核销的金额之和；选定签单客户后保存为“代收货款对账单”类型的单据（与其列表查询的类型相同）。
    /// </summary>
    public class UCArriveFeeToContractOrder : UserControlBase
    {
        private readonly BusinessPartnerGridLookUpEdit lk_ReceiverBusinessPartner = new BusinessPartnerGridLookUpEdit();
        private readonly DateEdit date_BillDate = new DateEdit();
        private readonly TextEdit txt_TotalAmount = new TextEdit();
        private readonly TextEdit txt_Summary = new TextEdit();
        private readonly GridControl gc_Details = new GridControl();
        private readonly GridView gv_Details;

        /// <summary>
        /// The bill being edited. It starts as an empty Bill so Save and print have an object
        /// before Open, and it is replaced by the service's copy after each save.
        /// </summary>
        private Bill fEditItem = new Bill();

        /// <summary>由到付收银界面发起（新单，明细已带入）。</summary>
        public bool IsCollectFeeSettlement { get; set; }

        public UCArriveFeeToContractOrder()
        {
            Size = new System.Drawing.Size(820, 480);
            // The grid columns bind through JournalAccount, so they show the journal's own amount
            // and verified amount rather than the copied detail fields.
            gv_Details = SelectDialog.AddGrid(this, gc_Details, "JournalAccount.SeriaNumber:流水号", "JournalAccount.OrderID:运单",
                "JournalAccount.BusinessDate:业务日期", "JournalAccount.Amount:金额", "JournalAccount.VerificationAmount:已核销", "JournalAccount.Remark:备注");
            lk_ReceiverBusinessPartner.DataSourceCategory = BusinessPartnerDataSourceCategory.Customer;
            txt_TotalAmount.Properties.ReadOnly = true;
            date_BillDate.EditValue = DateTime.Today;
            TableLayoutPanel head = new TableLayoutPanel { Dock = DockStyle.Top, Height = 60, ColumnCount = 8, RowCount = 1 };
            // Each pair adds a label and then its editor, so the four pairs fill the eight columns
            // of the single header row.
            foreach (var pair in new Dictionary<string, Control> { { "签单客户：", lk_ReceiverBusinessPartner }, { "单据日期：", date_BillDate }, { "合计金额：", txt_TotalAmount }, { "摘要：", txt_Summary } })
            {
                head.Controls.Add(new Label { Text = pair.Key, AutoSize = true, Anchor = AnchorStyles.Right });
                pair.Value.Dock = DockStyle.Fill;
                head.Controls.Add(pair.Value);
            }
            Controls.Add(head);
            foreach (string caption in new[] { "保存", "打印" })
            {
                // Authorization is turned off for both buttons. 打印 starts disabled until a bill is
                // opened from the server or saved.
                Buttons.Add(new FunctionButton { Caption = caption, Authorization = false, Enabled = caption != "打印" });
            }
        }

        /// <summary>合计金额：各明细流水未核销的金额之和。</summary>
        internal static decimal Total(IEnumerable<BillDetails> details)
        {
            // Details without a JournalAccount add nothing, and an empty list totals 0. Example:
            // journals of 300 with 100 verified and 200 with 0 verified give 200 + 200 = 400.
            return details.Where(x => x.JournalAccount != null).Sum(x => x.JournalAccount.Amount - x.JournalAccount.VerificationAmount);
        }

        /// <summary>打开单据：新单（无 ID）用带入的明细，已有单据从服务端取明细。</summary>
        public void Open(Bill item)
        {
            fEditItem = item;
            // Only an existing bill reloads its details and header fields. A new bill keeps the
            // details its caller attached and today's default date.
            if (!string.IsNullOrEmpty(item.ID))
            {
                // Details from the server replace any that were attached to the passed bill.
                item.BillDetails = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(item.ID));
                lk_ReceiverBusinessPartner.EditValue = item.ReceiverBusinessPartnerID;
                date_BillDate.EditValue = item.BillDate;
                txt_Summary.EditValue = item.Summary;
                IsOpenMode = true;
                Buttons.SetButtonEnabled("打印", true);
            }
            // A null detail list becomes an empty list, so the grid, the total and Save's count
            // check always have a list.
            item.BillDetails = item.BillDetails ?? new List<BillDetails>();
            foreach (BillDetails detail in item.BillDetails.Where(x => x.JournalAccount != null))
            {
                detail.JournalAccountSeriaNumber = detail.JournalAccount.SeriaNumber;
                detail.Subject = detail.JournalAccount.Subject1;
                detail.Amount = detail.JournalAccount.Amount;
                detail.VerificationAmount = detail.JournalAccount.VerificationAmount;
                // This-time verification defaults to the whole unverified part, matching what
                // Total adds up. For example, an amount of 300 with 100 verified gives 200.
                detail.ThisTimeVerificationAmount = detail.JournalAccount.Amount - detail.JournalAccount.VerificationAmount;
            }
            gc_Details.DataSource = item.BillDetails;
            // The total box is read-only. Save recomputes the total from the details instead of
            // reading this box.
            txt_TotalAmount.EditValue = Total(item.BillDetails);
        }

        // The look-up reads back its chosen customer only once it has built its list and bound it.
        public override void LoadInitialize()
        {
            lk_ReceiverBusinessPartner.LoadInitialize();
        }

        public override void ShownInitialize()
        {
            lk_ReceiverBusinessPartner.ShownInitialize();
        }

        protected override void Call(string caption)
        {
            try
            {
                if (CaseWhen(caption, "保存"))
                {
                    Save();
                }
                else if (CaseWhen(caption, "打印"))
                {
                    PrintManager.PrintArriveFeeToContractOrderOrder(fEditItem);
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 保存：须为编辑状态、选了签单客户且有明细；新单 BillAdd 并广播新增，已有单 BillModify 并广播修改。
        /// </summary>
        internal bool Save()
        {
            // A bill with no status yet counts as editable. Any status other than Edit blocks
            // saving.
            if (!string.IsNullOrEmpty(fEditItem.Status) && fEditItem.Status != BillStatus.Edit.ToString())
            {
                MessageBase.Current.Warn("只有编辑状态的单据可以保存！");
                return false;
            }
            // The customer is read from the look-up at save time, not from the bill, so the
            // editor's current choice becomes the saved receiver.
            string customer = lk_ReceiverBusinessPartner.EditValueToString();
            if (string.IsNullOrEmpty(customer))
            {
                MessageBase.Current.Warn("请选择签单客户！");
                return false;
            }
            if (fEditItem.BillDetails == null || fEditItem.BillDetails.Count == 0)
            {
                MessageBase.Current.Warn("没有要挂账的流水！");
                return false;
            }
            // Changes are made on a deep copy, so if the service call throws, fEditItem keeps its
            // previous state and Call reports the error.
            Bill item = fEditItem.DeepClone();
            item.ReceiverBusinessPartnerID = customer;
            item.BillDate = date_BillDate.DateTime;
            item.Summary = txt_Summary.EditValueToString();
            item.TotalAmount = Total(item.BillDetails);
            // The bill verifies its whole total at once, so ThisTimeVerificationAmount equals
            // TotalAmount.
            item.ThisTimeVerificationAmount = item.TotalAmount;
            // IsOpenMode, not the bill's ID, decides between add and modify.
            bool isNew = !IsOpenMode;
            if (isNew)
            {
                // A new bill is typed 代收货款对账单 and starts in Edit status. It takes its company,
                // branch, operator and input operator from the signed-in employee.
                item.BillType = BillType.代收货款对账单.ToString();
                item.Status = BillStatus.Edit.ToString();
                item.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                item.BranchID = AppOnline.Current.OnlineEmployee.Value.BranchID;
                item.Operator = AppOnline.Current.OnlineEmployee.Value.ID;
                item.InputOperatorID = AppOnline.Current.OnlineEmployee.Value.ID;
                item.InputTime = DateTime.Now;
            }
            // The bill the service returns replaces the edited one. Because IsOpenMode is then
            // true, later saves go through BillModify with that returned bill.
            item = AppService.Invoke(AppService.FinanceService, p => isNew ? p.BillAdd(item) : p.BillModify(item));
            fEditItem = item;
            IsOpenMode = true;
            // The saved state is reflected in the screen, and later prints use the returned bill.
            IsChanged = false;
            Buttons.SetButtonEnabled("打印", true);
            RefreshButtonEnabled();
            if (isNew)
            {
                // Other screens learn of the bill through a broadcast that carries this screen's
                // Code and the saved bill.
                AppBroadcast.SendInsertBill(this, new BroadcastEventArgs(Code, item));
            }
            else
            {
                AppBroadcast.SendUpdateBill(this, new BroadcastEventArgs(Code, item));
            }
            MessageBase.Current.Info("保存成功！");
            return true;
        }
    }
}
