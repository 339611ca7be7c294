/*
 * Shared editor for reconciliation statements, where each subclass supplies the order type written
 * on save and its own print report. The constructor builds a header of editors, a detail grid and
 * the buttons. Open loads an existing statement with its details, while "取流水" appends unreconciled
 * journal entries between the own party and the chosen partner. fEditDetailsList is the one list
 * the grid shows, the total is computed from and Save submits, and each change to it rebinds the
 * grid and recomputes the total. Save validates, sends a deep clone as an add or a modify, then
 * adopts the returned statement and broadcasts it.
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
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 对账单编辑（网点、公司、签单客户、司机、外部网点对账单共用）：选往来单位，“取流水”取本方与其之间
    /// 尚未对账的流水作明细，保存时按明细算出合计金额。各对账单只在 ReconciliationOrderType 与往来单位范围上不同。
    /// 明细金额（ZFAmount）取流水金额，本方为贷方的正数取负，与列表界面取明细时的算法相同；
    /// 合计金额 = 明细金额之和 − 返利 − 货损。
    /// </summary>
    public abstract class UCReconciliationOrderEdit : UserControlBase
    {
        /// <summary>
        /// Protected so subclasses can reach the header editors, which the constructor places in
        /// the header.
        /// </summary>
        protected readonly BusinessPartnerGridLookUpEdit lk_BusinessPartner = new BusinessPartnerGridLookUpEdit();
        protected readonly DateEdit date_BillDate = new DateEdit();
        protected readonly TextEdit txt_Rebate = new TextEdit();
        protected readonly TextEdit txt_LossOrDamage = new TextEdit();
        protected readonly TextEdit txt_TotalAmount = new TextEdit();
        protected readonly TextEdit txt_Summary = new TextEdit();
        private readonly GridControl gc_Details = new GridControl();
        /// <summary>
        /// Assigned in the constructor from the grid that SelectDialog.AddGrid builds; "移除" reads
        /// its focused row.
        /// </summary>
        private readonly GridView gv_Details;

        /// <summary>
        /// A fresh statement has a null Status, which Save treats as editable.
        /// </summary>
        protected ReconciliationOrder fEditItem = new ReconciliationOrder();
        /// <summary>
        /// The same instance is bound to gc_Details and assigned to the saved statement, so what
        /// the user sees is what gets stored.
        /// </summary>
        protected List<ReconciliationOrderDetails> fEditDetailsList = new List<ReconciliationOrderDetails>();

        /// <summary>保存时写入 ReconciliationOrderType 的单据类型，与列表查询所用相同。</summary>
        protected abstract string ReconciliationOrderType { get; }

        protected UCReconciliationOrderEdit()
        {
            Size = new System.Drawing.Size(900, 560);
            // Columns bind by property path; ZFAmount is the signed amount from SetAmount, not the
            // raw journal amount.
            gv_Details = SelectDialog.AddGrid(this, gc_Details, "JournalAccount.SeriaNumber:流水号", "JournalAccount.BusinessDate:业务日期",
                "JournalAccount.JourTypeName:类型", "JournalAccount.OrderID:运单", "ZFAmount:金额", "NullableVerificationAmount:已核销", "JournalAccount.Remark:备注");
            txt_TotalAmount.Properties.ReadOnly = true;
            date_BillDate.EditValue = DateTime.Today;
            txt_Rebate.EditValue = 0m;
            txt_LossOrDamage.EditValue = 0m;
            TableLayoutPanel head = new TableLayoutPanel { Dock = DockStyle.Top, Height = 60, ColumnCount = 8, RowCount = 2 };
            AddField(head, "往来单位：", lk_BusinessPartner);
            AddField(head, "单据日期：", date_BillDate);
            AddField(head, "返利：", txt_Rebate);
            AddField(head, "货损：", txt_LossOrDamage);
            AddField(head, "合计金额：", txt_TotalAmount);
            AddField(head, "摘要：", txt_Summary);
            Controls.Add(head);
            // Any edit of rebate or loss refreshes the read-only total at once.
            txt_Rebate.EditValueChanged += (s, e) => UpdateTotal();
            txt_LossOrDamage.EditValueChanged += (s, e) => UpdateTotal();
            foreach (string caption in new[] { "取流水", "移除", "保存", "打印" })
            {
                // Print starts disabled and is enabled only once a statement exists, through Open
                // or a successful Save.
                Buttons.Add(new FunctionButton { Caption = caption, Authorization = false, Enabled = caption != "打印" });
            }
        }

        /// <summary>往来单位下拉在显示前装载其数据；已有对账单显示其往来单位。</summary>
        public override void LoadInitialize()
        {
            lk_BusinessPartner.LoadInitialize();
        }

        public override void ShownInitialize()
        {
            lk_BusinessPartner.ShownInitialize();
            // Assigned after the lookup's own ShownInitialize; for a new statement this is the ID
            // held by the empty ReconciliationOrder.
            lk_BusinessPartner.EditValue = fEditItem.BusinessPartnerID;
        }

        private static void AddField(TableLayoutPanel head, string caption, Control editor)
        {
            head.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
            editor.Dock = DockStyle.Fill;
            head.Controls.Add(editor);
        }

        /// <summary>打开已有对账单：取其明细并显示。</summary>
        public void Open(ReconciliationOrder item)
        {
            fEditItem = item;
            // Details are fetched by the statement's ID, and a null answer becomes an empty list.
            List<ReconciliationOrderDetails> details = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderDetailsGetByReconciliationOrderID(item.ID));
            fEditDetailsList = details ?? new List<ReconciliationOrderDetails>();
            // Amounts are recomputed from each journal account for the current user rather than
            // taken as stored.
            fEditDetailsList.ForEach(SetAmount);
            lk_BusinessPartner.EditValue = item.BusinessPartnerID;
            date_BillDate.EditValue = item.BillDate;
            txt_Rebate.EditValue = item.Rebate;
            txt_LossOrDamage.EditValue = item.LossOrDamage;
            txt_Summary.EditValue = item.Summary;
            gc_Details.DataSource = fEditDetailsList;
            // Called explicitly because the rebate and loss handlers fire only when those values
            // actually change.
            UpdateTotal();
            IsOpenMode = true;
            Buttons.SetButtonEnabled("打印", true);
        }

        /// <summary>本方往来单位：网点员工为所在网点，其余为所在公司。</summary>
        protected static string OwnBusinessPartnerID
        {
            get
            {
                // Decides which side of a journal entry counts as own: a branch-grade employee
                // acts for their branch, anyone else for their company.
                return AppOnline.Current.OnlineEmployee.Value.Grade == "网点"
                    ? AppOnline.Current.OnlineBranch.Value.BusinessPartnerID
                    : AppOnline.Current.OnlineCompany.Value.BusinessPartnerID;
            }
        }

        /// <summary>明细金额取流水金额，本方为贷方时正数取负（本方应付）。</summary>
        internal static void SetAmount(ReconciliationOrderDetails detail)
        {
            // With no journal account the amount is 0. For example, an amount of 100 with own as
            // creditor gives −100, with own as debtor it stays 100, and −50 with own as creditor
            // stays −50.
            detail.ZFAmount = detail.JournalAccount == null ? 0m : detail.JournalAccount.Amount;
            if (detail.JournalAccount != null && detail.JournalAccount.Creditor == OwnBusinessPartnerID && detail.ZFAmount > 0)
            {
                detail.ZFAmount = -detail.ZFAmount;
            }
        }

        /// <summary>合计金额 = 明细金额之和 − 返利 − 货损。</summary>
        internal static decimal Total(IEnumerable<ReconciliationOrderDetails> details, decimal rebate, decimal lossOrDamage)
        {
            // Example: details of 100 and −30 with a rebate of 5 and a loss of 10 give 70 − 5 − 10
            // = 55; with no details the total is −rebate − loss.
            return details.Sum(x => x.ZFAmount) - rebate - lossOrDamage;
        }

        private void UpdateTotal()
        {
            // Rebate and loss are read with 0 as the fallback passed to EditValueToDecimal.
            txt_TotalAmount.EditValue = Total(fEditDetailsList, txt_Rebate.EditValueToDecimal(0m), txt_LossOrDamage.EditValueToDecimal(0m));
        }

        /// <summary>
        /// 本方与往来单位之间、业务日期不晚于单据日期、尚未进入任何对账单的流水，按流水号排序；已在明细里的不再取。
        /// </summary>
        internal List<JournalAccount> QueryJournalAccounts(string businessPartnerID, DateTime billDate)
        {
            // Read once so every entry is compared against the same party.
            string own = OwnBusinessPartnerID;
            WhereBuilder wb = new WhereBuilder();
            // The service query matches the partner only as debtor or creditor; the remaining
            // conditions are applied on the client below.
            DBWhereGroup q = DBWhereGroup.Create(DBWhereSingle.Create(DFJournalAccount.Debtor, businessPartnerID));
            q.Append(DBWhereSingle.CreateOr(DFJournalAccount.Creditor, businessPartnerID));
            wb.Append(q);
            List<JournalAccount> list = AppService.Invoke(AppService.FinanceService, p => p.JournalAccountFindBy(wb.Value)) ?? new List<JournalAccount>();
            // Serial numbers already in the details, so pressing "取流水" twice adds no entry twice.
            HashSet<string> taken = new HashSet<string>(fEditDetailsList.Select(x => x.JournalAccountSeriaNumber));
            return list.Where(x => (x.Debtor == own || x.Creditor == own)
                    && string.IsNullOrEmpty(x.ReconciliationOrderID)
                    && (x.BusinessDate == null || x.BusinessDate.Value.Date <= billDate.Date)
                    && !taken.Contains(x.SeriaNumber))
                .OrderBy(x => x.SeriaNumber).ToList();
        }

        protected override void Call(string caption)
        {
            try
            {
                if (CaseWhen(caption, "取流水"))
                {
                    string partner = lk_BusinessPartner.EditValueToString();
                    if (string.IsNullOrEmpty(partner))
                    {
                        MessageBase.Current.Warn("请选择往来单位！");
                        return;
                    }
                    // New details are appended after the current ones, each carrying its journal
                    // account so SetAmount can sign it.
                    foreach (JournalAccount account in QueryJournalAccounts(partner, date_BillDate.DateTime))
                    {
                        ReconciliationOrderDetails detail = new ReconciliationOrderDetails { JournalAccountSeriaNumber = account.SeriaNumber, JournalAccount = account };
                        SetAmount(detail);
                        fEditDetailsList.Add(detail);
                    }
                    // A List raises no change notifications, so the source is cleared before
                    // reassigning to make the grid re-read the same list.
                    gc_Details.DataSource = null;
                    gc_Details.DataSource = fEditDetailsList;
                    UpdateTotal();
                }
                else if (CaseWhen(caption, "移除"))
                {
                    // Null when no row is focused, in which case nothing is removed.
                    ReconciliationOrderDetails detail = gv_Details.GetFocusedRow() as ReconciliationOrderDetails;
                    if (detail == null) return;
                    fEditDetailsList.Remove(detail);
                    gc_Details.DataSource = null;
                    gc_Details.DataSource = fEditDetailsList;
                    UpdateTotal();
                }
                else if (CaseWhen(caption, "保存"))
                {
                    Save();
                }
                else if (CaseWhen(caption, "打印"))
                {
                    Print(fEditItem);
                }
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>打印本对账单；各对账单用各自的报表。</summary>
        protected abstract void Print(ReconciliationOrder item);

        /// <summary>
        /// 保存：须有往来单位与明细；新单以 Add 保存并广播新增，已有单以 Modify 保存并广播修改。
        /// 返回是否保存成功。
        /// </summary>
        internal bool Save()
        {
            // A null Status means the statement was never saved; otherwise only the Edit status
            // may be saved.
            if (fEditItem.Status != null && fEditItem.Status != BillStatus.Edit.ToString())
            {
                MessageBase.Current.Warn("只有编辑状态的对账单可以保存！");
                return false;
            }
            string partner = lk_BusinessPartner.EditValueToString();
            if (string.IsNullOrEmpty(partner))
            {
                MessageBase.Current.Warn("请选择往来单位！");
                return false;
            }
            if (fEditDetailsList.Count == 0)
            {
                MessageBase.Current.Warn("对账单没有明细，请先取流水！");
                return false;
            }
            // Changes go to a clone, so fEditItem is replaced only once the service call returns.
            ReconciliationOrder item = fEditItem.DeepClone();
            item.ReconciliationOrderType = ReconciliationOrderType;
            item.BusinessPartnerID = partner;
            item.BillDate = date_BillDate.DateTime;
            item.Rebate = txt_Rebate.EditValueToDecimal(0m);
            item.LossOrDamage = txt_LossOrDamage.EditValueToDecimal(0m);
            // The total is recomputed from the details rather than read from the read-only box.
            item.TotalAmount = Total(fEditDetailsList, item.Rebate, item.LossOrDamage);
            item.Summary = txt_Summary.EditValueToString();
            item.ReconciliationOrderDetails = fEditDetailsList;
            // IsOpenMode is set by Open and after each successful save, so only the first save of
            // a new statement is an Add.
            bool isNew = !IsOpenMode;
            if (isNew)
            {
                item.Status = BillStatus.Edit.ToString();
                item.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                // Only a branch's statement carries its branch: the lists act on a company user's
                // statements by their empty BranchID, as the settle-account screens stamp it.
                item.BranchID = AppOnline.Current.OnlineEmployee.Value.Grade == "网点" ? AppOnline.Current.OnlineEmployee.Value.BranchID : null;
                item.Operator = AppOnline.Current.OnlineEmployee.Value.ID;
                item.InputOperator = AppOnline.Current.OnlineEmployee.Value.ID;
                item.InputTime = DateTime.Now;
            }
            // The statement returned by the service replaces fEditItem, so later saves build on
            // it.
            item = AppService.Invoke(AppService.FinanceService, p => isNew ? p.ReconciliationOrderAdd(item) : p.ReconciliationOrderModify(item));
            fEditItem = item;
            IsOpenMode = true;
            IsChanged = false;
            Buttons.SetButtonEnabled("打印", true);
            RefreshButtonEnabled();
            if (isNew)
            {
                AppBroadcast.SendInsertReconciliationOrder(this, new BroadcastEventArgs(Code, item));
            }
            else
            {
                AppBroadcast.SendUpdateReconciliationOrder(this, new BroadcastEventArgs(Code, item));
            }
            MessageBase.Current.Info("保存成功！");
            return true;
        }
    }
}
