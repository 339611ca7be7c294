/*
 * Opens order, trip and bill screens from IDs and reconciliation data by extending UIManagerBase.
 * ShowOrder and ShowTrip pick a user control by the ID's prefix, load it with the ID and hand it
 * to UIManagerBase.Current.ShowDialog. CreateCollectionOrder and CreatePaymentOrder share one
 * flow: reload the reconciliation details from the finance service behind a progress display, stop
 * if a passed-in row differs from the server copy, keep the open rows belonging to the logged-in
 * branch or company, build a pre-filled Bill, resolve a function by employee grade and open the
 * bill editor in a new tab. ToolItemTag pairs a user control with a function button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Client.Forms;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram.Schema
{
    /// <summary>
    /// Holder pairing a user control with its function button; with the parameterless constructor
    /// both properties stay null until assigned.
    /// </summary>
    public class ToolItemTag
    {
        public ToolItemTag()
        {
        }

        public ToolItemTag(UserControlBase control, FunctionButton button)
        {
            this.Control = control;
            this.Button = button;
        }

        public UserControlBase Control { get; set; }

        public FunctionButton Button { get; set; }
    }

    public class UIManager : UIManagerBase
    {
        /// <summary>
        /// Button authorization is refreshed before wrapping, so the dialog's buttons match the
        /// current rights; the form from FormDialog.Create is returned to the caller.
        /// </summary>
        public override Form CreateDialog(UserControlBase uc)
        {
            uc.Buttons.UpdateAuthorization();
            return FormDialog.Create(uc);
        }

        /// <summary>
        /// Null or empty IDs and IDs starting with "YD" return without showing anything; every
        /// other ID opens in UCOrder with its toolbar hidden.
        /// </summary>
        public override void ShowOrder(string orderID)
        {
            if (string.IsNullOrEmpty(orderID))
            {
                return;
            }
            else if (orderID.StartsWith("YD"))
            {
                return;
            }

            // The control is named, configured and loaded with Open before ShowDialog, so the
            // dialog receives it already filled.
            var uc = new UCOrder();
            uc.FunctionName = "开单信息";
            uc.IsShowToolsBar = false;
            uc.Open(orderID);
            UIManagerBase.Current.ShowDialog(uc);
        }

        /// <summary>
        /// Dispatches on prefix: "CT" opens UCTripSender and "WF" opens UCTripOutGoing, both large
        /// and without toolbar; null, empty, "DT" and any other prefix show nothing.
        /// </summary>
        public override void ShowTrip(string tripID)
        {
            if (string.IsNullOrEmpty(tripID))
            {
                return;
            }

            if (tripID.StartsWith("CT"))
            {
                var uc = new UCTripSender();
                uc.FunctionName = "趟次信息";
                uc.IsShowToolsBar = false;
                uc.IsLargeSize = true;
                uc.Open(tripID);
                UIManagerBase.Current.ShowDialog(uc);
            }
            else if (tripID.StartsWith("DT"))
            {
                return;
            }
            else if (tripID.StartsWith("WF"))
            {
                var uc = new UCTripOutGoing();
                uc.FunctionName = "趟次信息";
                uc.IsShowToolsBar = false;
                uc.IsLargeSize = true;
                uc.Open(tripID);
                UIManagerBase.Current.ShowDialog(uc);
            }
        }

        /// <summary>
        /// Turns the open receivable rows of a reconciliation order into a new collection bill.
        /// form hosts the progress display, id selects the server-side details, businessPartnerID
        /// becomes the receiver, reconciliationOrderNum goes into the summary and list holds the
        /// rows currently on screen.
        /// </summary>
        public override void CreateCollectionOrder(Form form, string businessPartnerID, string id, string reconciliationOrderNum, List<ReconciliationOrderDetails> list)
        {
            List<ReconciliationOrderDetails> listTemp = null;
            // AppProgram.Run shows the three rotating messages while the delegate fetches the
            // current details; listTemp is filled inside the delegate and read only after
            // IsFinished reports success.
            AppProgram.Run(form, new string[] { "获取最新明细中.", "获取最新明细中..", "获取最新明细中..." }, delegate()
            {
                listTemp = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderDetailsGetByReconciliationOrderID(id));
            });
            if (AppProgram.IsFinished)
            {
                // Rows are matched by JournalAccountSeriaNumber, and any difference in Amount,
                // VerificationAmount or Status on a match aborts with a refresh prompt; rows
                // present on only one side are not compared.
                foreach (var temp in listTemp)
                {
                    foreach (var item in list)
                    {
                        if (item.JournalAccountSeriaNumber == temp.JournalAccountSeriaNumber)
                        {
                            if (item.JournalAccount.Amount != temp.JournalAccount.Amount || item.JournalAccount.VerificationAmount != temp.JournalAccount.VerificationAmount
                                || item.JournalAccount.Status != temp.JournalAccount.Status)
                            {
                                MessageBase.Current.Info("对账单中的明细不是最新的数据，请刷新！");
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                AppMessage.Error("获取最新明细失败！");
                return;
            }
            var collectionOrderList = new List<ReconciliationOrderDetails>();
            // A row qualifies only when the logged-in party is its Debtor and its status is
            // unverified or partially verified; branch-grade employees match on the branch's
            // partner ID, all other grades on the company's.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                collectionOrderList = list.Where(p => p.JournalAccount.Debtor == AppOnline.Current.OnlineBranch.Value.BusinessPartnerID && (p.JournalAccount.Status == "未核销" || p.JournalAccount.Status == "部分核销")).ToList();
            }
            else
            {
                collectionOrderList = list.Where(p => p.JournalAccount.Debtor == AppOnline.Current.OnlineCompany.Value.BusinessPartnerID && (p.JournalAccount.Status == "未核销" || p.JournalAccount.Status == "部分核销")).ToList();
            }
            // Nothing qualifying means nothing to collect, so the user is told and no bill is
            // built; a "No" to the confirmation also stops here.
            if (collectionOrderList.Count <= 0)
            {
                MessageBase.Current.Info("对账单中没有可生成收款单的明细，或者该明细已核销！");
                return;
            }
            if (MessageBase.Current.QuestionYesNo("是否要生成收款单？") == false)
            {
                return;
            }
            var bill = new Bill();
            bill.ReceiverBusinessPartnerID = businessPartnerID;
            // The total is the sum of each row's outstanding balance, Amount minus
            // VerificationAmount; rows of 500 with 200 verified and 300 with 0 verified give 300 +
            // 300 = 600, and ThisTimeAmount copies it.
            bill.ThisTimeVerificationAmount = collectionOrderList.Sum(p => p.JournalAccount.Amount - p.JournalAccount.VerificationAmount);
            bill.ThisTimeAmount = bill.ThisTimeVerificationAmount;
            bill.SettlementType = "现金";
            bill.Discount = 100;
            // BillNum carries display text instead of a real number until the bill is saved.
            bill.BillNum = "保存后显示";
            bill.Operator = AppOnline.Current.OnlineEmployee.Value.ID;
            bill.InputOperatorID = AppOnline.Current.OnlineEmployee.Value.ID;
            bill.InputOperatorName = AppOnline.Current.OnlineEmployee.Value.Name;
            // InputTime keeps the full timestamp while BillDate keeps only the day part of the
            // current clock.
            bill.InputTime = DateTime.Now;
            bill.BillDate = DateTime.Now.Date;
            bill.Summary = "对账单编号：" + reconciliationOrderNum;
            bill.BillDetails = new List<BillDetails>();
            // Each detail keeps the row's prior VerificationAmount and takes its whole outstanding
            // balance as ThisTimeVerificationAmount, so the details add up to the bill total set
            // above.
            bill.BillDetails.AddRange(collectionOrderList.ConvertAll(p => new BillDetails { JournalAccountSeriaNumber = p.JournalAccountSeriaNumber, JournalAccount = p.JournalAccount, VerificationAmount = p.JournalAccount.VerificationAmount, ThisTimeVerificationAmount = p.JournalAccount.Amount - p.JournalAccount.VerificationAmount }));
            var uc = new UCCollectionOrder();
            Function function = null;
            // The function code is chosen by grade; a grade outside the three handled values stops
            // with an error message, and a null result from GetOnlineFunction is reported as
            // missing collection-bill permission.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                function = AppOnline.Current.GetOnlineFunction("F301044");
            }
            else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
            {
                function = AppOnline.Current.GetOnlineFunction("F201015");
            }
            else if (AppOnline.Current.OnlineEmployee.Value.Grade == "平台")
            {
                function = AppOnline.Current.GetOnlineFunction("F101025");
            }
            else
            {
                MessageBase.Current.Info("登录用户级别异常！");
                return;
            }
            if (function == null)
            {
                MessageBase.Current.Info("没有收款单管理权限！");
                return;
            }
            // Open loads the bill before IsOpenMode and IsReconciliationOrderCreate are set, and
            // the control goes into a tab page rather than a dialog.
            uc.FunctionID = function.ID;
            uc.FunctionName = function.Name;
            uc.Text = BillType.收款单.ToString() + "：新单";
            uc.Open(bill);
            uc.IsOpenMode = false;
            uc.IsReconciliationOrderCreate = true;
            UIManagerBase.Current.AddTabPage(uc);
        }

        /// <summary>
        /// Same flow as CreateCollectionOrder for payment bills: the same refresh and staleness
        /// check, but rows qualify when the logged-in party is the Creditor, and the function codes
        /// and messages differ.
        /// </summary>
        public override void CreatePaymentOrder(Form form, string businessPartnerID, string id, string reconciliationOrderNum, List<ReconciliationOrderDetails> list)
        {
            List<ReconciliationOrderDetails> listTemp = null;
            // listTemp is written inside the delegate and read only once AppProgram.IsFinished is
            // true.
            AppProgram.Run(form, new string[] { "获取最新明细中.", "获取最新明细中..", "获取最新明细中..." }, delegate()
            {
                listTemp = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderDetailsGetByReconciliationOrderID(id));
            });
            // Any matched row whose Amount, VerificationAmount or Status changed on the server
            // aborts before any bill is built.
            if (AppProgram.IsFinished)
            {
                foreach (var temp in listTemp)
                {
                    foreach (var item in list)
                    {
                        if (item.JournalAccountSeriaNumber == temp.JournalAccountSeriaNumber)
                        {
                            if (item.JournalAccount.Amount != temp.JournalAccount.Amount || item.JournalAccount.VerificationAmount != temp.JournalAccount.VerificationAmount
                                || item.JournalAccount.Status != temp.JournalAccount.Status)
                            {
                                MessageBase.Current.Info("对账单中的明细不是最新的数据，请刷新！");
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                AppMessage.Error("获取最新明细失败！");
                return;
            }
            // Both branches below assign paymentOrderList, so the null start never reaches the
            // Count check.
            List<ReconciliationOrderDetails> paymentOrderList = null;
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                paymentOrderList = list.Where(p => p.JournalAccount.Creditor == AppOnline.Current.OnlineBranch.Value.BusinessPartnerID && (p.JournalAccount.Status == "未核销" || p.JournalAccount.Status == "部分核销")).ToList();
            }
            else
            {
                paymentOrderList = list.Where(p => p.JournalAccount.Creditor == AppOnline.Current.OnlineCompany.Value.BusinessPartnerID && (p.JournalAccount.Status == "未核销" || p.JournalAccount.Status == "部分核销")).ToList();
            }
            if (paymentOrderList.Count <= 0)
            {
                MessageBase.Current.Info("对账单中没有可生成付款单的明细，或者该明细已核销！");
                return;
            }
            if (MessageBase.Current.QuestionYesNo("是否要生成付款单？") == false)
            {
                return;
            }
            var bill = new Bill();
            bill.ReceiverBusinessPartnerID = businessPartnerID;
            // Same outstanding-balance total as collection bills; one row of 800 with 300 verified
            // gives 500.
            bill.ThisTimeVerificationAmount = paymentOrderList.Sum(p => p.JournalAccount.Amount - p.JournalAccount.VerificationAmount);
            bill.ThisTimeAmount = bill.ThisTimeVerificationAmount;
            bill.SettlementType = "现金";
            bill.Discount = 100;
            bill.BillNum = "保存后显示";
            bill.Operator = AppOnline.Current.OnlineEmployee.Value.ID;
            bill.InputOperatorID = AppOnline.Current.OnlineEmployee.Value.ID;
            bill.InputOperatorName = AppOnline.Current.OnlineEmployee.Value.Name;
            bill.InputTime = DateTime.Now;
            bill.BillDate = DateTime.Now.Date;
            bill.Summary = "对账单编号：" + reconciliationOrderNum;
            bill.BillDetails = new List<BillDetails>();
            bill.BillDetails.AddRange(paymentOrderList.ConvertAll(p => new BillDetails { JournalAccountSeriaNumber = p.JournalAccountSeriaNumber, JournalAccount = p.JournalAccount, VerificationAmount = p.JournalAccount.VerificationAmount, ThisTimeVerificationAmount = p.JournalAccount.Amount - p.JournalAccount.VerificationAmount }));
            var uc = new UCPaymentOrder();
            Function function = null;
            // Function codes differ from the collection path; an unhandled grade or a null
            // function ends with a message and no tab.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                function = AppOnline.Current.GetOnlineFunction("F301046");
            }
            else if (AppOnline.Current.OnlineEmployee.Value.Grade == "公司")
            {
                function = AppOnline.Current.GetOnlineFunction("F201017");
            }
            else if (AppOnline.Current.OnlineEmployee.Value.Grade == "平台")
            {
                function = AppOnline.Current.GetOnlineFunction("F101027");
            }
            else
            {
                MessageBase.Current.Info("登录用户级别异常！");
                return;
            }
            if (function == null)
            {
                MessageBase.Current.Info("没有付款单管理权限！");
                return;
            }
            // The bill is loaded with Open before the mode flags are set, then the editor is added
            // as a new tab page.
            uc.FunctionID = function.ID;
            uc.FunctionName = function.Name;
            uc.Text = BillType.付款单.ToString() + "：新单";
            uc.Open(bill);
            uc.IsOpenMode = false;
            uc.IsReconciliationOrderCreate = true;
            UIManagerBase.Current.AddTabPage(uc);
        }
    }
}
