/*
 * Shows one received payment-order bill in read-only editors and a grid, and lets the user confirm
 * receipt, return it, print it or refresh it. Open or LoadInitialize must set fEditID before
 * ShownInitialize, which loads the bill and its details through the finance service into fEditItem
 * and fEditList. Fill copies those two fields onto the screen, and SetButtons enables the confirm
 * and return actions from the bill's status. After each successful service call, Call replaces
 * fEditItem and redraws through Fill and SetButtons in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.Data;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Report;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPaymentOrderReceive : UserControlBase
    {
        /// <summary>
        /// 查询ID
        /// </summary>
        private string fEditID;

        /// <summary>
        /// 当前单据
        /// </summary>
        private Bill fEditItem;

        /// <summary>
        /// 当前数据集合
        /// </summary>
        private List<BillDetails> fEditList;

        public UCPaymentOrderReceive()
        {
            InitializeComponent();
        }

        #region" 窗体中的方法 "

        /// <summary>
        /// Stores the bill ID that ShownInitialize and the refresh action load, and puts the bill
        /// number after the function name in the title.
        /// </summary>
        public void Open(string ID, string num)
        {
            fEditID = ID;
            IsOpenMode = true;

            this.Text = string.Format("{0} - {1}", FunctionName, num);
        }

        #endregion

        // ==========初始化==========

        public override void LoadInitialize()
        {
            // Opened from the menu without a bill: one sent to this branch (or company) is picked first.
            if (fEditID == null)
            {
                WhereBuilder wb = new WhereBuilder();
                // If the employee's Grade is "网点", the filter uses the branch's business partner
                // ID; for any other grade it uses the company's.
                wb.Append(DFBill.ReceiverBusinessPartnerID, AppOnline.Current.OnlineEmployee.Value.Grade == "网点"
                    ? AppOnline.Current.OnlineBranch.Value.BusinessPartnerID : AppOnline.Current.OnlineCompany.Value.BusinessPartnerID);
                wb.Append(DFBill.BillType, BillType.PaymentOrder.ToString());
                // Unconfirmed and already confirmed bills are both offered, so a confirmed bill
                // can still be opened to view or print.
                wb.Append(DBWhereList.Create(DFBill.Status, BillStatus.UnConfirm.ToString(), BillStatus.Audit.ToString()));
                Bill item = SelectDialog.Pick<Bill>(this, () => AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(wb.Value)),
                    "BillNum:单据编号", "BillDate:单据日期", "SenderBusinessPartnerName:往来单位", "ThisTimeAmount:金额", "StatusCN:状态");
                // A cancelled dialog returns null, and in that case Open is skipped and fEditID
                // stays null.
                if (item == null) return;
                Open(item.ID, item.BillNum);
            }
        }

        public override void ShownInitialize()
        {
            Bill item = null;
            List<BillDetails> list = null;

            // The results go into locals first, so fEditItem and fEditList change only when
            // AppProgram.IsFinished is true after Run.
            Run("加载中...", () =>
            {
                item = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(DBWhereSingle.Create(DFBill.ID, fEditID)));
                list = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(fEditID));
            }, "加载失败！");
            if (AppProgram.IsFinished)
            {
                fEditItem = item;
                fEditList = list;

                // Attaching the details to the bill means the clones passed to audit, return and
                // print carry the detail rows.
                fEditItem.BillDetails = fEditList;

                Fill();

                SetButtons();
            }
        }


        protected override void Call(string caption)
        {
            Bill edit;

            if (CaseWhen(caption, "确认收款"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要确认收款？"))
                {
                    return;
                }

                // The service works on a copy, so fEditItem stays as it was if the call does not
                // finish; on success it is replaced by the returned bill, while fEditList keeps
                // the rows loaded earlier.
                Bill item = fEditItem.DeepClone();

                Run("确认中...", () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item));
                }, "确认成功！", "确认失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    Fill();
                    SetButtons();
                }
            }
            else if (CaseWhen(caption, "退回"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要退回？"))
                {
                    return;
                }
                // Uses the same copy-then-replace pattern as the confirm branch.
                Bill item = fEditItem.DeepClone();
                Run("退回中...", () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillReturn(item));
                }, "退回成功！", "退回失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    Fill();
                    SetButtons();
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                // Print failures are shown through MessageBase instead of leaving this method.
                try
                {
                    edit = fEditItem.DeepClone();
                    PrintManager.PrintPaymentOrder(edit);
                }
                catch(Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Reloads the bill and its details by the stored fEditID, the same way
                // ShownInitialize does, so the grid also picks up new detail rows.
                Bill item = null;
                List<BillDetails> list = null;
                Run("刷新中...", () =>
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
            else
            {
                // Any caption that matches no branch is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }


        #region" 窗体中的方法 "

        private void Fill()
        {
            // A status outside these three leaves the label unchanged; before any fill, that label
            // is a single space.
            if (fEditItem.Status == BillStatus.UnAudit.ToString())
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
            // A bill with no audit time clears the editor instead of showing a default date.
            txt_AuditTime.EditValue = fEditItem.AuditTime.HasValue ? fEditItem.AuditTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : null;
            txt_BillDate.EditValue = fEditItem.BillDate.ToString("yyyy-MM-dd");
            txt_BillNum.EditValue = fEditItem.BillNum;
            txt_InputOperatorName.EditValue = fEditItem.InputOperatorName;
            txt_InputTime.EditValue = fEditItem.InputTime.ToString("yyyy-MM-dd HH:mm:ss");
            txt_Discount.EditValue = fEditItem.Discount;
            txt_OperatorName.EditValue = fEditItem.OperatorName;
            txt_SenderBusinessPartnerName.EditValue = fEditItem.SenderBusinessPartnerName;
            txt_SettlementNum.EditValue = fEditItem.SettlementNum;
            txt_SettlementType.EditValue = fEditItem.SettlementType;
            txt_Summary.EditValue = fEditItem.Summary;
            txt_ThisTimeAmount.EditValue = fEditItem.ThisTimeAmount;
            txt_ThisTimeVerificationAmount.EditValue = fEditItem.ThisTimeVerificationAmount;

            // The grid is bound to fEditList rather than to fEditItem.BillDetails, so it shows
            // whichever list was loaded last.
            gc_List.DataSource = fEditList;
            gv_List.RefreshData();
        }

        private void SetButtons()
        {
            // Only an unconfirmed bill can be confirmed or returned; once it is confirmed or
            // returned, both actions are disabled.
            if (fEditItem.Status == BillStatus.UnConfirm.ToString())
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
        #endregion

    }
}
