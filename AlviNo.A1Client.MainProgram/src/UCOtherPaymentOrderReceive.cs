/*
 * Shows one received payment bill read-only and lets the user confirm it, return it, refresh it or
 * print it. Open must come first: it stores the bill ID that every later service query uses.
 * ShownInitialize and the refresh action fetch the bill header and its detail rows, attach the
 * rows to the bill, and then call Fill and SetButtons. Confirm and return send a deep copy of the
 * held bill to the finance service. The held state is replaced only when AppProgram.IsFinished is
 * true after Run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlviNo.Data;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;
using AlviNo.A1Client.MainProgram.Report;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCOtherPaymentOrderReceive : UserControlBase
    {
        /// <summary>
        /// Bill ID passed to Open; it is the key for both the header lookup and the detail lookup.
        /// </summary>
        private string fEditID;
        private Bill fEditItem;
        private List<BillDetails> fEditList;

        public UCOtherPaymentOrderReceive()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the ID and open mode, and makes the caption "FunctionName - num", for example "X -
        /// 0001" for num "0001".
        /// </summary>
        public void Open(string ID,string num)
        {
            fEditID = ID;
            this.IsOpenMode = true;
            this.Text = string.Format("{0} - {1}", FunctionName, num);
        }
        public override void LoadInitialize() { }
        public override void ShownInitialize()
        {
            Bill item = null;
            List<BillDetails> list = null;
            // The service calls fill locals inside Run, so a failed load leaves fEditItem and
            // fEditList untouched.
            Run(new string[] { "加载中.", "加载中..", "加载中..." }, () =>
            {
                item = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(DBWhereSingle.Create(DFBill.ID, fEditID)));
                list = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(fEditID));
            }, "加载失败！");
            if (AppProgram.IsFinished)
            {
                fEditItem = item;
                fEditList = list;
                // Attaching the rows makes later deep clones for confirm, return and print carry
                // the detail lines.
                fEditItem.BillDetails = fEditList;
                Fill();
                SetButtons();
            }
        }
        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "确认收款"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要确认收款？")) return;
                // The copy goes to BillAudit, and the returned bill replaces fEditItem only on
                // success. fEditList is not reloaded here, so the grid keeps the rows it already
                // had.
                var item = fEditItem.DeepClone();
                Run(new string[] { "确认中.", "确认中..", "确认中..." },
                    () => item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item)),
                    "确认成功！", "确认失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    Fill();
                    SetButtons();
                }
            }
            else if (CaseWhen(caption, "退回"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要退回？")) return;
                // Same pattern as confirm, using BillReturn.
                var item = fEditItem.DeepClone();
                Run(new string[] { "退回中.", "退回中..", "退回中..." },
                    () => item = AppService.Invoke(AppService.FinanceService, p => p.BillReturn(item)),
                    "退回成功！", "退回失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    Fill();
                    SetButtons();
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                try
                {
                    // Printing works on a copy; any exception is shown through MessageBase instead
                    // of propagating.
                    var item = fEditItem.DeepClone();
                    PrintManager.PrintOtherPaymentOrder(item);
                }
                catch (Exception ex) { MessageBase.Current.Error(ex); }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Repeats the ShownInitialize load but reports success as well as failure.
                Bill item = null;

                List<BillDetails> list = null;
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(DBWhereSingle.Create(DFBill.ID, fEditID)));

                    list = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(fEditID));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    fEditList = list;
                    fEditItem.BillDetails = fEditList;
                    Fill();
                    SetButtons();
                }
            }
            else AppMessage.NotFoundOperate(caption);
        }
        private void Fill()
        {
            // Status is compared with enum names. A status outside these three leaves the label as
            // it was, which is " " at first.
            if (fEditItem.Status == BillStatus.Return.ToString())
            {
                esi_Status.Text = "已退回";
            }
            else if (fEditItem.Status == BillStatus.UnConfirm.ToString())
            {
                esi_Status.Text = "未确认";
            }
            else if (fEditItem.Status == BillStatus.Audit.ToString())
            {
                esi_Status.Text = "已确认收款";
            }

            txt_AuditorName.EditValue = fEditItem.AuditorName;
            // AuditTime is nullable; an unaudited bill gets an empty box instead of a formatted
            // time.
            txt_AuditTime.EditValue = fEditItem.AuditTime == null ? null : fEditItem.AuditTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            txt_BillDate.EditValue = fEditItem.BillDate.ToString("yyyy-MM-dd");
            txt_BillNum.EditValue = fEditItem.BillNum;
            txt_InputOperatorName.EditValue = fEditItem.InputOperatorName;
            txt_InputTime.EditValue = fEditItem.InputTime.ToString("yyyy-MM-dd HH:mm:ss");
            txt_OperatorName.EditValue = fEditItem.OperatorName;
            txt_SenderBusinessPartnerName.EditValue = fEditItem.SenderBusinessPartnerName;
            txt_JournalAccountType.EditValue = fEditItem.JournalAccountTypeName;
            txt_SettlementType.EditValue = fEditItem.SettlementType;
            txt_SettlementNum.EditValue = fEditItem.SettlementNum;
            txt_Summary.EditValue = fEditItem.Summary;
            txt_TotalAmount.EditValue = fEditItem.TotalAmount;
            // The grid is bound to the detail list, not to fEditItem.BillDetails.
            gc_List.DataSource = fEditList;
            gv_List.RefreshData();
        }

        private void SetButtons()
        {
            // "UnConfirm" equals BillStatus.UnConfirm.ToString(), so only unconfirmed bills can be
            // confirmed or returned; every other status disables both buttons.
            if (fEditItem.Status == "UnConfirm")
            {
                Buttons.SetButtonEnabled("确认收款", true);
                Buttons.SetButtonEnabled("退回", true);
            }
            else
            {
                Buttons.SetButtonEnabled("确认收款", false);
                Buttons.SetButtonEnabled("退回", false);
            }
            RefreshButtonEnabled();
        }
    }
}
