// Stand-in for the A1 server, which is not part of this project: the server's part of finance bills.
// A status operation (发起确认, 审核/确认/收款/付款, 退回, 作废 and the reverse ones) sets the status the
// client checks next with its operator and time; an audited bill makes the journal-account rows that
// 选应收/选应付 and the reconciliation screens' 取流水 find, and an audited collection or payment order
// verifies the rows of its details; where money is taken or paid (these audits, a settlement's 收银) a
// cash journal row is written. Each operation is a named rule (Dispatcher.Rules).
using System;
using System.Collections.Generic;
using System.Linq;
using AlviNo.A1Common.Model;

namespace A1Server
{
    public static class Finance
    {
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
        /// The bills whose audit takes or pays money (a cash journal row per verified journal row, or one for
        /// the bill), by BillType: whether the bill's own side (its sender) takes it, the cash row's debtor.
        /// </summary>
        private static readonly Dictionary<string, bool> Cashes = new Dictionary<string, bool>
        {
            { "收款", true }, { "PaymentOrder", false }, { "其他收款单", true }, { "OtherPaymentOrder", false },
            { "DriverBorrowOrder", false }, { "资金调拨单", false },
        };

        /// <summary>
        /// The journal type of a settlement's cash journal row, by the order's status it sets.
        /// </summary>
        private static readonly Dictionary<string, string> Settlements = new Dictionary<string, string>
        {
            { "PayCashStatus", "AOXFYF" }, { "ArriveStatus", "AODFYF" }, { "ContractStatus", "AOQDYF" }, { "DeductionStatus", "AODKF" },
        };

        private static int fCashRows;

        /// <summary>
        /// A new bill gets its input operator and time, and comes from the logged-in employee's branch
        /// partner (a branch employee) or company partner.
        /// </summary>
        public static object BillAdd(object[] args, Func<object> generic)
        {
            Bill bill = (Bill)args[0];
            Employee by = Online.Session();
            if (by != null)
            {
                bill.InputOperatorID = by.ID;
                bill.SenderBusinessPartnerID = bill.SenderBusinessPartnerID ?? (by.Grade == "网点"
                    ? Online.Get<Branch>("ID", by.BranchID).BusinessPartnerID : Online.Get<Company>("ID", by.CompanyID).BusinessPartnerID);
            }
            bill.InputTime = DateTime.Now;
            return BillModify(args, generic);
        }

        /// <summary>
        /// A bill's ReceiverCategory is its receiver's (the screens have a receiver of 内部网点, 内部公司 or
        /// 平台 confirm the bill before it is audited).
        /// </summary>
        public static object BillModify(object[] args, Func<object> generic)
        {
            Bill bill = (Bill)args[0];
            BusinessPartner receiver = Online.Get<BusinessPartner>("ID", bill.ReceiverBusinessPartnerID);
            bill.ReceiverCategory = receiver == null ? null : receiver.Category;
            return generic();
        }

        public static object BillSendConfirm(object[] args, Func<object> generic)
        {
            return SetStatus(args[0], "UnConfirm", "ConfirmOperator", "ConfirmTime", true);
        }

        public static object BillConfirm(object[] args, Func<object> generic)
        {
            return SetStatus(args[0], "Confirm", null, null, true);
        }

        /// <summary>
        /// 审核, and 确认/收款/付款 on the receive, collection and payment screens: the bill's journal rows
        /// are made, or the rows its details name are verified.
        /// </summary>
        public static object BillAudit(object[] args, Func<object> generic)
        {
            Bill bill = (Bill)SetStatus(args[0], "Audit", "Auditor", "AuditTime", true);
            Audit(bill);
            return bill;
        }

        /// <summary>
        /// 反审核: the journal rows the bill made are removed.
        /// </summary>
        public static object BillUnAudit(object[] args, Func<object> generic)
        {
            Bill bill = (Bill)SetStatus(args[0], "Edit", "Auditor", "AuditTime", false);
            Uncash(bill);
            Tuple<string, bool, bool> journal;
            if (Journals.TryGetValue(bill.BillType ?? "", out journal))
            {
                Store.Delete(typeof(JournalAccount), string.Format(" where [{0}] = @id", journal.Item1), new Dictionary<string, object> { { "@id", bill.ID } });
            }
            return bill;
        }

