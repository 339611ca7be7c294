/*
 * Shows one receivable bill that was sent to the current branch or company, with every field
 * read-only, and lets the user confirm, return, print or refresh it. If no bill was opened,
 * LoadInitialize has the user pick one first. ShownInitialize then loads the bill and its detail
 * rows into fEditItem and fEditList. After each action that completes, fEditItem is replaced, Fill
 * writes it to the fields and the grid, and SetButtons enables confirm and return only for an
 * UnConfirm bill. Open must set fEditID before ShownInitialize runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.Data;
using System;
using System.Collections.Generic;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.MainProgram.Report;
using DevExpress.XtraGrid.Views.Grid;

namespace AlviNo.A1Client.MainProgram {
    public partial class UCReceivableOrderReceive : UserControlBase {
        /// <summary>
        /// 编辑ID
        /// </summary>
        private string fEditID;
        /// <summary>
        /// The bill on screen. It is replaced after each completed load, confirm, return or
        /// refresh.
        /// </summary>
        private Bill fEditItem;
        /// <summary>
        /// Detail rows bound to the grid. Only the initial load and refresh replace this list;
        /// confirm and return do not.
        /// </summary>
        private List<BillDetails> fEditList;

        public UCReceivableOrderReceive() {
            InitializeComponent();
        }

        /// <summary>
        /// Only records the bill ID and sets the title, e.g. FunctionName "X" with num "R001" gives
        /// "X - R001". The data is read later by ShownInitialize.
        /// </summary>
        public void Open(String ID,string num) {
            fEditID = ID;
            IsOpenMode = true;
            this.Text = string.Format("{0} - {1}", FunctionName,num);
        }
        #region 初始加载
        public override void LoadInitialize() {
            // Opened from the menu without a bill: one sent to this branch (or company) is picked first.
            if (fEditID == null)
            {
                // The filter selects bills whose receiver is the branch's partner when the
                // employee grade is 网点, otherwise the company's partner. The bill type must be
                // 应收账款 and the status either UnConfirm or Audit.
                WhereBuilder wb = new WhereBuilder();
                wb.Append(DFBill.ReceiverBusinessPartnerID, AppOnline.Current.OnlineEmployee.Value.Grade == "网点"
                    ? AppOnline.Current.OnlineBranch.Value.BusinessPartnerID : AppOnline.Current.OnlineCompany.Value.BusinessPartnerID);
                wb.Append(DFBill.BillType, BillType.应收账款.ToString());
                wb.Append(DBWhereList.Create(DFBill.Status, BillStatus.UnConfirm.ToString(), BillStatus.Audit.ToString()));
                Bill item = SelectDialog.Pick<Bill>(this, () => AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(wb.Value)),
                    "BillNum:单据编号", "BillDate:单据日期", "SenderBusinessPartnerName:往来单位", "TotalAmount:金额", "StatusCN:状态");
                // Cancelling the picker returns here and leaves fEditID null.
                if (item == null) return;
                Open(item.ID, item.BillNum);
            }
        }
        public override void ShownInitialize() {
            Bill item=null;
            List<BillDetails> list = null;
            // Run executes the delegate with the rotating captions. Its results reach the fields
            // only when AppProgram.IsFinished is true, so a failed load leaves the fields
            // untouched.
            Run(new string[] { "加载中.", "加载中..", "加载中..." }, delegate {
                //1.加载单据及明细
                item = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(DBWhereSingle.Create(DFBill.ID, fEditID)));
                list= AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(fEditID));
            }, "加载失败！");
            if (AppProgram.IsFinished) {
                fEditItem = item;
                fEditList=list;
                // Attaches the detail rows so that the bill passed to printing or to the service
                // calls carries them.
                fEditItem.BillDetails = fEditList;
                //填充
                Fill();
                //2.按钮设置
                SetButtons();
            }
        }
        /// <summary>
        /// Dispatches a toolbar action by its caption. Captions must match the designer's buttons
        /// (确认, 退回, 打印, 刷新); any other caption goes to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(String caption) {
            if (CaseWhen(caption, "确认")) {
                if (!MessageBase.Current.QuestionYesNo("是否要确认？"))
                    return;
                // The service receives the DeepClone result. fEditItem is reassigned only when
                // IsFinished is true, so a failed call leaves the displayed bill as it was.
                Bill item = fEditItem.DeepClone();
                Run(new[] { "确认中.", "确认中..", "确认中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item));
                }, "确认成功！", "确认失败！");
                if (AppProgram.IsFinished) {
                    fEditItem = item;
                    Fill();
                    SetButtons();
                }
            }
            //退回
            else if (CaseWhen(caption, "退回"))
            {
                if (!MessageBase.Current.QuestionYesNo("是否要退回？"))
                    return;
                // Same pattern as confirm, but calls BillReturn.
                Bill item = fEditItem.DeepClone();
                Run(new[] { "退回中.", "退回中..", "退回中..." }, () =>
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
                // A printing error is shown through MessageBase instead of leaving this method.
                try
                {
                    Bill item = fEditItem.DeepClone();
                    PrintManager.PrintReceivableOrder(item);
                }
                catch (Exception ex)
                {
                    MessageBase.Current.Error(ex);
                }
            }
            else if (CaseWhen(caption, "刷新")) {
                // Repeats the load from ShownInitialize and also reports success.
                Bill item = null;
                List<BillDetails> list = null;
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, delegate {
                    //1.加载单据及明细
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillGetBy(DBWhereSingle.Create(DFBill.ID, fEditID)));
                    list = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(fEditID));
                }, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    fEditItem = item;
                    fEditList = list;
                    fEditItem.BillDetails = fEditList;
                    //填充
                    Fill();
                    //2.按钮设置
                    SetButtons();
                }
            }
            else
                AppMessage.NotFoundOperate(caption);
        }

        #endregion

        #region 私有方法
        /// <summary>
        /// Maps the status to the red caption. A status other than Back, UnConfirm or Audit keeps
        /// the previous text, which starts as a single space.
        /// </summary>
        private void Fill() {
            if (fEditItem.Status == BillStatus.Back.ToString())
            {
                esi_Status.Text = "已退回";
            }
            else if (fEditItem.Status == BillStatus.UnConfirm.ToString())
            {
                esi_Status.Text = "未确认";
            }
            else if (fEditItem.Status == BillStatus.Audit.ToString())
            {
                esi_Status.Text = "已确认";
            }
            txt_AuditorName.EditValue = fEditItem.AuditorName;
            // An unset audit time clears the field instead of showing a default date.
            txt_AuditTime.EditValue = fEditItem.AuditTime.HasValue ? fEditItem.AuditTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : null;
            txt_BillDate.EditValue = fEditItem.BillDate.ToString("yyyy-MM-dd");
            txt_BillNum.EditValue = fEditItem.BillNum;
            txt_InputOperatorName.EditValue = fEditItem.InputOperatorName;
            txt_InputTime.EditValue = fEditItem.InputTime.ToString("yyyy-MM-dd HH:mm:ss");
            txt_OperatorName.EditValue = fEditItem.OperatorName;
            txt_SenderBusinessPartnerName.EditValue = fEditItem.SenderBusinessPartnerName;
            txt_JournalAccountType.EditValue = fEditItem.JournalAccountTypeName;
            txt_Summary.EditValue = fEditItem.Summary;
            txt_TotalAmount.EditValue = fEditItem.TotalAmount;
            // The grid binds fEditList, so after a confirm or return it still shows the rows from
            // the last load or refresh.
            gc_List.DataSource = fEditList;
            gv_List.RefreshData();
            
        }
        private void SetButtons()
        {
            // Compares against the literal "UnConfirm", which must equal the BillStatus.UnConfirm
            // text that Fill uses. Bills in Back, Audit or any other status get both buttons
            // disabled.
            if (fEditItem.Status == "UnConfirm")
            {
                Buttons.SetButtonEnabled("确认", true);//确认
                Buttons.SetButtonEnabled("退回", true);//退回
            }
            else
            {
                Buttons.SetButtonEnabled("确认", false);//确认
                Buttons.SetButtonEnabled("退回", false);//退回

            }
            // Applies the enabled flags set above to the toolbar.
            RefreshButtonEnabled();
        }
        #endregion
    }
}
