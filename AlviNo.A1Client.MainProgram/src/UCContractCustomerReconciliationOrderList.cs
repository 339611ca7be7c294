/*
 * Lists contract-customer reconciliation orders in a grid and runs the toolbar actions on the
 * focused row. Search builds a WhereBuilder from the filter controls and queries
 * FinanceService.ReconciliationOrderFindBy inside Run. When AppProgram.IsFinished is true
 * afterwards, Search keeps that builder in fEditWB for later Refresh calls and refills the shared
 * fEditList in place. New, View and Edit open a UCContractCustomerReconciliationOrder tab.
 * Confirm, unconfirm, void and un-void send the focused order to the service and put the returned
 * order back into its row. Print first loads the details and flips the signs of some amounts for
 * the printout. LoadInitialize must run before ShownInitialize and pairs with CloseDispose for the
 * broadcast subscriptions, which keep the list in step with orders changed elsewhere; every list
 * change in the code ends in UpdateDataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.MainProgram.Report;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.ServiceProxy.MainService;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// The grid is bound to one list instance, fEditList. All later changes edit that list in place
    /// (Clear and AddRange, assignment by index, Add) rather than assigning a new list, so the data
    /// source binding made in LoadInitialize stays attached to what the user sees.
    /// </summary>
    public class UCContractCustomerReconciliationOrderList : UserControlBase
    {
        /// <summary>
        /// Holds the rows shown in gc_Details. The same instance is passed to GetFocusedItem and
        /// SetGroupCaption. Replacing it anywhere other than just before the DataSource assignment
        /// in LoadInitialize would leave the grid showing a list that later edits no longer reach.
        /// </summary>
        List<ReconciliationOrder> fEditList = new List<ReconciliationOrder>();
        /// <summary>
        /// Holds the conditions of the last Search that finished, so Refresh repeats exactly that
        /// query instead of reading the filter controls again. Null means no search has finished
        /// yet and Refresh falls back to a full Search. LoadInitialize sets it back to null, so
        /// this initial instance is discarded.
        /// </summary>
        WhereBuilder fEditWB = new WhereBuilder();

        #region —— 构造函数 ——

        /// <summary>
        /// 签单客户对账单列表
        /// </summary>
        public UCContractCustomerReconciliationOrderList () {
            // Creates the layout, grid columns and toolbar buttons. It must run before
            // LoadInitialize or ShownInitialize, because both use lk_Branch, gc_Details,
            // col_Branch and lci_ck_IsCompany, which only exist after this call.
            InitializeComponent ();
        }

        #endregion

        #region —— 公共方法 ——

        /// <summary>
        /// Prepares the lookup sources, binds an empty list and subscribes to the order broadcasts.
        /// Because `+=` adds another delegate on every call, calling this twice without
        /// CloseDispose in between makes each broadcast reach the handlers twice.
        /// </summary>
        public override void LoadInitialize () {
            // 注册 网点、客户 数据源
            lk_Branch.LoadInitialize();
            lk_BusinessPartner.LoadInitialize();

            // With an empty list and a null builder, the grid opens with no rows and the first
            // Refresh goes through Search using the current filter values.
            fEditList = new List<ReconciliationOrder>();
            fEditWB = null;

            // The binding must point at the list object assigned just above. Later code changes
            // this object's contents, never the reference.
            gc_Details.DataSource = fEditList;
            // These subscriptions are removed in CloseDispose. Insert and update broadcasts from
            // other screens then flow into the two handlers below while this control is open.
            AppBroadcast.InsertReconciliationOrder += AppBroadcast_InsertReconciliationOrder;
            AppBroadcast.UpdateReconciliationOrder += AppBroadcast_UpdateReconciliationOrder;
        }

        /// <summary>
        /// Loads the lookup data and then adjusts the filters to the logged-in employee's grade. A
        /// branch-grade employee is locked to their own branch; any other grade gets a free branch
        /// choice plus the company checkbox.
        /// </summary>
        public override void ShownInitialize () {
            // 加载 网点、客户 数据源
            lk_Branch.ShownInitialize();
            lk_BusinessPartner.ShownInitialize();
            // Grade is compared with the literal "网点" (branch), the same string
            // UpdateButtonEnabled tests. Both checks must change together if the grade text ever
            // changes.
            if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点") {
                // For a branch user the branch filter is preset to their BranchID and made
                // read-only. The company checkbox stays hidden and keeps its default unchecked
                // state, so Search takes its branch condition from lk_Branch, which now holds the
                // user's own branch.
                lk_Branch.EditValue = AppOnline.Current.OnlineEmployee.Value.BranchID;
                lk_Branch.Properties.ReadOnly = true;
                col_Branch.Visible = false;
                lci_ck_IsCompany.Visibility = LayoutVisibility.Never;
            } else {
                // For other grades the branch filter starts empty and editable, and the branch
                // column and company checkbox are shown. This lets Search filter either by the
                // chosen branch or, with the box ticked, by the employee's own BranchID.
                lk_Branch.EditValue = null;
                lk_Branch.Properties.ReadOnly = false;
                col_Branch.Visible = true;
                lci_ck_IsCompany.Visibility = LayoutVisibility.Always;
            }
        }

        #endregion
        #region —— 操作方法 ——

        /// <summary>
        /// Dispatches a toolbar caption with CaseWhen. Each matched block returns, and anything
        /// unmatched reaches AppMessage.NotFoundOperate. These strings must match the
        /// FunctionButton captions set in InitializeComponent, or the button silently falls through
        /// to the not-found message.
        /// </summary>
        protected override void Call (string caption) {
            if (CaseWhen(caption, "新增")) {
                // New opens an empty editor tab. It gets this control's FunctionID and
                // FunctionName and a title made of the bill type plus "：新单" (new bill). No order
                // is passed, and Open is not called.
                var uc = new UCContractCustomerReconciliationOrder();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                uc.Text = String.Concat(BillType.ContractCustomerReconciliationOrder, "：新单");
                UIManagerBase.Current.AddTabPage(uc);
                return;
            }

            // 检验是否有选择操作数据，没有则返回
            if (CaseWhen(caption, "查看") || CaseWhen(caption, "修改")) {
                // View and Edit share one path and open the focused order in an editor tab.
                // Nothing here tells them apart, so any difference between viewing and editing
                // comes from the button states set in UpdateButtonEnabled. With no focused row,
                // the action does nothing.
                var item = gv_Details.GetFocusedItem(fEditList);
                if (item == null) {
                    return;
                }

                var uc = new UCContractCustomerReconciliationOrder();
                uc.FunctionID = FunctionID;
                uc.FunctionName = FunctionName;
                // The tab title joins the bill type, a full-width colon and the order number. For
                // a focused order numbered X, the title reads "<bill type>：X".
                uc.Text = String.Concat(BillType.ContractCustomerReconciliationOrder, "：", item.ReconciliationOrderNum);
                // The order is handed to the editor through Open before the tab is added, so the
                // page already holds its data when it first appears.
                uc.Open(item);
                UIManagerBase.Current.AddTabPage(uc);
                return;
            }

            // Confirm asks the user first and only then calls ReconciliationOrderConfirm with the
            // focused order. Declining the question or having no focused row leaves the list
            // untouched.
            if (CaseWhen(caption, "确认")) {
                var item = gv_Details.GetFocusedItem(fEditList);
                if (item == null) {
                    return;
                }

                // 弹出确认窗口，确定取消返回
                if (!MessageBase.Current.QuestionYesNo("是否要确认？")) {
                    return;
                }

                // 2、提交网络访问
                Run(new string[] { "确认中.", "确认中..", "确认中..." }
                    , () => item = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderConfirm(item))
                    , "确认成功！", "确认失败！");
                // Inside Run the lambda replaces item with the order the service returns, so from
                // here item is the service's copy, not the grid's object. Only when
                // AppProgram.IsFinished is true is that copy written back: FindIndex looks up the
                // row by ID, and an order at index 3 is replaced at index 3, keeping its place.
                // UpdateDataSource then repaints and recomputes the buttons.
                if (AppProgram.IsFinished) {
                    var index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
                return;
            }

            // Unconfirm follows the same question, service call and write-back steps as Confirm,
            // using ReconciliationOrderUnConfirm. In UpdateButtonEnabled it is only enabled for
            // rows whose status is Confirm.
            if (CaseWhen(caption, "取消确认")) {
                var item = gv_Details.GetFocusedItem(fEditList);
                if (item == null) {
                    return;
                }

                // 弹出确认窗口，确定取消返回
                if (!MessageBase.Current.QuestionYesNo("是否要取消确认？")) {
                    return;
                }

                // 2、提交网络访问
                Run(new string[] { "取消确认中.", "取消确认中..", "取消确认中..." }
                    , () => item = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderUnConfirm(item))
                    , "取消确认成功！", "取消确认失败！");
                // The returned order replaces the row with the same ID, and the button states are
                // then recalculated from its new status.
                if (AppProgram.IsFinished) {
                    var index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
                return;
            }

            // Void asks first and then sends the focused order to ReconciliationOrderCancel.
            // UpdateButtonEnabled offers it only for rows in Edit status.
            if (CaseWhen(caption, "作废")) {
                var item = gv_Details.GetFocusedItem(fEditList);
                if (item == null) {
                    return;
                }

                // 弹出确认窗口，确定取消返回
                if (!MessageBase.Current.QuestionYesNo("是否要作废？")) {
                    return;
                }

                // 2、提交网络访问
                Run(new string[] { "作废中.", "作废中..", "作废中..." }
                    , () => item = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderCancel(item))
                    , "作废成功！", "作废失败！");
                // The row is swapped for the order the service returned. Once its status reads
                // Cancel, the next button update makes un-void the only status action enabled for
                // it.
                if (AppProgram.IsFinished) {
                    var index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
                return;
            }

            // Un-void asks first and then calls ReconciliationOrderUnCancel. UpdateButtonEnabled
            // enables it only for rows whose status is Cancel.
            if (CaseWhen(caption, "反作废")) {
                var item = gv_Details.GetFocusedItem(fEditList);
                if (item == null) {
                    return;
                }

                // 弹出确认窗口，确定取消返回
                if (!MessageBase.Current.QuestionYesNo("是否要反作废？")) {
                    return;
                }

                // 2、提交网络访问
                Run(new string[] { "反作废中.", "反作废中..", "反作废中..." }
                    , () => item = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderUnCancel(item))
                    , "反作废成功！", "反作废失败！");
                // The returned order replaces the row with the matching ID, and UpdateDataSource
                // refreshes the view, the count caption and the buttons.
                if (AppProgram.IsFinished) {
                    var index = fEditList.FindIndex(p => p.ID == item.ID);
                    fEditList[index] = item;
                    UpdateDataSource();
                }
                return;
            }

            // Print loads the details into the focused order and hands it to PrintManager. Any
            // exception from the lookup, the detail load or the print call is shown through
            // MessageBase.Error, and the action then returns normally.
            if (CaseWhen(caption, "打印")) {
                try {
                    var item = gv_Details.GetFocusedItem(fEditList);
                    if (item == null) {
                        return;
                    }
                    // GetDetail fills ReconciliationOrderDetails and ZFAmount on the same object
                    // that sits in fEditList, so the loaded details stay attached to that row
                    // afterwards. GetDetail catches its own exceptions, so printing still goes
                    // ahead if loading the details fails.
                    GetDetail(item);
                    PrintManager.PrintContractCustomerReconciliationOrder(item);
                } catch (Exception ex) {
                    MessageBase.Current.Error(ex);
                }
                return;
            }

            // Refresh re-runs the stored conditions rather than the current filter controls.
            // Before any search has finished it simply runs Search.
            if (CaseWhen(caption, "刷新")) {
                if (fEditWB == null) {
                    Search();
                    return;
                }

                // 刷新
                List<ReconciliationOrder> list = null;
                // The query uses fEditWB.Value from the last finished Search. Filters the user has
                // changed since then have no effect until the search button is pressed again.
                Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () => list = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderFindBy(fEditWB.Value)),
                    "刷新成功！", "刷新失败！");
                // The list is refilled only on success. After a failed refresh the grid keeps
                // showing the previous rows.
                if (AppProgram.IsFinished) {
                    fEditList.Clear();
                    fEditList.AddRange(list);
                    UpdateDataSource();
                }
                return;
            }

            // Reached only by a caption no block above matched. That happens when a button caption
            // and the CaseWhen strings differ.
            AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// 获取对账单明细数据
        /// </summary>
        /// <param name="item"></param>
        private void GetDetail (ReconciliationOrder item) {
            // Any exception from the service call or the loop lands in the catch below. If the
            // service returned a null details list, the foreach throws and that case ends in the
            // catch too.
            try {
                if (item != null) {
                    // The details are fetched by the order's ID and stored on the order itself,
                    // replacing whatever list it carried before.
                    item.ReconciliationOrderDetails = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderDetailsGetByReconciliationOrderID(item.ID));

                    // ZFAmount starts as the journal amount and is negated only for positive
                    // amounts whose Creditor is the logged-in side's own business partner. Zero or
                    // negative amounts always keep their sign.
                    foreach (var d in item.ReconciliationOrderDetails) { // 因为打印单据按借方和贷方分类显示，所以按其业务伙伴ID做重新判断。
                        // 若登录人是公司的账户，则判断是否是公司的账户。若是，则说明业务伙伴余额为网点欠公司，需转成-
                        // 若登录人是网点的账户，则判断是否是网点的账户。若是，则说明业务伙伴余额为公司欠网点，需转成-
                        d.ZFAmount = d.JournalAccount.Amount;
                        // Worked example for a branch-grade user: a detail with amount 150.00
                        // whose Creditor equals the online branch's BusinessPartnerID gets
                        // ZFAmount -150.00. A detail with amount -20.00, or with a different
                        // Creditor, keeps its original value.
                        if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点") { // 是网点账户
                            if (d.JournalAccount.Creditor == AppOnline.Current.OnlineBranch.Value.BusinessPartnerID && d.ZFAmount > 0) {
                                d.ZFAmount = -d.ZFAmount;
                            }
                        } else if (d.JournalAccount.Creditor == AppOnline.Current.OnlineCompany.Value.BusinessPartnerID && d.ZFAmount > 0) {
                            // Worked example for any other grade: an amount of 80.00 whose
                            // Creditor is the online company's BusinessPartnerID becomes -80.00.
                            // The branch's BusinessPartnerID plays no part in this case.
                            d.ZFAmount = -d.ZFAmount;
                        }
                    }
                }
            } catch (Exception ex) {
                // The error is reported here and not rethrown. The print step in Call cannot tell
                // whether the details loaded.
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// Derives every toolbar state from the focused row's status and from who may act on it. It
        /// runs after each list change and each focus change, so the buttons never describe a row
        /// that is no longer focused.
        /// </summary>
        private void UpdateButtonEnabled () {
            // This returns null when no row is focused. The null case is handled by the last else
            // branch below.
            var item = gv_Details.GetFocusedItem(fEditList);

            var enable = item != null;
            if (enable) {
                Buttons.SetButton("查看", true, enable);
                // Status actions are only live for branch-grade users or for rows whose BranchID
                // is null. A non-branch user looking at a row that belongs to a branch falls into
                // the else branch, where every status action is disabled.
                if (AppOnline.Current.OnlineEmployee.Value.Grade == "网点" || item.BranchID == null) {
                    // Inside this branch enable is true, so each test reduces to the status check
                    // alone. Traced: a row in Edit status enables Edit, Confirm and Void; a row in
                    // Confirm enables only Unconfirm; a row in Cancel enables only Un-void.
                    Buttons.SetButton("修改", true, enable && item.Status == BillStatus.Edit.ToString());
                    // For Confirm and Void the first flag is also tied to Edit status, while
                    // Unconfirm and Un-void use the same status test for both flags.
                    Buttons.SetButton("确认", !enable || item.Status == BillStatus.Edit.ToString(), enable && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("取消确认", enable && item.Status == BillStatus.Confirm.ToString(), enable && item.Status == BillStatus.Confirm.ToString());
                    Buttons.SetButton("作废", !enable || item.Status == BillStatus.Edit.ToString(), enable && item.Status == BillStatus.Edit.ToString());
                    Buttons.SetButton("反作废", enable && item.Status == BillStatus.Cancel.ToString(), enable && item.Status == BillStatus.Cancel.ToString());
                } else {
                    // Rows the user may not act on keep the same flag pattern as an empty
                    // selection. Edit, Confirm and Void keep their first flag true, while
                    // Unconfirm and Un-void get false for both flags.
                    Buttons.SetButton("修改", true, false);
                    Buttons.SetButton("确认", true, false);
                    Buttons.SetButton("取消确认", false, false);
                    Buttons.SetButton("作废", true, false);
                    Buttons.SetButton("反作废", false, false);
                }
            } else {
                // No focused row. The flags are the same as in the branch above, so an empty grid
                // and a row the user cannot act on look alike on the toolbar.
                Buttons.SetButton("修改", true, false);
                Buttons.SetButton("确认", true, false);
                Buttons.SetButton("取消确认", false, false);
                Buttons.SetButton("作废", true, false);
                Buttons.SetButton("反作废", false, false);
            }

            // Print needs only a focused row, whatever its status or branch.
            Buttons.SetButton("打印", true, enable);
            // The SetButton calls above only record the states; RefreshButtons is called last so
            // the toolbar shows all of them together.
            RefreshButtons();
        }

        /// <summary>
        /// The order matters. RefreshData makes the view pick up the in-place list changes first,
        /// so the caption count and the focused row read by UpdateButtonEnabled reflect the new
        /// contents.
        /// </summary>
        private void UpdateDataSource () {
            gv_Details.RefreshData();
            lcg_Details.SetGroupCaption(gv_Details, fEditList);
            UpdateButtonEnabled();
        }

        /// <summary>
        /// Builds the query from the filter controls and, only when AppProgram.IsFinished is true
        /// afterwards, keeps the builder for Refresh and replaces the grid's rows with the result.
        /// </summary>
        private void Search () {
            var wb = new WhereBuilder();
            // The bill type and the employee's company are always part of the conditions. No
            // filter setting can widen the search beyond this company's contract-customer
            // reconciliation orders.
            wb.Append(DFReconciliationOrder.ReconciliationOrderType, BillType.ContractCustomerReconciliationOrder.ToString());
            wb.Append(DFReconciliationOrder.CompanyID, AppOnline.Current.OnlineEmployee.Value.CompanyID);
            // With the company box unticked, the branch comes from lk_Branch. With it ticked, it
            // is the employee's own BranchID. A branch user never sees the box, so their search
            // always uses lk_Branch, which ShownInitialize preset to their branch.
            if (!ck_IsCompany.Checked) {
                wb.Append(DFBill.BranchID, lk_Branch);
            } else {
                wb.Append(DFBill.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID);
            }

            // A non-empty order number replaces the date, customer and status conditions entirely.
            // For example, typing a number finds that order even if it is voided and only the
            // new-bill status is ticked.
            if (!String.IsNullOrEmpty(txt_ReconciliationOrderNum.EditValueToString())) {
                wb.Append(DFReconciliationOrder.ReconciliationOrderNum, txt_ReconciliationOrderNum);
            } else {
                wb.Append(DFReconciliationOrder.BillDate, date_BillDate);
                wb.Append(DFReconciliationOrder.BusinessPartnerID, lk_BusinessPartner);
                wb.Append(DFReconciliationOrder.Status, ck_Status);
            }

            List<ReconciliationOrder> list = null;
            // The query runs inside Run with the three progress captions. The result lands in list
            // only through this lambda.
            Run(new string[] { "查询中.", "查询中..", "查询中..." },
                () => list = AppService.Invoke(AppService.FinanceService, p => p.ReconciliationOrderFindBy(wb.Value)),
                "查询成功！", "查询失败！");
            // fEditWB is stored only here, after success, so a failed search leaves Refresh
            // repeating the previous successful conditions.
            if (AppProgram.IsFinished) {
                fEditWB = wb;
                fEditList.Clear();
                fEditList.AddRange(list);
                UpdateDataSource();
            }
        }
        #endregion

        #region —— 消息广播 ——

        /// <summary>
        /// Removes the two handlers added in LoadInitialize. The events hold delegates that
        /// reference this control, so without this a closed list would keep receiving broadcasts.
        /// </summary>
        public override void CloseDispose () {
            AppBroadcast.InsertReconciliationOrder -= AppBroadcast_InsertReconciliationOrder;
            AppBroadcast.UpdateReconciliationOrder -= AppBroadcast_UpdateReconciliationOrder;
        }

        /// <summary>
        /// Adds orders created elsewhere. It skips broadcasts whose Code matches this control's
        /// Code, values that are not ReconciliationOrder, and orders of another reconciliation
        /// type.
        /// </summary>
        void AppBroadcast_InsertReconciliationOrder (object sender, BroadcastEventArgs e) {
            // A broadcast carrying this control's own Code is ignored here. Such broadcasts are
            // neither added nor applied.
            if (e.Code == Code) {
                return;
            }
            var item = e.Value as ReconciliationOrder;
            if (item == null) {
                return;
            }
            if (item.ReconciliationOrderType != BillType.ContractCustomerReconciliationOrder.ToString()) {
                return;
            }
            // The new order is appended without being checked against the current search
            // conditions. It shows up even if the active filters would have excluded it, until the
            // next Search or Refresh.
            fEditList.Add(item);
            UpdateDataSource();
        }

        /// <summary>
        /// Applies changes made elsewhere, but only to orders already in the list. Orders of other
        /// types and broadcasts carrying this control's Code are ignored.
        /// </summary>
        void AppBroadcast_UpdateReconciliationOrder (object sender, BroadcastEventArgs e) {
            if (e.Code == Code) {
                return;
            }
            var item = e.Value as ReconciliationOrder;
            if (item == null) {
                return;
            }
            // An ID that is not in the list returns early. An update to an order outside the
            // current result set is never added.
            int index = fEditList.FindIndex(p => p.ID == item.ID);
            if (index == -1) {
                return;
            }
            if (item.ReconciliationOrderType != BillType.ContractCustomerReconciliationOrder.ToString()) {
                return;
            }
            // The row is replaced in place by ID, keeping its position, before UpdateDataSource
            // repaints and recomputes the buttons.
            fEditList[index] = item;
            UpdateDataSource();
        }
        #endregion

        #region —— 控件事件 ——

        /// <summary>
        /// The search button always reads the current filter controls. It is the only way, besides
        /// the fallback in Refresh, to change fEditWB.
        /// </summary>
        private void btn_Search_Click (object sender, EventArgs e) {
            Search();
        }

        /// <summary>
        /// Every focus move recalculates the toolbar, so the buttons follow the newly focused row's
        /// status.
        /// </summary>
        private void gv_Details_FocusedRowChanged (object sender, FocusedRowChangedEventArgs e) {
            UpdateButtonEnabled();
        }

        /// <summary>
        /// Draws row numbers in the indicator column. IndicatorWidth is set to 50 in
        /// InitializeComponent to leave room for them.
        /// </summary>
        private void gv_Details_CustomDrawRowIndicator (object sender, RowIndicatorCustomDrawEventArgs e) {
            DevExpressUtility.AddRowNumber(e);
        }

        /// <summary>
        /// Passes each row click to DevExpressUtility.TriggerView along with this control.
        /// </summary>
        private void gv_Details_RowClick (object sender, RowClickEventArgs e) {
            DevExpressUtility.TriggerView(e, this);
        }

        /// <summary>
        /// Only the caption count is updated here. This keeps the caption in step when the view's
        /// row count changes without going through UpdateDataSource.
        /// </summary>
        private void gv_Details_RowCountChanged (object sender, EventArgs e) {
            lcg_Details.SetGroupCaption(gv_Details, fEditList);
        }

        #endregion

        #region —— Windows 窗体设计器生成的代码 ——

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose (bool disposing) {
            // The null check lets disposal go ahead when no component container was ever assigned
            // to components.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent () {
            // Nine toolbar buttons are created here and configured near the end of this method,
            // then added to Buttons in the order New, View, Edit, Confirm, Unconfirm, Void,
            // Un-void, Print, Refresh.
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton6 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton7 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton8 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton9 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Details = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_Details = new DevExpress.XtraGrid.GridControl();
            this.gv_Details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Branch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ReconciliationOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BusinessPartnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_InputOperatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ConfirmOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ConfirmTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.date_BillDate = new AlviNo.A1Client.Forms.Controls.DateIntervalEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lk_Branch = new AlviNo.A1Client.Forms.Controls.BranchGridLookUpEdit();
            this.branchGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_IsCompany = new DevExpress.XtraEditors.CheckEdit();
            this.lk_BusinessPartner = new AlviNo.A1Client.Forms.Controls.BusinessPartnerGridLookUpEdit();
            this.businessPartnerGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ck_Status = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txt_ReconciliationOrderNum = new DevExpress.XtraEditors.TextEdit();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_IsCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            // Layout is suspended while the items are positioned and resumed near the end with
            // ResumeLayout(false), after the matching EndInit calls.
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lk_Branch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReconciliationOrderNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            // The root group stacks the filter group at the top (height 82) above the grid group,
            // which starts at y 82 and fills the remaining 368 of the 450-high area.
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
            this.lcg_Details.CustomizationFormText = "签单客户对账单列表：共 {0} 条记录";
            // The details group holds only the grid's layout item. Its caption is the text
            // SetGroupCaption is given together with the view and list.
            this.lcg_Details.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.lcg_Details.Location = new System.Drawing.Point(0, 82);
            this.lcg_Details.Name = "lcg_Details";
            this.lcg_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Details.Size = new System.Drawing.Size(800, 368);
            // The caption carries a {0} placeholder inside "…共 {0} 条记录" (total {0} records), which
            // is where the record count appears.
            this.lcg_Details.Text = "签单客户对账单列表：共 {0} 条记录";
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
            // gv_Details is the grid's main view. GetFocusedItem, RefreshData and every grid event
            // in this control work on it.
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
            this.col_ReconciliationOrderNum,
            this.col_BusinessPartnerName,
            this.col_TotalAmount,
            this.col_Status,
            this.col_Operator,
            this.col_InputOperatorName,
            this.col_ConfirmOperator,
            this.col_ConfirmTime,
            this.gridColumn1});
            this.gv_Details.GridControl = this.gc_Details;
            // The wide indicator column holds the row numbers drawn in
            // gv_Details_CustomDrawRowIndicator.
            this.gv_Details.IndicatorWidth = 50;
            this.gv_Details.Name = "gv_Details";
            this.gv_Details.OptionsCustomization.AllowFilter = false;
            this.gv_Details.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Details.OptionsMenu.EnableColumnMenu = false;
            this.gv_Details.OptionsView.ColumnAutoWidth = false;
            // The auto-filter row is shown while the column filter menu, the filter panel and the
            // column menu are turned off. Users filter only through that row, using the Contains
            // conditions set on each column.
            this.gv_Details.OptionsView.ShowAutoFilterRow = true;
            this.gv_Details.OptionsView.ShowDetailButtons = false;
            this.gv_Details.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_Details.OptionsView.ShowFooter = true;
            this.gv_Details.OptionsView.ShowGroupPanel = false;
            // Rows sort by bill date ascending, then order number descending. Two orders on the
            // same date therefore list the higher number first.
            this.gv_Details.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_BillDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_ReconciliationOrderNum, DevExpress.Data.ColumnSortOrder.Descending)});
            // The four view events are wired here to the handlers defined in the control-events
            // region.
            this.gv_Details.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Details_FocusedRowChanged);
            this.gv_Details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Details_CustomDrawRowIndicator);
            this.gv_Details.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Details_RowClick);
            this.gv_Details.RowCountChanged += new EventHandler(this.gv_Details_RowCountChanged);
            // 
            // col_BillDate
            // 
            this.col_BillDate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BillDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BillDate.Caption = "单据日期";
            // Bill dates show as year-month-day, so 5 March shows as its four-digit year followed
            // by -03-05.
            this.col_BillDate.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.col_BillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BillDate.FieldName = "BillDate";
            this.col_BillDate.Name = "col_BillDate";
            this.col_BillDate.OptionsColumn.AllowEdit = false;
            this.col_BillDate.OptionsColumn.ReadOnly = true;
            this.col_BillDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // A custom footer summary on the first column puts the label "合计：" (total:) in the
            // footer row beside the sum shown under the amount column.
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
            // col_Branch shows BranchName. ShownInitialize hides it for branch-grade users and
            // shows it for everyone else.
            this.col_Branch.FieldName = "BranchName";
            this.col_Branch.Name = "col_Branch";
            this.col_Branch.OptionsColumn.AllowEdit = false;
            this.col_Branch.OptionsColumn.ReadOnly = true;
            this.col_Branch.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Branch.Visible = true;
            this.col_Branch.VisibleIndex = 1;
            // 
            // col_ReconciliationOrderNum
            // 
            this.col_ReconciliationOrderNum.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ReconciliationOrderNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ReconciliationOrderNum.Caption = "对账单编号";
            // The order number column is bound to ReconciliationOrderNum, the same value New/View
            // tab titles and the search text box use.
            this.col_ReconciliationOrderNum.FieldName = "ReconciliationOrderNum";
            this.col_ReconciliationOrderNum.Name = "col_ReconciliationOrderNum";
            this.col_ReconciliationOrderNum.OptionsColumn.AllowEdit = false;
            this.col_ReconciliationOrderNum.OptionsColumn.ReadOnly = true;
            this.col_ReconciliationOrderNum.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ReconciliationOrderNum.Visible = true;
            this.col_ReconciliationOrderNum.VisibleIndex = 2;
            this.col_ReconciliationOrderNum.Width = 149;
            // 
            // col_BusinessPartnerName
            // 
            this.col_BusinessPartnerName.AppearanceHeader.Options.UseTextOptions = true;
            this.col_BusinessPartnerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_BusinessPartnerName.Caption = "签单客户";
            this.col_BusinessPartnerName.FieldName = "BusinessPartnerName";
            this.col_BusinessPartnerName.Name = "col_BusinessPartnerName";
            this.col_BusinessPartnerName.OptionsColumn.AllowEdit = false;
            this.col_BusinessPartnerName.OptionsColumn.ReadOnly = true;
            this.col_BusinessPartnerName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_BusinessPartnerName.Visible = true;
            this.col_BusinessPartnerName.VisibleIndex = 3;
            // 
            // col_TotalAmount
            // 
            this.col_TotalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_TotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_TotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_TotalAmount.Caption = "总金额";
            // Amounts use thousands separators and two decimals, so 1234.5 displays as 1,234.50.
            // Cells are right-aligned.
            this.col_TotalAmount.DisplayFormat.FormatString = "{0:#,##0.00}";
            this.col_TotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_TotalAmount.FieldName = "TotalAmount";
            this.col_TotalAmount.Name = "col_TotalAmount";
            this.col_TotalAmount.OptionsColumn.AllowEdit = false;
            this.col_TotalAmount.OptionsColumn.ReadOnly = true;
            this.col_TotalAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // The footer sums TotalAmount over the rows in the view with the same format. Rows of
            // 1234.50 and 100 show 1,334.50.
            this.col_TotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", "{0:#,##0.00}")});
            this.col_TotalAmount.Visible = true;
            this.col_TotalAmount.VisibleIndex = 4;
            this.col_TotalAmount.Width = 93;
            // 
            // col_Status
            // 
            this.col_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Status.Caption = "状态";
            // The status column displays StatusCN. UpdateButtonEnabled reads Status instead, so
            // the shown text and the button logic come from different properties.
            this.col_Status.FieldName = "StatusCN";
            this.col_Status.Name = "col_Status";
            this.col_Status.OptionsColumn.AllowEdit = false;
            this.col_Status.OptionsColumn.ReadOnly = true;
            this.col_Status.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_Status.Visible = true;
            this.col_Status.VisibleIndex = 5;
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
            this.col_Operator.VisibleIndex = 6;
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
            this.col_InputOperatorName.VisibleIndex = 7;
            // 
            // col_ConfirmOperator
            // 
            this.col_ConfirmOperator.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ConfirmOperator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ConfirmOperator.Caption = "确认人";
            this.col_ConfirmOperator.FieldName = "ConfirmOperatorName";
            this.col_ConfirmOperator.Name = "col_ConfirmOperator";
            this.col_ConfirmOperator.OptionsColumn.AllowEdit = false;
            this.col_ConfirmOperator.OptionsColumn.ReadOnly = true;
            this.col_ConfirmOperator.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ConfirmOperator.Visible = true;
            this.col_ConfirmOperator.VisibleIndex = 8;
            // 
            // col_ConfirmTime
            // 
            this.col_ConfirmTime.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ConfirmTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ConfirmTime.Caption = "确认时间";
            // Confirmation times show date, hour and minute, without seconds.
            this.col_ConfirmTime.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.col_ConfirmTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_ConfirmTime.FieldName = "ConfirmTime";
            this.col_ConfirmTime.Name = "col_ConfirmTime";
            this.col_ConfirmTime.OptionsColumn.AllowEdit = false;
            this.col_ConfirmTime.OptionsColumn.ReadOnly = true;
            this.col_ConfirmTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.col_ConfirmTime.Visible = true;
            this.col_ConfirmTime.VisibleIndex = 9;
            this.col_ConfirmTime.Width = 161;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "摘要";
            // This column, with the default name gridColumn1, shows the order's Summary text and
            // is the widest column at 217.
            this.gridColumn1.FieldName = "Summary";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 217;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "筛选条件";
            // The filter group can be collapsed with its expand button, which gives the grid group
            // more room.
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.lci_ck_IsCompany,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem8});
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
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // date_BillDate
            // 
            this.date_BillDate.LoadRange = AlviNo.A1Client.Forms.Controls.DateIntervalEdit.IntervalRange.Month;
            this.date_BillDate.Location = new System.Drawing.Point(86, 27);
            this.date_BillDate.Name = "date_BillDate";
            this.date_BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BillDate.Properties.PopupFormSize = new System.Drawing.Size(455, 261);
            this.date_BillDate.Properties.PopupSizeable = false;
            this.date_BillDate.Properties.ShowPopupCloseButton = false;
            this.date_BillDate.Size = new System.Drawing.Size(90, 20);
            this.date_BillDate.StyleController = this.layoutControl1;
            this.date_BillDate.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lk_Branch);
            this.layoutControl1.Controls.Add(this.ck_IsCompany);
            this.layoutControl1.Controls.Add(this.lk_BusinessPartner);
            this.layoutControl1.Controls.Add(this.ck_Status);
            this.layoutControl1.Controls.Add(this.txt_ReconciliationOrderNum);
            this.layoutControl1.Controls.Add(this.gc_Details);
            this.layoutControl1.Controls.Add(this.btn_Search);
            this.layoutControl1.Controls.Add(this.date_BillDate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 450);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lk_Branch
            // 
            this.lk_Branch.CompanyID = null;
            this.lk_Branch.FiltrateBranchID = null;
            this.lk_Branch.Location = new System.Drawing.Point(266, 27);
            this.lk_Branch.Name = "lk_Branch";
            this.lk_Branch.ParentID = null;
            this.lk_Branch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // An empty NullText leaves the branch box blank when EditValue is null, as it is for
            // non-branch users after ShownInitialize.
            this.lk_Branch.Properties.NullText = "";
            this.lk_Branch.Properties.View = this.branchGridLookUpEdit1View;
            this.lk_Branch.Size = new System.Drawing.Size(50, 20);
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
            // ck_IsCompany
            // 
            this.ck_IsCompany.Location = new System.Drawing.Point(605, 25);
            this.ck_IsCompany.Name = "ck_IsCompany";
            // The box captioned "公司" (company) switches Search from the lookup's branch to the
            // employee's own BranchID.
            this.ck_IsCompany.Properties.Caption = "公司";
            this.ck_IsCompany.Size = new System.Drawing.Size(61, 19);
            this.ck_IsCompany.StyleController = this.layoutControl1;
            this.ck_IsCompany.TabIndex = 10;
            // 
            // lk_BusinessPartner
            // 
            this.lk_BusinessPartner.CompanyID = null;
            // The customer lookup is set to the Customer category with every IsContains flag
            // false.
            this.lk_BusinessPartner.DataSourceCategory = AlviNo.A1Client.Forms.Controls.BusinessPartnerDataSourceCategory.Customer;
            this.lk_BusinessPartner.IsContainsBranch = false;
            this.lk_BusinessPartner.IsContainsCompany = false;
            this.lk_BusinessPartner.IsContainsExternalBranch = false;
            this.lk_BusinessPartner.IsContainsLCLCustomer = false;
            this.lk_BusinessPartner.IsContainsMover = false;
            this.lk_BusinessPartner.IsContainsOther = false;
            this.lk_BusinessPartner.IsContainsPlatform = false;
            this.lk_BusinessPartner.IsContainsRebateReceiver = false;
            this.lk_BusinessPartner.IsContainsSelf = false;
            this.lk_BusinessPartner.IsContainsTeam = false;
            this.lk_BusinessPartner.IsContainsVehicle = false;
            this.lk_BusinessPartner.Location = new System.Drawing.Point(406, 27);
            this.lk_BusinessPartner.Name = "lk_BusinessPartner";
            this.lk_BusinessPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_BusinessPartner.Properties.NullText = "";
            this.lk_BusinessPartner.Properties.View = this.businessPartnerGridLookUpEdit1View;
            this.lk_BusinessPartner.Size = new System.Drawing.Size(50, 20);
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
            // The three status items carry the values Edit, Confirm and Cancel. Only Edit starts
            // checked, so a search by date and customer returns only new bills until the user
            // ticks more.
            this.ck_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Edit", "新单据", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Confirm", "已确认"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Cancel", "已作废")});
            this.ck_Status.Location = new System.Drawing.Point(86, 55);
            this.ck_Status.MultiColumn = true;
            this.ck_Status.Name = "ck_Status";
            this.ck_Status.Size = new System.Drawing.Size(230, 20);
            this.ck_Status.StyleController = this.layoutControl1;
            this.ck_Status.TabIndex = 8;
            // 
            // txt_ReconciliationOrderNum
            // 
            this.txt_ReconciliationOrderNum.Location = new System.Drawing.Point(546, 27);
            this.txt_ReconciliationOrderNum.Name = "txt_ReconciliationOrderNum";
            this.txt_ReconciliationOrderNum.Size = new System.Drawing.Size(50, 20);
            this.txt_ReconciliationOrderNum.StyleController = this.layoutControl1;
            this.txt_ReconciliationOrderNum.TabIndex = 7;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(330, 54);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(51, 22);
            this.btn_Search.StyleController = this.layoutControl1;
            this.btn_Search.TabIndex = 5;
            // Clicking the button runs Search through btn_Search_Click, wired on the next line.
            this.btn_Search.Text = "查    询";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.txt_ReconciliationOrderNum;
            this.layoutControlItem4.CustomizationFormText = "对账单编号：";
            this.layoutControlItem4.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Text = "对账单编号：";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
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
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.lk_BusinessPartner;
            this.layoutControlItem6.CustomizationFormText = "签单客户：";
            this.layoutControlItem6.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(140, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem6.Text = "签单客户：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lci_ck_IsCompany
            // 
            this.lci_ck_IsCompany.Control = this.ck_IsCompany;
            this.lci_ck_IsCompany.CustomizationFormText = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Location = new System.Drawing.Point(600, 0);
            this.lci_ck_IsCompany.Name = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.Size = new System.Drawing.Size(65, 28);
            this.lci_ck_IsCompany.Text = "lci_ck_IsCompany";
            this.lci_ck_IsCompany.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_IsCompany.TextToControlDistance = 0;
            this.lci_ck_IsCompany.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(385, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(409, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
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
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_Search;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(320, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(65, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 1, 1);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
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
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // UCContractCustomerReconciliationOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Each caption set below is the exact string Call matches with CaseWhen and
            // UpdateButtonEnabled passes to SetButton. Renaming a caption here requires the same
            // change in both methods.
            functionButton1.Authorization = false;
            functionButton1.Caption = "新增";
            // Only New and Refresh set Enabled to true here. The other buttons get their states
            // from UpdateButtonEnabled once a list change or focus change occurs.
            functionButton1.Enabled = true;
            functionButton1.Image = Properties.Resources.新增;
            functionButton2.Authorization = false;
            functionButton2.Caption = "查看";
            functionButton2.Image = Properties.Resources.查看;
            functionButton3.Authorization = false;
            functionButton3.Caption = "修改";
            functionButton3.Image = Properties.Resources.修改;
            functionButton4.Authorization = false;
            functionButton4.Caption = "确认";
            functionButton4.Image = Properties.Resources.确认;
            // Confirm is tied to the Confirm permission. The same pattern gives Void the Obsolete
            // permission, Un-void UnObsolete and Print the Print permission.
            functionButton4.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Confirm;
            functionButton5.Authorization = false;
            functionButton5.Caption = "取消确认";
            functionButton5.Image = Properties.Resources.反确认;
            functionButton6.Authorization = false;
            functionButton6.Caption = "作废";
            functionButton6.Image = Properties.Resources.作废;
            functionButton6.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Obsolete;
            functionButton7.Authorization = false;
            functionButton7.Caption = "反作废";
            functionButton7.Image = Properties.Resources.反作废;
            functionButton7.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.UnObsolete;
            functionButton8.Authorization = false;
            functionButton8.Caption = "打印";
            functionButton8.Image = Properties.Resources.打印;
            functionButton8.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Print;
            // Ctrl+P triggers Print and, below, Ctrl+R triggers Refresh.
            functionButton8.ShortcutKey = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            functionButton9.Authorization = false;
            functionButton9.Caption = "刷新";
            functionButton9.Enabled = true;
            functionButton9.Image = Properties.Resources.刷新;
            functionButton9.ShortcutKey = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            // The buttons are added in the same order as the blocks in Call, which sets their
            // order on the toolbar.
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Buttons.Add(functionButton6);
            this.Buttons.Add(functionButton7);
            this.Buttons.Add(functionButton8);
            this.Buttons.Add(functionButton9);
            // The layout control is added last as the only direct child, docked to fill this
            // control.
            this.Controls.Add(this.layoutControl1);
            this.IsNeedBranch = false;
            this.Name = "UCContractCustomerReconciliationOrderList";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            // Layout resumes without an immediate relayout, after the EndInit calls above have
            // finished initialising each component.
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lk_Branch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lk_BusinessPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessPartnerGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReconciliationOrderNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The container checked in Dispose. InitializeComponent does not assign it.
        /// </summary>
        private IContainer components;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private DateIntervalEdit date_BillDate;
        private LayoutControl layoutControl1;
        private TextEdit txt_ReconciliationOrderNum;
        private DevExpress.XtraGrid.GridControl gc_Details;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Details;
        private DevExpress.XtraGrid.Columns.GridColumn col_BillDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReconciliationOrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn col_TotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_InputOperatorName;
        private SimpleButton btn_Search;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup lcg_Details;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn col_Status;
        private DevExpress.XtraGrid.Columns.GridColumn col_ConfirmOperator;
        private DevExpress.XtraGrid.Columns.GridColumn col_ConfirmTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BusinessPartnerName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Operator;
        private CheckedListBoxControl ck_Status;
        private LayoutControlItem layoutControlItem5;
        private BusinessPartnerGridLookUpEdit lk_BusinessPartner;
        private DevExpress.XtraGrid.Views.Grid.GridView businessPartnerGridLookUpEdit1View;
        private LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// The branch lookup read by Search when the company box is unticked, and locked by
        /// ShownInitialize for branch-grade users.
        /// </summary>
        private BranchGridLookUpEdit lk_Branch;
        private DevExpress.XtraGrid.Views.Grid.GridView branchGridLookUpEdit1View;
        /// <summary>
        /// Read only by Search, where a tick replaces the branch lookup value with the employee's
        /// own BranchID.
        /// </summary>
        private CheckEdit ck_IsCompany;
        private LayoutControlItem lci_ck_IsCompany;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Shown or hidden by ShownInitialize according to the employee's grade.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_Branch;

        #endregion
    }
}