        /// <summary>
        /// 退回 on a receive screen: the status its screen shows as 已退回 (付款单 UnAudit, 其他付款单 Return, else Back).
        /// </summary>
        public static object BillReturn(object[] args, Func<object> generic)
        {
            string type = ((Bill)args[0]).BillType;
            return SetStatus(args[0], type == "PaymentOrder" ? "UnAudit" : type == "OtherPaymentOrder" ? "Return" : "Back", null, null, true);
        }

        public static object BillCancel(object[] args, Func<object> generic)
        {
            Bill bill = (Bill)SetStatus(args[0], "Cancel", null, null, true);
            Uncash(bill);
            return bill;
        }

        public static object BillUnCancel(object[] args, Func<object> generic)
        {
            return SetStatus(args[0], "Edit", null, null, true);
        }

        public static object ReconciliationOrderConfirm(object[] args, Func<object> generic)
        {
            return SetStatus(args[0], "Confirm", "ConfirmOperator", "ConfirmTime", true);
        }

        public static object ReconciliationOrderUnConfirm(object[] args, Func<object> generic)
        {
            return SetStatus(args[0], "Edit", "ConfirmOperator", "ConfirmTime", false);
        }

        /// <summary>
        /// A reconciliation order saved takes the journal rows of its details (their
        /// ReconciliationOrderID, which 取流水 skips); cancelled it gives them back, restored it takes
        /// them again.
        /// </summary>
        public static object ReconciliationOrderAdd(object[] args, Func<object> generic)
        {
            return Reconcile((ReconciliationOrder)generic(), true);
        }

        public static object ReconciliationOrderModify(object[] args, Func<object> generic)
        {
            return Reconcile((ReconciliationOrder)generic(), true);
        }

        public static object ReconciliationOrderCancel(object[] args, Func<object> generic)
        {
            return Reconcile((ReconciliationOrder)SetStatus(args[0], "Cancel", null, null, true), false);
        }

        public static object ReconciliationOrderUnCancel(object[] args, Func<object> generic)
        {
            return Reconcile((ReconciliationOrder)SetStatus(args[0], "Edit", null, null, true), true);
        }

        /// <summary>
        /// 到货四费确认: each task's four fees are confirmed, its FeeConfirmStatus 正常 (the list's other status).
        /// </summary>
        public static object ArrivalPartyTaskFourFeeConfirm(object[] args, Func<object> generic)
        {
            List<Task> confirmed = new List<Task>();
            foreach (Task sent in (List<Task>)args[0])
            {
                Task task = Store.Find(typeof(Task), " where ID = @id", new Dictionary<string, object> { { "@id", sent.ID } }).Cast<Task>().First();
                task.FeeConfirmStatus = "正常";
                Store.Save(task);
                confirmed.Add(task);
            }
            return confirmed;
        }

        /// <summary>
        /// 四费调账 提交: 调整中 from the logged-in branch (sender) to the task's other branch (receiver), the
        /// task 调整中. Each answer carries its task (CurrentTask).
        /// </summary>
        public static object InsertTaskFeeModify(object[] args, Func<object> generic)
        {
            TaskFeeModify modify = (TaskFeeModify)args[0];
            Employee employee = Online.CurrentEmployee();
            Task task = Online.Get<Task>("ID", modify.TaskID);
            modify.Status = "调整中";
            modify.SendBranchID = employee.BranchID;
            modify.SendEmployeeID = employee.ID;
            modify.SendDateTime = DateTime.Now;
            modify.ReceiveBranchID = task.BranchID == employee.BranchID ? task.NextBranchID : task.BranchID;
            task.FeeConfirmStatus = "调整中";
            Store.Save(task);
            return KeepTaskFeeModify(modify, task);
        }

        public static object SenderLockTaskFeeModify(object[] args, Func<object> generic)
        {
            return LockTaskFeeModify((TaskFeeModify)args[0], true);
        }

