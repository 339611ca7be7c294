/*
 * Queries cash journal entries from the finance service and shows them in a read-only grid with an
 * Excel export. For each row it derives income, expense, a running balance and a turn-in status,
 * all measured against one business partner. LoadInitialize sets the employee lookup's scope from
 * the logged-in employee's grade and binds an empty list. ShownInitialize then locks the company
 * and branch selectors by grade. The search handler builds a WhereBuilder from the filter
 * controls, runs the service call through Run, and rebinds the grid only when the run finished.
 * Search, export and the row-count handler all share the list field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram {
    public partial class UCCashJournalAccount : UserControlBase {
        /// <summary>
        /// Holds the current result rows and is replaced by each search. It stays null until
        /// LoadInitialize assigns an empty list, and Call reads its Count, so LoadInitialize must
        /// run before any export.
        /// </summary>
        private List<CashJournalAccount> list_CashJournalAccount; 

        public UCCashJournalAccount() {
            InitializeComponent();
        }

        /// <summary>
        /// The "平台" and "公司" grades both scope the employee lookup to the company, and "网点" scopes
        /// it to the branch. Any other grade leaves the lookup's own default. The category is set
        /// before lk_Employee.LoadInitialize is called.
        /// </summary>
        public override void LoadInitialize() {
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("平台")) {
                lk_Employee.DataSourceCategory = EmployeeDataSourceCategory.Company;
            } else if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("公司")) {
                lk_Employee.DataSourceCategory = EmployeeDataSourceCategory.Company;
            }
            else if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("网点"))
            {
                lk_Employee.DataSourceCategory = EmployeeDataSourceCategory.Branch;
            }
            lk_Branch.LoadInitialize();
            glu_company.LoadInitialize();
            lk_Employee.LoadInitialize();
            lk_DebtorBusinessPartner.LoadInitialize();
            lk_CreditorBusinessPartner.LoadInitialize();
            // Gives the grid an empty source, so it has data to show and export's Count check
            // works before the first search.
            list_CashJournalAccount = new List<CashJournalAccount>();
            gc_data.DataSource = list_CashJournalAccount;
        }

        public override void ShownInitialize() {
            lk_Branch.ShownInitialize();
            glu_company.ShownInitialize();
            lk_Employee.ShownInitialize();
            lk_DebtorBusinessPartner.ShownInitialize();
            lk_CreditorBusinessPartner.ShownInitialize();
            // Every listed grade fixes the company selector to the employee's own CompanyID. A
            // company user may still pick a branch, while platform and branch users may not. A
            // branch user also gets their own BranchID and loses the company checkbox, so
            // ck_IsCompany stays unchecked for them.
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("平台"))
            {
                glu_company.Enabled = false;
                lk_Branch.Enabled = false;
                glu_company.EditValue = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                lci_ck_IsCompany.Visibility = LayoutVisibility.Always;
            }
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("公司"))
            {
                glu_company.Enabled = false;
                lk_Branch.Enabled = true;
                glu_company.EditValue = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                lci_ck_IsCompany.Visibility = LayoutVisibility.Always;
            }
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("网点"))
            {
                glu_company.Enabled = false;
                lk_Branch.Enabled = false;
                glu_company.EditValue = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                lci_ck_IsCompany.Visibility = LayoutVisibility.Never;
            }
        }

        protected override void Call(string caption) {
            // The export caption is the only one handled; any other caption goes to
            // NotFoundOperate. The file name gets a 14-digit yyyyMMddHHmmss timestamp appended.
            if (CaseWhen(caption, "导出Excel")) {
                if (list_CashJournalAccount.Count <= 0) {
                    MessageBase.Current.Info("没有数据！");
                    return;
                }
                PrintManager.ExprotExcel(gc_data, "现金流水账查询"+DateTime.Now.ToString("yyyyMMddHHmmss"));
            }
            else AppMessage.NotFoundOperate(caption);
        }

        private void UpdateDataSource() {
            gc_data.DataSource = list_CashJournalAccount;
            // Called after each finished search so the grid shows the new list object and
            // lcg_Data's caption reflects it.
            DevExpressUtility.SetGroupCaption(lcg_Data, gv_data, list_CashJournalAccount);
        }

        private void btn_search_Click(object sender, EventArgs e) {
            #region //公司和平台查询网点，选公司或全部，就查询该公司及网点所发生的收支记录
            // A company-grade user must tick the company box or pick a branch. Platform and branch
            // users skip this check.
            if (AppOnline.Current.OnlineEmployee.Value.Grade.Equals("公司") && !ck_IsCompany.Checked && string.IsNullOrEmpty(lk_Branch.EditValueToString()))
            {
                MessageBase.Current.Info("请选择一个网点或公司进行查询！");
                return;
            }
            #endregion
            #region 查询
            var wb = new WhereBuilder();
            // The partner is chosen in this order: the company's own partner if the box is ticked,
            // then the selected branch's partner, then, for a branch user, their branch's partner.
            // Otherwise it stays null, for example for a platform user with nothing chosen, and
            // the partner clause below is skipped.
            string businessPartnerID = null;
            if(ck_IsCompany.Checked) {
                businessPartnerID = AppOnline.Current.OnlineCompany.Value.BusinessPartnerID;
            } else if(!string.IsNullOrEmpty(lk_Branch.EditValueToString())) {
                Branch branch = lk_Branch.GetSelectedDataRow() as Branch;
                if(branch != null) {
                    businessPartnerID = branch.BusinessPartnerID;
                }
            } else if(AppOnline.Current.OnlineEmployee.Value.Grade == "网点") {
                businessPartnerID = AppOnline.Current.OnlineBranch.Value.BusinessPartnerID;
            }
            if(!string.IsNullOrEmpty(businessPartnerID)) {
                // Keeps rows where the partner is the creditor or the debtor, grouped so the OR
                // does not mix with the other AND conditions.
                var q = DBWhereGroup.Create(DBWhereSingle.Create(DFCashJournalAccount.Creditor.Append(1), businessPartnerID));
                q.Append(DBWhereSingle.CreateOr(DFCashJournalAccount.Debtor.Append(1), businessPartnerID));
                wb.Append(q);
            }
            if(!string.IsNullOrEmpty(lk_Employee.EditValueToString())) {
                // The chosen employee matches a row as collector, payer or operator.
                var dbq = DBWhereGroup.Create(DBWhereSingle.Create(DFCashJournalAccount.CollectedOperator, lk_Employee.EditValueToString()));
                dbq.Append(DBWhereSingle.CreateOr(DFCashJournalAccount.PaidOperator, lk_Employee.EditValueToString()));
                dbq.Append(DBWhereSingle.CreateOr(DFCashJournalAccount.Operator, lk_Employee.EditValueToString()));
                wb.Append(dbq);
            }

            wb.Append(DFCashJournalAccount.BusinessDate, date_BusinessDate);
            wb.Append(DFCashJournalAccount.OperatTime, date_OperatTime);
            wb.Append(DFCashJournalAccount.Debtor.Append(2), lk_DebtorBusinessPartner);
            wb.Append(DFCashJournalAccount.Creditor.Append(2), lk_CreditorBusinessPartner);
            // The turn-in filter applies only when exactly one box is ticked; with both or neither
            // ticked, rows are not filtered by turn-in state. Item 0 selects rows the partner has
            // not turned in, on whichever side it sits.
            if(ck_IsTurnIn.CheckedItemsCount == 1) {
                if(ck_IsTurnIn.Items[0].CheckState == CheckState.Checked) {
                    DBWhereGroup q1 = DBWhereGroup.Create(DBWhereList.Create(DFCashJournalAccount.Debtor.Append(3), new object[] { businessPartnerID }));
                    q1.Append(DBWhereList.Create(DFCashJournalAccount.IsDebtorTurnIn, new object[] { "F" }));
                    DBWhereGroup q2 = DBWhereGroup.CreateOr(DBWhereList.Create(DFCashJournalAccount.Creditor.Append(3), new object[] { businessPartnerID }));
                    q2.Append(DBWhereList.Create(DFCashJournalAccount.IsCreditorTurnIn, new object[] { "F" }));
                    DBWhereGroup temp = DBWhereGroup.Create(q1);
                    temp.Append(q2);
                    wb.Append(temp);
                }
                // Item 1 selects rows the partner has turned in on its side. The turn-in time
                // range is added only when at least one end of date_TurnInOperatTime is bounded.
                if(ck_IsTurnIn.Items[1].CheckState == CheckState.Checked) {
                    DBWhereGroup q3 = DBWhereGroup.Create(DBWhereSingle.Create(DFCashJournalAccount.Debtor.Append(4), businessPartnerID));
                    q3.Append(DBWhereSingle.Create(DFCashJournalAccount.IsDebtorTurnIn, "T"));
                    if(!date_TurnInOperatTime.IsUnlimitedStartDate || !date_TurnInOperatTime.IsUnlimitedEndDate) {
                        q3.Append(WhereBuilder.Create(DFCashJournalAccount.DebtorTurnInOperatTime, date_TurnInOperatTime));
                    }
                    DBWhereGroup q4 = DBWhereGroup.CreateOr(DBWhereSingle.Create(DFCashJournalAccount.Creditor.Append(4), businessPartnerID));
                    q4.Append(DBWhereSingle.Create(DFCashJournalAccount.IsCreditorTurnIn, "T"));
                    if(!date_TurnInOperatTime.IsUnlimitedStartDate || !date_TurnInOperatTime.IsUnlimitedEndDate) {
                        q4.Append(WhereBuilder.Create(DFCashJournalAccount.CreditorTurnInOperatTime, date_TurnInOperatTime));
                    }
                    DBWhereGroup temp2 = DBWhereGroup.Create(q3);
                    temp2.Append(q4);
                    wb.Append(temp2);
                }
            }
            Run(new string[] { "查询中.", "查询中..", "查询中..." }, delegate () {
                // Sorting by SeriaNumber fixes the order that the running balance below
                // accumulates in.
                list_CashJournalAccount = AppService.Invoke(AppService.FinanceService, p => p.CashJournalAccountFindBy(wb.Value))
                    .OrderBy(x => x.SeriaNumber).ToList();
                for(int i = 0; i < list_CashJournalAccount.Count; i++) {
                    // A row whose Debtor equals the partner counts as income; every other row
                    // counts as expense.
                    if(list_CashJournalAccount[i].Debtor == businessPartnerID) {
                        list_CashJournalAccount[i].CollectAmount = list_CashJournalAccount[i].Amount;
                    }
                    else {
                        list_CashJournalAccount[i].PayAmount = list_CashJournalAccount[i].Amount;
                    }

                    // Balance adds each row's income minus expense to the previous row's balance.
                    // For example, income 100, then expense 30, then income 50 gives 100, 70, 120.
                    // The last balance is written into the Balance footer's format string as
                    // literal text, for example "120.00".
                    if(i == 0) {
                        list_CashJournalAccount[i].Balance = list_CashJournalAccount[i].CollectAmount - list_CashJournalAccount[i].PayAmount;
                    }
                    else {
                        list_CashJournalAccount[i].Balance = list_CashJournalAccount[i].CollectAmount - list_CashJournalAccount[i].PayAmount + list_CashJournalAccount[i - 1].Balance;
                    }
                    if(i == list_CashJournalAccount.Count -1) {
                        gv_data.Columns["Balance"].SummaryItem.DisplayFormat = list_CashJournalAccount[i].Balance.ToString("#,##0.00");
                    }
                    // A row counts as turned in when the partner's own side is flagged. If the
                    // partner is the debtor and that side is flagged, the debtor's operator and
                    // time are shown; otherwise the creditor's are.
                    if((list_CashJournalAccount[i].Debtor == businessPartnerID && list_CashJournalAccount[i].IsDebtorTurnIn) ||
                        (list_CashJournalAccount[i].Creditor == businessPartnerID && list_CashJournalAccount[i].IsCreditorTurnIn)) {
                        list_CashJournalAccount[i].IsTurnIn = true;
                        list_CashJournalAccount[i].IsTurnInCN = "是";
                        if(list_CashJournalAccount[i].Debtor == businessPartnerID && list_CashJournalAccount[i].IsDebtorTurnIn) {
                            list_CashJournalAccount[i].TurnInOperatorName = list_CashJournalAccount[i].DebtorTurnInOperatorName;
                            list_CashJournalAccount[i].TurnInOperatTime = list_CashJournalAccount[i].DebtorTurnInOperatTime;
                        } else {
                            list_CashJournalAccount[i].TurnInOperatorName = list_CashJournalAccount[i].CreditorTurnInOperatorName;
                            list_CashJournalAccount[i].TurnInOperatTime = list_CashJournalAccount[i].CreditorTurnInOperatTime;
                        }
                    }
                    else {
                        list_CashJournalAccount[i].IsTurnIn = false;
                        list_CashJournalAccount[i].IsTurnInCN = "否";
                    }
                }
                // With no rows the loop never sets the footer, so it is reset here; otherwise it
                // would keep the previous search's balance.
                if(list_CashJournalAccount.Count == 0) {
                    gv_data.Columns["Balance"].SummaryItem.DisplayFormat = "0.00";
                }
            }, "查询成功！", "查询失败！");
            // The grid is rebound only when Run reports it finished, so a failed query leaves the
            // grid bound to the old list.
            if(AppProgram.IsFinished) {
                UpdateDataSource();
            }
            #endregion
        }

        private void gv_data_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            // Double-clicking a non-empty waybill cell opens that order in a dialog, with the
            // toolbar hidden.
            if (e.Column.FieldName.Equals("OrderID")) {
                if (e.Clicks.Equals(2) && e.CellValue != null) {
                    UCOrder uc = new UCOrder() { FunctionName = "开单信息", IsShowToolsBar = false };                  
                    uc.Open(e.CellValue.ToString());
                    UIManagerBase.Current.ShowDialog(uc);
                }
            }
        }

        private void gv_data_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {
            // Draws row numbers in the indicator column, which the designer widens to 50.
            DevExpressUtility.AddRowNumber(e);
        }

        private void gv_data_RowCountChanged(object sender, EventArgs e) {
            // Refreshes the group caption whenever the grid's row count changes, using the current
            // list.
            DevExpressUtility.SetGroupCaption(lcg_Data, gv_data, list_CashJournalAccount);
        }
    }
}
