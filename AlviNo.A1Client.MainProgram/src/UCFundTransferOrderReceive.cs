/*
 * Shows one received fund-transfer bill and lets the user confirm it, return it, print it or
 * reload it. If no bill ID was passed in, LoadInitialize has the user pick one, and Open stores
 * its ID in fEditID. ShownInitialize then fetches that bill into fEditItem. Each action that talks
 * to the service replaces fEditItem only when the call finished, then calls Fill and SetButtons to
 * redraw the fields and the confirm/return state.
 */
using System;
using System.Windows.Forms;
using AlviNo.Data;
using AlviNo.A1Client.Forms;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.MainProgram;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCFundTransferOrderReceive : UserControlBase
    {
        /// <summary>
        /// ID of the bill to show. It stays null until Open runs, and LoadInitialize uses that null
        /// to decide whether to show the picker.
        /// </summary>
        private string fEditID = null;
        /// <summary>
        /// The bill last returned by the finance service. Fill, SetButtons and the actions all read
        /// it, so it must be loaded before any of them run.
        /// </summary>
        private Bill fEditItem = null;

        public UCFundTransferOrderReceive()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only records the ID and sets the title, e.g. "&lt;function name&gt; - &lt;bill
        /// number&gt;"; loading happens later in ShownInitialize.
        /// </summary>
        public void Open( string ID, string num)
        {
            fEditID = ID;
            this.IsOpenMode = true; 
            this.Text = string.Format("{0} - {1}", FunctionName, num);
        }

        public override void LoadInitialize()
        {
            // Opened from the menu without a bill: one sent to this branch (or company) is picked first.
            if (fEditID == null)
            {
                WhereBuilder wb = new WhereBuilder();
                wb.Append(DFBill.ReceiverBusinessPartnerID, AppOnline.Current.OnlineEmployee.Value.Grade == "网点"
                    ? AppOnline.Current.OnlineBranch.Value.BusinessPartnerID : AppOnline.Current.OnlineCompany.Value.BusinessPartnerID);
                wb.Append(DFBill.BillType, BillType.资金调拨单.ToString());
                // Both unconfirmed and confirmed bills are offered in the picker; bills in any
                // other status, such as returned ones, are left out.
                wb.Append(DBWhereList.Create(DFBill.Status, BillStatus.UnConfirm.ToString(), BillStatus.Audit.ToString()));
                Bill item = SelectDialog.Pick<Bill>(this, () => AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(wb.Value)),
                    "BillNum:单据编号", "BillDate:单据日期", "SenderBusinessPartnerName:往来单位", "TotalAmount:金额", "StatusCN:状态");
                // If the picker is cancelled, fEditID stays null and nothing is opened.
                if (item == null) return;
                Open(item.ID, item.BillNum);
            }
        }

        public override void ShownInitialize()
        {
            Bill item = null;
            // The fetched bill is kept only when AppProgram.IsFinished reports success, so a
            // failed load leaves the fields empty.
            Run(new[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillGetBy(DBWhereSingle.Create(DFBill.ID, fEditID)));
            }, "加载失败！");
            if (AppProgram.IsFinished)
            {
                fEditItem = item;
                this.Fill();
                this.SetButtons();
            }
        }

        /// <summary>
        /// Dispatches on the button caption set in the designer. Any caption not handled here goes
        /// to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "确认"))
            {
                if (MessageBase.Current.QuestionYesNo("是否要确认？") == false)
                    return;
                // The service gets a copy of the bill, and fEditItem is swapped for the returned
                // bill only on success, so a failed confirm leaves the displayed bill unchanged.
                Bill item = fEditItem.DeepClone();
                Run(new[] { "确认中.", "确认中..", "确认中..." }, () =>
                {
                    item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillAudit(item));
                }, "确认成功！", "确认失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    this.Fill();
                    this.SetButtons();
                }
            }
            else if (CaseWhen(caption, "退回"))
            {
                if (MessageBase.Current.QuestionYesNo("是否要退回？") == false)
                    return;
                // Same copy-then-swap pattern as confirm, using the return call.
                Bill item = fEditItem.DeepClone();
                Run(new[] { "退回中.", "退回中..", "退回中..." }, () =>
                {
                    item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillReturn(item));
                }, "退回成功！", "退回失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    this.Fill();
                    this.SetButtons();
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    // Printing works on a copy, and any error is shown to the user instead of
                    // escaping the handler.
                    var item = fEditItem.DeepClone();
                    AlviNo.A1Client.MainProgram.Report.PrintManager.PrintFundTransferOrder(item);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                Bill item = null;
                Run(new[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    // Reloads by fEditID, which picks up status changes made elsewhere.
                    item = AppService.Invoke<FinanceServiceClient, Bill>(AppService.FinanceService, p => p.BillGetBy(DBWhereSingle.Create(DFBill.ID, fEditID)));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    this.Fill();
                    this.SetButtons();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        private void Fill()
        {
            // Only returned, unconfirmed and confirmed statuses are mapped to labels; any other
            // status keeps the previous label, which is a single space at start.
            if (fEditItem.Status == BillStatus.Back.ToString())
            {
                this.esi_Status.Text = "已退回";
            }
            else if (fEditItem.Status == BillStatus.UnConfirm.ToString())
            {
                this.esi_Status.Text = "未确认";
            }
            else if (fEditItem.Status == BillStatus.Audit.ToString())
            {
                this.esi_Status.Text = "已确认";
            }
            this.txt_AuditorName.EditValue = fEditItem.AuditorName;
            // A bill that has not been audited yet has no audit time, so the field is blanked.
            this.txt_AuditTime.EditValue = fEditItem.AuditTime.HasValue ? fEditItem.AuditTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : null;
            this.txt_BillDate.EditValue = fEditItem.BillDate.ToString("yyyy-MM-dd");
            this.txt_BillNum.EditValue = fEditItem.BillNum;
            this.txt_InputOperatorName.EditValue = fEditItem.InputOperatorName;
            this.txt_InputTime.EditValue = fEditItem.InputTime.ToString("yyyy-MM-dd HH:mm:ss");
            this.txt_OperatorName.EditValue = fEditItem.OperatorName;
            this.txt_SenderBusinessPartnerName.EditValue = fEditItem.SenderBusinessPartnerName;
            this.txt_JournalAccountType.EditValue = fEditItem.JournalAccountTypeName;
            this.txt_Summary.EditValue = fEditItem.Summary;
            // The amount is assigned as a number so the designer's "#,##0.00" format applies, e.g.
            // 12345.6 shows as 12,345.60.
            this.txt_TotalAmount.EditValue = fEditItem.TotalAmount;
        }

        private void SetButtons()
        {
            // Confirm and return are allowed only while the bill is unconfirmed; print and refresh
            // are not changed here.
            if (fEditItem.Status == BillStatus.UnConfirm.ToString())
            {
                this.Buttons.SetButtonEnabled("确认", true);
                this.Buttons.SetButtonEnabled("退回", true);
            }
            else
            {
                this.Buttons.SetButtonEnabled("确认", false);
                this.Buttons.SetButtonEnabled("退回", false);
            }
            this.RefreshButtonEnabled();
        }
    }
}
