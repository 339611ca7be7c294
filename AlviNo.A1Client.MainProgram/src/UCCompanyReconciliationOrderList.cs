/*
 * Lists company reconciliation statements in a grid and lets the user search them, open or create
 * one in a new tab, confirm, unconfirm, void or restore one through the finance service, print it,
 * and refresh the list. Search turns the filter boxes into a WhereBuilder and keeps it after a
 * successful query, so Refresh can run the same criteria again. Search, refresh, status actions
 * and broadcasts from other screens all change rows only through fEditList, which stays bound to
 * the grid. Each of those changes then calls UpdateDataSource, which redraws the grid, the
 * row-count caption and the buttons. Whether the user's grade is 网点 decides the branch filter,
 * which buttons are allowed and the sign of printed amounts.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Properties;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using System;
using System.Collections.Generic;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// The screen's behaviour is driven by function buttons registered in InitializeComponent.
    /// Their captions are what Call compares against, so renaming a caption in one place without
    /// the other leaves that button reaching NotFoundOperate.
    /// </summary>
    public class UCCompanyReconciliationOrderList : UserControlBase
    {
        /// <summary>
        /// Holds the rows the grid shows. It is replaced in LoadInitialize before the grid is
        /// bound, and after that it is only cleared, refilled or changed by index.
        /// </summary>
        private List<ReconciliationOrder> fEditList = new List<ReconciliationOrder>();
        /// <summary>
        /// Holds the criteria of the last search that succeeded. It is null until then, and that
        /// null is how Refresh knows to run a full Search instead.
        /// </summary>
        private WhereBuilder fEditWB = new WhereBuilder();
        public UCCompanyReconciliationOrderList()
        {
            InitializeComponent();
        }

        #region 重写方法

        public override void LoadInitialize()
        {
            // The branch and partner lookups get their own load-time setup before this screen uses
            // their values in ShownInitialize and Search.
            lk_Branch.LoadInitialize();
            lk_BusinessPartner.LoadInitialize();
            fEditList = new List<ReconciliationOrder>();
            // Setting this to null means a Refresh pressed before any search behaves exactly like
            // the Search button.
            fEditWB = null;
            // The grid is bound once to this list. Later code only mutates it, so it must not be
            // reassigned elsewhere.
            gc_Details.DataSource = fEditList;
            // The subscriptions made here are undone in CloseDispose.
            AppBroadcast.InsertReconciliationOrder += AppBroadcast_InsertReconciliationOrder;
            AppBroadcast.UpdateReconciliationOrder += AppBroadcast_UpdateReconciliationOrder;
        }
        public override void ShownInitialize()
        {
            lk_Branch.ShownInitialize();
            lk_BusinessPartner.ShownInitialize();

            // Branch staff are locked to their own branch. The branch column and the company
            // checkbox are hidden because every row belongs to that branch.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
            {
                // The employee's own branch becomes the lookup value. Search reads that value when
                // the company box is unchecked, and for branch staff that box is hidden.
                lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                lk_Branch.Properties.ReadOnly = true;

                col_Branch.Visible = false;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // Other users start with no branch selected, so the first search is not limited by
                // the branch lookup.
                lk_Branch.EditValue = null;
                lk_Branch.Properties.ReadOnly = false;

                col_Branch.Visible = true;
                lci_ck_IsCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        /// <summary>
        /// Dispatches a function button by its caption. Every branch that works on a statement
        /// reads the focused row first and returns quietly when there is none, so no message is
        /// shown for an empty grid.
        /// </summary>
        protected override void Call(String caption)
        {
            if (CaseWhen(caption, "新增"))
            {
                // A new statement page is added without calling Open, so it starts blank, unlike
                // the View and Edit path.
                var page = new UCCompanyReconciliationOrder();
                page.FunctionID = FunctionID;
                page.FunctionName = FunctionName;
                // A new statement tab is titled with the bill type plus a new-bill marker. Opened
                // statements use their number instead.
                page.Text = Convert.ToString(BillType.公司对账单) + "：新单";
                
                UIManagerBase.Current.AddTabPage(page);
            }
            else if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改"))
            {
                // View and Edit open the same page with the focused statement. Nothing happens
                // when no row is focused.
                var item = gv_Details.GetFocusedItem<ReconciliationOrder>(fEditList);
                if (item == null) { return; }

                var page = new UCCompanyReconciliationOrder();
                page.FunctionID = FunctionID;
                page.FunctionName = FunctionName;
                // For example, a statement numbered DZ001 opens in a tab titled with the bill
                // type, a full-width colon and DZ001.
                page.Text = Convert.ToString((BillType.公司对账单)) + "：" + item.ReconciliationOrderNum;

                page.Open(item);
                UIManagerBase.Current.AddTabPage(page);
            }
            else if (CaseWhen(caption, "确认"))
            {
                var item = gv_Details.GetFocusedItem<ReconciliationOrder>(fEditList);
                if (item == null) { return; }

                // Declining the question ends the action before any service call or list change.
                if (!MessageBase.Current.QuestionYesNo("是否要确认？")) { return; }

                Run(new string[] { "确认中.", "确认中..", "确认中..." }, () =>
                {
                    // The lambda assigns the server's returned statement to the same local
                    // variable, so the code after Run works with the server's version, not the row
                    // that was focused.
                    item = AppService.Invoke<FinanceServiceClient, ReconciliationOrder>(AppService.FinanceService, p => p.ReconciliationOrderConfirm(item));
                }
                , "确认成功！", "确认失败！");

                // The list is touched only if the service call finished. On failure the row keeps
                // its old state.
                if (AppProgram.IsFinished)
                {
                    // The server returns the updated statement. It replaces the row with the same
                    // ID so that the status, and with it the buttons, reflect the change.
                    var index = fEditList.FindIndex(p => p.ID == item.ID);
                    // The replacement is made by position in fEditList, so the grid's sort order
                    // and focused row are not disturbed by removing and adding.
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "取消确认"))
            {
                var item = gv_Details.GetFocusedItem<ReconciliationOrder>(fEditList);
                if (item == null) { return; }

                if (!MessageBase.Current.QuestionYesNo("是否要取消确认？")) { return; }

                Run(new string[] { "取消确认中.", "取消确认中..", "取消确认中..." }, () =>
                {
                    // Unconfirm follows the same pattern as Confirm. It asks, calls the service,
                    // and swaps the returned statement into the row with the same ID.
                    item = AppService.Invoke<FinanceServiceClient, ReconciliationOrder>(AppService.FinanceService, p => p.ReconciliationOrderUnConfirm(item));
                }
                , "取消确认成功！", "取消确认失败！");

                if (AppProgram.IsFinished)
                {
                    var index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "作废"))
            {
                var item = gv_Details.GetFocusedItem<ReconciliationOrder>(fEditList);
                if (item == null) { return; }

                if (!MessageBase.Current.QuestionYesNo("是否要作废？")) { return; }

                Run(new string[] { "作废中.", "作废中..", "作废中..." }, () =>
                {
                    // Voiding uses the same ask, call and replace steps. The status the server
                    // returns is what later limits the buttons to Restore.
                    item = AppService.Invoke<FinanceServiceClient, ReconciliationOrder>(AppService.FinanceService, p => p.ReconciliationOrderCancel(item));
                }
                , "作废成功！", "作废失败！");

                if (AppProgram.IsFinished)
                {
                    var index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "反作废"))
            {
                var item = gv_Details.GetFocusedItem<ReconciliationOrder>(fEditList);
                if (item == null) { return; }

                if (!MessageBase.Current.QuestionYesNo("是否要反作废？")) { return; }

                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }, () =>
                {
                    // Restore returns the statement from the server, and its new status brings
                    // back the buttons allowed for that status.
                    item = AppService.Invoke<FinanceServiceClient, ReconciliationOrder>(AppService.FinanceService, p => p.ReconciliationOrderUnCancel(item));
                }
                , "反作废成功！", "反作废失败！");

                if (AppProgram.IsFinished)
                {
                    var index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
            }
            else if (CaseWhen(caption, "打印"))
            {
                // Any exception from reading the row, loading details or printing is shown as an
                // error message instead of escaping Call.
                try
                {
                    var item = gv_Details.GetFocusedItem<ReconciliationOrder>(fEditList);
                    if (item == null) { return; }

                    // Details are loaded first because the print layout needs them and the list
                    // rows do not carry them.
                    GetDetail(item);
                    // The print layout receives the statement with its freshly loaded details and
                    // the signed ZFAmount values set by GetDetail.
                    PrintManager.PrintCompanyReconciliationOrder(item);

                }
                catch (Exception err)
                {
                    MessageBase.Current.Error(err);
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Without saved criteria, Refresh falls back to a full search from the current
                // filter boxes.
                if (fEditWB == null)
                {
                    Search();
                }
                else
                {
                    // The list stays null if the service call does not finish, and the IsFinished
                    // check below keeps that null away from AddRange.
                    List<ReconciliationOrder> list = null;
                    Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, () =>
                   {
                       // fEditWB.Value is read from the saved builder, so the query is the one
                       // built by the last successful Search, even if the filter boxes have
                       // changed since.
                       list = AppService.Invoke<FinanceServiceClient, List<ReconciliationOrder>>(AppService.FinanceService, p => p.ReconciliationOrderFindBy(fEditWB.Value));

                   }, "刷新成功！", "刷新失败！");

                    if (AppProgram.IsFinished)
                    {
                        // Refresh reruns the saved criteria, not the current contents of the
                        // filter boxes.
                        fEditList.Clear();
                        fEditList.AddRange(list);
                        UpdateDataSource();
                    }
                }

            }
            else
            {
                // Any caption not matched above, such as a button added in the designer but not
                // handled here, is reported through NotFoundOperate.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 获取 查看 明细
        /// </summary>
        /// <param name="item"></param>
        private void GetDetail(ReconciliationOrder item)
        {
            // Errors are reported here and not rethrown, so the print step that follows still runs
            // with whatever details were set.
            try
            {
                if (item != null)
                {
                    // Details are fetched only on demand, just before printing, so rows from the
                    // list query carry no details until this runs.
                    item.ReconciliationOrderDetails = AppService.Invoke<FinanceServiceClient, List<ReconciliationOrderDetails>>(AppService.FinanceService, p => p.ReconciliationOrderDetailsGetByReconciliationOrderID(item.ID));
                    // ZFAmount is recomputed from the journal amount on every call, so loading
                    // details twice does not flip a sign back.
                    foreach (var detail in item.ReconciliationOrderDetails)
                    {
                        // Each detail starts from its journal amount. A positive amount whose
                        // creditor is the viewer's own business partner is shown as negative, so
                        // 100.00 owed to this side displays as -100.00. Amounts already zero or
                        // negative are left as they are.
                        detail.ZFAmount = detail.JournalAccount.Amount;
                        // Branch staff compare against their branch's partner. Everyone else
                        // compares against the company's partner, so the same statement can show
                        // opposite signs to the two groups.
                        if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点")
                        {
                            // The branch's business partner is compared here, not the employee's,
                            // so every staff member of the same branch sees the same signs.
                            if (detail.JournalAccount.Creditor == AppOnline.Current.OnlineBranch.Value.BusinessPartnerID && detail.ZFAmount > 0)
                            {
                                detail.ZFAmount = -detail.ZFAmount;
                            }
                        }
                        else
                        {//公司对账单查看
                            if (detail.JournalAccount.Creditor == AppOnline.Current.OnlineCompany.Value.BusinessPartnerID && detail.ZFAmount > 0)
                            {
                                detail.ZFAmount = -detail.ZFAmount;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBase.Current.Error(err);
            }
        }
        /// <summary>
        /// Recomputes the toolbar from the focused row. It is called on every focus change and
        /// after every list change through UpdateDataSource.
        /// </summary>
        private void UpdateButtonEnabled()
        {
            var item = gv_Details.GetFocusedItem<ReconciliationOrder>(fEditList);
            var hasItem = item != null;
            if (hasItem)
            {
                Buttons.SetButton("查看", true, hasItem);
                // Only branch staff, or statements with no branch, get the status-driven buttons.
                // Company users looking at a branch's statement fall to the else branch and cannot
                // edit, confirm, void or restore it.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" || item.BranchID == null)
                {
                    // Edit, confirm and void apply only to new statements. Unconfirm applies only
                    // to confirmed ones, and restore only to voided ones. The statuses are the
                    // words the status filter and ReconciliationOrder.StatusCN read (Edit 新单据,
                    // Confirm 已确认, Cancel 已作废), as the other statement lists test them.
                    Buttons.SetButton("修改", true, hasItem && item.Status == BillStatus.Edit.ToString());
                    // Worked case for a company-level row whose status is Confirm: Edit gets
                    // (true, false), Confirm gets (false, false), Unconfirm gets (true, true),
                    // Void gets (false, false) and Restore gets (false, false).
                    Buttons.SetButton("确认", !hasItem || item.Status == BillStatus.Edit.ToString(), hasItem && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("取消确认", hasItem && item.Status == BillStatus.Confirm.ToString(), hasItem && item.Status == BillStatus.Confirm.ToString());
                    Buttons.SetButton("作废", !hasItem || item.Status == BillStatus.Edit.ToString(), hasItem && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("反作废", hasItem && item.Status == BillStatus.Cancel.ToString(), hasItem && item.Status == BillStatus.Cancel.ToString());
                }
                else
                {//公司对账单不能修改，确定，作废，反作废按钮。
                    // These are the same flag pairs as the no-row branch below, so a company user
                    // on a branch statement sees the same toolbar as with nothing focused, apart
                    // from View and Print.
                    Buttons.SetButton("修改", true, false);
                    Buttons.SetButton("确认", true, false);
                    Buttons.SetButton("取消确认", false, false);
                    Buttons.SetButton("作废", true, false);
                    Buttons.SetButton("反作废", false, false);
                }
            }
            else
            {
                // With no focused row, every state-changing button is disabled.
                Buttons.SetButton("修改", true, false);
                Buttons.SetButton("确认", true, false);
                Buttons.SetButton("取消确认", false, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
            }

            // Print depends only on having a focused row, not on status or branch, so even voided
            // statements can be printed.
            Buttons.SetButton("打印", true, hasItem);

            // Runs after every SetButton call so the toolbar shows the whole new set at once.
            RefreshButtons();
        }

        #endregion 重写方法

        #region 其他窗体方法

        /// <summary>
        /// 更新窗体数据
        /// </summary>
        private void UpdateDataSource()
        {
            // The grid is refreshed first, then the caption count, then the buttons, so the button
            // state reads the row that is focused after the refresh.
            gv_Details.RefreshData();
            // The list group's designer caption holds a {0} placeholder in its record-count text,
            // and this call is given the view and list to fill it.
            lcg_Details.SetGroupCaption(gv_Details, fEditList);
            UpdateButtonEnabled();
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void Search()
        {
            // Every search is limited to company statements of the signed-in employee's company,
            // whatever else is filled in.
            var wb = new WhereBuilder();
            wb.Append(DFReconciliationOrder.ReconciliationOrderType, BillType.公司对账单.ToString());
            wb.Append(DFReconciliationOrder.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            // When the company box is unchecked, the branch lookup's value is the filter. When it
            // is checked, the employee's own branch is used and the lookup is ignored.
            if (ck_IsCompany.Checked == false)
            {
                wb.Append(DFBill.BranchID, lk_Branch);
            }
            else
            {
                // With the company box checked, the employee's BranchID is the branch filter. For
                // a company-level employee that may be empty, depending on what the employee
                // record holds.
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }
            // A statement number overrides the other filters. Date, partner and status are added
            // only when the number box is empty, so a number search finds the statement in any
            // status or date.
            if (!String.IsNullOrEmpty(txt_ReconciliationOrderNum.EditValueToString()))
            {
                wb.Append(DFReconciliationOrder.ReconciliationOrderNum, txt_ReconciliationOrderNum);
            }
            else
            {
                // The date box starts on the current month and the status box starts with only the
                // new-statement status (Edit) checked, both set in InitializeComponent. An
                // untouched first search therefore asks for this month's new statements.
                wb.Append(DFReconciliationOrder.BillDate, date_BillDate);
                wb.Append(DFReconciliationOrder.BusinessPartnerID, lk_BusinessPartner);
                wb.Append(DFReconciliationOrder.Status, ck_Status);
            }
            List<ReconciliationOrder> list = null;
            Run(new string[] { "查询中.", "查询中..", "查询中..." }, () =>
            {
                // The builder is captured by the lambda and sent as wb.Value. The same wb object
                // is what gets stored in fEditWB below.
                list = AppService.Invoke<FinanceServiceClient, List<ReconciliationOrder>>(AppService.FinanceService, p => p.ReconciliationOrderFindBy(wb.Value));

            }, "查询成功！", "查询失败！");

            if (AppProgram.IsFinished)
            {
                // The criteria are kept only after a successful query, so a later refresh repeats
                // the last search that actually ran.
                fEditWB = wb;
                // The list is cleared and refilled in place rather than replaced, because the grid
                // stays bound to this same instance from LoadInitialize.
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }
        }

        #endregion 其他窗体方法

        #region 事件

        /// <summary>
        /// This is the only place the broadcast subscriptions made in LoadInitialize are undone.
        /// </summary>
        public override void CloseDispose()
        {
            // These handlers must be removed on close, or the static broadcasts would keep calling
            // into a closed control.
            AppBroadcast.InsertReconciliationOrder -= AppBroadcast_InsertReconciliationOrder;
            AppBroadcast.UpdateReconciliationOrder -= AppBroadcast_UpdateReconciliationOrder;
        }
        private void AppBroadcast_InsertReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            // This screen skips broadcasts it raised itself. Its own actions have already updated
            // the list, and handling them again would duplicate inserts.
            if (e.Code == Code) { return; }
            // Broadcast values of any other type are ignored.
            var item = e.Value as ReconciliationOrder;
            if (item == null) { return; }
            // Other reconciliation types share this broadcast, so only company statements are
            // added.
            if (item.ReconciliationOrderType != BillType.公司对账单.ToString()) { return; }
            // New statements are appended without checking them against the current filters, so
            // rows outside the search can appear until the next search.
            fEditList.Add(item);
            UpdateDataSource();
        }
        private void AppBroadcast_UpdateReconciliationOrder(object sender, BroadcastEventArgs e)
        {
            // Both broadcast handlers first skip events whose Code matches this screen's own Code.
            if (e.Code == Code) { return; }
            var item = e.Value as ReconciliationOrder;
            if (item == null) { return; }
            // Updates for statements not currently listed are ignored rather than added.
            var index = fEditList.FindIndex(p => p.ID == item.ID);
            // The ID lookup runs before the type check, and a miss on either returns. For example,
            // an update for a statement that was never listed, or one that is not a company
            // statement, changes nothing.
            if (index == -1) { return; }
            if (item.ReconciliationOrderType != BillType.公司对账单.ToString()) { return; }

            fEditList[index] = item;
            UpdateDataSource();
        }
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Search();
        }
        /// <summary>
        /// Moving the focus, including by keyboard or after a re-sort, recomputes which buttons are
        /// allowed for the newly focused statement.
        /// </summary>
        private void gv_Details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UpdateButtonEnabled();
        }
        /// <summary>
        /// Draws the row number in the row indicator column, which InitializeComponent widens to 50
        /// so the numbers fit.
        /// </summary>
        private void gv_Details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.AddRowNumber();
        }
        private void gv_Details_RowClick(object sender, RowClickEventArgs e)
        {
            e.TriggerView(this);
        }
        private void gv_Details_RowCountChanged(object sender, EventArgs e)
        {
            // The caption count is also updated when the grid's own filter row changes how many
            // rows are visible.
            lcg_Details.SetGroupCaption(gv_Details, fEditList);
        }

        #endregion 事件

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DateIntervalEdit date_BillDate;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_ReconciliationOrderNum;
        private DevExpress.XtraGrid.GridControl gc_Details;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
        private DevExpress.XtraGrid.Columns.GridColumn col_BillDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReconciliationOrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn col_TotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_InputOperatorName;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Details;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Status;
        private DevExpress.XtraGrid.Columns.GridColumn col_ConfirmOperator;
        private DevExpress.XtraGrid.Columns.GridColumn col_ConfirmTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BusinessPartnerName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Operator;
        private DevExpress.XtraEditors.CheckedListBoxControl ck_Status;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private BusinessPartnerGridLookUpEdit lk_BusinessPartner;
        private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private BranchGridLookUpEdit lk_Branch;
        private DevExpress.XtraGrid.Views.Grid.GridView branchGridLookUpEdit1View;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit ck_IsCompany;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsCompany;
        private DevExpress.XtraGrid.Columns.GridColumn col_Branch;

        /// <summary>
        /// Disposes the designer container when disposing is true and it was created, then lets the
        /// base control release its own resources.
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
        /// Builds the screen. The filter group, 82 high, sits above the list group. The grid sorts
        /// by bill date ascending, then number descending, shows an auto-filter row and sums
        /// TotalAmount in the footer. It registers nine function buttons whose captions Call
        /// matches. Confirm, Void, Restore and Print carry permissions, Print uses Ctrl+P and
        /// Refresh uses Ctrl+R. IsNeedBranch is set false here.
        /// </summary>
        private void InitializeComponent()
        {
            FunctionButton fb_Add = new FunctionButton();
            FunctionButton fb_View = new FunctionButton();
            FunctionButton fb_Edit = new FunctionButton();
            FunctionButton fb_Confirm = new FunctionButton();
            FunctionButton fb_UnConfirm = new FunctionButton();
            FunctionButton fb_Cancel = new FunctionButton();
            FunctionButton fb_UnCancel = new FunctionButton();
            FunctionButton fb_Print = new FunctionButton();
            FunctionButton fb_Refresh = new FunctionButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcg_Details = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            gc_Details = new DevExpress.XtraGrid.GridControl();
            gv_Details = new DevExpress.XtraGrid.Views.Grid.GridView();
            col_BillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Branch = new DevExpress.XtraGrid.Columns.GridColumn();
            col_ReconciliationOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            col_BusinessPartnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            col_TotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            col_InputOperatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            col_ConfirmOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            col_ConfirmTime = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            date_BillDate = new DateIntervalEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ck_IsCompany = new DevExpress.XtraEditors.CheckEdit();
            lk_Branch = new BranchGridLookUpEdit();
            branchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            lk_BusinessPartner = new BusinessPartnerGridLookUpEdit();
            businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ck_Status = new DevExpress.XtraEditors.CheckedListBoxControl();
            txt_ReconciliationOrderNum = new DevExpress.XtraEditors.TextEdit();
            btn_Search = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_ck_IsCompany = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcg_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gc_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ck_IsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lk_Branch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lk_BusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(businessPartnerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ReconciliationOrderNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_ck_IsCompany)).BeginInit();
            SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcg_Details,
            layoutControlGroup2});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(800, 450);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // lcg_Details
            // 
            lcg_Details.CustomizationFormText = "公司对账单列表：共 {0} 条记录";
            lcg_Details.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3});
            lcg_Details.Location = new System.Drawing.Point(0, 82);
            lcg_Details.Name = "lcg_Details";
            lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcg_Details.Size = new System.Drawing.Size(800, 368);
            lcg_Details.Text = "公司对账单列表：共 {0} 条记录";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gc_Details;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(794, 342);
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // gc_Details
            // 
            gc_Details.Location = new System.Drawing.Point(5, 107);
            gc_Details.MainView = gv_Details;
            gc_Details.Name = "gc_Details";
            gc_Details.Size = new System.Drawing.Size(790, 338);
            gc_Details.TabIndex = 6;
            gc_Details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gv_Details});
            // 
            // gv_Details
            // 
            gv_Details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            col_BillDate,
            col_Branch,
            col_ReconciliationOrderNum,
            col_BusinessPartnerName,
            col_TotalAmount,
            col_Status,
            col_Operator,
            col_InputOperatorName,
            col_ConfirmOperator,
            col_ConfirmTime,
            gridColumn1});
            gv_Details.GridControl = gc_Details;
            gv_Details.IndicatorWidth = 50;
            gv_Details.Name = "gv_Details";
            gv_Details.OptionsCustomization.AllowFilter = false;
            gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            gv_Details.OptionsMenu.EnableColumnMenu = false;
            gv_Details.OptionsView.ColumnAutoWidth = false;
            gv_Details.OptionsView.ShowAutoFilterRow = true;
            gv_Details.OptionsView.ShowDetailButtons = false;
            gv_Details.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gv_Details.OptionsView.ShowFooter = true;
            gv_Details.OptionsView.ShowGroupPanel = false;
            gv_Details.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(col_BillDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(col_ReconciliationOrderNum, DevExpress.Data.ColumnSortOrder.Descending)});
            gv_Details.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gv_Details_RowClick);
            gv_Details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_Details_CustomDrawRowIndicator);
            gv_Details.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_Details_FocusedRowChanged);
            gv_Details.RowCountChanged += new System.EventHandler(gv_Details_RowCountChanged);
            // 
            // col_BillDate
            // 
            col_BillDate.AppearanceHeader.Options.UseTextOptions = true;
            col_BillDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_BillDate.Caption = "单据日期";
            col_BillDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            col_BillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            col_BillDate.FieldName = "BillDate";
            col_BillDate.Name = "col_BillDate";
            col_BillDate.OptionsColumn.AllowEdit = false;
            col_BillDate.OptionsColumn.ReadOnly = true;
            col_BillDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_BillDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "BillDate", "合计：")});
            col_BillDate.Visible = true;
            col_BillDate.VisibleIndex = 0;
            col_BillDate.Width = 88;
            // 
            // col_Branch
            // 
            col_Branch.AppearanceHeader.Options.UseTextOptions = true;
            col_Branch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Branch.Caption = "所属网点";
            col_Branch.FieldName = "BranchName";
            col_Branch.Name = "col_Branch";
            col_Branch.OptionsColumn.AllowEdit = false;
            col_Branch.OptionsColumn.ReadOnly = true;
            col_Branch.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_Branch.Visible = true;
            col_Branch.VisibleIndex = 1;
            // 
            // col_ReconciliationOrderNum
            // 
            col_ReconciliationOrderNum.AppearanceHeader.Options.UseTextOptions = true;
            col_ReconciliationOrderNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ReconciliationOrderNum.Caption = "对账单编号";
            col_ReconciliationOrderNum.FieldName = "ReconciliationOrderNum";
            col_ReconciliationOrderNum.Name = "col_ReconciliationOrderNum";
            col_ReconciliationOrderNum.OptionsColumn.AllowEdit = false;
            col_ReconciliationOrderNum.OptionsColumn.ReadOnly = true;
            col_ReconciliationOrderNum.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_ReconciliationOrderNum.Visible = true;
            col_ReconciliationOrderNum.VisibleIndex = 2;
            col_ReconciliationOrderNum.Width = 149;
            // 
            // col_BusinessPartnerName
            // 
            col_BusinessPartnerName.AppearanceHeader.Options.UseTextOptions = true;
            col_BusinessPartnerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_BusinessPartnerName.Caption = "公司";
            col_BusinessPartnerName.FieldName = "BusinessPartnerName";
            col_BusinessPartnerName.Name = "col_BusinessPartnerName";
            col_BusinessPartnerName.OptionsColumn.AllowEdit = false;
            col_BusinessPartnerName.OptionsColumn.ReadOnly = true;
            col_BusinessPartnerName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_BusinessPartnerName.Visible = true;
            col_BusinessPartnerName.VisibleIndex = 3;
            col_BusinessPartnerName.Width = 149;
            // 
            // col_TotalAmount
            // 
            col_TotalAmount.AppearanceCell.Options.UseTextOptions = true;
            col_TotalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col_TotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            col_TotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_TotalAmount.Caption = "总金额";
            col_TotalAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            col_TotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_TotalAmount.FieldName = "TotalAmount";
            col_TotalAmount.Name = "col_TotalAmount";
            col_TotalAmount.OptionsColumn.AllowEdit = false;
            col_TotalAmount.OptionsColumn.ReadOnly = true;
            col_TotalAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_TotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", "{0:#,##0.00}")});
            col_TotalAmount.Visible = true;
            col_TotalAmount.VisibleIndex = 4;
            col_TotalAmount.Width = 100;
            // 
            // col_Status
            // 
            col_Status.AppearanceHeader.Options.UseTextOptions = true;
            col_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Status.Caption = "状态";
            col_Status.FieldName = "StatusCN";
            col_Status.Name = "col_Status";
            col_Status.OptionsColumn.AllowEdit = false;
            col_Status.OptionsColumn.ReadOnly = true;
            col_Status.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_Status.Visible = true;
            col_Status.VisibleIndex = 5;
            // 
            // col_Operator
            // 
            col_Operator.AppearanceHeader.Options.UseTextOptions = true;
            col_Operator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Operator.Caption = "经办人";
            col_Operator.FieldName = "OperatorName";
            col_Operator.Name = "col_Operator";
            col_Operator.OptionsColumn.AllowEdit = false;
            col_Operator.OptionsColumn.ReadOnly = true;
            col_Operator.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_Operator.Visible = true;
            col_Operator.VisibleIndex = 6;
            col_Operator.Width = 80;
            // 
            // col_InputOperatorName
            // 
            col_InputOperatorName.AppearanceHeader.Options.UseTextOptions = true;
            col_InputOperatorName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_InputOperatorName.Caption = "制单人";
            col_InputOperatorName.FieldName = "InputOperatorName";
            col_InputOperatorName.Name = "col_InputOperatorName";
            col_InputOperatorName.OptionsColumn.AllowEdit = false;
            col_InputOperatorName.OptionsColumn.ReadOnly = true;
            col_InputOperatorName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_InputOperatorName.Visible = true;
            col_InputOperatorName.VisibleIndex = 7;
            col_InputOperatorName.Width = 79;
            // 
            // col_ConfirmOperator
            // 
            col_ConfirmOperator.AppearanceHeader.Options.UseTextOptions = true;
            col_ConfirmOperator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ConfirmOperator.Caption = "确认人";
            col_ConfirmOperator.FieldName = "ConfirmOperatorName";
            col_ConfirmOperator.Name = "col_ConfirmOperator";
            col_ConfirmOperator.OptionsColumn.AllowEdit = false;
            col_ConfirmOperator.OptionsColumn.ReadOnly = true;
            col_ConfirmOperator.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_ConfirmOperator.Visible = true;
            col_ConfirmOperator.VisibleIndex = 8;
            col_ConfirmOperator.Width = 84;
            // 
            // col_ConfirmTime
            // 
            col_ConfirmTime.AppearanceHeader.Options.UseTextOptions = true;
            col_ConfirmTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ConfirmTime.Caption = "确认时间";
            col_ConfirmTime.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            col_ConfirmTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            col_ConfirmTime.FieldName = "ConfirmTime";
            col_ConfirmTime.Name = "col_ConfirmTime";
            col_ConfirmTime.OptionsColumn.AllowEdit = false;
            col_ConfirmTime.OptionsColumn.ReadOnly = true;
            col_ConfirmTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            col_ConfirmTime.Visible = true;
            col_ConfirmTime.VisibleIndex = 9;
            col_ConfirmTime.Width = 154;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "摘要";
            gridColumn1.FieldName = "Summary";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 10;
            gridColumn1.Width = 231;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "筛选条件";
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem4,
            emptySpaceItem2,
            layoutControlItem6,
            emptySpaceItem1,
            layoutControlItem5,
            layoutControlItem2,
            layoutControlItem7,
            lci_ck_IsCompany});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(800, 82);
            layoutControlGroup2.Text = "筛选条件";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem1.Control = date_BillDate;
            layoutControlItem1.CustomizationFormText = "单据日期：";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(180, 28);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem1.Text = "单据日期：";
            layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // date_BillDate
            // 
            date_BillDate.LoadRange = DateIntervalEdit.IntervalRange.CurrentMonth;
            date_BillDate.Location = new System.Drawing.Point(86, 27);
            date_BillDate.Name = "date_BillDate";
            date_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_BillDate.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            date_BillDate.Properties.PopupSizeable = false;
            date_BillDate.Properties.ShowPopupCloseButton = false;
            date_BillDate.Size = new System.Drawing.Size(90, 20);
            date_BillDate.StyleController = layoutControl1;
            date_BillDate.TabIndex = 4;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(ck_IsCompany);
            layoutControl1.Controls.Add(lk_Branch);
            layoutControl1.Controls.Add(lk_BusinessPartner);
            layoutControl1.Controls.Add(ck_Status);
            layoutControl1.Controls.Add(txt_ReconciliationOrderNum);
            layoutControl1.Controls.Add(gc_Details);
            layoutControl1.Controls.Add(btn_Search);
            layoutControl1.Controls.Add(date_BillDate);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(800, 450);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // ck_IsCompany
            // 
            ck_IsCompany.Location = new System.Drawing.Point(610, 27);
            ck_IsCompany.Name = "ck_IsCompany";
            ck_IsCompany.Properties.Caption = "公司";
            ck_IsCompany.Size = new System.Drawing.Size(51, 19);
            ck_IsCompany.StyleController = layoutControl1;
            ck_IsCompany.TabIndex = 11;
            // 
            // lk_Branch
            // 
            lk_Branch.CompanyID = null;
            lk_Branch.FiltrateBranchID = null;
            lk_Branch.Location = new System.Drawing.Point(266, 27);
            lk_Branch.Name = "lk_Branch";
            lk_Branch.ParentID = null;
            lk_Branch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lk_Branch.Properties.NullText = "";
            lk_Branch.Properties.View = branchGridLookUpEdit1View;
            lk_Branch.Size = new System.Drawing.Size(50, 20);
            lk_Branch.StyleController = layoutControl1;
            lk_Branch.TabIndex = 10;
            // 
            // branchGridLookUpEdit1View
            // 
            branchGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            branchGridLookUpEdit1View.Name = "branchGridLookUpEdit1View";
            branchGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            branchGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lk_BusinessPartner
            // 
            lk_BusinessPartner.CompanyID = null;
            lk_BusinessPartner.IsContainsBranch = false;
            lk_BusinessPartner.IsContainsCustomer = false;
            lk_BusinessPartner.IsContainsExternalBranch = false;
            lk_BusinessPartner.IsContainsLCLCustomer = false;
            lk_BusinessPartner.IsContainsMover = false;
            lk_BusinessPartner.IsContainsOther = false;
            lk_BusinessPartner.IsContainsPlatform = false;
            lk_BusinessPartner.IsContainsRebateReceiver = false;
            lk_BusinessPartner.IsContainsSelf = false;
            lk_BusinessPartner.IsContainsTeam = false;
            lk_BusinessPartner.IsContainsVehicle = false;
            lk_BusinessPartner.Location = new System.Drawing.Point(406, 27);
            lk_BusinessPartner.Name = "lk_BusinessPartner";
            lk_BusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lk_BusinessPartner.Properties.NullText = "";
            lk_BusinessPartner.Properties.View = businessPartnerGridLookUpEdit1View;
            lk_BusinessPartner.Size = new System.Drawing.Size(50, 20);
            lk_BusinessPartner.StyleController = layoutControl1;
            lk_BusinessPartner.TabIndex = 9;
            // 
            // businessPartnerGridLookUpEdit1View
            // 
            businessPartnerGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            businessPartnerGridLookUpEdit1View.Name = "businessPartnerGridLookUpEdit1View";
            businessPartnerGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            businessPartnerGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ck_Status
            // 
            ck_Status.CheckOnClick = true;
            ck_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Edit", "新单据", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Confirm", "已确认"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Cancel", "已作废")});
            ck_Status.Location = new System.Drawing.Point(86, 55);
            ck_Status.MultiColumn = true;
            ck_Status.Name = "ck_Status";
            ck_Status.Size = new System.Drawing.Size(230, 20);
            ck_Status.StyleController = layoutControl1;
            ck_Status.TabIndex = 8;
            // 
            // txt_ReconciliationOrderNum
            // 
            txt_ReconciliationOrderNum.Location = new System.Drawing.Point(546, 27);
            txt_ReconciliationOrderNum.Name = "txt_ReconciliationOrderNum";
            txt_ReconciliationOrderNum.Size = new System.Drawing.Size(50, 20);
            txt_ReconciliationOrderNum.StyleController = layoutControl1;
            txt_ReconciliationOrderNum.TabIndex = 7;
            // 
            // btn_Search
            // 
            btn_Search.Location = new System.Drawing.Point(330, 54);
            btn_Search.Name = "btn_Search";
            btn_Search.Size = new System.Drawing.Size(51, 22);
            btn_Search.StyleController = layoutControl1;
            btn_Search.TabIndex = 5;
            btn_Search.Text = "查    询";
            btn_Search.Click += new System.EventHandler(btn_Search_Click);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem4.Control = txt_ReconciliationOrderNum;
            layoutControlItem4.CustomizationFormText = "对账单编号：";
            layoutControlItem4.Location = new System.Drawing.Point(460, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(140, 28);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem4.Text = "对账单编号：";
            layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(665, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(129, 28);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem6.Control = lk_BusinessPartner;
            layoutControlItem6.CustomizationFormText = "公司：";
            layoutControlItem6.Location = new System.Drawing.Point(320, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(140, 28);
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem6.Text = "公司：";
            layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(385, 28);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(409, 28);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem5.Control = ck_Status;
            layoutControlItem5.CustomizationFormText = "单据状态：";
            layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(320, 28);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem5.Text = "单据状态：";
            layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btn_Search;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(320, 28);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(65, 28);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem7.Control = lk_Branch;
            layoutControlItem7.CustomizationFormText = "所属网点：";
            layoutControlItem7.Location = new System.Drawing.Point(180, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(140, 28);
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            layoutControlItem7.Text = "所属网点：";
            layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_ck_IsCompany
            // 
            lci_ck_IsCompany.Control = ck_IsCompany;
            lci_ck_IsCompany.CustomizationFormText = "lci_ck_IsCompany";
            lci_ck_IsCompany.Location = new System.Drawing.Point(600, 0);
            lci_ck_IsCompany.Name = "lci_ck_IsCompany";
            lci_ck_IsCompany.Size = new System.Drawing.Size(65, 28);
            lci_ck_IsCompany.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            lci_ck_IsCompany.Text = "lci_ck_IsCompany";
            lci_ck_IsCompany.TextSize = new System.Drawing.Size(0, 0);
            lci_ck_IsCompany.TextToControlDistance = 0;
            lci_ck_IsCompany.TextVisible = false;
            // 
            // UCCompanyReconciliationOrderList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            fb_Add.Authorization = false;
            fb_Add.Caption = "新增";
            fb_Add.Enabled = true;
            fb_Add.Image = Resources.新增;
            fb_View.Authorization = false;
            fb_View.Caption = "查看";
            fb_View.Image = Resources.查看;
            fb_Edit.Authorization = false;
            fb_Edit.Caption = "修改";
            fb_Edit.Image = Resources.修改;
            fb_Confirm.Authorization = false;
            fb_Confirm.Caption = "确认";
            fb_Confirm.Image = Resources.确认;
            fb_Confirm.Permission = FunctionPermission.确认;
            fb_UnConfirm.Authorization = false;
            fb_UnConfirm.Caption = "取消确认";
            fb_UnConfirm.Image = Resources.反确认;
            fb_Cancel.Authorization = false;
            fb_Cancel.Caption = "作废";
            fb_Cancel.Image = Resources.作废;
            fb_Cancel.Permission = FunctionPermission.作废;
            fb_UnCancel.Authorization = false;
            fb_UnCancel.Caption = "反作废";
            fb_UnCancel.Image = Resources.反作废;
            fb_UnCancel.Permission = FunctionPermission.反作废;
            fb_Print.Authorization = false;
            fb_Print.Caption = "打印";
            fb_Print.Image = Resources.打印;
            fb_Print.Permission = FunctionPermission.打印;
            fb_Print.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            fb_Refresh.Authorization = false;
            fb_Refresh.Caption = "刷新";
            fb_Refresh.Enabled = true;
            fb_Refresh.Image = Resources.刷新;
            fb_Refresh.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            Buttons.Add(fb_Add);
            Buttons.Add(fb_View);
            Buttons.Add(fb_Edit);
            Buttons.Add(fb_Confirm);
            Buttons.Add(fb_UnConfirm);
            Buttons.Add(fb_Cancel);
            Buttons.Add(fb_UnCancel);
            Buttons.Add(fb_Print);
            Buttons.Add(fb_Refresh);
            Controls.Add(layoutControl1);
            IsNeedBranch = false;
            Name = "UCCompanyReconciliationOrderList";
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcg_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gc_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ck_IsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lk_Branch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(branchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lk_BusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(businessPartnerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_ReconciliationOrderNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_ck_IsCompany)).EndInit();
            ResumeLayout(false);
        }

        #endregion 组件设计器生成的代码
    }
}
