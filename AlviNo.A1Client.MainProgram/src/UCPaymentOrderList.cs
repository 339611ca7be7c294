/*
 * Shows payment-order bills in a DevExpress grid bound to one in-memory list, and runs the bill
 * actions picked from the toolbar. Search turns the filter controls into a WhereBuilder and sends
 * it to FinanceService.BillFindBy; on success it replaces the list contents and keeps the
 * conditions for 刷新. Call dispatches toolbar captions: it either opens a UCPaymentOrder tab or
 * runs a service call on the focused bill and writes the returned bill back into its row by ID.
 * Bills broadcast by other controls are added or replaced through handlers that are subscribed in
 * LoadInitialize and removed in CloseDispose. After every change to the list, UpdateDataSource
 * redraws the grid, the caption count and the button states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using AlviNo.A1Client.Forms.Utility;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Extensions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.A1Common.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Tab that lists payment orders. It keeps one bound list in sync with searches, with actions
    /// run here, and with bills broadcast from other tabs.
    /// </summary>
    public class UCPaymentOrderList : UserControlBase
    {
        #region Member
        /// <summary>
        /// Bound as the grid's DataSource in LoadInitialize. Later code changes it in place (Clear,
        /// AddRange, index assignment) rather than replacing it, so the grid stays bound to the
        /// same instance.
        /// </summary>
        private List<Bill> fEditList = new List<Bill>();

        /// <summary>
        /// Holds the conditions of the last successful search, so that 刷新 repeats that query and
        /// not whatever the filter controls show now.
        /// </summary>
        private WhereBuilder fEditWhere = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the controls and toolbar buttons. The list bound to the grid is created later, in
        /// LoadInitialize, so the grid has no data source until that runs.
        /// </summary>
        public UCPaymentOrderList()
            : base()
        {
            // Creates every control and registers the nine toolbar buttons in Buttons.
            // LoadInitialize and ShownInitialize use these controls, so this call must run first.
            InitializeComponent();
        } 
        #endregion

        #region Method
        public override void LoadInitialize()
        {
            // The lookups are initialized before ShownInitialize assigns lk_Branch.EditValue.
            lk_Branch.LoadInitialize();
            lk_BusinessPartner.LoadInitialize();

            // Replaces the list made by the field initializer with a new one just before binding.
            // Any reference to the earlier list no longer reaches the grid.
            fEditList = new List<Bill>();
            gc_Details.DataSource = fEditList;

            // The designer text is a format string such as "付款单列表：共 {0} 条记录". It must be saved
            // before the first overwrite; otherwise the {0} placeholder is lost and later counts
            // cannot be filled in. With 0 rows the caption reads "付款单列表：共 0 条记录".
            GroupCaptionFormat = lcg_Details.Text;
            lcg_Details.Text = string.Format(GroupCaptionFormat, fEditList.Count);

            // Each subscription here is removed in CloseDispose. Keep the two in pairs, or the
            // static broadcaster keeps calling a closed tab.
            AppBroadcast.InsertBill += new BroadcastEventHandler(AppBroadcast_InsertBill);
            AppBroadcast.UpdateBill += new BroadcastEventHandler(AppBroadcast_UpdateBill);
        }

        /// <summary>
        /// Sets the branch filter and the column visibility from the online employee's Grade. Only
        /// the exact string "网点" selects the restricted branch.
        /// </summary>
        public override void ShownInitialize()
        {
            lk_Branch.ShownInitialize();
            lk_BusinessPartner.ShownInitialize();

            // A branch-grade employee is pinned to their own branch. The branch column and the
            // company checkbox are hidden because they would show or offer only that one branch.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                // Because ck_IsCompany stays hidden and is never set in code, Search takes its
                // lk_Branch path for these users, and lk_Branch now holds their own BranchID.
                lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                lk_Branch.Properties.ReadOnly = true;
                col_Branch.Visible = false;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // Other grades start with no branch chosen and may pick any branch.
                lk_Branch.EditValue = null;
                // Both branches set all four properties, so the outcome depends only on the
                // current Grade and not on an earlier call.
                lk_Branch.Properties.ReadOnly = false;
                col_Branch.Visible = true;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Dispatches a toolbar caption. Every matched branch returns, so only a caption that
        /// matches no CaseWhen reaches NotFoundOperate at the end.
        /// </summary>
        protected override void Call(string caption)
        {
            #region 新增
            if (CaseWhen(caption, "新增"))
            {
                // Open is not called here, so the new tab starts with no bill loaded.
                UCPaymentOrder uc = new UCPaymentOrder();
                uc.FunctionID = this.FunctionID;
                uc.FunctionName = this.FunctionName;
                uc.Text = BillType.PaymentOrder.ToString() + "：新单";
                UIManagerBase.Current.AddTabPage(uc);
                return;
            }
            #endregion

            #region 查看 修改
            if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // With no focused row the item is null and the action stops without a message. The
                // later actions follow the same pattern.
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                    return;

                UCPaymentOrder uc = new UCPaymentOrder();
                uc.FunctionID = this.FunctionID;
                uc.FunctionName = this.FunctionName;
                uc.Text = BillType.PaymentOrder.ToString() + "：" + item.BillNum;
                // 查看 and 修改 take the same path: the bill is passed to Open before the tab is
                // added.
                uc.Open(item);
                UIManagerBase.Current.AddTabPage(uc);
                return;
            }
            #endregion

            #region 发起确认
            if (CaseWhen(caption, "发起确认"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                    return;

                // Answering No leaves the list and the server untouched.
                if (!MessageBase.Current.QuestionYesNo("是否要发起确认？"))
                    return;

                // Run executes the service call and reports success or failure. The lambda
                // replaces item with the bill the server returns, so the row shows the status the
                // server assigned.
                Run(new string[] { "发起确认中.", "发起确认中..", "发起确认中..." }, () =>
                   {
                       item = AppService.Invoke(AppService.FinanceService, p => p.BillSendConfirm(item));
                   }, "发起确认成功！", "发起确认失败！");

                // Only on success is the returned bill written back, into the row with the same
                // ID; after a failure the list is left as it was.
                if (AppProgram.IsFinished)
                {
                    // The row is found by ID, not through the focus, because item now refers to
                    // the bill returned by the service, which need not be the instance stored in
                    // the list.
                    int selectIndex = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[selectIndex] = item;
                    UpdateDataSource();
                }
                return;
            }
            #endregion

            #region 付款
            if (CaseWhen(caption, "付款"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                    return;

                if (!MessageBase.Current.QuestionYesNo("是否要付款？"))
                    return;

                // 付款 calls BillAudit on the server. Its button is gated by
                // FunctionPermission.Audit in InitializeComponent.
                Run(new string[] { "付款中.", "付款中..", "付款中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillAudit(item));
                }, "付款成功！", "付款失败！");

                if (AppProgram.IsFinished)
                {
                    int selectIndex = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[selectIndex] = item;
                    UpdateDataSource();
                }
                return;
            }
            #endregion

            #region 作废
            if (CaseWhen(caption, "作废"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                    return;

                if (!MessageBase.Current.QuestionYesNo("是否要作废？"))
                    return;

                // 作废 and 反作废 below follow the same confirm, run and write-back steps, calling
                // BillCancel and BillUnCancel.
                Run(new string[] { "作废中.", "作废中..", "作废中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillCancel(item));
                }, "作废成功！", "作废失败！");

                if (AppProgram.IsFinished)
                {
                    int selectIndex = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[selectIndex] = item;
                    UpdateDataSource();
                }
                return;
            }
            #endregion

            #region 反作废
            if (CaseWhen(caption, "反作废"))
            {
                Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                if (item == null)
                    return;

                if (!MessageBase.Current.QuestionYesNo("是否要反作废？"))
                    return;

                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                {
                    item = AppService.Invoke(AppService.FinanceService, p => p.BillUnCancel(item));
                }, "反作废成功！", "反作废失败！");

                if (AppProgram.IsFinished)
                {
                    int selectIndex = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[selectIndex] = item;
                    UpdateDataSource();
                }
                return;
            }
            #endregion

            #region 打印
            if (CaseWhen(caption, "打印"))
            {
                try
                {
                    // The lookup sits inside the try, so an exception here or in printing is shown
                    // through Error instead of escaping Call.
                    Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
                    if (item == null)
                        return;

                    // Details are fetched just before printing. Any error is shown by GetDetail
                    // itself, and printing still goes ahead with whatever details the item holds.
                    GetDetail(item);

                    // GetDetail assigns BillDetails on the list's own Bill instance, so the row
                    // keeps the loaded details after printing.
                    Report.PrintManager.PrintPaymentOrder(item);
                }
                catch (Exception err)
                {
                    MessageBase.Current.Error(err);
                }
                return;
            }
            #endregion

            #region 刷新
            if (CaseWhen(caption, "刷新"))
            {
                // A null condition set falls back to a full search using the current filter
                // controls.
                if (this.fEditWhere == null)
                {
                    // Search sets fEditWhere only when the query succeeds. A failed first search
                    // therefore sends the next 刷新 back here again.
                    Search();
                    return;
                }

                List<Bill> list = null;

                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                {
                    // list stays null if the call fails; it is read only when IsFinished is true.
                    list = AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(this.fEditWhere.Value));
                }, "刷新成功！", "刷新失败！");

                if (AppProgram.IsFinished)
                {
                    // Refresh replaces the contents and keeps the bound list instance.
                    fEditList.Clear();
                    fEditList.AddRange(list);
                    UpdateDataSource();
                }
                return;
            }
            #endregion

            // Reached only for a caption that matches none of the cases above.
            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// Loads the detail lines of one bill into the bill itself. A null bill is skipped, and
        /// errors are shown rather than thrown.
        /// </summary>
        private void GetDetail(Bill item)
        {
            // Writes into the Bill it is given and returns nothing. Callers see the details
            // through the same object.
            try
            {
                if (item != null)
                    item.BillDetails = AppService.Invoke(AppService.FinanceService, p => p.BillDetailsGetByBillID(item.ID));
            }
            catch (Exception e)
            {
                MessageBase.Current.Error(e);
            }
        }

        /// <summary>
        /// List&lt;Bill&gt; raises no change events, so the grid, the caption count and the button
        /// states must be refreshed by hand after every change to fEditList.
        /// </summary>
        private void UpdateDataSource()
        {
            // The order matters: the grid re-reads the list first, then the caption count is taken
            // from it, and only then are the buttons set from the focused row the refreshed grid
            // now reports.
            gv_Details.RefreshData();
            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);
            UpdateButtonEnabled();
        }

        /// <summary>
        /// Works out which actions the focused row allows. Write actions are offered only to
        /// branch-grade users, or for bills with no BranchID; otherwise everything except 查看 and 打印
        /// stays disabled.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            // Example: a branch-grade user focuses an Edit bill whose ReceiverCategory is "平台".
            // Then 修改 is enabled, 发起确认 is enabled, 付款 is disabled, 作废 gets (true, true) and 反作废
            // gets (false, false). With any other category, 付款 is enabled instead of 发起确认.
            Bill item = gv_Details.GetFocusedItem<Bill>(fEditList);
            bool hasFocusedItem = item != null;

            if (hasFocusedItem)
            {
                Buttons.SetButton("查看", true, hasFocusedItem);

                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点"
                    || item.BranchID == null)
                {
                    Buttons.SetButton("修改", true, hasFocusedItem && item.Status == BillStatus.Edit.ToString());

                    // Confirm and pay apply only while the bill is still in Edit status.
                    if (!hasFocusedItem || item.Status != BillStatus.Edit.ToString())
                    {
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, false);
                    }
                    else if (item.ReceiverCategory == "内部网点"
                        || item.ReceiverCategory == "内部公司"
                        || item.ReceiverCategory == "平台")
                    {
                        Buttons.SetButton("发起确认", true, true);
                        Buttons.SetButton("付款", true, false);
                    }
                    else
                    {
                        Buttons.SetButton("发起确认", true, false);
                        Buttons.SetButton("付款", true, true);
                    }

                    // 作废 is enabled only for Edit bills. 反作废 is shown and enabled only for Cancel
                    // bills.
                    Buttons.SetButton("作废", !hasFocusedItem || item.Status == BillStatus.Edit.ToString(), hasFocusedItem && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("反作废", hasFocusedItem && item.Status == BillStatus.Cancel.ToString(), hasFocusedItem && item.Status == BillStatus.Cancel.ToString());
                }
                else
                {
                    // A non-branch user who focuses a bill that has a BranchID gets every write
                    // action disabled and 反作废 hidden. 查看 and 打印 still follow the focus.
                    Buttons.SetButton("修改", true, false);
                    Buttons.SetButton("发起确认", true, false);
                    Buttons.SetButton("付款", true, false);
                    Buttons.SetButton("作废", true, false);
                    Buttons.SetButton("反作废", false, false);
                }
            }
            else
            {
                // With no focused row, the write actions are set exactly as in the branch above.
                Buttons.SetButton("修改", true, false);
                Buttons.SetButton("发起确认", true, false);
                Buttons.SetButton("付款", true, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
            }

            // 打印 depends only on whether a row is focused, whatever the grade or status.
            Buttons.SetButton("打印", true, hasFocusedItem);

            // Runs once, after all the SetButton calls, rather than once per button.
            RefreshButtons();
        }

        /// <summary>
        /// Builds the query from the filter controls and replaces the list with the result.
        /// </summary>
        private void Search()
        {
            // A new builder is made on each search, so the conditions stored by an earlier
            // successful search stay in fEditWhere until this one succeeds.
            WhereBuilder wb = new WhereBuilder();
            // Results are always limited to the employee's company and to payment orders.
            wb.Append(DFBill.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            // With 公司 checked, the branch filter uses the employee's own BranchID instead of the
            // lookup.
            if (!ck_IsCompany.Checked)
            {
                wb.Append(DFBill.BranchID, lk_Branch);
            }
            else
            {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }

            wb.Append(DFBill.BillType, BillType.PaymentOrder.ToString());
            // A bill number, when given, is the only optional filter used; voucher number, date,
            // partner and status are ignored.
            if (!string.IsNullOrEmpty(txt_BillNum.EditValueToString()))
            {
                wb.Append(DFBill.BillNum, txt_BillNum);
            }
            else
            {
                wb.Append(DFBill.SettlementNum, txt_SettlementNum);
                // The designer gives date_BillDate a LoadRange of CurrentMonth, which is the date
                // range it starts with.
                wb.Append(DFBill.BillDate, date_BillDate);
                wb.Append(DFBill.ReceiverBusinessPartnerID, lk_BusinessPartner);
                // In the designer, only the Edit item ("新单据") of ck_Status starts checked.
                wb.Append(DFBill.Status, ck_Status);
            }

            List<Bill> list = null;

            Run(new string[] { "查询中.", "查询中..", "查询中..." }, () =>
            {
                // Runs inside Run with wb captured by the lambda; list stays null on failure and
                // is used only after the IsFinished check.
                list = AppService.Invoke(AppService.FinanceService, p => p.BillFindBy(wb.Value));
            }, "查询成功！", "查询失败！");

            if (AppProgram.IsFinished)
            {
                // The conditions are stored only after a successful query, so that 刷新 never reruns
                // one that failed.
                this.fEditWhere = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }
        }

        /// <summary>
        /// Removes the handlers added in LoadInitialize. Removal with a new delegate works because
        /// delegates to the same method on the same instance compare equal.
        /// </summary>
        public override void CloseDispose()
        {
            AppBroadcast.InsertBill -= new BroadcastEventHandler(AppBroadcast_InsertBill);
            AppBroadcast.UpdateBill -= new BroadcastEventHandler(AppBroadcast_UpdateBill);
        }
        #endregion

        #region BroadCast Event
        void AppBroadcast_InsertBill(object sender, BroadcastEventArgs e)
        {
            // Broadcasts from this same control are ignored, so its own changes are not applied
            // twice.
            if (e.Code == Code)
                return;

            // The as cast gives null for a Value that is not a Bill, and the broadcast is then
            // dropped.
            Bill item = e.Value as Bill;
            if (item == null)
                return;

            // Other bill types share this broadcast, and only payment orders belong in this list.
            if (item.BillType != BillType.PaymentOrder.ToString())
                return;

            // An inserted bill is appended whatever the current filters are, so it can show up
            // until the next search or refresh.
            this.fEditList.Add(item);
            // Appending can leave the new row out of the sort order until the grid re-reads the
            // list, which UpdateDataSource triggers.
            UpdateDataSource();
        }

        void AppBroadcast_UpdateBill(object sender, BroadcastEventArgs e)
        {
            // Same self-filter as for inserts, so this control's own updates are not applied
            // twice.
            if (e.Code == this.Code)
                return;

            Bill item = e.Value as Bill;
            if (item == null)
                return;

            // Updates apply only to bills already listed. Bills outside the current result are not
            // added.
            int selectIndex = this.fEditList.FindIndex(p => p.ID == item.ID);
            if (selectIndex == -1)
                return;

            // Both checks must pass before the row is replaced, so their order does not change
            // which broadcasts are applied.
            if (item.BillType != BillType.PaymentOrder.ToString())
                return;

            // Replacing by index keeps the bill in the same list position and the same bound list
            // instance.
            this.fEditList[selectIndex] = item;
            UpdateDataSource();
        } 
        #endregion

        #region Component Event
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void gv_Details_RowClick(object sender, RowClickEventArgs e)
        {
            e.TriggerView(this);
        }

        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // Updates the caption on row-count changes that do not go through UpdateDataSource.
            DevExpressUtility.SetGroupCaption(lcg_Details, gv_Details, fEditList);
        }

        private void gv_Details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Every button except 新增 and 刷新 depends on the focused bill, so the buttons are worked
            // out again on each focus change.
            UpdateButtonEnabled();
        }

        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The row numbers are drawn in the indicator column, which the designer widens to 50
            // through IndicatorWidth.
            e.AddRowNumber();
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer dispose pattern: components is disposed only when it is non-null, and then the
        /// base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Button captions set here are the strings that Call and UpdateButtonEnabled match on, so
        /// renaming one needs both places changed. The designer also sorts the grid by BillDate
        /// ascending and then BillNum descending, and shows the auto-filter row.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton btnAdd = new FunctionButton();
            FunctionButton btnView = new FunctionButton();
            FunctionButton btnEdit = new FunctionButton();
            FunctionButton btnSendConfirm = new FunctionButton();
            FunctionButton btnPay = new FunctionButton();
            FunctionButton btnCancel = new FunctionButton();
            FunctionButton btnUnCancel = new FunctionButton();
            FunctionButton btnPrint = new FunctionButton();
            FunctionButton btnRefresh = new FunctionButton();
            this.col_InputOperatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Details = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_Details = new DevExpress.XtraGrid.GridControl();
            this.gv_Details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Branch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BillNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BusinessPartnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Subject1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Subject2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Subject3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_JournalAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThisTimeVerificationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ThisTimeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SettlementType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SettlementAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SettlementNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StatusCN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AuditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Summary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.date_BillDate = new AlviNo.A1Client.Forms.Controls.DateIntervalEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_IsCompany = new DevExpress.XtraEditors.CheckEdit();
            this.lk_Branch = new AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_SettlementNum = new DevExpress.XtraEditors.TextEdit();
            this.lk_BusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_Status = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txt_BillNum = new DevExpress.XtraEditors.TextEdit();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_IsCompany = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Branch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // col_InputOperatorName
            // 
            this.col_InputOperatorName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_InputOperatorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_InputOperatorName.Caption = "制单人";
            this.col_InputOperatorName.FieldName = "InputOperatorName";
            this.col_InputOperatorName.Name = "col_InputOperatorName";
            this.col_InputOperatorName.OptionsColumn.AllowEdit = false;
            this.col_InputOperatorName.OptionsColumn.ReadOnly = true;
            this.col_InputOperatorName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_InputOperatorName.Visible = true;
            this.col_InputOperatorName.VisibleIndex = 10;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Details,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcg_Details
            // 
            this.lcg_Details.CustomizationFormText = "付款单列表：共 {0} 条记录";
            this.lcg_Details.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.lcg_Details.Location = new System.Drawing.Point(0, 82);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Details.Size = new System.Drawing.Size(800, 368);
            this.lcg_Details.Text = "付款单列表：共 {0} 条记录";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gc_Details;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(794, 342);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // gc_Details
            // 
            this.gc_Details.Location = new System.Drawing.Point(5, 107);
            this.gc_Details.MainView = this.gv_Details;
            this.gc_Details.Name = "gc_Details";
            this.gc_Details.Size = new System.Drawing.Size(790, 338);
            this.gc_Details.TabIndex = 6;
            this.gc_Details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Details});
            // 
            // gv_Details
            // 
            this.gv_Details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BillDate,
            this.col_Branch,
            this.col_BillNum,
            this.col_BusinessPartnerName,
            this.col_Subject1,
            this.col_Subject2,
            this.col_Subject3,
            this.col_JournalAccountType,
            this.col_ThisTimeVerificationAmount,
            this.col_ThisTimeAmount,
            this.col_SettlementType,
            this.col_SettlementAccountName,
            this.col_SettlementNum,
            this.col_StatusCN,
            this.col_Operator,
            this.col_InputOperatorName,
            this.gridColumn2,
            this.gridColumn1,
            this.col_AuditorName,
            this.col_AuditTime,
            this.col_Summary});
            this.gv_Details.GridControl = this.gc_Details;
            this.gv_Details.IndicatorWidth = 50;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsCustomization.AllowFilter = false;
            this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Details.OptionsDetail.EnableMasterViewMode = false;
            this.gv_Details.OptionsMenu.EnableColumnMenu = false;
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            this.gv_Details.OptionsView.ShowAutoFilterRow = true;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            this.gv_Details.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_BillDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_BillNum, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gv_Details.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Details_RowClick);
            this.gv_Details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Details_FocusedRowChanged);
            this.gv_Details.RowCountChanged += new System.EventHandler(this.gv_Details_RowCountChanged);
            // 
            // col_BillDate
            // 
            this.col_BillDate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BillDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BillDate.Caption = "单据日期";
            this.col_BillDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.col_BillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BillDate.FieldName = "BillDate";
            this.col_BillDate.Name = "col_BillDate";
            this.col_BillDate.OptionsColumn.AllowEdit = false;
            this.col_BillDate.OptionsColumn.ReadOnly = true;
            this.col_BillDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_BillDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "BillDate", "合计：")});
            this.col_BillDate.Visible = true;
            this.col_BillDate.VisibleIndex = 0;
            this.col_BillDate.Width = 80;
            // 
            // col_Branch
            // 
            this.col_Branch.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Branch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Branch.Caption = "所属网点";
            this.col_Branch.FieldName = "BranchName";
            this.col_Branch.Name = "col_Branch";
            this.col_Branch.OptionsColumn.AllowEdit = false;
            this.col_Branch.OptionsColumn.ReadOnly = true;
            this.col_Branch.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Branch.Visible = true;
            this.col_Branch.VisibleIndex = 1;
            // 
            // col_BillNum
            // 
            this.col_BillNum.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BillNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BillNum.Caption = "单据编号";
            this.col_BillNum.FieldName = "BillNum";
            this.col_BillNum.Name = "col_BillNum";
            this.col_BillNum.OptionsColumn.AllowEdit = false;
            this.col_BillNum.OptionsColumn.ReadOnly = true;
            this.col_BillNum.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_BillNum.Visible = true;
            this.col_BillNum.VisibleIndex = 2;
            this.col_BillNum.Width = 145;
            // 
            // col_BusinessPartnerName
            // 
            this.col_BusinessPartnerName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BusinessPartnerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BusinessPartnerName.Caption = "往来单位";
            this.col_BusinessPartnerName.FieldName = "ReceiverBusinessPartnerName";
            this.col_BusinessPartnerName.Name = "col_BusinessPartnerName";
            this.col_BusinessPartnerName.OptionsColumn.AllowEdit = false;
            this.col_BusinessPartnerName.OptionsColumn.ReadOnly = true;
            this.col_BusinessPartnerName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_BusinessPartnerName.Visible = true;
            this.col_BusinessPartnerName.VisibleIndex = 3;
            this.col_BusinessPartnerName.Width = 107;
            // 
            // col_Subject1
            // 
            this.col_Subject1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Subject1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Subject1.Caption = "一级科目";
            this.col_Subject1.FieldName = "Subject1Name";
            this.col_Subject1.Name = "col_Subject1";
            this.col_Subject1.OptionsColumn.AllowEdit = false;
            this.col_Subject1.OptionsColumn.ReadOnly = true;
            this.col_Subject1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Subject1.Width = 90;
            // 
            // col_Subject2
            // 
            this.col_Subject2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Subject2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Subject2.Caption = "二级科目";
            this.col_Subject2.FieldName = "Subject2Name";
            this.col_Subject2.Name = "col_Subject2";
            this.col_Subject2.OptionsColumn.AllowEdit = false;
            this.col_Subject2.OptionsColumn.ReadOnly = true;
            this.col_Subject2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Subject2.Width = 90;
            // 
            // col_Subject3
            // 
            this.col_Subject3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Subject3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Subject3.Caption = "三级科目";
            this.col_Subject3.FieldName = "Subject3Name";
            this.col_Subject3.Name = "col_Subject3";
            this.col_Subject3.OptionsColumn.AllowEdit = false;
            this.col_Subject3.OptionsColumn.ReadOnly = true;
            this.col_Subject3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Subject3.Width = 90;
            // 
            // col_JournalAccountType
            // 
            this.col_JournalAccountType.AppearanceHeader.Options.UseTextOptions = true;
            this.col_JournalAccountType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_JournalAccountType.Caption = "付款类型";
            this.col_JournalAccountType.FieldName = "JournalAccountTypeName";
            this.col_JournalAccountType.Name = "col_JournalAccountType";
            this.col_JournalAccountType.OptionsColumn.AllowEdit = false;
            this.col_JournalAccountType.OptionsColumn.ReadOnly = true;
            this.col_JournalAccountType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // col_ThisTimeVerificationAmount
            // 
            this.col_ThisTimeVerificationAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_ThisTimeVerificationAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_ThisTimeVerificationAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ThisTimeVerificationAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ThisTimeVerificationAmount.Caption = "本次核销";
            this.col_ThisTimeVerificationAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_ThisTimeVerificationAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_ThisTimeVerificationAmount.FieldName = "ThisTimeVerificationAmount";
            this.col_ThisTimeVerificationAmount.Name = "col_ThisTimeVerificationAmount";
            this.col_ThisTimeVerificationAmount.OptionsColumn.AllowEdit = false;
            this.col_ThisTimeVerificationAmount.OptionsColumn.ReadOnly = true;
            this.col_ThisTimeVerificationAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ThisTimeVerificationAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThisTimeVerificationAmount", "{0:#,##0.00}")});
            this.col_ThisTimeVerificationAmount.Visible = true;
            this.col_ThisTimeVerificationAmount.VisibleIndex = 4;
            this.col_ThisTimeVerificationAmount.Width = 93;
            // 
            // col_ThisTimeAmount
            // 
            this.col_ThisTimeAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_ThisTimeAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_ThisTimeAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ThisTimeAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ThisTimeAmount.Caption = "本次付款";
            this.col_ThisTimeAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_ThisTimeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_ThisTimeAmount.FieldName = "ThisTimeAmount";
            this.col_ThisTimeAmount.Name = "col_ThisTimeAmount";
            this.col_ThisTimeAmount.OptionsColumn.AllowEdit = false;
            this.col_ThisTimeAmount.OptionsColumn.ReadOnly = true;
            this.col_ThisTimeAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ThisTimeAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThisTimeAmount", "{0:#,##0.00}")});
            this.col_ThisTimeAmount.Visible = true;
            this.col_ThisTimeAmount.VisibleIndex = 5;
            this.col_ThisTimeAmount.Width = 91;
            // 
            // col_SettlementType
            // 
            this.col_SettlementType.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SettlementType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SettlementType.Caption = "结算方式";
            this.col_SettlementType.FieldName = "SettlementType";
            this.col_SettlementType.Name = "col_SettlementType";
            this.col_SettlementType.OptionsColumn.AllowEdit = false;
            this.col_SettlementType.OptionsColumn.ReadOnly = true;
            this.col_SettlementType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_SettlementType.Visible = true;
            this.col_SettlementType.VisibleIndex = 7;
            // 
            // col_SettlementAccountName
            // 
            this.col_SettlementAccountName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SettlementAccountName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SettlementAccountName.Caption = "结算账户";
            this.col_SettlementAccountName.FieldName = "SettlementAccountName";
            this.col_SettlementAccountName.Name = "col_SettlementAccountName";
            this.col_SettlementAccountName.OptionsColumn.AllowEdit = false;
            this.col_SettlementAccountName.OptionsColumn.ReadOnly = true;
            this.col_SettlementAccountName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_SettlementAccountName.Width = 110;
            // 
            // col_SettlementNum
            // 
            this.col_SettlementNum.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SettlementNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SettlementNum.Caption = "凭证号";
            this.col_SettlementNum.FieldName = "SettlementNum";
            this.col_SettlementNum.Name = "col_SettlementNum";
            this.col_SettlementNum.OptionsColumn.AllowEdit = false;
            this.col_SettlementNum.OptionsColumn.ReadOnly = true;
            this.col_SettlementNum.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_SettlementNum.Visible = true;
            this.col_SettlementNum.VisibleIndex = 8;
            this.col_SettlementNum.Width = 104;
            // 
            // col_StatusCN
            // 
            this.col_StatusCN.AppearanceHeader.Options.UseTextOptions = true;
            this.col_StatusCN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_StatusCN.Caption = "单据状态";
            this.col_StatusCN.FieldName = "StatusCN";
            this.col_StatusCN.Name = "col_StatusCN";
            this.col_StatusCN.OptionsColumn.AllowEdit = false;
            this.col_StatusCN.OptionsColumn.ReadOnly = true;
            this.col_StatusCN.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_StatusCN.Visible = true;
            this.col_StatusCN.VisibleIndex = 6;
            this.col_StatusCN.Width = 85;
            // 
            // col_Operator
            // 
            this.col_Operator.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Operator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Operator.Caption = "经办人";
            this.col_Operator.FieldName = "OperatorName";
            this.col_Operator.Name = "col_Operator";
            this.col_Operator.OptionsColumn.AllowEdit = false;
            this.col_Operator.OptionsColumn.ReadOnly = true;
            this.col_Operator.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Operator.Visible = true;
            this.col_Operator.VisibleIndex = 9;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "发起确认人";
            this.gridColumn2.FieldName = "ConfirmOperatorName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 11;
            this.gridColumn2.Width = 85;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "发起确认时间";
            this.gridColumn1.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "ConfirmTime";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 12;
            this.gridColumn1.Width = 147;
            // 
            // col_AuditorName
            // 
            this.col_AuditorName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AuditorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AuditorName.Caption = "付款人/确认收款人";
            this.col_AuditorName.FieldName = "AuditorName";
            this.col_AuditorName.Name = "col_AuditorName";
            this.col_AuditorName.OptionsColumn.AllowEdit = false;
            this.col_AuditorName.OptionsColumn.ReadOnly = true;
            this.col_AuditorName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_AuditorName.Visible = true;
            this.col_AuditorName.VisibleIndex = 13;
            this.col_AuditorName.Width = 128;
            // 
            // col_AuditTime
            // 
            this.col_AuditTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_AuditTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AuditTime.Caption = "付款时间/确认收款时间";
            this.col_AuditTime.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.col_AuditTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_AuditTime.FieldName = "AuditTime";
            this.col_AuditTime.Name = "col_AuditTime";
            this.col_AuditTime.OptionsColumn.AllowEdit = false;
            this.col_AuditTime.OptionsColumn.ReadOnly = true;
            this.col_AuditTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_AuditTime.Visible = true;
            this.col_AuditTime.VisibleIndex = 14;
            this.col_AuditTime.Width = 152;
            // 
            // col_Summary
            // 
            this.col_Summary.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Summary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Summary.Caption = "摘要";
            this.col_Summary.FieldName = "Summary";
            this.col_Summary.Name = "col_Summary";
            this.col_Summary.OptionsColumn.AllowEdit = false;
            this.col_Summary.OptionsColumn.ReadOnly = true;
            this.col_Summary.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Summary.Visible = true;
            this.col_Summary.VisibleIndex = 15;
            this.col_Summary.Width = 248;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.lci_ck_IsCompany});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 82);
            this.layoutControlGroup2.Text = "筛选条件";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.date_BillDate;
            this.layoutControlItem1.CustomizationFormText = "单据日期：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Text = "单据日期：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // date_BillDate
            // 
            this.date_BillDate.LoadRange = AlviNo.A1Client.Forms.Controls.DateIntervalEdit.IntervalRange.CurrentMonth;
            this.date_BillDate.Location = new System.Drawing.Point(74, 27);
            this.date_BillDate.Name = "date_BillDate";
            this.date_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            this.date_BillDate.Properties.PopupSizeable = false;
            this.date_BillDate.Properties.ShowPopupCloseButton = false;
            this.date_BillDate.Size = new System.Drawing.Size(102, 20);
            this.date_BillDate.StyleController = this.layoutControl1;
            this.date_BillDate.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_IsCompany);
            this.layoutControl1.Controls.Add(this.lk_Branch);
            this.layoutControl1.Controls.Add(this.txt_SettlementNum);
            this.layoutControl1.Controls.Add(this.lk_BusinessPartner);
            this.layoutControl1.Controls.Add(this.ck_Status);
            this.layoutControl1.Controls.Add(this.txt_BillNum);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.date_BillDate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_IsCompany
            // 
            this.ck_IsCompany.Location = new System.Drawing.Point(610, 27);
            this.ck_IsCompany.Name = "ck_IsCompany";
            this.ck_IsCompany.Properties.Caption = "公司";
            this.ck_IsCompany.Size = new System.Drawing.Size(51, 19);
            this.ck_IsCompany.StyleController = this.layoutControl1;
            this.ck_IsCompany.TabIndex = 12;
            // 
            // lk_Branch
            // 
            this.lk_Branch.CompanyID = null;
            this.lk_Branch.FiltrateBranchID = null;
            this.lk_Branch.Location = new System.Drawing.Point(254, 27);
            this.lk_Branch.Name = "lk_Branch";
            this.lk_Branch.ParentID = null;
            this.lk_Branch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_Branch.Properties.NullText = "";
            this.lk_Branch.Properties.View = this.branchGridLookUpEdit1View;
            this.lk_Branch.Size = new System.Drawing.Size(62, 20);
            this.lk_Branch.StyleController = this.layoutControl1;
            this.lk_Branch.TabIndex = 11;
            // 
            // branchGridLookUpEdit1View
            // 
            this.branchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            this.branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_SettlementNum
            // 
            this.txt_SettlementNum.Location = new System.Drawing.Point(394, 55);
            this.txt_SettlementNum.Name = "txt_SettlementNum";
            this.txt_SettlementNum.Size = new System.Drawing.Size(62, 20);
            this.txt_SettlementNum.StyleController = this.layoutControl1;
            this.txt_SettlementNum.TabIndex = 10;
            // 
            // lk_BusinessPartner
            // 
            this.lk_BusinessPartner.CompanyID = null;
            this.lk_BusinessPartner.IsContainsSelf = false;
            this.lk_BusinessPartner.Location = new System.Drawing.Point(394, 27);
            this.lk_BusinessPartner.Name = "lk_BusinessPartner";
            this.lk_BusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_BusinessPartner.Properties.NullText = "";
            this.lk_BusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_BusinessPartner.Size = new System.Drawing.Size(62, 20);
            this.lk_BusinessPartner.StyleController = this.layoutControl1;
            this.lk_BusinessPartner.TabIndex = 9;
            // 
            // businessPartnerGridLookUpEdit1View
            // 
            this.businessPartnerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            this.businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ck_Status
            // 
            this.ck_Status.CheckOnClick = true;
            this.ck_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Edit", "新单据", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("UnConfirm", "未确认"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Audit", "已付款"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Cancel", "已作废")});
            this.ck_Status.Location = new System.Drawing.Point(74, 55);
            this.ck_Status.MultiColumn = true;
            this.ck_Status.Name = "ck_Status";
            this.ck_Status.Size = new System.Drawing.Size(242, 20);
            this.ck_Status.StyleController = this.layoutControl1;
            this.ck_Status.TabIndex = 8;
            // 
            // txt_BillNum
            // 
            this.txt_BillNum.Location = new System.Drawing.Point(534, 27);
            this.txt_BillNum.Name = "txt_BillNum";
            this.txt_BillNum.Size = new System.Drawing.Size(62, 20);
            this.txt_BillNum.StyleController = this.layoutControl1;
            this.txt_BillNum.TabIndex = 7;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(470, 54);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(51, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 5;
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txt_BillNum;
            this.layoutControlItem4.CustomizationFormText = "单据编号：";
            this.layoutControlItem4.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "单据编号：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(525, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(269, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(665, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(129, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_Search;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(460, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(65, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.lk_BusinessPartner;
            this.layoutControlItem6.CustomizationFormText = "往来单位：";
            this.layoutControlItem6.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "往来单位：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.lk_Branch;
            this.layoutControlItem8.CustomizationFormText = "所属网点：";
            this.layoutControlItem8.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem8.Text = "所属网点：";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.txt_SettlementNum;
            this.layoutControlItem7.CustomizationFormText = "凭证号：";
            this.layoutControlItem7.Location = new System.Drawing.Point(320, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Text = "凭证号：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.ck_Status;
            this.layoutControlItem5.CustomizationFormText = "单据状态：";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(320, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Text = "单据状态：";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_ck_IsCompany
            // 
            this.lci_ck_IsCompany.Control = this.ck_IsCompany;
            this.lci_ck_IsCompany.CustomizationFormText = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Location = new System.Drawing.Point(600, 0);
            this.lci_ck_IsCompany.Name = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Size = new System.Drawing.Size(65, 28);
            this.lci_ck_IsCompany.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsCompany.Text = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_IsCompany.TextToControlDistance = 0;
            this.lci_ck_IsCompany.TextVisible = false;
            // 
            // UCPaymentOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            btnAdd.Authorization = false;
            btnAdd.Caption = "新增";
            btnAdd.Enabled = true;
            btnAdd.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.新增;
            btnView.Authorization = false;
            btnView.Caption = "查看";
            btnView.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.查看;
            btnEdit.Authorization = false;
            btnEdit.Caption = "修改";
            btnEdit.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.修改;
            btnSendConfirm.Authorization = false;
            btnSendConfirm.Caption = "发起确认";
            btnSendConfirm.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            btnSendConfirm.Permission = FunctionPermission.SendConfirm;
            btnPay.Authorization = false;
            btnPay.Caption = "付款";
            btnPay.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.审核;
            btnPay.Permission = FunctionPermission.Audit;
            btnCancel.Authorization = false;
            btnCancel.Caption = "作废";
            btnCancel.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.作废;
            btnCancel.Permission = FunctionPermission.Cancel;
            btnUnCancel.Authorization = false;
            btnUnCancel.Caption = "反作废";
            btnUnCancel.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.反作废;
            btnUnCancel.Permission = FunctionPermission.UnCancel;
            btnPrint.Authorization = false;
            btnPrint.Caption = "打印";
            btnPrint.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.打印;
            btnPrint.Permission = FunctionPermission.Print;
            btnRefresh.Authorization = false;
            btnRefresh.Caption = "刷新";
            btnRefresh.Enabled = true;
            btnRefresh.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            btnRefresh.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(btnAdd);
            this.Buttons.Add(btnView);
            this.Buttons.Add(btnEdit);
            this.Buttons.Add(btnSendConfirm);
            this.Buttons.Add(btnPay);
            this.Buttons.Add(btnCancel);
            this.Buttons.Add(btnUnCancel);
            this.Buttons.Add(btnPrint);
            this.Buttons.Add(btnRefresh);
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCPaymentOrderList";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Branch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SettlementNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsCompany)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.Columns.GridColumn col_InputOperatorName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private AlviNo.A1Client.Forms.Controls.DateIntervalEdit date_BillDate;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_BillNum;
        private DevExpress.XtraGrid.GridControl gc_Details;
        /// <summary>
        /// The view whose focused row decides the target of every action and the state of the
        /// buttons.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
        private DevExpress.XtraGrid.Columns.GridColumn col_BillDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_BillNum;
        private DevExpress.XtraGrid.Columns.GridColumn col_BusinessPartnerName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Subject1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Subject2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Subject3;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThisTimeVerificationAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThisTimeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_SettlementType;
        private DevExpress.XtraGrid.Columns.GridColumn col_SettlementAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn col_SettlementNum;
        private DevExpress.XtraGrid.Columns.GridColumn col_StatusCN;
        private DevExpress.XtraGrid.Columns.GridColumn col_Operator;
        private DevExpress.XtraGrid.Columns.GridColumn col_AuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AuditTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_Summary;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        /// <summary>
        /// Its designer Text holds the "{0}" count format that LoadInitialize saves before the
        /// first overwrite.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Details;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Its checked items are passed to the Status condition in Search only when no bill number
        /// is given.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl ck_Status;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn col_JournalAccountType;
        private AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit lk_BusinessPartner;
        private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txt_SettlementNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Column for ConfirmOperatorName, the person who started the confirmation.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Column for ConfirmTime, shown as yyyy-MM-dd HH:mm.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Locked to the user's own branch for the "网点" grade by ShownInitialize; otherwise it
        /// starts empty.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit lk_Branch;
        private DevExpress.XtraGrid.Views.Grid.GridView branchGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Hidden for branch-grade users in ShownInitialize.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_Branch;
        /// <summary>
        /// When checked, Search filters by the employee's own BranchID instead of lk_Branch.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_IsCompany;
        /// <summary>
        /// The layout item hidden with LayoutVisibility.Never for branch-grade users, which takes
        /// the checkbox off the form.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsCompany;
        #endregion
    }
}
