// Stand-in for the A1 server, which is not part of this project: the server's part of finance bills.
// A status operation (发起确认, 审核/确认/收款/付款, 退回, 作废 and the reverse ones) sets the status the
// client checks next with its operator and time; an audited bill makes the journal-account rows that
// 选应收/选应付 and the reconciliation screens' 取流水 find, and an audited collection or payment order
// verifies the rows of its details.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlviNo.A1Common.Model;

namespace A1Server
{
    public static class Finance
    {
        /// <summary>
        /// The status each operation sets on a bill or reconciliation order, and the fields that take
        /// the operator and the time; a reverse operation (Un...) clears them.
        /// </summary>
        private static readonly Dictionary<string, string[]> Statuses = new Dictionary<string, string[]>
        {
            { "BillSendConfirm", new[] { "UnConfirm", "ConfirmOperator", "ConfirmTime" } },
            { "BillConfirm", new[] { "Confirm" } },
            { "BillAudit", new[] { "Audit", "Auditor", "AuditTime" } },
            { "BillUnAudit", new[] { "Edit", "Auditor", "AuditTime" } },
            { "BillReturn", new[] { "Back" } },
            { "BillCancel", new[] { "Cancel" } },
            { "BillUnCancel", new[] { "Edit" } },
            { "ReconciliationOrderConfirm", new[] { "Confirm", "ConfirmOperator", "ConfirmTime" } },
            { "ReconciliationOrderUnConfirm", new[] { "Edit", "ConfirmOperator", "ConfirmTime" } },
            { "ReconciliationOrderCancel", new[] { "Cancel" } },
            { "ReconciliationOrderUnCancel", new[] { "Edit" } },
        };

        /// <summary>
        /// The bills whose audit makes one journal row per detail, by BillType: the JournalAccount field
        /// naming the bill, whether the receiver is the creditor (the bill's own side owes it) rather than
        /// the debtor, and whether the row is settled at once (money that changed hands on the bill).
        /// </summary>
        private static readonly Dictionary<string, Tuple<string, bool, bool>> Journals = new Dictionary<string, Tuple<string, bool, bool>>
        {
            { "应收账款", Tuple.Create("ReceivableOrderID", false, false) },
            { "PayableOrder", Tuple.Create("PayableOrderID", true, false) },
            { "DriverBorrowOrder", Tuple.Create("DriverBorrowOrderID", false, false) },
            { "其他收款单", Tuple.Create("OtherCollectionOrderID", false, true) },
            { "OtherPaymentOrder", Tuple.Create("OtherPaymentOrderID", true, true) },
            { "资金调拨单", Tuple.Create("FundTransferOrderID", false, true) },
        };

        /// <summary>
        /// The bills whose audit verifies the journal rows their details name, by BillType: the
        /// JournalAccount field naming the bill.
        /// </summary>
        private static readonly Dictionary<string, string> Verifications = new Dictionary<string, string>
        {
            { "收款", "CollectionOrderID" },
            { "PaymentOrder", "PaymentOrderID" },
        };

        /// <summary>
        /// The named rules of the finance operations (Dispatcher): each gets the arguments and the
        /// generic answer, which it may take first.
        /// </summary>
        public static readonly Dictionary<string, Func<object[], Func<object>, object>> Rules = Statuses.Keys
            .ToDictionary(op => op, op => (Func<object[], Func<object>, object>)((args, answer) => SetStatus(op, args[0])));

        static Finance()
        {
            Rules.Add("ReconciliationOrderAdd", (args, answer) => Reconcile((ReconciliationOrder)answer(), true));
            Rules.Add("ReconciliationOrderModify", (args, answer) => Reconcile((ReconciliationOrder)answer(), true));
        }

        /// <summary>
        /// Before a bill or reconciliation order is stored: it gets the logged-in employee's company,
        /// and a branch employee's branch (the client lists them by these; a company's own bills have
        /// none). A new bill is numbered, starts in status Edit with its input operator and time, and
        /// comes from the employee's branch or company partner; its ReceiverCategory is its receiver's.
        /// </summary>
        public static void Prepare(object model)
        {
            Bill bill = model as Bill;
            if (bill == null && !(model is ReconciliationOrder))
            {
                return;
            }
            Employee by = Online.Operator();
            if (bill != null)
            {
                if (string.IsNullOrEmpty(bill.ID))
                {
                    bill.BillNum = bill.BillNum ?? DateTime.Now.ToString("yyyyMMddHHmmssfff");
                    bill.Status = bill.Status ?? "Edit";
                    bill.InputOperatorID = by == null ? null : by.ID;
                    bill.InputTime = DateTime.Now;
                }
                if (string.IsNullOrEmpty(bill.SenderBusinessPartnerID) && by != null)
                {
                    bill.SenderBusinessPartnerID = by.Grade == "网点"
                        ? Online.Get<Branch>("ID", by.BranchID).BusinessPartnerID : Online.Get<Company>("ID", by.CompanyID).BusinessPartnerID;
                }
                BusinessPartner receiver = Online.Get<BusinessPartner>("ID", bill.ReceiverBusinessPartnerID);
                bill.ReceiverCategory = receiver == null ? null : receiver.Category;
            }
            foreach (string name in new[] { "CompanyID", "BranchID" })
            {
                PropertyInfo p = model.GetType().GetProperty(name);
                if (by != null && string.IsNullOrEmpty((string)p.GetValue(model, null)))
                {
                    p.SetValue(model, name == "CompanyID" ? by.CompanyID : by.Grade == "网点" ? by.BranchID : null, null);
                }
            }
        }