        public static object ReceiverLockTaskFeeModify(object[] args, Func<object> generic)
        {
            return LockTaskFeeModify((TaskFeeModify)args[0], false);
        }

        /// <summary>
        /// 取消调整: the adjustment 已取消, its task back to 正常 with its fees.
        /// </summary>
        public static object CancelTaskFeeModify(object[] args, Func<object> generic)
        {
            TaskFeeModify modify = Online.Get<TaskFeeModify>("ID", ((TaskFeeModify)args[0]).ID);
            Task task = Online.Get<Task>("ID", modify.TaskID);
            modify.Status = "已取消";
            task.FeeConfirmStatus = "正常";
            Store.Save(task);
            return KeepTaskFeeModify(modify, task);
        }

        /// <summary>
        /// 确认 by the sending or the receiving branch locks its side; once both are locked the adjustment
        /// is 已确认 and the task takes the new fees, 正常.
        /// </summary>
        private static TaskFeeModify LockTaskFeeModify(TaskFeeModify sent, bool sender)
        {
            Employee employee = Online.CurrentEmployee();
            TaskFeeModify modify = Online.Get<TaskFeeModify>("ID", sent.ID);
            Task task = Online.Get<Task>("ID", modify.TaskID);
            if (sender)
            {
                modify.IsSendLock = true;
            }
            else
            {
                modify.IsReceiveLock = true;
                modify.ReceiveEmployeeID = employee.ID;
                modify.ReceiveDateTime = DateTime.Now;
            }
            if (modify.IsSendLock && modify.IsReceiveLock)
            {
                modify.Status = "已确认";
                task.LandingFee = modify.ExpectativeLandingFee;
                task.TransferFee = modify.ExpectativeTransferFee;
                task.ShortFee = modify.ExpectativeShortFee;
                task.DeliveryFee = modify.ExpectativeDeliveryFee;
                task.IsFeeModify = true;
                task.FeeConfirmStatus = "正常";
                Store.Save(task);
            }
            return KeepTaskFeeModify(modify, task);
        }

        private static TaskFeeModify KeepTaskFeeModify(TaskFeeModify modify, Task task)
        {
            modify.CurrentTask = null;
            Store.Save(modify);
            modify.CurrentTask = task;
            return modify;
        }

        /// <summary>
        /// Sets the status of the stored bill or reconciliation order the client names, and its operator
        /// and time fields to the logged-in employee and now (set) or to nothing.
        /// </summary>
        private static object SetStatus(object sent, string status, string operatorField, string timeField, bool set)
        {
            Type type = sent.GetType();
            string id = (string)type.GetProperty("ID").GetValue(sent, null);
            object item = Store.Find(type, " where ID = @id", new Dictionary<string, object> { { "@id", id } }).FirstOrDefault();
            if (item == null)
            {
                throw new InvalidOperationException("单据不存在或已删除！");
            }
            type.GetProperty("Status").SetValue(item, status, null);
            if (operatorField != null)
            {
                type.GetProperty(operatorField).SetValue(item, set ? Online.CurrentEmployee().ID : null, null);
                type.GetProperty(timeField).SetValue(item, set ? (DateTime?)DateTime.Now : null, null);
            }
            Store.Save(item);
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
                // A bill without details (driver borrow, fund transfer) makes one row from its header.
                if (details.Count == 0)
                {
                    details.Add(new BillDetails { Amount = bill.TotalAmount, Remark = bill.Summary });
                }
                JournalAccount first = null;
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
                    first = first ?? row;
                }
                Cash(bill, details.Sum(d => d.Amount), first);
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
                    Cash(bill, detail.ThisTimeVerificationAmount, row);
                }
            }
        }

        /// <summary>
        /// A settlement's 收银 (Transport's Settle): the order's settled fee is a cash journal row (with the
        /// order's journal row of its type, the arrive fee's, or else one of the order and type alone, whose
        /// JourTypeName UCCashJournalAccount shows as 科目), taken by the settling branch (or company) from
        /// the LCL customer or the order's contract customer; its cancel removes the row.
        /// </summary>
        public static void Settled(Order order, string statusName, bool cancel)
        {
            string type = Settlements[statusName];
            if (cancel)
            {
                Store.Delete(typeof(CashJournalAccount), " where OrderID = @p0 and JourType = @p1 and Summary is null", new Dictionary<string, object> { { "@p0", order.ID }, { "@p1", type } });
                return;
            }
            Customer contract = statusName == "ContractStatus" ? Online.Get<Customer>("ID", order.ContractCustomerID) : null;
            decimal fee = (decimal)typeof(Order).GetProperty(statusName.Replace("Status", "Fee")).GetValue(order, null);
            JournalAccount journal = Store.Find(typeof(JournalAccount), " where OrderID = @p0 and JourType = @p1",
                new Dictionary<string, object> { { "@p0", order.ID }, { "@p1", type } }).Cast<JournalAccount>().FirstOrDefault()
                ?? new JournalAccount { OrderID = order.ID, JourType = type };
            Cash(Own(), contract == null ? "LCLCustomer" : contract.BusinessPartnerID, type, fee, order.ID, journal, "现金", null);
        }

        /// <summary>
        /// The cash journal row of an audited bill that takes or pays money (its number is the row's
        /// summary, by which its cancel or 反审核 removes it).
        /// </summary>
        private static void Cash(Bill bill, decimal amount, JournalAccount journal)
        {
            bool taker;
            if (Cashes.TryGetValue(bill.BillType ?? "", out taker))
            {
                Cash(taker ? bill.SenderBusinessPartnerID : bill.ReceiverBusinessPartnerID, taker ? bill.ReceiverBusinessPartnerID : bill.SenderBusinessPartnerID,
                    journal.JourType, amount, journal.OrderID, journal, bill.SettlementType, bill.BillNum);
            }
        }

        private static void Uncash(Bill bill)
        {
            Store.Delete(typeof(CashJournalAccount), " where Summary = @p0", new Dictionary<string, object> { { "@p0", bill.BillNum } });
        }

        /// <summary>
        /// A cash journal row: money the debtor takes from the creditor (UCCashJournalAccount counts it as
        /// income of the debtor), collected (own side the debtor) or paid by the logged-in employee now; serial numbers
        /// rise in the order the rows are made (the running balance follows them).
        /// </summary>
        private static void Cash(string debtor, string creditor, string type, decimal amount, string orderID, JournalAccount journal, string settlementType, string summary)
        {
            Employee by = Online.CurrentEmployee();
            bool taken = debtor == Own();
            CashJournalAccount row = new CashJournalAccount();
            row.SeriaNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + (System.Threading.Interlocked.Increment(ref fCashRows) % 100).ToString("00");
            row.JournalAccountSeriaNumber = journal == null ? null : journal.SeriaNumber;
            row.JournalAccount = journal;
            row.OrderID = orderID;
            row.Debtor = debtor;
            row.Creditor = creditor;
            row.DebtorType = Category(debtor);
            row.CreditorType = Category(creditor);
            row.SettlementType = settlementType;
            row.JourType = type;
            row.Amount = amount;
            row.BusinessDate = DateTime.Today;
            row.Operator = by.ID;
            row.OperatTime = DateTime.Now;
            row.CollectedOperator = taken ? by.ID : null;
            row.CollectedOperatTime = taken ? (DateTime?)row.OperatTime : null;
            row.PaidOperator = taken ? null : by.ID;
            row.PaidOperatTime = taken ? null : (DateTime?)row.OperatTime;
            row.BranchID = by.Grade == "网点" ? by.BranchID : null;
            row.CompanyID = by.CompanyID;
            row.Summary = summary;
            Store.Save(row);
        }

        /// <summary>
        /// The logged-in employee's own business partner: its branch's (a branch employee) or its company's.
        /// </summary>
        private static string Own()
        {
            Employee by = Online.CurrentEmployee();
            return by.Grade == "网点" ? Online.Get<Branch>("ID", by.BranchID).BusinessPartnerID : Online.Get<Company>("ID", by.CompanyID).BusinessPartnerID;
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