        /// <summary>
        /// A status operation on the stored bill or reconciliation order the client names; an audit
        /// then makes or verifies journal rows, an unaudit removes the rows the bill made, and a
        /// reconciliation order cancelled or restored gives back or takes again its rows.
        /// </summary>
        private static object SetStatus(string operation, object sent)
        {
            Type type = sent.GetType();
            string id = (string)type.GetProperty("ID").GetValue(sent, null);
            object item = Store.Find(type, " where ID = @id", new Dictionary<string, object> { { "@id", id } }).FirstOrDefault();
            if (item == null)
            {
                throw new InvalidOperationException("单据不存在或已删除！");
            }
            string[] step = Statuses[operation];
            type.GetProperty("Status").SetValue(item, step[0], null);
            if (step.Length > 1)
            {
                bool reverse = operation.Contains("Un");
                type.GetProperty(step[1]).SetValue(item, reverse ? null : Online.CurrentEmployee().ID, null);
                type.GetProperty(step[2]).SetValue(item, reverse ? null : (DateTime?)DateTime.Now, null);
            }
            Store.Save(item);
            Bill bill = item as Bill;
            if (operation == "BillAudit")
            {
                Audit(bill);
            }
            else if (operation == "BillUnAudit" && Journals.ContainsKey(bill.BillType ?? ""))
            {
                Store.Delete(typeof(JournalAccount), string.Format(" where [{0}] = @id", Journals[bill.BillType].Item1),
                    new Dictionary<string, object> { { "@id", bill.ID } });
            }
            else if (item is ReconciliationOrder && operation.EndsWith("Cancel"))
            {
                Reconcile((ReconciliationOrder)item, operation.EndsWith("UnCancel"));
            }
            return item;
        }

        private static void Audit(Bill bill)
        {
            List<BillDetails> details = Store.Find(typeof(BillDetails), " where BillID = @id", new Dictionary<string, object> { { "@id", bill.ID } })
                .Cast<BillDetails>().ToList();
            Tuple<string, bool, bool> journal;
            if (Journals.TryGetValue(bill.BillType ?? "", out journal))
            {
                string stamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                for (int i = 0; i < details.Count; i++)
                {
                    JournalAccount row = new JournalAccount();
                    row.SeriaNumber = stamp + (i + 1).ToString("00");
                    row.BusinessDate = bill.BillDate;
                    row.CompanyID = bill.CompanyID;
                    row.BranchID = bill.BranchID;
                    row.Debtor = journal.Item2 ? bill.SenderBusinessPartnerID : bill.ReceiverBusinessPartnerID;
                    row.Creditor = journal.Item2 ? bill.ReceiverBusinessPartnerID : bill.SenderBusinessPartnerID;
                    row.DebtorType = Category(row.Debtor);
                    row.CreditorType = Category(row.Creditor);
                    row.Subject1 = details[i].Subject;
                    row.JourType = bill.JournalAccountType;
                    row.Amount = details[i].Amount;
                    row.VerificationAmount = journal.Item3 ? row.Amount : 0m;
                    row.Status = journal.Item3 ? "已核销" : "未核销";
                    row.Operator = bill.Auditor;
                    row.OperatTime = DateTime.Now;
                    row.Remark = details[i].Remark;
                    typeof(JournalAccount).GetProperty(journal.Item1).SetValue(row, bill.ID, null);
                    Store.Save(row);
                }
            }
            string link;
            if (Verifications.TryGetValue(bill.BillType ?? "", out link))
            {
                foreach (BillDetails detail in details)
                {
                    JournalAccount row = Journal(detail.JournalAccountSeriaNumber);
                    row.VerificationAmount += detail.ThisTimeVerificationAmount;
                    row.Status = row.VerificationAmount >= row.Amount ? "已核销" : "未核销";
                    typeof(JournalAccount).GetProperty(link).SetValue(row, bill.ID, null);
                    Store.Save(row);
                }
            }
        }

        /// <summary>
        /// The journal rows of a reconciliation order's details are taken by it (their
        /// ReconciliationOrderID, which 取流水 skips) or given back; on a modify the rows it no longer
        /// holds are given back first.
        /// </summary>
        private static ReconciliationOrder Reconcile(ReconciliationOrder order, bool take)
        {
            foreach (JournalAccount row in Store.Find(typeof(JournalAccount), " where ReconciliationOrderID = @id",
                new Dictionary<string, object> { { "@id", order.ID } }).Cast<JournalAccount>())
            {
                row.ReconciliationOrderID = null;
                Store.Save(row);
            }
            List<ReconciliationOrderDetails> details = take ? Store.Find(typeof(ReconciliationOrderDetails), " where ReconciliationOrderID = @id",
                new Dictionary<string, object> { { "@id", order.ID } }).Cast<ReconciliationOrderDetails>().ToList() : new List<ReconciliationOrderDetails>();
            foreach (ReconciliationOrderDetails detail in details)
            {
                JournalAccount row = Journal(detail.JournalAccountSeriaNumber);
                row.ReconciliationOrderID = order.ID;
                Store.Save(row);
            }
            return order;
        }

        private static JournalAccount Journal(string seriaNumber)
        {
            JournalAccount row = Store.Find(typeof(JournalAccount), " where SeriaNumber = @n", new Dictionary<string, object> { { "@n", seriaNumber } })
                .Cast<JournalAccount>().FirstOrDefault();
            if (row == null)
            {
                throw new InvalidOperationException("流水不存在：" + seriaNumber);
            }
            return row;
        }

        private static string Category(string businessPartnerID)
        {
            BusinessPartner partner = Online.Get<BusinessPartner>("ID", businessPartnerID);
            return partner == null ? null : partner.Category;
        }
    }
}
